/*
 * Reads site-to-brand links from SitesBrandsOutwardView, each with a limit type. The mapped name
 * differs from the class name.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("SitesBrandsOutwardView")]
    public class SitesBrandsView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string SiteID { get; set; }
        public string BrandID { get; set; }
        public LimitType LimitType { get; set; }
    }
}
