using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Utils;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 管理员和大区视图
    /// </summary>
    [Table("AdminsRegionTopView")]
    public class AdminsRegionTopView: IUnique<string>
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public string StaffID { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 大区ID
        /// </summary>
        public string RegionID { get; set; }
        /// <summary>
        /// 大区名称
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
