/*
 * Entry carrying an origin key, an int quantity, a currency and unit price, a modified and a total
 * price, a second currency set, form item keys, an int source and a voucher key.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
    public class Logs_RedLeft : IUnique
    {
        public string ID { get; set; }
        public string OriginID { get; set; }
        public int Quantity { get; set; }
        public int Currency { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// ModifyPrice is stored as its own value beside UnitPrice and TotalPrice, and nothing here
        /// combines them.
        /// </summary>
        public decimal ModifyPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public int Currency1 { get; set; }
        public decimal ERate1 { get; set; }
        public decimal Price1 { get; set; }
        public string FormID { get; set; }
        public string FormItemID { get; set; }
        public int Source { get; set; }
        public string VoucherID { get; set; }
		public DateTime CreateDate { get; set; }
		public string CreatorID { get; set; }
    }
}
