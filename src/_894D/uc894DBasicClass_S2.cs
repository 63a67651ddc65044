
/*
 * A plain settings holder with no methods, in which every field has a default set inline except
 * four.
 */
namespace TALVEBEX._894D
{
    public class uc894DBasicClass_S2
    {
        /// <summary>
        /// Each Lbl and Pnl flag starts true.
        /// </summary>
        public bool LblProductInfo = true;          // 显示产品信息
        public bool PnlProductInfo = true;
        public bool LblNetAlive = true;
        public bool PnlNetAlive = true;
        public bool LblApn = true;
        public bool PnlApn = true;
        public bool LblMessage = true;
        public bool PnlMessage = true;
        public bool LblOther = true;
        public bool PnlOther = true;
        public bool LblCart = true;
        public bool PnlCart = true;

        /// <summary>
        /// The default device id is the literal text $(IMEI), and nothing in this class replaces
        /// it.
        /// </summary>
        public string TxtDeviceId = "$(IMEI)";
        public string TxtVersion = "";
        /// <summary>
        /// The time values are kept as numeric strings, and this class does not parse or
        /// range-check them.
        /// </summary>
        public string TxtRelinkTime = "5";
        public string TxtDsctime = "180";
        public string TxtPortTime = "65535";
        public string TxtAckTime = "65535";
        public string TxtRestTime = "604800";

        /// <summary>
        /// These four fields have no initializer, so they start null while the other strings start
        /// with a value.
        /// </summary>
        public string TxtIMEI;
        public string TxtICCID;
        public string TxtIMSI;
        public string TxtCSQ;

        public string TxtApnPoint = "";
        public string TxtApnAccount = "";        
        public string TxtApnPwd = "";
        /// <summary>
        /// Combo-box choices are stored as int indices.
        /// </summary>
        public int CboApnEncryptMOde = 0;

        public string TxtPhoneNumber = "";
        public int CboMessageMode = 0;
        public int CboCacheSaveMode = 0;

        public int CboChannelProcotol = 0;
        /// <summary>
        /// Unlike the other indices, which start at 0, these start at 1, 3 and 1.
        /// </summary>
        public int CboATReadyReport = 1;
        public int CboConnectReport = 3;
        public int CboRCmdCloudEn = 1;

        /// <summary>
        /// SSL starts off, and the certificate fields start empty.
        /// </summary>
        public bool HaveSSL = false;
        public int CboCertificateChannel = 0;
        public string TxtCaCrt = "";
        public string TxtClientCrt = "";
        public string TxtClientKeyCrt = "";
        public string TxtClientPwd = "";

    }
}
