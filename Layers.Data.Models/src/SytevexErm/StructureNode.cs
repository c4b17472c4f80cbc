/*
 * Row type for "StructureNodes": a typed, named and coded node belonging to one structure through
 * StructureID.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    [Table("StructureNodes")]
    public class StructureNode : IUnique<string>
    {
        public string ID { get; set; }
        public string StructureID { get; set; }
        public StrucNodeType Type { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
