/*
 * Contact-entry row with the same property names and types as ClientSitesAddressOutwardFunc, but
 * it implements no IUnique and has no Table attribute.
 */
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Views.Sms
{
    /// <summary>
    /// 联系方式
    /// </summary>
    public class SiteAddressVueView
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
      
        /// <summary>
        /// Shares the AddressType enum with ClientSitesAddressOutwardFunc, so a value can be
        /// assigned from one type to the other unchanged.
        /// </summary>
        public AddressType Type { get; set; }
    
        public string Contact { get; set; }

        public string Tel { get; set; }
        
        public string PostZip { get; set; }

        public string Mobile { get; set; }

        public string Context { get; set; }
    }
}
