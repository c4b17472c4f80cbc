using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    /// <summary>
    /// Menus form a tree in which FatherID holds the parent row's ID. PpCode must stay unique, per
    /// its comment, because permissions match on it.
    /// </summary>
    [Table("Menus")]
    /// <summary>
    /// 菜单
    /// </summary>
    public class Menu : IUnique<string>
    {
        public string ID { get; set; }//UUID
        /// <summary>
        /// 父级ID
        /// </summary>
        public string FatherID { get; set; }
        /// <summary>
        /// Stored as an integer by default, so MenuType members must keep their values.
        /// </summary>
        public MenuType Type { get; set; }
        /// <summary>
        /// UI的菜单类型，子菜单保留
        /// </summary>
        public string Name { get; set; }
        public string Icon { get; set; }
        public string Path { get; set; }
        public string Component { get; set; }
        /// <summary>
        /// Required sort key. It is 0 when not set.
        /// </summary>
        public int OrderIndex { get; set; }//排序
        /// <summary>
        /// 当前状态
        /// </summary>
        public CommonStatus Status { get; set; }
        /// <summary>
        /// 跟权限表中Path字段关联，唯一
        /// </summary>
        public String PpCode { get; set; }
        /// <summary>
        /// 隐藏菜单
        /// </summary>
        public bool Hidden { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public String Summary { get; set; }

    }
}
