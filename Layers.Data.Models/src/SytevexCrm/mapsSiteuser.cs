using Soltetia.Linq;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 企业和个人映射关系
    /// </summary>
    public class MapsSiteuser : IUnique
    {
        /// <summary>
        /// 映射关系编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 个人的编号
        /// </summary>
        public string SiteuserID { get; set; }

        /// <summary>
        /// 公司的编号
        /// </summary>
        public string AdminID { get; set; }

        /// <summary>
        /// 身份 对应枚举LXRType
        /// </summary>
        public int Type { get; set; }
    }
}
