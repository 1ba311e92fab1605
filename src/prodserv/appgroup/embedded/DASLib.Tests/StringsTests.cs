/*
 * Tests the Strings resource class: no public static string property is empty, ResourceManager
 * lookup by name matches the property, and setting Culture to de-DE still yields the
 * invariant-culture text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using RALMEDEX.DASLib.DASResource;
using Xunit;

namespace RALMEDEX.DASLib.Tests {
    public class StringsTests {
        [Fact]
        public void EveryPropertyGivesItsText() {
            // Reflection keeps only string-typed properties, so ResourceManager and Culture are
            // skipped.
            var missing = typeof(Strings).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .Where(p => string.IsNullOrEmpty((string)p.GetValue(null)))
                .Select(p => p.Name)
                .ToList();
            Assert.Empty(missing);
        }

        [Fact]
        public void ResourceManagerLooksUpByName() {
            string name = "CmdStatusInvalidCRC";
            Assert.Equal(Strings.CmdStatusInvalidCRC, Strings.ResourceManager.GetString(name));
        }

        [Fact]
        public void CultureWithoutTextsFallsBackToNeutral() {
            string neutral = Strings.ResourceManager.GetString("TriggerShorted", CultureInfo.InvariantCulture);
            Strings.Culture = new CultureInfo("de-DE");
            try {
                Assert.Equal(neutral, Strings.TriggerShorted);
            } finally {
                // Culture is shared static state, so it is reset even when the assertion throws.
                Strings.Culture = null;
            }
        }
    }
}
