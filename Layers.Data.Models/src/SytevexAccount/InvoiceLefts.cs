/*
 * Invoice line with a tax code and name, part number, unit, a decimal quantity, untaxed prices,
 * tax rate and tax amount, a total, invoice number and code, and form and creator keys.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
    public class InvoiceLefts : IUnique
    {
        public string ID { get; set; }
        public int InvoiceType { get; set; }
        public string TaxCode { get; set; }
        public string TaxName { get; set; }
        public string PartNumber { get; set; }
        public string Unit { get; set; }
        public decimal Quantity { get; set; }
		public decimal UntaxedUnitPrice { get; set; }
		public decimal UntaxedTotalPrice { get; set; }
        /// <summary>
        /// TaxPrice and TotalPrice are stored, not computed here, so the caller must keep them
        /// consistent with UntaxedTotalPrice and TaxRate.
        /// </summary>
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
