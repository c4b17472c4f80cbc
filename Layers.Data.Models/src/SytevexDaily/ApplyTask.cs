/*
 * Row type for the "ApplyTasks" table, keyed by a string ID through IUnique<string>; each row
 * links a main record and a detail record to one approval step, with its applier, approver, task
 * type and status.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Daily;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("ApplyTasks")]
    public class ApplyTask :IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// 主表
        /// </summary>
        public string MainID { get; set; }
        /// <summary>
        /// 明细表
        /// </summary>
        public string SubID { get; set; }

        public MainType MainType { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Nullable, unlike CreateDate, so a row can exist before any approval date is recorded.
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public string ApproverID { get; set; }
        /// <summary>
        /// Stored as a plain string ID beside ApproverID, with no navigation property.
        /// </summary>
        public string ApplierID { get; set; }
        public ApplyTaskType ApplyTaskType { get; set; }
        /// <summary>
        /// ApplyStatus
        /// </summary>
        public ApplyStatus Status { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public String Summary { get; set; }

    }
}
