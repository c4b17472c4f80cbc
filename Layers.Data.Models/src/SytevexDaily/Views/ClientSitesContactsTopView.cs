/*
 * Reads site contacts from ClientSitesContactsOutwardView, one row per site and contact pair, with
 * name, phone, position and email.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("ClientSitesContactsOutwardView")]
    public class ClientSitesContactsTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string SiteID { get; set; }
        public string ContactID { get; set; }
        public string Name { get; set; }
        public string Tel { get; set; }
        /// <summary>
        /// The property is spelled Positon, so by convention the view's column must use the same
        /// spelling.
        /// </summary>
        public string Positon { get; set; }
        public string Email { get; set; }
    }
}
