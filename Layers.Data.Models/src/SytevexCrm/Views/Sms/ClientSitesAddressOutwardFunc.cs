/*
 * Contact entry for a site: site and address IDs, address type, contact name, phone, postcode,
 * mobile and free text. It has no Table attribute. SiteAddressVueView declares the same properties
 * but does not implement IUnique.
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
    /// 外部视图函数：联系方式
    /// </summary>
    public class ClientSitesAddressOutwardFunc : IUnique
    {
        /// <summary>
        /// 站点标识
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 站点标识
        /// </summary>
        public string SiteID { get; set; }

        /// <summary>
        /// 联系方式标识
        /// </summary>
        public string AddressID { get; set; }
      
        public AddressType Type { get; set; }
    
        public string Contact { get; set; }

        public string Tel { get; set; }
        
        public string PostZip { get; set; }

        public string Mobile { get; set; }

        /// <summary>
        /// A free-form string; this class puts no limit on its content or length.
        /// </summary>
        public string Context { get; set; }
    }
}
