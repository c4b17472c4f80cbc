using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Underly;
using ProductView = Layers.Data.Models.SytevexSms.Product;
using PriceView = Layers.Data.Models.SytevexSms.Qprice;

namespace Layers.Data.Models.SytevexSms
{
    /// <summary>
    /// 交易订单各型号明细信息
    /// </summary>
    [Table("TradeOrderItems")]
    public class TradeOrderItem
    {
        /// <summary>
        /// 唯一编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 交易订单编号
        /// </summary>
        public string OrderID { get; set; }
        /// <summary>
        /// 销售报价编号
        /// </summary>
        public string SaleQuoteID { get; set; }
        /// <summary>
        /// 询价单编号
        /// </summary>
        public string InqueryID { get; set; }
        /// <summary>
        /// 产品编号
        /// </summary>
        public string ProductID { get; set; }
        /// <summary>
        /// 报价单价编号
        /// </summary>
        public string PriceID { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// 总价编号
        /// </summary>
        public string TotalPriceID { get; set; }
        /// <summary>
        /// 采购价编号
        /// </summary>
        public string PurchasePriceID { get; set; }
        /// <summary>
        /// 核价Cost编号
        /// </summary>
        public string CostPID { get; set; }
        /// <summary>
        /// 客户订单编号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 客户交期
        /// </summary>
        public DateTime CusDeliveryDate { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string DateCode { get; set; }
        /// <summary>
        /// 渠道
        /// </summary>
        public string Channel { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string SupplierID { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// 货期
        /// </summary>
        public int DeliveryDate { get; set; }
        /// <summary>
        /// 关联状态
        /// </summary>
        public int? RelationStatus { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public GeneralStatus Status { get; set; }
        /// <summary>
        /// 报阅员工编号
        /// </summary>
        public string InputID { get; set; }
        /// <summary>
        /// 采购工程师编号
        /// </summary>
        public string PurchaserID { get; set; }
        /// <summary>
        /// 销售工程师编号
        /// </summary>
        public string SalesID { get; set; }
        /// <summary>
        /// 采购类型
        /// </summary>
        public int PurchaseNature { get; set; }
        /// <summary>
        /// 建议价编号
        /// </summary>
        public string SuggestPriceID { get; set; }
        /// <summary>
        /// 是否封装库存
        /// </summary>
        public bool? IsStorage { get; set; }
        /// <summary>
        /// 包装
        /// </summary>
        public string Packing { get; set; }
        /// <summary>
        /// 是否是代理商
        /// </summary>
        public bool IsAgent { get; set; }
        /// <summary>
        /// 附加费
        /// </summary>
        public decimal? Surcharge { get; set; }
        /// <summary>
        /// 商务报价数量
        /// </summary>
        public decimal? QuoteQuantity { get; set; }
        /// <summary>
        /// 物流费率
        /// </summary>
        public decimal? LogisticsFeeRate { get; set; }
        /// <summary>
        /// 采购币种
        /// </summary>
        public string PurCurrency { get; set; }
        /// <summary>
        /// 采购报价时点汇率
        /// </summary>
        public decimal? PurERate1 { get; set; }
        /// <summary>
        /// 系统配置汇率
        /// </summary>
        public decimal? ERateFromConfig { get; set; }
        /// <summary>
        /// 采购信息编号
        /// </summary>
        public string InPriceID { get; set; }
        /// <summary>
        /// 建议报价单位
        /// </summary>
        public string SuggestCurrency { get; set; }
        /// <summary>
        /// 建议未税报价
        /// </summary>
        public decimal? SuggestPrice { get; set; }
        /// <summary>
        /// 建议含税报价
        /// </summary>
        public decimal? SuggestTaxedPrice { get; set; }
        /// <summary>
        /// 系统配置增值税率
        /// </summary>
        public decimal? VatRateFromConfig { get; set; }
        /// <summary>
        /// 采购币种的含税价
        /// </summary>
        public decimal? PurTaxedPrice { get; set; }
        /// <summary>
        /// 采购币种的未税价
        /// </summary>
        public decimal? PurPrice { get; set; }
    }
}
