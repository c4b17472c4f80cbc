using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 系统区域
    /// </summary>
    [Table("Areas")]
    public class Area : IUnique
    {
        #region Properties
        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 父标识
        /// </summary>
        public string FatherID { get; set; }
        /// <summary>
        /// 根标识
        /// </summary>
        public string RootID { get; set; }
        /// <summary>
        /// 原始序列
        /// </summary>
        public string OriginCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        public string RegionID { get; set; }
        /// <summary>
        /// 编号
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
