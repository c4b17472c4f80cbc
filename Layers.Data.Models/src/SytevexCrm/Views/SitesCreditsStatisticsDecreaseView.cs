using Soltetia.Underly;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    /// <summary>
    /// This view names its amount Cost, while the increase view names it Total. Code reading both
    /// must use each name.
    /// </summary>
    [Table("SitesCreditsStatisticsDecreaseView")]
    public class SitesCreditsStatisticsDecreaseView
    {
        /// <summary>
        /// Has no IUnique, although it carries an ID.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 站点标识
        /// </summary>
        public string SiteID { get; set; }
        /// <summary>
        /// 类型:开票开给零售站点
        /// </summary>
        public CreditType Type { get; set; }
        /// <summary>
        /// 升级单申请人
        /// </summary>
        public string MakerID { get; set; }
        /// <summary>
        /// 派发目标:开给零售客户的发票
        /// </summary>
        public string TakerID { get; set; }
        /// <summary>
        /// 交易币种:
        /// 站点选择与工厂结算币种
        /// </summary>
        public Currency Currency { get; set; }
        /// <summary>
        /// 发票金额
        /// </summary>
        public decimal Cost { get; set; }
    }
}
