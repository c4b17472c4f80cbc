/*
 * Maps the EnterprisesView view. Each row gives an enterprise's name, AuditStatus, place,
 * district, optional integer grade, summary, create and modify dates, and an extra code string. It
 * implements IUnique<string>.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Utils;
using Layers;
using Soltetia.Underly;

namespace Layers.Data.Models.Underly.View
{
    [Table("EnterprisesView")]
    public class EnterprisesView : IUnique<string>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public AuditStatus Status { get; set; }
        public string Place { get; set; }
        public string District { get; set; }
        /// <summary>
        /// Grade is a nullable int here rather than an enum, so a missing grade reads as null.
        /// </summary>
        public int? Grade { get; set; }
        public string Summary { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public string PrilavelCode { get; set; }
    }
}
