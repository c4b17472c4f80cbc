using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Underly;
using Soltetia.Underly.Enums;

namespace Layers.Data.Models.SytevexDaily
{
    /// <summary>
    /// Type is a raw int, 1 or 2 per its comment, not an enum, so other values are not rejected
    /// here. ProduceQuantity and ExpectQuantity are nullable, while UnitProduceQuantity is not.
    /// </summary>
    [Table("ProjectProducts")]
    /// <summary>
    /// 项目终端料号
    /// </summary>
    public class ProjectProduct :IUnique<string>
    {
        public String ID { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        public String ProjectID { get; set; }
        /// <summary>
        /// 料号
        /// </summary>
        public String SpnID { get; set; }
        /// <summary>
        /// 产品类型1专用料号，2标准料号
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 单台用量
        /// </summary>
        public int UnitProduceQuantity { get; set; }
        /// <summary>
        /// 生产数量
        /// </summary>
        public int? ProduceQuantity { get; set; }
        /// <summary>
        /// 当前年度预估数量
        /// </summary>
        public int? ExpectQuantity { get; set; }
        /// <summary>
        /// 设计状态
        /// </summary>
        public DesignStatus DesignStatus { get; set; }
        /// <summary>
        /// Enum stored as an integer. When left unset it is stored as 0.
        /// </summary>
        public Currency Currency { get; set; }
        /// <summary>
        /// 预估单价
        /// </summary>
        public decimal ExpectUnitPrice { get; set; }
        /// <summary>
        /// 固定成本
        /// </summary>
        public decimal ExpectAmounts { get; set; }
        /// <summary>
        /// PM and FAE are plain strings, with no link declared here.
        /// </summary>
        public String PM { get; set; }
        public String FAE { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public String CreatorID { get; set; }
        /// <summary>
        /// Non-nullable, unlike the optional quantities above, so it must be set on insert.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        public AuditStatus Status { get; set; }
        public String Summary { get; set; }

    }
}
