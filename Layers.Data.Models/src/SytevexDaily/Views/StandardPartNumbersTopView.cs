/*
 * Reads standard part numbers from StandardPartNumbersTopView, each with its brand's ID and name.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("StandardPartNumbersTopView")]
    public class StandardPartNumbersTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string PartNumber { get; set; }
        public string BrandID { get; set; }
        public string BrandName { get; set; }
    }
}
