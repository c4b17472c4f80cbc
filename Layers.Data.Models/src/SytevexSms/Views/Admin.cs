using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Utils;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 管理员
    /// </summary>
    [Table("Admins")]
    public class Admin : IUnique<string>
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public string StaffID { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 选型专员授权码
        /// </summary>
        public string SelCode { get; set; }
        /// <summary>
        /// 角色ID
        /// </summary>
        public string RoleID { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public AdminStatus Status { get; set; }
        /// <summary>
        /// 最后登录时间
        /// </summary>
        public DateTime? LastLoginDate { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public string OriginID { get; set; }
        /// <summary>
        /// 电子件编码
        /// </summary>
        public string PrilavelCode { get; set; }

        /// <summary>
        /// 管理员
        /// </summary>
        public Admin() { }
    }
}
