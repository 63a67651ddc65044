using System;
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
            }
        }
    }
}
