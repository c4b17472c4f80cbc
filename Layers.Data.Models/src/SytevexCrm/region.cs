using System;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 行政区划
    /// </summary>
    public class Region : IUnique
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 父编码
        /// </summary>
        public string FatherID { get; set; }

        /// <summary>
        /// 地区名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int OrderIndex { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
