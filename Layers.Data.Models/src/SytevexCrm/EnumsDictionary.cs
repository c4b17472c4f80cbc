using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 枚举字典
    /// </summary>
    public class EnumsDictionary : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 枚举名称
        /// </summary>
        public string Enum { get; set; }

        /// <summary>
        /// 固定（不可修改）
        /// </summary>
        public bool IsFixed { get; set; }

        /// <summary>
        /// 字段
        /// </summary>
        public string Field { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 值标识
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreatorID { get; set; }
    }
}
