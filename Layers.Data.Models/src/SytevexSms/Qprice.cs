using Soltetia.Underly;
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Underly.Enums;

namespace Layers.Data.Models.SytevexSms
{
    /// <summary>
    /// 价格
    /// </summary>
    [Table("Qprices")]
    public class Qprice : IUnique<string>
    {
        /// <summary>
        /// 价格ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 参考币种
        /// </summary>
        public string Currency1 { get; set; }
        /// <summary>
        /// 参考价格
        /// </summary>
        public decimal Price1 { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal ERate1 { get; set; }
        /// <summary>
        /// 含税价
        /// </summary>
        public decimal TaxedPrice { get; set; }
        /// <summary>
        /// 未税价
        /// </summary>
        public decimal UntaxedPrice { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public decimal VATRate { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatorID { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public Qprice()
        {
        }
    }
}
