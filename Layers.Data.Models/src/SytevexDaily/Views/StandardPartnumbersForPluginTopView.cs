/*
 * Reads standard part numbers from StandardPartnumbersForPluginTopView with the brand as a name,
 * not an ID, plus MPQ, package and packing.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("StandardPartnumbersForPluginTopView")]
    public class StandardPartnumbersForPluginTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string PartNumber { get; set; }
        public string Brand { get; set; }
        public int MPQ { get; set; }
        public string Package { get; set; }
        public string Packing { get; set; }
    }
}
