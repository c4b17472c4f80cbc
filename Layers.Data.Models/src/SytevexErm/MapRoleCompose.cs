/*
 * Row type for "MapsRoleCompose": pairs a parent RoleID with a ChildID, so a role is made up of
 * other roles.
 */
using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    [Table("MapsRoleCompose")]
    /// <summary>
    /// 角色组合配置
    /// </summary>
    public class MapRoleCompose : IUnique<String>
    {
        public String ID { get; set; }
        public String RoleID { get; set; }
        public String ChildID { get; set; }
    }
}
