/*
 * Plain pair of string keys, with no ID and no IUnique interface.
 */
using Soltetia.Linq;

namespace Layers.Data.Models.BvTester
{
    public class MapsTest
    {
        public string MainID { get; set; }
        public string SubID { get; set; }
    }
}
