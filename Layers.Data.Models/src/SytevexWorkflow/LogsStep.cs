/*
 * One step log entry for an activity. It keeps separate execution and approval values, typed as
 * the ExecutionStatus and ApprovalStatus enums, with a creation date and its creator.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexWorkflow
{
    public class LogsStep : IUnique<string>
    {
        public string ID { get; set; }
        public string StepID { get; set; }
        public string ActivityID { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreatorID { get; set; }
        public ExecutionStatus Status { get; set; }
        public ApprovalStatus ApprovalStatus { get; set; }
    }
}
