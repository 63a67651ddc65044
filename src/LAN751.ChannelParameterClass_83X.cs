/*
 * Holds the settings and screen state for one device channel, plus the data-collection and
 * device-list records used alongside it. ChannelParameterClass_83X keeps paired label and panel
 * visibility flags, mode selectors stored as ints, and text values; its constructor fills in
 * defaults. LogicLinkageFucntion reads a work-mode number and rewrites the whole flag set through
 * one of nine Choose methods. SetPanelSize resizes a WinForms Panel on the thread that owns it.
 * DataCollectClass_272 pre-fills fixed arrays of data points and poll strings, and EquipList_892F
 * builds an array of default equipment records.
 */
using TALVEBEX._751;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LAN751 : NormalFromClass
    {
        /// <summary>
        /// Delegate signatures declared on the LAN751 form. They have no parameters or a single
        /// argument, so they fit Control.Invoke or BeginInvoke calls that pass an LAN751Class1
        /// value or a string between threads.
        /// </summary>
        private delegate LAN751Class1 DelegateGetLAN751Class1();

        private delegate void DelegateLAN751Class1(LAN751Class1 publicFunction);

        public delegate void PrintInfodelegate(string str);
    }
    /// <summary>
    /// Plain data holder for one channel. Public fields are read and written directly, and only
    /// LogicLinkageFucntion and the Choose methods change the visibility flags as a group.
    /// </summary>
    public class ChannelParameterClass_83X
    {
        /// <summary>
        /// Label flags (this field through WebsocketLable) pair with the panel flags below in the
        /// same order. C1RL3 pairs with ReserveMqttPanel1, and ReserveServerLabel1 pairs with
        /// SecipLableTpanel1.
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

        /// <summary>
        /// Panel flags. In every Choose method a panel flag is true only when its paired label flag
        /// is also true, so a panel is never flagged without its label.
        /// </summary>
        public bool WorkModePanel1;

        public bool ReserveTargetpanel1;

        public bool TargetPanel1;

        public bool SecipLableTpanel1;

        public bool CloudPanel1;

        public bool MQTTPanel1;

        public bool SubscribePanel1;

        public bool PubParameterPanel1;

        public bool WillPanel1;

        public bool ReserveMqttPanel1;

        public bool ALYParmeterPanle1;

        public bool HTTPParmeterPanle1;

        public bool RegisterPannel1;

        public bool HeartPanel1;

        public bool DataConvertPanle1;

        public bool ONENETParmeterPanle1;

        public bool WebsocketPanel;

        /// <summary>
        /// Selector values stored as ints. workmode1 alone drives LogicLinkageFucntion, which
        /// recognises 0 through 8.
        /// </summary>
        public int workmode1;

        public int ReserveMode1;

        public int dtulinkmode1;

        public int ReserveLinkMode1;

        public int Dtucloud1;

        public int SSLConnect1;

        public int CloseSubtopic1;

        /// <summary>
        /// Five parallel QoS selectors that match the five topic strings Subtxt1 to Subtxt5 by
        /// number.
        /// </summary>
        public int SubQos1;
        public int SubQos2;
        public int SubQos3;
        public int SubQos4;
        public int SubQos5;
        public int ExternalSubMode;

        public int PubQos1;

        public int pubSwitch1;
        public int secondPubSwitch1;


        public int sendTopicEn1;
        public int sendTopic2En1;


        public int willqos1;

        public int RMSubQos1;

        public int RMPubQos1;

        public int ALYStateModeSelected1;

        public int ALYServerMode1;

        public int HTTPMode1;

        public int HTTPHeadMode1;

        public int HTTPReconnectMode1;

        public int registmode1;

        public int registcontent1;

        public int ONENETServerMode1;
        public int URLFormat;

        public int OnenetCloseSubtopic;
        public int ALYCloseSubtopic;
        public int versionNum;

        /// <summary>
        /// Text-box contents kept as strings, ports included, so nothing here is parsed or
        /// range-checked.
        /// </summary>
        public string DeviceSecretTip;

        public string targetport1;

        public string targetip1;

        public string ReservePort1;

        public string ReserveIP1;

        public string DtuCloudaccount1;

        public string DtuCloudPassword1;

        public string MqttIP1;

        public string MqttPort1;

        public string mqttuserid1;

        public string mqttpassword1;

        public string ClientID1;

        public string Mqttheart1;

        /// <summary>
        /// Five subscription topic strings. Each defaults to "0", like the publish and split topics
        /// after them.
        /// </summary>
        public string Subtxt1;
        public string Subtxt2;
        public string Subtxt3;
        public string Subtxt4;
        public string Subtxt5;

        public string pubtxt1;
        public string secondePubTopic1;
        public bool secondePubTopic1Enable;

        public string sendTopic1Split1;
        public bool sendTopic1Split1Enable;
        public string sendTopic2Split1;
        public bool sendTopic2Split1Enable;

        public string willtopic1;

        public string willmessage1;

        public string RMqttip1;

        public string RMqttPort1;

        public string RMqttAccount1;

        public string RMqttPassword1;

        public string RMqttClientId1;

        public string ALYProductKey1;

        public string ALYDeviceSecret1;

        public string ALYDeviceName1;

        public string RegionID1;

        public string MqttIP1_1;

        public string MqttPort1_1;

        public string HTTPURL1;

        public string HTTPHeadInformation1;

        public string registdata1;

        public string heart1;

        public string hearttime1;

        public string ONENETProductKey1;

        public string ONENETClientId1;

        public string ONENETUsername1;

        public string ONENETMqttIP1_1;

        public string ONENETMqttPort1_1;

        public string HTTPURL2;

        /// <summary>
        /// Check-box states. Some are kept as bool and some as int, and the constructor leaves most
        /// of them at their type defaults.
        /// </summary>
        public bool cleardialog1;

        public bool Keepdialog1;

        public bool KeepwillEn1;

        public int checkBox5;

        public int RKWill1;

        public int RKeepLog1;

        public int registformat1;

        public bool heartformat1;

        public bool checkBox1;

        public bool checkBox3;

        public bool TCPHex1;

        public bool TCPModbus1;

        public bool WEBSOCKETcheckBox;

        /// <summary>
        /// Sets defaults for the panel flags, selectors and text values. The label flags and
        /// several checkbox fields are not assigned here, so they start as false or 0.
        /// </summary>
        public ChannelParameterClass_83X()
        {
            // After construction WorkModePanel1 is the only true visibility flag. The flag set
            // stays that way until LogicLinkageFucntion is called.
            WorkModePanel1 = true;
            ReserveTargetpanel1 = false;
            TargetPanel1 = false;
            SecipLableTpanel1 = false;
            CloudPanel1 = false;
            MQTTPanel1 = false;
            SubscribePanel1 = false;
            PubParameterPanel1 = false;
            WillPanel1 = false;
            ReserveMqttPanel1 = false;
            ALYParmeterPanle1 = false;
            HTTPParmeterPanle1 = false;
            RegisterPannel1 = false;
            HeartPanel1 = false;
            DataConvertPanle1 = false;
            ONENETParmeterPanle1 = false;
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
            // All five subscription QoS selectors and both publish switches start at 3, while
            // PubQos1, willqos1 and the RM QoS values start at 0.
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
            // Dtucloud1 starts at 1, unlike most other selectors here, which start at 0.
            Dtucloud1 = 1;
            DtuCloudaccount1 = "123456";
            DtuCloudPassword1 = "123456";
            HTTPMode1 = 0;
            HTTPHeadMode1 = 0;
            HTTPReconnectMode1 = 0;
            HTTPURL1 = "HTTPURLMode4";
            // The default header text holds two header lines joined by CRLF, Content-Type first
            // and then Accept.
            HTTPHeadInformation1 = "Content-Type:text/html\r\nAccept: application/json, text/json, text/x-json,text/javascript,application/xml, text/xml";
            ALYProductKey1 = "ProductKey4";
            ALYDeviceSecret1 = "ALYDeviceSecretMode4";
            ALYDeviceName1 = "0";
            RegionID1 = "cn-shanghai";
            ALYStateModeSelected1 = 0;
            ALYServerMode1 = 0;
            // The alternate MQTT endpoint and every ONENET text field start empty, not "0". Code
            // that reads them has to handle empty strings.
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
        /// Resizes a panel from any thread. On a worker thread it posts the change to the control's
        /// UI thread and returns at once. On the UI thread it sets Size directly. Any exception,
        /// for example a disposed or null panel, is caught and dropped, so the caller gets no sign
        /// of failure.
        /// </summary>
        public void SetPanelSize(Panel Name, int x, int y)
        {
            try
            {
                // InvokeRequired is true when the calling thread did not create the panel's
                // handle. Setting Size there directly would break WinForms' single-thread rule.
                if (Name.InvokeRequired)
                {
                    Size Size = new Size(x, y);
                    // BeginInvoke queues AsynchronousChangePanel with the panel and the prepared
                    // Size. The resize happens later on the UI thread, so the panel may still have
                    // its old size when this method returns.
                    Name.BeginInvoke(new ChangePanelSize(AsynchronousChangePanel), new object[2]
                    {
                        Name,
                        Size
                    });
                }
                else
                {
                    Name.Size = new Size(x, y);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Target of the BeginInvoke above; it runs on the UI thread. It catches its own
        /// exceptions, because an exception escaping here would surface on the UI message loop, not
        /// in SetPanelSize.
        /// </summary>
        private void AsynchronousChangePanel(Panel Name, Size Size)
        {
            try
            {
                Name.Size = Size;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Layout for work mode 0. Only the work-mode label and panel stay true and every other
        /// label and panel flag is cleared. Like each Choose method, it assigns the full flag set,
        /// so nothing from the previous mode survives.
        /// </summary>
        private void ChooseCloseChannle()
        {
            WorkModeLable1 = true;
            WorkModePanel1 = true;

            ReserveTargetLabel1 = false;
            ReserveTargetpanel1 = false;
            TargetLabele1 = false;
            TargetPanel1 = false;

            ReserveServerLabel1 = false;
            SecipLableTpanel1 = false;

            CloudLable1 = false;
            CloudPanel1 = false;

            MQTTLinkLable1 = false;
            MQTTPanel1 = false;

            MQTTSUBPUBLable1 = false;
            SubscribePanel1 = false;
            MqttPubLabel1 = false;
            PubParameterPanel1 = false;

            MQTTWillLable1 = false;
            WillPanel1 = false;
            C1RL3 = false;
            ReserveMqttPanel1 = false;

            ALYConnectLable1 = false;
            ALYParmeterPanle1 = false;

            HTTPLable1 = false;
            HTTPParmeterPanle1 = false;

            RegisterLeable1 = false;
            RegisterPannel1 = false;

            HeartLable1 = false;
            HeartPanel1 = false;

            DataConvertLable1 = false;
            DataConvertPanle1 = false;

            ONENETConnectLable1 = false;
            ONENETParmeterPanle1 = false;

            WebsocketLable = false;
            WebsocketPanel = false;
        }
        /// <summary>
        /// Layout for mode 1. The target label and panel are shown. The reserve-target label is
        /// shown but its panel flag stays false. The register, heart and data-convert labels are
        /// shown with their panels false, a pattern every mode except 0 repeats.
        /// </summary>
        private void ChooseTCPUDPMode()
        {
            WorkModeLable1 = true;
            WorkModePanel1 = true;

            ReserveTargetLabel1 = true;
            ReserveTargetpanel1 = false;
            TargetLabele1 = true;
            TargetPanel1 = true;

            ReserveServerLabel1 = false;
            SecipLableTpanel1 = false;

            CloudLable1 = false;
            CloudPanel1 = false;

            MQTTLinkLable1 = false;
            MQTTPanel1 = false;

            MQTTSUBPUBLable1 = false;
            SubscribePanel1 = false;
            MqttPubLabel1 = false;
            PubParameterPanel1 = false;

            MQTTWillLable1 = false;
            WillPanel1 = false;
            C1RL3 = false;
            ReserveMqttPanel1 = false;

            ALYConnectLable1 = false;
            ALYParmeterPanle1 = false;

            HTTPLable1 = false;
            HTTPParmeterPanle1 = false;

            RegisterLeable1 = true;
            RegisterPannel1 = false;

            HeartLable1 = true;
            HeartPanel1 = false;

            DataConvertLable1 = true;
            DataConvertPanle1 = false;

            ONENETConnectLable1 = false;
            ONENETParmeterPanle1 = false;

            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Layout for mode 4. It shows the cloud label and panel plus the register, heart and
        /// data-convert labels. It assigns exactly the same values as ChooseIotMode, so modes 3 and
        /// 4 give the same flags.
        /// </summary>
        private void ChooseDtuCloudMode()
        {
            WorkModeLable1 = true;
            WorkModePanel1 = true;

            ReserveTargetLabel1 = false;
            ReserveTargetpanel1 = false;
            TargetLabele1 = false;
            TargetPanel1 = false;

            ReserveServerLabel1 = false;
            SecipLableTpanel1 = false;

            CloudLable1 = true;
            CloudPanel1 = true;

            MQTTLinkLable1 = false;
            MQTTPanel1 = false;

            MQTTSUBPUBLable1 = false;
            SubscribePanel1 = false;
            MqttPubLabel1 = false;
            PubParameterPanel1 = false;

            MQTTWillLable1 = false;
            WillPanel1 = false;
            C1RL3 = false;
            ReserveMqttPanel1 = false;

            ALYConnectLable1 = false;
            ALYParmeterPanle1 = false;

            HTTPLable1 = false;
            HTTPParmeterPanle1 = false;

            RegisterLeable1 = true;
            RegisterPannel1 = false;

            HeartLable1 = true;
            HeartPanel1 = false;

            DataConvertLable1 = true;
            DataConvertPanle1 = false;

            ONENETConnectLable1 = false;
            ONENETParmeterPanle1 = false;

            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Layout for mode 5. It shows the HTTP label and panel along with the common register,
        /// heart and data-convert labels; every MQTT-related flag is false.
        /// </summary>
        private void ChooseHttpMode()
        {
            WorkModeLable1 = true;
            WorkModePanel1 = true;

            ReserveTargetLabel1 = false;
            ReserveTargetpanel1 = false;

            TargetLabele1 = false;
            TargetPanel1 = false;

            ReserveServerLabel1 = false;
            SecipLableTpanel1 = false;

            CloudLable1 = false;
            CloudPanel1 = false;

            MQTTLinkLable1 = false;
            MQTTPanel1 = false;

            MQTTSUBPUBLable1 = false;
            SubscribePanel1 = false;
            MqttPubLabel1 = false;
            PubParameterPanel1 = false;

            MQTTWillLable1 = false;
            WillPanel1 = false;
            C1RL3 = false;

            ReserveMqttPanel1 = false;

            ALYConnectLable1 = false;
            ALYParmeterPanle1 = false;

            HTTPLable1 = true;
            HTTPParmeterPanle1 = true;

            RegisterLeable1 = true;
            RegisterPannel1 = false;

            HeartLable1 = true;
            HeartPanel1 = false;

            DataConvertLable1 = true;
            DataConvertPanle1 = false;

            ONENETConnectLable1 = false;
            ONENETParmeterPanle1 = false;

            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Layout for mode 2. The MQTT connection label and panel are both true. The subscribe,
        /// publish and will labels are true but their panels are false. This is also the one mode
        /// besides 1 where the reserve-target label is true.
        /// </summary>
        private void ChooseMqttMode()
        {
            WorkModeLable1 = true;
            WorkModePanel1 = true;

            ReserveTargetLabel1 = true;
            ReserveTargetpanel1 = false;
            TargetLabele1 = false;
            TargetPanel1 = false;

            ReserveServerLabel1 = false;
            SecipLableTpanel1 = false;

            CloudLable1 = false;
            CloudPanel1 = false;

            MQTTLinkLable1 = true;
            MQTTPanel1 = true;

            MQTTSUBPUBLable1 = true;
            SubscribePanel1 = false;
            MqttPubLabel1 = true;
            PubParameterPanel1 = false;

            MQTTWillLable1 = true;
            WillPanel1 = false;
            C1RL3 = false;

            ReserveMqttPanel1 = false;

            ALYConnectLable1 = false;
            ALYParmeterPanle1 = false;

            HTTPLable1 = false;
            HTTPParmeterPanle1 = false;

            RegisterLeable1 = true;
            RegisterPannel1 = false;

            HeartLable1 = true;
            HeartPanel1 = false;

            DataConvertLable1 = true;
            DataConvertPanle1 = false;

            ONENETConnectLable1 = false;
            ONENETParmeterPanle1 = false;

            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Layout for mode 3. The cloud label and panel are true, and the values match
        /// ChooseDtuCloudMode flag for flag.
        /// </summary>
        private void ChooseIotMode()
        {
            WorkModeLable1 = true;
            WorkModePanel1 = true;

            ReserveTargetLabel1 = false;
            ReserveTargetpanel1 = false;

            TargetLabele1 = false;
            TargetPanel1 = false;

            ReserveServerLabel1 = false;
            SecipLableTpanel1 = false;

            CloudLable1 = true;
            CloudPanel1 = true;

            MQTTLinkLable1 = false;
            MQTTPanel1 = false;

            MQTTSUBPUBLable1 = false;
            SubscribePanel1 = false;
            MqttPubLabel1 = false;
            PubParameterPanel1 = false;

            MQTTWillLable1 = false;
            WillPanel1 = false;
            C1RL3 = false;
            ReserveMqttPanel1 = false;

            ALYConnectLable1 = false;
            ALYParmeterPanle1 = false;

            HTTPLable1 = false;
            HTTPParmeterPanle1 = false;

            RegisterLeable1 = true;
            RegisterPannel1 = false;

            HeartLable1 = true;
            HeartPanel1 = false;

            DataConvertLable1 = true;
            DataConvertPanle1 = false;

            ONENETConnectLable1 = false;
            ONENETParmeterPanle1 = false;

            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Layout for mode 6. The ALY label and panel are true, and the subscribe, publish and will
        /// labels are true with their panels false. MQTTLinkLable1 and MQTTPanel1 stay false here,
        /// unlike mode 2.
        /// </summary>
        private void ChooseAliMode()
        {
            WorkModeLable1 = true;
            WorkModePanel1 = true;

            ReserveTargetLabel1 = false;
            ReserveTargetpanel1 = false;

            TargetLabele1 = false;
            TargetPanel1 = false;

            ReserveServerLabel1 = false;
            SecipLableTpanel1 = false;

            CloudLable1 = false;
            CloudPanel1 = false;

            MQTTLinkLable1 = false;
            MQTTPanel1 = false;

            MQTTSUBPUBLable1 = true;
            SubscribePanel1 = false;
            MqttPubLabel1 = true;
            PubParameterPanel1 = false;

            MQTTWillLable1 = true;
            WillPanel1 = false;
            C1RL3 = false;

            ReserveMqttPanel1 = false;

            ALYConnectLable1 = true;
            ALYParmeterPanle1 = true;

            HTTPLable1 = false;
            HTTPParmeterPanle1 = false;
            RegisterLeable1 = true;
            RegisterPannel1 = false;

            HeartLable1 = true;
            HeartPanel1 = false;

            DataConvertLable1 = true;
            DataConvertPanle1 = false;

            ONENETConnectLable1 = false;
            ONENETParmeterPanle1 = false;

            WebsocketLable = false;
            WebsocketPanel = false;
        }
        /// <summary>
        /// Layout for mode 7. The ONENET label and panel are true. This is the only mode that sets
        /// PubParameterPanel1 true, and the will label is false here, unlike modes 2 and 6.
        /// </summary>
        private void ChooseOnenetMode()
        {
            WorkModeLable1 = true;
            WorkModePanel1 = true;

            ReserveTargetLabel1 = false;
            ReserveTargetpanel1 = false;

            TargetLabele1 = false;
            TargetPanel1 = false;

            ReserveServerLabel1 = false;
            SecipLableTpanel1 = false;

            CloudLable1 = false;
            CloudPanel1 = false;

            MQTTLinkLable1 = false;
            MQTTPanel1 = false;

            MQTTSUBPUBLable1 = true;
            SubscribePanel1 = false;
            MqttPubLabel1 = true;
            PubParameterPanel1 = true;

            MQTTWillLable1 = false;
            WillPanel1 = false;
            C1RL3 = false;

            ReserveMqttPanel1 = false;

            ALYConnectLable1 = false;
            ALYParmeterPanle1 = false;

            HTTPLable1 = false;
            HTTPParmeterPanle1 = false;
            RegisterLeable1 = true;
            RegisterPannel1 = false;

            HeartLable1 = true;
            HeartPanel1 = false;

            DataConvertLable1 = true;
            DataConvertPanle1 = false;

            ONENETConnectLable1 = true;
            ONENETParmeterPanle1 = true;

            WebsocketLable = false;
            WebsocketPanel = false;
        }

        /// <summary>
        /// Layout for mode 8. The websocket label and panel are true along with the common
        /// register, heart and data-convert labels; every MQTT, cloud and HTTP flag is false.
        /// </summary>
        private void ChooseWebsocketMode()
        {
            WorkModeLable1 = true;
            WorkModePanel1 = true;

            ReserveTargetLabel1 = false;
            ReserveTargetpanel1 = false;

            TargetLabele1 = false;
            TargetPanel1 = false;

            ReserveServerLabel1 = false;
            SecipLableTpanel1 = false;

            CloudLable1 = false;
            CloudPanel1 = false;

            MQTTLinkLable1 = false;
            MQTTPanel1 = false;

            MQTTSUBPUBLable1 = false;
            SubscribePanel1 = false;
            MqttPubLabel1 = false;
            PubParameterPanel1 = false;

            MQTTWillLable1 = false;
            WillPanel1 = false;
            C1RL3 = false;
            ReserveMqttPanel1 = false;

            ALYConnectLable1 = false;
            ALYParmeterPanle1 = false;

            HTTPLable1 = false;
            HTTPParmeterPanle1 = false;

            RegisterLeable1 = true;
            RegisterPannel1 = false;

            HeartLable1 = true;
            HeartPanel1 = false;

            DataConvertLable1 = true;
            DataConvertPanle1 = false;

            ONENETConnectLable1 = false;
            ONENETParmeterPanle1 = false;

            WebsocketLable = true;
            WebsocketPanel = true;
        }


        /// <summary>
        /// Null until ModbusCacheListInit runs, so callers should initialise it before reading
        /// Count or entries.
        /// </summary>
        public List<ModbusCacheClass> modbusCacheList { get; set; }

        /// <summary>
        /// Makes sure the list holds exactly ten entries. A null list is created first. If the
        /// count is anything other than ten, existing entries are discarded and ten defaults are
        /// rebuilt. A list that already holds ten entries is kept untouched, edits included.
        /// </summary>
        public void ModbusCacheListInit()
        {
            int max = 10;
            if (modbusCacheList == null)
            {
                modbusCacheList = new List<ModbusCacheClass>(max);
                modbusCacheList.Capacity = max;
            }
            // Any count other than 10 triggers a full rebuild. A list with 11 entries or with 3
            // entries both end up as the ten defaults, not trimmed or padded.
            if (modbusCacheList.Count != max)
            {
                modbusCacheList.Clear();
                for (int i = 0; i < max; i++)
                {
                    ModbusCacheClass mcc = new ModbusCacheClass();
                    // Entries are numbered from 1. For i = 2 the sequence is "3" and the start is
                    // (2 + 1) * 10 = "30", so the ten starts run "10", "20", … "100", each with
                    // length "10".
                    mcc.sequence = (i + 1).ToString();
                    mcc.enabled = false;
                    mcc.addr = "1";
                    mcc.funNum = 3;
                    mcc.start = ((i + 1) * 10).ToString();
                    mcc.len = "10";
                    modbusCacheList.Add(mcc);
                }
            }
        }

        /// <summary>
        /// Chooses the layout from the workmode1 of the instance passed in but writes the flags of
        /// this instance. Passing the same object updates its own flags. A workmode1 outside 0 to 8
        /// matches no case and leaves every flag as it was.
        /// </summary>
        public void LogicLinkageFucntion(ChannelParameterClass_83X channelPC)
        {
            switch (channelPC.workmode1)
            {
                case 0:
                    ChooseCloseChannle();
                    break;
                case 1:
                    ChooseTCPUDPMode();
                    break;
                case 2:
                    ChooseMqttMode();
                    break;
                case 3:
                    ChooseIotMode();
                    break;
                case 4:
                    ChooseDtuCloudMode();
                    break;
                case 5:
                    ChooseHttpMode();
                    break;
                case 6:
                    ChooseAliMode();
                    break;
                case 7:
                    ChooseOnenetMode();
                    break;
                case 8:
                    ChooseWebsocketMode();
                    break;
            }
        }

        /// <summary>
        /// Signature matches AsynchronousChangePanel, which lets SetPanelSize pass that method to
        /// BeginInvoke.
        /// </summary>
        private delegate void ChangePanelSize(Panel Name, Size Size);
    }
    /// <summary>
    /// One data-point row of a collection table. num and TxtKeyStr are not set in the constructor,
    /// so they start as 0 and null.
    /// </summary>
    public class DataPointClass1_272
    {
        public int num;
        public int CboEn;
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

        /// <summary>
        /// Sets the row defaults. CboFNum is assigned twice and the later assignment leaves it at
        /// 1.
        /// </summary>
        public DataPointClass1_272()
        {
            CboEn = 0;
            TxtSAddr = "1";
            CboDFrom = 0;
            uIputStr = "";
            CboFNum = 2;
            TxtRAddr = "1";
            CboDFormat = 0;
            CboDOrder = 0;
            // CboMult starts at 9, while the other Cbo selectors start at 0 apart from CboFNum.
            CboMult = 9;
            CboIsQuoto = 0;
            TxtUinit = "";
            TxtNextDelay = "1000";
            CboFNum = 1;
        }
    }
    /// <summary>
    /// Collection settings for one channel. It holds 128 data-point rows and 20 poll-string slots,
    /// each with an enable flag and a CRC flag at the same index.
    /// </summary>
    public class DataCollectClass_272
    {
        public int index;
        public int PollMode;
        public string PollingTime;
        /// <summary>
        /// Fixed sizes: dP has 128 rows and the three poll arrays have 20 each. Index i in pollEn,
        /// pollStr and pollCrc describes the same poll slot.
        /// </summary>
        public DataPointClass1_272[] dP = new DataPointClass1_272[128];
        public bool[] pollEn = new bool[20];
        public string[] pollStr = new string[20];
        public bool[] pollCrc = new bool[20];
        public bool CustomizePollStrLable;
        public bool Pollstrpannel;

        public bool label260;
        public bool panel5;
        public bool label162;
        public bool panel7;

        public int jsonPacketFormat;
        public int jsonLocationEn;
        public int jsonLocationFormat;
        public int jsonTimeEn;
        public int jsonTimeFormat;
        public int jsonSpeedEn;
        public int jsonSpeedFormat;

        public bool label258;

        public bool jsonPanelBasic;

        public string TxtJsonPubTime;

        public string jsonInterval;

        public string jsonLocationKey1;

        public string jsonLocationKey2;

        public string jsonTimeKey;

        public string jsonSpeedKey;
        /// <summary>
        /// TxtDPIndex and LblJson start empty, while the JSON key and interval strings start as
        /// "0".
        /// </summary>
        public string TxtDPIndex;
        public string LblJson;

        public int comboBox1;

        public eName Equip;

        public DataCollectClass_272()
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

            // The fresh array holds only nulls, so this loop fills every slot. Code reading dP[i]
            // for 0 to 127 can then skip null checks on a newly built object.
            for (int i = 0; i < 128; i++)
            {
                if (dP[i] == null)
                    dP[i] = new DataPointClass1_272();
            }
            // Every poll slot starts disabled, with an empty string and no CRC. Unlike the default
            // null for string arrays, empty strings here are safe to read.
            for (int i = 0; i < 20; i++)
            {
                pollEn[i] = false;
                pollStr[i] = "";
                pollCrc[i] = false;
            }
        }
    }

    /// <summary>
    /// One device entry: name, version, MAC and IP as strings plus an index and an image index. All
    /// strings start empty and imageIndex starts at 1.
    /// </summary>
    public class EquipClass_892F
    {
        public string eName;
        public string eVersion;
        public string eMac;
        public string eIp;
        public int index;
        public bool isEncrypt;
        /// <summary>
        /// secret is always allocated as six zero bytes, whatever isEncrypt says.
        /// </summary>
        public byte[] secret = new byte[6];
        public int imageIndex;
        public EquipClass_892F()
        {
            this.eName = "";
            eVersion = "";
            eMac = "";
            eIp = "";
            imageIndex = 1;
            isEncrypt = false;
            index = 0;
        }
    }

    /// <summary>
    /// Device collection that also inherits the single-device fields of EquipClass_892F. The
    /// entries live in eListArry, and equpipNum holds its length as given at construction.
    /// </summary>
    public class EquipList_892F : EquipClass_892F
    {
        public EquipClass_892F lastOperateEquip;
        public EquipClass_892F[] eListArry;
        public int logLen;
        public int equpipNum;
        public Point size = new Point();
        public bool displayLogState;

        /// <summary>
        /// Builds a list with no entries: eListArry has length 0 and equpipNum is 0.
        /// lastOperateEquip still gets a fresh default record, so it is never null after
        /// construction.
        /// </summary>
        public EquipList_892F()
        {
            displayLogState = true;
            logLen = 0;

            equpipNum = 0;

            eListArry = new EquipClass_892F[equpipNum];

            lastOperateEquip = new EquipClass_892F();
            for (int i = 0; i < equpipNum; i++)
            {
                eListArry[i] = new EquipClass_892F();
                eListArry[i].eIp = "";
                eListArry[i].eIp = "";
                eListArry[i].eMac = "";
            }
        }

        /// <summary>
        /// Builds num default entries, each a separate EquipClass_892F with empty strings. A num of
        /// 0 gives an empty array, and a negative num makes the array creation throw
        /// OverflowException.
        /// </summary>
        public EquipList_892F(int num)
        {
            displayLogState = true;
            logLen = 0;

            equpipNum = num;

            // The array is sized once here. To grow the list, a caller has to assign a new array
            // and update equpipNum to match.
            eListArry = new EquipClass_892F[equpipNum];

            lastOperateEquip = new EquipClass_892F();
            for (int i = 0; i < equpipNum; i++)
            {
                eListArry[i] = new EquipClass_892F();
            }
        }
    }
}
