using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Underly.Enums;
using Soltetia.Utils;
using Soltetia.Linq;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 供应商热点
    /// </summary>
    [Table("SuppliersTopView")]
    public class SuppliersTop
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 供应商类型
        /// </summary>
        public int? Type { get; set; }
        /// <summary>
        /// 供应商性质
        /// </summary>
        public string Nature { get; set; }
        /// <summary>
        /// 供应商等级
        /// </summary>
        public int? Grade { get; set; }
        /// <summary>
        /// 区域类型
        /// </summary>
        public string AreaType { get; set; }
        /// <summary>
        /// 对内编码
        /// </summary>
        public string TaxperNumber { get; set; }
        /// <summary>
        /// 电元件编码
        /// </summary>
        public string PrilavelCode { get; set; }
        /// <summary>
        /// 开票方式
        /// </summary>
        public int InvoiceType { get; set; }

        /// <summary>
        /// 开票币种
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 法定代表人
        /// </summary>
        public string Corperation { get; set; }
        /// <summary>
        /// 工商注册地址
        /// </summary>
        public string RegAddress { get; set; }
        /// <summary>
        /// 统一社会信用
        /// </summary>
        public string Uscc { get; set; }
        /// <summary>
        /// 区域
        /// </summary>
        public string District { get; set; }
        /// <summary>
        ///  渠道要求
        /// </summary>
        public string Channel { get; set; }

    }
}
