/*
 * Holds one mutable set of public fields with defaults: a Lbl/Pnl flag pair for each section, then
 * the basic, APN, message and certificate parameters.
 */
namespace TALVEBEX._894D
{
    public class uc894DBasicClass
    {
        /// <summary>
        /// The flags come in Lbl/Pnl pairs for each section, and all twelve start true.
        /// </summary>
        public bool LblProductInfo = true;//機種資訊Label
        public bool PnlProductInfo = true;//機種資訊Panel
        public bool LblNetAlive = true;//網路時間配置Label
        public bool PnlNetAlive = true;//網路時間配置Panel
        public bool LblApn = true;//網路認證參數Label
        public bool PnlApn = true;//網路認證參數Panel
        public bool LblMessage = true;//訊息管道Label
        public bool PnlMessage = true;//訊息管道Panel
        public bool LblOther = true;//其他Label
        public bool PnlOther = true;//其他Panel
        public bool LblCart = true;//憑證Label
        public bool PnlCart = true;//憑證Panel

        //基本參數
        public string TxtDeviceId = "$(IMEI)";
        public string TxtVersion = "";
        /// <summary>
        /// Numeric settings such as these are kept as text, so anything reading them has to parse
        /// them.
        /// </summary>
        public string TxtRelinkTime = "5";
        public string TxtDsctime = "180";
        public string TxtPortTime = "65535";
        public string TxtAckTime = "65535";
        public string TxtRestTime = "604800";
        /// <summary>
        /// These four strings have no initializer, so they start null, while the other string
        /// fields start with a value.
        /// </summary>
        public string TxtIMEI;
        public string TxtICCID;
        public string TxtIMSI;
        public string TxtCSQ;

        //Apn參數
        public string TxtApnPoint="";
        public string TxtApnAccount="";
        public string TxtApnPwd="";
        public int CboApnEncryptMOde = 0;

        public string TxtPhoneNumber="";
        //Message參數
        public int CboMessageMode = 0;
        public int CboCacheSaveMode = 0;
        public int CboChannelProcotol = 0;
        public int CboATReadyReport = 1;
        public int CboConnectReport = 3;
        public int CboRCmdCloudEn = 1;

        //憑證參數
        public bool HaveSSL = false;
        public int CboCertificateChannel = 0;
        public string TxtCaCrt = "";
        public string TxtClientCrt = "";
        public string TxtClientKeyCrt = "";
        public string TxtClientPwd = "";

    }
}
