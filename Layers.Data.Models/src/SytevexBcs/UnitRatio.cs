using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 计量单位换算
    /// </summary>
    [Table("UnitRatios")]
    public class UnitRatio : IUnique
    {
        #region Properties
        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 本国单位
        /// </summary>
        public string LeftID { get; set; }
        /// <summary>
        /// 外国单位
        /// </summary>
        public string RightID { get; set; }
        /// <summary>
        /// 换算率
        /// </summary>
        public string Rate { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string OrderIndex { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public BcsStatus Status { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatorID { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Summary { get; set; }
        #endregion
    }
}
