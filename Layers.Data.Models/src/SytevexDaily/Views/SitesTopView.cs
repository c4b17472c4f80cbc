/*
 * Reads site rows from SitesTopView, with name, type, other party, company, owner, creation date,
 * audit status and assignment flags. Here the grade is nullable, unlike in
 * ClientSitesAssistantsTopView.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("SitesTopView")]
    public class SitesTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public SiteType Type { get; set; }
        public string OtherID { get; set; }
        public string OtherName { get; set; }
        public string CompanyID { get; set; }
        public string OwnerID { get; set; }
        public DateTime CreateDate { get; set; }
        public AuditStatus Status { get; set; }
        /// <summary>
        /// 归属业务员的等级
        /// </summary>
        public SiteGrade? Grade { get; set; }
        /// <summary>
        /// IsAssigned, Exclusived and IsPaired are plain bools, so each flag is always either set
        /// or clear, never unknown.
        /// </summary>
        public bool IsAssigned { get; set; }
        public string Summary { get; set; }
        public bool Exclusived { get; set; }
        public bool IsPaired { get; set; }
        public string Summary1 { get; set; }
    }
}
