/*
 * One signer record within an activity, keyed by a string ID. It links a step, a step log and an
 * admin, and stores the approval outcome as the ApprovalStatus enum.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexWorkflow
{
    public class LogsSigner : IUnique<string>
    {
        public string ID { get; set; }
        public string ActivityID { get; set; }
        public string StepID { get; set; }
        public string LogStepID { get; set; }
        public string AdminID { get; set; }
        public DateTime CreateDate { get; set; }
        public ApprovalStatus ApprovalStatus { get; set; }
    }
}
