using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 人和部门映射
    /// </summary>
    public class MapsStructure : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 人编号
        /// </summary>
        public string AdminID { get; set; }

        /// <summary>
        /// 组织架构编号
        /// </summary>
        public string StructureID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
