using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 企业共享数据
    /// </summary>
    [Table("MapsEnterpriseShareDatas")]
    public class MapsEnterpriseShareData : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 子企业对应编号
        /// </summary>
        public string MapsEnterpriseID { get; set; }

        /// <summary>
        /// 关联编号
        /// </summary>
        public string ShareID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string SiteID { get; set; }

        /// <summary>
        /// 经办人编号
        /// </summary>
        public string AdminID { get; set; }

        /// <summary>
        /// 是否作为其他人助手
        /// </summary>
        public bool IsAssistants { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreatorID { get; set; }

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
