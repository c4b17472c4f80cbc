using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 汇率
    /// </summary>
    [Table("ExchangeRatios")]
    public class ExchangeRatio : IUnique
    {
        #region Properties
        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 本国币种
        /// </summary>
        public string LeftID { get; set; }
        /// <summary>
        /// 外国币种
        /// </summary>
        public string RightID { get; set; }
        /// <summary>
        /// 换算率
        /// </summary>
        public decimal Rate { get; set; }
        /// <summary>
        /// 换算类型
        /// </summary>
        public ExchangeRatioType Type { get; set; }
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
