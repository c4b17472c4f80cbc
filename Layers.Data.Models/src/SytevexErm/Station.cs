/*
 * Row type for the "Stations" table: a named station with a CommonStatus; StationLevel and
 * AdminStation refer to it by StationID.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    [Table("Stations")]
    /// <summary>
    /// 岗位
    /// </summary>
    public class Station : IUnique<String>
    {
        public String ID { get; set; }
        public String Name { get; set; }
        public CommonStatus Status { get; set; }
    }
}
