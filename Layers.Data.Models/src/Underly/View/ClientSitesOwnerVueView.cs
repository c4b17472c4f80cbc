/*
 * Maps the ClientSitesOwnerVueView view. Each row gives a client site's client, VIP level,
 * optional grade, new and major flags, registration date, industry, client type, company, region
 * and owner. ClientSitesAssistantsVueView inherits all of these columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Soltetia;
using Soltetia.Linq;
using Soltetia.Underly;

namespace Layers.Data.Models.Underly.View
{
    [Table("ClientSitesOwnerVueView")]
    public class ClientSitesOwnerVueView:IUnique<string>
    {
        public string ID { get; set; }
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string ClientDistrict { get; set; }
        public VIPLevel Vip { get; set; }
        /// <summary>
        /// A nullable ClientGrade keeps clients with no grade distinct from any defined grade
        /// value.
        /// </summary>
        public ClientGrade? Grade { get; set; }
        public bool IsNew { get; set; }
        public bool IsMajor { get; set; }
        public DateTime RegisterDate { get; set; }
        public string Industry { get; set; }
        public ClientType ClientType { get; set; }
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
        public string RegionID { get; set; }
        public string OwnerID { get; set; }
    }
}
