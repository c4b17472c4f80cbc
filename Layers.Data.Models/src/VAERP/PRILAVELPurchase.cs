using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.VAERP
{   
    /// <summary>
    /// Rows of the PRILAVELPurchases table. Most amounts come in pairs, where a field ending in 1 is the
    /// second currency and price alongside the first.
    /// </summary>
    [Table("PRILAVELPurchases")]
    public class PRILAVELPurchase : IUnique<string>
    {
        /// <summary>
        /// Primary key for this row, and the value that IUnique&lt;string&gt; exposes.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 长沙销售工作流Id
        /// </summary>
        public string OrderID { get; set; }
        /// <summary>
        /// 长沙采购工作流Id
        /// </summary>
        public string NoticeID { get; set; }
        /// <summary>
        /// 1不变2变更
        /// </summary>
        public int ChangeType { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        public string ProductTitle { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string MF_Name { get; set; }

        /// <summary>
        /// 采购数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 贸易区
        /// </summary>
        public int TradeDistrict { get; set; }

        /// <summary>
        /// 进境口岸
        /// </summary>
        public int? EnterStorage { get; set; }


        /// <summary>
        /// 出境口岸
        /// </summary>
        public int? ExitStorage { get; set; }

        /// <summary>
        /// 销售币制1
        /// </summary>
        public int SalesCurrency { get; set; }

        /// <summary>
        /// 销售价1
        /// </summary>
        public decimal ProductPrice { get; set; }


        /// <summary>
        /// 销售币制2
        /// </summary>
        public int SalesCurrency1 { get; set; }

        /// <summary>
        /// 销售价2
        /// </summary>
        public decimal ProductPrice1 { get; set; }

        /// <summary>
        /// 采购币制1
        /// </summary>
        public int PurchasesCurrency { get; set; }

        /// <summary>
        /// 预估采购价1
        /// </summary>
        public decimal PurchasesPrice { get; set; }

        /// <summary>
        /// 采购币制2
        /// </summary>
        public int PurchasesCurrency1 { get; set; }

        /// <summary>
        /// 预估采购价2
        /// </summary>
        public decimal PurchasesPrice1 { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string ProductBatch { get; set; }

        /// <summary>
        /// 货物备注
        /// </summary>
        public string ProductPostting { get; set; }

        /// <summary>
        /// 货物简介
        /// </summary>
        public string ProductSummary { get; set; }

        /// <summary>
        ///  购销标识
        /// </summary>
        public string ShopType { get; set; }

        /// <summary>
        /// 业务员工号
        /// </summary>
        public string Placer { get; set; }
        /// <summary>
        /// 税目
        /// </summary>
        public string Tax { get; set; }

        /// <summary>
        /// 推广来源编码
        /// </summary>
        public string Promoter { get; set; }

        /// <summary>
        /// 采购供应商境内收发货人名称
        /// </summary>
        public string SupplierBeneficiary { get; set; }

        /// <summary>
        /// 大赢家客户名称
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// 大赢家供应商
        /// </summary>
        public string PurchaseCompany { get; set; }

        /// <summary>
        /// 订单摘要
        /// </summary>
        public string OrderSummary { get; set; }

        /// <summary>
        /// 大赢家销售合同号
        /// </summary>
        public string OLDDYJID { get; set; }

        /// <summary>
        /// 大赢家id
        /// </summary>
        public string DYJID { get; set; }

        /// <summary>
        /// 大赢家状态
        /// </summary>
        public string PRILAVELStatus { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public string PRILAVELStatus2 { get; set; }

        /// <summary>
        /// 大赢家备注
        /// </summary>
        public string PRILAVELMark { get; set; }

        /// <summary>
        /// 大赢家金额币制
        /// </summary>
        public int? PRILAVELCurrency { get; set; }

        /// <summary>
        /// 大赢家金额
        /// </summary>
        public decimal? PRILAVELPrice { get; set; }

        /// <summary>
        /// 大赢家金额2
        /// </summary>
        public decimal? PRILAVELPrice1 { get; set; }

        /// <summary>
        /// 1锁定3冻结
        /// </summary>
        public int LockStatus { get; set; }

        /// <summary>
        /// 原厂
        /// </summary>
        public string Origin { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string PoD { get; set; }

        /// <summary>
        /// 合同号
        /// </summary>
        public string OldNoticeId { get; set; }

        /// <summary>
        /// 服务码
        /// </summary>
        public string ServiceCode { get; set; }

        /// <summary>
        /// 客户料号
        /// </summary>
        public string CustomerPartCode { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// 审批通过时间
        /// </summary>
        public DateTime? DYJdateDate { get; set; }

        /// <summary>
        /// 大赢家客户编码
        /// </summary>
        public string PRILAVELClientCode { get; set; }

        /// <summary>
        /// 客户简称
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// 大赢家供应商编码
        /// </summary>
        public string PRILAVELSupplierCode { get; set; }

        /// <summary>
        /// 供应商简称
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// 采购方式
        /// 0:未填，1:包税交货,2货物采购,3.完全货货物采购,9.委由买家指定运输方式及运输人,
        /// </summary>
        public int PurchaseType { get; set; }

        /// <summary>
        /// 起运地和运输方式
        /// </summary>
        public string Carrier { get; set; }

        /// <summary>
        /// 采购人
        /// </summary>
        public string Purchaser { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// 供应商开户行
        /// </summary>
        public string SupplierBank { get; set; }

        /// <summary>
        /// 供应商开户行地址
        /// </summary>
        public string SupplierBankAddress { get; set; }

        /// <summary>
        /// 供应商账户号码
        /// </summary>
        public string SupplierAccount { get; set; }

        /// <summary>
        /// SWIFT CODE
        /// </summary>
        public string SupplierSwiftCode { get; set; }

        /// <summary>
        /// 供应商税号
        /// </summary>
        public string SupplierTax { get; set; }

        /// <summary>
        /// 来源代理ID
        /// </summary>
        public string SourceAgentId { get; set; }

        /// <summary>
        /// These quote fields are nullable, unlike the sales and purchase prices, so a row can
        /// exist before any quote is recorded. Each currency is paired with the price that follows
        /// it.
        /// </summary>
        public int? QuoteCurrency { get; set; }
        public decimal? QuotePrice { get; set; }
        public int? QuoteCurrency1 { get; set; }
        public decimal? QuotePrice1 { get; set; }
    }
}
