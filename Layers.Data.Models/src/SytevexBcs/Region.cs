using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 区域实体
    /// </summary>
    [Table("Regions")]
    public class Region : IUnique
    {
        #region Properties
        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 地区名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 地区代码
        /// </summary>
        public string Value { get; set; }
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
