/*
 * Adds no members, so it carries exactly the TokensBase properties.
 */
using Soltetia.Linq;

namespace Layers.Data.Models.BvTester.Synonyms
{
    public class TokenSynonym : TokensBase
    {
    }
}
