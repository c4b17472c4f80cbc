/*
 * Stores a company's certificate in the Certificates table, with an audit status and a separate
 * confirmation recorded by an admin.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    [Table("Certificates")]
    public class Certificate : IUnique, IUnique<string> 
    {
        public string ID { get; set; }
        public string OtherID { get; set; }
        public string CompanyID { get; set; }
        public WarrantType Type { get; set; }
        public string CreatorID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// Start and end are both nullable, so a certificate can have an open start, an open end,
        /// or no validity range at all.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public AuditStatus Status { get; set; }
        public bool ConfirmState { get; set; }
        public string ConfirmAdminID { get; set; }
        public string ConfirmSummary { get; set; }
    }
}
