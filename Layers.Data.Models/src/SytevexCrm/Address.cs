using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// Row of the Addresses table. For invoice addresses, Contact holds the company name rather
    /// than a person's name, as the comment below says.
    /// </summary>
    [Table("Addresses")]
    public class Address : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        /// <summary>
        /// 所属公司
        /// </summary>
        public string EnterpriseID { get; set; }
        /// <summary>
        /// 地址类型：Send 发货;Take 提货; Invoice 开票
        /// </summary>
        public AddressType Type { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// 所在区域，优先用 省市区/县 三级，为空时，使用 国家 + 城市
        /// </summary>
        public string District { get; set; }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string Context { get; set; }
        /// <summary>
        /// 联系人姓名，开票信息即所在公司名称
        /// </summary>
        public string Contact { get; set; }
        /// <summary>
        /// 联系人手机
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 联系人座机
        /// </summary>
        public string Tel { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        public string PostZip { get; set; }
        public string PrilavelCode { get; set; }
        public AuditStatus Status { get; set; }
        public string CreatorID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public string Summary { get; set; }
        public string Source { get; set; }
    }
}
