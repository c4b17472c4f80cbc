/*
 * Row type for the "SampleWaybills" table: a shipment record with tracking number, carrier and
 * ship date, keyed both to the sample head by SampleID and to one line by SampleItemID.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily
{
    [Table("SampleWaybills")]
    /// <summary>
    /// 样品物流表
    /// </summary>
    public class SampleWaybill :IUnique<string>
    {
        public string ID { get; set; }

        public string SampleID { get; set; }

        /// <summary>
        /// 样品明细ID
        /// </summary>
        public string SampleItemID { get; set; }

        /// <summary>
        /// 快递单号
        /// </summary>
        public string WaybillCode { get; set; }

        /// <summary>
        /// 快递公司
        /// </summary>
        public string Express { get; set; }

        /// <summary>
        /// 发货日期
        /// </summary>
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// When the row was entered; DeliveryDate above is the ship date, and the two are set
        /// separately.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public string CreatorID { get; set; }
        /// <summary>
        /// Nullable, so unedited rows carry no modify date.
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        public AuditStatus Status { get; set; }
        public string Summary { get; set; }
    }
}
