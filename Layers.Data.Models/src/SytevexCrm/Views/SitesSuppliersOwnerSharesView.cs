/*
 * Supplier-side owner share row built on SitesSharesViewBase; the constructor sets ShareType to 1.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    [Table("SitesSuppliersOwnerSharesView")]
    public class SitesSuppliersOwnerSharesView : SitesSharesViewBase, IUnique
    {
        public SitesSuppliersOwnerSharesView()
        {
            ShareType = 1;
        }

        /// <summary>
        /// It carries no NotMapped attribute, so a mapper that honors these attributes treats it as
        /// a column.
        /// </summary>
        public int ShareType { get; set; }
        
        public Soltetia.Underly.ShareStatus Status { get; set; }
    }
}
