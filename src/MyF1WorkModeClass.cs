/*
 * A Form subclass holding three public ComboBox arrays and nothing else; each stays null until
 * assigned.
 */
using System.Windows.Forms;
using System.Reflection.Emit;

namespace TALVEBEX
{
   public class MyF1WorkModeClass : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ComboBox[] WiFi;
        public System.Windows.Forms.ComboBox[] LocalNet;
        public System.Windows.Forms.ComboBox[] TargetNet;

    }
}
