using System;
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 送样
    /// </summary>
    public class Sample : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectID { get; set; }

        /// <summary>
        /// 发货地址编号
        /// </summary>
        public string AddressID { get; set; }

        /// <summary>
        /// 联系人编号
        /// </summary>
        public string ContactID { get; set; }

        /// <summary>
        /// 提货单编号
        /// </summary>
        public string WaybillCode { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        public decimal? Freight { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 申请人编号
        /// </summary>
        public string ApplierID { get; set; }

        /// <summary>
        /// 审批人编号
        /// </summary>
        public string ApproverID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }


        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 状态 对应枚举AuditStatus
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }
    }
}
