/*
 * Holds the same properties as InvoiceLefts plus OriginID and an integer Type.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
    public class Logs_InvoiceLeft : IUnique
    {
        public string ID { get; set; }
        /// <summary>
        /// OriginID is a key separate from ID, so several rows can share one origin while each
        /// keeps its own ID.
        /// </summary>
        public string OriginID { get; set; }
        public int Type { get; set; }
        public int InvoiceType { get; set; }
        public string TaxCode { get; set; }
        public string TaxName { get; set; }
        public string PartNumber { get; set; }
        public string Unit { get; set; }
        public decimal Quantity { get; set; }
        public decimal UntaxedUnitPrice { get; set; }
        public decimal UntaxedTotalPrice { get; set; }
        public decimal TaxRate { get; set; }
        public decimal TaxPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public string InvoiveNumber { get; set; }
        public string InvoiceCode { get; set; }
        public string FormID { get; set; }
		public string FormItemID { get; set; }
		public DateTime CreateDate { get; set; }
		public string CreatorID { get; set; }
    }
}
