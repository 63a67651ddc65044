using System;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    /// <summary>Frm428_UDP (IO-428 over UDP) against the stand-in on 127.0.0.2.</summary>
    public class Frm428_UDPTests
    {
        private static string Text(Form form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        private static void Run(Form form, string handler, int timeoutMs = 60000)
        {
            Ui.Call(form, handler, null, EventArgs.Empty);
            Ui.Pump(100);
            Assert.True(Ui.WaitUntil(() => !Frm428_UDP.isThreadAlive, timeoutMs), handler);
        }

        [Fact]
        public void SearchPickAndReadAll()
        {
            Properties.Settings.Default.DeviceBroadcastAddress = "127.0.0.2";
            using (StandIn dev = StandIn.Start("IO428_UDP", null, "127.0.0.2"))
            {
                Frm428_UDP form = Ui.Open<Frm428_UDP>();
                Run(form, "button6_Click");
                EquipListControl_428 list = Ui.Get<EquipListControl_428>(form, "cEquipList");
                list.Pick(0);
                Assert.Equal("001A2B3C4D5E", list.GetPresentEquip().eMac);
                Run(form, "read_all_Click");
                Assert.Equal("V1.0.8", Text(form, "label_mcu_softver"));
                Assert.Equal("2024-12-14 15:30:00", Text(form, "label_time"));
                Assert.Contains("+++", dev.Log);
                Ui.Call(form, "reset_dev_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => dev.Register(0x0350) == 1, 15000));
                Ui.Call(form, "button7_Click", null, EventArgs.Empty);
                Ui.Pump(200);
                Assert.False(form.Visible);
            }
        }
    }
}
