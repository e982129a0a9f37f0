/*
 * Sends one package with a single row through Json.NET and through the two round-trip helpers in
 * Serialization. It then checks that the JSON property names match the C# names and that every
 * value survives both paths unchanged.
 */
using LogistikLib.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using Xunit;

namespace Tests.LogistikLib
{
    public class KolliTests
    {
        /// <summary>
        /// Builds a new package on each call, so each path gets its own instance. GrossWeight is a
        /// string in the comma-decimal form "12,5" and must come back verbatim. Quantity is null to
        /// show that a null nullable value survives.
        /// </summary>
        static KolliHead Package() => new KolliHead
        {
            Number = 2,
            PackageCode = "PALL",
            GrossWeight = "12,5",
            Height = 1.2,
            Quantity = null,
            Rows = new List<KolliRow> { new KolliRow { ArticleNo = "A1", RowNo = 1, Quantity = 3.5, BatchNo = "B7" } },
        };

        [Fact]
        public void PackageTravelsAsJsonAndAsDataContract()
        {
            // Json.NET's output is parsed separately to check the property names themselves, such
            // as PackageCode and Rows[0].ArticleNo, which the round trips alone would not show.
            var json = JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(Package()));
            var viaJson = Serialization.JsonRoundTrip(Package());
            var viaContract = Serialization.DataContractRoundTrip(Package());

            Assert.Equal("PALL", (string)json["PackageCode"]);
            Assert.Equal("A1", (string)json["Rows"][0]["ArticleNo"]);
            foreach (var back in new[] { viaJson, viaContract })
            {
                Assert.Equal(2, back.Number);
                Assert.Equal("12,5", back.GrossWeight);
                Assert.Equal(1.2, back.Height);
                Assert.Null(back.Quantity);
                var row = Assert.Single(back.Rows);
                Assert.Equal(new object[] { "A1", 1, 3.5, "B7" }, new object[] { row.ArticleNo, row.RowNo, row.Quantity, row.BatchNo });
            }
        }
    }
}
