using System;
using System.ComponentModel.DataAnnotations.Schema;
using EnumInquiryNature = Soltetia.Underly.Enums.Rqf.InquiryNature;
using Soltetia.Underly.Enums.Rqf;
using Soltetia.Underly.Enums;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 销售报价视图
    /// </summary>    
    [Table("SalesQuoteView")]
    public class SalesQuote
    {
        #region Properties

        /// <summary>
        /// 销售报价ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 询价单ID
        /// </summary>
        public string InquiryID { get; set; }
        /// <summary>
        /// 报单工程师ID
        /// </summary>
        public string InputID { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        public string PartNumber { get; set; }
        
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }


        /// <summary>
        /// 封装
        /// </summary>
        public string PackageCase { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        public string DateCode { get; set; }


        /// <summary>
        /// 最小起订量
        /// </summary>
        public int? Moq { get; set; }
        /// <summary>
        /// 最小包装数量
        /// </summary>
        public int? Mpq { get; set; }

        /// <summary>
        /// 系列
        /// </summary>
        public string Series { get; set; }

        /// <summary>
        /// 物料属性
        /// </summary>
        public string Properties { get; set; }

        /// <summary>
        /// 标准代码
        /// </summary>
        public string StandardID { get; set; }

        /// <summary>
        /// 充价 性质
        /// </summary>
        public int Nature { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// 商务币种
        /// </summary>
        public string SalesCurrency { get; set; }
        /// <summary>
        /// 商务未税价格
        /// </summary>
        public decimal SalesPrice { get; set; }

        /// <summary>
        /// 商务原币种
        /// </summary>
        public string SalesCurrency1 { get; set; }
        /// <summary>
        /// 商务原汇率
        /// </summary>
        public decimal SalesERate1 { get; set; }
        /// <summary>
        /// 商务原含税价格
        /// </summary>
        public decimal SalesTaxedPrice { get; set; }
        /// <summary>
        /// 商务原增值税
        /// </summary>
        public decimal SalesVATRate { get; set; }

        /// <summary>
        /// 采购币种
        /// </summary>
        public string PurCurrency { get; set; }
        /// <summary>
        /// 采购未税价格
        /// </summary>
        public decimal PurPrice { get; set; }

        /// <summary>
        /// 采购原币种
        /// </summary>
        public string PurCurrency1 { get; set; }
        /// <summary>
        /// 采购原含税价格
        /// </summary>
        public decimal PurTaxedPrice { get; set; }
        /// <summary>
        /// 采购时的汇率
        /// </summary>
        public decimal PurERate1 { get; set; }
        /// <summary>
        /// 采购原增值税
        /// </summary>
        public decimal PurVATRate { get; set; }

        /// <summary>
        /// 建议币种
        /// </summary>
        public string SuggestCurrency { get; set; }
        /// <summary>
        /// 建议未税价
        /// </summary>
        public decimal? SuggestPrice { get; set; }

        /// <summary>
        /// 建议原币种
        /// </summary>
        public string SuggestCurrency1 { get; set; }
        /// <summary>
        /// 建议原含税价
        /// </summary>
        public decimal? SuggestTaxedPrice { get; set; }
        public decimal? SuggestERate1 { get; set; }
        /// <summary>
        /// 建议原增值税
        /// </summary>
        public decimal? SuggestVATRate { get; set; }

        /// <summary>
        /// 报价有效期
        /// </summary>
        public DateTime? QuoteValidity { get; set; }


        /// <summary>
        /// 渠道
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// 附加费
        /// </summary>
        public decimal? Surcharge { get; set; }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string SupplierID { get; set; }
        /// <summary>
        /// 是否代理商报价
        /// </summary>
        public bool IsAgent { get; set; }

        /// <summary>
        /// 采购工程师ID
        /// </summary>
        public string PurchaserID { get; set; }

        /// <summary>
        /// 销售工程师ID
        /// </summary>
        public string SalesID { get; set; }

        /// <summary>
        /// 正常货期
        /// </summary>
        public int DeliveryDate { get; set; }
        /// <summary>
        /// 客户交期
        /// </summary>
        public DateTime CustomerDeliveryDate { get; set; }
        /// <summary>
        /// 是否封装库存
        /// </summary>
        public int IsStorage { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// 包装
        /// </summary>
        public string Packing { get; set; }
        /// <summary>
        /// 开票类型
        /// </summary>
        public int InvoiceType { get; set; }

        #endregion

        /// <summary>
        /// 销售报价视图
        /// </summary>
        public SalesQuote()
        {
        }
    }
}
