using System.Collections.Generic;

namespace TALVEBEX
{
    /// <summary>
    /// LTE272's channel settings: the fields of ChannelParameterClass1, with the on/off flags the
    /// form reads and writes as bool.
    /// </summary>
    public class ChannelParameterClass1_272
    {


        public bool WorkModeLable1;
        public bool ReserveTargetLabel1;
        public bool TargetLabele1;
        public bool ReserveServerLabel1;
        public bool CloudLable1;
        public bool MQTTLinkLable1;
        public bool MQTTSUBPUBLable1;
        public bool MqttPubLabel1;
        public bool MQTTWillLable1;
        public bool C1RL3;
        public bool ALYConnectLable1;
        public bool HTTPLable1;
        public bool RegisterLeable1;
        public bool HeartLable1;
        public bool DataConvertLable1;


        public bool ONENETConnectLable1;

        public bool WebsocketLable;

        public bool WorkModePanel1;        // 工作模式
        public bool ReserveTargetpanel1;
        public bool TargetPanel1;
        public bool SecipLableTpanel1;       // TCPUDP
        public bool CloudPanel1;
        public bool MQTTPanel1;           // MQQTLink
        public bool SubscribePanel1;
        public bool PubParameterPanel1;
        public bool WillPanel1;           // MQQTSUBPUB
        public bool ReserveMqttPanel1;
        public bool ALYParmeterPanle1;   // 阿里认证
        public bool HTTPParmeterPanle1;   // HTTP
        public bool RegisterPannel1;
        public bool HeartPanel1;
        public bool DataConvertPanle1;
        public bool ONENETParmeterPanle1; // ONENET


        public bool WebsocketPanel; //  Websocket

        public int workmode1;           // 工作模式1
        public int ReserveMode1;    //备用工作模式
        public int dtulinkmode1;     // TCPUDP 0:TCP 1:UDP
        public int ReserveLinkMode1;//备用TCPUDP
        public int Dtucloud1;          // dtu云
        public int SSLConnect1;        // SSL连接
        public int CloseSubtopic1;     // 关闭Subtopic
        public int SubQos1;            // Qos
        public int SubQos2;
        public int SubQos3;
        public int SubQos4;
        public int SubQos5;
        public int ExternalSubMode;           // 增加Subtopic
        public int PubQos1;            // qos
        public int pubSwitch1;         // 发布开关
        public int secondPubSwitch1; //次级发布开关
        public int sendTopicEn1;   //发送订阅一，0关闭，1开启
        public int sendTopic2En1; //发送订阅二，0关闭，1开启
        public int willqos1;           // 遗嘱
        public int RMSubQos1;          // MQTT Qos
        public int RMPubQos1;
        public int ALYStateModeSelected1; //阿里区域，1可视化，0字符串
        public int ALYServerMode1; //阿里服务器选择，0默认，1自定义
        public int HTTPMode1;// http方法
        public int HTTPHeadMode1;// http协议
        public int HTTPReconnectMode1; //http重联方式
        public int registmode1;       //登录包
        public int registcontent1;
        public int ONENETServerMode1;      // ONENET服务器
        public int URLFormat;      //URL格式
        public int OnenetCloseSubtopic; //onenet topic开关
        public int ALYCloseSubtopic; //阿里topic开关
        public int versionNum;       //0：旧版本，1新版本
        public string DeviceSecretTip; //阿里物联网密钥提示信息

        public string targetport1;     // 目标端口
        public string targetip1;     // 目标IP
        public string ReservePort1; //reserve端口
        public string ReserveIP1;   //reserveip

        public string DtuCloudaccount1;
        public string DtuCloudPassword1;

        public string MqttIP1;         // mqtt 目标IP
        public string MqttPort1;       // mqtt 目标端口
        public string mqttuserid1;     // mqtt 用户名
        public string mqttpassword1;   // mqtt 密码
        public string ClientID1;       // ClientID
        public bool Keepdialog1;        // 保持会话
        public bool cleardialog1;            // 清除会话
        public string Mqttheart1;          // 心跳时间
        public string Subtxt1;         // Subtopic
        public string Subtxt2;
        public string Subtxt3;
        public string Subtxt4;
        public string Subtxt5;
        public string pubtxt1;         // Pubtopic
        public string secondePubTopic1;
        public bool secondePubTopic1Enable;
        public string sendTopic1Split1;
        public bool sendTopic1Split1Enable; //发送订阅一开关
        public string sendTopic2Split1;
        public bool sendTopic2Split1Enable; //发送订阅二开关

        public string willtopic1;      // WillTOPIC
        public string willmessage1;    // Willmessage
        public bool KeepwillEn1;       // Keepwill使能 0：关闭   1：开启
        public int checkBox5;


        public string RMqttip1;// 备用MQTT目标IP
        public string RMqttPort1;// 备用MQTT目标端口
        public string RMqttAccount1;//  备用 mqtt 用户名
        public string RMqttPassword1;//  备用 mqtt 密码
        public string RMqttClientId1;//  备用 ClientID
        public int RKWill1;        // 保持Will
        public int RKeepLog1;      // 保持连接日志


        public string ALYProductKey1;    // 阿里 产品key
        public string ALYDeviceSecret1;     // 阿里 产品密钥
        public string ALYDeviceName1;       // 阿里 设备名称
        public string RegionID1;       // 阿里 区域

        public string MqttIP1_1;         // los 目标IP
        public string MqttPort1_1;       // los 目标端口


        public string HTTPURL1;                                                   // HTTP URL
        public string HTTPHeadInformation1;                                       // HTTP 头部信息
        public bool registformat1;
        public bool heartformat1;
        public string registdata1;
        public string heart1;
        public string hearttime1;

