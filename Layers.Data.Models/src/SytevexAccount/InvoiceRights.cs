/*
 * Record linked by LeftID to an invoice key, holding an amount, an int quantity, and draw and
 * creation times.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
    public class InvoiceRights : IUnique
    {
        public string ID { get; set; }
        public string LeftID { get; set; }
        public decimal Amount { get; set; }
        public int Quantity { get; set; }
        public string InvoiceID { get; set; }
		public DateTime DrawDate { get; set; }
		public DateTime CreateDate { get; set; }
        public string CreatorID { get; set; }
    }
}
