/*
 * Transport details for a notice, keyed by a string ID. It groups the party IDs (buyer, seller,
 * consignor, consignee, payer, payee, end client), the delivery contact, carrier and waybill
 * codes, express charges, and the details of whoever takes the goods. It implements
 * IUnique<string>.
 */
using Soltetia;
using Soltetia.Linq;
using Soltetia.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexWms
{
    public class NoticeTransports: IUnique<string>
    {
        public string ID { get; set; }
        public string BuyerID { get; set; }
        public string SellerID { get; set; }
        public string ConsignorID { get; set; }
        public string ConsigneeID { get; set; }
        public string PayerID { get; set; }
        public string PayeeID { get; set; }
        public string EndClientID { get; set; }
        public int TransportMode { get; set; }
        public string Address { get; set; }
        public string Contact { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Carrier { get; set; }
        public string WaybillCode { get; set; }
        public string SubWaybillCode { get; set; }
        public string InvoiceCode { get; set; }
        public int ExpressPayer { get; set; }
        public string ExpressType { get; set; }
        public string ExpressEscrow { get; set; }
        /// <summary>
        /// Currency is an integer code with no tie in this class to ExpressFreight; pairing them is
        /// left to callers.
        /// </summary>
        public int Currency { get; set; }
        public decimal ExpressFreight { get; set; }
        /// <summary>
        /// TakingTime is non-nullable, so goods not yet taken show DateTime.MinValue unless the
        /// loader fills it.
        /// </summary>
        public DateTime TakingTime { get; set; }
        public string Taker { get; set; }
        public string TakerLicense { get; set; }
        public string TakerPhone { get; set; }
        /// <summary>
        /// The taker's ID type is an integer code that sits beside the free-text TakerIDCode.
        /// </summary>
        public int TakerIDType { get; set; }
        public string TakerIDCode { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public string Summary { get; set; }

    }
}
