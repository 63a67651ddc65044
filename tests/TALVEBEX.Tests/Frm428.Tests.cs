using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>Frm428 (IO-428, serial Modbus RTU, slave 17) against the stand-in on its own link.</summary>
    public class Frm428Tests
    {
        private const string Tty = "/dev/ttyUSB16";

        private static Frm428 OpenWithPort()
        {
            Frm428 form = Ui.Open<Frm428>();
            ComboBox port = Ui.Get<ComboBox>(form, "comboBox_comport");
            if (!port.Items.Contains(Tty)) port.Items.Add(Tty);
            port.SelectedItem = Tty;
            Ui.Get<ComboBox>(form, "comboBox_combaud").SelectedItem = "9600";
            Ui.Call(form, "open_com_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
            Ui.Get<ComboBox>(form, "comboBox_dev").Text = "17";
            return form;
        }

        private static string Text(Form form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        private static void Run(Form form, string handler, int timeoutMs = 60000)
        {
            Assert.True(Ui.WaitUntil(() => !Frm428.isThreadAlive, timeoutMs));
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.True(Ui.WaitUntil(() => !Frm428.isThreadAlive, timeoutMs), handler);
        }

        [Fact]
        public void ReadAllThenWriteMcuPageAndSave()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                Run(form, "read_all_Click");
                Assert.Equal("V1.0.8", Text(form, "label_mcu_softver"));
                Assert.Equal("HW2.1", Text(form, "label_mcu_hwver"));
                Assert.Equal("2024-12-14 15:30:00", Text(form, "label_time"));
                Assert.Equal("17", Text(form, "modbus_addr"));
                Assert.Equal("5.000V", Text(form, "label_v1"));
                TextBox log = Ui.Get<TextBox>(form, "textBox_comrev");
                Assert.True(log.Parent == form && log.Visible);
                // every control shown on the form (the toolbar, the log box, the page) lies in the window
                foreach (Control c in form.Controls) Assert.True(!c.Visible || form.ClientRectangle.Contains(c.Bounds), c.Name);
                Assert.Contains("<-Tx:1103", log.Text);
                Assert.Contains("->Rx:1103", log.Text);
                Ui.Get<ComboBox>(form, "rs485_baud").SelectedIndex = 9;
                Run(form, "button3_Click_2");
                Assert.Equal(0x01C2, dev.Register(0x0300));
                Assert.Equal(1, dev.Register(0x5200));
            }
        }

        [Fact]
        public void RestartClockRelayRawSendRunLogAndBack()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                Ui.Call(form, "reset_dev_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Register(0x0350) == 1, 10000));
                Run(form, "time_Click");
                Assert.Equal(DateTime.Now.Year % 100, int.Parse((dev.Register(0x0110) >> 8).ToString("X")));
                Ui.Call(form, "button_do_2_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Coil(1), 10000));
                Ui.Get<TextBox>(form, "com_send").Text = "11 06 03 50 00 02";
                Ui.Call(form, "send_Click", null, EventArgs.Empty);
                // 2 is a factory reset: the device restores its seed (0x0350 back to 0) and answers once done
                Assert.True(Ui.WaitUntil(() => dev.Register(0x0350) == 0 && Text(form, "textBox_comrev").Contains("->Rx:11060350"), 5000));
                Run(form, "button7_Click");
                Assert.Equal("指令重启", Ui.Get<TextBox[]>(form, "reasonStr")[1].Text);
                // DO3's picture (drawn by the read-back) shows its state: toggling DO3 swaps it
                Func<int> do3 = () => Ui.Get<Button>(form, "button_do_3").Image is System.Drawing.Bitmap b ? b.GetPixel(b.Width / 2, b.Height / 2).ToArgb() : 0;
                Assert.True(Ui.WaitUntil(() => do3() != 0 && !Frm428.isThreadAlive, 10000));
                int before = do3();
                Ui.Call(form, "button_do_3_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => do3() != before && !Frm428.isThreadAlive, 10000));
                Ui.Call(form, "button6_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                Assert.False(form.Visible);
            }
        }
    

        /// <summary>恢复出厂设置 ends once the device answers after its restore and logs 恢复成功; a read all then shows the seed.
        /// With no answer it ends too.</summary>
        [Fact]
        public void FactoryResetReturnsAndRestores()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                Ui.Get<Control>(form, "HeartTime").Text = "90";
                Run(form, "Button56_Click");
                Assert.Equal(90, dev.Register(0x1500));
                Ui.Call(form, "reset_fac_Click", null, EventArgs.Empty);
                Assert.Contains("恢复成功", Text(form, "textBox_comrev"));
                Run(form, "read_all_Click");
                Assert.Equal("60", Text(form, "HeartTime"));
                // to address 0 no device answers: the wait ends and the next job runs
                Ui.Set(form, "dev_addr", 0);
                System.Threading.Thread job = new System.Threading.Thread(() => Ui.Call(form, "reset_fac_Click", null, EventArgs.Empty)) { IsBackground = true };
                job.Start();
                Assert.True(Ui.WaitUntil(() => !job.IsAlive, 10000));
                Assert.False(Ui.Get<bool>(form, "get_all"));
            }
        }

        [Fact]
        public void SwitchesPagesAndSavesAndRestoresValuesInSettings()
        {
            Frm428 form = Ui.Open<Frm428>();
            // each page menu item opens the page its case names
            string[][] pages = {
                new[] { "模块IO", "IOPanel" }, new[] { "模块AO", "frm_AO" }, new[] { "通信设置", "flowLayoutPanel2" },
                new[] { "通信模式", "CommunicationMode" }, new[] { "模拟量采样", "frm_750" }, new[] { "条件控制", "CorrespondPanle" },
                new[] { "远程条件控制", "CorrespondPanle2" }, new[] { "主动上报", "ReportPanel" }, new[] { "轮询", "PollPanel" },
                new[] { "定时", "frm_Timer" }, new[] { "日志", "LogPanel" } };
            ComboBox menu = Ui.Get<ComboBox>(form, "ChosePanle");
            Assert.Equal(pages.Length, menu.Items.Count);
            foreach (string[] page in pages)
            {
                menu.SelectedItem = page[0];
                Assert.True(Ui.WaitUntil(() => Ui.Get<Control>(form, page[1]).Visible, 3000), page[0]);
                // the page (or panelMain that holds it) lies in the window, under no other control shown
                Control shown = Ui.Get<Control>(form, page[1]), top = shown.Parent == form ? shown : shown.Parent;
                Assert.True(form.ClientRectangle.Contains(top.Bounds), page[0]);
                foreach (Control o in form.Controls)
                    Assert.False(o.Visible && form.Controls.GetChildIndex(o) < form.Controls.GetChildIndex(top) && o.Bounds.IntersectsWith(top.Bounds), page[0]);
                AssertPageHoldsItsJobs(form, page[1]);
                AssertNoButtonShowsItsName(form, page[0]);
            }
            Assert.False(Ui.Get<Panel>(form, "IOPanel").Visible);
            Ui.Get<TextBox>(form, "HttpURL").Text = "http://127.0.0.1/io428";
            Run(form, "SaveAllParmeter_Click");
            Assert.Equal("http://127.0.0.1/io428", Properties.Settings.Default.HttpURL_443_Save);
            Ui.Get<TextBox>(form, "HttpURL").Text = "";
            Ui.Call(form, "parameterLoad");
            Assert.Equal("http://127.0.0.1/io428", Text(form, "HttpURL"));
        }

        /// <summary>No button shown with a Click handler (the form's top and the page chosen) has its own name as caption.</summary>
        internal static void AssertNoButtonShowsItsName(Form form, string page)
        {
            List<string> named = new List<string>();
            System.Reflection.BindingFlags any = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;
            object click = typeof(Control).GetField("ClickEvent", any | System.Reflection.BindingFlags.Static).GetValue(null);
            // the designer sets no Name: a button's name is the form's field that holds it
            foreach (System.Reflection.FieldInfo f in form.GetType().GetFields(any | System.Reflection.BindingFlags.Instance))
            {
                ButtonBase b = f.GetValue(form) as ButtonBase;
                if (b != null && b.Visible && b.Text == f.Name && ((System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                    .GetProperty("Events", any | System.Reflection.BindingFlags.Instance).GetValue(b))[click] != null) named.Add(f.Name);
            }
            Assert.True(named.Count == 0, page + ": " + string.Join(" ", named));
        }

        /// <summary>轮询, 远程条件控制 and 条件控制 (the same names in Frm428_UDP) hold the fields and buttons their jobs read,
        /// fill and click: each on the page, shown, inside it and under no other control.</summary>
        internal static void AssertPageHoldsItsJobs(Form form, string page)
        {
            List<Control> jobs = new List<Control>();
            string[] names = page == "PollPanel" ? new[] { "textBox109", "Button85", "textBox111", "Button86", "textBox112", "Button88", "textBox113", "Button87",
                "textBox114", "Button90", "textBox115", "Button89", "textBox116", "Button92", "Button84", "button103" }
                : page == "CorrespondPanle2" ? new[] { "Button36", "button15" } : page == "CorrespondPanle" ? new[] { "button14", "ReadRemoteCondition" } : new string[0];
            foreach (string n in names) jobs.Add(Ui.Get<Control>(form, n));
            string side = page == "CorrespondPanle2" ? "Remote" : page == "CorrespondPanle" ? "Local" : null;
            if (side != null)
                foreach (string a in new[] { "ConditionArry", "ConditionInputArry", "ConditionOutputArry", "ConditionOutputActionArry", "ConditionThresholdArry" })
                    jobs.AddRange(Ui.Get<Control[]>(form, side + a));
            if (side == "Remote") jobs.AddRange(Ui.Get<Control[]>(form, "RemoteConditionDeviceAddressArry"));
            Control p = Ui.Get<Control>(form, page);
            foreach (Control c in jobs)
            {
                Assert.True(c.Parent == p && c.Visible && p.ClientRectangle.Contains(c.Bounds), page + " #" + jobs.IndexOf(c));
                foreach (Control o in p.Controls) Assert.False(o != c && o.Visible && o.Bounds.IntersectsWith(c.Bounds), page + " #" + jobs.IndexOf(c));
            }
        }

        /// <summary>Remote rules 1 and 3 written with 闭合, then 断开, and local rule 2 with 翻转 read back as written, with no 解析错误.</summary>
        [Fact]
        public void ConditionActionsReadBackAsWritten()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                AssertActionsReadBack(form, h => Run(form, h));
            }
        }

        /// <summary>The action read-back of both forms (the same names in Frm428_UDP); run starts a job and waits for its end.</summary>
        internal static void AssertActionsReadBack(Form form, Action<string> run)
        {
            ComboBox[] act = Ui.Get<ComboBox[]>(form, "RemoteConditionOutputActionArry");
            foreach (string a in new[] { "闭合", "断开" })
            {
                foreach (int r in new[] { 0, 2 })
                {
                    Ui.Get<ComboBox[]>(form, "RemoteConditionArry")[r].SelectedIndex = 1;
                    act[r].SelectedItem = a;
                }
                run("button15_Click_1");
                act[0].SelectedIndex = act[2].SelectedIndex = -1;
                run("Button36_Click");
                Assert.Equal(new[] { a, a }, new[] { act[0].Text, act[2].Text });
            }
            ComboBox local = Ui.Get<ComboBox[]>(form, "LocalConditionOutputActionArry")[1];
            Ui.Get<ComboBox[]>(form, "LocalConditionArry")[1].SelectedIndex = 1;
            local.SelectedItem = "翻转";
            // the write is clicked where the user finds it: on the 条件控制 page chosen from the page menu
            Ui.Get<ComboBox>(form, "ChosePanle").SelectedItem = "条件控制";
            Assert.True(Ui.WaitUntil(() => Ui.InWindow(form, Ui.Get<Control>(form, "CorrespondPanle")), 3000));
            AssertPageHoldsItsJobs(form, "CorrespondPanle");
            run("button14_Click_1");
            local.SelectedIndex = -1;
            run("Button36_Click");
            Assert.Equal("翻转", local.Text);
            Assert.DoesNotContain("解析错误", Ui.Get<Control>(form, "textBox_comrev").Text);
        }

        /// <summary>On the 主动上报 page: group 1 written as 电压 / 电压3开始 / 电压3-5, group 2 as DI / DI2开始 / DI2-6, group 3 as GPS,
        /// and the interval 120, read back with those words; written again, the GPS group keeps its 0x21B0 item.</summary>
        [Fact]
        public void TimedReportGroupsAndIntervalReadBackAsWritten()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                AssertReportReadsBack(form, dev, h => Run(form, h));
            }
        }

        /// <summary>The 主动上报 read-back of both forms (the same names in Frm428_UDP); run starts a job and waits for its end.</summary>
        internal static void AssertReportReadsBack(Form form, StandIn dev, Action<string> run)
        {
            Ui.Get<ComboBox>(form, "ChosePanle").SelectedItem = "主动上报";
            ComboBox[] s = Ui.Get<ComboBox[]>(form, "ReportTypeArry"), n = Ui.Get<ComboBox[]>(form, "ReportStartAddressArry"), l = Ui.Get<ComboBox[]>(form, "ReportAddressLenArry");
            foreach (string c in new[] { "Button35", "Button13", "TextboxJsonTime", "SetReportTimebutton" })
                Assert.True(Ui.WaitUntil(() => Ui.InWindow(form, Ui.Get<Control>(form, c)), 3000), c);
            for (int i = 0; i < 10; i++) Assert.True(Ui.InWindow(form, s[i]) && Ui.InWindow(form, n[i]) && Ui.InWindow(form, l[i]), "group " + (i + 1));
            string[][] rows = { new[] { "电压", "电压3开始", "电压3,电压4,电压5上报" }, new[] { "DI", "DI2开始", "DI2,DI3,DI4,DI5,DI6上报" }, new[] { "GPS", "GPS信息", "GPS 信息定长" } };
            for (int i = 0; i < 3; i++)
            {
                s[i].SelectedItem = rows[i][0];
                Ui.Pump(200);
                if (i == 0) Assert.Equal(new[] { "电压1开始", "电压2开始", "电压3开始", "电压4开始", "电压5开始", "电压6开始", "电压7开始" }, System.Linq.Enumerable.Cast<string>(n[0].Items));
                n[i].SelectedItem = rows[i][1];
                Ui.Pump(200);
                l[i].SelectedItem = rows[i][2];
            }
            Ui.Get<TextBox>(form, "TextboxJsonTime").Text = "120";
            run("SetReportTimebutton_Click");
            run("Button35_Click");
            Assert.True(Ui.WaitUntil(() => dev.Register(0x2310) == 0x82 && dev.Register(0x2311) == 3 && dev.Register(0x2312) == 0x21 && dev.Register(0x2313) == 5 && dev.Register(0x2314) == 0x21B0 && dev.Register(0x2315) == 4, 5000));
            Assert.Equal(120, dev.Register(0x2300));
            s[0].SelectedItem = "关闭";
            s[1].SelectedItem = "GPS";
            s[2].SelectedItem = "关闭";
            Ui.Get<TextBox>(form, "TextboxJsonTime").Text = "7";
            Ui.Pump(200);
            run("Button13_Click");
            Ui.Pump(300);
            for (int i = 0; i < 3; i++) Assert.Equal(rows[i], new[] { s[i].Text, n[i].Text, l[i].Text });
            Assert.Equal("120", Ui.Get<TextBox>(form, "TextboxJsonTime").Text);
            run("Button35_Click");
            Assert.Equal(0x21B0, dev.Register(0x2314));
        }

        /// <summary>On 主动上报: group 1 written as 电压 / 电压5开始 / 电压5-7 reads back with those words (a start past the fourth channel).</summary>
        [Fact]
        public void TimedReportGroupFromFifthChannelReadsBack()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                Ui.Get<ComboBox>(form, "ChosePanle").SelectedItem = "主动上报";
                ComboBox s = Ui.Get<ComboBox[]>(form, "ReportTypeArry")[0], n = Ui.Get<ComboBox[]>(form, "ReportStartAddressArry")[0], l = Ui.Get<ComboBox[]>(form, "ReportAddressLenArry")[0];
                Assert.True(Ui.WaitUntil(() => Ui.InWindow(form, s) && Ui.InWindow(form, n) && Ui.InWindow(form, l), 3000));
                string[] row = { "电压", "电压5开始", "电压5,电压6,电压7上报" };
                s.SelectedItem = row[0];
                Ui.Pump(200);
                n.SelectedItem = row[1];
                Ui.Pump(200);
                l.SelectedItem = row[2];
                Run(form, "Button35_Click");
                Assert.True(Ui.WaitUntil(() => dev.Register(0x2310) == 0x84 && dev.Register(0x2311) == 3, 5000));
                s.SelectedItem = "关闭";
                Ui.Pump(200);
                Run(form, "Button13_Click");
                Ui.Pump(300);
                Assert.Equal(row, new[] { s.Text, n.Text, l.Text });
            }
        }

        /// <summary>On 通信设置: 范围外上报 (电压上报内容), 2000 (睡眠时间) and DO5禁止 (开关量输出5上报), written with the button
        /// beside each and read back (the sleep time by 读取LoRa参数: 读取所有参数 skips the LoRa reads), come back as themselves.</summary>
        [Theory]
        [InlineData("comboBox20", "范围外上报", "Button15", "read_all", 0x0820, 2)]
        [InlineData("comboBox42", "2000", "Button80", "Button72", 0x3080, 2000)]
        [InlineData("comboNoWheel3", "DO5禁止", "Button14", "read_all", 0x0504, 0)]
        public void ChoiceWrittenReadsBackAsItself(string box, string item, string write, string read, int register, int value)
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                AssertChoiceReadsBack(form, dev, h => Run(form, h), box, item, write, read, register, value);
            }
        }

        /// <summary>The choice read-back of both forms (the same names in Frm428_UDP): each control used is scrolled to on 通信设置
        /// (or is on the toolbar) and lies in the window.</summary>
        internal static void AssertChoiceReadsBack(Form form, StandIn dev, Action<string> run, string box, string item, string write, string read, int register, int value)
        {
            ComboBox choice = (ComboBox)Reach(form, box);
            choice.SelectedItem = item;
            Assert.Equal(item, choice.Text);
            // 电压上报内容's write sends 电压内容值1 and 2 with it: the user fills them
            if (box == "comboBox20") foreach (string t in new[] { "textBox52", "textBox33" }) Reach(form, t).Text = "100";
            Reach(form, write);
            run(write + "_Click");
            Assert.True(Ui.WaitUntil(() => dev.Register(register) == value, 5000), register.ToString("X4"));
            choice.SelectedIndex = (choice.SelectedIndex + 1) % choice.Items.Count;
            Reach(form, read);
            run(read + "_Click");
            Assert.Equal(item, choice.Text);
        }

        /// <summary>Picks 通信设置, scrolls it to the control named (when the control is on it) and waits until the control lies in the window.</summary>
        private static Control Reach(Form form, string name)
        {
            Ui.Get<ComboBox>(form, "ChosePanle").SelectedItem = "通信设置";
            ScrollableControl page = Ui.Get<ScrollableControl>(form, "flowLayoutPanel2");
            Control c = Ui.Get<Control>(form, name);
            Ui.Pump(100);
            if (page.Contains(c)) Ui.ScrollTo(page, c);
            Assert.True(Ui.WaitUntil(() => Ui.InWindow(form, c), 3000), name);
            return c;
        }

        /// <summary>On a fresh device 读取LoRa参数 runs to its end: the seed's sleep time, air speed, counterpart address and
        /// frequency fill their boxes, and no read logs 错误.</summary>
        [Fact]
        public void LoRaReadOnAFreshDeviceShowsTheSeed()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                AssertLoRaReadShowsTheSeed(form, h => Run(form, h));
            }
        }

        /// <summary>The fresh LoRa read of both forms (the same names in Frm428_UDP).</summary>
        internal static void AssertLoRaReadShowsTheSeed(Form form, Action<string> run)
        {
            Reach(form, "Button72");
            run("Button72_Click");
            Assert.Equal(new[] { "1000", "9600", "7", "433" }, Array.ConvertAll(new[] { "comboBox42", "comboBox44", "textBox88", "textBox86" }, n => Reach(form, n).Text));
            Assert.DoesNotContain("错误", Text(form, "textBox_comrev"));
        }

        /// <summary>Each single-field write stores its value and ends, so the next job runs; a read all then reads them back.</summary>
        [Fact]
        public void SingleFieldJobsEndStoreAndReadBack()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                string[][] fields = {
                    new[] { "RelinkTime", "33" }, new[] { "RelinkOutTime", "44" }, new[] { "ReceiveOutTimes", "3000" }, new[] { "dtu_reg", "REG9" },
                    new[] { "MqttAddress", "mq.local" }, new[] { "MQTTPort", "1883" }, new[] { "MQTTID", "uid" }, new[] { "MQTTPassword", "pwd" },
                    new[] { "ClientIDText", "cli" }, new[] { "Subscribe", "sub" }, new[] { "Push", "pub" }, new[] { "dtu_ip", "10.0.0.9" },
                    new[] { "dtu_port", "5020" }, new[] { "HeartTime", "90" }, new[] { "HeartData", "PING" }, new[] { "CloudID", "id7" },
                    new[] { "CloudPassword", "pw8" }, new[] { "UserLableText", "LBL42" } };
                foreach (string[] f in fields) Ui.Get<Control>(form, f[0]).Text = f[1];
                foreach (string c in new[] { "comboBox_cloud", "comboBox_reg" }) Ui.Get<ComboBox>(form, c).SelectedIndex = 2;
                foreach (string c in new[] { "MQTTEnable", "comboBox41" }) Ui.Get<ComboBox>(form, c).SelectedIndex = 1;
                object[][] jobs = {
                    new object[] { "Button37_Click", 0x1700, 33 }, new object[] { "Button39_Click", 0x1710, 44 },
                    new object[] { "Button40_Click", 0x1720, 3000 }, new object[] { "Button60_Click", 0x1400, 2 },
                    new object[] { "Button59_Click", 0x1410, 0x5245 }, new object[] { "Button46_Click", 0x2400, 0x6D71 },
                    new object[] { "Button45_Click", 0x2480, 1883 }, new object[] { "Button44_Click", 0x2700, 0x7569 },
                    new object[] { "Button50_Click", 0x2780, 0x7077 }, new object[] { "Button49_Click", 0x2600, 0x636C },
                    new object[] { "Button48_Click", 0x2580, 0x7375 }, new object[] { "Button53_Click", 0x2500, 0x7075 },
                    new object[] { "Button52_Click", 0x2490, 1 }, new object[] { "Button51_Click", 0x24A0, 1 },
                    new object[] { "Button58_Click", 0x1100, 0x3130 }, new object[] { "Button57_Click", 0x1180, 5020 },
                    new object[] { "Button56_Click", 0x1500, 90 }, new object[] { "Button54_Click", 0x1510, 0x5049 },
                    new object[] { "Button63_Click", 0x1600, 2 }, new object[] { "Button62_Click", 0x1620, 0x6964 },
                    new object[] { "Button61_Click", 0x1660, 0x7077 }, new object[] { "SetEquipmentLable_Click", 0x8000, 0x4C42 } };
                foreach (object[] job in jobs)
                {
                    Run(form, (string)job[0], 5000);
                    Assert.Equal((int)job[2], dev.Register((int)job[1]));
                }
                Assert.Equal(4, dev.Register(0x1401));
                Assert.Equal(4, dev.Register(0x1501));
                foreach (string f in new[] { "RelinkTime", "MqttAddress", "CloudID", "UserLableText" }) Ui.Get<Control>(form, f).Text = "";
                Run(form, "read_all_Click");
                Assert.Equal("33", Text(form, "RelinkTime"));
                Assert.Equal("mq.local", Text(form, "MqttAddress"));
                Assert.Equal("id7", Text(form, "CloudID"));
                Assert.Equal("LBL42", Text(form, "UserLableText"));
            }
        }

        /// <summary>"Set RS485 only" sends each rate item as shown and leaves the form free for the next job.</summary>
        [Fact]
        public void Rs485OnlySendsEachRateAndEnds()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                ComboBox baud = Ui.Get<ComboBox>(form, "rs485_baud");
                for (int i = 0; i < baud.Items.Count; i++)
                {
                    int rate = int.Parse((string)baud.Items[i]);
                    baud.SelectedIndex = i;
                    Run(form, "Button66_Click");
                    Assert.True(Ui.WaitUntil(() => (dev.Register(0x0300) << 8 | dev.Register(0x0301) >> 8) == rate, 5000), rate.ToString());
                }
                Ui.Get<Control>(form, "rs485_mode").Text = "2";
                Run(form, "Button67_Click");
                Assert.True(Ui.WaitUntil(() => dev.Register(0x0310) == 2, 5000));
            }
        }

        /// <summary>The first click on search starts it (the device turns up), the second stops it.</summary>
        [Fact]
        public void SearchStartsOnTheFirstClickAndStopsOnTheSecond()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                Ui.Call(form, "search_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => Ui.Get<ComboBox>(form, "comboBox_dev").Items.Count > 0, 10000));
                Assert.Equal("停止", Text(form, "search"));
                // the stop aborts the worker: it is clicked once a request is logged, while the worker waits
                // for the reply (a stop that lands in the worker's logging shows an error box from the worker,
                // which under Mono can hang the UI thread)
                Assert.True(Ui.WaitUntil(() => System.Text.RegularExpressions.Regex.IsMatch(Text(form, "textBox_comrev"), "<-Tx:[0-9A-F]+$"), 5000));
                Ui.Call(form, "search_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => !Frm428.isThreadAlive && Text(form, "search") == "搜索" && !form.MainThread.IsAlive, 5000));
            }
        }

        /// <summary>Mended slips: a heartbeat of 256 bytes and the save going to the device in use.</summary>
        [Fact]
        public void HeartbeatLengthAndSaveGoToTheDeviceInUse()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                Ui.Set(form, "dev_addr", 17);
                // on a worker thread, as the jobs call them: the replies are logged through the UI thread
                bool[] ok = new bool[3];
                System.Threading.Thread job = new System.Threading.Thread(() =>
                {
                    ok[0] = (bool)Ui.Call(form, "writerModBusAddress", 0x1501, new byte[] { 1, 0 }, (byte)0x10, 1);
                    ok[1] = (bool)Ui.Call(form, "Get_HeartData_Length");
                    ok[2] = (bool)Ui.Call(form, "saveModBusAddress", 0x5200, new byte[] { 0, 1 }, (byte)0x10, 1);
                });
                job.Start();
                Assert.True(Ui.WaitUntil(() => !job.IsAlive, 20000));
                Assert.Equal(new[] { true, true, true }, ok);
                Assert.Equal(256, Ui.Get<int>(form, "HeartDataLen"));
                Assert.Equal(1, dev.Register(0x5200));
            }
        }
    }
}
