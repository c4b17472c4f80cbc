/*
 * Read model of one address entry for a site. It holds the contact, mobile, phone, postcode and
 * address text, and an IsDefault flag. It implements IUnique<string>.
 */
using System.ComponentModel.DataAnnotations;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.Underly.View
{
    public class ClientSitesAddressOutwardView: IUnique<string>
    {
        public string ID { get; set; }
        public string SiteID { get; set; }
        public string AddressID { get; set; }
        public string Contact { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string PostZip { get; set; }
        public string Context { get; set; }
        public bool IsDefault { get; set; }
    }
}
