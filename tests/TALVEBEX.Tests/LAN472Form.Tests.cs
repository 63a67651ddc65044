/*
 * Runs the LAN472 form's handlers against a StandIn device on /dev/ttyUSB13 and checks both the AT
 * commands the device logged and what the form's controls show afterwards. Every test starts from
 * OpenWithPort, then calls handlers by name. Run is used for handlers judged by the form's
 * isThreadAlive flag. Step is used for exit and factory reset, which are judged by the last logged
 * command and by threadGetParam. The tests cover config mode, the terminal, read all with its
 * retry, write all, setting the MAC, and the export/import round trip.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>LAN472Form (dual-port serial server, serial AT) against the stand-in.</summary>
    public class LAN472FormTests
    {
        /// <summary>
        /// The same name goes to StandIn.Start and to the form's port box, so the form and the
        /// device meet on one line.
        /// </summary>
        private const string Tty = "/dev/ttyUSB13";

        /// <summary>
        /// The port list is refreshed before Tty is chosen, so the refreshed list can hold it. The
        /// test fails unless serialPort1 reports open within 3000 ms.
        /// </summary>
        private static LAN472Form OpenWithPort()
        {
            LAN472Form form = Ui.Open<LAN472Form>();
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
            return form;
        }

        /// <summary>
        /// Reads Text from any named control, combo boxes included, since the lookup is typed only
        /// as Control.
        /// </summary>
        private static string Text(Form form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        /// <summary>
        /// Used for handlers whose work is tracked by isThreadAlive. The flag may take up to 60000
        /// ms to read false, and the handler name is the failure message. The short pump comes
        /// before the check and a longer one comes after it, before callers read controls.
        /// </summary>
        private static void Run(Form form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(50);
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 60000), handler);
            Ui.Pump(300);
        }

        /// <summary>Exit and factory reset: wait for the command and its worker.</summary>
        private static void Step(Form form, string handler, StandIn dev, string command)
        {
            // This is not judged by isThreadAlive. Two things must hold within 5000 ms: the
            // device's last logged command equals the given one, for example "ATO" for
            // Exit_Config_Click, and threadGetParam is no longer alive.
            Ui.Call(form, handler, null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => dev.Log.LastOrDefault() == command && !Ui.Get<System.Threading.Thread>(form, "threadGetParam").IsAlive, 5000), handler);
            Ui.Pump(300);
        }

        /// <summary>Dark pixels of a control as it is drawn (its caption's strokes).</summary>
        private static int Ink(Control c)
        {
            // Draws the whole control into a bitmap of its own size and counts the pixels whose
            // brightness is under 0.3. Any count above zero means something dark, such as caption
            // text, was drawn.
            var bmp = new System.Drawing.Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, c.Width, c.Height));
            int n = 0;
            for (int x = 0; x < c.Width; x++) for (int y = 0; y < c.Height; y++) if (bmp.GetPixel(x, y).GetBrightness() < 0.3) n++;
            return n;
        }

        [Fact]
        public void ConfigModeResetRestartTerminalAndBack()
        {
            // Each handler must add exactly one command in order: entering config mode sends
            // "+++", exit sends "ATO", factory reset sends "AT&F" and restart sends "AT+CFUN=1,1".
            // The whole log is compared as an exact array.
            using (StandIn dev = StandIn.Start("LAN472", Tty))
            {
                LAN472Form form = OpenWithPort();
                Run(form, "Enter_Config_Click");
                Step(form, "Exit_Config_Click", dev, "ATO");
                Step(form, "Reset_Fac_Click", dev, "AT&F");
                Run(form, "Restart_Click");
                Assert.Equal(new[] { "+++", "ATO", "AT&F", "AT+CFUN=1,1" }, dev.Log.ToArray());
                // With the newline box checked, the typed query goes out as one command. The
                // device's reply "+POLL1:1,5" must then appear in the receive box.
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+POLL1?";
                Ui.Get<CheckBox>(form, "checkBox_newline").Checked = true;
                Ui.Call(form, "Button_send_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => Text(form, "textBox_comrev").Contains("+POLL1:1,5"), 3000));
                // Button1_Click must both hide the form and close serialPort1.
                Ui.Call(form, "Button1_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                Assert.False(form.Visible);
                Assert.False(Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen);
            }
        }

        /// <summary>Exit config clicked twice quickly: the second click waits for the first worker.</summary>
        [Fact]
        public void ExitConfigClickedTwiceSendsOneAto()
        {
            using (StandIn dev = StandIn.Start("LAN472", Tty))
            {
                LAN472Form form = OpenWithPort();
                // The first click is not waited on. Step then clicks again, and the log must still
                // hold a single "ATO".
                Ui.Call(form, "Exit_Config_Click", null, EventArgs.Empty);
                Step(form, "Exit_Config_Click", dev, "ATO");
                Assert.Equal(new[] { "ATO" }, dev.Log.ToArray());
            }
        }

        /// <summary>Read all fills both ports; port 1's poll strings land in port 1's boxes.</summary>
        [Fact]
        public void ReadAllFillsCommonAndBothPorts()
        {
            using (StandIn dev = StandIn.Start("LAN472", Tty))
            {
                LAN472Form form = OpenWithPort();
                Run(form, "Read_All_Click");
                // The expected values are the StandIn device's answers to the query. They cover
                // the common block (DHCP, address, MAC, version), port 1 and port 2 settings, and
                // the poll strings of each port.
                Assert.Equal(1, Ui.Get<ComboBox>(form, "DHCP").SelectedIndex);
                Assert.Equal("192.168.0.7", Text(form, "LocalIp"));
                Assert.Equal("30-AE-A4-C5-21-70", Text(form, "MAC"));
                Assert.Equal("20", Text(form, "PortTime"));
                Assert.Equal("LAN472_V5.7.0", Text(form, "SoftVersion"));
                Assert.Equal("115200", Text(form, "BaudRate1"));
                Assert.Equal(1, Ui.Get<ComboBox>(form, "StopBit2").SelectedIndex);
                Assert.Equal("192.168.0.194", Text(form, "TargetIp2"));
                Assert.Equal(1, Ui.Get<ComboBox>(form, "KeepServe1").SelectedIndex);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "TcpModbus2").SelectedIndex);
                Assert.Equal("S2Regist", Text(form, "RegistInformation2"));
                Assert.Equal("300", Text(form, "HeartTime2"));
                Assert.Equal("010300000001840A", Text(form, "S1PollStr1"));
                Assert.True(Ui.Get<CheckBox>(form, "S1PollStrEn1").Checked);
                Assert.Equal("020300000001", Text(form, "S2PollStr2"));
                Assert.Equal("10", Text(form, "S2PollTime"));
                // textBox2 stays hidden until the third tab (index 2) is selected and messages are
                // pumped.
                Assert.False(Ui.Get<TextBox>(form, "textBox2").Visible);
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
                Ui.Pump(200);
                Assert.True(Ui.Get<TextBox>(form, "textBox2").Visible);
                Assert.Equal("串口2 自定义轮询", Text(form, "textBox2"));
            }
        }

        /// <summary>A first AT+ALL? answered without OK (a stray byte ahead of it): the form enters command mode and asks again.</summary>
        [Fact]
        public void ReadAllAsksAgainAfterEnteringCommandMode()
        {
            using (StandIn dev = StandIn.Start("LAN472", Tty))
            {
                LAN472Form form = OpenWithPort();
                // The stray "X" is logged together with the first query as "XAT+ALL?". The form
                // then sends "+++" and asks again, and the second answer still fills LocalIp.
                Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").Write("X");
                Run(form, "Read_All_Click");
                Assert.Equal(new[] { "XAT+ALL?", "+++", "AT+ALL?" }, dev.Log.ToArray());
                Assert.Equal("192.168.0.7", Text(form, "LocalIp"));
            }
        }

        /// <summary>Write all ends with AT&amp;W, writes the keep-alive choice and saves what the load reads.</summary>
        [Fact]
        public void WriteAllSetMacExportImport()
        {
            using (StandIn dev = StandIn.Start("LAN472", Tty))
            {
                LAN472Form form = OpenWithPort();
                Run(form, "Read_All_Click");
                // Several values are changed after a read, so the other fields of each written
                // command keep the values read from the device.
                Ui.Get<ComboBox>(form, "LocalIp").Text = "192.168.0.8";
                Ui.Get<ComboBox>(form, "KeepServe2").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "TargetPort1").Text = "20000";
                Ui.Get<ComboBox>(form, "HeartInformation2").Text = "HB2";
                Ui.Get<CheckBox>(form, "S2PollStrEn3").Checked = true;
                Ui.Get<ComboBox>(form, "S2PollStr3").Text = "03 03";
                Run(form, "Save_Config_Click");
                Assert.Equal("1,192.168.0.8,192.168.0.1,255.255.255.0,192.168.0.1", dev.Get("IPCONFIG"));
                Assert.Equal("1", dev.Get("KEEPSERVE2"));
                // Only the second field, 20000, comes from TargetPort1. The other three fields are
                // the values read back.
                Assert.Equal("10123,20000,0,192.168.0.193", dev.Get("TCPCFG1"));
                // "HB2" is written in quotes, and 300 is HeartTime2 as read.
                Assert.Equal("0,1,\"HB2\",300", dev.Get("KEEPALIVE2"));
                Assert.Equal("2,1,0,\"S1Regist\"", dev.Get("REGIS1"));
                // Poll string 3 is enabled (1) and written as "0303", with the space typed in "03
                // 03" removed.
                Assert.Contains("3,1,\"0303\"", dev.GetAll("POLLSTR2"));
                Assert.Equal("AT&W", dev.Log.Last());
                // A successful write also stores LocalIp in the application settings.
                Assert.Equal("192.168.0.8", Properties.Settings.Default.LocalIpSave);

                Ui.Get<ComboBox>(form, "MAC").Text = "30-AE-A4-C5-21-72";
                Assert.True(Ink(Ui.Get<Button>(form, "button2")) > 0, "设置MAC shows no caption");
                // startSetMAC runs on a thread of its own, and the test gives it up to 10000 ms to
                // finish.
                Thread t = new Thread(() => Ui.Call(form, "startSetMAC"));
                t.Start();
                Assert.True(Ui.WaitUntil(() => !t.IsAlive, 10000));
                Assert.Equal("30-AE-A4-C5-21-72", dev.Get("MACADDR"));

                // The exported text must restore the three blanked boxes exactly, the space in "03
                // 03" included, and the receive box must not show the import error text.
                string file = (string)Ui.Call(form, "ConvertControlToString");
                Ui.Get<ComboBox>(form, "LocalIp").Text = "";
                Ui.Get<ComboBox>(form, "HeartInformation2").Text = "";
                Ui.Get<ComboBox>(form, "S2PollStr3").Text = "";
                Ui.Call(form, "ConvertStringToControl", file);
                Ui.Pump(300);
                Assert.Equal("192.168.0.8", Text(form, "LocalIp"));
                Assert.Equal("HB2", Text(form, "HeartInformation2"));
                Assert.Equal("03 03", Text(form, "S2PollStr3"));
                Assert.DoesNotContain("导入失败", Text(form, "textBox_comrev"));
            }
        }
    }
}
