using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 品牌统计
    /// </summary>
    public class BrandStatisticFunc : IUnique<string>
    {
        /// <summary>
        /// 唯一标识符
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string SiteID { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 报价次数
        /// </summary>
        public int QueryTimes { get; set; }
        /// <summary>
        /// 下单次数
        /// </summary>
        public int OrderTimes { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// 成本
        /// </summary>
        public decimal TotalCost { get; set; }
        /// <summary>
        /// 毛利
        /// </summary>
        public decimal GrossProfit { get; set; }
        /// <summary>
        /// 毛利%
        /// </summary>
        public decimal GrossProfitRate { get; set; }
        
    }
}
