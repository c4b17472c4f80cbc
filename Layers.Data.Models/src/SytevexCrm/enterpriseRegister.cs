using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 企业登记
    /// </summary>
    [Table("EnterpriseRegisters")]
    public class EnterpriseRegister : IUnique
    {
        /// <summary>
        /// 企业编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 机构密级
        /// </summary>
        public bool IsSecret { get; set; }

        /// <summary>
        /// 企业法人
        /// </summary>
        public string Corperation { get; set; }

        /// <summary>
        /// 注册地址
        /// </summary>
        public string RegAddress { get; set; }

        /// <summary>
        /// 统一信用社会代码
        /// </summary>
        public string Uscc { get; set; }

        /// <summary>
        /// 资金币种
        /// </summary>
        public Currency? Currency { get; set; }

        /// <summary>
        /// 注册资金
        /// </summary>
        public string RegistFund { get; set; }

        /// <summary>
        /// 注册资金币种
        /// </summary>
        public Currency? RegistCurrency { get; set; }

        /// <summary>
        /// 所属行业
        /// </summary>
        public string Industry { get; set; }

        /// <summary>
        /// 企业注册日期
        /// </summary>
        public DateTime? RegistDate { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 经营状态
        /// </summary>
        public string BusinessState { get; set; }

        /// <summary>
        /// 经营范围
        /// </summary>
        public string BusinessScope { get; set; }

        /// <summary>
        /// 员工规模
        /// </summary>
        public int? Employees { get; set; }

        /// <summary>
        /// 企业网站
        /// </summary>
        public string WebSite { get; set; }

        /// <summary>
        /// 性质
        /// </summary>
        public string Nature { get; set; }

        /// <summary>
        /// 地区编号
        /// </summary>
        public string RegionID { get; set; }
    }
}
