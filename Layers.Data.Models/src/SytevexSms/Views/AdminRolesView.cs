using System.ComponentModel.DataAnnotations.Schema;
using Layers.Data.Models.SytevexSms.Views;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 管理员和栏目权限
    /// </summary>
    [Table("AdminRolesView")]
    public class AdminRolesView: IUnique<string>
    {
        #region Properties
        /// <summary>
        /// 管理员角色ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 角色ID
        /// </summary>
        public string RoleID { get; set; } //为了减少联查，权限打平
        /// <summary>
        /// 栏目ID
        /// </summary>
        public string ChildID { get; set; }
        #endregion

     
        /// <summary>
        /// 管理员和栏目权限
        /// </summary>
        public AdminRolesView()
        {
        }

    }
}
