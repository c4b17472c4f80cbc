/*
 * Row type for the "Samples" table: the head record of a sample request, linked to a site, project
 * and delivery address; SampleItem and SampleWaybill rows point back to it by SampleID.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("Samples")]

    /// <summary>
    /// 样品主表
    /// </summary>
    public class Sample :IUnique<string>
    {
        public string ID { get; set; }

        public string SiteID { get; set; }

        public string ProjectID { get; set; }

        public string AddressID { get; set; }

        /// <summary>
        /// 期望交货日期
        /// </summary>
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// Applier fields are kept apart from CreatorID and CreateDate, so who asked and who
        /// entered the row can differ.
        /// </summary>
        public string ApplierID { get; set; }

        public DateTime ApplierDate { get; set; }

        public string CreatorID { get; set; }

        public DateTime CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        public AuditStatus Status { get; set; }
        public string Summary { get; set; }
    }
}
