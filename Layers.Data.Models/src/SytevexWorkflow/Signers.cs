/*
 * Links an admin and a structure to a step through string IDs, with a creation date. It implements
 * IUnique<string>.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexWorkflow
{
    public class Signers : IUnique<string>
    {
        public string ID { get; set; }
        public string StepID { get; set; }
        public string AdminID { get; set; }
        public string StructureID { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
