using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 人和行政区划映射
    /// </summary>
    public class MapsRegion : IUnique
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
        /// 地区编号
        /// </summary>
        public string RegionID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