        public string ONENETProductKey1;    // ONENET产品key
        public string ONENETClientId1;       // ONENET client id
        public string ONENETUsername1;       // ONENET 用户名
        public string ONENETMqttIP1_1;         // ONENET 目标IP
        public string ONENETMqttPort1_1;       // ONENET 目标端口

        public string HTTPURL2;
        public bool checkBox1;
        public bool checkBox3;

        public bool TCPHex1;
        public bool TCPModbus1;

        public bool WEBSOCKETcheckBox;

        public ChannelParameterClass1_272()
        {
            // Only WorkModePanel1 starts true. The label flags and WebsocketPanel keep the bool
            // default false until LogicLinkageFucntion runs.
            WorkModePanel1 = true; ReserveTargetpanel1 = false; TargetPanel1 = false;
            SecipLableTpanel1 = false; CloudPanel1 = false; MQTTPanel1 = false; SubscribePanel1 = false;
            PubParameterPanel1 = false; WillPanel1 = false; ReserveMqttPanel1 = false; ALYParmeterPanle1 = false; HTTPParmeterPanle1 = false;
            RegisterPannel1 = false; HeartPanel1 = false; DataConvertPanle1 = false; ONENETParmeterPanle1 = false;
            workmode1 = 0;
            ReserveMode1 = 0;
            dtulinkmode1 = 0;
            targetport1 = "10067";
            targetip1 = "203.0.113.10";
            ReserveLinkMode1 = 0;
            ReserveIP1 = "203.0.113.10";
            ReservePort1 = "10067";
            registmode1 = 0;
            registformat1 = false;
            registcontent1 = 0;
            registdata1 = "regist";
            heart1 = "0";
            hearttime1 = "0";
            MqttIP1 = "192.168.0.80";
            MqttPort1 = "1093";
            mqttuserid1 = "123456";
            mqttpassword1 = "123456";
            ClientID1 = "Client-ID";
            SSLConnect1 = 0;
            CloseSubtopic1 = 0;
            Mqttheart1 = "60";
            SubQos1 = 3;
            SubQos2 = 3;
            SubQos3 = 3;
            SubQos4 = 3;
            SubQos5 = 3;
            ExternalSubMode = 0;
            PubQos1 = 0;
            pubSwitch1 = 3;
            secondPubSwitch1 = 3;
            sendTopicEn1 = 0;
            sendTopic2En1 = 0;
            RMSubQos1 = 0;
            RMPubQos1 = 0;
            willtopic1 = "topic";
            willmessage1 = "willmessage";
            willqos1 = 0;
            RMqttip1 = "192.168.0.193";
            RMqttPort1 = "10193";
            RMqttAccount1 = "string";
            RMqttPassword1 = "string";
            RMqttClientId1 = "string";

            Subtxt1 = "0";
            Subtxt2 = "0";
            Subtxt3 = "0";
            Subtxt4 = "0";
            Subtxt5 = "0";
            pubtxt1 = "0";
            sendTopic1Split1 = "0";
            sendTopic2Split1 = "0";
            secondePubTopic1 = "0";
            Keepdialog1 = false;
            cleardialog1 = false;

            Dtucloud1 = 1;
            DtuCloudaccount1 = "123456";
            DtuCloudPassword1 = "123456";

            HTTPMode1 = 0;
            HTTPHeadMode1 = 0;
            HTTPReconnectMode1 = 0;
            HTTPURL1 = "HTTPURLMode4";
            // Header lines are separated by "\r\n". The second line lists several accepted types
            // in one Accept header.
            HTTPHeadInformation1 = "Content-Type:text/html\r\nAccept: application/json, text/json, text/x-json,text/javascript,application/xml, text/xml";

            ALYProductKey1 = "ProductKey4";
            ALYDeviceSecret1 = "ALYDeviceSecretMode4";
            ALYDeviceName1 = "0";
            RegionID1 = "cn-shanghai";
            ALYStateModeSelected1 = 0;
            ALYServerMode1 = 0;
            MqttIP1_1 = "";
            MqttPort1_1 = "";
            ALYCloseSubtopic = 0;
            ONENETServerMode1 = 0;
            ONENETProductKey1 = "";
            ONENETClientId1 = "";
            ONENETUsername1 = "";
            ONENETMqttIP1_1 = "";
            ONENETMqttPort1_1 = "";
            OnenetCloseSubtopic = 0;
            HTTPURL2 = "HTTPURLMode4";


        }

        /// <summary>
        /// The constructor does not set this, so it stays null until ModbusCacheListInit runs or a
        /// caller assigns it.
        /// </summary>
        public List<ModbusCacheClass> modbusCacheList { get; set; }

        /// <summary>
        /// Guarantees exactly 10 entries. A list that already holds 10 is kept as it is. Any other
        /// count, 0 or 11 alike, is cleared and refilled with defaults, and its old entries are
        /// lost.
        /// </summary>
        public void ModbusCacheListInit()
        {
            if (modbusCacheList == null)
            {
                modbusCacheList = new List<ModbusCacheClass>(10);
                modbusCacheList.Capacity = 10;
            }
            if (modbusCacheList.Count != 10)
            {
                modbusCacheList.Clear();
                for (int i = 0; i < 10; i++)
                {
                    ModbusCacheClass item = new ModbusCacheClass();
                    item.sequence = (i + 1).ToString();
                    item.enabled = false;
                    item.addr = "1";
                    item.funNum = 3;
                    // Start addresses step by 10: entry 1 gets "10" and entry 10 gets "100". With
                    // len "10", the default ranges 10-19, 20-29 up to 100-109 follow each other
                    // without gaps or overlap.
                    item.start = ((i + 1) * 10).ToString();
                    item.len = "10";
                    modbusCacheList.Add(item);
                }
            }
        }
    }
}
