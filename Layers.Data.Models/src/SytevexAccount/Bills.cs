using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexAccount
{
	/// <summary>
	/// Bill header owned by SiteuserID; payer and payee are separate parties, so the owner need not
	/// be either of them.
	/// </summary>
	public class Bills : IUnique
	{
		public string ID { get; set; }

		/// <summary>
		/// 账单的所有者或发起人；账单的总体结算在此人的个人账本上统计。
		/// </summary>
        public string SiteuserID { get; set; }

		/// <summary>
		/// 账单的支付人；此人的账单，账单上应当有相应金额的付款流程，此人账本上应当有相应金额的预付款结算项。
		/// </summary>
        public string PayerID { get; set; }

		/// <summary>
		/// 账单的收款人；此人的账单，账单上应当有相应金额的收款流程，此人账本上应当有相应金额的预收款结算项。
		/// </summary>
        public string PayeeID { get; set; }

		/// <summary>
		/// 账单的日期序号，通常可用作账单的区分，只能在同一用户的账单之间适用。
		/// </summary>
        public int DateIndex { get; set; }

		/// <summary>
		/// 账单的支付状态；如果不需要支付，可将此状态设为 true 。
		/// </summary>
        public bool IsPaid { get; set; }

		/// <summary>
		/// Set on creation; a non-nullable DateTime reads as DateTime.MinValue if left unset.
		/// </summary>
		public DateTime CreateDate { get; set; }
	}
}
