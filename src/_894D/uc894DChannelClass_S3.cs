/*
 * Holds the settings of one channel together with a label flag and a panel flag for each settings
 * section. The constructor gives every setting a starting value and shows only the work-mode
 * section. PnlLogicLinkage reads CboWorkMode and calls at most one private mode method, which
 * rewrites the flags for that mode. TCPWorkMode and MqttWorkMode also read CboDeputyEn, so that
 * field must hold its current value before the call. The mode methods change only flags, never
 * setting values, and several of them set a label flag while leaving its panel flag at whatever
 * value it already had.
 */
using System;

namespace TALVEBEX._894D
{
    /// <summary>
    /// Every member is a public field, so any holder of an instance can change flags or settings
    /// directly. Nothing in this class checks the range or format of a value, and the flags change
    /// only when PnlLogicLinkage runs.
    /// </summary>
    public class uc894DChannelClass_S3
    {
        /// <summary>
        /// The work-mode pair is set true by the constructor, by CloseChannel and by every mode
        /// method, so this section is shown in every state these methods produce.
        /// </summary>
        public bool LblWorkMode;       // 工作模式 label
        public bool PnlWorkMode;       // 工作模式 panel

        public bool LblTarget;      // 目标服务器 label
        public bool PnlTarget;      // 目标服务器 panel

        /// <summary>
        /// The deputy target pair depends on CboDeputyEn only in TCPWorkMode; CloseChannel and
        /// every other mode method set both flags false.
        /// </summary>
        public bool LblDeputyTarget;    // 备用目标服务器 label
        public bool PnlDeputyTarget;    // 备用目标服务器 panel

        public bool LblCloud;       // DTU云 label
        public bool PnlCloud;       // DTU云 panel

        public bool LblMqtt;        // mqtt服务器 label
        public bool PnlMqtt;        // mqtt服务器 panel

        /// <summary>
        /// MqttWorkMode, ALYWorkMode and OneNetWorkMode set only the subscribe and publish label
        /// flags, so PnlSub and PnlPub keep their previous values. WebsocketWorkMode clears only
        /// the two labels, while CloseChannel, TCP, DTU cloud and HTTP modes clear labels and
        /// panels.
        /// </summary>
        public bool LblSub;             // 订阅子主题 label
        public bool PnlSub;             // 订阅子主题 panel

        public bool LblPub;             // 发布子主题 label
        public bool PnlPub;             // 发布子主题 panel

        /// <summary>
        /// Only MqttWorkMode can turn LblDeputyMqtt on, and only when CboDeputyEn is 1. In that
        /// case PnlDeputyMqtt keeps its previous value; any other CboDeputyEn value clears both
        /// flags.
        /// </summary>
        public bool LblDeputyMqtt;      // 备用服务器 label
        public bool PnlDeputyMqtt;      // 备用服务器 panel

        public bool LblAly;             // 阿里云服务器设置 label
        public bool PnlAly;             // 阿里云服务器设置 panel

        public bool LblHttp;             // http设置 label
        public bool PnlHttp;             // http设置 panel

        public bool LblOneNet;             // 中国移动云设置 label
        public bool PnlOneNet;             // 中国移动云设置 panel

        public bool LblWill;        // 遗嘱 label
        public bool PnlWill;        // 遗嘱 panel

        public bool LblMqttAgreement;   // mqtt协议 label
        public bool PnlMqttAgreement;   // mqtt协议 panel

        /// <summary>
        /// The registration, heartbeat and convert sections share one pattern: every mode method
        /// sets only their label flags true and never touches their panel flags. Only the
        /// constructor and CloseChannel set those panel flags false.
        /// </summary>
        public bool LblRegist;          // 注册包 label
        public bool PnlRegist;          // 注册包 panel

        public bool LblHeart;           // 心跳包 label
        public bool PnlHeart;           // 心跳包 panel

        public bool LblConvert;           // 转换配置 label
        public bool PnlConvert;           // 转换配置 panel

        public bool isS2;

        /// <summary>
        /// Selects what PnlLogicLinkage applies: 0 CloseChannel, 1 TCP, 2 MQTT, 3 and 4 both DTU
        /// cloud, 5 HTTP, 6 ALYWorkMode, 7 OneNetWorkMode, 8 WebSocket. Assigning a new value
        /// changes no flags until PnlLogicLinkage is called.
        /// </summary>
        public int CboWorkMode;         // 工作模式

