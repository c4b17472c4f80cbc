/*
 * Describes a flow step: its flow key, a type, a name, start and end keys, creation and modify
 * times, a predicate string, a URL and a summary.
 */
using System;
using Soltetia.Underly;
using Soltetia.Linq;
using Soltetia.Utils;

namespace Layers.Data.Models.BvTester
{
    public class Steps : IUnique
    {
        public string ID { get; set; }
        public string FlowID { get; set; }
        /// <summary>
        /// Type is a raw int, and nothing here limits it to particular values.
        /// </summary>
        public int Type { get; set; }
        public string Name { get; set; }
        public string StartID { get; set; }
        public string EndID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public string Predicate { get; set; }
        public string Url { get; set; }
        public string Summary { get; set; }
    }
}
