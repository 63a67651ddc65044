using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>LTE44X (IO-44X, serial Modbus RTU, slave 17) against the stand-in on its own link.</summary>
    public class LTE44XTests
    {
        private const string Tty = "/dev/ttyUSB18";

        private static LTE44X OpenWithPort()
        {
            Console.WriteLine("open");
            LTE44X form = Ui.Open<LTE44X>();
            Console.WriteLine("opened");
            Ui.Call(form, "Button20_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Ui.Get<ComboBox>(form, "comboBox_combaud").SelectedItem = "9600";
            Ui.Call(form, "open_com_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen, 3000));
            Console.WriteLine("port open");
            return form;
        }

        private static void Idle(Form form, int timeoutMs = 30000)
        {
            Ui.Pump(200);
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive") && Ui.Get<System.Collections.Generic.Queue<Action>>(form, "myList").Count == 0, timeoutMs));
            Ui.Pump(200);
        }

        [Fact]
        public void ReadAllFillsTheForm()
        {
            using (StandIn dev = StandIn.Start("LTE44X", Tty))
            {
                LTE44X form = OpenWithPort();
                Ui.Call(form, "read_all_Click", null, EventArgs.Empty);
                Idle(form, 90000);
                Console.WriteLine(Ui.Get<TextBox>(form, "textBox_comrev").Text);
                Assert.Equal("CMNET", Ui.Get<TextBox>(form, "dtu_apn_name").Text.TrimEnd('\0'));
            }
        }
    }
}
