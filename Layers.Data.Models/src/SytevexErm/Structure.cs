using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    /// <summary>
    /// Department tree in which FatherID holds the parent Structure's ID. OrderIndex is nullable,
    /// so any ordering must decide where nulls go.
    /// </summary>
    [Table("Structures")]
    /// <summary>
    /// 员工构架（部门）表
    /// </summary>
    public class Structure : IUnique<string>
    {
        public String ID { get; set; }
        /// <summary>
        /// 父级ID
        /// </summary>
        public string FatherID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int? OrderIndex { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string CreatorID { get; set; }
        /// <summary>
        /// 备注说明
        /// </summary>
        public String Summary { get; set; }
        /// <summary>
        /// 当前状态
        /// </summary>
        public CommonStatus Status { get; set; }

    }
}
