/*
 * Reads site-to-part-number links from SitesPartNumbersOutwardView, each with a limit type, in the
 * same shape as the site-to-brand view.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("SitesPartNumbersOutwardView")]
    public class SitesPartNumbersView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string SiteID { get; set; }
        public string PartNumberID { get; set; }
        public LimitType LimitType { get; set; }
    }
}
