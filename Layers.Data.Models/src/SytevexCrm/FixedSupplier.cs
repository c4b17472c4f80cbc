using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 固定供应商
    /// </summary>
    public class FixedSupplier : IUnique
    {
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 截单时间
        /// </summary>
        public DateTime? CutoffTime { get; set; }

        /// <summary>
        /// 报价方式：对应枚举QuoteMethodType
        /// </summary>
        public int QuoteMethod { get; set; }

        /// <summary>
        /// 交货地点
        /// </summary>
        public string DeliveryPlace { get; set; }

        /// <summary>
        /// 交货时间
        /// </summary>
        public string DeliveryTime { get; set; }

        /// <summary>
        /// 分批方式
        /// </summary>
        public string BatchMethod { get; set; }

        /// <summary>
        /// 运费承担方
        /// </summary>
        public int? FreightPayer { get; set; }

        /// <summary>
        /// 最小起订量
        /// </summary>
        public decimal? Mop { get; set; }

        /// <summary>
        /// 所属公司编号
        /// </summary>
        public string CompanyID { get; set; }

        /// <summary>
        /// 是否原产国需要自己提供
        /// </summary>
        public bool? IsOriginPi { get; set; }

        /// <summary>
        /// 是否提货单是否需要自己提供
        /// </summary>
        public bool? IsWaybillPi { get; set; }

        /// <summary>
        /// 正式发货是否需要通知对方
        /// </summary>
        public bool? IsNotcieShiped { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 是否授权代付款
        /// </summary>
        public bool? IsDelegatePay { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 提货来源地
        /// </summary>
        public string WaybillFrom { get; set; }
    }
}
