/*
 * Links the keys LefteID and RighterID with department, owner and input keys, a quantity and two
 * price sets; it has no date fields.
 */
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
	public class FlowsCommodity : IUnique
	{
		public string ID { get; set; }
		public string LefteID { get; set; }
		public string RighterID { get; set; }
		public string Depart { get; set; }
		public string OwnerID { get; set; }
        /// <summary>
        /// Quantity is an int, so fractional quantities cannot be stored here, unlike the decimal
        /// quantities of the invoice records.
        /// </summary>
        public int Quantity { get; set; }
        public int Currency { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public int Currency1 { get; set; }
        public decimal ERate1 { get; set; }
        public decimal Price1 { get; set; }
        public string InputID { get; set; }
	}
}
