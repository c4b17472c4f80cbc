/*
 * Read model joining an admin's account fields to one role: staff and user names, AdminStatus,
 * last login, and role ID, name and RoleStatus. It implements IUnique<string>.
 */
using System;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexWorkflow.Views
{
    public class AdminsTopView: IUnique<string>
    {
        public string ID { get; set; }
        public string StaffID { get; set; }
        public string UserName { get; set; }
        public string RealName { get; set; }
        public string SelCode { get; set; }
        public AdminStatus Status { get; set; }
        /// <summary>
        /// Nullable with an internal setter, so code outside this assembly can read the value but
        /// cannot assign it.
        /// </summary>
        public DateTime? LastLoginDate { get; internal set; }
        public string RoleID { get; set; }
        public string RoleName { get; set; }
        public RoleStatus RoleStatus { get; set; }
        public string OriginID { get; set; }
    }
}
