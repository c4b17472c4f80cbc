/*
 * Commodity entry linked by LeftID, with site-user, client and flow keys, a quantity, prices and
 * an output key.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
	public class CommodityRights : IUnique
	{
		public string ID { get; set; }
		public string LeftID { get; set; }
		public string SiteuserID { get; set; }
		public string ClientID { get; set; }
		public string FlowID { get; set; }
		public int Quantity { get; set; }
        /// <summary>
        /// There is no base Currency property here, only Currency1, so UnitPrice and TotalPrice
        /// carry no currency code of their own.
        /// </summary>
        public decimal UnitPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public int Currency1 { get; set; }
        public decimal ERate1 { get; set; }
        public decimal Price1 { get; set; }
        public DateTime CreateDate { get; set; }
		public string CreatorID { get; set; }
        public string OutputID { get; set; }
	}
}
