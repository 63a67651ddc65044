/*
 * Tests for the IO_83X form start a StandIn for "IO_83X" on its own port path. They drive the
 * form's handlers by name and check the fields on the pUControl, chanControl, dataPoint1 and
 * ModbusControl pages, together with the StandIn's Log and Get values. Commands typed in
 * textBox_comsend are sent with checkBox_newline ticked. They set the device values that a later
 * Read_All_Click must parse back onto the pages. Run waits only on isThreadAlive, so a test that
 * needs the worker itself gone waits on myThread separately.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>IO_83X (4G I/O DTU, serial AT) against the stand-in on its own link.</summary>
    public class IO_83XTests
    {
        /// <summary>
        /// This path differs from the one used by the Frm894D tests.
        /// </summary>
        private const string Tty = "/dev/ttyUSB11";

        private static IO_83X OpenWithPort()
        {
            IO_83X form = Ui.Open<IO_83X>();
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            Ui.Pump(100);
            // The port list is refreshed just above. SelectedItem keeps the current index for an
            // object not in the list, so a missing Tty leaves the port check below failing.
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
            return form;
        }

        private static string Shown(Form form)
        {
            return Ui.Get<RichTextBox>(form, "textBox_comrev").Text;
        }

        private static Control Field(Form form, string page, string field)
        {
            // Controls.Find with true searches nested children. Single fails when the name is
            // missing or found twice.
            return Ui.Get<Control>(form, page).Controls.Find(field, true).Single();
        }

        private static void Run(Form form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            // The handler name is the failure message for a handler that never clears the flag
            // within 60000 ms.
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 60000), handler);
            Ui.Pump(300);
        }

        [Fact]
        public void ReadAllFillsEveryPage()
        {
            using (StandIn dev = StandIn.Start("IO_83X", Tty))
            {
                IO_83X form = OpenWithPort();
                Run(form, "Read_All_Click");
                Assert.Contains("获取当前参数成功", Shown(form));
                Assert.DoesNotContain("Exception", Shown(form));
                Assert.Equal("DEV-IO_83X", Field(form, "pUControl", "DeviceID").Text);
                Assert.Equal("9600", Field(form, "pUControl", "comboBox_baud").Text);
                Assert.Equal("8", Field(form, "pUControl", "comboBox_data_len").Text);
                // These names serve both port 2 checks, before and after the change sent from the
                // send box.
                string[] port2 = { "SerialPort2BaudRate", "SerialProt2DataLen", "SerialPort2Parity", "SerialPort2Stopbit" };
                Assert.Equal(new[] { "9600", "8", "None", "1" }, port2.Select(c => Field(form, "pUControl", c).Text).ToArray());
                // port 2 set from the send box with parity and stop bits that differ (parity, then stop bits)
                Ui.Get<CheckBox>(form, "checkBox_newline").Checked = true;
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+UART2CFG=1,19200,1,2,0";
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                // The stored value must be exactly the text after the equals sign.
                Assert.True(Ui.WaitUntil(() => dev.Get("UART2CFG") == "1,19200,1,2,0", 3000));
                // an HTTP head with spaces is read back whole (its length counts the spaces)
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+HTTPHEAD=1,Content-Type: text/html";
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                // The stored value gains the head's length. "Content-Type: text/html" has 23
                // characters, counting its one space.
                Assert.True(Ui.WaitUntil(() => dev.Get("HTTPHEAD") == "1,23,Content-Type: text/html", 3000));
                // quoted values with spaces (backup client ID, cloud account, data point key) keep them
                string[] spaced = { "AT+CLIENT2ID=\"my backup\",1", "AT+DTUCLOUD=0,\"my user\",\"cloudpwd1\",1", "AT+JSONCFG=1,0,\"my key\",0,0" };
                // Each quoted command must appear in the log word for word before the next one is
                // sent.
                foreach (string cmd in spaced)
                {
                    Ui.Get<TextBox>(form, "textBox_comsend").Text = cmd;
                    Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                    Assert.True(Ui.WaitUntil(() => dev.Log.Contains(cmd), 3000), cmd);
                }
                Run(form, "Read_All_Click");
                // After the read, port 2 must show the rate and the parity sent above, with 2 read
                // back as Even.
                Assert.Equal(new[] { "19200", "8", "Even", "1" }, port2.Select(c => Field(form, "pUControl", c).Text).ToArray());
                // Channel 1's page is shown before its fields are compared.
                Ui.Call(form, "labelchannel1_Click", null, EventArgs.Empty);
                Assert.Equal("8001", Field(form, "chanControl", "targetport1").Text);
                // MQTT and HTTP lines of the same answer are parsed too
                Assert.Equal("client1", Field(form, "chanControl", "ClientID1").Text);
                Assert.Equal("my backup", Field(form, "chanControl", "RMqttClientId1").Text);
                Assert.Equal("my user", Field(form, "chanControl", "DtuCloudaccount1").Text);
                Assert.Equal("http://127.0.0.1/dtu1", Field(form, "chanControl", "HTTPURL1").Text);
                Assert.Equal("Content-Type: text/html", Field(form, "chanControl", "HTTPHeadInformation1").Text);
                Ui.Call(form, "labeldatapoint_Click", null, EventArgs.Empty);
                // The data point key set through JSONCFG must come back with its space.
                Assert.Equal("my key", Field(form, "dataPoint1", "TxtKeyStr").Text);
                Assert.Equal("201", Field(form, "dataPoint1", "TxtRAddr").Text);
                // The Modbus page is shown before its fields are compared.
                Ui.Call(form, "Ex_2_Click", null, EventArgs.Empty);
                Assert.Equal("17", Field(form, "ModbusControl", "slaveAddr").Text);
                Assert.Equal("90", Field(form, "ModbusControl", "high").Text);
            }
        }

        [Fact]
        public void WritesThePublicAndModbusPagesAndKeepsThemInSettings()
        {
            using (StandIn dev = StandIn.Start("IO_83X", Tty))
            {
                IO_83X form = OpenWithPort();
                Run(form, "Read_All_Click");
                Field(form, "pUControl", "DeviceID").Text = "DEV-NEW";
                ((ComboBox)Field(form, "pUControl", "comboBox_baud")).SelectedItem = "19200";
                Run(form, "Save_Config_Click");
                // The device stores the ID in quotes.
                Assert.Equal("\"DEV-NEW\"", dev.Get("DEVICEID"));
                Assert.Equal("19200,1,0,0", dev.Get("UARTCFG"));
                // After each save, AT&W must be the last command sent.
                Assert.Equal("AT&W", dev.Log.Last());
                // The new ID must also be kept in the application settings.
                Assert.Equal("DEV-NEW", TALVEBEX.Properties.Settings.Default.PublicSaveParm_83X.DeviceID);
                Ui.Call(form, "Ex_2_Click", null, EventArgs.Empty);
                Field(form, "ModbusControl", "slaveAddr").Text = "5";
                Field(form, "ModbusControl", "low").Text = "20";
                Run(form, "Save_Config_Click");
                Assert.Equal("5", dev.Get("SLAVEID"));
                // The low value of 20 is written together with the high value of 90 left from the
                // read.
                Assert.Equal("1,20,90", dev.Get("THRESHOLD"));
                Assert.Equal("AT&W", dev.Log.Last());
            }
        }

        /// <summary>Writing channel 1 as MQTT with its backup server on sends each channel's own backup switch;
        /// a topic with a space is written and read back whole.</summary>
        [Fact]
        public void MqttWriteSendsEachChannelsBackupSwitch()
        {
            using (StandIn dev = StandIn.Start("IO_83X", Tty))
            {
                IO_83X form = OpenWithPort();
                Run(form, "Read_All_Click");
                Ui.Call(form, "labelchannel1_Click", null, EventArgs.Empty);
                ((ComboBox)Field(form, "chanControl", "workmode1")).SelectedIndex = 2;
                ((ComboBox)Field(form, "chanControl", "ReserveMode1")).SelectedIndex = 1;
                Field(form, "chanControl", "pubtxt1").Text = "my topic";
                Run(form, "Save_Config_Click");
                // Each channel's backup switch is written: channel 1's is on and the others stay
                // 0.
                Assert.Equal("1,0,0,0", dev.Get("SECSERVER"));
                // The topic is written in quotes, so its space survives.
                Assert.Equal("1,\"my topic\",0,0,1,1", dev.Get("MQTTPUB"));
                Run(form, "Read_All_Click");
                // A fresh read must show the topic in full.
                Assert.Equal("my topic", Field(form, "chanControl", "pubtxt1").Text);
            }
        }

        [Fact]
        public void ConfigModeRestartResetLogQueriesTerminalAndBack()
        {
            using (StandIn dev = StandIn.Start("IO_83X", Tty))
            {
                IO_83X form = OpenWithPort();
                Run(form, "Enter_Config_Click");
                Run(form, "Exit_Config_Click");
                // Exit_Config holds the busy flag until its ATO worker ends
                Assert.True(Ui.WaitUntil(() => !Ui.Get<System.Threading.Thread>(form, "myThread").IsAlive, 5000));
                Assert.Contains("退出配置状态 成功", Shown(form));
                Run(form, "Reset_Fac_Click");
                Run(form, "Restart_Click");
                Assert.True(Ui.WaitUntil(() => dev.Log.Contains("AT+CFUN=1,1"), 5000));
                // button3_Click must send a second "+++" and then the log query, after which the
                // "link 1 up" reply must be shown.
                Run(form, "button3_Click");
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("link 1 up"), 5000));
                string[] sent = { "+++", "ATO", "AT&F", "AT+CFUN=1,1", "+++", "AT+SYSTEMLOG?" };
                // The log is filtered to these commands, so the order and the count both matter.
                // "+++" must occur exactly twice, and any repeat of the others fails.
                Assert.Equal(sent, dev.Log.Where(sent.Contains).ToArray());
                string[] fields = { "Version", "DeviceID", "TxtIMEI", "TxtICCID", "TxtIMSI", "TxtCSQ" };
                string[] values = { "IO-83X_C1L1_4.4.2_D", "DEV-IO_83X", "861234567890123", "89860012345678901234", "460001234567890", "23" };
                for (int i = 0; i < fields.Length; i++)
                {
                    // Each field's parent must hold exactly one button, and that button runs the
                    // field's single query.
                    Field(form, "pUControl", fields[i]).Parent.Controls.OfType<Button>().Single().PerformClick();
                    // The index is copied so the lambda reads a value that does not change.
                    int k = i;
                    Assert.True(Ui.WaitUntil(() => Field(form, "pUControl", fields[k]).Text == values[k], 15000), fields[i]);
                }
                Ui.Get<CheckBox>(form, "checkBox_newline").Checked = true;
                Ui.Get<TextBox>(form, "textBox_comsend").Text = "AT+CSQ?";
                Ui.Call(form, "button_send_Click", null, EventArgs.Empty);
                // The terminal reply must show in the receive box.
                Assert.True(Ui.WaitUntil(() => Shown(form).Contains("+CSQ: 23,99"), 3000));
                Ui.Call(form, "button1_Click", null, EventArgs.Empty);
                Ui.Pump(300);
                // After button1_Click the form must no longer be visible.
                Assert.False(form.Visible);
            }
        }
    }
}
