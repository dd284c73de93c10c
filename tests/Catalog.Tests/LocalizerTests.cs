/*
 * Checks that Localizer switches languages, returns unknown keys unchanged and maps language
 * settings to the short codes it uses.
 */
using Catalog.Engine;
using Xunit;

namespace Catalog.Tests
{
    public class LocalizerTests
    {
        [Fact]
        public void LanguageSwitchChangesTexts()
        {
            Localizer.SetLanguage("zh");
            Assert.Equal("扫描", Localizer.Get("Main_Scan"));
            Assert.Equal("zh-CN", Localizer.CurrentCultureName());
            Assert.Equal("找到 3 个文件", Localizer.Format("Main_StatusScanned", 3));

            // Language codes are matched without regard to case.
            Localizer.SetLanguage("EN");
            Assert.Equal("Scan", Localizer.Get("Main_Scan"));
            Assert.Equal("en-US", Localizer.CurrentCultureName());
        }

        [Fact]
        public void UnknownKeyComesBackAsItself()
        {
            Assert.Equal("No_Such_Key", Localizer.Get("No_Such_Key"));
            // A text that is not a key is used as the format string itself.
            Assert.Equal("Failed:\n\nboom", Localizer.Format("Failed:\n\n{0}", "boom"));
        }

        [Theory]
        [InlineData("EN", "en")]
        [InlineData("zh-CN", "zh")]
        [InlineData("auto", "auto")]
        [InlineData(null, "auto")]
        public void LanguageValuesNormalize(string value, string expected)
        {
            // "EN" becomes "en", "zh-CN" becomes "zh", and a missing value becomes "auto".
            Assert.Equal(expected, Localizer.NormalizeLanguage(value));
        }
    }
}
