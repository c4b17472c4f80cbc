/*
 * Payment record linked by LeftID and FlowID, holding a price, a second currency set, a creation
 * time and a creator key.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
	public class PayingRights : IUnique
	{
		public string ID { get; set; }
		public string LeftID { get; set; }
		public string FlowID { get; set; }
		public decimal Price { get; set; }
        public int Currency1 { get; set; }
        public decimal ERate1 { get; set; }
        public decimal Price1 { get; set; }
        public DateTime CreateDate { get; set; }
		public string CreatorID { get; set; }
	}
}
