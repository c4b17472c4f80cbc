/*
 * Defines a supplier's commission terms for a company, mapped to Commissions, with type, method,
 * ratio, minimum, currency, status and validity period. The ratio and both validity counts are
 * nullable. The ratio is a decimal, so a value such as 0.85 is stored exactly rather than as a
 * binary fraction.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    [Table("Commissions")]
    public class Commission:IUnique,IUnique<string>
    {
        public string ID { get; set; }
        public string SupplierID { get; set; }
        public string CompanyID { get; set; }
        public CommissionType Type { get; set; }
        public CommissionMethod Methord { get; set; }
        /// <summary>
        /// 比例折扣，0-1的值比例
        /// </summary>
        public Decimal? Ratio { get; set; }
        /// <summary>
        /// 最低起定量
        /// </summary>
        public Decimal Msp { get; set; }
        public Currency Currency { get; set; }
        public DataStatus Status { get; set; }
        /// <summary>
        /// 有效期，月
        /// </summary>
        public int? Months { get; set; }
        /// <summary>
        /// 有效期，天数
        /// </summary>
        public int? Days { get; set; }
        public string CreatorID { get; set; }
    }
}
