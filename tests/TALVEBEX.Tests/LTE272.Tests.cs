/*
 * Drives the LTE272 configuration form end to end against a device started on its own serial link,
 * checking both what the form shows and which AT commands reach the device. OpenWithPort is the
 * common entry: it selects Tty and opens the port, and each device test calls it inside the using
 * block that starts the device, so the device is listening first. Run starts one job handler and
 * blocks until the form's isThreadAlive flag drops, which is how a test chains jobs in a fixed
 * order. Shown and Field then read the results back from the receive box and from named editors on
 * a page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>LTE272 (4G DTU with radio module, serial AT) against the stand-in on its own link.</summary>
    public class LTE272Tests
    {
        /// <summary>
        /// The LTE362 and LTE363 classes use other tty numbers, so the device started for one class
        /// does not answer the port another class opens.
        /// </summary>
        private const string Tty = "/dev/ttyUSB12";

        /// <summary>
        /// Opens the form and its serial port and returns only once the form's isSerialPortOpen
        /// flag is true, failing the test after 3000 ms otherwise.
        /// </summary>
        private static LTE272 OpenWithPort()
        {
            LTE272 form = Ui.Open<LTE272>();
            // The refresh has to come before the pick, because the combo box can only select a
            // port name that is already in its list.
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            // A WinForms combo box ignores a SelectedItem that is not in its list, so this fails
            // early, with a clear cause, when Tty was not found.
            Assert.Equal(Tty, Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem);
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<bool>(form, "isSerialPortOpen"), 3000));
            return form;
        }

        /// <summary>
        /// Returns the whole receive log, which keeps earlier output, so a later search also
        /// matches messages from earlier jobs.
        /// </summary>
        private static string Shown(Form form)
        {
            return Ui.Get<RichTextBox>(form, "textBox_comrev").Text;
        }

        /// <summary>The editor a page shows for a field of its parameter object.</summary>
        private static Control Field(Form form, string page, string field)
        {
            // The recursive Find reaches editors nested in rows, and Single throws when the name
            // is missing from that page or appears on it twice.
            return Ui.Get<Control>(form, page).Controls.Find(field, true).Single();
        }

        /// <summary>
        /// Starts a job and waits up to 60 s for the busy flag to clear, reporting the handler name
        /// if the wait times out.
        /// </summary>
        private static void Run(Form form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            // Pumping first gives the handler time to raise the busy flag, so the wait below does
            // not pass at once on a flag that is not up yet.
            Ui.Pump(100);
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 60000), handler);
        }

        [Fact]
        public void ReadAllFillsThePages()
        {
            using (StandIn dev = StandIn.Start("LTE272", Tty))
            {
                LTE272 form = OpenWithPort();
                Run(form, "Read_All_Click");
                // The receive log is passed as the failure message, so a failed read shows what
                // the form printed.
                Assert.True(Shown(form).Contains("获取当前参数成功"), Shown(form));
                Assert.Equal("TELV272_3.9.5_D", Field(form, "pUControl", "Version").Text);
                Assert.Equal("LORA_V1.2", Field(form, "pUControl", "MODCGMRText").Text);
                Assert.Equal("433.0", Field(form, "pUControl", "RadiateFrequency").Text);
                // The four serial editors are compared in order: baud rate, data bits, parity,
                // stop bits.
                Assert.Equal(new[] { "9600", "8", "None", "1" }, new[] { "comboBox_baud", "comboBox_data_len", "comboBox_parity", "comboBox_stop_bit" }.Select(c => Field(form, "pUControl", c).Text).ToArray());
                // Channel and data-point values can only be read once their page is shown, so each
                // label is clicked and the messages are pumped first.
                Ui.Call(form, "labelchannel1_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                Assert.Equal("client272", Field(form, "chanControl", "ClientID1").Text);
                Assert.Equal("http://127.0.0.1/lte272", Field(form, "chanControl", "HTTPURL1").Text);
                Ui.Call(form, "labeldatapoint_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                Assert.Equal("key1", Field(form, "dataPoint1", "TxtKeyStr").Text);
            }
        }

        [Fact]
        public void WriteSendsTheShownPageAndSaves()
        {
            using (StandIn dev = StandIn.Start("LTE272", Tty))
            {
                LTE272 form = OpenWithPort();
                Run(form, "Read_All_Click");
                Ui.Call(form, "labelchannel1_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                // ClientID1 and MqttIP1 are the editor names on chanControl for whichever channel
                // is shown, here channel 1.
                Field(form, "chanControl", "MqttIP1").Text = "127.0.0.9";
                Field(form, "chanControl", "ClientID1").Text = "first";
                Run(form, "Save_Config_Click");
                // The IPPORT line carries the edited address, the 1883 port and the channel number
                // 1.
                Assert.Equal("\"127.0.0.9\",1883,1", dev.GetAll("IPPORT")[0]);
                Assert.Equal("\"first\",1", dev.GetAll("CLIENTID")[0]);
                // The second CLIENTID write is channel 2's value from the read, so a save writes
                // more channels than the one on screen.
                Assert.Equal("\"client272\",2", dev.GetAll("CLIENTID")[1]);
                Assert.Equal("2,0,0,0", dev.Get("DTUMODE"));
                // The save ends with AT&W, the last command the device logs.
                Assert.Equal("AT&W", dev.Log.Last());
                // the public page writes the rate and parity picked by their text
                Ui.Call(form, "labelpublic_Click", null, EventArgs.Empty);
                ((ComboBox)Field(form, "pUControl", "comboBox_baud")).SelectedItem = "19200";
                ((ComboBox)Field(form, "pUControl", "comboBox_parity")).SelectedItem = "Even";
                // The second save is sent from the public page and writes UARTCFG with the rate
                // and parity picked there.
                Run(form, "Save_Config_Click");
                Assert.Equal("19200,1,2,0", dev.Get("UARTCFG"));
                // Reading all back shows that the values written from the combo boxes' text come
                // back as the same text.
                Run(form, "Read_All_Click");
                Assert.Equal("19200", Field(form, "pUControl", "comboBox_baud").Text);
                Assert.Equal("Even", Field(form, "pUControl", "comboBox_parity").Text);
            }
        }

        [Fact]
        public void ConfigModeRestartFactoryResetAndSystemLog()
        {
            using (StandIn dev = StandIn.Start("LTE272", Tty))
            {
                LTE272 form = OpenWithPort();
                Run(form, "Enter_Config_Click");
                Run(form, "Exit_Config_Click");
                // Exit_Config holds the busy flag until its ATO worker ends
                Assert.True(Ui.WaitUntil(() => !Ui.Get<System.Threading.Thread>(form, "myThread").IsAlive, 5000));
                // The exit message is checked only after the ATO worker has ended, because the
                // form writes it from that worker.
                Assert.Contains("退出配置状态 成功", Shown(form));
                Run(form, "Restart_Click");
                Run(form, "Reset_Fac_Click");
                // button3_Click asks for the system log with AT+SYSTEMLOG?, and the device's log
                // line then shows up in the receive box.
                Run(form, "button3_Click");
                Assert.Contains("[0002] net ready", Shown(form));
                // Distinct keeps the order of first sends while allowing a command to be sent more
                // than once.
                Assert.Equal(new[] { "+++", "ATO", "AT+CFUN=1,1", "AT&F", "AT+SYSTEMLOG?" }, dev.Log.Distinct().ToArray());
                // button1_Click leaves the form no longer visible.
                Ui.Call(form, "button1_Click", null, EventArgs.Empty);
                Ui.Pump(300);
                Assert.False(form.Visible);
            }
        }

        /// <summary>An edit on a channel page is kept when the general page is shown in between.</summary>
        [Fact]
        public void ChannelEditIsKeptAfterVisitingTheGeneralPage()
        {
            // No port or device is needed, because only page switching and the editors' values are
            // tested.
            LTE272 form = Ui.Open<LTE272>();
            Ui.Call(form, "labelchannel3_Click", null, EventArgs.Empty);
            Ui.Pump(100);
            // Channel 3 is shown in the same chanControl editors, so ClientID1 holds channel 3's
            // client ID here.
            Field(form, "chanControl", "ClientID1").Text = "edited3";
            Ui.Call(form, "labelpublic_Click", null, EventArgs.Empty);
            Ui.Pump(100);
            Ui.Call(form, "labelchannel3_Click", null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.Equal("edited3", Field(form, "chanControl", "ClientID1").Text);
        }

        [Fact]
        public void SingleQueriesFillThePublicPage()
        {
            using (StandIn dev = StandIn.Start("LTE272", Tty))
            {
                LTE272 form = OpenWithPort();
                string[] fields = { "Version", "DeviceID", "TxtIMEI", "TxtICCID", "TxtIMSI", "TxtCSQ" };
                string[] values = { "TELV272_3.9.5_D", "DEV272", "861234567890123", "89860012345678901234", "460001234567890", "31" };
                for (int i = 0; i < fields.Length; i++)
                {
                    // Each field sits in a row whose only button is its query button; Single fails
                    // if a row has none or several.
                    Control row = Field(form, "pUControl", fields[i]).Parent;
                    row.Controls.OfType<Button>().Single().PerformClick();
                    string expected = values[i];
                    // Each query gets up to 8000 ms for the reply to reach its field, and the
                    // field name is the failure message.
                    Assert.True(Ui.WaitUntil(() => Field(form, "pUControl", fields[i]).Text == expected, 8000), fields[i]);
                    // The pause lets one query's traffic settle before the next button is clicked.
                    Ui.Pump(300);
                }
            }
        }

        [Fact]
        public void TerminalSendsTheTypedText()
        {
            using (StandIn dev = StandIn.Start("LTE272", Tty))
            {
                LTE272 form = OpenWithPort();
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+CSQ?";
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                // The typed text reaches the device as a command, and the device's reply then
                // appears in the receive box.
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CSQ?"), 3000));
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("+CSQ: 31,99"), 3000));
            }
        }

        /// <summary>
        /// Export writes every section the import reads; the MQTT line's clean-session, close-subtopic,
        /// heartbeat and keep-session fields come back in their own places.
        /// </summary>
        [Fact]
        public void ExportTextImportsBackIntoTheParameters()
        {
            // The form runs without a port, because export and import only move values between
            // text and the parameter objects.
            LTE272 form = Ui.Open<LTE272>();
            // Index 1 of chanParmArry is the object that receives the MQTT line's fields tested
            // below.
            ChannelParameterClass1_272 c = Ui.Get<ChannelParameterClass1_272[]>(form, "chanParmArry")[1];
            c.MqttIP1 = "broker.example.com"; c.targetip1 = "dtu.example.com"; c.Mqttheart1 = "120"; c.CloseSubtopic1 = 1; c.Keepdialog1 = true; c.cleardialog1 = true;
            c.registformat1 = true; c.Subtxt3 = "sub/th ree";
            Field(form, "pUControl", "RadiatePower").Text = "17";
            // ConvertControlToString returns the export text that ConvertStringToControl parses.
            string text = (string)Ui.Call(form, "ConvertControlToString");
            ChannelParameterClass1_272 fresh = new ChannelParameterClass1_272();
            // A fresh object replaces the filled one, so every value found on it afterwards must
            // have come from the import.
            Ui.Get<ChannelParameterClass1_272[]>(form, "chanParmArry")[1] = fresh;
            // RadiatePower is cleared for the same reason, so the 17 checked below has to come
            // from the import.
            Ui.Get<PublicFunctionClass1_272>(form, "pFunction").RadiatePower = "";
            Ui.Call(form, "ConvertStringToControl", text);
            Assert.Equal("broker.example.com", fresh.MqttIP1);
            Assert.Equal("dtu.example.com", fresh.targetip1);
            Assert.Equal("120", fresh.Mqttheart1);
            Assert.Equal(1, fresh.CloseSubtopic1);
            Assert.True(fresh.Keepdialog1);
            Assert.True(fresh.cleardialog1);
            Assert.True(fresh.registformat1);
            // A topic with a slash and a space must come back unchanged.
            Assert.Equal("sub/th ree", fresh.Subtxt3);
            Assert.Equal("17", Ui.Get<PublicFunctionClass1_272>(form, "pFunction").RadiatePower);
            // No failure text may appear in the log during the import.
            Assert.DoesNotContain("失败", Shown(form));
        }

        /// <summary>A reply that grows after the wait's data limit and then stops without OK ends the wait as failed.</summary>
        [Fact]
        public void WaitEndsWhenALateReplyStopsWithoutOk()
        {
            LTE272 form = Ui.Open<LTE272>();
            // Only the flag is set and no port is opened, so the wait sees just the text the test
            // writes into strComRecv.
            Ui.Set(form, "isSerialPortOpen", true);
            // A reply that has begun but is not complete, with no OK in it.
            Ui.Set(form, "strComRecv", "\r\n+CSQ:");
            object result = null;
            // AtCmdIsOK blocks until it decides, so it runs on its own thread while this one
            // changes the received text under it.
            var wait = new System.Threading.Thread(() => result = Ui.Call(form, "AtCmdIsOK", "OK", 4500));
            wait.Start();
            try
            {
                // After two seconds the reply grows, still without OK, and then stops changing.
                Ui.Pump(2000);
                Ui.Set(form, "strComRecv", "\r\n+CSQ: 31,99\r\n");
                Assert.True(Ui.WaitUntil(() => !wait.IsAlive, 8000));
                // The wait must end on its own and return false rather than run until the test's 8
                // s limit.
                Assert.Equal(false, result);
            }
            finally
            {
                // Writing OK lets a wait that is still running after a failed assert find OK and
                // end, and clearing the flag leaves the form with no open port.
                Ui.Set(form, "strComRecv", "OK");
                Ui.Set(form, "isSerialPortOpen", false);
            }
        }
    }
}
