/*
 * Maps rows of AdminSitesOutwardFuncView, each giving a site ID with its other ID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("AdminSitesOutwardFuncView")]
    public class AdminSitesOutwardFunc
    {
        public string SiteID { get; set; }
        public string OtherID { get; set; }
    }
}
