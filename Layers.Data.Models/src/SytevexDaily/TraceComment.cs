/*
 * Row type for the "TraceComments" table: a comment on a follow-up record, linked by
 * TraceRecordID, with the commenting AdminID, creator, dates and audit status.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("TraceComments")]
    public class TraceComment :IUnique<string>
    {
        public string ID { get; set; }

        public string TraceRecordID { get; set; }

        public string Comments { get; set; }

        /// <summary>
        /// A separate column from CreatorID, so the two may differ.
        /// </summary>
        public string AdminID { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreatorID { get; set; }
        public DateTime? ModifyDate { get; set; }

        public AuditStatus Status { get; set; }
        public String Summary { get; set; }
    }
}
