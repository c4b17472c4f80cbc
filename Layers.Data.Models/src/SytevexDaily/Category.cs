/*
 * Row type for the "Categories" table: a named file category with a parent pointer, so categories
 * form a tree through FatherID, plus an order value, creator, dates and an audit status.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Daily;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{

    [Table("Categories")]
    public class Category : IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 父级ID
        /// </summary>
        public string FatherID { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public FileCatetoryType Type { get; set; }
        public String OtherID { get; set; }
        public int OrderIndex { get; set; }
        public String CreatorID { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Nullable while CreateDate is not, so a row never edited can keep no modify date.
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        public AuditStatus Status { get; set; }
        public string Summary { get; set; }

    }
}
