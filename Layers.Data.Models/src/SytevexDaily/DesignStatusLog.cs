using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    /// <summary>
    /// ModifyDate is non-nullable, so each log row needs a value even if it was never changed.
    /// </summary>
    [Table("DesignStatusLog")]
    /// <summary>
    /// 项目产品阶段变更统计
    /// </summary>
    public class DesignStatusLog :IUnique<string>
    {
        public string ID { get; set; }

        /// <summary>
        /// Plain string id, with no foreign key declared here.
        /// </summary>
        public string ProductID { get; set; }

        /// <summary>
        /// 设计状态
        /// </summary>
        public DesignStatus DesignStatus { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public ApplyStatus Status { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        
        /// <summary>
        /// 变更时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Summary { get; set; }
    }

}
