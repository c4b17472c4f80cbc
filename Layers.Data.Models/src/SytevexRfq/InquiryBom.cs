using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Rqf;

namespace Layers.Data.Models.SytevexRfq
{
    /// <summary>
    /// 询价单数据
    /// </summary>
    [Table("InquiryBoms")]
    public class InquiryBom : IUnique<string>
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public InquirySource Source { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string ClientID { get; set; }
        /// <summary>
        /// 区域
        /// </summary>
        public string District { get; set; }
        /// <summary>
        /// 采购币种
        /// </summary>
        public Currency Currency { get; set; }
        /// <summary>
        /// 发票类型
        /// </summary>
        public InvoiceType InvoiceType { get; set; }
        /// <summary>
        /// 增值税清单
        /// </summary>
        public int InvoiceMethod { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatorID { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public InquiryBomStatus Status { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
    }
}
