/*
 * Drives the LTE44X form over Modbus RTU against a device started by StandIn.Start and checks the
 * device's registers, coils and log along with the form's controls. Run waits until isThreadAlive
 * is false, the myList job queue is empty and MainThread has ended, so follow-up jobs a handler
 * queues finish too. Each test ends with Leave. Text drops trailing NULs from control text, and
 * SetOffUiThread records controls changed from a thread other than the test's. One test builds its
 * own link with socat instead of starting a device, and one starts an NB161 device on the same tty
 * to get no answer to the cloud read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>LTE44X (IO-44X, serial Modbus RTU, slave 17) against the stand-in on its own link.</summary>
    public class LTE44XTests
    {
        /// <summary>
        /// The tty shared by the device and the port combo in every test of this class.
        /// </summary>
        private const string Tty = "/dev/ttyUSB18";

        private static LTE44X OpenWithPort()
        {
            LTE44X form = Ui.Open<LTE44X>();
            Ui.Call(form, "Button20_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            // The baud is set to 9600 before the open; Button20_Click runs first so the tty is in
            // the port combo's list.
            Ui.Get<ComboBox>(form, "comboBox_combaud").SelectedItem = "9600";
            Ui.Call(form, "open_com_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
            return form;
        }

        /// <summary>Clicks a handler, then waits until the worker thread and the job queue are idle.</summary>
        private static void Run(Form form, string handler, int timeoutMs = 60000)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            // The Ui.Pump before the wait gives the job time to start, so the idle check is not
            // met before the click has taken effect.
            Ui.Pump(300);
            // All three conditions must hold together: an idle flag alone would miss jobs still
            // queued in myList or running on MainThread.
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive") && Ui.Get<Queue<Action>>(form, "myList").Count == 0
                && !Ui.Get<System.Threading.Thread>(form, "MainThread").IsAlive, timeoutMs), handler);
            Ui.Pump(300);
        }

        /// <summary>Back to the launcher (closes the port) and ends the form's job-queue thread: every
        /// LTE44X shares its static receive buffer, which a hidden form's queue thread would keep clearing.</summary>
        private static void Leave(Form form)
        {
            // Leave is not in a finally block, so a failing test skips it.
            Ui.Call(form, "button93_Click", null, EventArgs.Empty);
            Ui.Pump(300);
            Ui.Get<System.Threading.Thread>(form, "relayThread").Abort();
        }

        private static string Text(Form form, string box)
        {
            // Trailing NUL characters are dropped so that text read into fixed-size boxes compares
            // equal to plain strings.
            return Ui.Get<Control>(form, box).Text.TrimEnd('\0');
        }

        /// <summary>The combo and text boxes set from another thread than the test's (a worker must marshal: Mono's X11 driver hangs).</summary>
        private static ICollection<string> SetOffUiThread(Control parent, HashSet<string> names = null)
        {
            // The recursion shares one set and one thread id across all nested controls.
            names = names ?? new HashSet<string>();
            int ui = System.Threading.Thread.CurrentThread.ManagedThreadId;
            // The id is that of the thread calling SetOffUiThread, and each change made on any
            // other thread adds the control's name; the lock is needed because such changes can
            // come from several threads.
            EventHandler seen = (sender, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != ui) lock (names) names.Add(((Control)sender).Name); };
            foreach (Control c in parent.Controls)
            {
                // The handlers stay attached for the life of the form, so every later change is
                // watched.
                if (c is ComboBox) ((ComboBox)c).SelectedIndexChanged += seen;
                if (c is TextBox) c.TextChanged += seen;
                SetOffUiThread(c, names);
            }
            return names;
        }

        [Fact]
        public void ReadAllAndTheGroupReadsFillTheForm()
        {
            using (StandIn dev = StandIn.Start("LTE44X", Tty))
            {
                LTE44X form = OpenWithPort();
                Assert.Equal(System.Drawing.SystemColors.ControlText, form.ForeColor);
                // Index 0 is set first so that the read has to change it to 1.
                Ui.Get<ComboBox>(form, "comboBox46").SelectedIndex = 0;
                Run(form, "read_all_Click", 90000);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "comboBox46").SelectedIndex);
                Assert.Equal("V3.1.10", Text(form, "MicoComplation"));
                // The version V3.1.10 reads as the number 3110.
                Assert.Equal(3110, Ui.Get<int>(form, "versionN"));
                Assert.Equal("MCU软件版本: V3.1.10", Text(form, "label_mcu_softver"));
                Assert.Equal("861234567890123", Text(form, "IMEI"));
                Assert.Equal("ABCD", Text(form, "dtu_reg"));
                Assert.Equal(5, Ui.Get<ComboBox>(form, "rs485_baud").SelectedIndex);
                // The hooks go on after the full read, so only the APN, HTTP and Button19 reads
                // that follow are checked.
                ICollection<string> offUiThread = SetOffUiThread(form);
                Run(form, "ReadAPN_Click");
                Assert.Equal("CMNET", Text(form, "dtu_apn_name"));
                Assert.Equal("user", Text(form, "dtu_apn_user"));
                Assert.Equal("pass", Text(form, "dtu_apn_pwd"));
                Run(form, "BtnReadHttpParm_Click");
                Assert.Equal("http://127.0.0.1/up", Text(form, "TxtHttpUrl"));
                Assert.Equal(1, Ui.Get<ComboBox>(form, "CboHttpMode").SelectedIndex);
                // As with comboBox46, the combo is set to 0 so Button19_Click must read it back as
                // 1.
                Ui.Get<ComboBox>(form, "comboBox28").SelectedIndex = 0;
                Run(form, "Button19_Click");
                Assert.Equal(1, Ui.Get<ComboBox>(form, "comboBox28").SelectedIndex);
                Assert.Empty(offUiThread);
                Leave(form);
            }
        }

        [Fact]
        public void GroupWritesEndWithTheApplyCommand()
        {
            using (StandIn dev = StandIn.Start("LTE44X", Tty))
            {
                LTE44X form = OpenWithPort();
                Ui.Get<TextBox>(form, "dtu_apn_name").Text = "APN44";
                Ui.Get<TextBox>(form, "dtu_apn_user").Text = "u2";
                Run(form, "button4_Click_1");
                // Strings are packed two ASCII bytes per register, high byte first: "APN44" starts
                // 0x41 0x50, so 0x1000 holds 0x4150, and "u2" gives 0x7532.
                Assert.Equal(0x4150, dev.Register(0x1000));
                Assert.Equal(0x7532, dev.Register(0x1040));
                // 0x5260 holding 1 is the apply command each group write ends with.
                Assert.Equal(1, dev.Register(0x5260));
                Ui.Get<ComboBox>(form, "CboHttpEn").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "CboHttpMode").SelectedIndex = 0;
                Ui.Get<TextBox>(form, "TxtHttpUrl").Text = "http://h/x";
                Run(form, "button12_Click_1");
                Assert.Equal(5, dev.Register(0x1190));
                // The URL starts with "ht", 0x68 0x74.
                Assert.Equal(0x6874, dev.Register(0x2810));
                Ui.Get<TextBox>(form, "textBox63").Text = "9";
                Ui.Get<TextBox>(form, "textBox62").Text = "0A0B";
                Run(form, "label180_Click");
                Assert.Equal(9, dev.Register(12544));
                // "0A0B" is stored as text, so the first register holds "0A", 0x3041.
                Assert.Equal(0x3041, dev.Register(12560));
                Run(form, "BtnReadPollAll_Click_1");
                Assert.Equal("0A0B", Text(form, "textBox62"));
                Ui.Get<ComboBox>(form, "rs485_baud").SelectedIndex = 3;
                Run(form, "button34_Click_1");
                // The baud spans two registers: the first shifted up a byte, ORed with the high
                // byte of the second. 2400 is 0x0960.
                Assert.Equal(2400, dev.Register(0x0300) << 8 | dev.Register(0x0301) >> 8);
                Ui.Get<ComboBox>(form, "rs485_baud").SelectedIndex = 0;
                Run(form, "Button65_Click");
                // Button65_Click reads the baud back, replacing the index 0 set above.
                Assert.Equal(3, Ui.Get<ComboBox>(form, "rs485_baud").SelectedIndex);
                Run(form, "button101_Click");
                Ui.Get<TextBox>(form, "TxtWifiTargetIp").Text = "10.0.0.9";
                Ui.Get<TextBox>(form, "TxtWifiDns").Text = "8.8.4.4";
                Run(form, "button73_Click_1");
                // The IP and DNS strings start "10" and "8.", as 0x3130 and 0x382E.
                Assert.Equal(new[] { 0x3130, 0x382E }, new[] { dev.Register(0x3490), dev.Register(0x3570) });
                Ui.Get<TextBox>(form, "TxtWifiTargetIp").Text = Ui.Get<TextBox>(form, "TxtWifiDns").Text = "";
                Run(form, "button101_Click");
                // Both boxes were emptied before button101_Click, so they must be refilled by the
                // read.
                Assert.Equal("10.0.0.9 8.8.4.4", Text(form, "TxtWifiTargetIp") + " " + Text(form, "TxtWifiDns"));
                Ui.Get<ComboBox>(form, "CboCTEn").SelectedIndex = 1;
                Run(form, "BtnSetCTEn_Click");
                // The same register 0x1190 held 5 after the HTTP write; enabling CT makes it 6.
                Assert.Equal(6, dev.Register(0x1190));
                Ui.Get<ComboBox>(form, "CboCTEn").SelectedIndex = 0;
                Run(form, "BtnReadCTParm_Click");
                Assert.Equal(1, Ui.Get<ComboBox>(form, "CboCTEn").SelectedIndex);
                Leave(form);
            }
        }

        [Fact]
        public void RelayClockLogResetAndRestart()
        {
            using (StandIn dev = StandIn.Start("LTE44X", Tty))
            {
                LTE44X form = OpenWithPort();
                Run(form, "button_do_1_Click");
                // Two clicks on output 1 turn it on and back off, so coil 0 ends false while coil
                // 1 is on.
                Run(form, "button_do_1_Click");
                Run(form, "button_do_2_Click");
                Assert.False(dev.Coil(0));
                Assert.True(dev.Coil(1));
                Assert.Equal(new[] { 0, 1, 1, 0 }, Ui.Get<int[]>(form, "do_status").Take(4).ToArray());
                Run(form, "BtnReadTime_Click");
                Assert.Equal("2024-12-14 15:30:00", Text(form, "label_time"));
                Run(form, "BtnCheckTime_Click");
                // The year goes out with its decimal digits read as hex in the high byte of
                // 0x0110: 2025 gives 25, stored as 0x25.
                Assert.Equal(Convert.ToInt32((DateTime.Now.Year - 2000).ToString(), 16), dev.Register(0x0110) >> 8);
                Run(form, "button14_Click_1");
                Assert.Equal("指令重启", Text(form, "reason99"));
                Assert.True(Ui.Get<Panel>(form, "LogPanel1").Visible);
                Run(form, "reset_dev_Click");
                // A device reset writes 1 to 0x0350.
                Assert.Equal(1, dev.Register(0x0350));
                // The factory reset is not run through Run; instead it is awaited for up to 15 s,
                // until 0x0350 holds 2 and the form shows its result.
                Ui.Call(form, "reset_fac_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Register(0x0350) == 2 && Text(form, "textBox_comrev").Contains("恢复成功"), 15000));
                Leave(form);
            }
        }

        [Fact]
        public void LiveMonitorWithUnitTogglesPanelsAndBack()
        {
            using (StandIn dev = StandIn.Start("LTE44X", Tty))
            {
                LTE44X form = OpenWithPort();
                Ui.Call(form, "BtnCurrentChange_Click", null, EventArgs.Empty);
                // Refresh starts after the current unit change; a second click stops it once all
                // three labels have their values.
                Ui.Call(form, "BtnStartRefresh_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => Text(form, "label_v1") == "5.000" && Text(form, "label_temp1") == "25.0" && Text(form, "label_current1") == "12000", 10000));
                Ui.Call(form, "BtnStartRefresh_Click", null, EventArgs.Empty);
                Ui.Get<ComboBox>(form, "CboChoosePnl").SelectedIndex = 5;
                // Panel 5 shows the HTTP panel and hides the MQTT and basic panels; panel 0 brings
                // the basic panel back.
                Ui.Get<ComboBox>(form, "CboDtuWorkMode").SelectedIndex = 5;
                Assert.True(Ui.Get<Panel>(form, "PnlHttp").Visible);
                Assert.False(Ui.Get<Panel>(form, "PnlMqtt").Visible);
                Assert.False(Ui.Get<Panel>(form, "Pnlbasic").Visible);
                Ui.Get<ComboBox>(form, "CboChoosePnl").SelectedIndex = 0;
                Assert.True(Ui.Get<Panel>(form, "Pnlbasic").Visible);
                Assert.False(Ui.Get<Panel>(form, "PnlHttp").Visible);
                // button93_Click hides the form; Leave calls it again and then aborts relayThread.
                Ui.Call(form, "button93_Click", null, EventArgs.Empty);
                Ui.Pump(300);
                Assert.False(form.Visible);
                Leave(form);
            }
        }

        /// <summary>Slips the jobs rest on: the version read sends no apply command; a queued
        /// WiFi MAC read does not stall the queue; the keep-alive reads keep the busy flag.</summary>
        [Fact]
        public void VersionReadWritesNothingAndQueuedReadsReleaseTheQueue()
        {
            using (StandIn dev = StandIn.Start("LTE44X", Tty))
            {
                LTE44X form = OpenWithPort();
                Run(form, "BtnReadVerison_Click");
                Assert.Equal("MCU硬件版本: HW1.2", Text(form, "label_mcu_hwver"));
                // Modbus frames are logged as hex bytes: slave 0x11, function 06 write to 0x5260
                // is the apply command, and the version read must send none.
                Assert.DoesNotContain(dev.Log, l => l.StartsWith("11 06 52 60"));
                Run(form, "button98_Click");
                Assert.Equal("00:1A:2B:3C:4D:5E", Text(form, "textBox4"));
                Run(form, "button_do_3_Click");
                // Output 3 goes out as a function 05 single coil write at address 2.
                Assert.Contains(dev.Log, l => l.StartsWith("11 05 00 02"));
                bool busy = false;
                Ui.Call(form, "Button24_Click_1", null, EventArgs.Empty);
                // busy is set if MainThread is ever seen alive while isThreadAlive is false; the
                // keep-alive reads must never leave that gap.
                Ui.WaitUntil(() => { busy |= Ui.Get<System.Threading.Thread>(form, "MainThread").IsAlive && !Ui.Get<bool>(form, "isThreadAlive"); return !Ui.Get<System.Threading.Thread>(form, "MainThread").IsAlive; }, 30000);
                Assert.False(busy);
                // After the keep-alive job, ReceiveOutTimes must show 30.
                Assert.Equal("30", Text(form, "ReceiveOutTimes"));
                Leave(form);
            }
        }

        /// <summary>A device that streams more than the receive buffer holds without being asked
        /// (here on a bare link, 6000 bytes of readings): the receive ends, so the port can close.</summary>
        [Fact]
        public void LongUnaskedStreamEndsTheReceive()
        {
            string peer = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lte44x-peer");
            System.Diagnostics.Process link = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Tty + " pty,raw,echo=0,link=" + peer) { UseShellExecute = false });
            try
            {
                // Both links must exist before the port is opened or the peer is written.
                Assert.True(Ui.WaitUntil(() => System.IO.File.Exists(Tty) && System.IO.File.Exists(peer), 5000));
                LTE44X form = OpenWithPort();
                // 1000 readings of six bytes each, 6000 bytes, sent without any request.
                byte[] readings = System.Text.Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("25.0\r\n", 1000)));
                using (System.IO.FileStream device = new System.IO.FileStream(peer, System.IO.FileMode.Open, System.IO.FileAccess.Write))
                {
                    device.Write(readings, 0, readings.Length);
                }
                Ui.Pump(1000);
                // The listening flag must drop within 5 s of the stream ending.
                Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "listening"), 5000));
                Leave(form);
            }
            finally
            {
                // SIGTERM: socat removes its links on the way out
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("kill", link.Id.ToString()) { UseShellExecute = false }).WaitForExit();
                // The wait is capped at 5000 ms, so a hung socat cannot block the test run.
                link.WaitForExit(5000);
            }
        }

        /// <summary>The LoRa write with the air speed and sleep time boxes emptied: neither goes
        /// out as 0, the rest is written.</summary>
        [Fact]
        public void LoRaWriteWithNoSpeedChosenSendsNoSpeed()
        {
            using (StandIn dev = StandIn.Start("LTE44X", Tty))
            {
                LTE44X form = OpenWithPort();
                // textBox101 holds 20 for register 0x3000, while the air speed and sleep time
                // combos are left with no selection.
                Ui.Get<TextBox>(form, "textBox101").Text = "20";
                Ui.Get<ComboBox>(form, "comboBox44").SelectedIndex = -1;
                Ui.Get<ComboBox>(form, "comboBox42").SelectedIndex = -1;
                Run(form, "button1_Click");
                Assert.Equal(20, dev.Register(0x3000));
                // No function 0x10 write may reach 0x3080 or 0x3090.
                Assert.DoesNotContain(dev.Log, l => l.StartsWith("11 10 30 80") || l.StartsWith("11 10 30 90"));
                Leave(form);
            }
        }

        /// <summary>A device that does not answer the cloud read: the form says so.</summary>
        [Fact]
        public void CloudReadWithNoAnswerIsReported()
        {
            // An NB161 device on this tty answers the LTE44X cloud read with nothing.
            using (StandIn dev = StandIn.Start("NB161", Tty))
            {
                LTE44X form = OpenWithPort();
                Run(form, "BtnReadCTParm_Click");
                // The failure is reported in the receive box.
                Assert.Contains("读取电信云 使能 失败", Text(form, "textBox_comrev"));
                Leave(form);
            }
        }

        /// <summary>The restart log read fills its boxes and switches its panels from the UI thread.</summary>
        [Fact]
        public void LogReadSetsTheFormOnTheUiThread()
        {
            using (StandIn dev = StandIn.Start("LTE44X", Tty))
            {
                LTE44X form = OpenWithPort();
                // The hooks go on before the log read, so any box it fills or panel it switches
                // from another thread is caught.
                ICollection<string> offUiThread = SetOffUiThread(form);
                Run(form, "button14_Click_1");
                Assert.True(Ui.Get<Panel>(form, "LogPanel1").Visible);
                Assert.Empty(offUiThread);
                Leave(form);
            }
        }
    }
}
