using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 合同
    /// </summary>
    public class Contract : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 甲方
        /// </summary>
        public string PartyAID { get; set; }

        /// <summary>
        /// 乙方
        /// </summary>
        public string PartyBID { get; set; }

        /// <summary>
        /// 类型 对应枚举ContractType
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 合同内容
        /// </summary>
        public string Context { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 存档人编号
        /// </summary>
        public string FiledID { get; set; }

        /// <summary>
        /// 经办人编号
        /// </summary>
        public string AdminID { get; set; }

        /// <summary>
        /// 状态 对应枚举AuditStatus
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
