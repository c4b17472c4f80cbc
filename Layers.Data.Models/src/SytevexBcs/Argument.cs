using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 参数实体
    /// </summary>
    [Table("Arguments")]
    public class Argument : IUnique
    {
        #region Properties
        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 分类
        /// </summary>
        public string CategoryID { get; set; }
        /// <summary>
        /// 功能名称
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// 功能标记
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 功能备注
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 数值类型
        /// </summary>
        public AValueType ValueType { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitID { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string OrderIndex { get; set; } = "1";
        /// <summary>
        /// 状态
        /// </summary>
        public BcsStatus Status { get; set; } = BcsStatus.正常;
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatorID { get; set; } = "测试";

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 备注
        /// </summary>
        public string Summary { get; set; }
        #endregion
    }
}
