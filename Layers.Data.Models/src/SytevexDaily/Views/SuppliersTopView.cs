/*
 * Reads SuppliersTopView rows holding a supplier's ID, name, grade and audit status. Grade is
 * nullable, so a supplier may be ungraded.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("SuppliersTopView")]
    public class SuppliersTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public SupplierGrade? Grade { get; set; }
        public AuditStatus Status { get; set; }
    }
}
