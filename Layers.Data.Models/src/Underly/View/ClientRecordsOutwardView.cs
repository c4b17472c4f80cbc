/*
 * Maps the ClientRecordsOutwardView view through its Table attribute. Each row gives a site's file
 * URL and name, a start and end date, and an integer type. It does not implement IUnique<string>.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.Underly.View
{
    [Table("ClientRecordsOutwardView")]
    public class ClientRecordsOutwardView
    {
        public string ID { get; set; }
        public string SiteID { get; set; }
        public string FileURL { get; set; }
        public string FileName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Type { get; set; }
    }
}
