using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Utils.Strings;
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Rqf;

namespace Layers.Data.Models.SytevexRfq
{
    /// <summary>
    /// 自动匹配
    /// </summary>
    [Table("AutoMatches")]
    public class AutoMatch : IUnique<string>
    {
        public AutoMatch()
        {
            this.CreateDate = DateTime.Now;
            this.InvoiceMethod = 1;
        }

        #region Properties

        private string id;
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get
            {
                string prefix = this.Source.ToString() + "-";
                string key = !string.IsNullOrWhiteSpace(this.id) ? this.id : ((this.PartNumber ?? "") + (this.Brand ?? "") + prefix + (this.Package ?? "") + (this.DateCode ?? "")).MD5("X");
                return (key.StartsWith(prefix) ? "" : prefix) + key;
            }
            set { this.id = value; }
        }

        /// <summary>
        /// 询报价单类型
        /// </summary>
        public QuoteSource Source { get; set; }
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
        /// 采购数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// 封装
        /// </summary>
        public string Package { get; set; }

        /// <summary>
        /// 包装
        /// </summary>
        public string Packing { get; set; }

        /// <summary>
        /// 最小起订量
        /// </summary>
        public int? MOQ { get; set; }

        /// <summary>
        /// 最小包装数量
        /// </summary>
        public int? MPQ { get; set; }

        /// <summary>
        /// DateCode，就是供应商的批次
        /// </summary>
        public string DateCode { get; set; }

        /// <summary>
        /// 采购币种
        /// </summary>
        public Currency Currency { get; set; }

        /// <summary>
        /// 客户要求发票类型
        /// </summary>
        public InvoiceType InvoiceType { get; set; }

        /// <summary>
        /// 增值税清单类型
        /// </summary>
        public int InvoiceMethod { get; set; }

        /// <summary>
        /// 未税采购价
        /// </summary>
        public decimal? InPrice { get; set; }

        /// <summary>
        /// 附加费（上调）
        /// </summary>
        public decimal? Surcharge { get; set; }

        /// <summary>
        /// 从供应商按上调价格提取的未税销售价
        /// 如果是订单，从供应商按上调价格提取的未税销售价
        /// </summary>
        public decimal? SalePrice { get; set; }

        /// <summary>
        /// 货期（天）
        /// </summary>
        public int DeliveryDay { get; set; }

        /// <summary>
        /// 有效期（默认90天，可调整）
        /// </summary>
        public DateTime? TermDate { get; set; }

        /// <summary>
        /// 供应商等级
        /// 如果是订单，表示供应商等级
        /// </summary>
        public string SupplierGrade { get; set; }

        /// <summary>
        /// 供应商id,设置成1对应客户名称：品牌数据库
        /// </summary>
        public string SupplierID { get; set; }

        /// <summary>
        /// 1对应的品牌数据id
        /// 1：2以上对应的品牌数据id
        /// </summary>
        public string SupplierEnterpriseID { get; set; }

        /// <summary>
        /// 渠道
        /// 如果是订单，表示对应的销售员工ID
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// 员工ID
        /// 如果是订单，表示选型专员ID
        /// </summary>
        public string AdminID { get; set; }

        /// <summary>
        /// 员工名称
        /// 如果是订单，表示选型专员的名称
        /// </summary>
        public string AdminName { get; set; }

        /// <summary>
        /// 客户要求特别事项
        /// 如果是订单，表示特别事项
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 匹配时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 供单上的日期
        /// 如果是订单，表示报价时间
        /// </summary>
        public DateTime QuoteCreateDate { get; set; }

        /// <summary>
        /// 如果是订单：表示发货日期
        /// 如果是库存：表示入库日期
        /// </summary>
        public DateTime? StorageDate { get; set; }

        /// <summary>
        /// 如果是订单：表示对应的供应商
        /// 如果是库存：表示仓库
        /// </summary>
        public string Warehouse { get; set; }

        /// <summary>
        /// 如果是订单：表示订单编号
        /// 如果是寄卖库存：表示对应的订单编号
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// 如果是订单：表示订单处理的状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 是否为设计大客户
        /// </summary>
        public bool IsPM { get; set; }
        #endregion


    }
}
