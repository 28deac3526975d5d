/*
 * Drives DataCollectorChecker directly: the instance check against items written by ParamFile, the
 * location format check, and the comm address check. Each test asserts the return, the out values
 * and the en-US message together.
 */
using System.Globalization;
using Xunit;

namespace Sollevia.DataCollectorUtility.Tests
{
    public class CheckerTests
    {
        /// <summary>
        /// The checker's messages are compared in this culture.
        /// </summary>
        private static readonly CultureInfo EnUs = new CultureInfo("en-US");

        [Fact]
        public void InstanceCheckListsItemsWhoseLocationNumberMapsToAnotherType()
        {
            // Location 5 maps to UInt (3), location 1 to Bool (1); a location that is no number is not checked.
            const string Items = "<Instance ID=\"1\" CommID=\"1\" CollectParam=\"5,\">"
                + "<Data ID=\"1\" LocationParam=\"5\" Type=\"{0}\" Length=\"0\" />"
                + "<Data ID=\"2\" LocationParam=\"1\" Type=\"1\" Length=\"0\" />"
                + "<Data ID=\"3\" LocationParam=\"Robot1\\Var1\" Type=\"9\" Length=\"0\" />"
                + "</Instance>";
            DataCollectorChecker checker = new DataCollectorChecker();
            bool result;
            int[] dataIDList;
            string message;

            // Format fills data 1's Type: with 1 its location 5 mismatches, and with 3 it matches.
            using (new ParamFile(string.Format(Items, 1)))
            {
                checker.CheckInstanceParam(1, EnUs, "127.0.0.1", "5,", out result, out dataIDList, out message);
                Assert.False(result);
                // Data 2 matches and data 3 is skipped, so only ID 1 is listed.
                Assert.Equal(new[] { 1 }, dataIDList);
                Assert.Equal("The logical value of the location parameter does not match the data type.", message);
            }

            using (new ParamFile(string.Format(Items, 3)))
            {
                checker.CheckInstanceParam(1, EnUs, "127.0.0.1", "5,", out result, out dataIDList, out message);
                Assert.True(result);
                // A pass gives a null list and an empty message, not an empty array.
                Assert.Null(dataIDList);
                Assert.Equal(string.Empty, message);

                // Instance 2 has no stored items to check.
                checker.CheckInstanceParam(2, EnUs, "127.0.0.1", "5,", out result, out dataIDList, out message);
                // A missing instance also gives a null list, so only result tells it apart from a
                // pass.
                Assert.False(result);
                Assert.Null(dataIDList);
            }
        }

        [Theory]
        [InlineData("", true)]
        [InlineData("Robot1\\Var1", true)]
        [InlineData("Robot1", false)]
        [InlineData("\\Var1", false)]
        [InlineData("Robot1\\Var1\\X", false)]
        public void LocationMustBeEmptyOrControllerBackslashVariable(string location, bool expected)
        {
            // No ParamFile here: the format check is decided without the stored file, and the ref
            // type and length only need initial values.
            int dataType = 2;
            int dataLength = 0;
            string message;

            bool passed = new DataCollectorChecker().CheckLocationParam(1, 1, EnUs, "127.0.0.1", "5,", ref location, ref dataType, ref dataLength, out message);

            Assert.Equal(expected, passed);
            Assert.Equal(expected ? string.Empty : "The format of the location parameter is not correct.", message);
        }

        [Fact]
        public void AnIPv6AddressIsNoCommParameter()
        {
            string message;

            // A non-zero return marks a rejected address; the IPv6 loopback ::1 is rejected with
            // the IP address message.
            Assert.NotEqual(0, new DataCollectorChecker().CheckCommParam(1, "::1", EnUs, out message));
            Assert.Equal("The IP address is not valid.", message);
        }
    }
}
