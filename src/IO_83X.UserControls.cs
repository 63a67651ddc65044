using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// Channel page of IO_83X: the fields of one ChannelParameterClass_83X. WorkModePanel1 holds the
    /// work mode rows; the form refills registformat1.
    /// </summary>
    public class UserControl1_83X : ParameterPage<ChannelParameterClass_83X>
    {
        public Panel WorkModePanel1 = new Panel { Name = "WorkModePanel1" };
        public ComboBox registformat1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public UserControl1_83X()
        {
            registformat1.Items.AddRange(new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前" });
            AddRows(typeof(ChannelParameterClass_83X), o => o, null,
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

    /// <summary>Public page of IO_83X: the fields of PublicFunctionClass_83X and the six read buttons.</summary>
    public class UserControl2_83X : PublicPage<PublicFunctionClass_83X>
    {
        public UserControl2_83X()
        {
            AddRows(typeof(PublicFunctionClass_83X), o => o, null);
            AddReadButtons();
        }
    }

    /// <summary>Data point page of IO_83X.</summary>
    public class UserControl3_83X : DataPointPage<DataCollectClass_83X>
    {
    }

    /// <summary>Modbus page of IO_83X: slave address and threshold (mode, low, high).</summary>
    public class UserControl4_83X : ParameterPage<DataCollectClass_83X>
    {
        public UserControl4_83X()
        {
            AddRows(typeof(DataCollectClass_83X), o => o, null, null, true);
        }
    }
}
