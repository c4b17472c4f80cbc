using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia.Utils;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 启用的管理员视图
    /// </summary>
    [Table("AdminsTopView")]
    public class AdminsTop : IUnique<string>
    {
        /// <summary>
        /// id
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
        /// 选型专员授权码
        /// </summary>
        public string SelCode { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public AdminStatus Status { get; set; }
        /// <summary>
        /// 最后登录时间
        /// </summary>
        public DateTime? LastLoginDate { get; set; }
      
        /// <summary>
        /// 角色ID
        /// </summary>
        public string RoleID { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// 角色状态
        /// </summary>
        public RoleStatus? RoleStatus { get; set; }

            /// <summary>
        /// 来源
        /// </summary>
        public string OriginID { get; set; }
        /// <summary>
        /// 电子件编码
        /// </summary>
        public string PrilavelCode { get; set; }

    }
}
