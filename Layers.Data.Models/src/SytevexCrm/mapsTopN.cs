using Soltetia.Linq;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// Top客户
    /// </summary>
    public class MapsTopN : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        public int TopOrder { get; set; }

        /// <summary>
        /// 负责人ID
        /// </summary>
        public string OwnerID { get; set; }
    }
}
