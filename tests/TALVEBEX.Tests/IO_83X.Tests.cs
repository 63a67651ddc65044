using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>IO_83X (4G I/O DTU, serial AT) against the stand-in on its own link.</summary>
    public class IO_83XTests
    {
        private const string Tty = "/dev/ttyUSB11";

        private static IO_83X OpenWithPort()
        {
            IO_83X form = Ui.Open<IO_83X>();
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            Ui.Pump(100);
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
            return Ui.Get<Control>(form, page).Controls.Find(field, true).Single();
        }

        private static void Run(Form form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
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
                Console.WriteLine(Shown(form).Substring(Math.Max(0, Shown(form).Length - 1500)));
                Assert.Contains("获取当前参数成功", Shown(form));
            }
        }
    }
}
