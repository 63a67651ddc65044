using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// Channel page of LTE363/LTE892F: the fields of one ChannelParameterClass1. WorkModePanel1 holds
    /// the work mode rows (the form shortens it to hide the second); the form refills registformat1.
    /// </summary>
    public class UserControl1 : ParameterPage<ChannelParameterClass1>
    {
        public Panel WorkModePanel1 = new Panel { Name = "WorkModePanel1" };
        public ComboBox registformat1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public UserControl1()
        {
            registformat1.Items.AddRange(new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前" });
            AddRows(typeof(ChannelParameterClass1), o => o, null,
                new Dictionary<string, string[]> { { "WorkModePanel1", new[] { "workmode1", "ReserveMode1" } } });
        }

        /// <summary>Fits the page to the room below the page labels and shows its top.</summary>
        public void SetchanControlHight()
        {
            AutoScrollPosition = new Point(0, 0);
            if (Parent != null)
                Height = Parent.ClientSize.Height - 85;
        }
    }
}
