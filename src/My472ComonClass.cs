/*
 * A Form subclass whose only members are three public ComboBox arrays; nothing here creates them,
 * so each is null until assigned.
 */
using System.Windows.Forms;
using System.Reflection.Emit;

namespace TALVEBEX
{
    public class My472ComonClass : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ComboBox[] CommonNetControls;
        public System.Windows.Forms.ComboBox[] CommonNetLiveControls;
        public System.Windows.Forms.ComboBox[] PollControls;
    }
}
