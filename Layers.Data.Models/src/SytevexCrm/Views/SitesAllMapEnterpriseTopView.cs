/*
 * Read model for SitesAllMapEnterpriseTopView, a business relation that pairs a main site with a
 * sub-site. It carries the relation type, the IDs on each side, audit status, the ShareCredit flag
 * and the creator. SitesMapEnterpriseTopView binds the same view name with the same properties.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("SitesAllMapEnterpriseTopView")]
    public class SitesAllMapEnterpriseTopView : IUnique
    {
        public string ID { get; set; }

        /// <summary>
        /// 商业关系主表
        /// </summary>
        public string MainSiteID { get; set; }
        /// <summary>
        /// 商业关系从表
        /// </summary>
        public string SubSiteID { get; set; }
        /// <summary>
        /// 商业关系类型
        /// </summary>
        public SiteBusinessRelationType Type { get; set; }
        /// <summary>
        /// 主表标识
        /// </summary>
        public string MainID { get; set; }

        /// <summary>
        /// 从表标识
        /// </summary>
        public string SubID { get; set; }

        public AuditStatus Status { get; set; }
        /// <summary>
        /// 授权认定收款
        /// </summary>
        public bool ShareCredit { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreatorID { get; set; }
        /// <summary>
        /// Typed with ApplyTaskType, a different enum from the SiteBusinessRelationType used by
        /// Type.
        /// </summary>
        public ApplyTaskType MainType { get; set; }
    }
}
