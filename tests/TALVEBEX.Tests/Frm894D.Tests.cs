/*
 * Tests for the Frm894D, Frm894D_S2 and Frm894D_S3 forms, and for their " 892CE" layouts, start a
 * StandIn for the matching model on Tty. They then drive the forms' private handlers by name and
 * check two things: the page fields, and the StandIn's Log and Get values. The helpers open the
 * port, run a handler until its worker thread has ended, find a page's field by name and bring it
 * into view. Most tests run Read_All_Click first, so the pages hold the device's values before
 * anything is changed, saved or exported.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>Frm894D / _S2 / _S3 (4G DTU, serial AT) against the stand-in on their own link.</summary>
    public class Frm894DTests
    {
        /// <summary>
        /// Both StandIn.Start and the CboPortName selection use this path, and the IO_83X tests use
        /// a different one.
        /// </summary>
        private const string Tty = "/dev/ttyUSB17";

        private static Form OpenWithPort(string name)
        {
            Form form = Ui.Open<Form>("_894D." + name);
            Ui.Call(form, "BtnRefreshPort_Click", null, EventArgs.Empty);
            Ui.Pump(100);
            // The port list is refreshed just above because of how SelectedItem behaves. When the
            // object is not in the list, SelectedIndex keeps its current value, so a missing Tty
            // leaves the old choice and the open check below fails.
            Ui.Get<ComboBox>(form, "CboPortName").SelectedItem = Tty;
            Ui.Call(form, "BtnOPenPort_Click", null, EventArgs.Empty);
            // serialPort1 must report IsOpen within 3000 ms, so a test stops here before any
            // handler sends a command.
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
            return form;
        }

        private static string Shown(Form form)
        {
            // Status lines and terminal replies are looked for in this receive box.
            return Ui.Get<RichTextBox>(form, "textBox_comrev").Text;
        }

        private static void Run(Form form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            // The handler name is the failure message, and the 60000 ms limit allows for a full
            // read of every page.
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 60000), handler);
            // the workers lower the flag before they post the page redraw
            Assert.True(Ui.WaitUntil(() => !Ui.Get<System.Threading.Thread>(form, "myThread").IsAlive, 5000), handler);
            Ui.Pump(200);
        }

        /// <summary>A control of a page (user control) by the data field it shows.</summary>
        private static Control Field(Form form, string page, string name)
        {
            // Controls.Find with true searches every nested child. Single throws when the name is
            // absent or found twice, so a renamed or duplicated field fails at lookup.
            return Ui.Get<Control>(form, page).Controls.Find(name, true).Single();
        }

        /// <summary>A field of the channel page's section, opened by its header's click unless open (the channel keeps it): the header and the field, scrolled to as a user would, are reachable.</summary>
        private static Control Open(Form form, string header, string name)
        {
            // The section is judged open when the field's parent is visible.
            Control c = Field(form, "UC894DChannel", name);
            // The header is clicked only while the section is hidden, so an open section is never
            // clicked again. The header is brought into view before its click.
            if (!c.Parent.Visible) Ui.Call(Reach(form, Field(form, "UC894DChannel", header)), "OnClick", EventArgs.Empty);
            return Reach(form, c);
        }

        private static Control Reach(Form form, Control c, string pageName = "UC894DChannel")
        {
            Control page = Ui.Get<Control>(form, pageName);
            // The cast needs the page's first child to be a ScrollableControl, or it throws
            // InvalidCastException.
            var main = (ScrollableControl)page.Controls[0];
            Ui.Pump(100);
            Ui.ScrollTo(main, c);
            Ui.Pump(100);
            // the field, and the page that scrolls it, lie in the window
            Assert.True(Ui.InWindow(form, c) && Ui.InWindow(form, page), c.Name);
            // Returning the control lets callers cast and set it in one expression.
            return c;
        }

        private static void Page(Form form, int index)
        {
            // The tests pass 1 and 2 for the channel page and 5 and 6 for the serial page.
            // JsonSetTicksReadBackPerPort shows that page 5 holds the first port's tick and page 6
            // the second's.
            Ui.Call(form, "RefreshFrm894D", index);
            Ui.Pump(300);
        }

        [Theory]
        [InlineData("Frm894D", "894D")]
        [InlineData("Frm894D_S2", "894D_S2")]
        [InlineData("Frm894D_S3", "894D_S3")]
        public void ReadAllFillsThePages(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, Tty))
            {
                Form form = OpenWithPort(name);
                Run(form, "Read_All_Click");
                // The completion text must appear in the receive box after the read.
                Assert.Contains("读取完成", Shown(form));
                Assert.Equal("894D-SEED", Field(form, "UC894DBasic", "TxtDeviceId").Text);
                Assert.Equal("861234567890123", Field(form, "UC894DBasic", "TxtIMEI").Text);
                // the certificate channel goes to its own field, not to the APN encryption mode
                Assert.Equal(1, ((ComboBox)Field(form, "UC894DBasic", "CboCertificateChannel")).SelectedIndex);
                Assert.Equal(0, ((ComboBox)Field(form, "UC894DBasic", "CboApnEncryptMOde")).SelectedIndex);
                // After the switch to channel 2, its MQTT values replace those of channel 1.
                Page(form, 2);
                Assert.Equal("mqtt2.local", Field(form, "UC894DChannel", "TxtMqttIp").Text);
                // Both the index and the shown text are checked, so index 2 stays mapped to the
                // "TCP Mqtt" item.
                Assert.Equal(2, ((ComboBox)Field(form, "UC894DChannel", "CboWorkMode")).SelectedIndex);
                Assert.Equal("TCP Mqtt", Field(form, "UC894DChannel", "CboWorkMode").Text);
                Assert.True(Field(form, "UC894DChannel", "PnlMqtt").Visible);
                // In MQTT mode the panel and all five section headers must be visible.
                Assert.True(new[] { "LblSub", "LblPub", "LblMqttAgreement", "LblRegist", "LblHeart" }.All(h => Field(form, "UC894DChannel", h).Visible));
                Page(form, 5);
                Assert.Equal("010300000001", Field(form, "UC894DCollect", "str0").Text);
                // The four serial combo boxes are compared by their shown text, in the order rate,
                // data length, parity and stop bits.
                Assert.Equal(new[] { "115200", "8", "None", "1" }, new[] { "CboBaudrate", "CboDataLen", "CboParity", "CboStopBit" }.Select(c => Field(form, "UC894DCollect", c).Text).ToArray());
                Assert.Equal("10", Field(form, "UC894DCollect", "TxtPollTime").Text);
                Assert.Equal("MQTT poll mode", Field(form, "UC894DCollect", "CboCollectMode").Text);
            }
        }

        /// <summary>A caption after a check box starts its row beside its own field; the basic page's timers and certificates stand in their own sections.</summary>
        [Theory]
        [InlineData("Frm894D")]
        [InlineData("Frm894D_S2")]
        [InlineData("Frm894D_S3")]
        public void CaptionsStandBesideTheirFields(string name)
        {
            // No device is started: this test checks layout only.
            Form form = Ui.Open<Form>("_894D." + name);
            // CertificateChannel follows the check box HaveSSL
            foreach (string f in new[] { "CboCertificateChannel", "TxtCaCrt" })
            {
                // Each field is brought into view on the basic page before its "cap"-prefixed
                // caption is compared with it.
                Control c = Reach(form, Field(form, "UC894DBasic", f), "UC894DBasic"), cap = Field(form, "UC894DBasic", "cap" + f);
                // The field's top must fall between its caption's top and bottom, that is, on the
                // caption's row.
                Assert.InRange(c.Top, cap.Top, cap.Bottom);
            }
            // The certificate field must sit in PnlCart and the timer field in PnlNetAlive.
            Assert.Equal(new[] { "PnlCart", "PnlNetAlive" }, new[] { "TxtCaCrt", "TxtRestTime" }.Select(f => Field(form, "UC894DBasic", f).Parent.Name).ToArray());
        }

        [Theory]
        [InlineData("Frm894D", "894D")]
        [InlineData("Frm894D_S2", "894D_S2")]
        [InlineData("Frm894D_S3", "894D_S3")]
        public void ConfigModeResetRestartAndBack(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, Tty))
            {
                Form form = OpenWithPort(name);
                // Each of the four handlers is run to completion before the next one.
                Run(form, "Enter_Config_Click");
                Run(form, "Exit_Config_Click");
                Run(form, "Reset_Fac_Click");
                Run(form, "Restart_Click");
                // The log is compared only after the restart command has arrived.
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CFUN=1,1"), 5000));
                // With the plain "AT" entries dropped, the log must hold exactly these four
                // commands in this order. Any extra or repeated command fails.
                Assert.Equal(new[] { "+++", "ATO", "AT&F", "AT+CFUN=1,1" }, dev.Log.Where(c => c != "AT").ToArray());
                Ui.Call(form, "button1_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                // After button1_Click the form must no longer be visible.
                Assert.False(form.Visible);
            }
        }

        [Theory]
        [InlineData("Frm894D", "894D")]
        [InlineData("Frm894D_S2", "894D_S2")]
        [InlineData("Frm894D_S3", "894D_S3")]
        public void WritesTheShownPage(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, Tty))
            {
                Form form = OpenWithPort(name);
                Run(form, "Read_All_Click");
                // The new ID is typed over the value the read has just filled in.
                Field(form, "UC894DBasic", "TxtDeviceId").Text = "NEW-ID";
                Run(form, "Save_Config_Click");
                // Queries from Read_All_Click are counted first, so the wait below only succeeds
                // on a new query from the button.
                int asked = dev.Log.Count(c => c == "AT+DEVICEID?");
                Ui.Get<Control>(form, "UC894DBasic").Controls.Find("BtnDeviceId", true).OfType<Button>().Single().PerformClick();
                Assert.True(Ui.WaitUntil(() => dev.Log.Count(c => c == "AT+DEVICEID?") > asked, 5000));
                Ui.Pump(800);
                // Reading the written ID back must not produce the parameter error text.
                Assert.DoesNotContain("DEVICEID 参数 错误", Shown(form));
                // The save must have sent AT&W.
                Assert.Contains("AT&W", dev.Log);
                // channel 2 in MQTT mode sends its own MQTT heartbeat
                Page(form, 2);
                // Open brings the heartbeat field into view and opens its section if that section
                // is closed.
                Open(form, "LblMqttAgreement", "TxtMqttHeart").Text = "77";
                Run(form, "Save_Config_Click");
                // The trailing ",2" is the channel shown, so the heartbeat goes to channel 2 and
                // not channel 1.
                Assert.Contains("AT+MQTTKEEP=77,2", dev.Log);
                // the serial page writes the rate and parity picked by their text
                Page(form, 5);
                ((ComboBox)Field(form, "UC894DCollect", "CboBaudrate")).SelectedItem = "19200";
                ((ComboBox)Field(form, "UC894DCollect", "CboParity")).SelectedItem = "Even";
                Run(form, "Save_Config_Click");
                // Picking 19200 and "Even" must give this exact command, with Even written as 2.
                Assert.Contains("AT+UARTCFG=19200,1,2,0", dev.Log);
                // A fresh read must show the same rate and parity, which completes the round trip
                // through the device.
                Run(form, "Read_All_Click");
                Assert.Equal("19200", Field(form, "UC894DCollect", "CboBaudrate").Text);
                Assert.Equal("Even", Field(form, "UC894DCollect", "CboParity").Text);
            }
        }

        [Theory]
        [InlineData("Frm894D", "894D")]
        [InlineData("Frm894D_S2", "894D_S2")]
        [InlineData("Frm894D_S3", "894D_S3")]
        public void SingleQueriesAndTerminal(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, Tty))
            {
                Form form = OpenWithPort(name);
                // The buttons and commands arrays pair up by index and must stay the same length.
                string[] buttons = { "BtnVersion", "BtnDeviceId", "BtnIMEI", "BtnICCID", "BtnIMSI", "BtnCSQ" };
                string[] commands = { "AT+CGMR", "AT+DEVICEID?", "AT+GSN?", "AT+ICCID?", "AT+IMSI?", "AT+CSQ?" };
                for (int i = 0; i < buttons.Length; i++)
                {
                    Ui.Get<Control>(form, "UC894DBasic").Controls.Find(buttons[i], true).OfType<Button>().Single().PerformClick();
                    // the single readers do not raise isThreadAlive: the next click waits for this one's command
                    Assert.True(Ui.WaitUntil(() => dev.Log.Contains(commands[i]), 15000), buttons[i]);
                    Ui.Pump(300);
                }
                // Only the CSQ value is checked, once its reply has been parsed.
                Assert.True(Ui.WaitUntil(() => Field(form, "UC894DBasic", "TxtCSQ").Text == "25", 5000));
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+CACHE?";
                // Free text typed in the send box goes out, and its reply must show in the receive
                // box.
                Ui.Call(form, "BtnSend_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("+CACHE: 1"), 5000));
            }
        }

        /// <summary>A reply that grows after the grace period and then stops, with no OK or ERROR, ends the wait.</summary>
        [Theory]
        [InlineData("Frm894D", "894D")]
        [InlineData("Frm894D_S2", "894D_S2")]
        [InlineData("Frm894D_S3", "894D_S3")]
        public void WaitEndsWhenTheReplyStalls(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, Tty))
            {
                Form form = OpenWithPort(name);
                // The grace period is read from the form, so the loop below scales with it.
                int grace = Ui.Get<int>(form, "mustHaveDataTime");
                object ok = null;
                // The buffer is seeded with the start of a reply that never completes.
                Ui.Set(form, "strComRecv", "\r\n+CSQ: ");
                // AtCmdIsOK runs on a background thread so the test can keep growing the buffer.
                // As a background thread it cannot keep the test process alive if the call hangs.
                var wait = new System.Threading.Thread(() => ok = Ui.Call(form, "AtCmdIsOK", "OK", 2000)) { IsBackground = true };
                wait.Start();
                // a byte every 50 ms until well past the grace period, then silence
                for (int t = 0; t < 2 * grace + 500; t += 50)
                {
                    System.Threading.Thread.Sleep(50);
                    Ui.Set(form, "strComRecv", Ui.Get<string>(form, "strComRecv") + "2");
                }
                // Join must succeed within 3000 ms, so the stalled reply has to end the wait.
                Assert.True(wait.Join(3000));
                // ok is boxed, so a call that never returned leaves it null and fails here, just
                // as a true result would.
                Assert.Equal(false, ok);
            }
        }

        [Theory]
        [InlineData("Frm894D 892CE", "894D")]
        [InlineData("Frm894D_S2 892CE", "894D_S2")]
        [InlineData("Frm894D_S3 892CE", "894D_S3")]
        public void The892CELayoutSwitchesReadsAndWritesItsPages(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, Tty))
            {
                Form form = OpenWithPort(name);
                // The 892CE layout must change the title.
                Assert.StartsWith("LTE-892C_S", form.Text);
                Run(form, "Read_All_Click");
                Assert.Equal("cmnet", Field(form, "UC894DBasic", "TxtApnPoint").Text);
                // BtnNet and then BtnSub2 bring up the channel page for channel 2.
                Ui.Call(form, "BtnNet_Click", null, EventArgs.Empty);
                Ui.Call(form, "BtnSub2_Click", null, EventArgs.Empty);
                Ui.Pump(300);
                Assert.True(Ui.Get<Control>(form, "UC894DChannel").Visible);
                Assert.Equal("mqtt2.local", Field(form, "UC894DChannel", "TxtMqttIp").Text);
                Field(form, "UC894DChannel", "TxtMqttIp").Text = "mqtt2-new.local";
                // Open brings each field into view and opens its section only when it is closed.
                Open(form, "LblMqttAgreement", "TxtMqttHeart").Text = "77";
                Open(form, "LblSub", "TxtSTopic0").Text = "sub/2/new";
                Run(form, "Save_Config_Click");
                Assert.Contains("AT+MQTTKEEP=77,2", dev.Log);
                // channel 2's writes read back on channel 2; channel 1 keeps its values and work mode
                Assert.Equal("1,2,0,0", dev.Get("DTUMODE").Trim());
                Assert.Equal("1,\"sub/1/1\",0,1,1", dev.Get("MQTTSUB").Trim());
                Run(form, "Read_All_Click");
                // The channel 2 view is chosen again after the read, before its fields are
                // compared.
                Ui.Call(form, "BtnSub2_Click", null, EventArgs.Empty);
                Ui.Pump(300);
                Assert.Equal("mqtt2-new.local", Field(form, "UC894DChannel", "TxtMqttIp").Text);
                Assert.Equal("77", Field(form, "UC894DChannel", "TxtMqttHeart").Text);
                Assert.Equal("sub/2/new", Field(form, "UC894DChannel", "TxtSTopic0").Text);
                Ui.Call(form, "button1_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                // Closing by button1_Click must hide the form.
                Assert.False(form.Visible);
            }
        }

        /// <summary>S3's serial page in mode 0: ticking checkBox1 (JSONSET) shows the mode box; the mode picked and JSONSET are written and read back.</summary>
        [Theory]
        [InlineData("Frm894D_S3", "RefreshFrm894D")]
        [InlineData("Frm894D_S3 892CE", "RefreshFrm892C")]
        public void S3ModeZeroTickReachesTheModeBox(string name, string page)
        {
            using (StandIn dev = StandIn.Start("894D_S3", Tty))
            {
                Form form = OpenWithPort(name);
                Run(form, "Read_All_Click");
                // page names the refresh handler of the layout under test, and it is called with
                // index 5.
                Ui.Call(form, page, 5);
                var mode = (ComboBox)Reach(form, Field(form, "UC894DCollect", "CboCollectMode"), "UC894DCollect");
                // The mode box is set to 0 first, which is the case in which the tick box controls
                // whether the mode box is shown.
                mode.SelectedIndex = 0;
                var tick = (CheckBox)Reach(form, Field(form, "UC894DCollect", "checkBox1"), "UC894DCollect");
                tick.Checked = true;
                // The mode box is brought back into view because the tick can show it or move it.
                Reach(form, mode, "UC894DCollect");
                mode.SelectedIndex = 2;
                Run(form, "Save_Config_Click");
                // JSONSET holds each port's tick: port 1's is set, port 2's stays 0
                Assert.Equal(new[] { "2,1,1", "1,0" }, new[] { "POLL", "JSONSET" }.Select(k => dev.Get(k).Trim()).ToArray());
                // The tick is cleared before the read, so only the device's value can set it
                // again.
                tick.Checked = false;
                Run(form, "Read_All_Click");
                // Index 2 must read back as this text.
                Assert.Equal("RESTful API mode", mode.Text);
                Assert.True(tick.Checked);
            }
        }

        /// <summary>Frm894D's serial page in RESTful API mode captions checkBox1 (JSONSET) with its words, in both layouts.</summary>
        [Theory]
        [InlineData("Frm894D", "RefreshFrm894D")]
        [InlineData("Frm894D 892CE", "RefreshFrm892C")]
        public void TickBoxHasItsWords(string name, string page)
        {
            Form form = Ui.Open<Form>("_894D." + name);
            // No device is started. The serial page is shown through the layout's own refresh
            // handler.
            Ui.Call(form, page, 5);
            ((ComboBox)Reach(form, Field(form, "UC894DCollect", "CboCollectMode"), "UC894DCollect")).SelectedIndex = 2;
            // Choosing index 2 must give checkBox1's caption exactly these words.
            Assert.Equal("不变上传、是否加DTUID打包", Reach(form, Field(form, "UC894DCollect", "capcheckBox1"), "UC894DCollect").Text);
        }

        /// <summary>JSONSET's tick is saved per port (S3 saves only 串口1's: its 串口2 tick is typed in the send box):
        /// 串口1 ticked with 串口2 unticked, and the reverse, read back apart.</summary>
        [Theory]
        [InlineData("Frm894D", "894D")]
        [InlineData("Frm894D_S3", "894D_S3")]
        public void JsonSetTicksReadBackPerPort(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, Tty))
            {
                Form form = OpenWithPort(name);
                Run(form, "Read_All_Click");
                // Two rounds run. When first is true, page 5 is ticked and page 6 is not; when it
                // is false, the ticks are reversed.
                foreach (bool first in new[] { true, false })
                {
                    // Only Frm894D saves page 6. S3 saves page 5 alone.
                    foreach (int page in name == "Frm894D" ? new[] { 5, 6 } : new[] { 5 })
                    {
                        Page(form, page);
                        Control mode = Field(form, "UC894DCollect", "CboCollectMode"), tick = Field(form, "UC894DCollect", "checkBox1");
                        // S3's mode 0 shows the mode box only while the tick is set
                        if (!mode.Visible) ((CheckBox)Reach(form, tick, "UC894DCollect")).Checked = true;
                        ((ComboBox)Reach(form, mode, "UC894DCollect")).SelectedIndex = 2;
                        ((CheckBox)Reach(form, tick, "UC894DCollect")).Checked = first == (page == 5);
                        Run(form, "Save_Config_Click");
                    }
                    // 串口2's set: Frm894D's page-6 save sent it; on S3 the user sends it from the send box
                    string port2 = "AT+JSONSET=" + (first ? 0 : 1) + ",2";
                    if (name != "Frm894D")
                    {
                        Ui.Get<TextBox>(form, "textBox_comsend").Text = port2;
                        Ui.Call(form, "BtnSend_Click", null, EventArgs.Empty);
                    }
                    // Both the command and the stored JSONSET value must be seen. For example,
                    // when first is true the value must be "1,0".
                    Assert.True(Ui.WaitUntil(() => dev.Log.Contains(port2) && dev.Get("JSONSET").Trim() == (first ? "1,0" : "0,1"), 5000));
                    Run(form, "Read_All_Click");
                    // Both pages are checked on every form, S3 included, after a fresh read.
                    foreach (int page in new[] { 5, 6 })
                    {
                        Page(form, page);
                        Assert.Equal(first == (page == 5), ((CheckBox)Reach(form, Field(form, "UC894DCollect", "checkBox1"), "UC894DCollect")).Checked);
                    }
                }
            }
        }

        /// <summary>The Aliyun direct-connect address, a dotted name, is imported whole (the file dialogs are left out).</summary>
        [Theory]
        [InlineData("Frm894D")]
        [InlineData("Frm894D_S2")]
        public void ImportTakesTheAliyunAddressWhole(string name)
        {
            Form form = Ui.Open<Form>("_894D." + name);
            // No device is started, so the exported text holds the form's own values. Page 1 is
            // refreshed before each conversion.
            Page(form, 1);
            // The exported text is kept, and the field is overwritten before the text is imported.
            string text = (string)Ui.Call(form, "ConvertControlToString");
            Field(form, "UC894DChannel", "TxtAlyIp").Text = "x";
            Page(form, 1);
            Ui.Call(form, "ConvertStringToControl", text);
            Ui.Pump(300);
            // The dotted name must come back in full, not cut at a dot.
            Assert.Equal("ip.mqtt.cn", Field(form, "UC894DChannel", "TxtAlyIp").Text);
        }

        /// <summary>Export writes what import reads back (the file dialogs around them are left out).</summary>
        [Theory]
        [InlineData("Frm894D", "894D")]
        [InlineData("Frm894D_S2", "894D_S2")]
        [InlineData("Frm894D_S3", "894D_S3")]
        public void ExportThenImportRestoresTheShownPage(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, Tty))
            {
                Form form = OpenWithPort(name);
                Run(form, "Read_All_Click");
                Page(form, 1);
                // A typed host name goes into the export along with the values the read has filled
                // in.
                Field(form, "UC894DChannel", "TxtTcpIp").Text = "dtu.example";
                Page(form, 1);
                string text = (string)Ui.Call(form, "ConvertControlToString");
                // The export must hold this key with the read device ID, followed by a comma.
                Assert.Contains("产品信息=894D-SEED,", text);
                // Fields on both pages are overwritten, so the import has to restore each one.
                Field(form, "UC894DChannel", "TxtTcpPort").Text = "1";
                Field(form, "UC894DChannel", "TxtTcpIp").Text = "x";
                Field(form, "UC894DChannel", "TxtMqttIp").Text = "x";
                Field(form, "UC894DChannel", "Txt2TcpIp").Text = "x";
                Field(form, "UC894DBasic", "TxtDeviceId").Text = "x";
                Page(form, 1);
                Ui.Call(form, "ConvertStringToControl", text);
                Ui.Pump(300);
                // Port 5001 must return over the 1 typed in.
                Assert.Equal("5001", Field(form, "UC894DChannel", "TxtTcpPort").Text);
                // host names, typed or read from the device, come back whole
                Assert.Equal("dtu.example", Field(form, "UC894DChannel", "TxtTcpIp").Text);
                Assert.Equal("mqtt1.local", Field(form, "UC894DChannel", "TxtMqttIp").Text);
                Assert.Equal("127.0.1.1", Field(form, "UC894DChannel", "Txt2TcpIp").Text);
                // Txt2TcpPort is not overwritten, so this check shows that the import leaves it at
                // its read value.
                Assert.Equal("6001", Field(form, "UC894DChannel", "Txt2TcpPort").Text);
                // The basic page's ID is restored as well, so one export covers more than the
                // channel page.
                Assert.Equal("894D-SEED", Field(form, "UC894DBasic", "TxtDeviceId").Text);
            }
        }

        /// <summary>S3's serial page, read and saved, shows again in the form opened anew from the launcher.</summary>
        [Fact]
        public void S3ReopenedShowsTheSavedSerialPage()
        {
            using (StandIn dev = StandIn.Start("894D_S3", Tty))
            {
                Form form = OpenWithPort("Frm894D_S3");
                Run(form, "Read_All_Click");
                Run(form, "Save_Config_Click");
                // The first form is closed before a new one is opened.
                Ui.Call(form, "button1_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                // The new form is not connected to the port, and page 5 must still show the value
                // read and saved before.
                form = Ui.Open<Form>("_894D.Frm894D_S3");
                Page(form, 5);
                Assert.Equal("010300000001", Field(form, "UC894DCollect", "str0").Text);
            }
        }
    }
}
