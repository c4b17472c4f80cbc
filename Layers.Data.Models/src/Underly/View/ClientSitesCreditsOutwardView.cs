/*
 * Maps the ClientSitesCreditsOutwardView view. Each row has site, maker and taker IDs, a currency
 * string and a nullable Total, and there is no ID column.
 */
using Soltetia;
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.Underly.View
{
    [Table("ClientSitesCreditsOutwardView")]
    public class ClientSitesCreditsOutwardView
    {
        public string SiteID { get; set; }
        public string MakerID { get; set; }
        public string TakerID { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Total is nullable, so a row with no amount reads as null, not zero.
        /// </summary>
        public decimal? Total { get; set; }
    }
}
