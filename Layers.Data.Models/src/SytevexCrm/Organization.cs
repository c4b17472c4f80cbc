using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 组织机构
    /// </summary>
    public class Organization : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 录入人
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 介绍
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 状态 对应枚举DataStatus
        /// </summary>
        public int Status { get; set; }
    }
}
