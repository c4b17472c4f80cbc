/*
 * Inherits every column of SupplierSitesOwnerVueView and adds AssistantID, mapped to its own view
 * by the Table attribute.
 */
using Soltetia;
using Soltetia.Linq;
using Layers.Data.Models.VAERP;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.Underly.View
{
    [Table("SupplierSitesAssistantsVueView")]
    public class SupplierSitesAssistantsVueView : SupplierSitesOwnerVueView
    {
        public string AssistantID { get; set; }
    }
}
