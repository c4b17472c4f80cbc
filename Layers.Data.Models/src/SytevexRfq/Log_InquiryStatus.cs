using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using ClientView = Layers.Data.Models.SytevexSms.Views.SitesTop;
using Soltetia.Linq;
using Soltetia.Underly.Enums.Rqf;
using Soltetia.Underly.Enums;

namespace Layers.Data.Models.SytevexRfq
{
    /// <summary>
    /// 客户需求状态日志
    /// 描述：记录客户需求的每次状态变化数据
    /// </summary>
    [Table("Logs_InquiryStatus")]
    public class Log_InquiryStatus : IUnique<string>
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 操作操作名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 询价单明细ID
        /// </summary>
        public string MainID { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string AdminID { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public InquiryStatus Status { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
        /// <summary>
        /// A row is written for every status change, so one MainID can have many rows. This flag is
        /// meant to mark the row holding the current status, with earlier rows kept as history.
        /// </summary>
        public bool IsLatest { get;  set; }
    }
}
