using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>LTE272 (4G DTU with radio module, serial AT) against the stand-in on its own link.</summary>
    public class LTE272Tests
    {
        private const string Tty = "/dev/ttyUSB12";

        private static LTE272 OpenWithPort()
        {
            LTE272 form = Ui.Open<LTE272>();
            Ui.Call(form, "RefreshPortButton_Click", null, EventArgs.Empty);
            Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem = Tty;
            Assert.Equal(Tty, Ui.Get<ComboBox>(form, "comboBox_comport").SelectedItem);
            Ui.Call(form, "OPenPort_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitUntil(() => Ui.Get<bool>(form, "isSerialPortOpen"), 3000));
            return form;
        }

        private static string Shown(Form form)
        {
            return Ui.Get<RichTextBox>(form, "textBox_comrev").Text;
        }

        private static void Run(Form form, string handler)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "isThreadAlive"), 60000), handler);
        }

        [Fact]
        public void ReadAllFillsThePages()
        {
            using (StandIn dev = StandIn.Start("LTE272", Tty))
            {
                LTE272 form = OpenWithPort();
                Run(form, "Read_All_Click");
                Assert.True(Shown(form).Contains("获取当前参数成功"), Shown(form));
            }
        }
    }
}
