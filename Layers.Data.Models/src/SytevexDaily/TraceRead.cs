/*
 * Row type for the "TraceReads" table: a per-admin read flag on a follow-up record, one AdminID
 * and TraceRecordID pair with IsRead.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("TraceReads")]
    public class TraceRead : IUnique<string>
    {
        public string ID { get; set; }

        public string TraceRecordID { get; set; }

        public string AdminID { get; set; }

        /// <summary>
        /// A bool defaults to false, so a new object starts as unread.
        /// </summary>
        public bool IsRead { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreatorID { get; set; }
        public DateTime? ModifyDate { get; set; }
        public AuditStatus Status { get; set; }
        public string Summary { get; set; }
    }
}
