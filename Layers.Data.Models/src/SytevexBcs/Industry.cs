using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 产权行业
    /// </summary>
    [Table("Industries")]
    public class Industry : IUnique
    {
        #region Properties
        /// <summary>
        /// 标识
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 父级标识
        /// </summary>
        public string FatherID { get; set; }
        /// <summary>
        /// 分类代码
        /// </summary>
        public string NameCode { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 分类类别
        /// </summary>
        public CategoryType Type { get; set; }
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
