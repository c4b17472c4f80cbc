/*
 * Stores a planned task in WorkTasks: the planned date, client, level, type, executor, creator,
 * dates, status and summary.
 */
using Soltetia.Linq;
using Soltetia.Underly.Enums.Daily;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("WorkTasks")]
    public class WorkTask : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public DateTime PlannedDate { get; set; }
        public string ClientID { get; set; }
        public Level Level { get; set; }
        public TaskType Type { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// The property is spelled ExcutorID, so the mapped column uses that spelling.
        /// </summary>
        public string ExcutorID { get; set; }
        public string CreatorID { get; set; }
        public DateTime ModifyDate { get; set; }
        public DataStatus Status { get; set; }
        public string Summary { get; set; }
    }
}
