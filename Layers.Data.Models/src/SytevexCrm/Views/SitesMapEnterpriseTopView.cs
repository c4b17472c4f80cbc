/*
 * Read model for a main-site to sub-site business relation. It is bound to the same view name as
 * SitesAllMapEnterpriseTopView and declares the same properties, so either class can read those
 * rows. A column change in that view therefore has to be made in both classes.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Utils;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    /// <summary>
    /// The attribute names the view explicitly, and that name differs from the class name.
    /// </summary>
    [Table("SitesAllMapEnterpriseTopView")]
    public class SitesMapEnterpriseTopView : IUnique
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
        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreatorID { get; set; }
        /// <summary>
        /// Typed with ApplyTaskType, a different enum from the SiteBusinessRelationType in Type.
        /// </summary>
        public ApplyTaskType MainType { get; set; }
    }
}
