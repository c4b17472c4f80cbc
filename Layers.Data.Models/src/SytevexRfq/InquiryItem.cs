using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Rqf;

namespace Layers.Data.Models.SytevexRfq
{
    /// <summary>
    /// 询价明细
    /// </summary>
    [Table("InquiryItems")]
    public class InquiryItem : IUnique<string>
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 单据ID
        /// </summary>
        public string BomID { get; set; }
        /// <summary>
        /// 行批改
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string ClientID { get; set; }
        /// <summary>
        /// 报单工程师userid
        /// </summary>
        public string InputID { get; set; }
        /// <summary>
        /// 物料ID
        /// </summary>
        public string ProductID { get; set; }
        /// <summary>
        /// 是否是代理商
        /// </summary>
        public bool IsAgent { get; set; }
        /// <summary>
        /// 采购量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 采购币种
        /// </summary>
        public Currency Currency { get; set; }
        /// <summary>
        /// 客户目标价
        /// </summary>
        public decimal? UnitPrice { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime DeliveryDate { get; set; }
        /// <summary>
        /// 询价单性质
        /// </summary>
        public InquiryNature Nature { get; set; }
        /// <summary>
        /// 客户要求发票类型
        /// </summary>
        public InvoiceType InvoiceType { get; set; }
        /// <summary>
        /// 客户要求增值清单类型
        /// </summary>
        public int InvoiceMethod { get; set; }
        /// <summary>
        /// 客户渠道要求
        /// </summary>
        public string ChannelRequire { get; set; }
        /// <summary>
        /// 选型工程师
        /// </summary>
        public string SalerID { get; set; }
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
        public InquiryStatus Status { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// 区域
        /// </summary>
        public string District { get; set; }
        /// <summary>
        /// BOM文件名称
        /// </summary>
        public string BomFileName { get; set; }
        /// <summary>
        /// BOM文件地址
        /// </summary>
        public string BomFileUrl { get; set; }
        /// <summary>
        /// BOM表行编号
        /// </summary>
        public string BomLineNo { get; set; }

    }
}
