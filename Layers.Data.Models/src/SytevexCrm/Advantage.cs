/*
 * Links an owner ID to a SpntID with a creation date, keyed by a string ID.
 */
using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    public class Advantage : IUnique, IUnique<String>
    {
        public String ID { get; set; }
        public String OwnerID { get; set; }
        public string SpntID { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
