/*
 * Reads SiteMapsSharesView rows, each linking a main site ID to a sub site ID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("SiteMapsSharesView")]
    public class SiteMapsSharesView
    {
        public string ID { get; set; }
        public string MainSiteID { get; set; }
        public string SubSiteID { get; set; }
    }
}
