using Soltetia.Linq;
using Soltetia.Underly.Enums.BCS;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexBcs
{
    /// <summary>
    /// 手机分类实体
    /// </summary>
    [Table("Categories")]
    public class Category : IUnique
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
        /// 根级标识
        /// </summary>
        public string RootID { get; set; }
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
        public CategoryType Type { get; set; } = CategoryType.无;
        /// <summary>
        /// 序号
        /// </summary>
        public int OrderIndex { get; set; } = 1;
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
        /// <summary>
        /// 是否全局共享
        /// </summary>
        public bool? IsGloble { get; set; }
        /// <summary>
        /// 内容的站位符
        /// </summary>
        public string Placeholder { get; set; }
        #endregion
    }
}
