using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 证照
    /// </summary>
    [Table("Records")]
    public class Record : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocID { get; set; }

        /// <summary>
        /// 证照类型
        /// </summary>
        public FileType Type { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OtherID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string PartyID { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 录入人编号
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 托管人编号
        /// </summary>
        public string TrusteeID { get; set; }

        /// <summary>
        /// 托管日期
        /// </summary>
        public DateTime? TrustDate { get; set; }

        /// <summary>
        /// 审批人编号(董事长)
        /// </summary>
        public string ApproverID { get; set; }

        /// <summary>
        /// 审批日期时间
        /// </summary>
        public DateTime? ApprovedDate { get; set; }

        /// <summary>
        /// 状态 对应枚举AuditStatus
        /// </summary>
        public AuditStatus Status { get; set; }
    }
}
