/*
 * Reads supplier quotes from SupplierQuoteCrmView: client, part number and brand, supplier,
 * quantity, prices, currency, invoice terms, delivery days and term date.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("SupplierQuoteCrmView")]
    public class SupplierQuoteCrmView : IUnique, IUnique<String>
    {
        public String ID { get; set; }
        public String ClientID { get; set; }
        /// <summary>
        /// Quantity, Moq and InvoiceType are nullable. InvoiceMethod and DeliveryDays are not, so
        /// they always read as a number.
        /// </summary>
        public Int32? Quantity { get; set; }
        public Currency Currency { get; set; }
        public decimal? SalePrice { get; set; }
        public decimal? RetailPrice { get; set; }
        public string SupplierID { get; set; }
        public string SupplierName { get; set; }
        public Int32? InvoiceType { get; set; }
        public Int32 InvoiceMethod { get; set; }
        public Int32 DeliveryDays { get; set; }
        public String Summary { get; set; }
        public String PartNumber { get; set; }
        public String Brand { get; set; }
        /// <summary>
        /// InPrice is required, while sale price, retail price and surcharge are nullable, so only
        /// the in price is always present.
        /// </summary>
        public Decimal InPrice { get; set; }
        public Decimal? Surcharge { get; set; }
        public Boolean? IsSpecial { get; set; }
        public Int32? Moq { get; set; }
        public String OriginNo { get; set; }
        public DateTime? TermDate { get; set; }
    }
}
