/*
 * Row type for "HomesMenu": a home-page menu link with name, system, href, style, open mode and
 * sort order, owned through MenuID.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    [Table("HomesMenu")]
    public class HomeMenu : IUnique<string>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string SystemID { get; set; }
        /// <summary>
        /// 主菜单ID(AdminID或者RoleID)
        /// </summary>
        public string MenuID { get; set; }
        public string Href { get; set; }
        public string Style { get; set; }
        /// <summary>
        /// Nullable int, so a link can have no open mode set.
        /// </summary>
        public int? OpenMode { get; set; }
        public int OrderIndex { get; set; }

        /// <summary>
        /// 备用字段（为占位备用）
        /// </summary>
        public string AdminID { get; set; }
    }
}
