/*
 * Holds the settings for one channel as public fields and derives from them a set of paired
 * boolean Lbl and Pnl flags. The constructor gives every setting a starting value and leaves the
 * flags in the same state that CloseChannel produces. PnlLogicLinkage, the only public method
 * besides the constructor, reads CboWorkMode and picks one private per-mode method, which rewrites
 * the flags; TCPWorkMode and MqttWorkMode also read CboDeputyEn. Flags are recomputed only on that
 * call, so callers set CboWorkMode and CboDeputyEn first and call PnlLogicLinkage afterwards;
 * nothing here reads the text or list settings.
 */
using System;

namespace TALVEBEX._894D
{
    public class uc894DChannelClass_S2
    {
        /// <summary>
        /// Each Lbl field pairs with a Pnl field of the same suffix; the mode methods usually set
        /// both together, but some set only the Lbl half, so the Pnl half can keep a value left by
        /// an earlier call.
        /// </summary>
        public bool LblWorkMode;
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

        public bool isS2;

        /// <summary>
        /// Selects the branch in PnlLogicLinkage: 0 through 8 each map to a mode method, with 3 and
        /// 4 sharing one; any other value leaves every flag as it was.
        /// </summary>
        public int CboWorkMode;
        public int CboSSL;
        /// <summary>
        /// Read only by TCPWorkMode and MqttWorkMode, where only the value 1 turns their
        /// second-target flags on; any other value clears them.
        /// </summary>
        public int CboDeputyEn;
        public int CboIsUdp;

        public string TxtTcpPort;
        public string TxtTcpIp;


        public int Cbo2IsUdp;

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
        /// Each index pairs a Cbo value with the text at the same index in the matching string
        /// array; the constructor loops use the literal sizes 5 and 2, so resizing an array without
        /// its loop leaves entries null or overruns the array.
        /// </summary>
        public int[] CboSub = new int[5];
        public string[] TxtSTopic = new string[5];

        public int[] CboPub = new int[2];
        public string[] TxtPTopic = new string[2];

        public int[] CboPubDivision = new int[2];
        public string[] TxtPubDivisionStr = new string[2];


        public string TxtDeputyMqttIp;
        public string TxtDeputyMqttPort;
        public string TxtDeputyMqttUName;
        public string TxtDeputyMqttUPwd;
        public string TxtDeputyMqttClientId;


        public string TxtAlyProductKey;
        public string TxtAlyDeviceSecret;
        public string TxtAlyDeviceName;
        public string TxtAlyRegionId;
        public int CboAlyServerMode;
        public string TxtAlyIp;
        public string TxtAlyPort;

        public int CboIsGet;
        public string TxtHttpUrl;
        public int CboIsReturnHead;
        public int CboIsKeepLink;
        public string TxtHttpHead;


        public string TxtOneNetProductKey;
        public string TxtOneNetClientId;
        public string TxtOneNetUName;
        public int CboOneNetServerMode;
        public string TxtOneNetIp;
        public string TxtOneNetPort;

        public string TxtWillTopic;
        public string TxtWillMessage;
        public int CboWillQos;
        public int CboWillRetain;

        public string TxtMqttHeart;
        public int CboCleanssion;
        public int CboPubRetain;
        public int CboTopicFilter;

        public int CboRegistSendMode;
        public int CboRegistInfo;
        public int CboRegistIsHex;
        public string TxtRegistData;

        public string TxtHeartData;
        public int CboHeartIsHex;
        public string TxtHeartTime;

        public int CboTcpModbus;
        public int CboServerHex;
        /// <summary>
        /// Not assigned by the constructor, so both start at the bool default false; every mode
        /// method assigns them, and only WebsocketWorkMode sets them true.
        /// </summary>
        public bool WebsocketLable;
        public bool WebsocketPanel;

