/*
 * Maps SupplierSitesOwnerView rows that link a site ID to an admin ID; unlike the top views, it
 * does not implement IUnique.
 */
using Soltetia.Linq;
using Soltetia.Utils;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views
{
    /// <summary>
    /// 供应商站点拥有者权限视图
    /// </summary>
    [Table("SupplierSitesOwnerView")]
    public class SupplierSitesOwnerView
    {
        public string ID { get; set; }

        public string SiteID { get; set; }

        public string AdminID { get; set; }
    }
}
