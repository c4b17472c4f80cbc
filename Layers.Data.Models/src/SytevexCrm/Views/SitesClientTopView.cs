/*
 * Read model for SitesClientTopView, with the same site columns as ClientSitesAssistantsTopView
 * except CreatorID, which this class lacks.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums;
using Soltetia.Utils;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("SitesClientTopView")]
    public class SitesClientTopView : IUnique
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

        public AuditStatus Status { get; set; }

        /// <summary>
        /// Nullable, so a row whose grade column is null loads as null here.
        /// </summary>
        public SiteGrade? Grade { get; set; }
  
        /// <summary>
        /// A column separate from Summary; nothing in this class relates the two.
        /// </summary>
        public string Summary1 { get; set; }

        public string AdminID { get; set; }

        public bool IsAssigned { get; set; }
 
        public string Summary { get; set; }

        public bool Exclusived { get; set; }

        public bool IsPaired { get; set; }
    }
}
