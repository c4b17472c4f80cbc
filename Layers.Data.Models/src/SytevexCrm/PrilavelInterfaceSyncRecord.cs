using Soltetia.Linq;
using Soltetia.Underly;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 外部系统关联记录
    /// </summary>
    public class PrilavelInterfaceSyncRecord : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 对象编号（企业或客户）
        /// </summary>
        public string OtherID { get; set; }

        /// <summary>
        /// 外部系统客户企业编号
        /// </summary>
        public string PrilavelCode { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public PrilavelInterfaceType Type { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
    }
}
