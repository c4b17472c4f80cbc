/*
 * Reads client rows from ClientsTopView, with name, type, grade, PrilavelCode, VIP level, audit
 * status and industry.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("ClientsTopView")]
    public class ClientsTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public ClientType Type { get; set; }
        /// <summary>
        /// Nullable, so a client may have no grade.
        /// </summary>
        public ClientGrade? Grade { get; set; }
        public string PrilavelCode { get; set; }
        public VIPLevel Vip { get; set; }
        public AuditStatus Status { get; set; }
        public string Industry { get; set; }
    }
}
