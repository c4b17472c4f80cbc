/*
 * Row type for the "Roles" table: a named role with a RoleStatus, a RoleType, creator and creation
 * date; role links live in MapRole, MapStation and MapRoleCompose.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    [Table("Roles")]
    public class Role : IUnique<String>
    {
        public String ID { get; set; }
        public String Name { get; set; }
        public RoleStatus Status { get; set; }
        public DateTime CreateDate { get; set; }
        public RoleType Type { get; set; }
        public String CreatorID { get; set; }
    }
}
