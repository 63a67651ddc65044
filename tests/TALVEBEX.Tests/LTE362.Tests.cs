/*
 * Tests the LTE362 form's serial AT jobs against a device started on its own tty. The tests check
 * the receive-log messages, the editor values, and the exact AT commands and values the device
 * records. Unlike the LTE272 helpers, Run can also wait for a given text to appear in the log, and
 * it adds a settling pause, so a job's final message is in place before the next step. The import
 * and export tests and the closed-port test run without a device and work only on the form's
 * controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>LTE362 (4G DTU, serial AT) against the stand-in on its own link.</summary>
    public class LTE362Tests
    {
        /// <summary>
        /// Each test class uses a different tty number, so each starts its device on its own link.
        /// </summary>
        private const string Tty = "/dev/ttyUSB14";

        /// <summary>
        /// Waits on serialPort1.IsOpen directly and uses the receive log as the failure message, so
        /// a refused open shows the form's reason.
        /// </summary>
        private static LTE362 OpenWithPort()
        {
            LTE362 form = Ui.Open<LTE362>();
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000), Shown(form));
            return form;
        }

        private static string Shown(Form form)
        {
            return Ui.Get<RichTextBox>(form, "textBox_comrev").Text;
        }

        /// <summary>
        /// Starts a job and waits up to 60 s until the busy flag is down and, if done is given,
        /// until the log contains done. A null done skips the text check.
        /// </summary>
        private static void Run(Form form, string handler, string done = null)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            // The failure message gives the handler name and the last part of the log.
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive") && (done == null || Shown(form).Contains(done)), 60000), handler + ": " + Tail(form));
            Ui.Pump(300);
        }

        /// <summary>
        /// Returns at most the last 600 characters of the log; Math.Max keeps the start at 0 when
        /// the log is shorter.
        /// </summary>
        private static string Tail(Form form)
        {
            string text = Shown(form);
            return text.Substring(Math.Max(0, text.Length - 600));
        }

        /// <summary>
        /// Looks up a control by its field name, typed; the where clause keeps it to controls.
        /// </summary>
        private static T Get<T>(Form form, string name) where T : Control
        {
            return Ui.Get<T>(form, name);
        }

        [Fact]
        public void EntersAndLeavesConfigModeResetsRestartsAndGoesBack()
        {
            using (StandIn dev = StandIn.Start("LTE362", Tty))
            {
                LTE362 form = OpenWithPort();
                // Button_comselect_Click shows panel_comport, and the second click hides it again.
                Ui.Call(form, "Button_comselect_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => Get<Panel>(form, "panel_comport").Visible, 2000));
                Ui.Call(form, "Button_comselect_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => !Get<Panel>(form, "panel_comport").Visible, 2000));
                Run(form, "Enter_Config_Click", "已经进入AT模式");
                Run(form, "Exit_Config_Click", "退出配置状态 成功");
                Run(form, "Reset_Fac_Click", "恢复出厂设置 成功");
                Run(form, "Restart_Click", "设备重启 成功");
                // The log is compared whole and in order, so a repeated or extra command fails
                // this test.
                Assert.Equal(new[] { "+++", "ATO", "AT&F", "AT+CFUN=1,1" }, dev.Log.ToArray());
                // With the port open, OPenPort_Click closes it.
                Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => !Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
                Ui.Call(form, "Button1_Click", null, EventArgs.Empty);
                Ui.Pump(300);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void ReadAllFillsTheForm()
        {
            using (StandIn dev = StandIn.Start("LTE362", Tty))
            {
                LTE362 form = OpenWithPort();
                Run(form, "Read_All_Click", "获取当前参数成功");
                Assert.Equal("364B_3.7.5_D", Get<TextBox>(form, "Version").Text);
                Assert.Equal("362DEVICE", Get<TextBox>(form, "DeviceID").Text);
                Assert.Equal("6002", Get<TextBox>(form, "targetport2").Text);
                Assert.Equal("heart3", Get<TextBox>(form, "heart3").Text);
                // The four work-mode combo boxes must hold indices 1, 2, 5 and 0 after the read.
                Assert.Equal(new[] { 1, 2, 5, 0 }, new[] { 1, 2, 3, 4 }.Select(i => Get<ComboBox>(form, "workmode" + i).SelectedIndex).ToArray());
                Assert.Equal("010300000001", Get<TextBox>(form, "str1").Text);
                Assert.Equal("http://127.0.0.1/lte362/3", Get<TextBox>(form, "HTTPURL3").Text);
                Assert.Equal("topic2_1", Get<TextBox>(form, "sendTopic1Split2").Text);
                Assert.Equal("second4", Get<TextBox>(form, "secondePubTopic4").Text);
                Assert.Equal("s3", Get<ComboBox>(form, "Subtxt1_3").Text);
                Assert.True(Get<CheckBox>(form, "GPS1").Checked);
                // The read also fills myJsonStruct, where UserControlData[1] in the first
                // jsonStruct entry holds row 2's key and custom value.
                NormalFromClass.MyJsonStructClass json = Ui.Get<NormalFromClass.MyJsonStructClass>(form, "myJsonStruct");
                Assert.Equal("key2", json.jsonStruct[0].UserControlData[1].keyStr);
                Assert.Equal("custom2", json.jsonStruct[0].UserControlData[1].customValue);
            }
        }

        [Fact]
        public void WriteChannelTwoAndBasicPageThenSave()
        {
            using (StandIn dev = StandIn.Start("LTE362", Tty))
            {
                LTE362 form = OpenWithPort();
                Run(form, "Read_All_Click", "获取当前参数成功");
                // Tab 2 holds channel 2's editors, including MqttIP2 and pubtxt2.
                Get<TabControl>(form, "TableControl").SelectedIndex = 2;
                Get<TextBox>(form, "MqttIP2").Text = "127.0.0.7";
                Get<TextBox>(form, "pubtxt2").Text = "pub/new";
                Run(form, "Save_Config_Click", "保存参数 成功");
                // Contains is used because a save can write more than one IPPORT line; channel 2's
                // line carries port 1884 and channel number 2.
                Assert.Contains("\"127.0.0.7\",1884,2", dev.GetAll("IPPORT"));
                Assert.Contains("1,\"pub/new\",0,0,2", dev.GetAll("AUTOPUB"));
                // DTUMODE lists the four channels' work modes as read, 1,2,5,0.
                Assert.Equal("1,2,5,0", dev.Get("DTUMODE"));
                Assert.Equal("AT&W", dev.Log.Last());
                // The saved address is also stored in the application settings as MqttIPMode2, and
                // the test polls for up to 2 s until it is there.
                Assert.True(Ui.WaitUntil(() => TALVEBEX.Properties.Settings.Default.MqttIPMode2 == "127.0.0.7", 2000));

                // Clearing the log keeps this save's success text from being matched by the
                // previous save's text.
                Ui.Call(form, "ClearReceiveTextBoxButton_Click", null, EventArgs.Empty);
                Get<TabControl>(form, "TableControl").SelectedIndex = 0;
                Get<TextBox>(form, "DeviceID").Text = "NEWID";
                Get<TextBox>(form, "PhoneNumber").Text = "13900001111";
                Get<ComboBox>(form, "SerialPort2Parity").SelectedIndex = 1;
                Run(form, "Save_Config_Click", "保存参数 成功");
                // The DEVICEID value the device records starts with a space before the quoted ID.
                Assert.Equal(" \"NEWID\"", dev.Get("DEVICEID"));
                // Port 1's UARTCFG stays at 9600, and port 2's parity index 1 shows up as the
                // trailing 1 of UART2CFG.
                Assert.Equal("9600,1,0,0", dev.Get("UARTCFG"));
                Assert.EndsWith(",1", dev.Get("UART2CFG"));
                // the save writes the phone alone; the read all that follows reads it back with no error
                Ui.Call(form, "ClearReceiveTextBoxButton_Click", null, EventArgs.Empty);
                // The phone editor is emptied so that the number checked after the read can only
                // come from the device.
                Get<TextBox>(form, "PhoneNumber").Text = "";
                Run(form, "Read_All_Click");
                Assert.Equal("13900001111", Get<TextBox>(form, "PhoneNumber").Text);
                Assert.DoesNotContain("错误", Shown(form));
            }
        }

        [Fact]
        public void ChannelTwoDirectCloudSendsTheCustomServer()
        {
            using (StandIn dev = StandIn.Start("LTE362", Tty))
            {
                LTE362 form = OpenWithPort();
                Run(form, "Read_All_Click", "获取当前参数成功");
                Get<TabControl>(form, "TableControl").SelectedIndex = 2;
                // Work-mode index 6 brings up the channel's direct-cloud editors, and the pump
                // lets the form show them before they are filled.
                Get<ComboBox>(form, "workmode2").SelectedIndex = 6;
                Ui.Pump(200);
                // Index 1 of ALYServerMode2 selects a custom server, so the MqttIP2_1 and
                // MqttPort2_1 editors are the ones sent.
                Get<ComboBox>(form, "ALYServerMode2").SelectedIndex = 1;
                Get<TextBox>(form, "MqttIP2_1").Text = "127.0.0.7";
                Get<TextBox>(form, "MqttPort2_1").Text = "1890";
                Run(form, "Save_Config_Click", "保存参数 成功");
                // The custom server is sent as channel 2's IPPORT line with port 1890.
                Assert.Contains("\"127.0.0.7\",1890,2", dev.GetAll("IPPORT"));
            }
        }

        [Fact]
        public void ExitKeepsOtherButtonsWaitingUntilItEnds()
        {
            using (StandIn dev = StandIn.Start("LTE362", Tty))
            {
                LTE362 form = OpenWithPort();
                Ui.Call(form, "Exit_Config_Click", null, EventArgs.Empty);
                // Restart is clicked while the ATO worker started by Exit_Config_Click is still
                // running.
                Ui.Call(form, "Restart_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive") && Shown(form).Contains("退出配置状态 成功"), 10000), Tail(form));
                // The extra pause gives a late restart time to reach the device before the log is
                // checked.
                Ui.Pump(500);
                // Only ATO may be logged, which shows that the restart click was dropped rather
                // than queued.
                Assert.Equal(new[] { "ATO" }, dev.Log.ToArray());
            }
        }

        [Fact]
        public void JsonDataPointPageWritesTheRows()
        {
            using (StandIn dev = StandIn.Start("LTE362", Tty))
            {
                LTE362 form = OpenWithPort();
                Run(form, "Read_All_Click", "获取当前参数成功");
                // Tab 5 holds the JSON data-point rows.
                Get<TabControl>(form, "TableControl").SelectedIndex = 5;
                // pictureBox2_Click makes more rows visible, and row 3's control, userControl13,
                // must be shown holding the key that was read.
                Run(form, "pictureBox2_Click");
                UserControl1_362 row3 = Ui.Get<UserControl1_362>(form, "userControl13");
                Assert.True(row3.Visible);
                Assert.Equal("key3", row3.KeyStr);
                // The row is edited through its properties, and the save then writes row 3's
                // JSONCFG, REGCFG and JSONCUSTOMVALUE lines.
                row3.TitleChecked = true;
                row3.KeyStr = "temp";
                row3.FunctionNumber = 3;
                row3.DataLen = 1;
                row3.DataMult = 7;
                Run(form, "Save_Config_Click", "保存参数 成功");
                // Each expected line starts with a space and the row number 3; the empty custom
                // value is sent as an empty quoted string.
                Assert.Contains(" 3,1,\"temp\",0,0", dev.GetAll("JSONCFG"));
                Assert.Contains(" 3,1,4,2,4,0,1,0,-2,\"V\",0,2000", dev.GetAll("REGCFG"));
                Assert.Contains(" 3,\"\"", dev.GetAll("JSONCUSTOMVALUE"));
            }
        }

        [Fact]
        public void TerminalSendsTextAndHexWithCrc()
        {
            using (StandIn dev = StandIn.Start("LTE362", Tty))
            {
                LTE362 form = OpenWithPort();
                // With the newline box checked, the typed command is sent with a line end, and the
                // device logs it as AT+CSQ.
                Get<CheckBox>(form, "checkBox_newline").Checked = true;
                Get<TextBox>(form, "textBox_comsend").Text = "AT+CSQ";
                Ui.Call(form, "Button_send_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CSQ"), 3000));
                Get<CheckBox>(form, "SendDataFormatIsHex").Checked = true;
                Get<CheckBox>(form, "CRC16Enable").Checked = true;
                // The hex bytes 41 54 0D are the text AT followed by a CR.
                Get<TextBox>(form, "textBox_comsend").Text = "41540D";
                // Ctrl+Enter in the send box sends the line in the same way as the send button
                // does.
                Ui.Call(form, "textBox_comsend_KeyUp", null, new KeyEventArgs(Keys.Enter | Keys.Control));
                // "AT" then CR, then the CRC16 of 41 54 0D, low byte first
                Assert.True(Ui.WaitUntil(() => dev.Log.Count(l => l == "AT") == 1, 3000));
                // The receive box echoes the sent bytes as hex after the <-Tx: marker.
                Assert.Contains("<-Tx:41 54 0D", Shown(form));
                // Clearing the receive box removes the echoed lines as well.
                Ui.Call(form, "ClearReceiveTextBoxButton_Click", null, EventArgs.Empty);
                Ui.Pump(100);
                Assert.DoesNotContain("<-Tx", Shown(form));
            }
        }

        [Fact]
        public void CtrlEnterInsideTheLineSendsItWhole()
        {
            using (StandIn dev = StandIn.Start("LTE362", Tty))
            {
                LTE362 form = OpenWithPort();
                Get<CheckBox>(form, "checkBox_newline").Checked = true;
                TextBox box = Get<TextBox>(form, "textBox_comsend");
                // Ctrl+Enter pressed with the caret after "AT+C" leaves its line break there
                box.Text = "AT+C\r\nSQ";
                // Index 6 counts A, T, +, C and the CR LF, so the caret sits just past the line
                // break.
                box.SelectionStart = 6;
                Ui.Call(form, "textBox_comsend_KeyUp", null, new KeyEventArgs(Keys.Enter | Keys.Control));
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CSQ"), 3000), string.Join("|", dev.Log));
                Ui.Pump(200);
                // After the send the box holds the line with the break removed.
                Assert.Equal("AT+CSQ", box.Text);
            }
        }

        [Fact]
        public void ImportKeepsServerHostNames()
        {
            // Runs without a device, because export and import only read and set the form's
            // editors.
            LTE362 form = Ui.Open<LTE362>();
            Get<TextBox>(form, "targetip1").Text = "dtu.example.com";
            Get<TextBox>(form, "ReserveIP2").Text = "backup.example.com";
            Get<TextBox>(form, "MqttIP1").Text = "broker.emqx.io";
            Get<TextBox>(form, "RMqttip1").Text = "broker2.example.com";
            Get<TextBox>(form, "MqttIP1_1").Text = "iot.example.com";
            // The host names entered above go into the export text, and two of them are then
            // cleared so that only the import can restore them.
            string text = (string)Ui.Call(form, "ConvertControlToString");
            Get<TextBox>(form, "targetip1").Text = "";
            Get<TextBox>(form, "ReserveIP2").Text = "";
            Ui.Call(form, "ConvertStringToControl", text);
            Ui.Pump(200);
            Assert.Equal("dtu.example.com", Get<TextBox>(form, "targetip1").Text);
            Assert.Equal("backup.example.com", Get<TextBox>(form, "ReserveIP2").Text);
            // None of the channel-1 MQTT, backup MQTT or direct-cloud sections may log an import
            // failure.
            Assert.DoesNotContain("通道1MQTT连接参数导入失败", Shown(form));
            Assert.DoesNotContain("通道1备用MQTT连接参数导入失败", Shown(form));
            Assert.DoesNotContain("通道1阿里云直连参数导入失败", Shown(form));
        }

        /// <summary>Export writes port 2's stop bits before its parity; import must read them back in that order.</summary>
        [Fact]
        public void ExportTextImportsBackIntoTheControls()
        {
            LTE362 form = Ui.Open<LTE362>();
            Get<TextBox>(form, "MqttIP3").Text = "127.0.0.3";
            Get<TextBox>(form, "pubtxt1").Text = "dev/up link";
            Get<TextBox>(form, "DtuCloudaccount2").Text = "dev2";
            // Stop-bit index 1 and parity index 0 are set so that reading them in the wrong order
            // would swap or lose them.
            Get<ComboBox>(form, "SerialPort2Stopbit").SelectedIndex = 1;
            Get<ComboBox>(form, "SerialPort2Parity").SelectedIndex = 0;
            string text = (string)Ui.Call(form, "ConvertControlToString");
            Get<TextBox>(form, "MqttIP3").Text = "";
            // The stop bit is reset before the import, so index 1 afterwards can only come from
            // the import.
            Get<ComboBox>(form, "SerialPort2Stopbit").SelectedIndex = 0;
            Ui.Call(form, "ConvertStringToControl", text);
            Ui.Pump(200);
            Assert.Equal("127.0.0.3", Get<TextBox>(form, "MqttIP3").Text);
            Assert.Equal("dev/up link", Get<TextBox>(form, "pubtxt1").Text);
            // The custom-poll and channel-2 cloud sections must also import without a failure
            // message.
            Assert.DoesNotContain("自定义轮询参数导入失败", Shown(form));
            Assert.DoesNotContain("通道2云参数导入失败", Shown(form));
            Assert.Equal(1, Get<ComboBox>(form, "SerialPort2Stopbit").SelectedIndex);
            Assert.Equal(0, Get<ComboBox>(form, "SerialPort2Parity").SelectedIndex);
        }

        [Fact]
        public void ReadWithoutOpenPortSaysSo()
        {
            // No port is opened before the read is clicked.
            LTE362 form = Ui.Open<LTE362>();
            Ui.Call(form, "Read_All_Click", null, EventArgs.Empty);
            Ui.Pump(100);
            // The read reports that the port is not open.
            Assert.Contains("未打开串口", Shown(form));
            // No job is started, so the busy flag stays down.
            Assert.False(Ui.Get<bool>(form, "isThreadAlive"));
        }
    }
}
