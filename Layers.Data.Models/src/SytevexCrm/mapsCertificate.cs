using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 公司资质映射关系
    /// </summary>
    public class MapsCertificate : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 公司资质编号
        /// </summary>
        public string CertificateID { get; set; }

        /// <summary>
        /// 其他编号(单位，品牌，厂址)
        /// </summary>
        public string OtherID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
