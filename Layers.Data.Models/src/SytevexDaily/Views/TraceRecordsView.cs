/*
 * Reads follow-up records from TraceRecordsView: type, client, site and contact, who traced and
 * when, next date and plan, supplier staff, content, project and audit fields.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Daily;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("TraceRecordsView")]
    public class TraceRecordsView
    {
        public string ID { get; set; }
        /// <summary>
        /// RowID is a 64-bit number kept beside the string ID.
        /// </summary>
        public long RowID { get; set; }
        public TraceRecordType Type { get; set; }
        public string ClientID { get; set; }
        public string SiteID { get; set; }
        public DateTime TraceDate { get; set; }
        public string TraceAdminID { get; set; }
        /// <summary>
        /// NextDate and ModifyDate are nullable, so a record may have no planned next follow-up and
        /// no recorded edit.
        /// </summary>
        public DateTime? NextDate { get; set; }
        public string SupplierID { get; set; }
        public string SupplierStaffs { get; set; }
        public string Context { get; set; }
        public string NextPlan { get; set; }
        public string ClientContactID { get; set; }
        public string CreatorID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        public AuditStatus Status { get; set; }
        public string Summary { get; set; }
        public string ProjectID { get; set; }
    }
}
