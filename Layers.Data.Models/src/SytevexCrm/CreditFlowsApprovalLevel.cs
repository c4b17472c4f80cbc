using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 额度审批工作流审批等级
    /// </summary>
    [Table("CreditFlowsApprovalLevels")]
    public class CreditFlowsApprovalLevel : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 岗位
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// 岗位编号
        /// </summary>
        public string PositionID { get; set; }

        /// <summary>
        /// 结算类型 对应枚举ClientClearType 额度分为月结和账期()
        /// </summary>
        public string ClearType { get; set; }

        /// <summary>
        /// 最小天数
        /// </summary>
        public int MinDays { get; set; }

        /// <summary>
        /// 最大天数
        /// </summary>
        public int MaxDays { get; set; }

        /// <summary>
        /// 最小金额
        /// </summary>
        public int MinAmount { get; set; }

        /// <summary>
        /// 最大金额
        /// </summary>
        public int MaxAmount { get; set; }
    }
}
