using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    /// <summary>
    /// Places one staff member in one structure with a position. OrderIndex is nullable, so sorting
    /// must decide where nulls go. IsLeader is false unless set.
    /// </summary>
    [Table("MapsStructure")]
    /// <summary>
    /// 员工构架表
    /// </summary>
    public class MapStructure : IUnique<string>
    {
        public String ID { get; set; }
        /// <summary>
        /// 构架ID
        /// </summary>
        public string StructureID { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public string StaffID { get; set; }
        /// <summary>
        /// 岗位ID
        /// </summary>
        public string PositionID { get; set; }
        /// <summary>
        /// 是否部门领导/项目负责人
        /// </summary>
        public bool IsLeader { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int? OrderIndex { get; set; }

    }
}
