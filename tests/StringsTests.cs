/*
 * Checks that resource accessors return the expected neutral texts, that every string property is
 * non-empty, and that a culture override still falls back to them.
 */
namespace PackageManager {
    using System.Globalization;
    using System.Reflection;
    using Xunit;

    public class StringsTests {
        [Fact]
        public void LookupsGiveTheDocumentedTexts() {
            Assert.Equal("Galdevia USB Creator", Strings.strAppName);
            Assert.Equal("RPM's to be installed: ", Strings.strRPMsToBeInstalled);
            Assert.Equal(" \nFormatting USB... \nDone.", Strings.strFormatSuccess);
            Assert.Equal("Extracting ISO ... \nThis takes 5 mins or more to complete", Strings.strExtractIsoStart);
            Assert.Equal("Cancel", Strings.ResourceManager.GetString("strCancelButtonName"));

            // Reflection over static non-public properties finds the accessors, so the count of 54
            // must change whenever a text is added or removed.
            PropertyInfo[] properties = typeof(Strings).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            int texts = 0;
            foreach (PropertyInfo property in properties) {
                if (property.PropertyType == typeof(string)) {
                    // The property name is the failure message, naming the empty text.
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                    texts++;
                }
            }
            Assert.Equal(54, texts);
        }

        [Fact]
        public void CultureOverrideFallsBackToNeutralTexts() {
            Strings.Culture = new CultureInfo("de-DE");
            try {
                Assert.Equal("Install Type", Strings.strSelectInstallType);
                Assert.Equal("Galdevia USB Creator", Strings.ResourceManager.GetString("strAppName", Strings.Culture));
            } finally {
                // Culture is static and shared, so resetting it keeps later lookups on the current
                // UI culture.
                Strings.Culture = null;
            }
        }
    }
}
