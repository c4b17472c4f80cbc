/*
 * Timeout settings for a step: title, content text, a Priority enum value and a TimeSpan length,
 * with create and modify dates. It implements IUnique<string>.
 */
using Soltetia;
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexWorkflow
{
    public class StepTimeouts : IUnique<string>
    {
        public string ID { get; set; }
        public string StepID { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public Priority Priority { get; set; }
        /// <summary>
        /// Timeout is stored as a TimeSpan duration, not as a deadline date.
        /// </summary>
        public TimeSpan Timeout { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
    }
}
