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
            Ui.Get<ComboBox>(form, "comboBox_dev").Text = "17";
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
                Assert.Equal("5.000V", Text(form, "label_v1"));
            }
        }

        [Fact]
        public void RestartResetClockRelayAndBack()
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
                Ui.Call(form, "button6_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                Assert.False(form.Visible);
            }
        }
    }
}
