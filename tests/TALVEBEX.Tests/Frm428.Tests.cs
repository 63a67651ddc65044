using System;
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
            return form;
        }

        private static string Text(Form form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        private static void Run(Form form, string handler, int timeoutMs = 60000)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.True(Ui.WaitUntil(() => !Frm428.isThreadAlive, timeoutMs), handler);
        }

        [Fact]
        public void Dbg()
        {
            System.Console.WriteLine("open");
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                System.Console.WriteLine("opened " + Text(form, "textBox_comrev"));
                Ui.Call(form, "read_all_Click", null, EventArgs.Empty);
                Ui.Pump(8000);
                System.Console.WriteLine("log " + Text(form, "textBox_comrev"));
                System.Console.WriteLine(string.Join("\n", dev.Log));
            }
        }

        [Fact]
        public void ReadAllFillsTheForm()
        {
            using (StandIn dev = StandIn.Start("IO428", Tty))
            {
                Frm428 form = OpenWithPort();
                Run(form, "read_all_Click");
                Assert.Equal("V1.0.8", Text(form, "label_mcu_softver"));
                Assert.Equal("HW2.1", Text(form, "label_mcu_hwver"));
                Assert.Equal("2024-12-14 15:30:00", Text(form, "label_time"));
                Assert.Equal("17", Text(form, "modbus_addr"));
                Assert.Equal("CMNET", Text(form, "APNaddr"));
                Assert.Equal("5.000V", Text(form, "label_v1"));
            }
        }
    }
}
