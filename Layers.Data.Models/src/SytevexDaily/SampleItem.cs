/*
 * Row type for the "SampleItems" table: one line of a sample request, linked to its head by
 * SampleID and to a project product, with quantities, pricing, layout review outcome, RFQ data,
 * invoicing and receipt details. The review, invoice and receipt fields are nullable, so a line
 * can be stored before those steps have values.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Daily;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("SampleItems")]
    /// <summary>
    /// 样品明细表
    /// </summary>
    public class SampleItem :IUnique<string>
    {
        public string ID { get; set; }

        public string SampleID { get; set; }

        /// <summary>
        /// 项目产品表ID
        /// </summary>
        public string ProjectProductID { get; set; }
        /// <summary>
        /// SpnID料号，作为主表字段方便数据联动查询
        /// </summary>
        public string SpnID { get; set; }
        /// <summary>
        /// 普通客样/打样客样
        /// </summary>
        public SampleType Type { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// A second int count beside Quantity; no rule here links the two.
        /// </summary>
        public int UnitQuantity { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal? Price { get; set; }
        /// <summary>
        /// 币制
        /// </summary>
        public Currency Currency { get; set; }
        /// <summary>
        /// 含税价
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 申请项状态
        /// </summary>
        public ItemStatus ItemStatus { get; set; }
        /// <summary>
        /// 版图评审结果
        /// </summary>
        public PmResult? PmResult { get; set; }
        /// <summary>
        /// 版图评审人
        /// </summary>
        public string PmID { get; set; }
        /// <summary>
        /// 样未通过原因
        /// </summary>
        public string PmRemark { get; set; }
        public string RFQCode { get; set; }
        public string RFQSummary { get; set; }
        /// <summary>
        /// A nullable enum, while InvoiceMethod beside it is a raw nullable int.
        /// </summary>
        public InvoiceType? InvoiceType { get; set; }
        public int? InvoiceMethod { get; set; }
        public DateTime? ReceiptDate { get; set; }
        public string ReceiptDistrict { get; set; }
        public string CreatorID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// Row-level AuditStatus, separate from ItemStatus, which holds the line's request state.
        /// </summary>
        public AuditStatus Status { get; set; }
        public string Summary { get; set; }
    }
}
