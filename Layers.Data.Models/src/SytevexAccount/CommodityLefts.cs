/*
 * Commodity entry holding supplier and company keys, a quantity, prices under two currency sets,
 * and form, creator and input keys.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
	public class CommodityLefts : IUnique
	{
		public string ID { get; set; }
		public string SupplierID { get; set; }
		public string CompanyID { get; set; }
		public int Quantity { get; set; }
		public int Currency { get; set; }
		public decimal UnitPrice { get; set; }
		/// <summary>
		/// TotalPrice is stored, not derived: nothing here multiplies Quantity by UnitPrice, so 3
		/// at 2.50 must be saved as 7.50 by the caller.
		/// </summary>
		public decimal TotalPrice { get; set; }
        public int Currency1 { get; set; }
        public decimal ERate1 { get; set; }
        public decimal Price1 { get; set; }
        public string FormID { get; set; }
		public string FormItemID { get; set; }
		public DateTime CreateDate { get; set; }
		public string CreatorID { get; set; }
        public string InputID { get; set; }
	}
}
