/*
 * Declares delegate signatures inside the WiFi260_S2 partial class and defines WiFi260_S2Class1, a
 * record made only of public fields. Two of the delegates use WiFi260_S2Class1, one as its return
 * type and one as its parameter, so whole records can be passed through delegate calls. The record
 * has no constructor, methods or checks, so any reader sees exactly what was last assigned.
 */
using System;
using System.Windows.Forms;

namespace TALVEBEX.WIFI260_S2
{
    public partial class WiFi260_S2 : NormalFromClass
    {
        /// <summary>
        /// Returns a whole WiFi260_S2Class1; the delegate on the next line takes one as its
        /// parameter.
        /// </summary>
        private delegate WiFi260_S2Class1 DelegateGetWiFi260_S2Class1();
        private delegate void DelegateWiFi260_S2Class1(WiFi260_S2Class1 publicFunction);
        public delegate void PrintInfodelegate(string str);
        private delegate void delegateBoolState(Boolean State);
        private delegate void delegateBoolArryStringArry(Boolean[] BoolArry, String[] DataStr);
        /// <summary>
        /// Start and Len travel with the ComboBox array, so a handler can act on part of it; the
        /// signature itself checks no range.
        /// </summary>
        private delegate void delegateComboBoxArryBool(System.Windows.Forms.ComboBox[] ComboBox, Boolean State, int Start, int Len);
        private delegate void delegateMyThreadFunction();
        private delegate void delegateIntStringArry(int Index, String[] DataStr);
        private delegate void delegatevoid();
        private delegate void delegatestring(String Str);
        private delegate void delegateStringArry(String[] DataStr);
        private delegate void delegateint(int number);

    }
    /// <summary>
    /// Every field is public and mutable with no locking, so an instance shared between threads is
    /// only as consistent as its callers keep it.
    /// </summary>
    public class WiFi260_S2Class1
    {
        /// <summary>
        /// Int fields start at 0 on a new instance, so an unset option reads as 0 rather than as
        /// missing.
        /// </summary>
        public int BaudRate1;
        public int DataBit1;
        public int StopBit1;
        public int Parity1 ;
        public int RegistMode1;
        public int RegistStyle1;
        public int RegistFormat1;
        public  int HeartEn1;
        public  int HeartFormat1;
        public int TcpModbus1;

        public int ATReadyReport;
        public int comboBox1;
        public int comboBox2;
        public int comboBox3;

        public int S2PollEn;
        public int wifimode;
        public int DHCP;
        public int NetWorkMode;
        public int KeepServe1;
        public int HTTPConnectionMode;
        public int HTTPMode;
        public int HTTPHeadMode;

        public int willqos1;
        public int SubEn1;
        public int SubQos1;
        public int SubEn2;
        public int SubQos2;
        public int PubEn1;
        public int CboMqttPubEn1;

        /// <summary>
        /// Boolean fields start at false; S2PollStrEn1 to S2PollStrEn10 share their number suffix
        /// with S2PollStr1 to S2PollStr10 below.
        /// </summary>
        public Boolean S2PollStrEn1;
        public Boolean S2PollStrEn2;
        public Boolean S2PollStrEn3;
        public Boolean S2PollStrEn4;
        public Boolean S2PollStrEn5;
        public Boolean S2PollStrEn6;
        public Boolean S2PollStrEn7;
        public Boolean S2PollStrEn8;
        public Boolean S2PollStrEn9;
        public Boolean S2PollStrEn10;

        public Boolean cleardialog1;
        public Boolean Keepdialog1;
        public Boolean KeepwillEn1;
        public Boolean checkBox1;

        /// <summary>
        /// String fields start as null, so readers must handle null before assignment; timing
        /// values such as HeartTime1 and DscTime are stored as text and are neither parsed nor
        /// range-checked here.
        /// </summary>
        public String RegistInformation1;
        public String HeartInformation1;
        public String HeartTime1;
        public String DscTime;
        public String AckTime;
        public String PortTime;
        public String RestarTime;
        public String SoftVersion;
        public String S2PollTime;
        public String S2PollStr1;
        public String S2PollStr2;
        public String S2PollStr3;
        public String S2PollStr4;
        public String S2PollStr5;
        public String S2PollStr6;
        public String S2PollStr7;
        public String S2PollStr8;
        public String S2PollStr9;
        public String S2PollStr10;
        public String WIFISSID;
        public String WIFIPassword;
        public String LocalIp;
        public String Gateway;
        public String SubMask;
        public String DNS;
        public String MAC;
        public String TargetIp;
        public String AnalyseIp;
        public String TargetPort;
        public String LocalPort;
        public String DTUCloudID;
        public String DTUCloudPassword;
        public String HTTPPATH;
        public String HTTPHeadInformation;
        public String MqttIP1;
        public String MqttPort1;
        public String mqttuserid1;
        public String mqttpassword1;
        public String ClientID1;
        public String Mqttheart1;
        public String willtopic1;
        public String willmessage1;
        public String Subtxt1;
        public String Subtxt2;
        public String Pubtxt1;
        public String rssi;
        public String channel;
        public String sercurity;
        public string bssid;


    }
}
