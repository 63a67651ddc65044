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

        public UserControl2()
        {
            AddRows(typeof(PublicFunctionClass1), o => o, null, new Dictionary<string, string[]> {
                { "SerialportPannel", new[] { "comboBox_baud", "comboBox_data_len", "comboBox_stop_bit", "comboBox_parity" } } });
            AddReadButtons();
        }
    }
}
