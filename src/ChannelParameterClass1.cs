/*
 * Defines a second channel-settings shape, ChannelParameterClass1. Its numbered fields (workmode1,
 * targetip1 and so on) hold settings, and its *Lable1 and *Panel1 booleans record what the
 * settings screen should show. LogicLinkageFucntion maps workmode1 to one Choose* method that
 * rewrites all of those booleans. SetPanelSize resizes a WinForms Panel, moving to the panel's UI
 * thread through BeginInvoke when needed. Smaller holders follow: DataPointClass1 for one data
 * point, DataCollectClass for polling and JSON settings with 128 data points and 20 poll strings,
 * and EquipClass1 with EquipList for a fixed-size array of entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    public class ChannelParameterClass1
    {


        /// <summary>
        /// No label boolean here, and neither WebsocketLable nor WebsocketPanel, is assigned by the
        /// constructor, so all of them start false until LogicLinkageFucntion runs.
        /// </summary>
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

        /// <summary>
        /// Read by LogicLinkageFucntion. 0 closes the channel, 1 to 8 each pick a layout, and any
        /// other value changes no flag.
        /// </summary>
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
        /// <summary>
        /// DeviceSecretTip is never assigned by the constructor, so it stays null on a new
        /// instance.
        /// </summary>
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
        public int Keepdialog1;        // 保持会话
        public int cleardialog1;            // 清除会话
        public string Mqttheart1;          // 心跳时间
        public string Subtxt1;         // Subtopic
        public string Subtxt2;
        public string Subtxt3;
        public string Subtxt4;
        public string Subtxt5;
        public string pubtxt1;         // Pubtopic
        public string secondePubTopic1;
        /// <summary>
        /// The three *Enable flags are not set by the constructor and start false, while their
        /// topic strings start as "0".
        /// </summary>
        public bool secondePubTopic1Enable;
        public string sendTopic1Split1;
        public bool sendTopic1Split1Enable; //发送订阅一开关
        public string sendTopic2Split1;
        public bool sendTopic2Split1Enable; //发送订阅二开关

        public string willtopic1;      // WillTOPIC
        public string willmessage1;    // Willmessage
        /// <summary>
        /// KeepwillEn1, checkBox5, RKWill1, RKeepLog1 and heartformat1 are not set by the
        /// constructor and start at 0.
        /// </summary>
        public int KeepwillEn1;       // Keepwill使能 0：关闭   1：开启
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
        public int registformat1;
        public int heartformat1;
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

        public int TCPHex1;
        /// <summary>
        /// TCPHex1, TCPModbus1, checkBox1, checkBox3, WEBSOCKETcheckBox, URLFormat and versionNum
        /// also get no constructor value and keep the language default.
        /// </summary>
        public int TCPModbus1;

        public bool WEBSOCKETcheckBox;

        /// <summary>
        /// Sets panel visibility so that only WorkModePanel1 is true, then assigns defaults. It
        /// does not call ModbusCacheListInit, so modbusCacheList stays null until that method runs.
        /// </summary>
        public ChannelParameterClass1()
        {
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
            registformat1 = 0;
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
            Keepdialog1 = 0;
            cleardialog1 = 0;

            Dtucloud1 = 1;
            DtuCloudaccount1 = "123456";
            DtuCloudPassword1 = "123456";

            HTTPMode1 = 0;
            HTTPHeadMode1 = 0;
            HTTPReconnectMode1 = 0;
            HTTPURL1 = "HTTPURLMode4";
            // The two header lines are joined by CRLF, the separator HTTP uses between header
            // fields.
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
        /// The signature matches AsynchronousChangePanel so it can be wrapped for BeginInvoke,
        /// which takes the delegate plus an argument array in the same order as the parameters.
        /// </summary>
        private delegate void ChangePanelSize(System.Windows.Forms.Panel Name, System.Drawing.Size Size); //定义一个代理
        /// <summary>
        /// Off the panel's UI thread (InvokeRequired true), it packs the new size and posts
        /// AsynchronousChangePanel through BeginInvoke, returning before the resize happens. On the
        /// UI thread it resizes at once. Any exception, including one from a null panel, is caught
        /// and dropped, so the caller gets no sign that the resize failed.
        /// </summary>
        public void SetPanelSize(System.Windows.Forms.Panel Name, int x, int y)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    System.Drawing.Size newsize = new System.Drawing.Size(x, y);
                    Name.BeginInvoke(new ChangePanelSize(AsynchronousChangePanel), new object[] { Name, newsize });
                }
                else
                {
                    Name.Size = new System.Drawing.Size(x, y);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Runs on the panel's UI thread after BeginInvoke, where setting Size is allowed. A
        /// failure at this point is caught and dropped as well.
        /// </summary>
        private void AsynchronousChangePanel(System.Windows.Forms.Panel Name, System.Drawing.Size Size) //同步的委托函数
        {

            try
            {
                Name.Size = Size;       //界面刷新（此处界面刷新）；
            }
            catch (Exception)
            {

            }
        }





        /// <summary>
        /// Every Choose* method in this class assigns all 34 label and panel flags, so the result
        /// never depends on the previous mode. This one leaves only the work-mode label and panel
        /// true.
        /// </summary>
        private void ChooseCloseChannle()
        {
            WorkModeLable1 = true; WorkModePanel1 = true;
            ReserveTargetLabel1 = false; ReserveTargetpanel1 = false; TargetLabele1 = false; TargetPanel1 = false; ReserveServerLabel1 = false; SecipLableTpanel1 = false;
            CloudLable1 = false; CloudPanel1 = false; MQTTLinkLable1 = false; MQTTPanel1 = false; MQTTSUBPUBLable1 = false; SubscribePanel1 = false;
            MqttPubLabel1 = false; PubParameterPanel1 = false; MQTTWillLable1 = false; WillPanel1 = false; C1RL3 = false; ReserveMqttPanel1 = false;
            ALYConnectLable1 = false; ALYParmeterPanle1 = false; HTTPLable1 = false; HTTPParmeterPanle1 = false;
            RegisterLeable1 = false; RegisterPannel1 = false;
            HeartLable1 = false; HeartPanel1 = false;
            DataConvertLable1 = false; DataConvertPanle1 = false; ONENETConnectLable1 = false; ONENETParmeterPanle1 = false;
            WebsocketLable = false; WebsocketPanel = false;
        }
        /// <summary>
        /// Shows the target label and panel. The reserve-target, register, heart and data-convert
        /// labels are raised with their panels left false.
        /// </summary>
        private void ChooseTCPUDPMode()
        {
            WorkModeLable1 = true; WorkModePanel1 = true;
            ReserveTargetLabel1 = true; ReserveTargetpanel1 = false; TargetLabele1 = true; TargetPanel1 = true; ReserveServerLabel1 = false; SecipLableTpanel1 = false;
            CloudLable1 = false; CloudPanel1 = false; MQTTLinkLable1 = false; MQTTPanel1 = false; MQTTSUBPUBLable1 = false; SubscribePanel1 = false;
            MqttPubLabel1 = false; PubParameterPanel1 = false; MQTTWillLable1 = false; WillPanel1 = false; C1RL3 = false; ReserveMqttPanel1 = false;
            ALYConnectLable1 = false; ALYParmeterPanle1 = false; HTTPLable1 = false; HTTPParmeterPanle1 = false;
            RegisterLeable1 = true; RegisterPannel1 = false;
            HeartLable1 = true; HeartPanel1 = false;
            DataConvertLable1 = true; DataConvertPanle1 = false; ONENETConnectLable1 = false; ONENETParmeterPanle1 = false;
            WebsocketLable = false; WebsocketPanel = false;
        }
        /// <summary>
        /// Same as the TCP/UDP layout except that the cloud label and panel are shown and the
        /// target and reserve-target flags are cleared.
        /// </summary>
        private void ChooseDtuCloudMode()
        {
            WorkModeLable1 = true; WorkModePanel1 = true;
            ReserveTargetLabel1 = false; ReserveTargetpanel1 = false; TargetLabele1 = false; TargetPanel1 = false; ReserveServerLabel1 = false; SecipLableTpanel1 = false;
            CloudLable1 = true; CloudPanel1 = true; MQTTLinkLable1 = false; MQTTPanel1 = false; MQTTSUBPUBLable1 = false; SubscribePanel1 = false;
            MqttPubLabel1 = false; PubParameterPanel1 = false; MQTTWillLable1 = false; WillPanel1 = false; C1RL3 = false; ReserveMqttPanel1 = false;
            ALYConnectLable1 = false; ALYParmeterPanle1 = false; HTTPLable1 = false; HTTPParmeterPanle1 = false;
            RegisterLeable1 = true; RegisterPannel1 = false;
            HeartLable1 = true; HeartPanel1 = false;
            DataConvertLable1 = true; DataConvertPanle1 = false; ONENETConnectLable1 = false; ONENETParmeterPanle1 = false;
            WebsocketLable = false; WebsocketPanel = false;
        }
        /// <summary>
        /// Shows the HTTP label and panel. The register, heart and data-convert labels are raised
        /// with their panels hidden.
        /// </summary>
        private void ChooseHttpMode()
        {
            WorkModeLable1 = true; WorkModePanel1 = true;
            ReserveTargetLabel1 = false; ReserveTargetpanel1 = false; TargetLabele1 = false; TargetPanel1 = false; ReserveServerLabel1 = false; SecipLableTpanel1 = false;
            CloudLable1 = false; CloudPanel1 = false; MQTTLinkLable1 = false; MQTTPanel1 = false; MQTTSUBPUBLable1 = false; SubscribePanel1 = false;
            MqttPubLabel1 = false; PubParameterPanel1 = false; MQTTWillLable1 = false; WillPanel1 = false; C1RL3 = false; ReserveMqttPanel1 = false;
            ALYConnectLable1 = false; ALYParmeterPanle1 = false;
            HTTPLable1 = true; HTTPParmeterPanle1 = true; RegisterLeable1 = true; RegisterPannel1 = false;
            HeartLable1 = true; HeartPanel1 = false;
            DataConvertLable1 = true; DataConvertPanle1 = false; ONENETConnectLable1 = false; ONENETParmeterPanle1 = false;
            WebsocketLable = false; WebsocketPanel = false;
        }
        /// <summary>
        /// Shows the MQTT link label and panel. The sub/pub, publish and will labels plus
        /// ReserveTargetLabel1 are raised without their panels.
        /// </summary>
        private void ChooseMqttMode()
        {
            WorkModeLable1 = true; WorkModePanel1 = true;
            ReserveTargetLabel1 = true; ReserveTargetpanel1 = false; TargetLabele1 = false; TargetPanel1 = false; ReserveServerLabel1 = false; SecipLableTpanel1 = false;
            CloudLable1 = false; CloudPanel1 = false;
            MQTTLinkLable1 = true; MQTTPanel1 = true; MQTTSUBPUBLable1 = true; SubscribePanel1 = false;
            MqttPubLabel1 = true; PubParameterPanel1 = false; MQTTWillLable1 = true; WillPanel1 = false;
            C1RL3 = false; ReserveMqttPanel1 = false;
            ALYConnectLable1 = false; ALYParmeterPanle1 = false; HTTPLable1 = false; HTTPParmeterPanle1 = false;
            RegisterLeable1 = true; RegisterPannel1 = false;
            HeartLable1 = true; HeartPanel1 = false;
            DataConvertLable1 = true; DataConvertPanle1 = false; ONENETConnectLable1 = false; ONENETParmeterPanle1 = false;
            WebsocketLable = false; WebsocketPanel = false;
        }
        /// <summary>
        /// Produces exactly the same flag values as ChooseDtuCloudMode, so workmode1 3 and 4 give
        /// an identical layout.
        /// </summary>
        private void ChooseIotMode()
        {
            WorkModeLable1 = true; WorkModePanel1 = true;
            ReserveTargetLabel1 = false; ReserveTargetpanel1 = false; TargetLabele1 = false; TargetPanel1 = false; ReserveServerLabel1 = false; SecipLableTpanel1 = false;
            CloudLable1 = true; CloudPanel1 = true;
            MQTTLinkLable1 = false; MQTTPanel1 = false; MQTTSUBPUBLable1 = false; SubscribePanel1 = false;
            MqttPubLabel1 = false; PubParameterPanel1 = false; MQTTWillLable1 = false; WillPanel1 = false;
            C1RL3 = false; ReserveMqttPanel1 = false;
            ALYConnectLable1 = false; ALYParmeterPanle1 = false; HTTPLable1 = false; HTTPParmeterPanle1 = false;
            RegisterLeable1 = true; RegisterPannel1 = false;
            HeartLable1 = true; HeartPanel1 = false;
            DataConvertLable1 = true; DataConvertPanle1 = false; ONENETConnectLable1 = false; ONENETParmeterPanle1 = false;
            WebsocketLable = false; WebsocketPanel = false;
        }
        /// <summary>
        /// Shows the ALY label and panel. The sub/pub, publish and will labels are raised with
        /// their panels hidden, and the MQTT link pair stays hidden.
        /// </summary>
        private void ChooseAliMode()
        {
            WorkModeLable1 = true; WorkModePanel1 = true;
            ReserveTargetLabel1 = false; ReserveTargetpanel1 = false; TargetLabele1 = false; TargetPanel1 = false; ReserveServerLabel1 = false; SecipLableTpanel1 = false;
            CloudLable1 = false; CloudPanel1 = false;
            MQTTLinkLable1 = false; MQTTPanel1 = false; MQTTSUBPUBLable1 = true; SubscribePanel1 = false;
            MqttPubLabel1 = true; PubParameterPanel1 = false; MQTTWillLable1 = true; WillPanel1 = false;
            C1RL3 = false; ReserveMqttPanel1 = false;
            ALYConnectLable1 = true; ALYParmeterPanle1 = true; HTTPLable1 = false; HTTPParmeterPanle1 = false;
            RegisterLeable1 = true; RegisterPannel1 = false;
            HeartLable1 = true; HeartPanel1 = false;
            DataConvertLable1 = true; DataConvertPanle1 = false; ONENETConnectLable1 = false; ONENETParmeterPanle1 = false;
            WebsocketLable = false; WebsocketPanel = false;
        }
        /// <summary>
        /// Shows the ONENET label and panel and the publish pair in full (MqttPubLabel1 and
        /// PubParameterPanel1). The sub/pub label is raised alone and the will pair is hidden.
        /// </summary>
        private void ChooseOnenetMode()
        {
            WorkModeLable1 = true; WorkModePanel1 = true;
            ReserveTargetLabel1 = false; ReserveTargetpanel1 = false; TargetLabele1 = false; TargetPanel1 = false; ReserveServerLabel1 = false; SecipLableTpanel1 = false;
            CloudLable1 = false; CloudPanel1 = false;
            MQTTLinkLable1 = false; MQTTPanel1 = false;
            MQTTSUBPUBLable1 = true; SubscribePanel1 = false;
            MqttPubLabel1 = true; PubParameterPanel1 = true; MQTTWillLable1 = false; WillPanel1 = false;
            C1RL3 = false; ReserveMqttPanel1 = false;
            ALYConnectLable1 = false; ALYParmeterPanle1 = false; HTTPLable1 = false; HTTPParmeterPanle1 = false;
            RegisterLeable1 = true; RegisterPannel1 = false;
            HeartLable1 = true; HeartPanel1 = false;
            DataConvertLable1 = true; DataConvertPanle1 = false; ONENETConnectLable1 = true; ONENETParmeterPanle1 = true;
            WebsocketLable = false; WebsocketPanel = false;
        }

        /// <summary>
        /// Shows the WebSocket label and panel. Apart from those, only the common register, heart
        /// and data-convert labels are raised.
        /// </summary>
        private void ChooseWebsocketMode()
        {
            WorkModeLable1 = true; WorkModePanel1 = true;
            ReserveTargetLabel1 = false; ReserveTargetpanel1 = false; TargetLabele1 = false; TargetPanel1 = false; ReserveServerLabel1 = false; SecipLableTpanel1 = false;
            CloudLable1 = false; CloudPanel1 = false; MQTTLinkLable1 = false; MQTTPanel1 = false; MQTTSUBPUBLable1 = false; SubscribePanel1 = false;
            MqttPubLabel1 = false; PubParameterPanel1 = false; MQTTWillLable1 = false; WillPanel1 = false; C1RL3 = false; ReserveMqttPanel1 = false;
            ALYConnectLable1 = false; ALYParmeterPanle1 = false; HTTPLable1 = false; HTTPParmeterPanle1 = false;
            RegisterLeable1 = true; RegisterPannel1 = false;
            HeartLable1 = true; HeartPanel1 = false;
            DataConvertLable1 = true; DataConvertPanle1 = false; ONENETConnectLable1 = false; ONENETParmeterPanle1 = false;
            WebsocketLable = true; WebsocketPanel = true;
        }


        /// <summary>
        /// Null on a new instance, because the constructor does not touch it. ModbusCacheListInit
        /// creates and fills it.
        /// </summary>
        public List<ModbusCacheClass> modbusCacheList { get; set; }

        /// <summary>
        /// A list with Count 10 is kept unchanged, and any other count is cleared and refilled with
        /// ten defaults. For example, i = 3 gives sequence "4" and start "40", with addr "1",
        /// funNum 3 and len "10".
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
                    item.start = ((i + 1) * 10).ToString();
                    item.len = "10";
                    modbusCacheList.Add(item);
                }
            }
        }

        /// <summary>
        /// Only workmode1 is read from channelPC, and the Choose* methods write this instance's
        /// flags, so the layout lands on channelPC only when it is the same object. Values below 0
        /// or above 8 match no case and change nothing.
        /// </summary>
        public void LogicLinkageFucntion(ChannelParameterClass1 channelPC)
        {
            switch (channelPC.workmode1)
            {
                case 0:
                    ChooseCloseChannle();
                    break;
                //TCPUDP模式
                case 1:
                    ChooseTCPUDPMode();
                    break;
                //MQTT模式
                case 2:
                    ChooseMqttMode();
                    break;
                //IoT模式
                case 3:
                    ChooseIotMode();
                    break;
                //DTU云模式
                case 4:
                    ChooseDtuCloudMode();
                    break;
                //Http模式
                case 5:
                    ChooseHttpMode();
                    break;
                //阿里云模式
                case 6:
                    ChooseAliMode();
                    break;
                //ONENET模式
                case 7:
                    ChooseOnenetMode();
                    break;
                //Web Socket模式
                case 8:
                    ChooseWebsocketMode();
                    break;
            }
        }
    }

    /// <summary>
    /// Holds one data point's settings. The constructor leaves num at 0 and TxtKeyStr null.
    /// </summary>
    public class DataPointClass1
    {
        public int num;

        public int CboEn;//轮询开关
        public string TxtKeyStr;
        public string TxtSAddr;
        public int CboDFrom;
        public string uIputStr;
        public int CboFNum;
        public string TxtRAddr;
        public int CboDFormat;
        public int CboDOrder;
        public int CboMult;
        public int CboIsQuoto;
        public string TxtUinit;
        public string TxtNextDelay;

        public DataPointClass1()
        {
            CboEn = 0;
            TxtSAddr = "1";
            CboDFrom = 0;
            uIputStr = "";
            CboFNum = 2;
            TxtRAddr = "1";
            CboDFormat = 0;
            CboDOrder = 0;
            CboMult = 9;
            CboIsQuoto = 0;
            TxtUinit = "";
            TxtNextDelay = "1000";

            // CboFNum was assigned 2 above and is assigned 1 here. The later assignment wins, so a
            // new point has CboFNum 1.
            CboFNum = 1;

        }


    }

    /// <summary>
    /// Holds polling and JSON upload settings. The int switches such as jsonPacketFormat, the
    /// display booleans and Equip are not set by the constructor and keep their defaults.
    /// </summary>
    public class DataCollectClass
    {
        public int index;
        public int PollMode;
        public string PollingTime;
        public bool CustomizePollStrLable;
        public bool Pollstrpannel;
        public bool label260;
        public bool panel5;
        public bool label162;
        public bool panel7;

        public int jsonPacketFormat;//json包格式

        public int jsonLocationEn;//位置经纬度解析开关
        public int jsonLocationFormat;
        public int jsonTimeEn;//日期时间解析开关
        public int jsonTimeFormat;
        public int jsonSpeedEn;//速度解析开关
        public int jsonSpeedFormat;

        public string TxtJsonPubTime;//json 上报间隔
        public string jsonInterval;

        public string jsonLocationKey1;
        public string jsonLocationKey2;
        public string jsonTimeKey;
        public string jsonSpeedKey;

        public string TxtDPIndex;

        public string LblJson;

        public int comboBox1;

        public eName Equip;

        /// <summary>
        /// The field initializers create these arrays with null or false entries before the
        /// constructor body runs. The constructor then fills all 128 points and all 20 poll slots.
        /// </summary>
        public DataPointClass1[] dP = new DataPointClass1[128];
        public bool[] pollEn = new bool[20];
        public string[] pollStr = new string[20];

        public bool[] pollCrc = new bool[20];

        public bool label258;
        public bool jsonPanelBasic;

        public DataCollectClass()
        {

            index = 0;
            PollMode = 0;
            PollingTime = "60";
            TxtJsonPubTime = "0";
            jsonInterval = "0";

            jsonLocationKey1 = "0";
            jsonLocationKey2 = "0";
            jsonTimeKey = "0";
            jsonSpeedKey = "0";
            TxtDPIndex = "";
            LblJson = "";

            // On a freshly created array every slot is null, so the check passes here and each of
            // the 128 slots gets its own DataPointClass1.
            for (int i = 0; i < 128; i++)
            {
                if (dP[i] == null)
                    dP[i] = new DataPointClass1();
            }

            // pollEn, pollStr and pollCrc share this loop, so each must keep at least 20 entries.
            // pollStr entries become empty strings rather than null.
            for (int i = 0; i < 20; i++)
            {
                pollEn[i] = false;
                pollStr[i] = "";
                pollCrc[i] = false;
            }
        }

    }

    /// <summary>
    /// Holds one entry with name, version, MAC and IP text, an index and a six-byte secret array of
    /// its own. The constructor sets the strings to empty, imageIndex to 1 and isEncrypt to false.
    /// </summary>
    public class EquipClass1
    {
        public string eName;
        public string eVersion;
        public string eMac;
        public string eIp;
        public int index;
        public byte[] secret = new byte[6];
        public EquipClass1()
        {
            eName = "";
            eVersion = "";
            eMac = "";
            eIp = "";
            imageIndex = 1;
            isEncrypt = false;
            index = 0;
        }
        /// <summary>
        /// isEncrypt and imageIndex are declared after the constructor but are ordinary fields that
        /// it already assigns.
        /// </summary>
        public bool isEncrypt;
        public int imageIndex;
    }

    /// <summary>
    /// Derives from EquipClass1, so the base constructor runs first and every EquipList also
    /// carries its own eName, eIp and other entry fields. lastOperateEquip is a separate new
    /// object, not one of the array entries.
    /// </summary>
    public class EquipList : EquipClass1
    {
        public int logLen;
        public int equpipNum;
        public EquipClass1 lastOperateEquip;
        public EquipClass1[] eListArry;

        public Point size;

        public bool displayLogState;

        /// <summary>
        /// equpipNum is 0 here, so eListArry is empty and the loop body never runs. A sized list
        /// comes from EquipList(int).
        /// </summary>
        public EquipList()
        {
            displayLogState = true;
            logLen = 0;
            equpipNum = 0;
            eListArry = new EquipClass1[equpipNum];
            lastOperateEquip = new EquipClass1();
            for (int i = 0; i < equpipNum; i++)
            {

                eListArry[i] = new EquipClass1();
                eListArry[i].eIp = "";
                eListArry[i].eIp = "";
                eListArry[i].eMac = "";
            }

        }

        /// <summary>
        /// Creates num entries, each a distinct EquipClass1 with default fields. num 0 gives an
        /// empty array, and a negative num makes the array creation throw OverflowException.
        /// </summary>
        public EquipList(int num)
        {

            displayLogState = true;
            logLen = 0;
            equpipNum = num;
            eListArry = new EquipClass1[equpipNum];
            lastOperateEquip = new EquipClass1();
            for (int i = 0; i < equpipNum; i++)
            {
                eListArry[i] = new EquipClass1();
            }

        }

    }

}
