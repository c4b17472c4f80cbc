/*
 * Company account linked to a client site: ID, name, client grade, VIP level, client type and
 * district. No Table attribute is set.
 */
using Soltetia.Linq;
using Soltetia.Underly;
using Soltetia.Utils;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views.Sms
{
    /// <summary>
    /// 外部视图函数：客户账套
    /// </summary>
    public class ClientSitesRelationCompaniesOutwardFunc : IUnique
    {
        /// <summary>
        /// 账套标识
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 账套名称
        /// </summary>
        public string Name { get; set; }
       
        /// <summary>
        /// Uses ClientGrade, a different enum from the SiteGrade used by the site views.
        /// </summary>
        public ClientGrade Grade { get; set; }
     
        public VIPLevel Vip { get; set; }
 
        public ClientType Type { get; set; }

        public string District { get; set; }
    }
}
