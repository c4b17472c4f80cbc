using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Rqf;

namespace Layers.Data.Models.SytevexRfq
{
    /// <summary>
    /// 报价单审批意见
    /// </summary>
    [Table("Approvals")]
    public class Approval : IUnique<string>
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 报价单ID
        /// </summary>
        public string MainID { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public ApprType Type { get; set; }
        /// <summary>
        /// 上级审批意见
        /// </summary>
        public ApprovalStatus Status { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string AdminID { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        
        /// <summary>
        /// 报价单审批意见
        /// </summary>
        public Approval()
        {
        }
    }
}
