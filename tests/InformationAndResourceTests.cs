/*
 * Checks the plug-in's descriptive texts, its language support, the comm abbreviation read from
 * ParamFile, and the error and event texts with their fallbacks, all in en-US.
 */
using System.Globalization;
using Xunit;

namespace Sollevia.DataCollectorUtility.Tests
{
    public class InformationAndResourceTests
    {
        private static readonly CultureInfo EnUs = new CultureInfo("en-US");

        [Fact]
        public void PluginFactsComeFromTheResourcesForEnUs()
        {
            DataCollectorInformation information = new DataCollectorInformation();

            Assert.Equal("Sollevia Controller Data Collector", information.GetName(EnUs));
            Assert.Equal("Sollevia", information.GetVendor(EnUs));
            Assert.Equal("Collects variables from a controller through the controller's server.", information.GetDescription(EnUs));
        }

        [Fact]
        public void OnlyEnUsIsASupportedLanguage()
        {
            DataCollectorInformation information = new DataCollectorInformation();

            Assert.True(information.IsSupportedLanguage(EnUs));
            // en-GB fails too, so a shared language is not enough; null returns false rather than
            // throwing.
            Assert.False(information.IsSupportedLanguage(new CultureInfo("en-GB")));
            Assert.False(information.IsSupportedLanguage(null));
        }

        [Fact]
        public void CommParamAbbrevIsTheStoredCommParameter()
        {
            using (new ParamFile("<Comm ID=\"2\" Param=\"127.0.0.2\" />"))
            {
                // The stored Param of Comm 2 comes back unchanged as the abbreviation.
                Assert.Equal("127.0.0.2", new DataCollectorInformation().GetCommParamAbbrev(EnUs, 2));
            }
        }

        [Fact]
        public void ErrorAndEventTextsComeFromTheUserResourcesWithTheFrameworkFallback()
        {
            DataCollectorResource resource = new DataCollectorResource();

            // 0x1001 has texts of its own in the user resources.
            Assert.Equal("Error 1001 summary", resource.GetErrorSummaryMessage(0x1001, EnUs));
            Assert.Equal("Error 1001 primary information", resource.GetErrorPrimaryInformationName(0x1001, EnUs));

            // 0x1009 and the event 0x2001 have no secondary or primary name of their own.
            Assert.Equal("Primary information", resource.GetErrorPrimaryInformationName(0x1009, EnUs));
            Assert.Equal("Secondary information", resource.GetEventSecondaryInformationName(0x2001, EnUs));

            // The message joins the primary name with the first comma-separated field of the
            // argument: a from a,b.
            Assert.Equal("Error 1001 primary information: a", resource.GetErrorPrimaryInformationMessage(0x1001, EnUs, "a,b"));
            // Where the name falls back to the framework text, the message is null instead.
            Assert.Null(resource.GetErrorPrimaryInformationMessage(0x1009, EnUs, "a,b"));
        }
    }
}
