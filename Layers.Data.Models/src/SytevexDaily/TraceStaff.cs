/*
 * Row type for the "TraceStaffs" table: links one admin to one follow-up record, so a record lists
 * several staff through several rows.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("TraceStaffs")]
    public class TraceStaff :IUnique<string>
    {
        public string ID { get; set; }

        public string TraceRecordID { get; set; }

        public string AdminID { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreatorID { get; set; }
        public DateTime? ModifyDate { get; set; }

        public AuditStatus Status { get; set; }
        public String Summary { get; set; }
    }
}
