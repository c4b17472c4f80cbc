/*
 * Minimal IUnique record holding only a string key and a name.
 */
using Soltetia.Linq;

namespace Layers.Data.Models.BvTester
{
    public class Workflows : IUnique
    {
        /// <summary>
        /// 主键。
        /// </summary>
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
