/*
 * A Form subclass holding only public fields: arrays of panels, labels, bools and strings, plus
 * three combo boxes. It has no constructor, so every field is null until assigned.
 */
using System.Windows.Forms;
using System.Reflection.Emit;

namespace TALVEBEX
{
    public class LableLinkageAct_Class : System.Windows.Forms.Form
    {
        public System.Windows.Forms.Panel[] PanelName;
        public System.Windows.Forms.Panel[] LabelPanelName;
        public System.Windows.Forms.Label[] LabelName;
        /// <summary>
        /// Once allocated, every element of this array starts false.
        /// </summary>
        public bool[] PanelVisible;
        public string[] LabelText_Unfold;
        public string[] LabelText_fold;
        public System.Windows.Forms.ComboBox ComboxBoxWorkMode;
        public System.Windows.Forms.ComboBox CloudWorkMode;
        public System.Windows.Forms.ComboBox ReserveComboBox;

    }
}
