/*
 * Read model for the ClientSitesAssistantsTopView database view, carrying a site's type, the other
 * party, company, owner, creator, audit status, grade, two summaries and assignment flags. Each
 * property is a plain get/set holder with no logic. The property names act as the column names, so
 * renaming a property changes which column it reads.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Utils;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("ClientSitesAssistantsTopView")]
    public class ClientSitesAssistantsTopView : IUnique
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
        /// Declared non-nullable here, whereas SitesClientTopView declares its Grade as SiteGrade?.
        /// </summary>
        public SiteGrade Grade { get; set; }

        public string Summary1 { get; set; }

        public string AdminID { get; set; }

        public bool IsAssigned { get; set; }

        public string Summary { get; set; }

        public bool Exclusived { get; set; }

        public bool IsPaired { get; set; }
    }
}
