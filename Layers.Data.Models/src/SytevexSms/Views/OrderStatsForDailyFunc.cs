using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
	/// 日报统计
	/// </summary>
    public class OrderStatsForDailyFunc : IUnique<string>
    {
        /// <summary>
        /// 唯一标识符
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 报价日期
        /// </summary>
        public string OrderDate { get; set; }
        /// <summary>
        /// 销售金额
        /// </summary>
        public int SaleQty { get; set; }
        /// <summary>
        /// 业务员
        /// </summary>
        public string OwnerID { get; set; }

        /// <summary>
        /// 周平均
        /// </summary>
        public decimal? AvgQty { get; set; }
    }
}
