using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 交接记录
    /// </summary>
    [Table("LogsHandOvers")]
    public class LogsHandOver : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string SiteID { get; set; }

        /// <summary>
        /// 交接人
        /// </summary>
        public string HandOver { get; set; }

        /// <summary>
        /// 接受人
        /// </summary>
        public string Receiver { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
    }
}
