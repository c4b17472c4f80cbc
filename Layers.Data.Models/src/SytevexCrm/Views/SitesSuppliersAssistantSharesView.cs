/*
 * Supplier-side assistant share row, with the same shape and constructor defaults as
 * SitesClientsAssistantSharesView.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("SitesSuppliersAssistantSharesView")]
    public class SitesSuppliersAssistantSharesView : SitesSharesViewBase, IUnique
    {
        public SitesSuppliersAssistantSharesView()
        {
            ShareType = 0;
            // Status is unmapped, so every new instance starts as 已开通 and loading does not change
            // it.
            Status = ShareStatus.已开通;
        }
 
        [NotMapped]
        public int ShareType { get; set; }
      
        [NotMapped]
        public ShareStatus Status { get; set; }
    }
}
