/*
 * Row type for "AdminsStation": links an admin to a station and a station level, one triple per
 * row.
 */
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    [Table("AdminsStation")]
    public class AdminStation : IUnique<String>
    {
        public String ID { get; set; }
        public String AdminID { get; set; }
        public String StationID { get; set; }
        public String LevelID { get; set; }
    }
}
