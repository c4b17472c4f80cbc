using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 额度申请
    /// </summary>
    [Table("Credits")]
    public class Credit : IUnique
    {
        /// <summary>
        /// 申请额度编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string SiteuserID { get; set; }

        /// <summary>
        /// 申请人编号
        /// </summary>
        public string MakerID { get; set; }

        /// <summary>
        /// 传递人编号
        /// </summary>
        public string TakerID { get; set; }

        /// <summary>
        /// 额度类型
        /// </summary>
        public CreditType Type { get; set; }

        /// <summary>
        /// 清算类型
        /// </summary>
        public ClearType ClearType { get; set; }

        /// <summary>
        /// 月份
        /// </summary>
        public int Months { get; set; }

        /// <summary>
        /// 天数
        /// </summary>
        public int Days { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        public bool IsAvailable { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public AuditStatus Status { get; set; }

        /// <summary>
        /// 客户清算类型 对应枚举ClientClearType 也用于搭建平台的
        /// </summary>
        public ClientClearType? ClientClearType { get; set; }

        /// <summary>
        /// 客户账期天数
        /// </summary>
        public string ClientDays { get; set; }

        /// <summary>
        /// 客户结算日日期
        /// </summary>
        public ClientDate? ClientSettlementMonthDate { get; set; }

        /// <summary>
        /// 客户结算日日期
        /// </summary>
        public string ClientSettlementDayDate { get; set; }

        /// <summary>
        /// 客户清算日日期
        /// </summary>
        public ClientDate? ClientBalanceMonthDate { get; set; }

        /// <summary>
        /// 客户清算日日期 
        /// </summary>
        public string ClientBalanceDayDate { get; set; }
    }
}
