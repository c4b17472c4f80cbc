/*
 * Reads site addresses from ClientSitesAddressOutwardView, one row per site and address pair, with
 * contact, phones, zip, email and address text.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    /// <summary>
    /// The mapped name ends in OutwardView, not TopView, so search by this name to find the
    /// database object.
    /// </summary>
    [Table("ClientSitesAddressOutwardView")]
    public class ClientSitesAddressTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string SiteID { get; set; }
        public string AddressID { get; set; }
        public string Contact { get; set; }
        public string Tel { get; set; }
        public string PostZip { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Context { get; set; }
    }
}
