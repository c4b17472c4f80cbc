using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 企业与行业对应关系
    /// </summary>
    [Table("EnterpriseIndusties")]
    public class EnterpriseIndusty : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 企业编号
        /// </summary>
        public string EnterpriseID { get; set; }

        /// <summary>
        /// 行业根编号
        /// </summary>
        public string IndustryRootID { get; set; }

        /// <summary>
        /// 行业编号
        /// </summary>
        public string IndustryID { get; set; }
    }
}
