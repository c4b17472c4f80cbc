/*
 * Supplier counterpart of SitesClientTopView, with the same properties bound to
 * SitesSupplierTopView: site identity, other party, company, owner, audit status, grade, summaries
 * and assignment flags.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Utils;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("SitesSupplierTopView")]
    public class SitesSupplierTopView : IUnique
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
        /// Nullable here, whereas the assistant and owner supplier top views declare a non-nullable
        /// SiteGrade.
        /// </summary>
        public SiteGrade? Grade { get; set; }
       
        public string Summary1 { get; set; }
      
        public string AdminID { get; set; }
    
        public bool IsAssigned { get; set; }
     
        public string Summary { get; set; }
      
        public bool Exclusived { get; set; }
       
        public bool IsPaired { get; set; }
    }
}
