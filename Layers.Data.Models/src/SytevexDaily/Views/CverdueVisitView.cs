/*
 * Reads CverdueVisitView rows, each giving a site, a client and a trace date. The class has no ID
 * property.
 */
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("CverdueVisitView")]
    public class CverdueVisitView
    {
        public string SiteID { get; set; }
        public string ClientID { get; set; }
        public DateTime TraceDate { get; set; }
    }
}
