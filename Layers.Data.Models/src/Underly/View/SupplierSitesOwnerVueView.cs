/*
 * Maps the SupplierSitesOwnerVueView view. Each row links an owner, company and supplier with the
 * supplier's name, district, region, optional grade and optional type.
 * SupplierSitesAssistantsVueView inherits these columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.Underly.View
{
    [Table("SupplierSitesOwnerVueView")]
    public class SupplierSitesOwnerVueView:IUnique<string>
    {
        public string ID { get; set; }
        public string OwnerID { get; set; }
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
        public string SupplierID { get; set; }
        public string SupplierName { get; set; }
        public string SupplierDistrict { get; set; }
        public string RegionID { get; set; }
        /// <summary>
        /// Grade and SupplierType are nullable enums, so either can be absent on a row.
        /// </summary>
        public SupplierGrade? Grade { get; set; }
        public SupplierType? SupplierType { get; set; }
    }
}
