/*
 * Invoice notice header: invoice type and title, taxpayer number, invoicing address, phone, bank
 * and account, a delivery type with postal details and waybill code, a status, creator and drawer
 * keys, timestamps and a summary.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
    public class InvoiceNotices : IUnique
    {
        public string ID { get; set; }
        public int Type { get; set; }
        public string Title { get; set; }
        public string TaxpayerNumber { get; set; }
        public string InvAddress { get; set; }
        public string InvTel { get; set; }
        public string InvBank { get; set; }
        public string InvAccount { get; set; }
        public int DeliveryType { get; set; }
        public string PostAddress { get; set; }
        public string PostContact { get; set; }
        public string PostPhone { get; set; }
        public string Postcode { get; set; }
        public string WayBillCode { get; set; }
        /// <summary>
        /// Status, like Type and DeliveryType, is a raw int with no enum bound to it here.
        /// </summary>
        public int Status { get; set; }
        public string CreatorID { get; set; }
        public string DrawerID { get; set; }
		public DateTime CreateDate { get; set; }
		public DateTime ModifyDate { get; set; }
        public string Summary { get; set; }
    }
}
