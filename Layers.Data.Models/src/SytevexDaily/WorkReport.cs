/*
 * Stores a staff work report in WorkReports. It holds the author, report type and the period
 * covered, free-text sections for experience, content, unsolved issues and suggestions, and status
 * fields.
 */
using Soltetia.Linq;
using Soltetia.Underly.Enums.Daily;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("WorkReports")]
    public class WorkReport : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string AdminID { get; set; }
        public WorkReportType Type { get; set; }
        /// <summary>
        /// 表示周或月的索引号，值为周起始日或月的天数
        /// </summary>
        public int DateIndex { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }
        public string Experience { get; set; }
        public string Content { get; set; }
        public string Unsolved { get; set; }
        public string Suggest { get; set; }
        /// <summary>
        /// CreateDate and ModifyDate are both nullable here, unlike in WorkReportRecord and
        /// WorkTask, so a report can be stored without either.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public string CreatorID { get; set; }
        public DateTime? ModifyDate { get; set; }
        public DataStatus Status { get; set; }
        public string Summary { get; set; }
    }

}
