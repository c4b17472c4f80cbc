using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
	/// <summary>
	/// Payment voucher whose approval and payment states are tracked separately.
	/// </summary>
	public class OrderVouchers : IUnique
	{
		public string ID { get; set; }

		/// <summary>
		/// 凭单信息上记录的该笔款项的结算支付方。
		/// </summary>
		public string PayerID { get; set; }

		/// <summary>
		/// 凭单信息上记录的该笔款项的结算收款方。
		/// </summary>
		public string PayeeID { get; set; }

		/// <summary>
		/// 凭单信息上记录的该笔款项的结算支付账户。
		/// </summary>
		public string PayerAccountID { get; set; }

		/// <summary>
		/// 凭单信息上记录的该笔款项的结算收款账户。
		/// </summary>
		public string PayeeAccountID { get; set; }
		public int Currency { get; set; }
		public decimal Price { get; set; }
		/// <summary>
		/// PayingDate is the settlement date and is separate from CreateDate.
		/// </summary>
		public DateTime PayingDate { get; set; }
		public string SiteuserID { get; set; }
		public string CreatorID { get; set; }
		public DateTime CreateDate { get; set; }

		/// <summary>
		/// 审核状态。
		/// </summary>
		public int ApprovalStatus { get; set; }

		/// <summary>
		/// 支付状态。
		/// </summary>
		public int PaymentStatus { get; set; }
	}
}
