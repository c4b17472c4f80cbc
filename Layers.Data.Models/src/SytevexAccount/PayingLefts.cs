/*
 * Payable entry with site payer, payer and payee keys and accounts, a subject, a quantity and
 * prices, a second currency set, a source, form keys, a date index, a repay date and an input key.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
	public class PayingLefts : IUnique
	{
		public string ID { get; set; }
		public string SitePayerID { get; set; }
		public string PayerID { get; set; }
		public string PayeeID { get; set; }
		public string PayerAccountID { get; set; }
		public string PayeeAccountID { get; set; }
		public string Subject { get; set; }
		public int Quantity { get; set; }
		public int Currency { get; set; }
		public decimal UnitPrice { get; set; }
		public decimal TotalPrice { get; set; }
        public decimal ModifyPrice { get; set; }
        public int Currency1 { get; set; }
        public decimal ERate1 { get; set; }
        public decimal Price1 { get; set; }
        public int Source { get; set; }
        public string FormID { get; set; }
		public string FormItemID { get; set; }
		public DateTime CreateDate { get; set; }
		public string CreatorID { get; set; }
		public int DateIndex { get; set; }
		/// <summary>
		/// RepayDate is a non-nullable DateTime, so a record with no repay date still holds a
		/// value, DateTime.MinValue if never set.
		/// </summary>
		public DateTime RepayDate { get; set; }
		public string InputID { get; set; }
	}
}
