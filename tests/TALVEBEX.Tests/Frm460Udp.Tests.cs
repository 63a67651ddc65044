using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>Frm460Udp / Frm751Udp (serial servers over UDP) against the stand-in on 127.0.0.8.</summary>
    public class Frm460UdpTests
    {
        private const string Address = "127.0.0.8";

        /// <summary>Opens the form as the launcher does; its timer runs the first search on its 2nd tick.</summary>
        private static Form OpenAndFind(string name)
        {
            Properties.Settings.Default.DeviceBroadcastAddress = Address;
            Form form = Ui.Open<Form>(name);
            ListView list = Ui.Get<ListView>(form, "EuqipmentList");
            // the tick counter is static: only the first form of a run searches by itself
            Assert.True(Ui.WaitUntil(() => Ui.Get<int>(form, "TimeOutTriggerCounter_ForFirstInintWinForm") >= 2, 5000));
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 15000));
            if (list.Items.Count != 1)
                Ui.Call(form, "SearchEquipment_button_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => list.Items.Count == 1 && !Ui.Get<bool>(form, "isThreadAlive"), 15000));
            return form;
        }

        private static string Shown(Form form)
        {
            return Ui.Get<Control>(form, "textBox_comrev").Text;
        }

        private static void Run(Form form, string handler, params object[] args)
        {
            Ui.Call(form, handler, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 60000), handler);
        }

        private static void Enter(Form form)
        {
            ListView list = Ui.Get<ListView>(form, "EuqipmentList");
            list.Items[0].Selected = true;
            Run(form, "EuqipmentList_MouseDoubleClick_1", null, null);
            Assert.Contains("进入配置状态 成功", Shown(form));
        }

        /// <summary>While the timer runs, answers each dialog of type T once, on its own thread (workers show some), as a user would: act, then OK; shown gets its first control's text.</summary>
        private static Timer Answer<T>(List<string> shown, Action<T> act) where T : Form
        {
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (T dlg in Application.OpenForms.OfType<T>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(dlg);
                    shown.Add(dlg.Controls[0].Text);
                    // this thread waits, not pumping, while the dialog's own thread answers and closes it
                    dlg.Invoke((Action)(() => { act(dlg); dlg.AcceptButton.PerformClick(); }));
                    System.Threading.SpinWait.SpinUntil(() => !dlg.Visible || !dlg.InvokeRequired, 5000);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Back to the launcher; the form's listener ends on the answer to its "over", and its port is freed for the next test.</summary>
        private static void Back(Form form)
        {
            Ui.Call(form, "pictureBox64_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => !form.Visible && !Ui.Get<System.Threading.Thread>(form, "th").IsAlive, 5000));
            Ui.Get<System.Net.Sockets.Socket>(form, "socket").Close();
        }

        [Fact]
        public void SearchEnterAndReadAll460()
        {
            using (StandIn dev = StandIn.Start("UDP460", null, Address))
            {
                Form form = OpenAndFind("Frm460Udp");
                ListView list = Ui.Get<ListView>(form, "EuqipmentList");
                Assert.Equal("127.0.0.8", list.Items[0].SubItems[0].Text);
                Assert.Equal("AABBCCDDEEFF", list.Items[0].SubItems[2].Text);
                Enter(form);
                Run(form, "ReadAllInformation_Click");
                Assert.Contains("读取参数完成", Shown(form));
                Assert.Equal("192.168.0.7", Ui.Get<TextBox>(form, "textBox_local_IP").Text);
                Assert.Equal("10.1.2.3", Ui.Get<TextBox>(form, "textBox_Sever_ip").Text);
                Assert.Equal("web123", Ui.Get<TextBox>(form, "TxtWebSercret").Text);
                Ui.Call(form, "Button9_Click_1", null, EventArgs.Empty);
                Ui.Pump(200);
                Back(form);
            }
        }

        [Fact]
        public void SearchEnterAndReadAll751()
        {
            using (StandIn dev = StandIn.Start("UDP751", null, Address))
            {
                Form form = OpenAndFind("Frm751Udp");
                Assert.Equal("AABBCCDDEE75", Ui.Get<ListView>(form, "EuqipmentList").Items[0].SubItems[2].Text);
                Enter(form);
                Run(form, "ReadAllInformation_Click");
                Assert.Contains("AT+CGMR?", dev.Log);
                Assert.Equal("192.168.0.7", Ui.Get<TextBox>(form, "textBox_local_IP").Text);
                Assert.Equal("mqttuser", Ui.Get<TextBox>(form, "mqttuserid").Text);
                Assert.Equal("38400", Ui.Get<ComboBox>(form, "comboBox_baud3").Text);
                Back(form);
            }
        }

        /// <summary>After start-up's compact layout, 展开参数 is the top control at its place, and a click there expands the form.</summary>
        [Theory]
        [InlineData("Frm460Udp", "UDP460")]
        [InlineData("Frm751Udp", "UDP751")]
        public void StartUpLayoutExpands(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, null, Address))
            {
                Properties.Settings.Default.DeviceBroadcastAddress = Address;
                Form form = Ui.Open<Form>(name);
                // the timer's 2nd tick since the program's start collapses the form (the count is static, and the forms opened before keep ticking)
                Ui.Set(form, "TimeOutTriggerCounter_ForFirstInintWinForm", 1);
                Ui.Call(form, "ComFromTimeOutFunction");
                Assert.True(Ui.WaitUntil(() => Ui.Get<ListView>(form, "EuqipmentList").Items.Count == 1 && !Ui.Get<bool>(form, "isThreadAlive"), 15000));
                form.Size = form.MaximumSize; // a window manager holds the window to it; the tests' Xvfb has none
                Control expand = Ui.Get<Control>(form, "DisplayAllParmeter");
                Control hit = form.GetChildAtPoint(form.PointToClient(expand.PointToScreen(new System.Drawing.Point(expand.Width / 2, expand.Height / 2))), GetChildAtPointSkip.Invisible);
                Assert.Same(expand, hit);
                Ui.Call(hit, "OnClick", EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => form.Width == 772, 2000));
                Back(form);
            }
        }

        /// <summary>A write right after a factory reset must still report success (the reset's text is not an error).</summary>
        [Theory]
        [InlineData("Frm460Udp", "UDP460", "pictureBox56_Click", "SetInformation_Click")]
        [InlineData("Frm751Udp", "UDP751", "pictureBox56_Click", "SetInformation_Click")]
        public void FactoryResetThenWriteAll(string name, string model, string reset, string write)
        {
            using (StandIn dev = StandIn.Start(model, null, Address))
            {
                Form form = OpenAndFind(name);
                Enter(form);
                Run(form, "ReadAllInformation_Click");
                Run(form, reset);
                Assert.Contains("AT&F", dev.Log);
                Ui.Get<TextBox>(form, "textBox_Sever_ip").Text = "10.9.9.9";
                Run(form, write);
                Assert.Contains("设置参数成功", Ui.Get<Label>(form, "Log2").Text);
                Assert.Contains("10.9.9.9", dev.Get("TCPCFG"));
                Assert.Contains("AT&W", dev.Log);
                Assert.Contains("AT+CFUN=1,1", dev.Log);
                Back(form);
            }
        }

        /// <summary>An encrypted device (+ENCRYPT:1) whose AES key is not here: every job asks its password, then fails
        /// having sent nothing, the password cancelled or given, and the program runs on; the failed entry's state stays with its own prompt.</summary>
        [Fact]
        public void EncryptedDeviceWithoutKeyIsRefused()
        {
            Form form;
            using (StandIn dev = StandIn.Start("UDP460_ENC", null, Address))
            {
                form = OpenAndFind("Frm460Udp");
                ListViewItem row = Ui.Get<ListView>(form, "EuqipmentList").Items[0];
                Assert.Equal(new[] { "LAN460", "20240101" }, new[] { row.SubItems[1].Text, row.SubItems[3].Text });
                row.Selected = true;
                Label log2 = Ui.Get<Label>(form, "Log2");
                List<string> shown = new List<string>();
                using (Answer<FrmLogin_460>(shown, d => d.AcceptButton = d.CancelButton)) // the password dialog cancelled
                    foreach (string job in new[] { "ReadAllInformation_Click", "SetInformation_Click" })
                    {
                        log2.Text = "";
                        Run(form, job);
                        Assert.True(Ui.WaitUntil(() => log2.Text.EndsWith("有误"), 2000), job + ": " + log2.Text);
                    }
                using (Answer<FrmLogin_460>(shown, d => Ui.Get<TextBox>(d, "TxtSecret").Text = "pw123"))
                using (Answer<PromptWindows>(shown, d => { }))
                {
                    // device MAC, access control and factory reset enter the same way as read all
                    foreach (string job in new[] { "ReadAllInformation_Click", "SetInformation_Click", "EuqipmentList_MouseDoubleClick_1" })
                    {
                        log2.Text = "";
                        Run(form, job, null, job.StartsWith("Euqip") ? null : EventArgs.Empty);
                        Assert.True(Ui.WaitUntil(() => System.Text.RegularExpressions.Regex.IsMatch(log2.Text, "失败|有误|未进入"), 2000), job + ": " + log2.Text);
                    }
                    Ui.Call(form, "Label61_Click", null, EventArgs.Empty);
                }
                Assert.Equal("帮助 8", shown.Last());
                Assert.Equal(new[] { "at+tas" }, dev.Log.Distinct());
            }
            using (StandIn dev = StandIn.Start("UDP460", null, Address))
            {
                Ui.Call(form, "SearchEquipment_button_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => Ui.Get<ListView>(form, "EuqipmentList").Items.Count == 1 && !Ui.Get<bool>(form, "isThreadAlive"), 15000));
                Enter(form);
                Run(form, "ReadAllInformation_Click");
                Assert.Equal("192.168.0.7", Ui.Get<TextBox>(form, "textBox_local_IP").Text);
                Run(form, "SetInformation_Click");
                Assert.Contains("设置参数成功", Ui.Get<Label>(form, "Log2").Text);
                Back(form);
            }
        }

        /// <summary>A device that refuses AT+POLLALL? stops the read before the restart: reported as failed, not completed.</summary>
        [Fact]
        public void ReadAllStoppedAtThePollingQueryFails460()
        {
            using (StandIn dev = StandIn.Start("UDP460_NOPOLL", null, Address))
            {
                Form form = OpenAndFind("Frm460Udp");
                Enter(form);
                Run(form, "ReadAllInformation_Click");
                Assert.Contains("读取参数有误", Ui.Get<Label>(form, "Log2").Text);
                Assert.DoesNotContain("AT+CFUN=1,1", dev.Log);
                Back(form);
            }
        }

        /// <summary>A packet time written past Int32 makes the read stop at its conversion: reported as failed, not completed.</summary>
        [Theory]
        [InlineData("Frm460Udp", "UDP460")]
        [InlineData("Frm751Udp", "UDP751")]
        public void ReadAllStoppedByAPacketTimePastInt32Fails(string name, string model)
        {
            using (StandIn dev = StandIn.Start(model, null, Address))
            {
                Form form = OpenAndFind(name);
                Enter(form);
                Run(form, "ReadAllInformation_Click");
                Ui.Get<ComboBox>(form, "comboBoxUartPacket").SelectedIndex = 1;
                Ui.Get<TextBox>(form, "uartPacketTime").Text = "3000000000";
                Run(form, "SetInformation_Click");
                Assert.Contains("3000000000", dev.Get("UARTTIME"));
                Run(form, "ReadAllInformation_Click");
                Assert.Contains("读取参数有误", Ui.Get<Label>(form, "Log2").Text);
                Back(form);
            }
        }

        /// <summary>An empty polling time fails the write, reported as such, and the program runs on.</summary>
        [Fact]
        public void WriteWithAnEmptyPollingTimeFails460()
        {
            using (StandIn dev = StandIn.Start("UDP460", null, Address))
            {
                Form form = OpenAndFind("Frm460Udp");
                Enter(form);
                Run(form, "ReadAllInformation_Click");
                Ui.Get<TextBox>(form, "PollingTime").Text = "";
                Run(form, "SetInformation_Click");
                Assert.Contains("设置参数有误", Ui.Get<Label>(form, "Log2").Text);
                Back(form);
            }
        }

        /// <summary>A multicast MAC typed with one digit too many is refused and not sent to the device.</summary>
        [Fact]
        public void MulticastMacWithAnExtraDigitIsNotSent460()
        {
            using (StandIn dev = StandIn.Start("UDP460", null, Address))
            {
                Form form = OpenAndFind("Frm460Udp");
                Enter(form);
                Ui.Get<TextBox>(form, "macMulCast").Text = "01-00-5E-00-00-011";
                Run(form, "label56_Click_1");
                Assert.Contains("组播MAC设置 失败", Ui.Get<Label>(form, "Log2").Text);
                Assert.Equal("01-00-5E-00-00-01", dev.Get("MULMAC"));
                Back(form);
            }
        }

        [Fact]
        public void MacsAccessControlExportImportLogAndBack460()
        {
            using (StandIn dev = StandIn.Start("UDP460", null, Address))
            {
                Form form = OpenAndFind("Frm460Udp");
                Enter(form);
                Run(form, "ReadAllInformation_Click");
                // cloud ID and password are editable in the cloud modes (6 DTU cloud, 7 IoT cloud) only
                ComboBox netType = Ui.Get<ComboBox>(form, "comboBox_NetType");
                netType.SelectedIndex = 7;
                Ui.Pump(100);
                Assert.True(Ui.Get<TextBox>(form, "DTUCloudID").Enabled);
                netType.SelectedIndex = 5;
                Ui.Pump(100);
                Assert.False(Ui.Get<TextBox>(form, "DTUCloudID").Enabled);
                netType.SelectedIndex = 1;
                Ui.Get<TextBox>(form, "macMulCast").Text = "01-00-5E-00-00-02";
                Run(form, "label56_Click_1");
                Assert.Equal("01-00-5E-00-00-02", dev.Get("MULMAC"));
                Ui.Get<TextBox>(form, "textBox_MAC").Text = "02-11-22-33-44-55";
                Run(form, "label6_Click");
                Assert.Contains("AT+MACADDR=02-11-22-33-44-55", dev.Log);
                Assert.Contains("设备MAC设置 成功", Ui.Get<Label>(form, "Log2").Text);
                Ui.Call(form, "SearchEquipment_button_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => Ui.Get<ListView>(form, "EuqipmentList").Items.Count == 1 && !Ui.Get<bool>(form, "isThreadAlive"), 15000));
                Assert.Equal("021122334455", Ui.Get<ListView>(form, "EuqipmentList").Items[0].SubItems[2].Text);
                Enter(form);
                Ui.Get<ComboBox>(form, "CboEncrypt").SelectedIndex = 1;
                Ui.Get<TextBox>(form, "TxtWebAccount").Text = "admin2";
                Ui.Get<TextBox>(form, "TxtWebSercret").Text = "pw2";
                Run(form, "BtnSetSecret");
                Assert.Equal("1", dev.Get("ENCRYPTION"));
                Assert.Equal("\"admin2\",\"pw2\"", dev.Get("WEBLOGIN"));
                string text = (string)Ui.Call(form, "ConvertControlToString");
                Ui.Get<TextBox>(form, "textBox_Sever_ip").Text = "x";
                Ui.Call(form, "ConvertStringToControl", text);
                Ui.Pump(200);
                Assert.Equal("10.1.2.3", Ui.Get<TextBox>(form, "textBox_Sever_ip").Text);
                Ui.Call(form, "Button8_Click", null, EventArgs.Empty);
                Ui.Pump(100);
                Assert.Equal("", Shown(form));
                Back(form);
            }
        }
    }
}
