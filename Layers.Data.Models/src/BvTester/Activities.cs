/*
 * String-keyed record implementing IUnique; its three string properties have no defaults or
 * checks, so each starts out null.
 */
using Soltetia.Linq;

namespace Layers.Data.Models.BvTester
{
    public class Activities : IUnique
    {
        public string ID { get; set; }

        /// <summary>
        /// 编号；最里面的流程审批时；答案；
        /// </summary>
        public string FlowID { get; set; }

        /// <summary>
        /// 从哪个业务处发起的；切换步骤时；检索用；
        /// </summary>
        public string MainID { get; set; }
    }
}
