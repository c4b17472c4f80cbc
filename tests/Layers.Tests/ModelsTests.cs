/*
 * Checks two data models. AutoMatch must derive its ID from its source number and an MD5 hash of
 * its fields unless an ID is set, and it prefixes the source either way. StandardBrandsSiteParams
 * must start with empty supplier and admin lists and survive a Newtonsoft.Json round trip with the
 * same keys and values.
 */
using Layers.Data.Models.SytevexRfq;
using Layers.Data.Models.Underly;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Soltetia.Underly.Enums.Rqf;
using System;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Layers.Tests
{
    public class ModelsTests
    {
        [Fact]
        public void AutoMatchIdIsDerivedFromItsFieldsUnlessSet()
        {
            AutoMatch Match() => new AutoMatch { Source = (QuoteSource)2, PartNumber = "LM358", Brand = "TI", Package = "SOP8", DateCode = "2024" };
            // The hash input joins part number, brand, the source's number, a dash, package and
            // date code: "LM358" + "TI" + "2-" + "SOP8" + "2024". Convert.ToHexString gives the
            // digest in uppercase hex.
            var hash = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes("LM358TI2-SOP82024")));

            Assert.Equal("2-" + hash, Match().ID);
            // Two separately built matches give equal IDs, so the derived value depends only on
            // the fields.
            Assert.Equal(Match().ID, Match().ID);

            var match = Match();
            match.ID = "X1";
            // A set ID gains the source prefix: "X1" reads back as "2-X1".
            Assert.Equal("2-X1", match.ID);
            // An ID that already starts with the prefix is not prefixed a second time.
            match.ID = "2-X1";
            Assert.Equal("2-X1", match.ID);
        }

        [Fact]
        public void StandardBrandsSiteParamsRoundTripsWithItsKeys()
        {
            var empty = new StandardBrandsSiteParams();
            Assert.Empty(empty.Suppliers);
            Assert.Empty(empty.Admins);

            var json = "{\"BrandID\":\"B1\",\"BrandName\":\"TI\",\"Suppliers\":[{\"ID\":\"S1\",\"CompanyID\":\"C1\",\"AgentType\":1,\"AgentFile\":\"f\",\"IsAgentBrand\":true}],\"Admins\":[{\"AdminID\":\"A1\",\"IsLeader\":true,\"IsAssistant\":false}]}";
            var value = JsonConvert.DeserializeObject<StandardBrandsSiteParams>(json);

            Assert.Equal("B1", value.BrandID);
            Assert.True(value.Suppliers[0].IsAgentBrand);
            Assert.True(value.Admins[0].IsLeader);
            // DeepEquals on the parsed trees ignores whitespace but compares every key and value,
            // so serialising writes back the same names with nothing added or lost.
            Assert.True(JToken.DeepEquals(JObject.Parse(json), JObject.Parse(JsonConvert.SerializeObject(value))));
        }
    }
}
