using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 订单统计
    /// </summary>
    public class OrderDateStatisticFunc: IUnique<string>
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 订单金额
        /// </summary>
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// 订单成本
        /// </summary>
        public decimal CostPrice { get; set; }
        /// <summary>
        /// 毛利润
        /// </summary>
        public decimal GrossProfit { get; set; }
        /// <summary>
        /// 毛利率%
        /// </summary>
        public decimal GrossProfitRate { get;  set; }
        /// <summary>
        /// Order统计
        /// </summary>
        public OrderDateStatisticFunc()
        {
        }
    }
}
