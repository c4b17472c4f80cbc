/*
 * Line of a notice keyed by NoticeID and InvoicesLeftID, holding a decimal quantity, amount and
 * difference, a unit, and creation and modify times.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
    public class InvoiceNoticeItems : IUnique
    {
        public string ID { get; set; }
        public string NoticeID { get; set; }
        public string InvoicesLeftID { get; set; }
        public decimal Quantity { get; set; }
        public decimal Amount { get; set; }
        public decimal Difference { get; set; }
        public string Unit { get; set; }
		public DateTime CreateDate { get; set; }
		public DateTime ModifyDate { get; set; }
    }
}
