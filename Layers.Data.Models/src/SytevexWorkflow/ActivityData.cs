/*
 * Stores a JSON payload as a plain string against an ActivityID, with create and modify dates.
 * This class does no parsing or checking of the text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexWorkflow
{
    public class ActivityData : IUnique<string>
    {
        public string ID { get; set; }
        public string ActivityID { get; set; }
        public string Json { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
    }
}
