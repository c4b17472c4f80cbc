using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 关联企业
    /// </summary>
    [Table("MapsShares")]
    public class MapsShare : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 关联编号
        /// </summary>
        public string ShareID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string SiteID { get; set; }
    }
}
