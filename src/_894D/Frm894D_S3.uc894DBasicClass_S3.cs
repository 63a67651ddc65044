/*
 * Holds shared state for the Frm894D_S3 form and a plain settings object, uc894DBasicClass_S3,
 * whose public fields are named after that form's labels, panels, text boxes and combo boxes. The
 * form part declares delegate types and private static flags, and because the flags are static,
 * every instance of the form shares them. The settings class has no logic beyond its constructor,
 * which fills in default values.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX._894D
{
    public partial class Frm894D_S3 : Form
    {
        public delegate void BoolValueChangedHandler(bool newValue);
        public delegate void PrintInfodelegate(string str);
        private delegate string DelegateReadTextBoxText(TextBox Name);

        /// <summary>
        /// Public and static, so any code can read or set it, and every form instance sees the same
        /// value.
        /// </summary>
        public static bool isThreadAlive = false;

        private static bool closing = false;

        /// <summary>
        /// The code here gives no unit for this value.
        /// </summary>
        private static int mustHaveDataTime = 1500;

        private static bool isHexDisplay = false;

        private static bool needDataSource = false;

        private static bool needHexSend = false;

        private static bool needCrc16Check = false;

        private static bool waitReturn = false;
    }

    public class uc894DBasicClass_S3
    {
        /// <summary>
        /// The constructor sets every Lbl and Pnl flag to true.
        /// </summary>
        public bool LblProductInfo;

        public bool PnlProductInfo;

        public bool LblNetAlive;

        public bool PnlNetAlive;

        public bool LblApn;

        public bool PnlApn;

        public bool LblMessage;

        public bool PnlMessage;

        public bool LblOther;

        public bool PnlOther;

        public bool LblCart;

        public bool PnlCart;

        public string TxtDeviceId;

        public string TxtVersion;

        public string TxtRelinkTime;

        public string TxtDsctime;

        public string TxtPortTime;

        public string TxtAckTime;

        public string TxtRestTime;

        public string TxtIMEI;

        public string TxtICCID;

        public string TxtIMSI;

        public string TxtCSQ;

        public string TxtApnPoint;

        public string TxtApnAccount;

        public string TxtApnPwd;

        /// <summary>
        /// Fields prefixed Cbo are stored as ints, not as text.
        /// </summary>
        public int CboApnEncryptMOde;

        public string TxtPhoneNumber;

        public int CboMessageMode;

        public int CboCacheSaveMode;

        public int CboChannelProcotol;

        public int CboATReadyReport;

        public int CboConnectReport;

        public int CboRCmdCloudEn;

        public bool HaveSSL;

        public int CboCertificateChannel;

        public string TxtCaCrt;

        public string TxtClientCrt;

        public string TxtClientKeyCrt;

        public string TxtClientPwd;

        /// <summary>
        /// Numeric defaults such as "180" and "65535" are kept as strings, so nothing here checks
        /// their range. The constructor does not assign TxtIMEI, TxtICCID, TxtIMSI or TxtCSQ, so
        /// they stay null, while the other strings start empty or with a default.
        /// </summary>
        public uc894DBasicClass_S3()
        {
            LblProductInfo = true;
            PnlProductInfo = true;
            LblNetAlive = true;
            PnlNetAlive = true;
            LblApn = true;
            PnlApn = true;
            LblMessage = true;
            PnlMessage = true;
            LblOther = true;
            PnlOther = true;
            LblCart = true;
            PnlCart = true;
            // This is the literal text "$(IMEI)", not a copy of TxtIMEI.
            TxtDeviceId = "$(IMEI)";
            TxtVersion = "";
            TxtRelinkTime = "5";
            TxtDsctime = "180";
            TxtPortTime = "65535";
            TxtAckTime = "65535";
            TxtRestTime = "604800";
            TxtApnPoint = "";
            TxtApnAccount = "";
            TxtApnPwd = "";
            CboApnEncryptMOde = 0;
            TxtPhoneNumber = "";
            CboMessageMode = 0;
            CboCacheSaveMode = 0;
            CboChannelProcotol = 0;
            CboATReadyReport = 1;
            CboConnectReport = 3;
            CboRCmdCloudEn = 1;
            HaveSSL = false;
            CboCertificateChannel = 0;
            TxtCaCrt = "";
            TxtClientCrt = "";
            TxtClientKeyCrt = "";
            TxtClientPwd = "";
        }
    }
}