        public int CboWebFormat;        //websocket连接格式 0-http 1-https

        public int CboSSL;              //SSL，0禁用，1使用   

        /// <summary>
        /// TCPWorkMode and MqttWorkMode compare this with 1, so any other value, including the
        /// starting 0, counts as disabled. They read it at call time, so PnlLogicLinkage must run
        /// again after it changes for the deputy flags to follow.
        /// </summary>
        public int CboDeputyEn;         // 备用服务器是否启用
        // TCP
        public int CboIsUdp;            // 是否选择UDP
        /// <summary>
        /// Ports, addresses and times are kept as text throughout this class; no conversion or
        /// range check happens here.
        /// </summary>
        public string TxtTcpPort;       // TCP端口
        public string TxtTcpIp;         // TCP服务器IP
        // 备用TCP
        public int Cbo2IsUdp;           // 是否选择UDP
        public string Txt2TcpPort;      // TCP端口
        public string Txt2TcpIp;        // TCP服务器IP
        public string TxtDtuId;         // DTU id
        public string TxtDtuPwd;        // DTU 密码

        //mqtt服务器
        public string TxtMqttIp;        // MQTT服务器IP
        public string TxtMqttPort;      // MQTT端口
        public string TxtMqttUName;     // MQTT用户名
        public string TxtMqttUPwd;      // MQTT用户密码
        public string TxtMqttClient;    // MQTT客户端ID

        /// <summary>
        /// The subscribe arrays have five slots and the publish and division arrays two. They are
        /// allocated before the constructor body runs, and the constructor loops fill exactly those
        /// counts. Resizing an array therefore needs the matching loop bound changed too, or the
        /// extra slots stay 0 or null.
        /// </summary>
        public int[] CboSub = new int[5];          // 订阅子主题选项
        public string[] TxtSTopic = new string[5]; // 订阅子主题内容
        public int[] CboPub = new int[2];          // 发布子主题选择
        public string[] TxtPTopic = new string[2]; // 发布子主题内容

        public int[] CboPubDivision = new int[2];               //发布主题分流选择
        public string[] TxtPubDivisionStr = new string[2];      //发布主题分流值

        // mqtt备用服务器
        public string TxtDeputyMqttIp;          // MQTT服务器IP
        public string TxtDeputyMqttPort;        // MQTT端口
        public string TxtDeputyMqttUName;       // MQTT用户名
        public string TxtDeputyMqttUPwd;        // MQTT用户密码
        public string TxtDeputyMqttClientId;    // MQTT客户端ID

        public string TxtAlyProductKey;         // 阿里云设置-ProductKey
        public string TxtAlyDeviceSecret;       // 阿里云设置-DeviceSecret
        public string TxtAlyDeviceName;         // 阿里云设置-DeviceName
        public string TxtAlyRegionId;           // 阿里云设置-RegionId
        public int CboAlyServerMode;            // 阿里云服务器设置
        public string TxtAlyIp;                 // 自定义服务器设置-服务器Ip
        public string TxtAlyPort;               // 自定义服务器设置-服务器端口

        public int CboIsGet;                    // HTTP-GET
        public string TxtHttpUrl;               // HTTP-URL
        public int CboIsReturnHead;             // 返回请求头

        public string HTTPURL2;

        public int CboIsKeepLink;               // 保持连接
        public string TxtHttpHead;              // HTTP-N个请求头

        public string TxtOneNetProductKey;      // 中国移动云平台产品ProductKey
        public string TxtOneNetClientId;        // 中国移动云平台设备ClientID
        public string TxtOneNetUName;           // 中国移动云平台产品鉴权信息
        public int CboOneNetServerMode;         // 中国移动云平台服务器设置
        public string TxtOneNetIp;              // 中国移动云平台自定义服务器设置-服务器Ip
        public string TxtOneNetPort;            // 中国移动云平台自定义服务器设置-服务器端口

        public string TxtWillTopic;             // 遗嘱主题
        public string TxtWillMessage;           // 遗嘱内容
        public int CboWillQos;                  // 遗嘱质量
        public int CboWillRetain;               // 遗嘱保留

        public string TxtMqttHeart;             // MQTT 心跳包时间
        public int CboCleanssion;               // 清除会话
        public int CboPubRetain;                // 发布主题保留
        public int CboTopicFilter;              // 转义发布主题过滤通配符

