/*
 * Links one work report to one receiver in WorkReportRecords, with the receiver's result status, a
 * summary and timestamps.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("WorkReportRecords")]
    public class WorkReportRecord : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// Holds a WorkReport's ID as a plain string. No navigation property links the two.
        /// </summary>
        public string ReportID { get; set; }
        public string ReceiverID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public ResultStatus Status { get; set; }
        public string Summary { get; set; }
    }
}
