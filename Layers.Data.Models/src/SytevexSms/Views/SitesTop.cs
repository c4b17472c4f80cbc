using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Utils;
using Soltetia.Linq;
using Soltetia.Underly.Enums;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 客户视图
    /// </summary>
    [Table("SitesTopView")]
    public class SitesTop
    {
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 络名称
        /// </summary>
        public string OtherName { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 客户类别
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 来源自ID
        /// </summary>
        public string OtherID { get; set; }
        /// <summary>
        /// 执行公司ID
        /// </summary>
        public string CompanyID { get; set; }
        /// <summary>
        /// 归属选型专员ID
        /// </summary>
        public string OwnerID { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 创建员工ID
        /// </summary>
        public string CreatorID { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 客户等级
        /// </summary>
        public int? Grade { get; set; }

        /// <summary>
        /// 是否已被归属
        /// </summary>
        public bool IsAssigned { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 是否独占客户
        /// </summary>
        public bool Exclusived { get; set; }

        /// <summary>
        /// 是否已配对
        /// </summary>
        public bool IsPaired { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary1 { get; set; }


    }
}
