using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 订单型号统计
    /// </summary>
    public class OrderModelStatisticFunc: IUnique<string>
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 型号
        /// </summary>
        public string PartNumber { get; set; }
        /// <summary>
        ///品牌 
        /// </summary>
        public string Brand { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity { get; set; }


        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal UnitPrice { get; set; }

        /// <summary>
        /// 订单金额
        /// </summary>
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// 订单成本
        /// </summary>
        public decimal TotalCost { get; set; }
        /// <summary>
        /// 毛利润
        /// </summary>
        public decimal GrossProfit { get; set; }
        /// <summary>
        /// 毛利率%
        /// </summary>
        public decimal GrossProfitRate { get;  set; }
    }
}
