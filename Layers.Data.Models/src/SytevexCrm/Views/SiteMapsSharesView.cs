/*
 * Maps SiteMapsSharesView rows that link a main site ID to a sub-site ID; this class does not
 * implement IUnique.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("SiteMapsSharesView")]
    public class SiteMapsSharesView
    {
        public string ID { get; set; }

        public string MainSiteID { get; set; }

        public string SubSiteID { get; set; }
    }
}
