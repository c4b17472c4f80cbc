using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    /// <summary>
    /// One row per staff member through StaffID, per the summary. Status is an enum that EF Core
    /// stores as its integer by default, so existing AdminStatus members must keep their values.
    /// </summary>
    [Table("Admins")]
    /// <summary>
    /// 用户表，跟员工表1:1
    /// </summary>
    public class Admin : IUnique<String>
    {
        /// <summary>
        /// Key column, picked up by EF Core's ID naming convention.
        /// </summary>
        public String ID { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public String StaffID { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public String UserName { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public String RealName { get; set; }
        /// <summary>
        /// 密码hash值
        /// </summary>
        public String Password { get; set; }
        public String SelCode { get; set; }
        /// <summary>
        /// 角色ID
        /// </summary>
        public String RoleID { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public AdminStatus Status { get; set; }
        /// <summary>
        /// 最近一次登录时间
        /// </summary>
        public DateTime? LastLoginDate { get; set; }
        /// <summary>
        /// 导入的OriginID
        /// </summary>
        public String OriginID { get; set; }
        /// <summary>
        /// 第一次导入的随机编号（从抓取员工开始、唯一、永恒不变）
        /// </summary>
        public String PrilavelCode { get; set; }

    }

}
