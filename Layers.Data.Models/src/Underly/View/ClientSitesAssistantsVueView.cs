/*
 * Inherits every column of ClientSitesOwnerVueView and adds AssistantID. Its own Table attribute
 * points at a separate view.
 */
using Soltetia;
using Soltetia.Linq;
using Layers.Data.Models.VAERP;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.Underly.View
{
    [Table("ClientSitesAssistantsVueView")]
    public class ClientSitesAssistantsVueView : ClientSitesOwnerVueView
    {
        public string AssistantID { get; set; }
    }
}
