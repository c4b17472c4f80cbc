using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm.Views
{
    /// <summary>
    /// The class is named Company but reads from CompaniesTopView. Queries refer to it as Company.
    /// </summary>
    [Table("CompaniesTopView")]
    public class Company : IUnique<string>
    {
        public string ID { get; set; }

        /// <summary>
        /// Raw int with no enum behind it, so its values are not checked here.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public AuditStatus Status { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 法人
        /// </summary>
        public string Corporation { get; set; }

        /// <summary>
        /// 注册地址
        /// </summary>
        public string RegAddress { get; set; }

        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        public string Uscc { get; set; }

        /// <summary>
        /// 地区
        /// </summary>
        public string District { get; set; }
    }
}
