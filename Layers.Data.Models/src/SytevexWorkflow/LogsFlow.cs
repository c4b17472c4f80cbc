/*
 * One flow log entry for an activity and a step log, holding free-text content, a creation date
 * and its creator. It implements IUnique<string>.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;


namespace Layers.Data.Models.SytevexWorkflow
{
    public class LogsFlow : IUnique<string>
    {
        public string ID { get; set; }
        public string ActivityID { get; set; }
        public string LogStepID { get; set; }
        public string Content { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreatorID { get; set; }
    }
}
