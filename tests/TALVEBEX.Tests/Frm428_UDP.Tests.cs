using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>Frm428_UDP (IO-428 over UDP) against the stand-in on 127.0.0.2.</summary>
    public class Frm428_UDPTests
    {
        private static string Text(Form form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        private static void Run(Form form, string handler, int timeoutMs = 60000)
        {
            Assert.True(Ui.WaitUntil(() => !Frm428_UDP.isThreadAlive, timeoutMs));
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.True(Ui.WaitUntil(() => !Frm428_UDP.isThreadAlive, timeoutMs), handler);
        }

        private static StandIn Device()
        {
            Properties.Settings.Default.DeviceBroadcastAddress = "127.0.0.2";
            return StandIn.Start("IO428_UDP", null, "127.0.0.2");
        }

        private static void SearchAndPick(Frm428_UDP form)
        {
            Run(form, "button6_Click");
            Assert.Single(Ui.Get<EquipList_428>(form, "equipList").eListArry);
            EquipListControl_428 list = Ui.Get<EquipListControl_428>(form, "cEquipList");
            list.Pick(0);
            Assert.Equal("001A2B3C4D5E", list.GetPresentEquip().eMac);
        }

        [Fact]
        public void SearchPickAndReadAll()
        {
            using (StandIn dev = Device())
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                // read all with no device picked: the form says so and stays free for the search
                Run(form, "read_all_Click");
                Assert.Contains("未获取到设备MAC，请选择设备", Text(form, "textBox_comrev"));
                SearchAndPick(form);
                Run(form, "read_all_Click");
                Assert.Equal("V1.0.8", Text(form, "label_mcu_softver"));
                Assert.Equal("2024-12-14 15:30:00", Text(form, "label_time"));
                TextBox log = Ui.Get<TextBox>(form, "textBox_comrev");
                Assert.True(log.Parent == form && log.Visible);
                // every control shown on the form (the toolbar, the log box, the page) lies in the window
                foreach (Control c in form.Controls) Assert.True(!c.Visible || form.ClientRectangle.Contains(c.Bounds), c.Name);
                Assert.Contains("解析设备", log.Text);
                Assert.Contains("<-Tx: 11 03", log.Text);
                Assert.Contains("Rx->: 11 03", log.Text);
                Assert.Contains("+++", dev.Log);
                Ui.Call(form, "reset_dev_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Register(0x0350) == 1, 15000));
                Ui.Call(form, "button7_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                Assert.False(form.Visible);
            }
        }

        /// <summary>Single-field writes each end, store their value and report no failure; the cloud and keep-alive reads end and show it.</summary>
        [Fact]
        public void SingleFieldJobsEndStoreAndReadBack()
        {
            using (StandIn dev = Device())
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                SearchAndPick(form);
                string[][] fields = {
                    new[] { "dtu_ip", "10.0.0.9" }, new[] { "dtu_port", "5020" }, new[] { "CloudID", "id7" }, new[] { "CloudPassword", "pw8" },
                    new[] { "MqttAddress", "mq.local" }, new[] { "MQTTPort", "1883" }, new[] { "RelinkTime", "33" }, new[] { "RelinkOutTime", "44" },
                    new[] { "UserLableText", "LBL42" } };
                foreach (string[] f in fields) Ui.Get<Control>(form, f[0]).Text = f[1];
                Ui.Get<ComboBox>(form, "comboBox_cloud").SelectedIndex = 2;
                Ui.Get<ComboBox>(form, "MQTTEnable").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "comboBox39").SelectedIndex = 1;
                object[][] jobs = {
                    new object[] { "Button58_Click", 0x1100, 0x3130 }, new object[] { "Button57_Click", 0x1180, 5020 },
                    new object[] { "Button63_Click", 0x1600, 2 }, new object[] { "Button62_Click", 0x1620, 0x6964 },
                    new object[] { "Button61_Click", 0x1660, 0x7077 }, new object[] { "Button52_Click", 0x2490, 1 },
                    new object[] { "Button46_Click", 0x2400, 0x6D71 }, new object[] { "Button45_Click", 0x2480, 1883 },
                    new object[] { "Button37_Click", 0x1700, 33 }, new object[] { "Button39_Click", 0x1710, 44 },
                    new object[] { "Button30_Click", 0x21A0, 1 }, new object[] { "SetEquipmentLable_Click", 0x8000, 0x4C42 } };
                foreach (object[] job in jobs)
                {
                    Run(form, (string)job[0], 5000);
                    Assert.Equal((int)job[2], dev.Register((int)job[1]));
                }
                Assert.Equal(0x3200, dev.Register(0x8002));
                string log = Text(form, "textBox_comrev");
                Assert.DoesNotContain("失败", log);
                Assert.DoesNotContain("错误", log);
                foreach (string f in new[] { "CloudID", "CloudPassword", "RelinkTime", "RelinkOutTime" }) Ui.Get<Control>(form, f).Text = "";
                Ui.Get<ComboBox>(form, "comboBox_cloud").SelectedIndex = 0;
                Run(form, "Button64_Click", 10000);
                Run(form, "Button24_Click_1", 10000);
                Assert.Equal(2, Ui.Get<ComboBox>(form, "comboBox_cloud").SelectedIndex);
                Assert.Equal("id7", Text(form, "CloudID"));
                Assert.Equal("pw8", Text(form, "CloudPassword"));
                Assert.Equal("33", Text(form, "RelinkTime"));
                Assert.Equal("44", Text(form, "RelinkOutTime"));
            }
        }

        /// <summary>The register packet and heartbeat writes store their text and end, so the next job runs.</summary>
        [Fact]
        public void RegisterAndHeartbeatWritesEnd()
        {
            using (StandIn dev = Device())
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                SearchAndPick(form);
                Ui.Get<Control>(form, "dtu_reg").Text = "REG9";
                Ui.Get<Control>(form, "HeartData").Text = "PING";
                Run(form, "Button59_Click", 5000);
                Assert.Equal(0x5245, dev.Register(0x1410));
                Run(form, "Button54_Click", 5000);
                Assert.Equal(0x5049, dev.Register(0x1510));
            }
        }

        /// <summary>Remote rules 1 and 3 written with 闭合, then 断开, and local rule 2 with 翻转 read back as written, with no 解析错误.</summary>
        [Fact]
        public void ConditionActionsReadBackAsWritten()
        {
            using (StandIn dev = Device())
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                SearchAndPick(form);
                Frm428Tests.AssertActionsReadBack(form, h => Run(form, h));
            }
        }

        /// <summary>Local rule 6 written as 模拟输出 (an AO output, sent with no action) reads back with the action every other rule
        /// shows for no action, entry 0.</summary>
        [Fact]
        public void LocalAoRuleReadsBackNoAction()
        {
            using (StandIn dev = Device())
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                SearchAndPick(form);
                Ui.Get<ComboBox[]>(form, "LocalConditionArry")[5].SelectedIndex = 7;
                Ui.Get<TextBox[]>(form, "LocalConditionThresholdArry")[5].Text = "100";
                Run(form, "button14_Click_1");
                Assert.Equal(0xD0, dev.Register(0x0250) & 0xFF);
                ComboBox act = Ui.Get<ComboBox[]>(form, "LocalConditionOutputActionArry")[5];
                act.SelectedItem = "翻转";
                Run(form, "Button36_Click");
                Assert.Equal(0, act.SelectedIndex);
            }
        }

        /// <summary>On the 主动上报 page: groups 1 to 3 (the third GPS) and the interval written and read back with their words (as Frm428's).</summary>
        [Fact]
        public void TimedReportGroupsAndIntervalReadBackAsWritten()
        {
            using (StandIn dev = Device())
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                SearchAndPick(form);
                Frm428Tests.AssertReportReadsBack(form, dev, h => Run(form, h));
            }
        }

        /// <summary>范围外上报, 2000 and DO5禁止 written and read back come back as themselves (as Frm428's).</summary>
        [Theory]
        [InlineData("comboBox20", "范围外上报", "Button15", "read_all", 0x0820, 2)]
        [InlineData("comboBox42", "2000", "Button80", "Button72", 0x3080, 2000)]
        [InlineData("comboNoWheel3", "DO5禁止", "Button14", "read_all", 0x0504, 0)]
        public void ChoiceWrittenReadsBackAsItself(string box, string item, string write, string read, int register, int value)
        {
            using (StandIn dev = Device())
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                SearchAndPick(form);
                Frm428Tests.AssertChoiceReadsBack(form, dev, h => Run(form, h), box, item, write, read, register, value);
            }
        }

        /// <summary>On a fresh device 读取LoRa参数 shows the seed's LoRa values with no 错误 (as Frm428's).</summary>
        [Fact]
        public void LoRaReadOnAFreshDeviceShowsTheSeed()
        {
            using (StandIn dev = Device())
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                SearchAndPick(form);
                Frm428Tests.AssertLoRaReadShowsTheSeed(form, h => Run(form, h));
            }
        }

        /// <summary>Each RS485 rate item (Frm428's rates, 38400 among them) is the rate sent and the rate read back.</summary>
        [Fact]
        public void Rs485RateItemsAreTheRatesSentAndReadBack()
        {
            using (StandIn dev = Device())
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                SearchAndPick(form);
                ComboBox baud = Ui.Get<ComboBox>(form, "rs485_baud");
                int[] rates = { 1200, 2400, 4800, 9600, 14400, 19200, 38400, 56000, 57600, 115200, 230400 };
                Assert.Equal(rates.Length, baud.Items.Count);
                for (int i = 0; i < baud.Items.Count; i++)
                {
                    int rate = rates[i];
                    Assert.Equal(rate.ToString(), baud.Items[i]);
                    baud.SelectedIndex = i;
                    Run(form, "Button66_Click");
                    Assert.True(Ui.WaitUntil(() => (dev.Register(0x0300) << 8 | dev.Register(0x0301) >> 8) == rate, 5000), rate.ToString());
                    baud.SelectedIndex = (i + 1) % baud.Items.Count;
                    Run(form, "Button65_Click", 20000);
                    Assert.Equal(i, baud.SelectedIndex);
                }
            }
        }

        /// <summary>The HTTP URL read with the device silent: a late reply of an earlier one-register read is not shown as the URL.</summary>
        [Fact]
        public void HttpUrlReadWithNoAnswerKeepsTheUrl()
        {
            Frm428_UDP form;
            using (StandIn dev = Device())
            {
                form = Ui.Open<Frm428_UDP>();
                SearchAndPick(form);
            }
            Ui.Get<TextBox>(form, "HttpURL").Text = "http://h/u";
            byte[] late = { 0x11, 0x03, 0x02, 0x41, 0x42, 0, 0 };
            int crc = MyConvert.Crc16(late, 5);
            late[5] = (byte)crc;
            late[6] = (byte)(crc >> 8);
            bool read = true;
            // the read runs on a worker thread, as in its job
            Thread job = new Thread(() => read = (bool)Ui.Call(form, "get_HttpURL"));
            job.Start();
            Ui.Pump(100);
            using (UdpClient udp = new UdpClient()) udp.Send(late, late.Length, "127.0.0.1", 8083);
            Assert.True(Ui.WaitUntil(() => !job.IsAlive, 5000));
            Assert.False(read);
            Assert.Equal("http://h/u", Text(form, "HttpURL"));
        }

        /// <summary>Each page menu item opens the page its case names; 轮询 and 远程条件控制 hold the controls of their jobs.</summary>
        [Fact]
        public void PageMenuItemsOpenTheirPages()
        {
            Frm428_UDP form = Ui.Open<Frm428_UDP>();
            string[][] pages = {
                new[] { "模块IO", "IOPanel" }, new[] { "模块AO", "frm_AO_udp" }, new[] { "通信设置", "flowLayoutPanel2" },
                new[] { "通信模式", "CommunicationMode" }, new[] { "模拟量采样", "frm_750_udp" }, new[] { "条件控制", "CorrespondPanle" },
                new[] { "远程条件控制", "CorrespondPanle2" }, new[] { "主动上报", "ReportPanel" }, new[] { "轮询", "PollPanel" },
                new[] { "定时", "frm_Timer_udp" }, new[] { "日志", "LogPanel" } };
            ComboBox menu = Ui.Get<ComboBox>(form, "ChosePanle");
            Assert.Equal(pages.Length, menu.Items.Count);
            foreach (string[] page in pages)
            {
                menu.SelectedItem = page[0];
                Assert.True(Ui.WaitUntil(() => Ui.Get<Control>(form, page[1]).Visible, 3000), page[0]);
                // the page (or panelMain that holds it) lies in the window, under no other control shown (the device list, the log box)
                Control shown = Ui.Get<Control>(form, page[1]), top = shown.Parent == form ? shown : shown.Parent;
                Assert.True(form.ClientRectangle.Contains(top.Bounds), page[0]);
                foreach (Control o in form.Controls)
                    Assert.False(o.Visible && form.Controls.GetChildIndex(o) < form.Controls.GetChildIndex(top) && o.Bounds.IntersectsWith(top.Bounds), page[0]);
                Frm428Tests.AssertPageHoldsItsJobs(form, page[1]);
                Frm428Tests.AssertNoButtonShowsItsName(form, page[0]);
            }
        }
    }
}
