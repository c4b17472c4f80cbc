/*
 * Reads staff rows from StaffsTopView: admin ID, name, mobile, email, creator and integer status,
 * plus company, department and station, each given with a code.
 */
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexDaily.Views
{
    [Table("StaffsTopView")]
    public class StaffsTopView : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string AdminID { get; set; }
        public string Name { get; set; }
        public string PrilavelCompany { get; set; }
        public string PrilavelCompanyCode { get; set; }
        public string PrilavelDepartment { get; set; }
        public string PrilavelDepartmentCode { get; set; }
        /// <summary>
        /// PrilavelCode is held apart from the company and department codes. Address and
        /// ClientsTopView carry a field with the same name.
        /// </summary>
        public string PrilavelCode { get; set; }
        public string PrilavelStation { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string CreatorID { get; set; }
        public int Status { get; set; }
    }
}
