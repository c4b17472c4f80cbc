/*
 * Row type for the "Staffs" table: one employee with name, code, company and department data,
 * contact fields, creator and editor stamps, status, work city, ID card, enterprise, region and
 * labour enterprise. Admin rows point here by StaffID.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    [Table("Staffs")]
    /// <summary>
    /// 员工
    /// </summary>
    public class Staff : IUnique<String>
    {
        public String ID { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public String Code { get; set; }
        /// <summary>
        /// The Prilavel columns keep each value beside its code, such as company with company code;
        /// PrilavelCode also appears on Admin.
        /// </summary>
        public String PrilavelCompany { get; set; }
        public String PrilavelCompanyCode { get; set; }
        public String PrilavelDepartment { get; set; }
        public String PrilavelDepartmentCode { get; set; }
        public String PrilavelCode { get; set; }
        public String PrilavelStation { get; set; }
        public String Mobile { get; set; }
        public String Email { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public String CreatorID { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 编辑人ID
        /// </summary>
        public String ModifierID { get; set; }
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime ModifyDate { get; set; }
        public StaffStatus Status { get; set; }
        public String WorkCity { get; set; }
        public String IDCard { get; set; }

        /// <summary>
        /// Enterprise and labour enterprise each store an ID with its name, so the name can be
        /// shown without a join.
        /// </summary>
        public String EnterpriseID { get; set; }
        public String EnterpriseName { get; set; }
        public String RegionID { get; set; }

        public String LabourEnterpriseID { get; set; }

        public String LabourEnterpriseName { get; set; }
    }
}
