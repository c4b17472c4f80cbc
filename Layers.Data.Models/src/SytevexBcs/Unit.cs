using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 计量单位
    /// </summary>
    [Table("Units")]
    public class Unit : IUnique
    {
        #region Properties
        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 父级标识
        /// </summary>
        public string CategoryID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 英文单位
        /// </summary>
        public string EnUnit { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public UnitType Type { get; set; }
        /// <summary>
        /// 是否是国际单位
        /// </summary>
        public bool IsInternational { get; set; }
        /// <summary>
        /// 是否为标准量
        /// </summary>
        public bool IsStandard { get; set; }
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
