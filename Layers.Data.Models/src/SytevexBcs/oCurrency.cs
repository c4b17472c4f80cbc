using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 币种
    /// </summary>
    [Table("Currencies")]
    public class oCurrency : IUnique
    {
        #region Properties
        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 币种单位
        /// </summary>
        public string NameUnit { get; set; }
        /// <summary>
        /// 英文名
        /// </summary>
        public string EnName { get; set; }
        /// <summary>
        /// 符号
        /// </summary>
        public string Symbol { get; set; }
        /// <summary>
        /// 简称 
        /// </summary>
        public string ShortSymbol { get; set; }
        /// <summary>
        /// 数字代码
        /// </summary>
        public int NumericCode { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int OrderIndex { get; set; }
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
