/*
 * Tests a static cache of unit lookups. Each test clears the private static cache field through
 * reflection and refills Unit.Register with two entries, so GetUnits starts cold. One test checks
 * that the result is keyed by code. The other checks that a second call returns the same instance
 * until the private age field is moved more than thirty minutes back, after which a new dictionary
 * picks up a register entry added in between. Dispose clears the cache and the register again.
 */
using BELNOLIO.Adk.Models;
using BelnolioAdkLib.Models;
using QuaraTia.Common;
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests.LogistikService
{
    public class UnitCacheTests : IDisposable
    {
        /// <summary>Empties the process-wide cache, so the next GetUnits reads the register.</summary>
        public static readonly FieldInfo cacheField = typeof(UnitCache).GetField("unitcache", BindingFlags.Static | BindingFlags.NonPublic);
        /// <summary>
        /// Reflection handle on the private static timestamp that GetUnits compares against; the
        /// second test back-dates it to force a reload.
        /// </summary>
        static readonly FieldInfo ageField = typeof(UnitCache).GetField("UnitCacheAge", BindingFlags.Static | BindingFlags.NonPublic);

        public UnitCacheTests()
        {
            cacheField.SetValue(null, null);
            Unit.Register.Clear();
            Unit.Register.Add(new UnitLookupModel { Code = "ST", Decimals = 0 });
            Unit.Register.Add(new UnitLookupModel { Code = "KG", Decimals = 3 });
        }

        public void Dispose()
        {
            cacheField.SetValue(null, null);
            Unit.Register.Clear();
        }

        [Fact]
        public void GetUnitsReadsTheRegisterKeyedByCode()
        {
            var units = UnitCache.GetUnits();

            Assert.Equal(new[] { "KG", "ST" }, units.Keys.OrderBy(k => k));
            Assert.Equal(3, units["KG"].Decimals);
        }

        [Fact]
        public void SecondCallIsServedFromTheCacheUntilItIsOlderThanThirtyMinutes()
        {
            var first = UnitCache.GetUnits();
            // Adding to the register after the first load shows whether later calls reread it or
            // serve the cached dictionary.
            Unit.Register.Add(new UnitLookupModel { Code = "M", Decimals = 2 });

            Assert.Same(first, UnitCache.GetUnits());

            // Thirty-one minutes back is just past the thirty-minute limit, so the next call
            // rebuilds instead of returning first.
            ageField.SetValue(null, DateTime.Now.AddMinutes(-31));
            var reloaded = UnitCache.GetUnits();

            Assert.NotSame(first, reloaded);
            Assert.True(reloaded.ContainsKey("M"));
            // The reload replaces the dictionary rather than changing it, so the earlier instance
            // still lacks M.
            Assert.False(first.ContainsKey("M"));
        }
    }
}
