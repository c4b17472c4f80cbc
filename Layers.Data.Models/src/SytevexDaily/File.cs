/*
 * Row type for the "Files" table: one stored file tied to a category by CategoryID, with its URL,
 * size, expiry, creator, dates and audit status.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("Files")]
    public class File : IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// 文件类别ID
        /// </summary>
        public String CategoryID { get; set; }
        /// <summary>
        /// 文件标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string Name { get; set; }
        public String Url { get; set; }
        /// <summary>
        /// A long, so sizes past the int range still fit.
        /// </summary>
        public long Size { get; set; }
        /// <summary>
        /// Not nullable, so every row must carry an expiry value.
        /// </summary>
        public DateTime ExpiredIn { get; set; }
        public String CreatorID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        public AuditStatus Status { get; set; }
        public string Summary { get; set; }

    }
}
