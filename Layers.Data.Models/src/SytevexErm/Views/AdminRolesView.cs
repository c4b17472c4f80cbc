/*
 * Read model for "AdminRolesView", with the same ID, RoleID and ChildID shape as MapRoleCompose
 * but without IUnique.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm.Views
{
    [Table("AdminRolesView")]
    public class AdminRolesView
    {
        public string ID { get; set; }
        public string RoleID { get; set; }
        public string ChildID { get; set; }
    }
}
