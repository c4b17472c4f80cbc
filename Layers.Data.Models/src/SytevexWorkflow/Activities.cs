/*
 * One workflow activity keyed by a string ID. It ties a flow to main and sub references, points at
 * a step log entry, and records its creator and dates. It implements IUnique<string>.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexWorkflow
{
    public class Activities : IUnique<string>
    {
        public string ID { get; set; }
        public string FlowID { get; set; }
        public string MainID { get; set; }
        public string SubID { get; set; }
        /// <summary>
        /// LogStepID is a single reference held on the activity itself.
        /// </summary>
        public string LogStepID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public string CreatorID { get; set; }
    }
    
}
