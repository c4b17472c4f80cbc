/*
 * Credit terms for a site: maker, taker, credit type, clear type, a term in months and days, an
 * availability flag and audit status.
 */
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    /// <summary>
    /// Carries no Table attribute, unlike the other view classes here.
    /// </summary>
    public class SitesCreditTopView
    {
        public string ID { get; set; }
       
        public string SiteuserID { get; set; }

        public string MakerID { get; set; }

        public string TakerID { get; set; }
 
        public CreditType Type { get; set; }
        
        public ClearType ClearType { get; set; }

        /// <summary>
        /// Months and Days are separate int columns; nothing here combines them into one period.
        /// </summary>
        public int Months { get; set; }
 
        public int Days { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime ModifyDate { get; set; }
     
        public bool IsAvailable { get; set; }
        
        public string Summary { get; set; }
        
        public AuditStatus Status { get; set; }
        
        public string SiteID { get; set; }
    }
}
