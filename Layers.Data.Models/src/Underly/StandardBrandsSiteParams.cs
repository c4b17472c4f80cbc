/*
 * Newtonsoft.Json binding classes for a brand's settings. A site object holds the brand ID and
 * name with lists of supplier and admin entries. Each supplier entry derives IsAgentBrand from its
 * integer AgentType, and each admin entry carries leader and assistant flags. Every stored
 * property is bound to a JSON key of the same name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Layers.Data.Models.Underly
{
    public class StandardBrandsSiteParams
    {
        /// <summary>
        /// Both lists start empty, so callers can add to them without a null check, and JSON
        /// lacking these keys leaves them empty.
        /// </summary>
        public StandardBrandsSiteParams()
        {
            Suppliers = new List<StandardBrandsSupplierParams>();
            Admins = new List<StandardBrandsAdminParams>();
        }
        [JsonProperty("BrandID")]
        public string BrandID { get; set; }
        [JsonProperty("Suppliers")]
        public List<StandardBrandsSupplierParams> Suppliers { get; set; }
        [JsonProperty("BrandName")]
        public string BrandName { get; set; }
        [JsonProperty("Admins")]
        public List<StandardBrandsAdminParams> Admins { get; set; }
    }
    public class StandardBrandsSupplierParams
    {       
        [JsonProperty("ID")]
        public string ID { get; set; }
        [JsonProperty("CompanyID")]
        public string CompanyID { get; set; }
        [JsonProperty("AgentType")]
        public int AgentType { get; set; }
        [JsonProperty("AgentFile")]
        public string AgentFile { get; set; }
        /// <summary>
        /// Computed, not stored: AgentType 1 gives true, while 0, 2 or any other value gives false.
        /// </summary>
        public bool IsAgentBrand { get { return this.AgentType==1; } }
    }
    public class StandardBrandsAdminParams
    {
        [JsonProperty("AdminID")]
        public string AdminID { get; set; }
        [JsonProperty("IsLeader")]
        public bool IsLeader { get; set; }
        [JsonProperty("IsAssistant")]
        public bool IsAssistant { get; set; }
    }
}