        public int CboRegistSendMode;           // 注册包发送方式      
        public int CboRegistInfo;               // 注册包选项 
        public int CboRegistIsHex;              // 是否按HEX发送
        public string TxtRegistData;            // 发送数据
        public string TxtHeartData;             // 发送数据
        public int CboHeartIsHex;               // 是否按HEX发送
        public string TxtHeartTime;             // 心跳包时间

        public int CboTcpModbus;                // Modbus到TCP转换
        public int CboServerHex;                // 服务器数据为HEX发送     

        /// <summary>
        /// The constructor does not assign these two fields, so they start false, the C# default
        /// for bool. Only WebsocketWorkMode sets them true, and CloseChannel and every other mode
        /// method set them false.
        /// </summary>
        public bool WebsocketLable;             // WebSocket Label
        public bool WebsocketPanel;             // WebSocket Panel

        /// <summary>
        /// Leaves the flags in the state CloseChannel produces, with only the work-mode pair true.
        /// This matches the starting CboWorkMode of 0 without calling PnlLogicLinkage.
        /// </summary>
        public uc894DChannelClass_S3() // 构造函数
        {
            // 初始化标签与面板的值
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

            LblRegist = false;          // 注册包 label
            PnlRegist = false;          // 注册包 panel

            LblHeart = false;           // 心跳包 label
            PnlHeart = false;           // 心跳包 panel

            LblConvert = false;           // 转换配置 label
            PnlConvert = false;           // 转换配置 panel

            CboWebFormat = 0;
            // 初始化配置参数
            CboWorkMode = 0;            // 工作模式
            CboSSL = 0;                 //SSL，0禁用，1使用       

            CboDeputyEn = 0;            // 备用服务器是否启用
                                        // TCP
            CboIsUdp = 0;               // 是否选择UDP
            // The main and deputy TCP targets start with identical port and address text, so both
            // point at the same target until one is edited.
            TxtTcpPort = "10067";       // TCP端口
            TxtTcpIp = "203.0.113.10"; // TCP服务器IP

            // 备用TCP
            Cbo2IsUdp = 0;              // 是否选择UDP
            Txt2TcpPort = "10067";      // TCP端口
            Txt2TcpIp = "203.0.113.10"; // TCP服务器IP
            TxtDtuId = "20060248";    // DTU id
            TxtDtuPwd = "1234567";    // DTU 密码

            //mqtt服务器
            TxtMqttIp = "ip.mqtt.cn";        // MQTT服务器IP
            TxtMqttPort = "10068";      // MQTT端口
            TxtMqttUName = "userName";     // MQTT用户名
            TxtMqttUPwd = "userPassword";      // MQTT用户密码
            TxtMqttClient = "mqttClientId";    // MQTT客户端ID

            // Fills all five subscribe slots with option value 3 and an empty topic, so no slot is
            // left null.
            for (int i = 0; i < 5; i++)
            {
                CboSub[i] = 3;
                TxtSTopic[i] = "";
            }
            // One loop fills the publish arrays and the division arrays because all four have two
            // slots. If their lengths ever differ, this loop must be split, or the shorter array
            // throws IndexOutOfRangeException.
            for (int i = 0; i < 2; i++)
            {
                CboPub[i] = 3;
                TxtPTopic[i] = "";

                CboPubDivision[i] = 0;              //发布主题分流选择
                TxtPubDivisionStr[i] = "";          //发布主题分流值
            }

            // mqtt备用服务器
            TxtDeputyMqttIp = "";          // MQTT服务器IP
            TxtDeputyMqttPort = "";        // MQTT端口
            TxtDeputyMqttUName = "";       // MQTT用户名
            TxtDeputyMqttUPwd = "";        // MQTT用户密码
            TxtDeputyMqttClientId = "";    // MQTT客户端ID

            TxtAlyProductKey = "";          // 阿里云设置-ProductKey
            TxtAlyDeviceSecret = "";        // 阿里云设置-DeviceSecret
            TxtAlyDeviceName = "";          // 阿里云设置-DeviceName
            TxtAlyRegionId = "cn-shanghai"; // 阿里云设置-RegionId
            CboAlyServerMode = 0;           // 阿里云服务器
            TxtAlyIp = "ip.mqtt.cn";      // 自定义服务器设置-服务器Ip
            TxtAlyPort = "1883";          // 自定义服务器设置-服务器端口

            CboIsGet = 0;                   // HTTP-GET
            TxtHttpUrl = "";                // HTTP-URL
            CboIsReturnHead = 0;            // 返回请求头

            CboIsKeepLink = 0;              // 保持连接
            // Header lines are separated by CR LF inside one string. This starting value holds two
            // lines, Content-Type and Accept.
            TxtHttpHead = "Content-Type:text/html\r\nAccept: application/json, text/json, text/x-json,text/javascript,application/xml, text/xml";           // HTTP-N个请求头

            TxtOneNetProductKey = "";       // 中国移动云平台产品设置-ProductKey
            TxtOneNetClientId = "";         // 中国移动云平台设备ClientID;
            TxtOneNetUName = "";            // 中国移动云平台产品鉴权信息
            CboOneNetServerMode = 0;        // 中国移动云平台服务器
            TxtOneNetIp = "";               // 自定义服务器设置-服务器Ip
            TxtOneNetPort = "";             // 自定义服务器设置-服务器端口

            TxtWillTopic = "willTopic";           // 遗嘱主题
            TxtWillMessage = "willMessage";       // 遗嘱内容
            CboWillQos = 0;                 // 遗嘱质量
            CboWillRetain = 0;              // 遗嘱保留

            // Both heartbeat times are numbers kept as text. The MQTT one starts at "0" and the
            // packet heartbeat at "60".
            TxtMqttHeart = "0";             // MQTT 心跳包时间
            CboCleanssion = 0;              // 清除会话
            CboPubRetain = 0;               // 发布主题保留
            CboTopicFilter = 0;             // 转义发布主题过滤通配符

            CboRegistSendMode = 0;          // 注册包发送方式      
            CboRegistInfo = 0;              // 注册包选项 
            CboRegistIsHex = 0;             // 是否按HEX发送
            TxtRegistData = "register";           // 发送数据
            TxtHeartData = "heart";           // 发送数据
            CboHeartIsHex = 0;              // 是否按HEX发送
            TxtHeartTime = "60";            // 心跳包时间

            CboTcpModbus = 0;               //TCP转Modbus
            CboServerHex = 0;               //服务器是否Hex
        }

