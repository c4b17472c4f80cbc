/*
 * Maps rows of AdminBrandSitesOutwardFuncView, each pairing a brand ID with a site ID and an other
 * ID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("AdminBrandSitesOutwardFuncView")]
    public class AdminBrandSitesOutwardFunc
    {
        public string BrandID { get; set; }
        public string SiteID { get; set; }
        public string OtherID { get; set; }
    }
}
