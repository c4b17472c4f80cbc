using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Daily;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    /// <summary>
    /// TraceComment, TraceRead and TraceStaff rows point to this record through TraceRecordID.
    /// Nothing here declares a cascade, so deleting a record leaves them in place.
    /// </summary>
    [Table("TraceRecords")]
    public class TraceRecord : IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// 终端用户
        /// </summary>
        public string ClientID { get; set; }
        
        /// <summary>
        /// 分享终端
        /// </summary>
        public String SiteID { get; set; }
        /// <summary>
        /// 跟进类型
        /// </summary>
        public TraceRecordType Type { get; set; }
        /// <summary>
        /// 跟进日期
        /// </summary>
        public DateTime TraceDate { get; set; }
        /// <summary>
        /// 计划日期
        /// </summary>
        public DateTime? NextDate { get; set; }
        /// <summary>
        /// 供应商/代理商
        /// </summary>
        public string SupplierID { get; set; }
        /// <summary>
        /// 供应商人员
        /// </summary>
        public string SupplierStaffs { get; set; }
        /// <summary>
        /// 跟进内容
        /// </summary>
        public string Context { get; set; }
        /// <summary>
        /// 下次计划
        /// </summary>
        public string NextPlan { get; set; }
        /// <summary>
        /// 终端用户联系人
        /// </summary>
        public string ClientContactID { get; set; }
        /// <summary>
        /// 跟进人员
        /// </summary>
        public string TraceAdminID { get; set; }

        /// <summary>
        /// TraceDate is required while NextDate is optional. SupplierStaffs is a single string even
        /// though its name is plural.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public string CreatorID { get; set; }
        public DateTime? ModifyDate { get; set; }

        public AuditStatus Status { get; set; }
        public String Summary { get; set; }
        /// <summary>
        /// 项目id
        /// </summary>
        public string ProjectID { get; set; }
    }
}
