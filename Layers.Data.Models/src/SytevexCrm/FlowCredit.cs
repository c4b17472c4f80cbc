using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 额度工作流
    /// </summary>
    [Table("FlowCredits")]
    public class FlowCredit : IUnique
    {
        /// <summary>
        /// 额度工作流编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 申请人编号
        /// </summary>
        public string MakerID { get; set; }

        /// <summary>
        /// 代理人编号
        /// </summary>
        public string TakerID { get; set; }

        /// <summary>
        /// 额度类型
        /// </summary>
        public CreditType Type { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string SiteuserID { get; set; }

        /// <summary>
        /// 摩擦为 0 正常 1 推广 2 价低 3 无诉讼或冻结资产 4 公司性质 5 注册年限
        /// </summary>
        public int? Conduct { get; set; }

        /// <summary>
        /// 品类
        /// </summary>
        public string Catalog { get; set; }

        /// <summary>
        /// 主体
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public Currency Currency { get; set; }

        /// <summary>
        /// 在外额度
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 人民币币种
        /// </summary>
        public Currency Currency1 { get; set; }

        /// <summary>
        /// 申请额度
        /// </summary>
        public decimal Price1 { get; set; }

        /// <summary>
        /// 当前汇率
        /// </summary>
        public decimal CurrentRate { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public AuditStatus Status { get; set; }
    }
}
