/*
 * Drives the comm, collect and location screens as the host does, reading values back through
 * GetParam, with the parameter file written by ParamFile and the lists filled from
 * CaoServerTable.txt. Some screens are never shown, so their Load never runs, and the tests pin
 * what GetParam returns then.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sollevia.DataCollectorUtility.Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// Fills one Comm and one instance with one data item: {0} is the address, {1} the collect
        /// parameter, {2} the location; Type 2 stays fixed.
        /// </summary>
        private const string Instance = "<Comm ID=\"1\" Param=\"{0}\" />"
            + "<Instance ID=\"1\" CommID=\"1\" CollectParam=\"{1}\">"
            + "<Data ID=\"1\" LocationParam=\"{2}\" Type=\"2\" Length=\"0\" />"
            + "</Instance>";

        [Fact]
        public void CommScreenNeverLoadedChecksTheStoredAddressOrTheDefault()
        {
            DataCollectorCommForm screen = new DataCollectorCommForm { CommID = 1 };
            string commParam;
            string message;

            using (new ParamFile(string.Format(Instance, "10.0.0.300", "5,", "")))
            {
                // 300 is out of an IPv4 octet's range, so the stored address fails.
                Assert.False(screen.GetParam(out commParam, out message));
                Assert.Equal("The IP address is not valid.", message);
            }

            Assert.False(File.Exists(ParamFile.FilePath));
            Assert.True(screen.GetParam(out commParam, out message));
            Assert.Equal("127.0.0.1", commParam);
        }

        [Fact]
        public void CommScreenShowsTheStoredAddressAndChecksWhatIsTyped()
        {
            DataCollectorCommForm screen = new DataCollectorCommForm { CommID = 1 };
            string commParam;
            string message;

            using (new ParamFile(string.Format(Instance, "127.0.0.2", "5,", "")))
            using (Screen.Show(screen))
            {
                TextBox address = Screen.Field<TextBox>(screen, "ipAddressTextBox");
                Assert.Equal("127.0.0.2", address.Text);

                // A host name fails, yet the typed text still comes back in commParam.
                address.Text = "controller";
                Assert.False(screen.GetParam(out commParam, out message));
                Assert.Equal("controller", commParam);
            }
        }

        /// <summary>
        /// A stored interval of 250 comes back as 200 after passing through the screen, while 5,
        /// comes back unchanged.
        /// </summary>
        [Theory]
        [InlineData("5,", "5,")]
        [InlineData(",250", ",200")]
        public void CollectScreenGivesBackTheStoredIntervalInItsUnit(string stored, string expected)
        {
            DataCollectorCollectForm screen = new DataCollectorCollectForm { InstanceID = 1, CommID = 1 };
            string collectParam;
            string message;

            using (new ParamFile(string.Format(Instance, "127.0.0.1", stored, "")))
            using (Screen.Show(screen))
            {
                Assert.True(screen.GetParam(out collectParam, out message));
                Assert.Equal(expected, collectParam);
            }
        }

        [Fact]
        public void CollectScreenNeverLoadedWithoutAFileGivesTheDefault100Msec()
        {
            string collectParam;
            string message;

            Assert.True(new DataCollectorCollectForm { InstanceID = 1 }.GetParam(out collectParam, out message));
            // With no file and no Load, the interval defaults to 100.
            Assert.Equal(",100", collectParam);
        }

        [Fact]
        public void LocationListsComeFromTheStoredServersControllers()
        {
            DataCollectorLocationForm screen = new DataCollectorLocationForm { InstanceID = 1, DataID = 1, Type = 2 };

            // Shown before any file exists: the lists are filled only when opened, from the file
            // present at that moment.
            using (Screen.Show(screen))
            {
                ComboBox controllers = Screen.Field<ComboBox>(screen, "cmbController");
                ComboBox items = Screen.Field<ComboBox>(screen, "cmbItem");

                using (new ParamFile(string.Format(Instance, "127.0.0.1", "5,", "")))
                {
                    // Calls the protected OnDropDown, as opening the list would.
                    Screen.OpenList(controllers);
                    Assert.Equal(new[] { "Robot1", "Robot2" }, controllers.Items.Cast<string>());

                    controllers.Text = "Robot2";
                    Screen.OpenList(items);
                    // Only Robot2's variables, in table order.
                    Assert.Equal(new[] { "Speed", "Position" }, items.Items.Cast<string>());
                }

                // A server that the table lacks does not answer: the list is left empty.
                using (new ParamFile(string.Format(Instance, "127.0.0.9", "5,", "")))
                {
                    Screen.OpenList(controllers);
                    // The earlier Robot1 and Robot2 entries are cleared, not kept.
                    Assert.Empty(controllers.Items);
                }
            }
        }

        [Theory]
        [InlineData("Robot1\\Var2", true, "Robot1\\Var2")]
        [InlineData("Robot1", false, "Robot1\\")]
        public void LocationScreenGivesBackControllerBackslashVariable(string stored, bool passes, string expected)
        {
            DataCollectorLocationForm screen = new DataCollectorLocationForm { InstanceID = 1, DataID = 1, Type = 2 };
            string locationParam;
            int dataType;
            string message;

            using (new ParamFile(string.Format(Instance, "127.0.0.1", "5,", stored)))
            using (Screen.Show(screen))
            {
                Assert.Equal(passes, screen.GetParam(out locationParam, out dataType, out message));
                // A stored value without a backslash is returned as the controller plus a
                // backslash with an empty variable, which fails the format check.
                Assert.Equal(expected, locationParam);
                Assert.Equal(passes ? string.Empty : "The format of the location parameter is not correct.", message);
            }
        }
    }
}
