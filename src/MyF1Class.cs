/*
 * A separate Form subclass declaring the same six public control-array fields as My472SelfClass,
 * with the same names and types. None is initialized here, so all start null.
 */
using System.Windows.Forms;
using System.Reflection.Emit;

namespace TALVEBEX
{
    public class MyF1Class : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ComboBox[] SerialControls;
        public System.Windows.Forms.ComboBox[] NetControls;
        public System.Windows.Forms.ComboBox[] HeartControls;
        public System.Windows.Forms.ComboBox[] RegistControls;
        public System.Windows.Forms.CheckBox[] PollStrEnControls;
        public System.Windows.Forms.ComboBox[] PollStrControls;

    }
}
