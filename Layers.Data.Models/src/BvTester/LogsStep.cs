/*
 * Records one step entry, pairing step and activity keys with a creator, a creation time, result
 * text, a current flag and a status.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.BvTester
{
    public class LogsStep : IUnique
    {
        public string ID { get; set; }
        public string StepID { get; set; }
        public string ActivityID { get; set; }
        public DateTime CreatDate { get; set; }
        public string CreatorID { get; set; }
        public string Result { get; set; }
        public bool IsCurrent { get; set; }
        /// <summary>
        /// Status is a plain int with no enum bound to it here, so any value is accepted.
        /// </summary>
        public int Status { get; set; }
    }
}
