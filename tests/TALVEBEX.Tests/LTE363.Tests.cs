/*
 * Tests the LTE363 and LTE892F forms, which share the page layout of chanControl, pUControl and
 * dataPoint1, against a device started on their own tty. OpenWithPort is generic, so one test body
 * can run on either form, and Run waits for the busy flag and adds a settling pause. ScrollDown
 * and AssertScrollsToBothEnds work together: the first leaves a page partly scrolled before a
 * refresh, and the second then drags to both ends and checks that the last and first rows appear
 * inside both the page and the form. The other tests check reads, writes, job locking, terminal
 * sends, certificates and the export-import round trip.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>LTE363 and LTE892F (4G DTUs, serial AT) against the stand-in on their own link.</summary>
    public class LTE363Tests
    {
        /// <summary>
        /// The LTE272 and LTE362 classes use other tty numbers, so the devices they start stay
        /// apart.
        /// </summary>
        private const string Tty = "/dev/ttyUSB11";

        /// <summary>
        /// Generic over the form type, so the same steps open LTE363 and LTE892F; the test fails if
        /// serialPort1 is not open within 3000 ms.
        /// </summary>
        private static T OpenWithPort<T>() where T : Form
        {
            T form = Ui.Open<T>();
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            // The pump lets the refreshed port list settle before Tty is picked from it.
            Ui.Pump(100);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
            return form;
        }

        private static string Shown(Form form)
        {
            return Ui.Get<RichTextBox>(form, "textBox_comrev").Text;
        }

        /// <summary>The editor of a field on one of the form's pages (chanControl, pUControl, dataPoint1).</summary>
        private static Control Field(Form form, string page, string field)
        {
            return Ui.Get<Control>(form, page).Controls.Find(field, true).Single();
        }

        /// <summary>
        /// Starts a job, waits up to 60 s for the busy flag to drop, then pumps 300 ms so the job's
        /// final output is shown.
        /// </summary>
        private static void Run(Form form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 60000), handler);
            Ui.Pump(300);
        }

        /// <summary>Opens a page from its label and drags its scroll bar a third of the way down.</summary>
        private static ScrollableControl ScrollDown(Form form, string label, string page)
        {
            Ui.Call(form, label, null, EventArgs.Empty);
            Ui.Pump(200);
            ScrollableControl c = Ui.Get<ScrollableControl>(form, page);
            // One third of Maximum: with a Maximum of 900 the page is left at 300.
            c.VerticalScroll.Value = c.VerticalScroll.Maximum / 3;
            Ui.Pump(200);
            return c;
        }

        /// <summary>Drags the page's scroll bar to its end and to its start: the last row and the first come into view.</summary>
        private static void AssertScrollsToBothEnds(Form form, string label, string page, string last)
        {
            ScrollableControl c = ScrollDown(form, label, page);
            // The two rows checked are the parent of the last field's editor and the first child
            // of the page's first control, which is the top row.
            Control[] rows = { c.Controls.Find(last, true).Single().Parent, c.Controls[0].Controls[0] };
            // Maximum - LargeChange + 1 is the highest value a dragged scroll bar reaches. For
            // example, a Maximum of 1000 and a LargeChange of 250 give 751. Minimum is the top.
            foreach (int end in new[] { c.VerticalScroll.Maximum - c.VerticalScroll.LargeChange + 1, c.VerticalScroll.Minimum })
            {
                c.VerticalScroll.Value = end;
                Ui.Pump(200);
                // At the top end the first row is checked, and at the bottom end the last row.
                Control row = rows[end == c.VerticalScroll.Minimum ? 1 : 0];
                // The row's screen rectangle is mapped into both the page's and the form's client
                // area and must lie inside each; the message names the row's second control.
                Assert.True(row.Visible && new Control[] { c, form }.All(x => x.ClientRectangle.Contains(x.RectangleToClient(row.RectangleToScreen(row.ClientRectangle)))), page + " " + row.Controls[1].Name);
            }
        }

        /// <summary>Pages left scrolled down while read all or an import refreshes them still scroll from their first row to their last (issue 46).</summary>
        [Fact]
        public void PagesScrolledDownScrollToBothEndsAfterReadAllAndImport()
        {
            using (StandIn dev = StandIn.Start("LTE892F", Tty))
            {
                LTE892F form = OpenWithPort<LTE892F>();
                // The export text is taken once up front, so the import job restores the same
                // values.
                string text = (string)Ui.Call(form, "ConvertControlToString");
                // The same checks run twice: once after a read all and once after an import.
                foreach (Action job in new Action[] { () => Run(form, "Read_All_Click"), () => Ui.Call(form, "ConvertStringToControl", text) })
                {
                    // Both pages are left scrolled down before the refresh.
                    ScrollDown(form, "labelchannel1_Click", "chanControl");
                    ScrollDown(form, "labelpublic_Click", "pUControl");
                    job();
                    Ui.Pump(300);
                    AssertScrollsToBothEnds(form, "labelchannel1_Click", "chanControl", "WEBSOCKETcheckBox");
                    AssertScrollsToBothEnds(form, "labelpublic_Click", "pUControl", "TxtCSQ");
                }
            }
        }

        [Fact]
        public void ReadAllFillsEveryPage()
        {
            using (StandIn dev = StandIn.Start("LTE363", Tty))
            {
                LTE363 form = OpenWithPort<LTE363>();
                Run(form, "Read_All_Click");
                Assert.Contains("获取当前参数成功", Shown(form));
                Assert.Equal("4G-363_C1L1_4.4.2_D", Field(form, "pUControl", "Version").Text);
                Assert.Equal("DEV-LTE363", Field(form, "pUControl", "DeviceID").Text);
                Assert.Equal("9600", Field(form, "pUControl", "comboBox_baud").Text);
                Ui.Call(form, "labelchannel2_Click", null, EventArgs.Empty);
                Assert.Equal("8002", Field(form, "chanControl", "targetport1").Text);
                Assert.Equal("sub/2/3", Field(form, "chanControl", "Subtxt3").Text);
                // The first work-mode combo on channel 2's page holds index 2 after the read.
                Assert.Equal(2, ((ComboBox)Field(form, "chanControl", "workmode1")).SelectedIndex);
                Ui.Call(form, "labeldatapoint_Click", null, EventArgs.Empty);
                Assert.Equal("Key1", Field(form, "dataPoint1", "TxtKeyStr").Text);
                // the 4G family from 4.4.2 on also reads its JSON set
                Assert.Contains("AT+JSONSET?", dev.Log);
            }
        }

        [Fact]
        public void LTE892FTellsThe363EFamilyAndReadsItsTwentyPollSlots()
        {
            using (StandIn dev = StandIn.Start("LTE892F", Tty))
            {
                LTE892F form = OpenWithPort<LTE892F>();
                Run(form, "Read_All_Click");
                Assert.Contains("获取当前参数成功", Shown(form));
                // The read tells the 892F apart as the 363E family, and its version comes out as
                // 132.
                Assert.Equal(eName.TAS_LTE_363E, Ui.Get<eName>(form, "equip"));
                Assert.Equal(132, Ui.Get<int>(form, "versionNumber"));
                // pollStr[10] is the eleventh poll slot, which only exists because this family has
                // twenty slots.
                Assert.Equal("0103000A0001", Ui.Get<DataCollectClass>(form, "dataCollect").pollStr[10]);
                Assert.Equal("DEV-LTE892F", Field(form, "pUControl", "DeviceID").Text);
            }
        }

        [Fact]
        public void WritesThePublicPageAndAChannelPage()
        {
            using (StandIn dev = StandIn.Start("LTE363", Tty))
            {
                LTE363 form = OpenWithPort<LTE363>();
                Run(form, "Read_All_Click");
                Field(form, "pUControl", "DeviceID").Text = "DEV-NEW";
                Run(form, "Save_Config_Click");
                // Unlike the LTE362, the DEVICEID value the device records has no leading space.
                Assert.Equal("\"DEV-NEW\"", dev.Get("DEVICEID"));
                Assert.Equal("AT&W", dev.Log.Last());
                Ui.Call(form, "labelchannel3_Click", null, EventArgs.Empty);
                Field(form, "chanControl", "targetip1").Text = "127.0.0.9";
                Run(form, "Save_Config_Click");
                // Channel 3's address is written as a DSCADDR line holding the channel number, the
                // protocol, the address and port 8003.
                Assert.Contains("3,\"tcp\",\"127.0.0.9\",8003", dev.GetAll("DSCADDR"));
                Assert.Equal("AT&W", dev.Log.Last());
            }
        }

        /// <summary>Saving an MQTT channel (channel 2) writes each channel's own backup-server mode.</summary>
        [Fact]
        public void SavingAnMqttChannelKeepsTheOtherChannelsBackupMode()
        {
            // Runs once per form; open is called inside the using block, so each form gets a
            // device that has already started.
            foreach (Func<Form> open in new Func<Form>[] { OpenWithPort<LTE363>, OpenWithPort<LTE892F> })
                using (StandIn dev = StandIn.Start("LTE363", Tty))
                {
                    Form form = open();
                    Run(form, "Read_All_Click");
                    Ui.Call(form, "labelchannel2_Click", null, EventArgs.Empty);
                    ComboBox mode = (ComboBox)Field(form, "chanControl", "ReserveMode1");
                    // The combo box has to be inside the form's window before it is changed.
                    Assert.True(Ui.InWindow(form, mode));
                    mode.SelectedIndex = 1;
                    Run(form, "Save_Config_Click");
                    // Only channel 2's slot is 1; every other channel keeps the mode that was
                    // read.
                    Assert.Equal("0,1,0,0", dev.Get("SECSERVER"));
                }
        }

        [Fact]
        public void ConfigModeRestartResetLogAndBack()
        {
            using (StandIn dev = StandIn.Start("LTE892F", Tty))
            {
                LTE892F form = OpenWithPort<LTE892F>();
                Run(form, "Enter_Config_Click");
                Run(form, "Exit_Config_Click");
                // Exit_Config keeps the busy flag up until its ATO worker ends
                Assert.True(Ui.WaitUntil(() => !Ui.Get<System.Threading.Thread>(form, "myThread").IsAlive, 5000));
                Assert.Contains("退出配置状态 成功", Shown(form));
                Run(form, "Reset_Fac_Click");
                Run(form, "Restart_Click");
                // The restart command may reach the device after the busy flag drops, so the test
                // polls the log for up to 5 s.
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CFUN=1,1"), 5000));
                Run(form, "button3_Click");
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("link 1 up"), 5000));
                string[] sent = { "+++", "ATO", "AT&F", "AT+CFUN=1,1", "+++", "AT+SYSTEMLOG?" };
                // The log is filtered to the listed commands with their order kept, so other
                // traffic does not matter; the second +++ comes from the system-log job.
                Assert.Equal(sent, dev.Log.Where(sent.Contains).ToArray());
                Ui.Call(form, "button1_Click", null, EventArgs.Empty);
                Ui.Pump(300);
                Assert.False(form.Visible);
            }
        }

        /// <summary>A job clicked while exit-config's ATO worker runs is ignored, as while any other job runs (issue 73).</summary>
        [Fact]
        public void AJobClickedWhileExitConfigRunsIsIgnored()
        {
            using (StandIn dev = StandIn.Start("LTE892F", Tty))
            {
                LTE892F form = OpenWithPort<LTE892F>();
                // Exit_Config_Click starts its ATO worker, and Enter_Config_Click is clicked while
                // that worker runs.
                Ui.Call(form, "Exit_Config_Click", null, EventArgs.Empty);
                Run(form, "Enter_Config_Click");
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("退出配置状态"), 5000));
                Assert.Contains("退出配置状态 成功", Shown(form));
                // No +++ was sent, so the enter job was dropped, not delayed.
                Assert.DoesNotContain("+++", dev.Log);
            }
        }

        [Fact]
        public void SingleQueriesFillThePublicPage()
        {
            using (StandIn dev = StandIn.Start("LTE363", Tty))
            {
                LTE363 form = OpenWithPort<LTE363>();
                Control page = Ui.Get<Control>(form, "pUControl");
                string[] fields = { "Version", "DeviceID", "TxtIMEI", "TxtICCID", "TxtIMSI", "TxtCSQ" };
                string[] values = { "4G-363_C1L1_4.4.2_D", "DEV-LTE363", "861234567890123", "89860012345678901234", "460001234567890", "23" };
                for (int i = 0; i < fields.Length; i++)
                {
                    Control row = Field(form, "pUControl", fields[i]).Parent;
                    row.Controls.OfType<Button>().Single().PerformClick();
                    // The lambda captures k, a copy made in this pass, so it reads this pass's
                    // index while it is polled.
                    int k = i;
                    // Each query gets up to 15 s for its reply to appear in the field.
                    Assert.True(Ui.WaitUntil(() => Field(form, "pUControl", fields[k]).Text == values[k], 15000), fields[i]);
                }
            }
        }

        [Fact]
        public void TerminalSendsTheTypedLine()
        {
            using (StandIn dev = StandIn.Start("LTE363", Tty))
            {
                LTE363 form = OpenWithPort<LTE363>();
                Ui.Get<CheckBox>(form, "checkBox_newline").Checked = true;
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+CSQ?";
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CSQ?"), 3000));
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("+CSQ: 23,99"), 3000));
                // hex "AT+0" with its CRC16 (4B 2C, low byte first) and no line end
                Ui.Get<CheckBox>(form, "checkBox_newline").Checked = false;
                Ui.Get<CheckBox>(form, "SendDataFormatIsHex").Checked = true;
                Ui.Get<CheckBox>(form, "CRC16Enable").Checked = true;
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "41 54 2B 30";
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                // The device logs AT+0 followed by the CRC bytes 4B and 2C, which are the ASCII
                // characters K and comma.
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+0K,"), 3000));
            }
        }

        /// <summary>An exported text imports back, MQTT addresses that are host names too (issue 83 finds 64, 71), on both forms.</summary>
        [Fact]
        public void ExportTextImportsBackIntoTheControls()
        {
            // The export-import round trip runs on both forms, each with a new device started
            // before it opens.
            foreach (Func<Form> open in new Func<Form>[] { OpenWithPort<LTE363>, OpenWithPort<LTE892F> })
                using (StandIn dev = StandIn.Start("LTE363", Tty))
                {
                    Form form = open();
                    Run(form, "Read_All_Click");
                    Ui.Call(form, "labelchannel1_Click", null, EventArgs.Empty);
                    // Channel 1's editors get IP addresses, host names and a topic with a space,
                    // and the export text then captures them.
                    Field(form, "chanControl", "targetip1").Text = "10.1.2.3";
                    Field(form, "chanControl", "ReserveIP1").Text = "192.168.9.9";
                    Field(form, "chanControl", "MqttIP1").Text = "broker.emqx.io";
                    Field(form, "chanControl", "RMqttip1").Text = "backup.example.com";
                    Field(form, "chanControl", "pubtxt1").Text = "dev/up link";
                    string text = (string)Ui.Call(form, "ConvertControlToString");
                    // The device ID is changed after the export, so the import has to bring back
                    // the value that was read.
                    Field(form, "pUControl", "DeviceID").Text = "changed";
                    Ui.Call(form, "ConvertStringToControl", text);
                    Ui.Pump(300);
                    Assert.Equal("DEV-LTE363", Field(form, "pUControl", "DeviceID").Text);
                    Assert.Equal("10.1.2.3", Field(form, "chanControl", "targetip1").Text);
                    Assert.Equal("192.168.9.9", Field(form, "chanControl", "ReserveIP1").Text);
                    Assert.Equal("broker.emqx.io", Field(form, "chanControl", "MqttIP1").Text);
                    Assert.Equal("backup.example.com", Field(form, "chanControl", "RMqttip1").Text);
                    Assert.Equal("dev/up link", Field(form, "chanControl", "pubtxt1").Text);
                    // The cloud account that was read, and not edited, also survives the round
                    // trip.
                    Assert.Equal("clouduser1", Field(form, "chanControl", "DtuCloudaccount1").Text);
                }
        }

        [Fact]
        public void PublicPageSaveThenReadAllShowsThePhone()
        {
            using (StandIn dev = StandIn.Start("LTE363", Tty))
            {
                LTE363 form = OpenWithPort<LTE363>();
                Run(form, "Read_All_Click");
                Field(form, "pUControl", "PhoneNumber").Text = "13900001111";
                Run(form, "Save_Config_Click");
                // Saving the log length here means the error check below only looks at the second
                // read's output.
                int from = Shown(form).Length;
                Run(form, "Read_All_Click");
                Assert.Equal("13900001111", Field(form, "pUControl", "PhoneNumber").Text);
                Assert.DoesNotContain("错误", Shown(form).Substring(from));
            }
        }

        [Fact]
        public void CertificateKeepsTheBodiesThatAreNotEmpty()
        {
            using (StandIn dev = StandIn.Start("LTE363", Tty))
            {
                LTE363 form = OpenWithPort<LTE363>();
                // the query is only sent to the 363 from version 369 on
                Ui.Set(form, "equip", eName.TAS_LTE_363);
                // Setting the family and a version above 369 makes the form send the certificate
                // query.
                Ui.Set(form, "versionNumber", 417);
                // Read_Certificate blocks while it waits for replies, so it runs on a separate
                // thread that the test waits on for up to 20 s.
                var read = new System.Threading.Thread(() => Ui.Call(form, "Read_Certificate"));
                read.Start();
                Assert.True(Ui.WaitUntil(() => !read.IsAlive, 20000));
                PublicFunctionClass1 p = Ui.Get<PublicFunctionClass1>(form, "pFunction");
                Assert.Equal("CA-01", p.CacrtTextbox);
                Assert.Equal("KEY-03", p.KeyTextbox);
                // The certificate whose body came back empty stays an empty string, while the CA
                // and key bodies keep their text.
                Assert.Equal("", p.CertTextbox);
            }
        }
    }
}
