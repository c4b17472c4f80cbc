using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 报价
    /// </summary>
    public class Quote : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 物料编号
        /// </summary>
        public string SpnID { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// 币种标识
        /// </summary>
        public int Currency { get; set; }

        /// <summary>
        /// 成本单价
        /// </summary>
        public decimal UnitCostPrice { get; set; }

        /// <summary>
        /// 销售价
        /// </summary>
        public decimal ResalePrice { get; set; }

        /// <summary>
        /// 批复价
        /// </summary>
        public decimal? ApprovedPrice { get; set; }

        /// <summary>
        /// 利润率
        /// </summary>
        public decimal? ProfitRate { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 最小起订量
        /// </summary>
        public int? Moq { get; set; }
    }
}
