using Soltetia.Linq;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 联系
    /// </summary>
    [Table("Relations")]
    public class Relation : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 企业编号
        /// </summary>
        public string EnterpriseID { get; set; }

        /// <summary>
        /// 公司编号
        /// </summary>
        public string CompanyID { get; set; }

        /// <summary>
        /// 工作职位
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// 所属人编号
        /// </summary>
        public string OwnerID { get; set; }

        /// <summary>
        /// 状态 对应枚举DataStatus
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 进入时间
        /// </summary>
        public DateTime? OfferDate { get; set; }

        /// <summary>
        /// 是否作废
        /// </summary>
        public bool IsOld { get; set; }
    }
}
