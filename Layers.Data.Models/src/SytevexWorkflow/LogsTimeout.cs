/*
 * One timeout log entry, keyed by a string ID. It points at an activity, a step, a step log and a
 * signer log, and stores an ExecutionStatus with its creation date. It implements IUnique<string>.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexWorkflow
{
    public class LogsTimeout : IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// 流程ID
        /// </summary>
        public string ActivityID { get; set; }
        public string StepID { get; set; }
        public string LogStepID { get; set; }
        public string LogSignerID { get; set; }
        public DateTime CreateDate { get; set; }
        public ExecutionStatus Status { get; set; }
    }
}
