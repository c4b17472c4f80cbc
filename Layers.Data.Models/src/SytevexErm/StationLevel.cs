using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    /// <summary>
    /// A level belongs to a station through StationID. Grade is nullable, and a lower number ranks
    /// higher, so Grade 1 outranks Grade 3. Sorts must place nulls deliberately.
    /// </summary>
    [Table("StationLevels")]
    /// <summary>
    /// 员工岗位等级
    /// </summary>
    public class StationLevel : IUnique<String>
    {
        public String ID { get; set; }
        /// <summary>
        /// 所属岗位
        /// </summary>
        public String StationID { get; set; }
        /// <summary>
        /// 岗位级别名称
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// 助理/特助
        /// </summary>
        public Boolean IsAssistant { get; set; }
        /// <summary>
        /// 级别（数字越低越是高级）
        /// </summary>
        public int? Grade { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public CommonStatus Status { get; set; }
        /// <summary>
        /// 备注说明
        /// </summary>
        public String Summary { get; set; }

    }
}
