using System;
using System.Windows.Forms;
using System.Drawing;

namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        /// <summary>
        /// Delegates used to marshal control reads and writes onto the UI thread when called from a
        /// worker thread.
        /// </summary>
        private delegate void DelegateLoadLabelImage(Label name, Bitmap imageName); //委托 临时刷新Label Image
        private delegate bool DelegateReadCheckBoxChecked(CheckBox Name);
        private delegate string DelegateReadTextBoxText(TextBox Name);

        public delegate void PrintInfodelegate(String str);
        public delegate void SpecialDelegate();
    }
}