        public int CboWebFormat;
        public string HTTPURL2;
        /// <summary>
        /// Gives a starting value to each setting and flag except WebsocketLable, WebsocketPanel,
        /// isS2 and HTTPURL2, which keep their type defaults. Only LblWorkMode and PnlWorkMode
        /// start true, matching CloseChannel, so calling PnlLogicLinkage with the starting
        /// CboWorkMode of 0 changes no flag.
        /// </summary>
        public uc894DChannelClass_S2()
        {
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
            PnlDeputyMqtt= false;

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

            // Ports are kept as text rather than numbers, so nothing here checks their range; the
            // Txt2 pair below starts with the same address and port as this primary pair.
            TxtTcpPort = "10067";
            TxtTcpIp = "203.0.113.10";


            Cbo2IsUdp = 0;

            Txt2TcpPort = "10067";        //主站备用
            Txt2TcpIp = "203.0.113.10"; //主站备用

            TxtDtuId = "20060248";
            TxtDtuPwd = "1234567";
            TxtMqttIp = "ip.mqtt.cn";
            TxtMqttPort = "10068";
            TxtMqttUName = "userName";
            TxtMqttUPwd = "userPassword";
            TxtMqttClient = "mqttClientId";

            // Every subscription slot starts with Cbo value 3 and empty text, so no entry is left
            // null.
            for (int i = 0; i < 5; i++)
            {
                CboSub[i] = 3;
                TxtSTopic[i] = "";
            }


            // Both publish slots start with Cbo value 3, a division value of 0 and empty text in
            // both string arrays.
            for (int i = 0; i < 2; i++)
            {
                CboPub[i] = 3;
                TxtPTopic[i] = "";
                CboPubDivision[i] = 0;
                TxtPubDivisionStr[i] = "";
            }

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
            // Two header lines joined by CR LF inside one string.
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

            // Kept as text like the other timing values; TxtHeartTime below starts at "60".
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
        /// <summary>
        /// Mode 0: clears every flag except LblWorkMode and PnlWorkMode, which stay on. It assigns
        /// each Lbl, Pnl and Websocket field, so unlike the other modes no flag keeps a value from
        /// an earlier call.
        /// </summary>
        private void CloseChannel()
        {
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
        /// Mode 1: turns on Target, turns on DeputyTarget when CboDeputyEn is 1, and clears every
        /// other pair except WorkMode.
        /// </summary>
        private void TCPWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;

            LblTarget = true;
            PnlTarget = true;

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

            // Only the Lbl half is set for Regist, Heart and Convert; PnlRegist, PnlHeart and
            // PnlConvert keep whatever an earlier call left. For example, after CloseChannel they
            // are false, and they stay false here.
            LblRegist = true;

            LblHeart = true;

            LblConvert = true;
            WebsocketLable = false;
            WebsocketPanel = false;
        }
        /// <summary>
        /// Mode 2: turns on Mqtt, sets the Lbl half of Sub, Pub, Will, MqttAgreement, Regist, Heart
        /// and Convert, and clears Target and DeputyTarget.
        /// </summary>
        private void MqttWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;

            LblTarget = false;
            PnlTarget = false;

            LblDeputyTarget = false;
            PnlDeputyTarget = false;

            // With CboDeputyEn equal to 1 only LblDeputyMqtt is set and PnlDeputyMqtt keeps its
            // earlier value; with any other value both are cleared.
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

            // Will is the one pair here set to differing values: the Lbl half on and the Pnl half
            // forced off.
            LblWill = true;
            PnlWill = false;

            LblMqttAgreement = true;

            LblRegist = true;

            LblHeart = true;

            LblConvert = true;
            WebsocketLable = false;
            WebsocketPanel = false;
        }
        /// <summary>
        /// Shared by modes 3 and 4: turns on Cloud, clears every other pair except WorkMode, and
        /// sets only the Lbl half of Regist, Heart and Convert. CboDeputyEn is not read, so both
        /// deputy pairs end up off whatever its value.
        /// </summary>
        private void DTUCloudWorkMode()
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
        /// Mode 5: same shape as DTUCloudWorkMode, with the Http pair on in place of Cloud.
        /// </summary>
        private void HttpWorkMode()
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
        /// Mode 6: turns on Aly, clears Mqtt, and sets only the Lbl half of Sub, Pub, Will,
        /// MqttAgreement, Regist, Heart and Convert, so the matching Pnl halves keep their earlier
        /// values.
        /// </summary>
        private void ALYWorkMode()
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
        /// Mode 7: like ALYWorkMode with OneNet on instead of Aly, except that LblWill is turned
        /// off while PnlWill is left untouched.
        /// </summary>
        private void OneNetWorkMode()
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

            LblWill = false;

            LblMqttAgreement = true;

            LblRegist = true;

            LblHeart = true;

            LblConvert = true;
            WebsocketLable = false;
            WebsocketPanel = false;
        }
        /// <summary>
        /// Mode 8: turns on both Websocket flags, clears only the Lbl side of Sub, Pub, Will and
        /// MqttAgreement, and sets only the Lbl half of Regist, Heart and Convert.
        /// </summary>
        private void WebsocketWorkMode()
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

            // PnlSub and PnlPub are not assigned here, so they keep whatever value they held
            // before this mode was chosen; only their Lbl halves are cleared.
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
        /// <summary>
        /// Call after changing CboWorkMode or CboDeputyEn, since the flags do not follow those
        /// fields on their own. Example: with CboWorkMode 1 and CboDeputyEn 1, this runs
        /// TCPWorkMode and turns on both the Target and DeputyTarget pairs; with CboDeputyEn 0 only
        /// Target is on.
        /// </summary>
        public void PnlLogicLinkage()
        {
            // There is no default branch: a value outside 0 to 8, such as -1 or 9, runs no method
            // and leaves every flag as it was.
            switch (CboWorkMode)
            {
                case 0:
                    this.CloseChannel();
                    break;
                case 1:
                    this.TCPWorkMode();
                    break;
                case 2:
                    this.MqttWorkMode();
                    break;
                // Modes 3 and 4 fall through to the same method, so the flags alone cannot tell
                // them apart.
                case 3:
                case 4:
                    this.DTUCloudWorkMode();
                    break;
                case 5:
                    this.HttpWorkMode();
                    break;
                case 6:
                    this.ALYWorkMode();
                    break;
                case 7:
                    this.OneNetWorkMode();
                    break;
                case 8:
                    this.WebsocketWorkMode();
                    break;
            }
        }
    }
}
