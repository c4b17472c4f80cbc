using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 注册文件
    /// </summary>
    [Table("PcFiles")]
    public class PcFile : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 主体编号
        /// </summary>
        public string MainID { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public CrmFileType Type { get; set; }

        /// <summary>
        /// 自定义名称
        /// </summary>
        public string CustomName { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 管理人编号
        /// </summary>
        public string AdminID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string SiteuserID { get; set; }
    }
}
