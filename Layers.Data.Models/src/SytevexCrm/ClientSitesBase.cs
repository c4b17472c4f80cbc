/*
 * Carries the columns shared by client-site rows: owner, company and client IDs with their names,
 * region, VIP level, grade, industry, flags and three audit statuses.
 */
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.SytevexCrm
{
    public class ClientSitesBase : IUnique, IUnique<string>
    {
        public string ID { get; set; }
        public string OwnerID { get; set; }
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string ClientDistrict { get; set; }
        public string RegionID { get; set; }
        public VIPLevel Vip { get; set; }
        /// <summary>
        /// Grade is nullable while Vip is not, so a row can lack a grade but always holds a VIP
        /// level.
        /// </summary>
        public ClientGrade? Grade { get; set; }
        public bool IsNew { get; set; }
        public bool IsMajor { get; set; }
        public string Industry { get; set; }
        public ClientType ClientType { get; set; }
        public AuditStatus Status { get; set; }
        public AuditStatus ClientStatus { get; set; }
        public AuditStatus EnterpriseStatus { get; set; }
    }
}
