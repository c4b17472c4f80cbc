using Soltetia.Linq;
using Soltetia.Underly;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 企业关系：子公司和集团公司映射关系
    /// </summary>
    public class MapsEnterprise : IUnique
    {
        /// <summary>
        /// 映射关系编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 关系类型 包括母子公司直系关系和旁系关系
        /// </summary>
        public SiteBusinessRelationType Type { get; set; }

        /// <summary>
        /// 父企业的编号
        /// </summary>
        public string MainID { get; set; }

        /// <summary>
        /// 子企业编号
        /// </summary>
        public string SubID { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public AuditStatus Status { get; set; }

        /// <summary>
        /// 与母公司是否共享额度
        /// </summary>
        public bool ShareCredit { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreatorID { get; set; }
    }
}
