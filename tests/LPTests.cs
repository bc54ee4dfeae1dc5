/*
 * Tests the LP string properties: two properties are expected to return exact texts, every public
 * static string property must be non-null, and under the fr-FR culture a property is expected to
 * return its neutral text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Lang;
using Xunit;

namespace Tests
{
    public class LPTests
    {
        [Fact]
        public void PropertiesReturnTheirTextFromTheResource()
        {
            Assert.Equal("Add", LP.AddDpsServer);
            Assert.Equal("Your hotkeys.xml file is invalid. I've resetted it.\nCheck the wiki for more information.\nYou can also post an issue on github.\nIf you are on an AZERTY keyboard, go to options and select the appropriate emulation shortcut.", LP.Your_hotkeys_xml_file_is_invalid);
        }

        [Fact]
        public void EveryTextPropertyHasAnEntry()
        {
            // Reads each public static string property through reflection (the instance argument
            // is null because the properties are static) and keeps the names of those whose value
            // is null, so a failing Assert.Empty lists the missing names.
            string[] missing = typeof(LP).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(property => property.PropertyType == typeof(string) && property.GetValue(null) == null)
                .Select(property => property.Name)
                .ToArray();
            Assert.Empty(missing);
        }

        [Fact]
        public void ACultureWithoutResourcesOfItsOwnFallsBackToTheNeutralText()
        {
            // LP.Culture is static state shared by every test in the run, so it is saved here and
            // restored in finally even when the assertion throws; otherwise later tests would read
            // texts under fr-FR.
            CultureInfo saved = LP.Culture;
            try
            {
                LP.Culture = new CultureInfo("fr-FR");
                Assert.Equal("Aggro taken in %", LP.Aggro_Tooltip);
            }
            finally
            {
                LP.Culture = saved;
            }
        }
    }
}
