/*
 * Holds static settings and delegate types shared by the form, plus a plain class of boolean flags
 * and an index with a default state. In that default, only the basic-info label flag and the basic
 * control flag are true and every other flag is false.
 */
using System.Collections.Concurrent;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using static TALVEBEX._894D.Frm894D;

namespace TALVEBEX._894D
{
    public partial class Frm894D : Form
    {
        private static bool closing = false;
        private static int mustHaveDataTime = 1500;
        private static bool isHexDisplay = false;
        private static bool needCrc16Check = false;
        public delegate void BoolValueChangedHandler(bool newValue);
        private delegate void ChangeRichTextBoxText(string Data, Color color);
        private delegate string DelegateReadTextBoxText(TextBox Name);
        public delegate void PrintInfodelegate(string str);
    }

    public class Frm894DClass
    {
        /// <summary>
        /// These are plain booleans with no logic attached, so nothing keeps them consistent with
        /// each other.
        /// </summary>
        public bool LblBasicInfo, LblUart1, LblUart2, LblCollect, LblSocket1, LblSocket2;

        public bool uc894DBasic1, uc894DChannel1, uc894DCollect1;

        public int frmIndex = 0;

        /// <summary>
        /// The constructor sets the default state and leaves frmIndex at 0.
        /// </summary>
        public Frm894DClass()
        {
            LblBasicInfo = true;
            LblUart1 = false;
            LblUart2 = false;
            LblCollect = false;
            LblSocket1 = false;
            LblSocket2 = false;

            uc894DBasic1 = true;
            uc894DChannel1 = false;
            uc894DCollect1 = false;
        }
    }
}
