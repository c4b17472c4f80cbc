using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Underly;
using Layers.Data.Models.SytevexRfq;
using ProductView = Layers.Data.Models.SytevexSms.Product;
using Soltetia.Underly.Enums;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 询价视图
    /// </summary>
    [Table("InquirysView")]
    public class InquirysView
    {
        /// <summary>
        /// 询价单ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 询价单明细ID
        /// </summary>
        public string BomID { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// 物料种类
        /// </summary>
        public string Category { get; set; }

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
        public string Package { get; set; }

        /// <summary>
        /// 包装
        /// </summary>
        public string Packing { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal? UnitPrice { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// 询价性质
        /// </summary>
        public int Nature { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public int InvoiceType { get; set; }

        /// <summary>
        /// 选型工程师ID
        /// </summary>
        public string SalerID { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建日期的年份
        /// </summary>
        public int CreateDateYear { get; set; }

        /// <summary>
        /// 创建日期的月份
        /// </summary>
        public int CreateDateMonth { get; set; }
    }
}
