/*
 * Empty subclass of TokensBase, identical in shape to TokenSynonym.
 */
using Soltetia.Linq;

namespace Layers.Data.Models.BvTester.Views
{
    public class TokenView : TokensBase
    {
    }
}
