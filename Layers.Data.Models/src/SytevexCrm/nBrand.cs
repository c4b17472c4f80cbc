using Soltetia.Underly;
using Soltetia.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 企业品牌
    /// </summary>
    [Table("nBrands")]
    public class nBrand : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public nBrandType Type { get; set; }

        /// <summary>
        /// 品牌编号
        /// </summary>
        public string BrandID { get; set; }

        /// <summary>
        /// 企业编号
        /// </summary>
        public string EnterpriseID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 录入人
        /// </summary>
        public string CreatorID { get; set; }
    }
}
