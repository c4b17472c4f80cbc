/*
 * Client-side owner share row built on SitesSharesViewBase; the constructor fixes the unmapped
 * ShareType at 1.
 */
using Soltetia.Linq;
using Soltetia.Utils;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("SitesClientsOwnerSharesView")]
    public class SitesClientsOwnerSharesView : SitesSharesViewBase, IUnique
    {
        public SitesClientsOwnerSharesView()
        {
            ShareType = 1;
        }
        [NotMapped]
        public int ShareType { get; set; }

        /// <summary>
        /// Unlike the assistant share views, Status has no NotMapped attribute, so it is read from
        /// the view.
        /// </summary>
        public Soltetia.Underly.ShareStatus Status { get; set; }
    }
}
