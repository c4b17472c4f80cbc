/*
 * Payment movement between payer and payee accounts, with a subject, a currency and price, a
 * second currency set, a form code and a payment date. Unlike most records here, it does not
 * implement IUnique.
 */
using System;

namespace Layers.Data.Models.SytevexAccount
{
	public class FlowAccounts
	{
		public string ID { get; set; }
		public int Type { get; set; }
		public string PayerID { get; set; }
		public string PayeeID { get; set; }
		public string PayerAccountID { get; set; }
		public string PayeeAccountID { get; set; }
		public string Subject { get; set; }
		public int Currency { get; set; }
		public decimal Price { get; set; }
        public int Currency1 { get; set; }
        public decimal ERate1 { get; set; }
        public decimal Price1 { get; set; }
        public string FormCode { get; set; }
		public DateTime PaymentDate { get; set; }
		public DateTime CreateDate { get; set; }
		public string CreatorID { get; set; }
	}
}
