using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    /// <summary>
    /// EndSiteID, AssignSiteID, ContactID and SaleID are plain string ids with no navigation.
    /// ModifyDate is non-nullable, so inserts must set it or it keeps default(DateTime).
    /// </summary>
    [Table("Projects")]
    /// <summary>
    /// 项目表
    /// </summary>
    public class Project :IUnique<string>
    {
        public String ID { get; set; }
        /// <summary>
        /// 终端SiteID
        /// </summary>
        public String EndSiteID { get; set; }
        /// <summary>
        /// 分享客户ID
        /// </summary>
        public String AssignSiteID { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// 立项日期
        /// </summary>
        public DateTime EstablishDate { get; set; }
        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime? RDDate { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductDate { get; set; }
        /// <summary>
        /// 客户联系人
        /// </summary>
        public String ContactID { get; set; }
        /// <summary>
        /// 销售
        /// </summary>
        public String SaleID { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public String CreatorID { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// AuditStatus is stored as an integer by default. Currency below is also an enum, and when
        /// left unset it is stored as 0.
        /// </summary>
        public AuditStatus Status { get; set; }
        public String Summary { get; set; }
        /// <summary>
        /// 币制
        /// </summary>
        public Currency Currency { get; set; }

    }
}
