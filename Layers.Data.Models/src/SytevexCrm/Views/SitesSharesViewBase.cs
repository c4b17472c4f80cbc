/*
 * Holds the ID, leader site, site, admin and company columns that the client and supplier share
 * views inherit.
 */
namespace Layers.Data.Models.SytevexCrm.Views
{
    public class SitesSharesViewBase
    {
        public string ID { get; set; }

        public string LeaderSiteID { get; set; }

        public string SiteID { get; set; }

        public string AdminID { get; set; }

        public string CompanyID { get; set; }
    }
}
