/*
 * A Form subclass that only exposes public arrays of combo boxes and one array of check boxes. It
 * declares no constructor or methods, so every array is null until assigned.
 */
using System.Windows.Forms;
using System.Reflection.Emit;

namespace TALVEBEX
{
    public class My472SelfClass : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ComboBox[] SerialControls;
        public System.Windows.Forms.ComboBox[] NetControls;
        public System.Windows.Forms.ComboBox[] HeartControls;
        public System.Windows.Forms.ComboBox[] RegistControls;
        public System.Windows.Forms.CheckBox[] PollStrEnControls;
        public System.Windows.Forms.ComboBox[] PollStrControls;

    }
}
