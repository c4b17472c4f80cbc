/*
 * Records a request raised by an applier against a main party, and optionally a sub party, for an
 * approver to decide. Each row keeps who applied, who approved, the task type, status and dates.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    [Table("ApplyTasks")]
    public class ApplyTask : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// PD类型，是公司或客户ID
        /// </summary>
        public string MainID { get; set; }
        /// <summary>
        /// 如果公司所属群主变更，则会有下级公司归属新群主，此Sub即为下级公司，
        /// 但industy时无此分类
        /// </summary>
        public string SubID { get; set; }
        public MainType MainType { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Nullable, so a task can be stored before any approval date exists.
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        public string ApproverID { get; set; }
        public string ApplierID { get; set; }
        public ApplyTaskType ApplyTaskType { get; set; }
        public ApplyStatus Status { get; set; }
        public string Summary { get; set; }
    }
}
