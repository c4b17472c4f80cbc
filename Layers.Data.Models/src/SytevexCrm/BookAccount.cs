/*
 * Holds one bank or invoicing account of a company, mapped to the BookAccounts table, with bank
 * details, currency, status and audit fields.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// The Table attribute fixes the mapped name, so renaming the class leaves the table unchanged.
    /// </summary>
    [Table("BookAccounts")]
    public class BookAccount : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// 所属公司
        /// </summary>
        public string EnterpriseID { get; set; }
        /// <summary>
        /// 账号类型：Pay 付款账户;Received 收款账户; Invoice 开票抬头
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 结算方式
        /// </summary>
        public int? Methord { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// 银行名称
        /// </summary>
        public string Bank { get; set; }
        /// <summary>
        /// 银行地址
        /// </summary>
        public string BankAddress { get; set; }
        /// <summary>
        /// 联行号
        /// </summary>
        public string BankCode { get; set; }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// Nullable, so an account may be stored without a currency.
        /// </summary>
        public Currency? Currency { get; set; }
        public string SwiftCode { get; set; }
        public string Transfer { get; set; }
        /// <summary>
        /// Kept as a raw int, not an enum, as are Type and Methord above. Any integer fits, and
        /// callers must agree on what each value means.
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 是否对私账户,用于专票账户
        /// </summary>
        public bool IsPersonal { get; set; }
        public string CreatorID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public string Source { get; set; }
    }
}
