/*
 * Checks every public static string property of Strings, found by reflection: each gives non-empty
 * text, a few hold fixed values, and a German culture yields the same texts as the neutral ones.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using TorteRia.Localization;
using Xunit;

namespace TorteRia.Tests
{
    public class StringsTests
    {
        private static readonly PropertyInfo[] Texts = typeof(Strings)
            .GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(property => property.PropertyType == typeof(string))
            .ToArray();

        [Fact]
        public void EveryPropertyGivesItsText()
        {
            // This count fails as soon as a string property is added or removed.
            Assert.Equal(47, Texts.Length);
            Assert.All(Texts, property => Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name));
            Assert.Equal("Quik Camera's System Tray App", Strings.SystemTrayMenu_ToolTip);
            Assert.Equal("About...", Strings.SystemTrayMenu_About);
            Assert.Equal("JalteTor Studio v{0}", Strings.SystemTray_StudioVersion);
        }

        [Fact]
        public void AnotherCultureGivesTheNeutralTexts()
        {
            string[] neutral = Texts.Select(property => (string)property.GetValue(null)).ToArray();
            CultureInfo before = Strings.Culture;
            try
            {
                Strings.Culture = new CultureInfo("de-DE");
                Assert.Equal(neutral, Texts.Select(property => (string)property.GetValue(null)));
            }
            finally
            {
                // Culture is static shared state, so restoring it in finally also covers a failed
                // assertion and leaves later tests on the old setting.
                Strings.Culture = before;
            }
        }
    }
}
