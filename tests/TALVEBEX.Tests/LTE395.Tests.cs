/*
 * Drives the LTE395 form through its own handlers against a device started by StandIn.Start on one
 * tty, then checks what the form shows and what the device logged or stored. Most tests open the
 * form and serialPort1 through OpenWithPort, then run each job through Run, which waits on the
 * form's isThreadAlive flag so one job ends before the next begins. Shown reads the receive box,
 * where the tests find both job results and the device's replies. The last three tests open no
 * port: they cover the export and import round trip, the coupling of work mode and cloud, and a
 * read with the port closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>LTE395 (4G GPS DTU, 4 channels, serial AT) against the stand-in on its own link.</summary>
    public class LTE395Tests
    {
        /// <summary>
        /// The one path given both to StandIn.Start and to the port combo in every test of this
        /// class; the other test classes use other ttys.
        /// </summary>
        private const string Tty = "/dev/ttyUSB14";

        private static LTE395 OpenWithPort()
        {
            // The refresh handler runs before the tty is chosen, because a ComboBox only selects
            // an item already in its list.
            LTE395 form = Ui.Open<LTE395>();
            Ui.Call(form, "RefreshSerialPortButton_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            // The open is awaited for up to 3000 ms, and a failure message carries the receive box
            // text so the cause can be seen.
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000), Shown(form));
            return form;
        }

        private static string Shown(Form form)
        {
            return Ui.Get<RichTextBox>(form, "textBox_comrev").Text;
        }

        private static void Run(Form form, string handler)
        {
            // The Ui.Pump before the wait gives the handler time to raise isThreadAlive; without
            // it the wait could still see the flag false from before the click and return at once.
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            // Up to 40 s per job; the handler name is the failure message so a stalled job is
            // named.
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 40000), handler);
            Ui.Pump(300);
        }

        [Fact]
        public void EntersAndLeavesConfigModeResetsRestartsAndGoesBack()
        {
            using (StandIn dev = StandIn.Start("LTE395", Tty))
            {
                LTE395 form = OpenWithPort();
                Run(form, "Enter_Config_Click");
                Assert.Contains("【已进入配置模式】", Shown(form));
                Run(form, "Exit_Config_Click");
                // The exit confirmation is awaited for up to 5000 ms instead of being checked at
                // once, since it can arrive after isThreadAlive has dropped.
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("【已退出命令模式】"), 5000), Shown(form));
                Run(form, "Reset_Fac_Click");
                Run(form, "Restart_Click");
                // The restart command is awaited first so the log comparison below does not run
                // before it arrives.
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CFUN=1,1"), 3000));
                // The log must hold exactly these four commands in this order, so the four
                // handlers together send nothing beyond them.
                Assert.Equal(new[] { "+++", "ATO", "AT&F", "AT+CFUN=1,1" }, dev.Log.ToArray());
                // A second click on the open handler closes the port again, which the next wait
                // checks.
                Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => !Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
                Ui.Call(form, "ChooseProduct_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                // ChooseProduct_Click must leave the form hidden.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void ReadAllFillsEveryChannel()
        {
            using (StandIn dev = StandIn.Start("LTE395", Tty))
            {
                LTE395 form = OpenWithPort();
                Run(form, "Read_All_Click");
                // Each assertion below samples a different channel or tab, so one read must have
                // filled all four channels.
                Assert.Contains("获取当前参数成功", Shown(form));
                Assert.Equal("395_V1.0.5", Ui.Get<TextBox>(form, "Version").Text);
                Assert.Equal("010300000001", Ui.Get<TextBox>(form, "str1").Text);
                Assert.True(Ui.Get<CheckBox>(form, "GPS1").Checked);
                Assert.Equal("5004", Ui.Get<TextBox>(form, "targetport4").Text);
                Assert.Equal("heart3", Ui.Get<TextBox>(form, "heart3").Text);
                Assert.Equal("pub2", Ui.Get<TextBox>(form, "pubtxt2").Text);
                Assert.Equal("user4", Ui.Get<TextBox>(form, "mqttuserid4").Text);
                // workmode1 to workmode4 must read back as indexes 1, 2, 3 and 0.
                Assert.Equal(new[] { 1, 2, 3, 0 }, new[] { 1, 2, 3, 4 }.Select(i => Ui.Get<ComboBox>(form, "workmode" + i).SelectedIndex).ToArray());
                Assert.Equal(1, Ui.Get<ComboBox>(form, "Dtucloud3").SelectedIndex);
                // the call filter is read back with its own query
                Assert.Contains("AT+DTUFILTER?", dev.Log);
                Assert.True(Ui.Get<CheckBox>(form, "dtufilter").Checked);
            }
        }

        /// <summary>With hex display on, the replies still reach the waits: config mode is entered.</summary>
        [Fact]
        public void EntersConfigModeWithHexDisplayOn()
        {
            using (StandIn dev = StandIn.Start("LTE395", Tty))
            {
                LTE395 form = OpenWithPort();
                CheckBox hex = Ui.Get<CheckBox>(form, "HEXDisplay");
                // Hex display is on only for this job and goes back off in finally, even when an
                // assert throws.
                hex.Checked = true;
                try
                {
                    Run(form, "Enter_Config_Click");
                    Assert.Contains("【已进入配置模式】", Shown(form));
                }
                finally
                {
                    hex.Checked = false;
                }
            }
        }

        /// <summary>A topic that holds a space on the device is read back with its space.</summary>
        [Fact]
        public void ReadKeepsTheSpaceInATopic()
        {
            using (StandIn dev = StandIn.Start("LTE395", Tty))
            {
                LTE395 form = OpenWithPort();
                // Same terminal setup as TerminalSendsTheTypedLine: the typed line goes to the
                // device, and its reply is shown.
                Ui.Get<CheckBox>(form, "checkBox_newline").Checked = true;
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+AUTOSUB=1,\"sub one\",0,1";
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                // The topic with its space must be stored on the device and the reply OK shown
                // before the read starts, so the read sees the new value.
                Assert.True(Ui.WaitUntil(() => dev.GetAll("AUTOSUB").Contains("1,\"sub one\",0,1") && Shown(form).Contains("OK"), 3000));
                Ui.Pump(300);
                Run(form, "Read_All_Click");
                Assert.Contains("获取当前参数成功", Shown(form));
                // Subtxt1 is the channel 1 topic; the space must survive the round trip.
                Assert.Equal("sub one", Ui.Get<TextBox>(form, "Subtxt1").Text);
            }
        }

        [Fact]
        public void WriteSendsTheSelectedChannelAndSaves()
        {
            using (StandIn dev = StandIn.Start("LTE395", Tty))
            {
                LTE395 form = OpenWithPort();
                Run(form, "Read_All_Click");
                // Tab index 2 selects the channel whose controls end in 2, the one the save
                // writes.
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
                Ui.Get<ComboBox>(form, "Dtucloud2").SelectedIndex = 2;
                Ui.Pump(100);
                // Choosing cloud index 2 moves workmode2 to index 4 on its own, as
                // WorkModeAndCloudFollowEachOther also checks.
                Assert.Equal(4, Ui.Get<ComboBox>(form, "workmode2").SelectedIndex);
                Ui.Get<TextBox>(form, "MqttIP2").Text = "127.0.0.9";
                Ui.Get<TextBox>(form, "registdata2").Text = "newreg";
                Run(form, "Save_Config_Click");
                Assert.Contains("【设置并保存所有参数成功】", Shown(form));
                // The read gave modes 1,2,3,0; only channel 2 changed to 4, so the device must
                // hold 1,4,3,0.
                Assert.Equal("1,4,3,0", dev.Get("DTUMODE"));
                // Channel 2's new IP goes out with the port 1884 from the read and its channel
                // number 2.
                Assert.Contains("\"127.0.0.9\",1884,2", dev.GetAll("IPPORT"));
                Assert.Contains("1,0,0,\"newreg\",2", dev.GetAll("DTUID"));
                Assert.Equal("9600,1,0,0", dev.Get("UARTCFG"));
                // AT&W must be the last command, so the save follows every parameter write.
                Assert.Equal("AT&W", dev.Log.Last());
                // The new IP must also be kept in the application settings, under MqttIPMode2.
                Assert.Equal("127.0.0.9", TALVEBEX.Properties.Settings.Default.MqttIPMode2);
            }
        }

        [Fact]
        public void TerminalSendsTheTypedLine()
        {
            using (StandIn dev = StandIn.Start("LTE395", Tty))
            {
                LTE395 form = OpenWithPort();
                Ui.Get<CheckBox>(form, "checkBox_newline").Checked = true;
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+CSQ";
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CSQ"), 3000));
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("OK"), 3000));
            }
        }

        [Fact]
        public void ExportTextImportsBackIntoTheControls()
        {
            LTE395 form = Ui.Open<LTE395>();
            Ui.Get<TextBox>(form, "targetip3").Text = "127.0.0.3";
            Ui.Get<TextBox>(form, "willtopic4").Text = "will/ex ported";
            Ui.Get<ComboBox>(form, "SSLMode2").SelectedIndex = 2;
            // ConvertControlToString returns the whole form as text; the three controls are then
            // cleared, and importing that text must restore them.
            string text = (string)Ui.Call(form, "ConvertControlToString");
            Ui.Get<TextBox>(form, "targetip3").Text = "";
            Ui.Get<TextBox>(form, "willtopic4").Text = "";
            Ui.Get<ComboBox>(form, "SSLMode2").SelectedIndex = 0;
            Ui.Call(form, "ConvertStringToControl", text);
            Ui.Pump(200);
            Assert.Equal("127.0.0.3", Ui.Get<TextBox>(form, "targetip3").Text);
            // The space in the will topic must survive export and import.
            Assert.Equal("will/ex ported", Ui.Get<TextBox>(form, "willtopic4").Text);
            Assert.Equal(2, Ui.Get<ComboBox>(form, "SSLMode2").SelectedIndex);
        }

        /// <summary>Cloud and work mode follow each other; leaving a cloud keeps a non-cloud mode.</summary>
        [Fact]
        public void WorkModeAndCloudFollowEachOther()
        {
            LTE395 form = Ui.Open<LTE395>();
            ComboBox mode = Ui.Get<ComboBox>(form, "workmode3"), cloud = Ui.Get<ComboBox>(form, "Dtucloud3");
            // Cloud index 2 forces work mode index 4.
            cloud.SelectedIndex = 2;
            Assert.Equal(4, mode.SelectedIndex);
            // Picking work mode 2 while a cloud is chosen resets the cloud to index 0.
            mode.SelectedIndex = 2;
            Assert.Equal(new[] { 2, 0 }, new[] { mode.SelectedIndex, cloud.SelectedIndex });
            cloud.SelectedIndex = 1;
            // Picking work mode 0 while cloud 1 is chosen also resets the cloud, so both end at 0.
            mode.SelectedIndex = 0;
            Assert.Equal(new[] { 0, 0 }, new[] { mode.SelectedIndex, cloud.SelectedIndex });
            cloud.SelectedIndex = 1;
            // Moving the cloud back to 0 leaves work mode at index 1, not at a cloud mode.
            cloud.SelectedIndex = 0;
            Assert.Equal(1, mode.SelectedIndex);
        }

        [Fact]
        public void ReadWithoutOpenPortSaysSo()
        {
            LTE395 form = Ui.Open<LTE395>();
            // With no port open, the read must report so in the receive box and start no worker,
            // so isThreadAlive stays false.
            Ui.Call(form, "Read_All_Click", null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.Contains("未打开串口", Shown(form));
            Assert.False(Ui.Get<bool>(form, "isThreadAlive"));
        }
    }
}
