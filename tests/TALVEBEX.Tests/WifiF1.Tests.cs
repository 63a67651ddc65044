using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TALVEBEX.WIFI260_S2;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>WifiF1 and WiFi260_S2 (WiFi serial servers, serial AT) against the stand-in.</summary>
    public class WifiF1Tests
    {
        private const string Tty = "/dev/ttyUSB13";

        private static T OpenWithPort<T>() where T : Form
        {
            T form = Ui.Open<T>();
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
            return form;
        }

        /// <summary>
        /// The receive box where replies and result messages appear; most assertions search its
        /// text.
        /// </summary>
        private static string Shown(Form form)
        {
            return Ui.Get<Control>(form, "textBox_comrev").Text;
        }

        private static string Text(Form form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        /// <summary>
        /// Clicks a handler that runs a worker and waits up to 60 s for the form's isThreadAlive
        /// flag to drop. The extra pump afterwards lets posted UI updates land before the caller
        /// asserts.
        /// </summary>
        private static void Run(Form form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            // Gives the handler's worker a moment to start before the flag is polled, so the wait
            // does not end on a read taken right after the click.
            Ui.Pump(50);
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 60000), handler);
            Ui.Pump(300);
        }

        /// <summary>Exit and factory reset: wait for the command and its worker.</summary>
        private static void Step(Form form, string handler, StandIn dev, string command)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            // Both conditions are needed: the last logged command must be the expected one and
            // threadGetParam must have finished. For example, Exit_Config passes only once "ATO"
            // is the newest log entry and its worker has ended.
            Assert.True(Ui.WaitUntil(() => dev.Log.LastOrDefault() == command && !Ui.Get<System.Threading.Thread>(form, "threadGetParam").IsAlive, 5000), handler);
            Ui.Pump(300);
        }

        private static void ConfigModeResetRestartTerminalAndBack(Form form, StandIn dev)
        {
            Run(form, "Enter_Config_Click");
            Step(form, "Exit_Config_Click", dev, "ATO");
            Step(form, "Reset_Fac_Click", dev, "AT&F");
            Run(form, "Restart_Click");
            Assert.Equal(new[] { "+++", "ATO", "AT&F", "AT+CFUN=1,1" }, dev.Log.ToArray());
            Assert.Contains("【设备重启 成功】", Shown(form));
            // terminal: text with CRLF, then hex with the CRC appended low byte first
            Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+POLL?";
            Ui.Get<CheckBox>(form, "checkBox_newline").Checked = true;
            Ui.Call(form, "Button_send_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Shown(form).Contains("+POLL:1,5"), 3000));
            Assert.Equal("AT+POLL?", dev.Log.Last());
            Ui.Get<TextBox>(form, "textBox_comsend").Text = "01 03 00 00 00 01";
            Ui.Get<CheckBox>(form, "SendDataFormatIsHex").Checked = true;
            Ui.Get<CheckBox>(form, "CRC16Enable").Checked = true;
            Ui.Call(form, "Button_send_Click", null, EventArgs.Empty);
            // The Modbus CRC16 of 01 03 00 00 00 01 is 0x0A84, so the frame echoed in the receive
            // box ends with 84 0A.
            Assert.True(Ui.WaitUntil(() => Shown(form).Contains("01 03 00 00 00 01 84 0A"), 3000));
            Ui.Call(form, "Button1_Click", null, EventArgs.Empty);
            Ui.Pump(200);
            // Button1_Click leaves the device form; the test only checks that the form is hidden.
            Assert.False(form.Visible);
        }

        /// <summary>Runs a worker body (one that a handler starts after a message box) on its own thread.</summary>
        private static object Worker(Form form, string method, params object[] args)
        {
            object result = null;
            // The body is run through Ui.Call on a separate thread because a handler would first
            // block on a message box.
            Thread t = new Thread(() => result = Ui.Call(form, method, args));
            t.Start();
            // Waiting through WaitUntil instead of Join keeps the message loop running on the test
            // thread, which owns the form.
            Assert.True(Ui.WaitUntil(() => !t.IsAlive, 60000), method);
            Ui.Pump(300);
            return result;
        }

        /// <summary>
        /// Clicks an export or import button; a timer (its dialogs are modal) answers the file
        /// dialog with the path (after 2.5 s: an earlier OK can hang Mono) and closes the message box.
        /// </summary>
        private static void ThroughFile(Form form, string handler, string path)
        {
            // done is set only by the timer, once a message box appears, and ends the wait below.
            bool done = false;
            DateTime opened = DateTime.MaxValue;
            // A WinForms timer ticks on the test thread during Ui.WaitUntil's DoEvents calls, so
            // it can act while the handler's modal dialog is open.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.OfType<Form>().Where(f => f.Visible).ToList())
                {
                    // The first tick that sees the file dialog records the time in opened, and
                    // later ticks answer it only once 2.5 s have passed. Because opened is never
                    // reset, every tick after that answers a still-visible dialog again.
                    if (f.GetType().Name == "DialogForm" && (opened = opened == DateTime.MaxValue ? DateTime.Now : opened) < DateTime.Now.AddSeconds(-2.5))
                    {
                        // The dialog window's private fields lead to the FileDialog, its file name
                        // box and its OK button, which are filled and clicked as a user would.
                        FileDialog dialog = Ui.Get<FileDialog>(f, "owner");
                        Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                        Ui.Get<Button>(dialog, "openSaveButton").PerformClick();
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        done = true;
                        // The message box is closed through BeginInvoke, so the close runs after
                        // the current tick instead of inside it.
                        f.BeginInvoke(new Action(f.Close));
                    }
                }
            };
            timer.Start();
            Ui.Call(form, handler, null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => done, 20000), handler);
            timer.Dispose();
            Ui.Pump(300);
        }

        [Fact]
        public void F1ConfigModeResetRestartTerminalAndBack()
        {
            using (StandIn dev = StandIn.Start("WifiF1", Tty))
            {
                ConfigModeResetRestartTerminalAndBack(OpenWithPort<WifiF1>(), dev);
            }
        }

        [Fact]
        public void F1ReadAllFillsStationApAndCommonControls()
        {
            using (StandIn dev = StandIn.Start("WifiF1", Tty))
            {
                WifiF1 form = OpenWithPort<WifiF1>();
                // Read_All_Click sends exactly two commands, the version query and AT+ALL?, and
                // the form fills every asserted control from those two replies. That includes the
                // station and access-point groups and the 41 parsed from the version.
                Run(form, "Read_All_Click");
                Assert.Equal(new[] { "AT+CGMR", "AT+ALL?" }, dev.Log.ToArray());
                Assert.Equal(41, Ui.Get<int>(form, "versionNumber"));
                Assert.Equal("StaNet", Text(form, "WIFISSID"));
                Assert.Equal("192.168.1.50", Text(form, "LocalIp"));
                Assert.Equal("32aea4c52141", Text(form, "MAC1"));
                Assert.Equal("6000", Text(form, "TargetPort"));
                Assert.Equal("192.168.4.2", Text(form, "TargetIp1"));
                Assert.Equal("3600", Text(form, "RestarTime"));
                Assert.Equal("S1Heart", Text(form, "HeartInformation1"));
                Assert.Equal("010300000001840A", Text(form, "S2PollStr1"));
                Assert.Equal("F1_V4.1_D20240101", Text(form, "SoftVersion"));
            }
        }

        [Fact]
        public void F1WriteAllAndSetBothMacs()
        {
            using (StandIn dev = StandIn.Start("WifiF1", Tty))
            {
                WifiF1 form = OpenWithPort<WifiF1>();
                Run(form, "Read_All_Click");
                Ui.Get<ComboBox>(form, "WIFISSID").Text = "New Net";
                Ui.Get<ComboBox>(form, "TargetIp").Text = "dtu.example";
                // Index 6 is only a changed selection; the test checks the result through the
                // read-back below.
                Ui.Get<ComboBox>(form, "NetWorkMode").SelectedIndex = 6;
                Ui.Get<ComboBox>(form, "HTTPURL").Text = "10.0.0.1:80/x";
                Ui.Get<ComboBox>(form, "HeartTime1").Text = "120";
                Ui.Get<CheckBox>(form, "S2PollStrEn2").Checked = true;
                Ui.Get<ComboBox>(form, "S2PollStr2").Text = "01 03 00 01";
                // Read_All ran before the edits, so fields left untouched carry the read values
                // into the save. That is why the stored SSID still holds the password "sta12345"
                // and KEEPALIVE still holds "S1Heart", each beside its edited value.
                Run(form, "Save_Config_Click");
                Assert.Equal("0,\"New Net\",\"sta12345\"", dev.Get("SSID"));
                Assert.Equal("1,0,\"S1Heart\",120", dev.Get("KEEPALIVE"));
                // The poll string is stored with its spaces removed, as channel 2 with its enable
                // flag 1. GetAll is used because POLLSTR holds one line per channel.
                Assert.Contains("2,1,\"01030001\"", dev.GetAll("POLLSTR"));
                // Saving ends with the restart command, so the device must be read again to see
                // the new values.
                Assert.Equal("AT+CFUN=1,1", dev.Log.Last());
                Run(form, "Read_All_Click");
                Assert.DoesNotContain("未读取到", Shown(form));
                Assert.Equal("dtu.example", Text(form, "TargetIp"));
                Assert.Equal("10.0.0.1:80/x", Text(form, "HTTPURL"));
                Assert.Equal("New Net", Text(form, "WIFISSID"));
                Ui.Get<ComboBox>(form, "MAC").Text = "30aea4c5aaaa";
                Ui.Get<ComboBox>(form, "MAC1").Text = "32aea4c5bbbb";
                // startSetMAC is a worker body. Argument 0 writes the MAC box to STAMAC and
                // argument 1 writes the MAC1 box to APMAC.
                Worker(form, "startSetMAC", (object)0);
                Worker(form, "startSetMAC", (object)1);
                Assert.Equal("30aea4c5aaaa", dev.Get("STAMAC"));
                Assert.Equal("32aea4c5bbbb", dev.Get("APMAC"));
            }
        }

        [Fact]
        public void F1ExportImportAndSsidLinkage()
        {
            WifiF1 form = Ui.Open<WifiF1>();
            Ui.Get<ComboBox>(form, "WIFISSID").Text = "Linked Net";
            // Leaving the station SSID box copies its text into WIFISSID1.
            Ui.Call(form, "WIFISSID_Leave_1", null, EventArgs.Empty);
            Ui.Pump(200);
            Assert.Equal("Linked Net", Text(form, "WIFISSID1"));
            Ui.Get<ComboBox>(form, "LocalIp").Text = "192.168.7.7";
            Ui.Get<ComboBox>(form, "RegistInformation1").Text = "MyReg";
            Ui.Get<TextBox>(form, "MqttIP1").Text = "192.168.7.8";
            Ui.Get<TextBox>(form, "Subtxt1").Text = "sub/my topic";
            Ui.Get<ComboBox>(form, "BaudRate1").SelectedIndex = 10;
            Ui.Get<ComboBox>(form, "TargetIp").Text = "dtu.example";
            Ui.Get<ComboBox>(form, "TargetIp1").Text = "ap.example";
            // The returned string holds the whole form, and every field cleared below must come
            // back from it after import.
            string file = (string)Ui.Call(form, "ConvertControlToString");
            Ui.Get<ComboBox>(form, "LocalIp").Text = "";
            Ui.Get<ComboBox>(form, "RegistInformation1").Text = "";
            Ui.Get<TextBox>(form, "MqttIP1").Text = "";
            Ui.Get<TextBox>(form, "Subtxt1").Text = "";
            Ui.Get<ComboBox>(form, "BaudRate1").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "TargetIp").Text = "";
            Ui.Call(form, "ConvertStringToControl", file);
            Ui.Pump(200);
            Assert.Equal("192.168.7.7", Text(form, "LocalIp"));
            Assert.Equal("MyReg", Text(form, "RegistInformation1"));
            Assert.Equal("192.168.7.8", Text(form, "MqttIP1"));
            Assert.Equal("Linked Net", Text(form, "WIFISSID"));
            Assert.Equal("sub/my topic", Text(form, "Subtxt1"));
            // Selecting index 10 is expected to export and re-import as the text "1000000".
            Assert.Equal("1000000", Text(form, "BaudRate1"));
            Assert.Equal("dtu.example", Text(form, "TargetIp"));
            Assert.Equal("ap.example", Text(form, "TargetIp1"));
            Assert.DoesNotContain("导入失败", Shown(form));
        }

        /// <summary>AtCmdIsOK honours its cmpStr and its timeout; Get_intot_ATMode fails on a silent device.</summary>
        [Fact]
        public void F1AtCmdIsOkMatchesItsStringAndEnterFailsWithoutAnswer()
        {
            using (StandIn dev = StandIn.Start("WifiF1", Tty))
            {
                WifiF1 form = OpenWithPort<WifiF1>();
                // strComRecv is set directly to act as the receive buffer. AtCmdIsOK should find
                // its cmpStr there even when the text is not "OK".
                Ui.Set(form, "strComRecv", "\r\nERROR\r\n");
                Assert.True((bool)Ui.Call(form, "AtCmdIsOK", "ERROR", 100));
                Ui.Set(form, "strComRecv", "\r\nReady\r\n");
                Assert.True((bool)Ui.Call(form, "AtCmdIsOK", "Ready", 200));
                Ui.Set(form, "strComRecv", "");
                DateTime start = DateTime.Now;
                // With an empty buffer the call must return false, and must do so within 1 s for a
                // 300 ms timeout, which shows it stops waiting.
                Assert.False((bool)Ui.Call(form, "AtCmdIsOK", "OK", 300));
                Assert.True((DateTime.Now - start).TotalMilliseconds < 1000);
                // Clearing isSerialPortOpen makes Get_intot_ATMode fail even though the port is
                // really open.
                Ui.Set(form, "isSerialPortOpen", false);
                Assert.False((bool)Ui.Call(form, "Get_intot_ATMode"));
            }
        }

        /// <summary>A reply that lacks an optional line (here +RELINKTIME) still loads every other line.</summary>
        [Fact]
        public void F1ParserSkipsAMissingLine()
        {
            WifiF1 form = Ui.Open<WifiF1>();
            // versionNumber is set by hand to 41, the value the version read returns in the
            // read-all test, before the parser runs.
            Ui.Set(form, "versionNumber", 41);
            // The reply has no +RELINKTIME line, so every line after where it would stand must
            // still be parsed.
            Ui.Set(form, "strComRecv", "\r\n+RESTIME:77\r\n+KEEPALIVE:1,0,\"HB\",30\r\n+POLL:1,9\r\n\r\nOK\r\n");
            Ui.Call(form, "GetParmeter");
            Ui.Pump(300);
            Assert.Equal("77", Text(form, "RestarTime"));
            Assert.Equal("HB", Text(form, "HeartInformation1"));
            Assert.Equal("9", Text(form, "S2PollTime"));
        }

        /// <summary>With hex display on, the AT replies must still reach strComRecv.</summary>
        [Fact]
        public void HexDisplayStillFeedsTheAtReplies()
        {
            using (StandIn dev = StandIn.Start("WifiF1", Tty))
            {
                WifiF1 form = OpenWithPort<WifiF1>();
                Ui.Get<CheckBox>(form, "HEXDisplay").Checked = true;
                // AskVersion must still parse the version with hex display on, giving the same 41
                // as without it.
                Assert.True((bool)Worker(form, "AskVersion"));
                Assert.Equal(41, Ui.Get<int>(form, "versionNumber"));
            }
            using (StandIn dev = StandIn.Start("WiFi260_S2", Tty))
            {
                WiFi260_S2 form = OpenWithPort<WiFi260_S2>();
                Ui.Get<CheckBox>(form, "HEXDisplay").Checked = true;
                Assert.True((bool)Worker(form, "Get_intot_ATMode"));
            }
        }

        /// <summary>Bytes that arrive during the receive wait are read in the same pass: one "->Rx:" block.</summary>
        [Fact]
        public void BytesArrivingDuringTheReceiveWaitAreReadInOnePass()
        {
            foreach (string model in new[] { "WifiF1", "WiFi260_S2" })
            using (StandIn dev = StandIn.Start(model, Tty))
            {
                Form form = model == "WifiF1" ? (Form)OpenWithPort<WifiF1>() : OpenWithPort<WiFi260_S2>();
                Ui.Get<CheckBox>(form, "DataSource").Checked = true;
                Ui.Get<CheckBox>(form, "checkBox_newline").Checked = true;
                foreach (string command in new[] { "AT", "AT+POLL?" })   // the second reply comes 50 ms after the first
                {
                    Ui.Get<TextBox>(form, "textBox_comsend").Text = command;
                    Ui.Call(form, "Button_send_Click", null, EventArgs.Empty);
                    Ui.Pump(50);
                }
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("+POLL:1,5"), 3000));
                Ui.Pump(300);
                // Exactly one "->Rx:" header must appear, so both replies were read and shown in a
                // single pass.
                Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(Shown(form), "->Rx:").Count);
            }
        }

        [Fact]
        public void S2ConfigModeResetRestartTerminalAndBack()
        {
            using (StandIn dev = StandIn.Start("WiFi260_S2", Tty))
            {
                ConfigModeResetRestartTerminalAndBack(OpenWithPort<WiFi260_S2>(), dev);
            }
        }

        /// <summary>Exit config clicked twice quickly: the second click waits for the first worker.</summary>
        [Fact]
        public void S2ExitConfigClickedTwiceSendsOneAto()
        {
            using (StandIn dev = StandIn.Start("WiFi260_S2", Tty))
            {
                WiFi260_S2 form = OpenWithPort<WiFi260_S2>();
                // The first click is not waited for. The second goes through Step, and the log
                // must still hold only one "ATO".
                Ui.Call(form, "Exit_Config_Click", null, EventArgs.Empty);
                Step(form, "Exit_Config_Click", dev, "ATO");
                Assert.Equal(new[] { "ATO" }, dev.Log.ToArray());
            }
        }

        [Fact]
        public void S2ReadAllFillsTheForm()
        {
            using (StandIn dev = StandIn.Start("WiFi260_S2", Tty))
            {
                WiFi260_S2 form = OpenWithPort<WiFi260_S2>();
                Run(form, "Read_All_Click");
                Assert.Equal("StaNet", Text(form, "WIFISSID"));
                Assert.Equal("192.168.1.60", Text(form, "LocalIp"));
                Assert.Equal("30aea4c52150", Text(form, "MAC"));
                Assert.Equal("115200", Text(form, "BaudRate1"));
                Assert.Equal("192.168.1.100", Text(form, "TargetIp"));
                Assert.Equal("S2Regist", Text(form, "RegistInformation1"));
                Assert.Equal("-42", Text(form, "rssi"));
                Assert.Equal("00:e0:18:7e:85:18", Text(form, "bssid"));
                Assert.Equal("192.168.1.100:80/api", Text(form, "HTTPPATH"));
                Assert.Equal("sub/two", Text(form, "Subtxt2"));
                // The index reflects a value in the read reply; the test checks only that it lands
                // on 1.
                Assert.Equal(1, Ui.Get<ComboBox>(form, "comboBox3").SelectedIndex);
                Assert.Equal("S2_V2.3_D20240101", Text(form, "SoftVersion"));
            }
        }

        /// <summary>A write-all that cannot enter config mode (port closed) reports no success.</summary>
        [Fact]
        public void S2WriteAllWithoutConfigModeReportsNoSuccess()
        {
            // No port is opened, so entering config mode fails. The shown text must contain that
            // failure message and no "成功".
            WiFi260_S2 form = Ui.Open<WiFi260_S2>();
            Run(form, "Save_Config_Click");
            Assert.Contains("进入配置状态失败", Shown(form));
            Assert.DoesNotContain("成功", Shown(form));
        }

        [Fact]
        public void S2WriteAllSetMacExportImport()
        {
            using (StandIn dev = StandIn.Start("WiFi260_S2", Tty))
            {
                WiFi260_S2 form = OpenWithPort<WiFi260_S2>();
                Run(form, "Read_All_Click");
                Ui.Get<ComboBox>(form, "WIFISSID").Text = "S2 New";
                Ui.Get<ComboBox>(form, "LocalIp").Text = "192.168.1.61";
                Ui.Get<ComboBox>(form, "RegistInformation1").Text = "Reg2";
                Ui.Get<ComboBox>(form, "NetWorkMode").SelectedIndex = 7;
                Ui.Get<TextBox>(form, "ClientID1").Text = "cid";
                Ui.Get<ComboBox>(form, "SubEn2").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "TargetIp").Text = "dtu.example";
                Run(form, "Save_Config_Click");
                Assert.Equal("0,\"S2 New\",\"sta12345\"", dev.Get("SSID"));
                Assert.Equal("0,192.168.1.61,192.168.1.1,255.255.255.0,192.168.1.1", dev.Get("IPCONFIG"));
                Assert.Equal("2,1,0,\"Reg2\"", dev.Get("regis"));
                // Get returns the first channel's line, so the MQTTSUB topic "sub/one" is the
                // value read earlier, not an edit.
                Assert.Equal("1,\"sub/one\",1,1", dev.Get("MQTTSUB"));
                Assert.Equal("5,1", dev.Get("AUTOSTATUS"));
                Assert.Equal("\"cid\"", dev.Get("CLIENTID"));
                Assert.Equal("AT+CFUN=1,1", dev.Log.Last());
                Run(form, "Read_All_Click");
                Assert.Equal("dtu.example", Text(form, "TargetIp"));
                Assert.Equal("S2 New", Text(form, "WIFISSID"));
                Ui.Get<ComboBox>(form, "MAC").Text = "30aea4c5cccc";
                Worker(form, "startSetMAC");
                Assert.Equal("30aea4c5cccc", dev.Get("MACADDR"));

                // The path has no extension, yet the import below uses the same name plus ".txt",
                // which is the file the export must have written.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                ThroughFile(form, "button5_Click", file);
                Ui.Get<ComboBox>(form, "WIFISSID").Text = "";
                Ui.Get<CheckBox>(form, "S2PollStrEn1").Checked = false;
                // WIFISSID and S2PollStrEn1 were changed after the export, so the asserts below
                // show the import restores them. Baud rate and network mode must also survive the
                // round trip.
                ThroughFile(form, "button4_Click", file + ".txt");
                Assert.Equal("115200", Text(form, "BaudRate1"));
                Assert.Equal("S2 New", Text(form, "WIFISSID"));
                Assert.True(Ui.Get<CheckBox>(form, "S2PollStrEn1").Checked);
                Assert.Equal(7, Ui.Get<ComboBox>(form, "NetWorkMode").SelectedIndex);
            }
        }
    }
}
