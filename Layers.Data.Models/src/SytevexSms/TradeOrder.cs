using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms
{
    /// <summary>
    /// 交易订单。异常信息：换货(异常)..
    /// </summary>
    [Table("TradeOrders")]
    public class TradeOrder: IUnique<string>
    {
        #region Properties
        /// <summary>
        /// 唯一编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string SiteID { get; set; }
        /// <summary>
        /// 活动ID
        /// </summary>
        public string ActivityID { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string ConsigneeID { get; set; } 
        /// <summary>
        /// 付款人ID
        /// </summary>
        public string PayerID { get; set; }
        /// <summary>
        /// 结算条件
        /// </summary>
        public int SettlementCondition { get; set; }
        /// <summary>
        /// 账期类型
        /// </summary>
        public int PaymentType { get; set; }

        /// <summary>
        /// 交通编号
        /// </summary>
        public string TransportID { get; set; }
        /// <summary>
        /// 币种(废弃)
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 黑盒子报价总金额
        /// </summary>
        public string TotalPriceID { get; set; }
        /// <summary>
        /// Cost汇总编号
        /// </summary>
        public string CostPID { get; set; }
        /// <summary>
        /// 毛利润，如:13/2%
        /// </summary>
        public string GrossProfit { get; set; }
        /// <summary>
        /// 发票类型
        /// </summary>
        public int InvoiceType { get; set; }
        /// <summary>
        /// 是否垫款
        /// </summary>
        public bool? IsAdvance { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public int TradeOrderStatus { get; set; }
        /// <summary>
        /// 审批状态
        /// </summary>
        public int TradeOrderApprovalStatus { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// 合同ID
        /// </summary>
        public string ContractID { get; set; }
        /// <summary>
        /// 创建员工ID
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
        /// 收货人绑定名称
        /// </summary>
        public string ConsigneeName { get; set; }
        /// <summary>
        /// 付款人绑定名称
        /// </summary>
        public string PayerName { get; set; }
        /// <summary>
        /// 执行单位
        /// </summary>
        public string CompanyID { get; set; }
        /// <summary>
        /// 系统检查
        /// </summary>
        public bool? IsSysCheck { get; set; }
        /// <summary>
        /// 开票方式
        /// </summary>
        public int InvoiceMethod { get; set; }
        /// <summary>
        /// 是否合同订单
        /// </summary>
        public bool? IsDirect { get; set; }
        /// <summary>
        /// 审批意见
        /// </summary>
        public string ApprovalNotes { get; set; }
        #endregion


        /// <summary>
        /// 交易订单
        /// </summary>
        public TradeOrder()
        {
        }
    }
}
