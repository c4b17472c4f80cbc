using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 发票
    /// </summary>
    [Table("InvoicesTopView")]
    public class InvoiceTypeTop
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 增值税id
        /// </summary>
        public string TaxesID { get; set; }
        /// <summary>
        /// 增值税
        /// </summary>
        public string Taxes { get; set; }
        /// <summary>
        /// 发票类型ID
        /// </summary>
        public string InvoiceTypeID { get; set; }
        /// <summary>
        /// 发票类型
        /// </summary>
        public string InvoiceType { get; set; }
        /// <summary>
        /// 开票方式ID
        /// </summary>
        public string InvoiceMethodID { get; set; }
        /// <summary>
        /// 开票方式
        /// </summary>
        public string InvoiceMethod { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public decimal TaxRate { get; set; }
    }
}
