/*
 * Defines the AT jobs shared by three serial-server forms as one abstract generic class,
 * LanAtJobs<T>. xUnit runs its Facts once for each derived class, which supplies the form type T
 * and the Model name passed to StandIn.Start. Connect opens the form on /dev/ttyUSB15 at 115200
 * baud, 8 data bits and the first parity and stop choices. Run calls a handler and waits for
 * isThreadAlive to read false. ReadAll is Connect followed by Read_All_Click. The derived classes
 * add tests for their own model, some against model variants such as "LAN272R_754". A few tests
 * open a form with no device at all.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>The jobs of the three serial servers (LAN460NEW, LAN751, LAN272R), each through its own form.</summary>
    public abstract class LanAtJobs<T> where T : Form
    {
        /// <summary>
        /// Separate from the LAN472 tests' port.
        /// </summary>
        protected const string Tty = "/dev/ttyUSB15";
        /// <summary>
        /// Chosen by each derived class; it picks which device StandIn.Start emulates.
        /// </summary>
        protected abstract string Model { get; }

        /// <summary>
        /// Every serial setting is chosen before OPenPort_Click, and the form's isSerialPortOpen
        /// flag must turn true.
        /// </summary>
        protected T Connect(StandIn dev)
        {
            T form = Ui.Open<T>();
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Ui.Get<ComboBox>(form, "comboBox_combaud").SelectedItem = "115200";
            Ui.Get<ComboBox>(form, "comboBox_comdata").SelectedItem = "8";
            Ui.Get<ComboBox>(form, "comboBox_comparity").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "comboBox_comstop").SelectedIndex = 0;
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<bool>(form, "isSerialPortOpen")));
            return form;
        }

        /// <summary>
        /// Same shape as Run in the LAN472 tests, but with a 100 ms pump before the isThreadAlive
        /// flag is checked.
        /// </summary>
        protected void Run(T form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 60000));
            Ui.Pump(300);
        }

        protected static string Text(Form form, string control) => Ui.Get<Control>(form, control).Text;

        protected static void SetText(Form form, string control, string text) => Ui.Get<Control>(form, control).Text = text;

        /// <summary>
        /// Most tests start here, so the controls hold the device's values before anything is
        /// changed.
        /// </summary>
        protected T ReadAll(StandIn dev)
        {
            T form = Connect(dev);
            Run(form, "Read_All_Click");
            return form;
        }

        [Fact]
        public void OpensAndClosesThePort()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = Connect(dev);
                // A second OPenPort_Click on an open port closes it, and isSerialPortOpen must
                // then read false.
                Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isSerialPortOpen")));
            }
        }

        /// <summary>A quoted TCPCFG target also fills the double-server target box.</summary>
        [Fact]
        public void ReadFillsTheDoubleServerTarget()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = Connect(dev);
                SetText(form, "rDoubleTargetIP1", "10.9.9.9");
                Run(form, "Read_All_Click");
                Assert.Equal("10.1.2.3", Text(form, "rDoubleTargetIP1"));
            }
        }

        [Fact]
        public void EntersAndLeavesConfigMode()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = Connect(dev);
                Run(form, "Enter_Config_Click");
                Assert.Contains("+++", dev.Log);
                Run(form, "Exit_Config_Click");
                Assert.Contains("ATO", dev.Log);
            }
        }

        [Fact]
        public void ReadAllFillsTheControls()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = ReadAll(dev);
                Assert.Equal("192.168.0.7", Text(form, "lIp"));
                Assert.Equal("9C-A5-25-00-75-10", Text(form, "mac"));
                Assert.Equal("01-00-5E-00-00-01", Text(form, "macMulCast"));
                Assert.Equal("115200", Text(form, "baudRate"));
                Assert.Equal("8", Text(form, "dataLen"));
                Assert.Equal("010300000001", Text(form, "str1"));
                Assert.Equal("cloud1", Text(form, "cloudId"));
                Assert.Equal("10.1.2.3", Text(form, "rClientTargetIp"));
                Assert.Equal("5", Text(form, "relinkTime"));
                Assert.Equal("beat", Text(form, "heartData"));
            }
        }

        [Fact]
        public void WriteAllChangesTheDeviceAndTheSettings()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = ReadAll(dev);
                SetText(form, "lIp", "192.168.0.99");
                SetText(form, "heartData", "pulse");
                SetText(form, "rClientTargetIp", "10.1.2.9");
                Run(form, "setParamterButton_Click");
                Assert.Equal("192.168.0.99", dev.Get("IP"));
                // On these models the heartbeat text is written without quotes, between the fields
                // "1,0" and 60.
                Assert.Equal("1,0,pulse,60", dev.Get("KEEPALIVE"));
                Assert.StartsWith("8080,9000,0,10.1.2.9", dev.Get("TCPCFG"));
                // A write must end with "AT&W" followed by "AT+CFUN=1,1", as the last two log
                // entries.
                Assert.Equal(new[] { "AT&W", "AT+CFUN=1,1" }, dev.Log.Skip(dev.Log.Count - 2));
                // The settings have names ending in _460_ for all three models. The baud rate is
                // stored as the combo box's SelectedIndex, not as its text.
                Assert.True(Ui.WaitUntil(() => Properties.Settings.Default.lIp_460_Save == "192.168.0.99"));
                Assert.Equal("pulse", Properties.Settings.Default.heartData_460_Save);
                Assert.Equal(Ui.Get<ComboBox>(form, "baudRate").SelectedIndex, Properties.Settings.Default.baudRate_460_Save);
            }
        }

        [Fact]
        public void WrittenTargetReadsBackWithItsAddress()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = ReadAll(dev);
                // WorkMode index 2 must survive each write and read cycle.
                Ui.Get<ComboBox>(form, "WorkMode").SelectedIndex = 2;
                foreach (string[] t in new[] { new[] { "10.1.2.9", "10.1.2.9" }, new[] { "dtu.example.com", "127.0.0.1" } })
                {
                    SetText(form, "rClientTargetIp", t[0]);
                    Run(form, "setParamterButton_Click");
                    Run(form, "Read_All_Click");
                    Assert.Equal(t[0], Text(form, "rClientTargetIp"));
                    Assert.Equal(t[1], Text(form, "rClientAnalyseIp"));
                    Assert.Equal(2, Ui.Get<ComboBox>(form, "WorkMode").SelectedIndex);
                }
            }
        }

        [Fact]
        public void RestartsAndResetsTheDevice()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = Connect(dev);
                // Restart is expected to log "AT+CFUN=1,1", and factory reset to log "AT&F".
                Run(form, "Restart_Click");
                Assert.Contains("AT+CFUN=1,1", dev.Log);
                Run(form, "Reset_Fac_Click");
                Assert.Contains("AT&F", dev.Log);
            }
        }

        [Fact]
        public void SetsTheMulticastMac()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = Connect(dev);
                // The multicast MAC is written as its own command, read back through the device's
                // MULMAC value.
                SetText(form, "macMulCast", "01-00-5E-00-00-07");
                Run(form, "buttonMacMulCast_Click");
                Assert.Equal("01-00-5E-00-00-07", dev.Get("MULMAC"));
            }
        }

        [Fact]
        public void ExportThenImportRestoresTheControls()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = ReadAll(dev);
                // Three boxes are changed after the export. The test waits for lIp to return to
                // its read value before checking the other two boxes.
                string text = (string)Ui.Call(form, "ConvertControlToString");
                SetText(form, "lIp", "1.1.1.1");
                SetText(form, "str1", "");
                SetText(form, "rClientTargetIp", "");
                Ui.Call(form, "ConvertStringToControl", text);
                Assert.True(Ui.WaitUntil(() => Text(form, "lIp") == "192.168.0.7"));
                Assert.Equal("010300000001", Text(form, "str1"));
                Assert.Equal("10.1.2.3", Text(form, "rClientTargetIp"));
            }
        }

        [Fact]
        public void TerminalSendsTheTypedLine()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                T form = Connect(dev);
                // The device must log the typed line as the whole command "AT+MACADDR?".
                Ui.Get<CheckBox>(form, "checkBox_newline").Checked = true;
                SetText(form, "textBox_comsend", "AT+MACADDR?");
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+MACADDR?")));
            }
        }

        [Fact]
        public void BackReturnsToTheLauncher()
        {
            // This test uses no device.
            T form = Ui.Open<T>();
            // LAN460NEW shows a launcher of its own as a dialog: a timer checks and closes it.
            bool back = false;
            // This is a WinForms timer, so it ticks on the UI thread and also inside a modal
            // dialog's message loop. It checks every 300 ms that the form is hidden and an
            // InitForm is visible. Closing the modal InitForm lets chooseProduct_Click return.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                back = !form.Visible && Application.OpenForms.OfType<InitForm>().Any(f => f.Visible);
                if (back)
                {
                    timer.Stop();
                    Application.OpenForms.OfType<InitForm>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                }
            };
            timer.Start();
            Ui.Call(form, "chooseProduct_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => back));
        }
    }

    public class LAN460NEWJobs : LanAtJobs<LAN460NEW>
    {
        protected override string Model => "LAN460NEW";

        [Fact]
        public void ReadsPinMuxOnThe755()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                // The 755 answer gives PinReuse index 1. Writing index 2 must send PINMUX 2, and a
                // second read must show index 2 again.
                LAN460NEW form = ReadAll(dev);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "PinReuse").SelectedIndex);
                Ui.Get<ComboBox>(form, "PinReuse").SelectedIndex = 2;
                Run(form, "setParamterButton_Click");
                Assert.Equal("2", dev.Get("PINMUX"));
                Run(form, "Read_All_Click");
                Assert.Equal(2, Ui.Get<ComboBox>(form, "PinReuse").SelectedIndex);
            }
        }

        [Fact]
        public void RestartIsReportedWhenTheDeviceReboots()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN460NEW form = Connect(dev);
                Run(form, "Restart_Click");
                // The restart result text must appear in the receive box.
                Assert.Contains("设备重启 成功", Text(form, "textBox_comrev"));
            }
        }

        [Fact]
        public void WrittenPathReadsBackWithItsSpaces()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN460NEW form = ReadAll(dev);
                // WorkMode index 8 is selected before the path is written. The space in "/api v1"
                // must survive the write and the read back.
                Ui.Get<ComboBox>(form, "WorkMode").SelectedIndex = 8;
                SetText(form, "rHttpPath", "/api v1");
                Run(form, "setParamterButton_Click");
                Run(form, "Read_All_Click");
                Assert.Equal("/api v1", Text(form, "rHttpPath"));
            }
        }

        [Fact]
        public void ExportThenImportKeepsADomainTarget()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN460NEW form = ReadAll(dev);
                // These four boxes share the index with values. The last Assert compares both
                // sequences in order.
                string[] boxes = { "rClientTargetIp", "rDoubleTargetIP1", "rDoubleTarget2", "rHttpPath" };
                string[] values = { "dtu.example.com", "dtu2.example.com", "dtu3.example.com", "/api v1" };
                for (int i = 0; i < boxes.Length; i++) SetText(form, boxes[i], values[i]);
                string text = (string)Ui.Call(form, "ConvertControlToString");
                foreach (string box in boxes) SetText(form, box, "");
                Ui.Call(form, "ConvertControlToString"); // a section left out keeps these blanks
                Ui.Call(form, "ConvertStringToControl", text);
                // The test waits for the first box to be filled before comparing all four.
                Assert.True(Ui.WaitUntil(() => Text(form, "rClientTargetIp") != ""));
                Assert.Equal(values, boxes.Select(box => Text(form, box)));
            }
        }
    }

    public class LAN751Jobs : LanAtJobs<LAN751>
    {
        protected override string Model => "LAN751";

        [Fact]
        public void ReadsThreePortsOnThe754()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN751 form = ReadAll(dev);
                // Port 3's baud rate and packet time come from the device's answer for this model.
                Assert.Equal("38400", Text(form, "baudRate3"));
                Assert.Equal("50", Text(form, "uartPacketTime3"));
            }
        }

        [Fact]
        public void SetsTheMac()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN751 form = Connect(dev);
                SetText(form, "mac", "9C-A5-25-00-75-22");
                // The MAC is written through its own button, and the device must hold exactly the
                // typed address.
                Run(form, "buttonMac_Click");
                Assert.Equal("9C-A5-25-00-75-22", dev.Get("MACADDR"));
            }
        }

        [Fact]
        public void WrittenHttpHeadAndPathReadBackWithTheirSpaces()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN751 form = ReadAll(dev);
                // WorkMode index 8 is selected before writing. Both the header and the path
                // contain spaces that must come back unchanged after a read.
                Ui.Get<ComboBox>(form, "WorkMode").SelectedIndex = 8;
                SetText(form, "rHttpPath", "/api v1");
                SetText(form, "httpHead", "Content-Type: text/plain");
                Run(form, "setParamterButton_Click");
                Run(form, "Read_All_Click");
                Assert.Equal("Content-Type: text/plain", Text(form, "httpHead"));
                Assert.Equal("/api v1", Text(form, "rHttpPath"));
            }
        }

        [Fact]
        public void ExportThenImportKeepsSpacesAndADomainSecondServer()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN751 form = ReadAll(dev);
                // The heartbeat text has a space and the second server is a domain name, and both
                // must survive export and import.
                SetText(form, "heartData", "hello beat");
                SetText(form, "rDoubleTarget2", "dtu2.example.com");
                string text = (string)Ui.Call(form, "ConvertControlToString");
                SetText(form, "heartData", "");
                SetText(form, "rDoubleTarget2", "");
                Ui.Call(form, "ConvertControlToString"); // a section left out keeps these blanks
                Ui.Call(form, "ConvertStringToControl", text);
                Assert.True(Ui.WaitUntil(() => Text(form, "heartData") != ""));
                Assert.Equal("hello beat", Text(form, "heartData"));
                Assert.Equal("dtu2.example.com", Text(form, "rDoubleTarget2"));
            }
        }

        /// <summary>导入参数 / 导出参数 lie in the window that Form1_Load sizes (under Mono, with stubs/fonts.conf's 6x12 font).</summary>
        [Fact]
        public void ImportAndExportLieInTheWindow()
        {
            // This test uses no device. button1 and button2 must lie inside the form's window as
            // opened.
            LAN751 form = Ui.Open<LAN751>();
            foreach (string name in new[] { "button1", "button2" })
            {
                Assert.True(Ui.InWindow(form, Ui.Get<Control>(form, name)), name);
            }
        }
    }

    public class LAN272RJobs : LanAtJobs<LAN272R>
    {
        protected override string Model => "LAN272R";

        [Fact]
        public void ReadsAndWritesTheLoraAnd4GBlocks()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN272R form = ReadAll(dev);
                Assert.Equal("9600", Text(form, "ConveyingSpeed"));
                Assert.Equal("10.9.8.7", Text(form, "textBox1"));
                SetText(form, "MLADDR", "4321");
                SetText(form, "textBox1", "10.9.8.6");
                Run(form, "setParamterButton_Click");
                Assert.Equal("4321", dev.Get("MLADDR"));
                // Only the address comes from textBox1. "TCP" and port 7000 keep the values that
                // were read.
                Assert.Equal("\"TCP\",\"10.9.8.6\",7000", dev.Get("DSCADDR"));
                // The 4G heartbeat is written with its interval first and its quoted text last.
                Assert.Equal("60,1,\"HB4G\"", dev.Get("MGKEEPALIVE"));
            }
        }

        [Fact]
        public void SetsTheMac()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN272R form = Connect(dev);
                SetText(form, "mac", "9C-A5-25-00-72-22");
                Run(form, "buttonMac_Click");
                Assert.Equal("9C-A5-25-00-72-22", dev.Get("MACADDR"));
            }
        }

        [Fact]
        public void ReadsThreePortsOnThe754()
        {
            using (var dev = StandIn.Start("LAN272R_754", Tty))
            {
                // On the "LAN272R_754" variant, each of the three ports reads back its own baud
                // rate.
                LAN272R form = ReadAll(dev);
                Assert.Equal("9600", Text(form, "baudRate2"));
                Assert.Equal("38400", Text(form, "baudRate3"));
                Assert.Equal("115200", Text(form, "baudRate"));
            }
        }

        [Fact]
        public void ReadsAndWritesTheWifiBlock()
        {
            using (var dev = StandIn.Start("LAN272R_WIFI", Tty))
            {
                LAN272R form = ReadAll(dev);
                // The Wi-Fi keep-alive interval reads back as 30. Writing without changes sends it
                // again as the last field of MWKEEPALIVE.
                Assert.Equal("30", Text(form, "textBox10"));
                Run(form, "setParamterButton_Click");
                Assert.Equal("1,0,\"HBWF\",30", dev.Get("MWKEEPALIVE"));
            }
        }

        [Fact]
        public void ExportThenImportRestoresTheWifiNetwork()
        {
            // This test uses no device. The boxes are filled by hand before the export.
            LAN272R form = Ui.Open<LAN272R>();
            SetText(form, "LocalIp", "192.168.4.2");
            SetText(form, "comboBox15", "192.168.4.1");
            SetText(form, "MLADDR", "1234");
            SetText(form, "textBox6", "10.9.8.5");
            // Sections with an unselected box (-1) are not imported: select them.
            foreach (string box in new[] { "LoraMode", "ConveyingSpeed", "comboBox17" })
                Ui.Get<ComboBox>(form, box).SelectedIndex = 0;
            // Four boxes are blanked after the export, and LocalIp is awaited before the others
            // are checked.
            string text = (string)Ui.Call(form, "ConvertControlToString");
            SetText(form, "LocalIp", "");
            SetText(form, "comboBox15", "");
            SetText(form, "MLADDR", "");
            SetText(form, "textBox6", "");
            Ui.Call(form, "ConvertStringToControl", text);
            Assert.True(Ui.WaitUntil(() => Text(form, "LocalIp") == "192.168.4.2"));
            Assert.Equal("192.168.4.1", Text(form, "comboBox15"));
            Assert.Equal("1234", Text(form, "MLADDR"));
            Assert.Equal("10.9.8.5", Text(form, "textBox6"));
        }

        [Fact]
        public void RestartsWhenOnlyALaterPlusPlusPlusIsAnswered()
        {
            using (var dev = StandIn.Start(Model, Tty))
            {
                LAN272R form = Connect(dev);
                // A stray byte ahead of the first "+++" makes the device answer it with ERROR.
                Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").Write("X");
                // Restart must still reach "AT+CFUN=1,1" after the first "+++" gets ERROR.
                Run(form, "Restart_Click");
                Assert.Contains("AT+CFUN=1,1", dev.Log);
            }
        }

        [Fact]
        public void RegisterAndHeartbeatChoicesEnableTheirFields()
        {
            // This test uses no device.
            LAN272R form = Ui.Open<LAN272R>();
            // Each box is moved to another index before 0. Setting SelectedIndex to its current
            // value raises no SelectedIndexChanged, so going through another index makes sure the
            // change to 0 raises the event.
            Ui.Get<ComboBox>(form, "regisEn").SelectedIndex = 1;
            Ui.Get<ComboBox>(form, "heartEn").SelectedIndex = 1;
            Ui.Get<ComboBox>(form, "regisEn").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "heartEn").SelectedIndex = 0;
            Assert.False(Ui.Get<Control>(form, "regisData").Enabled);
            Assert.False(Ui.Get<Control>(form, "heartData").Enabled);
            // regisEn index 2 and heartEn index 1 must enable their text fields again.
            Ui.Get<ComboBox>(form, "regisEn").SelectedIndex = 2;
            Ui.Get<ComboBox>(form, "heartEn").SelectedIndex = 1;
            Assert.True(Ui.Get<Control>(form, "regisData").Enabled);
            Assert.True(Ui.Get<Control>(form, "heartData").Enabled);
        }
    }
}
