using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 公海记录
    /// </summary>
    [Table("PublicRecords")]
    public class PublicRecord : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// 加入时间
        /// </summary>
        public DateTime JoinDate { get; set; }

        /// <summary>
        /// 是否已认领
        /// </summary>
        public bool IsClaim { get; set; }

        /// <summary>
        /// 认领时间
        /// </summary>
        public DateTime? ClaimDate { get; set; }

        /// <summary>
        /// 认领人
        /// </summary>
        public string Claimant { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public DataStatus Status { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
    }
}
