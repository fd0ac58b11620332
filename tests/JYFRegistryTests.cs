/*
 * With the settings key removed both readers give their defaults, an empty name and day 1; values
 * written afterwards read back unchanged.
 */
using Microsoft.Win32;
using NUnit.Framework;

namespace belnodex.Tests
{
    [TestFixture]
    public class JYFRegistryTests
    {
        [Test]
        public void SettingsRoundTripAndDefaults()
        {
            // False lets the delete pass quietly when the key is already missing, as on a first
            // run.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\belnodex", false);
            Assert.AreEqual("", JYFRegistry.ReadRegistryForMainTextFileName());
            Assert.AreEqual(1, JYFRegistry.ReadRegistryForTrainDay());

            JYFRegistry.WriteRegistryForMainTextFileName("/tmp/text.txt");
            JYFRegistry.WriteRegistryForTrainDay(12);
            Assert.AreEqual("/tmp/text.txt", JYFRegistry.ReadRegistryForMainTextFileName());
            Assert.AreEqual(12, JYFRegistry.ReadRegistryForTrainDay());
        }
    }
}
