using Soltetia.Underly;
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 资质要求
    /// </summary>
    [Table("Requirements")]
    public class Requirement : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string EnterpriseID { get; set; }

        /// <summary>
        /// 特殊类型
        /// </summary>
        public SpecialType SpecialType { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public DataStatus Status { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 录入人编号
        /// </summary>
        public string CreatorID { get; set; }
    }
}
