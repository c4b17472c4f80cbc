/*
 * Describes a carrier by code, integer type and whether it works internationally, with creation
 * and modification times and a free-text summary.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    public class Carrier : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public String Code { get; set; }
        public int Type { get; set; }
        public bool IsInternational { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public string Summary { get; set; }
    }
}
