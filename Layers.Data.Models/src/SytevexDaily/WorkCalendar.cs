/*
 * Row type for the "WorkCalendars" table: one dated task entry per AdminID, with creator, dates, a
 * DataStatus and a summary.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("WorkCalendars")]
    public class WorkCalendar : IUnique<string>
    {
        public string ID { get; set; }
        public String AdminID { get; set; }
        /// <summary>
        /// The task day; CreateDate records when the row was made.
        /// </summary>
        public DateTime TaskDate { get; set; }
        public DateTime CreateDate { get; set; }
        public String CreatorID { get; set; }
        public DateTime ModifyDate { get; set; }
        public DataStatus Status { get; set; }
        public String Summary { get; set; }

    }

}
