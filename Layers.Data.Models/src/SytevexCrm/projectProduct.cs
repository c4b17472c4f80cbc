using Soltetia.Linq;
using Soltetia.Underly;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 项目物料
    /// </summary>
    public class ProjectProduct : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 配单客户编号
        /// </summary>
        public string AssignClientID { get; set; }

        /// <summary>
        /// Spn映射编号
        /// </summary>
        public string SpnID { get; set; }


        /// <summary>
        /// 录入项目数量
        /// </summary>
        public int UnitProduceQuantity { get; set; }

        /// <summary>
        /// 量产数量
        /// </summary>
        public int? ProduceQuantity { get; set; }


        /// <summary>
        /// 预计数量
        /// </summary>
        public int? ExpectQuantity { get; set; }

        /// <summary>
        /// 币种标识
        /// </summary>
        public int Currency { get; set; }

        /// <summary>
        /// 期望单价
        /// </summary>
        public decimal ExpectUnitPrice { get; set; }

        /// <summary>
        /// 实际单价
        /// </summary>
        public decimal? UnitPrice { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 项目状态
        /// </summary>
        public int ProjectStatus { get; set; }

        /// <summary>
        /// 物料状态
        /// </summary>
        public int Status { get; set; }
    }
}
