/*
 * Reads site mappings from ClientSitesMapEnterpriseOutwardView. Each row links a main site and
 * client to a sub site and client, and carries both client names.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("ClientSitesMapEnterpriseOutwardView")]
    public class ClientSitesMapEnterpriseView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string MainSiteID { get; set; }
        public string MainID { get; set; }
        public string MainClientName { get; set; }
        public string SubSiteID { get; set; }
        public string SubID { get; set; }
        public string SubClientName { get; set; }
    }
}
