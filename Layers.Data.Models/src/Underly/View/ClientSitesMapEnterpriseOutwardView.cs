/*
 * Pairs a main client site with a sub client site. It holds the same four values for each side:
 * site ID, client ID, name, VIPLevel and an optional ClientGrade. The class maps to the
 * ClientSitesMapEnterpriseOutwardView view and implements IUnique<string>.
 */
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;
using Layers.Data.Models.VAERP;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.Underly.View
{
    [Table("ClientSitesMapEnterpriseOutwardView")]
    public class ClientSitesMapEnterpriseOutwardView : IUnique<string>
    {
        public string ID { get; set; }
        public string MainSiteID { get; set; }
        public string MainID { get; set; }
        public string MainClientName { get; set; }
        public VIPLevel MainClientVip { get; set; }
        /// <summary>
        /// Grade is nullable while the VIP level is not, so an ungraded client shows null here but
        /// still has a VIPLevel.
        /// </summary>
        public ClientGrade? MainClientGrade { get; set; }
        public string SubSiteID { get; set; }
        public string SubID { get; set; }
        public string SubClientName { get; set; }
        public VIPLevel SubClientVip { get; set; }
        public ClientGrade? SubClientGrade { get; set; }
    }
}
