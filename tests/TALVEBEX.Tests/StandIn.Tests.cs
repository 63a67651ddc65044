/*
 * Checks the whole path from a StandIn device to the NB161 form. The form's port list shows the
 * StandIn's tty, that port opens, the +++ sent by Enter_Config_Click reaches the device log, and
 * the device's reply comes back to the receive pane.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    public class StandInTests
    {
        [Fact]
        public void FormListsTheStandInsPortOpensItAndReceivesItsReplyThroughTheBridge()
        {
            using (StandIn dev = StandIn.Start("NB161", "/dev/ttyUSB10"))
            {
                // by name, so this file builds without the NB161 group; it runs once NB161 is in the build
                Form form = Ui.Open<Form>("NB161");
                // The tty has to appear in comboBox_comport after a refresh. This is the first
                // proof that the form can see the StandIn's port.
                Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
                ComboBox ports = Ui.Get<ComboBox>(form, "comboBox_comport");
                Assert.Contains("/dev/ttyUSB10", ports.Items.Cast<string>());
                ports.SelectedItem = "/dev/ttyUSB10";
                Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => Ui.Get<SerialPort>(form, "serialPort1").IsOpen));

                Ui.Call(form, "Enter_Config_Click", null, EventArgs.Empty);

                // The test waits on the pane text rather than a fixed delay, so it passes as soon
                // as the reply has been shown.
                Assert.True(Ui.WaitUntil(() => Ui.Get<RichTextBox>(form, "textBox_comrev").Text.Contains("【已进入配置状态】")));
                Assert.Contains("+++", dev.Log);
                // The port is closed inside the using block, before dev is disposed.
                Ui.Get<SerialPort>(form, "serialPort1").Close();
            }
        }
    }
}
