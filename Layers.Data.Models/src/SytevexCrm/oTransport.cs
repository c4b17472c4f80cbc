using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 运输车辆，为了上海保税发货用。
    /// </summary>
    public class oTransport : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Org编号
        /// </summary>
        public string OrgID { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// CarNumber1
        /// </summary>
        public string CarNumber1 { get; set; }

        /// <summary>
        /// CarNumber2
        /// </summary>
        public string CarNumber2 { get; set; }

        /// <summary>
        /// Weight
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// 状态 对应枚举DataStatus
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 录入人编号
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }
    }
}
