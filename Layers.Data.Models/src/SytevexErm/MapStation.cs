/*
 * Row type for "MapsStation": each row links an admin, a role and a station together.
 */
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    [Table("MapsStation")]
    public class MapStation : IUnique<String>
    {
        public String ID { get; set; }
        public String AdminID { get; set; }
        public String RoleID { get; set; }
        public String StationID { get; set; }

    }
}
