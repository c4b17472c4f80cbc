using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Utils;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms
{
    /// <summary>
    /// Custom sort settings. ID holds several IDs joined by ',' rather than one key, and the class
    /// does not implement IUnique&lt;string&gt;.
    /// </summary>
    [Table("SpecialSort")]
    public class SpecialSort
    {
        /// <summary>
        /// 报价基准Cost价对象的ID序列，使用“,”分割
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 类型：正常排序、置顶排序、平均排序
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 分母的值
        /// </summary>
        public int OrignValue { get; set; }

        /// <summary>
        /// 自定义排序序号
        /// </summary>
        public int OrderIndex { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
    }
}
