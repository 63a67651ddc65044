/*
 * Drives the LTE431 form against a device started by StandIn.Start and checks message box texts,
 * form controls, device registers and the device's command log. Every job ends with a message box,
 * so one static timer, made on the first OpenWithPort and reused later, closes each visible
 * MessageBoxForm, records its text in boxes and answers each DialogForm with the temp folder. Run
 * notes how many boxes have been recorded, starts a handler, waits for a new one and returns its
 * text. Most tests end with Taobao_Click, which the last test shows hides the form and leaves an
 * InitForm visible.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>LTE431 (analog-input RTU: AT + Modbus RTU 04/0x10 at address 0) against the stand-in.</summary>
    public class LTE431Tests
    {
        /// <summary>
        /// The tty shared by StandIn.Start and the port combo in every test of this class.
        /// </summary>
        private const string Tty = "/dev/ttyUSB19";

        /// <summary>The texts of the message boxes closed so far (each job ends with one).</summary>
        private static readonly List<string> boxes = new List<string>();

        /// <summary>The folder an export dialog answers with.</summary>
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "lte431-" + Guid.NewGuid().ToString("N"));

        private static LTE431 OpenWithPort()
        {
            // every job ends with a message box, on the UI thread or on its worker: one timer closes them
            boxes.Clear();
            // The timer is made only once; later calls clear boxes and reuse it.
            if (timer != null)
            {
                return Open();
            }
            timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Tag marks a box already handled, so a box that is still visible on the next tick
                // is not recorded twice.
                foreach (Form box in Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.Tag == null).ToList())
                {
                    box.Tag = boxes;
                    lock (boxes)
                    {
                        boxes.Add(Ui.Get<string>(box, "msgbox_text"));
                    }
                    // The close is posted to the box's own thread, since a box shown from a job's
                    // worker belongs to that thread.
                    box.BeginInvoke(new Action(box.Close));
                }
                foreach (Form dialog in Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToList())
                {
                    // The dialog is answered with the temp folder, so an export writes its file
                    // where the export test looks for it.
                    Ui.Get<FolderBrowserDialog>(dialog, "owner").SelectedPath = folder;
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return Open();
        }

        private static Timer timer;

        private static LTE431 Open()
        {
            LTE431 form = Ui.Open<LTE431>();
            Ui.Call(form, "Button1_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            // Unlike the other classes, the open is checked at once with no wait.
            Assert.True(Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen);
            return form;
        }

        /// <summary>Clicks a handler and waits for the message box that ends the job.</summary>
        private static string Run(Form form, string handler, int timeoutMs = 20000)
        {
            // The count is taken before the click, so a box that appears very quickly still counts
            // as new; boxes[seen] is then the first box of this job.
            int seen = boxes.Count;
            Ui.Call(form, handler, null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => boxes.Count > seen, timeoutMs), handler);
            Ui.Pump(300);
            lock (boxes)
            {
                return boxes[seen];
            }
        }

        [Fact]
        public void ReadAllFillsTheForm()
        {
            using (StandIn dev = StandIn.Start("LTE431", Tty))
            {
                LTE431 form = OpenWithPort();
                Assert.Contains("获取当前参数成功", Run(form, "Read_All_Click"));
                Assert.Equal("1", Ui.Get<TextBox>(form, "EquipAddress").Text);
                Assert.Equal(3, Ui.Get<ComboBox>(form, "comboBox_baud").SelectedIndex);
                Assert.True(Ui.Get<CheckBox>(form, "PassagewayEn3").Checked);
                Assert.False(Ui.Get<CheckBox>(form, "PassagewayEn4").Checked);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "SoftModeSelect").SelectedIndex);
                // Range0 to Range4 must read back as indexes 0, 2, 1, 3 and 4.
                Assert.Equal(new[] { 0, 2, 1, 3, 4 }, new[] { "Range0", "Range1", "Range2", "Range3", "Range4" }.Select(r => Ui.Get<ComboBox>(form, r).SelectedIndex).ToArray());
                Assert.Contains("RTU_431", Ui.Get<Control>(form, "SoftVersion").Text);
                Ui.Call(form, "Taobao_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void WriteConfigWritesTheRegisters()
        {
            using (StandIn dev = StandIn.Start("LTE431", Tty))
            {
                LTE431 form = OpenWithPort();
                // Channel 1 is disabled and channel 5 enabled, so the enable register must show
                // bit 1 clear and bit 5 set: masked with 0x22 it reads 0x20.
                Ui.Get<CheckBox>(form, "PassagewayEn1").Checked = false;
                Ui.Get<CheckBox>(form, "PassagewayEn5").Checked = true;
                Ui.Get<TextBox>(form, "EquipAddress").Text = "5";
                Ui.Call(form, "EquipAddress_Change", null, EventArgs.Empty);
                Ui.Get<ComboBox>(form, "comboBox_baud").SelectedIndex = 5;
                Ui.Get<ComboBox>(form, "SoftModeSelect").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "Range0").SelectedIndex = 2;
                // The write ends with two boxes: the first names the channel enable change, and
                // the second, awaited next, reports success.
                Assert.Contains("修改通道使能", Run(form, "Set_Config_Click"));
                Assert.True(Ui.WaitUntil(() => boxes.Count == 2));
                Assert.Contains("配置当前参数成功", boxes[1]);
                Assert.Equal(0x20, dev.Register(0xDC, 0) & 0x22);
                // Baud index 5 is stored on the device as 7.
                Assert.Equal(7, dev.Register(0xC8, 0));
                // The new address 5 shows up in both 0xD6 and 0xD7, with 0xD8 left at 0.
                Assert.Equal(new[] { 5, 5, 0 }, new[] { 0xD6, 0xD7, 0xD8 }.Select(r => dev.Register(r, 0)).ToArray());
                Ui.Call(form, "Taobao_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void FactoryResetRestartAndVersion()
        {
            using (StandIn dev = StandIn.Start("LTE431", Tty))
            {
                LTE431 form = OpenWithPort();
                Assert.Contains("恢复出厂成功", Run(form, "Reset_Fac_Click"));
                Assert.Contains("重启成功", Run(form, "Restart_Click"));
                // Reset and restart each send one command, so the log holds just these two.
                Assert.Equal(new[] { "AT+FACTORY", "AT+CFUN=1,1" }, dev.Log.ToArray());
                Ui.Call(form, "ReadVersion_Click", null, EventArgs.Empty);
                // refused while the version read is under way
                Ui.Call(form, "Read_All_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => Ui.Get<ComboBox>(form, "SoftModeSelect").SelectedIndex == 1));
                Assert.Contains("RTU_431_V1.0.2", Ui.Get<Control>(form, "SoftVersion").Text);
                Assert.Equal(new[] { "AT+FACTORY", "AT+CFUN=1,1", "AT+CGMR" }, dev.Log.ToArray());
                // Once the version read is done, the same read is accepted and succeeds.
                Assert.Contains("获取当前参数成功", Run(form, "Read_All_Click"));
                Ui.Call(form, "Taobao_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void AcquisitionRefusesAnIntervalOfZero()
        {
            using (StandIn dev = StandIn.Start("LTE431", Tty))
            {
                LTE431 form = OpenWithPort();
                Ui.Get<TextBox>(form, "RefreshTime").Text = "0";
                // An interval of 0 is rejected with a message box instead of starting acquisition.
                Assert.Contains("采集时间输入错误", Run(form, "ContinueCollectionData_Click"));
                Ui.Call(form, "Taobao_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void AcquisitionChartsExportsAndClears()
        {
            using (StandIn dev = StandIn.Start("LTE431", Tty))
            {
                LTE431 form = OpenWithPort();
                // The read comes first so the form has the channel enables that decide which
                // series fill.
                Run(form, "Read_All_Click");
                var chart = Ui.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(form, "chart1");
                Ui.Get<TextBox>(form, "RefreshTime").Text = "500";
                Ui.Call(form, "ContinueCollectionData_Click", null, EventArgs.Empty);
                // With a 500 ms interval the wait needs channel 1 to show 8000 and its series to
                // reach six samples, the sixth being 8000.
                Assert.True(Ui.WaitUntil(() => Ui.Get<TextBox>(form, "DigitData1").Text == "8000"));
                Assert.True(Ui.WaitUntil(() => chart.Series[1].Points.Count == 6));
                Assert.Equal(8000, chart.Series[1].Points[5].YValues[0]);
                // DigitData4 stays empty, and the fifth series stays empty below.
                Assert.Equal("", Ui.Get<TextBox>(form, "DigitData4").Text);
                // A second click stops polling.
                Ui.Call(form, "ContinueCollectionData_Click", null, EventArgs.Empty);
                // a poll already under way when polling stops may still add its sample
                int samples;
                // The count is taken again after each second of pumping until it stops changing,
                // so a late sample is counted too.
                do { samples = chart.Series[1].Points.Count; Ui.Pump(1000); } while (chart.Series[1].Points.Count != samples);
                Assert.InRange(samples, 6, 7);
                // The first four series must hold the same number of samples.
                Assert.Equal(new[] { samples, samples, samples, samples, 0 }, chart.Series.Take(5).Select(s => s.Points.Count).ToArray());
                // Polling adds no box; the only one is from the read.
                Assert.Single(boxes);
                Assert.Contains("导出成功", Run(form, "button3_Click"));
                string[] lines = File.ReadAllLines(Directory.GetFiles(folder).Single());
                Assert.Equal("序号\t记录时间\t通道0\t通道1\t通道2\t通道3", lines[0]);
                // One header line plus one row per sample.
                Assert.Equal(samples + 1, lines.Length);
                // each row: number, time, then the four channels under their names
                Assert.All(lines.Skip(1), l => Assert.Equal(6, l.Split('\t').Length));
                // Every row must carry the same four channel values, three decimals each.
                Assert.All(lines.Skip(1), l => Assert.EndsWith("\t4000.000\t8000.000\t0.000\t2048.000", l));
                // button4_Click must empty the chart.
                Ui.Call(form, "button4_Click", null, EventArgs.Empty);
                Assert.Equal(0, chart.Series[1].Points.Count);
                Ui.Call(form, "Taobao_Click", null, EventArgs.Empty);
                Assert.False(form.Visible);
                Assert.True(Application.OpenForms.OfType<InitForm>().Last().Visible);
                // The folder is removed only when every assertion above has passed.
                Directory.Delete(folder, true);
            }
        }
    }
}
