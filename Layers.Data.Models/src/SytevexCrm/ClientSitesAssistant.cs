/*
 * Adds one assistant ID to the shared client-site columns and maps the result to the
 * ClientSitesAssistants table.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    [Table("ClientSitesAssistants")]
    public class ClientSitesAssistant : ClientSitesBase, IUnique, IUnique<string>
    {
        public string AssistantID { get; set; }
    }
}
