/*
 * Client-side assistant share row: it inherits its mapped columns from SitesSharesViewBase and
 * adds two unmapped values.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("SitesClientsAssistantSharesView")]
    public class SitesClientsAssistantSharesView : SitesSharesViewBase, IUnique
    {
        public SitesClientsAssistantSharesView()
        {
            // 0 here, while the owner share views set 1.
            ShareType = 0;
            Status = ShareStatus.已开通;
        }

        [NotMapped]
        public int ShareType { get; set; }
   
        [NotMapped]
        public ShareStatus Status { get; set; }
    }
}
