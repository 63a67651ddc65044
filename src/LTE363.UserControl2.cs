using System.Collections.Generic;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// Public page of LTE363: the fields of PublicFunctionClass1 and the six read buttons.
    /// SerialportPannel holds the serial rows (the form shortens it to hide the last two).
    /// </summary>
    public class UserControl2 : PublicPage<PublicFunctionClass1>
    {
        public Panel SerialportPannel = new Panel { Name = "SerialportPannel" };
        private ComboBox comboBox_baud = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox comboBox_data_len = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox comboBox_parity = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox comboBox_stop_bit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public UserControl2()
        {
            comboBox_baud.Items.AddRange(new object[] { "115200", "57600", "38400", "19200", "14400", "9600", "4800", "2400", "1200" });
            comboBox_data_len.Items.AddRange(new object[] { "7", "8" });
            comboBox_parity.Items.AddRange(new object[] { "None", "Odd", "Even" });
            comboBox_stop_bit.Items.AddRange(new object[] { "1", "2" });
            AddRows(typeof(PublicFunctionClass1), o => o, null, new Dictionary<string, string[]> {
                { "SerialportPannel", new[] { "comboBox_baud", "comboBox_data_len", "comboBox_stop_bit", "comboBox_parity" } } });
            AddReadButtons();
        }
    }
}
