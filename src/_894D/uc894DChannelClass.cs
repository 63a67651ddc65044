/*
 * Holds one channel's settings from a configuration form as plain public fields. It also works out
 * which labels and panels of that form should be visible for the chosen work mode. The constructor
 * fills in default settings. PnlLogicLinkage then reads CboWorkMode and calls one private mode
 * method, which rewrites the Lbl/Pnl visibility flags and changes no setting values. TCPWorkMode
 * and MqttWorkMode also read CboDeputyEn, so set it before calling PnlLogicLinkage. A mode method
 * often sets a label flag without setting its panel flag, so that panel flag keeps whatever an
 * earlier call left in it.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing.Text;

namespace TALVEBEX._894D
{
    /// <summary>
    /// Holds no control references. Each flag, selection index and text value is a public field.
    /// Among the methods, only the constructor and PnlLogicLinkage are public, so mode changes must
    /// go through PnlLogicLinkage.
    /// </summary>
    public class uc894DChannelClass
    {
        //关联显示

        //外层组件
        public bool LblWorkMode;
        /// <summary>
        /// Sections come in Lbl/Pnl pairs. LblWorkMode and PnlWorkMode are true after construction
        /// and after every mode method, so the work-mode section never hides.
        /// </summary>
        public bool PnlWorkMode;
        public bool LblTarget;
        public bool PnlTarget;
        public bool LblDeputyTarget;
        public bool PnlDeputyTarget;
        public bool LblCloud;
        public bool PnlCloud;
        public bool LblMqtt;
        public bool PnlMqtt;
        public bool LblSub;
        public bool PnlSub;
        public bool LblPub;
        public bool PnlPub;
        public bool LblDeputyMqtt;
        public bool PnlDeputyMqtt;
        public bool LblAly;
        public bool PnlAly;
        public bool LblHttp;
        public bool PnlHttp;
        public bool LblOneNet;
        public bool PnlOneNet;
        public bool LblWill;
        public bool PnlWill;
        public bool LblMqttAgreement;
        public bool PnlMqttAgreement;
        public bool LblRegist;
        public bool PnlRegist;
        public bool LblHeart;
        public bool PnlHeart;
        public bool LblConvert;
        public bool PnlConvert;

        //模式
        public bool isS2;

        //下拉框
        public int CboWorkMode;
        public int CboSSL;
        /// <summary>
        /// TCPWorkMode and MqttWorkMode treat only the value 1 as enabled; 0 or any other value
        /// hides the deputy target or deputy MQTT section.
        /// </summary>
        public int CboDeputyEn;
        /// <summary>
        /// Has five entries, matched index by index with TxtSTopic; the constructor sets each entry
        /// to 3.
        /// </summary>
        public int[] CboSub = new int[5];
        /// <summary>
        /// Has two entries, matched index by index with TxtPTopic, CboPubDivision and
        /// TxtPubDivisionStr.
        /// </summary>
        public int[] CboPub = new int[2];
        public int CboIsUdp;
        public int Cbo2IsUdp;
        public int CboIsGet;
        public int CboIsReturnHead;
        public int CboIsKeepLink;
        public int CboAlyServerMode;
        public int CboOneNetServerMode;
        public int CboWillQos;
        public int CboWillRetain;
        public int CboCleanssion;
        public int CboPubRetain;
        public int CboTopicFilter;
        public int CboRegistSendMode;
        public int CboRegistInfo;
        public int CboRegistIsHex;
        public int CboHeartIsHex;
        public int CboTcpModbus;
        public int CboServerHex;
        /// <summary>
        /// Sized 2 to line up with CboPub and TxtPubDivisionStr.
        /// </summary>
        public int[] CboPubDivision = new int[2];
        public int CboWebFormat;

        //文本框
        public string TxtTcpPort;
        public string TxtTcpIp;
        public string Txt2TcpPort;
        public string Txt2TcpIp;
        public string TxtDtuId;
        public string TxtDtuPwd;
        public string TxtMqttIp;
        public string TxtMqttPort;
        public string TxtMqttUName;
        public string TxtMqttUPwd;
        public string TxtMqttClient;
        /// <summary>
        /// Five topic strings, one for each CboSub entry, all set to empty strings rather than null
        /// by the constructor.
        /// </summary>
        public string[] TxtSTopic = new string[5];
        public string[] TxtPTopic = new string[2];
        public string TxtDeputyMqttIp;
        public string TxtDeputyMqttPort;
        public string TxtDeputyMqttUName;
        public string TxtDeputyMqttUPwd;
        public string TxtDeputyMqttClientId;
        public string TxtAlyProductKey;
        public string TxtAlyDeviceSecret;
        public string TxtAlyDeviceName;
        public string TxtAlyRegionId;
        public string TxtAlyIp;
        public string TxtAlyPort;
        public string TxtHttpUrl;
        public string TxtHttpHead;
        public string TxtOneNetProductKey;
        public string TxtOneNetClientId;
        public string TxtOneNetUName;
        public string TxtOneNetIp;
        public string TxtOneNetPort;
        public string TxtWillTopic;
        public string TxtWillMessage;
        public string TxtMqttHeart;
        /// <summary>
        /// One separator string per publish slot; each starts as an empty string.
        /// </summary>
        public string[] TxtPubDivisionStr = new string[2];
        public string TxtRegistData;
        public string TxtHeartData;
        public string TxtHeartTime;

        //WebSocket
        public bool WebsocketLable;
        /// <summary>
        /// The constructor does not set WebsocketLable and WebsocketPanel, so they start false by
        /// the C# default. WebsocketWorkMode is the only method that sets them true. The
        /// constructor does not assign HTTPURL2 either, so it starts as null.
        /// </summary>
        public bool WebsocketPanel;
        public string HTTPURL2;

        /// <summary>
        /// Leaves the flags as CloseChannel would: only the work-mode pair is true. Every setting
        /// gets a default, so PnlLogicLinkage can run at once with CboWorkMode 0.
        /// </summary>
        public uc894DChannelClass()
        {
            //外层组件
            LblWorkMode = true;
            PnlWorkMode = true;
            LblTarget = false;
            PnlTarget = false;
            LblDeputyTarget = false;
            PnlDeputyTarget = false;
            LblCloud = false;
            PnlCloud = false;
            LblMqtt = false;
            PnlMqtt = false;
            LblSub = false;
            PnlSub = false;
            LblPub = false;
            PnlPub = false;
            LblDeputyMqtt = false;
            PnlDeputyMqtt = false;
            LblAly = false;
            PnlAly = false;
            LblHttp = false;
            PnlHttp = false;
            LblOneNet = false;
            PnlOneNet = false;
            LblWill = false;
            PnlWill = false;
            LblMqttAgreement = false;
            PnlMqttAgreement = false;
            LblRegist = false;
            PnlRegist = false;
            LblHeart = false;
            PnlHeart = false;
            LblConvert = false;
            PnlConvert = false;

            CboWebFormat = 0;

            CboWorkMode = 0;
            CboSSL = 0;
            CboDeputyEn = 0;
            CboIsUdp = 0;
            // Ports, IDs and addresses are kept as strings and are not parsed or checked here.
            TxtTcpPort = "10067";
            TxtTcpIp = "203.0.113.10";
            Cbo2IsUdp = 0;
            Txt2TcpPort = "10067";
            Txt2TcpIp = "203.0.113.10";
            TxtDtuId = "20060248";
            TxtDtuPwd = "1234567";
            TxtMqttIp = "ip.mqtt.cn";
            TxtMqttPort = "10068";
            TxtMqttUName = "userName";
            TxtMqttUPwd = "userPassword";
            TxtMqttClient = "mqttClientId";
            // The bound 5 matches the CboSub and TxtSTopic lengths. If an array size changes
            // without this bound, entries are left null or an IndexOutOfRangeException is thrown.
            for (int i = 0; i < 5; i++)
            {
                CboSub[i] = 3;
                TxtSTopic[i] = "";
            }
            // The bound 2 covers all four publish arrays at once, so all four must keep the same
            // length.
            for (int i = 0; i < 2; i++)
            {
                CboPub[i] = 3;
                TxtPTopic[i] = "";
                CboPubDivision[i] = 0;
                TxtPubDivisionStr[i] = "";
            }
            // Deputy MQTT fields start as empty strings, so reading them never returns null.
            TxtDeputyMqttIp = "";
            TxtDeputyMqttPort = "";
            TxtDeputyMqttUName = "";
            TxtDeputyMqttUPwd = "";
            TxtDeputyMqttClientId = "";
            TxtAlyProductKey = "";
            TxtAlyDeviceSecret = "";
            TxtAlyDeviceName = "";
            TxtAlyRegionId = "cn-shanghai";
            CboAlyServerMode = 0;
            TxtAlyIp = "ip.mqtt.cn";
            TxtAlyPort = "1883";
            CboIsGet = 0;
            TxtHttpUrl = "";
            CboIsReturnHead = 0;
            CboIsKeepLink = 0;
            // Separates two header lines with CRLF inside one string.
            TxtHttpHead = "Content-Type:text/html\r\nAccept: application/json, text/json, text/x-json,text/javascript,application/xml, text/xml";
            TxtOneNetProductKey = "";
            TxtOneNetClientId = "";
            TxtOneNetUName = "";
            CboOneNetServerMode = 0;
            TxtOneNetIp = "";
            TxtOneNetPort = "";
            TxtWillTopic = "willTopic";
            TxtWillMessage = "willMessage";
            CboWillQos = 0;
            CboWillRetain = 0;
            // The MQTT heartbeat is stored as text "0"; the heartbeat interval below is text "60".
            TxtMqttHeart = "0";
            CboCleanssion = 0;
            CboPubRetain = 0;
            CboTopicFilter = 0;
            CboRegistSendMode = 0;
            CboRegistInfo = 0;
            CboRegistIsHex = 0;
            TxtRegistData = "register";
            TxtHeartData = "heart";
            CboHeartIsHex = 0;
            TxtHeartTime = "60";
            CboTcpModbus = 0;
            CboServerHex = 0;
        }

        //关闭通道的函数
        void CloseChannel()
        {
            // Mode 0 hides every section except the work-mode selector, and clears the websocket
            // pair that the constructor leaves at its default.
            LblWorkMode = true;
            PnlWorkMode = true;
            LblTarget = false;
            PnlTarget = false;
            LblDeputyTarget = false;
            PnlDeputyTarget = false;
            LblCloud = false;
            PnlCloud = false;
            LblMqtt = false;
            PnlMqtt = false;
            LblSub = false;
            PnlSub = false;
            LblPub = false;
            PnlPub = false;
            LblDeputyMqtt = false;
            PnlDeputyMqtt = false;
            LblAly = false;
            PnlAly = false;
            LblHttp = false;
            PnlHttp = false;
            LblOneNet = false;
            PnlOneNet = false;
            LblWill = false;
            PnlWill = false;
            LblMqttAgreement = false;
            PnlMqttAgreement = false;
            LblRegist = false;
            PnlRegist = false;
            LblHeart = false;
            PnlHeart = false;
            LblConvert = false;
            PnlConvert = false;
            WebsocketLable = false;
            WebsocketPanel = false;
        }
        /// <summary>
        /// Mode 1 shows the target section. The deputy target follows CboDeputyEn. Registration,
        /// heartbeat and conversion get only their label flags; PnlRegist, PnlHeart and PnlConvert
        /// keep their earlier values.
        /// </summary>
        void TCPWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;
            LblTarget = true;
            PnlTarget = true;

            // Example: CboDeputyEn 1 shows both deputy target flags, while 0 or 2 clears both.
            if (CboDeputyEn == 1)
            {
                LblDeputyTarget = true;
                PnlDeputyTarget = true;
            }
            else
            {
                LblDeputyTarget = false;
                PnlDeputyTarget = false;
            }

            LblCloud = false;
            PnlCloud = false;
            LblMqtt = false;
            PnlMqtt = false;
            LblSub = false;
            PnlSub = false;
            LblPub = false;
            PnlPub = false;
            LblDeputyMqtt = false;
            PnlDeputyMqtt = false;
            LblAly = false;
            PnlAly = false;
            LblHttp = false;
            PnlHttp = false;
            LblOneNet = false;
            PnlOneNet = false;
            LblWill = false;
            PnlWill = false;
            LblMqttAgreement = false;
            PnlMqttAgreement = false;
            // Only the label flags are set; the matching Pnl flags are not assigned in this
            // method.
            LblRegist = true;
            LblHeart = true;
            LblConvert = true;
            WebsocketLable = false;
            WebsocketPanel = false;

        }
        /// <summary>
        /// Mode 2 shows the MQTT section, plus labels for subscribe, publish, will, protocol,
        /// registration, heartbeat and conversion.
        /// </summary>
        void MqttWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;
            LblTarget = false;
            PnlTarget = false;
            LblDeputyTarget = false;
            PnlDeputyTarget = false;
            // When enabled, only LblDeputyMqtt is set and PnlDeputyMqtt keeps its value; when
            // disabled, both are cleared.
            if (CboDeputyEn == 1)
            {
                LblDeputyMqtt = true;
            }
            else
            {
                LblDeputyMqtt = false;
                PnlDeputyMqtt = false;
            }
            LblCloud = false;
            PnlCloud = false;
            LblMqtt = true;
            PnlMqtt = true;
            LblSub = true;
            LblPub = true;
            LblAly = false;
            PnlAly = false;
            LblHttp = false;
            PnlHttp = false;
            LblOneNet = false;
            PnlOneNet = false;
            LblWill = true;
            // The will label shows while its panel flag is forced false.
            PnlWill = false;
            LblMqttAgreement = true;
            LblRegist = true;
            LblHeart = true;
            LblConvert = true;
            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Serves both mode 3 and mode 4, so both modes give the same visibility. Any change here
        /// affects both.
        /// </summary>
        void DTUCloudWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;
            LblTarget = false;
            PnlTarget = false;
            LblDeputyTarget = false;
            PnlDeputyTarget = false;
            LblDeputyMqtt = false;
            PnlDeputyMqtt = false;
            LblCloud = true;
            PnlCloud = true;
            LblMqtt = false;
            PnlMqtt = false;
            LblSub = false;
            PnlSub = false;
            LblPub = false;
            PnlPub = false;
            LblAly = false;
            PnlAly = false;
            LblHttp = false;
            PnlHttp = false;
            LblOneNet = false;
            PnlOneNet = false;
            LblWill = false;
            PnlWill = false;
            LblMqttAgreement = false;
            PnlMqttAgreement = false;
            LblRegist = true;
            LblHeart = true;
            LblConvert = true;
            WebsocketLable = false;
            WebsocketPanel = false;

        }

        /// <summary>
        /// Mode 5 shows the HTTP section. It clears all MQTT-related flags and, like the other
        /// modes, sets only the registration, heartbeat and conversion labels.
        /// </summary>
        void HttpWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;
            LblTarget = false;
            PnlTarget = false;
            LblDeputyTarget = false;
            PnlDeputyTarget = false;
            LblDeputyMqtt = false;
            PnlDeputyMqtt = false;
            LblCloud = false;
            PnlCloud = false;
            LblMqtt = false;
            PnlMqtt = false;
            LblSub = false;
            PnlSub = false;
            LblPub = false;
            PnlPub = false;
            LblAly = false;
            PnlAly = false;
            LblHttp = true;
            PnlHttp = true;
            LblOneNet = false;
            PnlOneNet = false;
            LblWill = false;
            PnlWill = false;
            LblMqttAgreement = false;
            PnlMqttAgreement = false;
            LblRegist = true;
            LblHeart = true;
            LblConvert = true;
            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Mode 6 shows the Aly section. It also shows labels for subscribe, publish, will and
        /// protocol, while the MQTT section stays hidden.
        /// </summary>
        void ALYWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;
            LblTarget = false;
            PnlTarget = false;
            LblDeputyTarget = false;
            PnlDeputyTarget = false;
            LblDeputyMqtt = false;
            PnlDeputyMqtt = false;
            LblCloud = false;
            PnlCloud = false;
            LblMqtt = false;
            PnlMqtt = false;
            // This method does not assign PnlSub, PnlPub, PnlWill or PnlMqttAgreement; they keep
            // whatever the previous mode left.
            LblSub = true;
            LblPub = true;
            LblAly = true;
            PnlAly = true;
            LblHttp = false;
            PnlHttp = false;
            LblOneNet = false;
            PnlOneNet = false;
            LblWill = true;
            LblMqttAgreement = true;
            LblRegist = true;
            LblHeart = true;
            LblConvert = true;
            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Mode 7 shows the OneNet section and the subscribe, publish and protocol labels.
        /// </summary>
        void OneNetWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;
            LblTarget = false;
            PnlTarget = false;
            LblDeputyTarget = false;
            PnlDeputyTarget = false;
            LblDeputyMqtt = false;
            PnlDeputyMqtt = false;
            LblCloud = false;
            PnlCloud = false;
            LblMqtt = false;
            PnlMqtt = false;
            LblSub = true;
            LblPub = true;
            LblAly = false;
            PnlAly = false;
            LblHttp = false;
            PnlHttp = false;
            LblOneNet = true;
            PnlOneNet = true;
            // The will label is cleared but PnlWill is not assigned here. After mode 2, that is
            // still false; after any other mode, it keeps the earlier value.
            LblWill = false;
            LblMqttAgreement = true;
            LblRegist = true;
            LblHeart = true;
            LblConvert = true;
            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Mode 8 shows the websocket pair and clears the other service sections.
        /// </summary>
        void WebsocketWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;
            LblTarget = false;
            PnlTarget = false;
            LblDeputyTarget = false;
            PnlDeputyTarget = false;
            LblDeputyMqtt = false;
            PnlDeputyMqtt = false;
            LblCloud = false;
            PnlCloud = false;
            LblMqtt = false;
            PnlMqtt = false;
            // LblSub and LblPub are cleared, but PnlSub and PnlPub are not assigned, so they keep
            // their earlier values.
            LblSub = false;
            LblPub = false;
            LblAly = false;
            PnlAly = false;
            LblHttp = false;
            PnlHttp = false;
            LblOneNet = false;
            PnlOneNet = false;
            LblWill = false;
            LblMqttAgreement = false;
            LblRegist = true;
            LblHeart = true;
            LblConvert = true;
            WebsocketLable = true;
            WebsocketPanel = true;
        }

        //外层组件状态更新
        public void PnlLogicLinkage()
        {
            // Maps a selection index to a mode method. Example: 2 calls MqttWorkMode, and 3 or 4
            // both call DTUCloudWorkMode.
            switch (CboWorkMode)
            {
                case 0:          //关闭模式
                    CloseChannel();
                    break;
                case 1:          //TCP Client
                    TCPWorkMode();
                    break;
                case 2:          //TCP Mqtt
                    MqttWorkMode();
                    break;
                case 3:          //DTU Clound
                    DTUCloudWorkMode();
                    break;
                // Shares the mode 3 handler on purpose in effect: the two values lead to the same
                // flags.
                case 4:          //DTU_V3 Clound
                    DTUCloudWorkMode();
                    break;
                case 5:          //HTTP 工作模式
                    HttpWorkMode();
                    break;
                case 6:          //阿里云模式
                    ALYWorkMode();
                    break;
                case 7:          //OneNet 工作模式
                    OneNetWorkMode();
                    break;
                case 8:
                    WebsocketWorkMode();
                    break;
                // A value outside 0 to 8 changes no flag, so the display keeps the state from the
                // last valid mode.
                default:
                    break;
            }

        }
    }
}
