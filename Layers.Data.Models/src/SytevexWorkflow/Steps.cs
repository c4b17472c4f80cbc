/*
 * One step of a flow, keyed by a string ID. It holds an integer VisioID, a name, a StepType, start
 * and end IDs, display text, a URL and a predicate string, plus dates. It implements
 * IUnique<string>.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexWorkflow
{
    public class Steps : IUnique<string>
    {
        public string ID { get; set; }
        public string FlowID { get; set; }
        public int VisioID { get; set; }
        public string Name { get; set; }
        public StepType Type { get; set; }
        public string StartID { get; set; }
        public string EndID { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Predicate is plain text; this class does not parse or evaluate it.
        /// </summary>
        public string Predicate { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }

    }
}