        // 关闭通道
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

        // TCP工作模式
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

            LblRegist = true;

            LblHeart = true;

            LblConvert = true;

            WebsocketLable = false;
            WebsocketPanel = false;
        }

        // MQTT工作模式
        private void MqttWorkMode()
        {
            LblWorkMode = true;
            PnlWorkMode = true;

            LblTarget = false;
            PnlTarget = false;

            LblDeputyTarget = false;
            PnlDeputyTarget = false;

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

            // Here the will label is shown but its panel is forced false. ALYWorkMode, by
            // contrast, leaves PnlWill unchanged, and OneNetWorkMode and WebsocketWorkMode clear
            // only LblWill.
            LblWill = true;
            PnlWill = false;

            LblMqttAgreement = true;

            LblRegist = true;

            LblHeart = true;

            LblConvert = true;

            WebsocketLable = false;
            WebsocketPanel = false;
        }

        // DTU云工作模式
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

        // HTTP工作模式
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

        // 阿里云工作模式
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

        // 中国移动云平台工作模式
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

        // WebSocket工作模式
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

        // 根据工作模式调整面板显示
        public void PnlLogicLinkage()
        {
            // There is no default branch, so a value outside 0 to 8 leaves every flag as the
            // previous call set it.
            switch (CboWorkMode)
            {
                case 0: // 禁用通道工作
                    CloseChannel();
                    break;

                case 1: // TCP 工作模式
                    TCPWorkMode();
                    break;

                case 2: // MQTT工作模式
                    MqttWorkMode();
                    break;

                case 3: // DTU云工作模式
                    DTUCloudWorkMode();
                    break;

                // Calls the same method as case 3, so modes 3 and 4 produce identical flags.
                case 4: // DTU云工作模式
                    DTUCloudWorkMode();
                    break;

                case 5: // HTTP工作模式
                    HttpWorkMode();
                    break;

                case 6: // 阿里云工作模式 
                    ALYWorkMode();
                    break;

                case 7: // 中国移动云工作模式
                    OneNetWorkMode();
                    break;

                case 8: // WebSocket工作模式
                    WebsocketWorkMode();
                    break;
            }
        }
    }
}
