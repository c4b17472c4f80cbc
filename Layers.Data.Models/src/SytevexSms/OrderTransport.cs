using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Underly;
using SalesQuoteView=Layers.Data.Models.SytevexSms.Views.SalesQuote;
using TradeOrderView=Layers.Data.Models.SytevexSms.TradeOrder;
using TradeOrderItemView = Layers.Data.Models.SytevexSms.TradeOrderItem;

namespace Layers.Data.Models.SytevexSms
{    /// <summary>
    /// 运输信息
    /// </summary>
    [Table("OrderTransports")]
    public class OrderTransport
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 送货联系人
        /// </summary>
        public string Contacts { get; set; }
        /// <summary>
        /// 送货联系人电话
        /// </summary>
        public string ContactPhone { get; set; }
        /// <summary>
        /// 交付方式
        /// </summary>
        public int DeliveryMethod { get; set; }
        /// <summary>
        /// 送货类型
        /// </summary>
        public int DeliveryType { get; set; }
        /// <summary>
        /// 快递付款方
        /// </summary>
        public int? ExpressPayer { get; set; }
        /// <summary>
        /// 承运商类型
        /// </summary>
        public int? Carrier { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string Consignee { get; set; }
        /// <summary>
        /// 接人提货码
        /// </summary>
        public string PickUpCode { get; set; }
        /// <summary>
        /// 提货地点
        /// </summary>
        public string PickUpPlace { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

    
        /// <summary>
        /// 物流信息
        /// </summary>
        public OrderTransport()
        {
        }

    }
}
