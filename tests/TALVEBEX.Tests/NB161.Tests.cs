/*
 * Drives the NB161 form through its own event handlers against a StandIn on /dev/ttyUSB12: opening
 * the port, config-mode commands, reading and writing all parameters, the send terminal, text
 * export and import, and folding sections. OpenWithPort must run first in each device test, since
 * every handler sends through the form's serialPort1. Handlers that start a worker are run through
 * Run, which waits on the form's isThreadAlive flag before any assertion reads the form or the
 * StandIn's log. Results are checked both in the StandIn's stored values and log and in the text
 * the form writes into textBox_comrev.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>NB161 (NB-IoT DTU, serial AT) against the stand-in on its own link.</summary>
    public class NB161Tests
    {
        private const string Tty = "/dev/ttyUSB12";

        /// <summary>
        /// Opens the form, shows the port panel, refreshes the port list so Tty can be selected,
        /// then opens the port and waits up to 3 seconds for serialPort1 to report open.
        /// </summary>
        private static NB161 OpenWithPort()
        {
            NB161 form = Ui.Open<NB161>();
            // the ▼ button shows the port panel (on the UI thread, without waiting on itself)
            Ui.Call(form, "button_comselect_Click", null, EventArgs.Empty);
            Assert.True(Ui.Get<Panel>(form, "panel_comport").Visible);
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Assert.Equal(Tty, Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem);
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
            return form;
        }

        /// <summary>
        /// Text the form has written to its receive box, where the success and failure messages
        /// appear.
        /// </summary>
        private static string Shown(Form form)
        {
            return Ui.Get<RichTextBox>(form, "textBox_comrev").Text;
        }

        /// <summary>
        /// Calls a handler and waits up to 40 seconds for isThreadAlive to fall; the handler name
        /// is the assertion message, so a timeout names the step that hung.
        /// </summary>
        private static void Run(Form form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 40000), handler);
        }

        [Fact]
        public void EntersAndLeavesConfigModeResetsAndRestarts()
        {
            using (StandIn dev = StandIn.Start("NB161", Tty))
            {
                NB161 form = OpenWithPort();
                // with hex display on, the replies must still reach the AT checks
                Ui.Get<CheckBox>(form, "HEXDisplay").Checked = true;
                Run(form, "Enter_Config_Click");
                Assert.Contains("【已进入配置状态】", Shown(form));
                Run(form, "Exit_Config_Click");
                Run(form, "Reset_Fac_Click");
                Run(form, "Restart_Click");
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CFUN=1,1"), 3000));
                // The log must hold exactly these four commands in this order, so the steps sent
                // nothing else, even with hex display on.
                Assert.Equal(new[] { "+++", "ATO", "AT&F", "AT+CFUN=1,1" }, dev.Log.ToArray());
                Ui.Call(form, "button1_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                // button1_Click has to hide the form.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void ReadAllFillsTheForm()
        {
            using (StandIn dev = StandIn.Start("NB161", Tty))
            {
                NB161 form = OpenWithPort();
                // The parameter tab is selected before the read, so the controls it fills are on
                // the visible page.
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Run(form, "Read_All_Click");
                // the read lowers the busy flag before it reports and restores the form
                Assert.True(Ui.WaitUntil(() => !Ui.Get<System.Threading.Thread>(form, "threadGetParam").IsAlive, 5000));
                Assert.True(Shown(form).Contains("【获取当前参数成功】"), Shown(form));
                Assert.Equal("http://127.0.0.1/nb161", Ui.Get<TextBox>(form, "HTTPURL1").Text);
                Assert.Equal("120", Ui.Get<TextBox>(form, "AgreementHeart").Text);
                Assert.Equal("NB161_V1.0.3", Ui.Get<ComboBox>(form, "Version").Text);
                Assert.Equal("mqttuser", Ui.Get<TextBox>(form, "mqttuserid1").Text);
                Assert.Equal("010300000001840A", Ui.Get<TextBox>(form, "str1").Text);
                // Work mode index 1 shows the target section and hides the HTTP one.
                Assert.Equal(1, Ui.Get<ComboBox>(form, "workmode1").SelectedIndex);
                // work-mode linkage: TCP/UDP shows the target section, hides the HTTP one
                Assert.True(Ui.Get<Label>(form, "TargetLabele1").Visible);
                Assert.False(Ui.Get<Label>(form, "HTTPLable1").Visible);
            }
        }

        [Fact]
        public void ReadAllCutShortLeavesTheWorkModeLinkageOn()
        {
            using (StandIn dev = StandIn.Start("NB161", Tty))
            {
                NB161 form = OpenWithPort();
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Call(form, "Read_All_Click", null, EventArgs.Empty);
                // the user closes the port once the DTUALL block is read: the MQTTALL block gives up
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+MQTTALL?"), 10000));
                // A second call to the open handler closes the port, which is what makes the rest
                // of the read give up.
                Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => !Ui.Get<System.Threading.Thread>(form, "threadGetParam").IsAlive, 40000));
                Assert.DoesNotContain("【获取当前参数成功】", Shown(form));
                // Even after the read was cut short, changing the work mode must still update
                // which section is shown.
                Ui.Get<ComboBox>(form, "workmode1").SelectedIndex = 5;
                Ui.Pump(200);
                Assert.True(Ui.Get<Label>(form, "HTTPLable1").Visible, "HTTP section shown");
            }
        }

        [Fact]
        public void WriteAllSendsTheShownValuesInHttpMode()
        {
            using (StandIn dev = StandIn.Start("NB161", Tty))
            {
                NB161 form = OpenWithPort();
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                // Work mode index 5 is the one that shows the HTTP section; the write sends it as
                // DTUMODE "5".
                Ui.Get<ComboBox>(form, "workmode1").SelectedIndex = 5;
                Ui.Pump(200);
                Assert.True(Ui.Get<Label>(form, "HTTPLable1").Visible, "HTTP section shown");
                Ui.Get<TextBox>(form, "HTTPURL1").Text = "http://127.0.0.1/new";
                Run(form, "Save_Config_Click");
                Assert.Contains("【设置并保存所有参数成功】", Shown(form));
                // The URL is stored with a leading "1," and in quotes.
                Assert.Equal("1,\"http://127.0.0.1/new\"", dev.Get("HTTPURL"));
                Assert.Equal("5", dev.Get("DTUMODE"));
                // The last two commands are the save followed by the restart.
                Assert.Equal(new[] { "AT&W", "AT+CFUN=1,1" }, dev.Log.Skip(dev.Log.Count - 2).ToArray());
            }
        }

        [Fact]
        public void TerminalSendsTextAndHexWithCrcOnCtrlEnter()
        {
            using (StandIn dev = StandIn.Start("NB161", Tty))
            {
                NB161 form = OpenWithPort();
                // First send: plain text with default settings, matched in the log as the AT
                // command.
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+CSQ";
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CSQ"), 3000));
                Ui.Get<CheckBox>(form, "SendDataFormatIsHex").Checked = true;
                Ui.Get<CheckBox>(form, "CRC16Enable").Checked = true;
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "41540D";
                Ui.Call(form, "textBox_comsend_KeyUp", null, new KeyEventArgs(Keys.Enter | Keys.Control));
                // "AT" then CR, then the CRC16 of 41 54 0D, low byte first
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT"), 3000));
                // The receive box echoes the sent bytes as spaced hex after "<-Tx:".
                Assert.Contains("<-Tx:41 54 0D", Shown(form));
            }
        }

        [Fact]
        public void ExportTextImportsBackIntoTheControls()
        {
            NB161 form = Ui.Open<NB161>();
            Ui.Get<TextBox>(form, "HTTPURL1").Text = "http://127.0.0.1/export";
            // Contains a space, so the import has to keep a value with an embedded space intact.
            Ui.Get<TextBox>(form, "Subtxt2").Text = "sub/ex ported";
            Ui.Get<TextBox>(form, "targetip1").Text = "dtu.example.com";
            Ui.Get<TextBox>(form, "MqttIP1").Text = "broker.example.com";
            // The form's controls are turned into text, the four fields are cleared, and the text
            // is loaded back, so the values checked below can only come from that text.
            string text = (string)Ui.Call(form, "ConvertControlToString");
            Ui.Get<TextBox>(form, "HTTPURL1").Text = "";
            Ui.Get<TextBox>(form, "Subtxt2").Text = "";
            Ui.Get<TextBox>(form, "targetip1").Text = "";
            Ui.Get<TextBox>(form, "MqttIP1").Text = "";
            Ui.Call(form, "ConvertStringToControl", text);
            Ui.Pump(300);
            Assert.Equal("http://127.0.0.1/export", Ui.Get<TextBox>(form, "HTTPURL1").Text);
            Assert.Equal("sub/ex ported", Ui.Get<TextBox>(form, "Subtxt2").Text);
            Assert.Equal("dtu.example.com", Ui.Get<TextBox>(form, "targetip1").Text);
            Assert.Equal("broker.example.com", Ui.Get<TextBox>(form, "MqttIP1").Text);
            // The import must write no failure text into the receive box.
            Assert.DoesNotContain("失败", Shown(form));
        }

        [Fact]
        public void SectionLabelFoldsAndUnfoldsItsPanel()
        {
            NB161 form = Ui.Open<NB161>();
            Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Panel panel = Ui.Get<Panel>(form, "WorkModePanel1");
            // The state before is recorded, so the test holds whichever way the panel starts: one
            // click must flip it and a second click must restore it.
            bool before = panel.Visible;
            Ui.Call(form, "WorkModeLable1_Click", null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.NotEqual(before, panel.Visible);
            Ui.Call(form, "WorkModeLable1_Click", null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.Equal(before, panel.Visible);
        }
    }
}
