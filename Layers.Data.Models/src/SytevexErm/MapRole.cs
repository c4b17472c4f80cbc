/*
 * Row type for "MapsRole": a many-to-many link between menus and roles, one MenuID and RoleID pair
 * per row.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    [Table("MapsRole")]
    public class MapRole : IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// 菜单ID
        /// </summary>
        public string MenuID { get; set; }
        /// <summary>
        /// 角色ID
        /// </summary>
        public string RoleID { get; set; }
    }
}
