/*
 * Checks that LAN472Form's SaveParmeter persists its values in Properties.Settings and that a new
 * LAN472Form loads them when opened, while a setting the save never touched keeps its default.
 */
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void AFormReadsBackOnLoadTheValuesItSaved()
        {
            LAN472Form first = Ui.Open<LAN472Form>();
            Ui.Get<ComboBox>(first, "LocalIp").Text = "10.1.2.3";
            Ui.Get<ComboBox>(first, "DHCP").SelectedIndex = 1;
            // SaveParmeter runs directly, without a button, so only the saving itself is under
            // test.
            Ui.Call(first, "SaveParmeter");
            first.Hide();
            // read back from the file: a setting the save did not touch keeps its default
            Properties.Settings.Default.Reload();
            Assert.Equal("1000", Properties.Settings.Default.RefreshTimeMode);

            // A second instance proves the values come from the settings, not from the first
            // form's controls.
            LAN472Form second = Ui.Open<LAN472Form>();
            Assert.Equal("10.1.2.3", Ui.Get<ComboBox>(second, "LocalIp").Text);
            Assert.Equal(1, Ui.Get<ComboBox>(second, "DHCP").SelectedIndex);
            second.Hide();
        }
    }
}
