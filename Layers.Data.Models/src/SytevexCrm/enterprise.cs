using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 企业
    /// </summary>
    [Table("Enterprises")]
    public class Enterprise : IUnique
    {
        /// <summary>
        /// 企业编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public AuditStatus Status { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        public string Place { get; set; }

        /// <summary>
        /// 联系区县
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 类型（字典枚举ENTERPRISE, ENTERPRISE.{0}）
        /// </summary>
        public int? Grade { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 外部系统客户ID
        /// </summary>
        public string PrilavelCode { get; set; }
    }
}
