/*
 * Reads site rows from ClientSitesAssistantsTopView. Each row combines the site's name, type,
 * other party, company, owner, creator and audit status with an admin ID, and has flags for
 * assigned, exclusive and paired.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("ClientSitesAssistantsTopView")]
    public class ClientSitesAssistantsTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public SiteType Type { get; set; }
        public string OtherID { get; set; }
        public string OtherName { get; set; }
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
        public string OwnerID { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreatorID { get; set; }
        public AuditStatus Status { get; set; }
        /// <summary>
        /// Grade here is not nullable, unlike the grade on SitesTopView.
        /// </summary>
        public SiteGrade Grade { get; set; }
        public bool IsAssigned { get; set; }
        public string Summary { get; set; }
        public bool Exclusived { get; set; }
        public bool IsPaired { get; set; }
        public string AdminID { get; set; }
        public string Summary1 { get; set; }
    }
}
