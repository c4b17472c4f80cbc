using Soltetia.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 系统菜单只读视图
    /// </summary>
    [Table("SystemMenusTopView")]
    public class Menu : IUnique
    {
        #region Properties
        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 菜单名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 菜单序号
        /// </summary>
        public int OrderIndex { get; set; }
        #endregion
    }
}
