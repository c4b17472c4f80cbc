/*
 * Records a report that links a client, the reporter and a supplier, with an encoded Code string,
 * an integer status and timestamps.
 */
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    public class ClientReport : IUnique, IUnique<String>
    {
        public string ID { get; set; }
        public string ClientID { get; set; }
        public string ReporterID { get; set; }
        public string SupplierID { get; set; }
        /// <summary>
        /// Format:2amount:1year:2weekNum?/2currency
        /// </summary>
        public string Code { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// A raw int, not an enum, so status values carry no names in this model.
        /// </summary>
        public int Status { get; set; }
    }
}
