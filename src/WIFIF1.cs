/*
 * Shows a form that keeps the device's parameter fields (Wi-Fi, local address, target server,
 * MQTT, HTTP, serial settings and poll strings) and shows bytes received on a serial port. The
 * constructor groups these field controls into indexed arrays on F1CommonControls and on the two
 * work-mode objects STA and AP, so each field can be reached by position. On load, the form fills
 * the PC port list and restores controls from application settings. ParameterSave writes those
 * settings back on the UI thread. Received bytes are handled by SerialPort1_DataReceived on a
 * background thread, which feeds strComRecv, the strComRecvHex buffer and Printf. The closing and
 * listening flags let the close button wait until that handler has finished a chunk before the
 * port is closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO.Ports;
using System.Security.Principal;
using System.Text.RegularExpressions;
/********************************************************************/
namespace TALVEBEX
{
    public partial class WifiF1 : NormalFromClass
    {
        int wifimodeNumber;
        public int versionNumber = 999;
        //panel选项卡是否显示
        private bool panelComportVisible = false;
        //串口数据区
        public string strComRecv = "";
        /// <summary>
        /// Raw received bytes are kept here in 1024 bytes of storage, but only for chunks that
        /// arrive while HEXDisplay is checked. SerialPort1_DataReceived fills it from
        /// strComRecvHexIndex onward and restarts at offset 0 when a chunk no longer fits.
        /// </summary>
        public byte[] strComRecvHex = new byte[1024];
        /// <summary>
        /// This is the next free offset in strComRecvHex. Each copied chunk advances it by that
        /// chunk's length, and it goes back to 0 when the next chunk would pass the end of the
        /// array.
        /// </summary>
        public int strComRecvHexIndex = 0;
        //串口状态
        bool isSerialPortOpen = false;
        bool isThreadAlive = false;
        //网络数据区
        Thread threadGetParam;//读取参数线程

        private Regex regex;
        private Match match;

        string strError = "";

        private int WaitTime = 5000;//延时时间

        private string WIFISSIDText = "";
        private string WIFIPasswordText = "";
        Thread thdTrigger;//触发线程
        WIFIF1Class1 pFunction;
        WIFIF1Class1 publicFunction;
        static int original_len = 0;
        /// <summary>
        /// The close button sets this before closing the port. SerialPort1_DataReceived checks it
        /// first and returns at once, so no new chunk starts being processed while the port is
        /// being shut.
        /// </summary>
        bool closing = false;
        /// <summary>
        /// This is true while SerialPort1_DataReceived is processing a chunk. It is cleared in that
        /// handler's finally block, and Button1_Click pumps messages until it is false before
        /// calling Close.
        /// </summary>
        bool listening = false;

        /// <summary>
        /// This holds the arrays of shared parameter controls (poll strings, registration,
        /// heartbeat, network timing, serial). The constructor fills them after InitializeComponent
        /// has created the controls.
        /// </summary>
        public MyF1Class F1CommonControls = new MyF1Class();

        #region F1工作模式相关

        /// <summary>
        /// These are the station-mode controls, grouped into WiFi, LocalNet and TargetNet arrays by
        /// the constructor.
        /// </summary>
        public MyF1WorkModeClass STA = new MyF1WorkModeClass();

        /// <summary>
        /// These are the access-point-mode controls. They use the same array layout as STA, except
        /// that TargetNet is two elements shorter.
        /// </summary>
        public MyF1WorkModeClass AP = new MyF1WorkModeClass();

        #endregion

        #region 控件

        /// <summary>
        /// This is the designer container for components that need disposal along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_comport;
        private System.Windows.Forms.Button RefreshPortButton;
        private System.Windows.Forms.ComboBox comboBox_comstop;
        private System.Windows.Forms.ComboBox comboBox_comdata;
        private System.Windows.Forms.ComboBox comboBox_comparity;
        private System.Windows.Forms.ComboBox comboBox_combaud;
        private System.Windows.Forms.ComboBox comboBox_comport;
        private System.Windows.Forms.CheckBox DataSource;
        private System.Windows.Forms.Button ClearReceiveTextBoxButton;
        private System.Windows.Forms.CheckBox SendDataFormatIsHex;
        private System.Windows.Forms.CheckBox CRC16Enable;
        private System.Windows.Forms.CheckBox HEXDisplay;
        private System.Windows.Forms.Button button_send;
        private System.Windows.Forms.CheckBox checkBox_newline;
        private System.Windows.Forms.TextBox textBox_comsend;
        private System.Windows.Forms.TextBox textBox_comrev;
        private System.Windows.Forms.Button FAE;
        private System.Windows.Forms.Button Taobao;
        private System.Windows.Forms.Button Reset_Fac;
        private System.Windows.Forms.Button Save_Config;
        private System.Windows.Forms.Button button_comselect;
        private System.Windows.Forms.Button Restart;
        private System.Windows.Forms.Button Exit_Config;
        private System.Windows.Forms.Button Read_All;
        private System.Windows.Forms.Button Enter_Config;
        public System.Windows.Forms.Button button1;
        /// <summary>
        /// This is the port whose DataReceived event is handled by SerialPort1_DataReceived.
        /// Button1_Click closes it.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button OPenPort;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.Label textBox19;
        private System.Windows.Forms.TextBox Pubtxt1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox CboMqttPubEn1;
        private System.Windows.Forms.Label textBox17;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox willqos1;
        private System.Windows.Forms.ComboBox SubQos2;
        private System.Windows.Forms.TextBox Subtxt2;
        private System.Windows.Forms.Label WillTopicToolTip;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.CheckBox KeepwillEn1;
        private System.Windows.Forms.ComboBox SubQos1;
        private System.Windows.Forms.TextBox HTTPHeadInformation;
        private System.Windows.Forms.TextBox Subtxt1;
        private System.Windows.Forms.TextBox willtopic1;
        private System.Windows.Forms.Label WillInformationToolTip;
        private System.Windows.Forms.Label textBox16;
        private System.Windows.Forms.TextBox willmessage1;
        private System.Windows.Forms.Label MqttAddressToolTip;
        private System.Windows.Forms.Label WillQosToolTip;
        private System.Windows.Forms.TextBox mqttuserid1;
        private System.Windows.Forms.Label MqttClientIDToolTip;
        private System.Windows.Forms.Label textBox15;
        private System.Windows.Forms.Label MqttAccountToolTip;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.CheckBox cleardialog1;
        private System.Windows.Forms.ComboBox DTUCloudPassword;
        private System.Windows.Forms.TextBox ClientID1;
        private System.Windows.Forms.ComboBox HTTPURL;
        private System.Windows.Forms.Label MqttPasswordToolTip;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox mqttpassword1;
        private System.Windows.Forms.CheckBox Keepdialog1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox MqttIP1;
        private System.Windows.Forms.ComboBox DTUCloudID;
        private System.Windows.Forms.Label mqttPortToolTip;
        private System.Windows.Forms.ComboBox HTTPHeadMode;
        private System.Windows.Forms.TextBox MqttPort1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox Mqttheart1;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label MqttHeartToolTip;
        private System.Windows.Forms.Label textBox13;
        private System.Windows.Forms.ComboBox HTTPMode;
        private System.Windows.Forms.ComboBox WIFIPassword;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox MAC;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox WIFISSID;
        private System.Windows.Forms.ComboBox DNS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox wifimode;
        private System.Windows.Forms.ComboBox SubMask;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label textBox6;
        private System.Windows.Forms.ComboBox Gateway;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox KeepServe1;
        private System.Windows.Forms.ComboBox LocalIp;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox LocalPort;
        private System.Windows.Forms.ComboBox DHCP;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox TargetPort;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox AnalyseIp;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox TargetIp;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox NetWorkMode;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label textBox5;
        private System.Windows.Forms.Label textBox14;
        private System.Windows.Forms.ComboBox S2PollTime;
        private System.Windows.Forms.ComboBox ConnectReport;
        private System.Windows.Forms.ComboBox RestarTime;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox RelinkTime;
        private System.Windows.Forms.ComboBox S2PollStr9;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label266;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox ATReadyReport;
        private System.Windows.Forms.Label label267;
        private System.Windows.Forms.Label textBox3;
        private System.Windows.Forms.ComboBox packetLen;
        private System.Windows.Forms.ComboBox S2PollStr10;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label265;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label264;
        private System.Windows.Forms.ComboBox packetTime;
        private System.Windows.Forms.ComboBox DataBit1;
        private System.Windows.Forms.ComboBox BaudRate1;
        private System.Windows.Forms.CheckBox S2PollStrEn10;
        private System.Windows.Forms.ComboBox StopBit1;
        private System.Windows.Forms.ComboBox Parity1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox S2PollEn;
        private System.Windows.Forms.Label textBox2;
        private System.Windows.Forms.Label textBox4;
        private System.Windows.Forms.Label textBox18;
        private System.Windows.Forms.ComboBox DscTime;
        private System.Windows.Forms.CheckBox S2PollStrEn9;
        private System.Windows.Forms.ComboBox RegistStyle1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox AckTime;
        private System.Windows.Forms.CheckBox S2PollStrEn2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox S2PollStr7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox S2PollStrEn3;
        private System.Windows.Forms.ComboBox PortTime;
        private System.Windows.Forms.CheckBox S2PollStrEn4;
        private System.Windows.Forms.ComboBox RegistMode1;
        private System.Windows.Forms.CheckBox S2PollStrEn1;
        private System.Windows.Forms.ComboBox RegistFormat1;
        private System.Windows.Forms.ComboBox S2PollStr6;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label textBox12;
        private System.Windows.Forms.ComboBox S2PollStr1;
        private System.Windows.Forms.ComboBox RegistInformation1;
        private System.Windows.Forms.ComboBox S2PollStr8;
        private System.Windows.Forms.Label textBox7;
        private System.Windows.Forms.ComboBox S2PollStr4;
        private System.Windows.Forms.Label textBox1;
        private System.Windows.Forms.ComboBox S2PollStr2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox S2PollStr3;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox S2PollStr5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox S2PollStrEn5;
        private System.Windows.Forms.ComboBox HeartEn1;
        private System.Windows.Forms.CheckBox S2PollStrEn6;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox S2PollStrEn8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox S2PollStrEn7;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox TcpModbus1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox SoftVersion;
        private System.Windows.Forms.ComboBox HeartTime1;
        private System.Windows.Forms.Label textBox8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox HeartFormat1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox HeartInformation1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox PubEn1;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox SubEn2;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox SubEn1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.ComboBox WIFIPassword1;
        private System.Windows.Forms.Label textBox9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox wifimode1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox WIFISSID1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.ComboBox MAC1;
        private System.Windows.Forms.Label textBox11;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox DNS1;
        private System.Windows.Forms.ComboBox DHCP1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox SubMask1;
        private System.Windows.Forms.ComboBox LocalIp1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox Gateway1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label textBox10;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox LocalPort1;
        private System.Windows.Forms.ComboBox NetWorkMode1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox TargetPort1;
        private System.Windows.Forms.ComboBox TargetIp1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox AnalyseIp1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel PanelWifi;
        private System.Windows.Forms.Panel Panel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel PanelDTU;
        private System.Windows.Forms.Panel Panelhttp;
        private System.Windows.Forms.Panel PanelMQTT;
        private System.Windows.Forms.Panel PanelMQTTsub;
        private System.Windows.Forms.Panel PanelMQTTpub;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ComboBox ICMPEn;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;

        #endregion

        /// <summary>
        /// Builds the controls, then groups them into position-indexed arrays. The order inside
        /// each array is the only link between an index and a field, so reordering an initializer
        /// changes which control every index reaches.
        /// </summary>
        public WifiF1()
        {
            // This turns off the WinForms check that throws InvalidOperationException under a
            // debugger when a control is touched from a thread other than its creator. Without it,
            // the DataReceived handler, which runs off the UI thread, would hit that check.
            Control.CheckForIllegalCrossThreadCalls = false;
            // This must run before the arrays below are built. It creates the control instances,
            // and an array built earlier would hold only nulls.
            InitializeComponent();
            publicFunction = new WIFIF1Class1();
            pFunction = new WIFIF1Class1();

            // The ten poll-string boxes and the ten enable boxes below are stored in matching
            // order. So PollStrControls[i] and PollStrEnControls[i] belong to the same entry, and
            // index 0 is entry 1.
            F1CommonControls.PollStrControls = new System.Windows.Forms.ComboBox[10]
            {S2PollStr1,S2PollStr2,S2PollStr3,S2PollStr4,S2PollStr5,S2PollStr6,S2PollStr7,S2PollStr8,S2PollStr9,S2PollStr10
            };

            F1CommonControls.PollStrEnControls = new System.Windows.Forms.CheckBox[10]
            {S2PollStrEn1,S2PollStrEn2,S2PollStrEn3,S2PollStrEn4,S2PollStrEn5,S2PollStrEn6,S2PollStrEn7,S2PollStrEn8,S2PollStrEn9,S2PollStrEn10
            };

            // Registration settings are held in the order mode, style, format, information.
            F1CommonControls.RegistControls = new System.Windows.Forms.ComboBox[4]
            {
                 RegistMode1,RegistStyle1,RegistFormat1,RegistInformation1
            };

            // Heartbeat settings are held in the order enable, format, information, time.
            F1CommonControls.HeartControls = new System.Windows.Forms.ComboBox[4] {
                HeartEn1,HeartFormat1,HeartInformation1,HeartTime1
            };

            // Index 0 is TcpModbus1, followed by DscTime, AckTime, PortTime and SoftVersion at
            // indexes 1 to 4.
            F1CommonControls.NetControls = new System.Windows.Forms.ComboBox[5] {
                TcpModbus1,DscTime,AckTime,PortTime,SoftVersion
            };

            // The device serial settings are held in the order baud rate, data bits, parity, stop
            // bits. This is the same set that the save routine stores as BaudRate1SAVE,
            // DataBit1SAVE, Parity1SAVE and StopBit1SAVE.
            F1CommonControls.SerialControls = new System.Windows.Forms.ComboBox[4]
            {
                BaudRate1,DataBit1,Parity1,StopBit1
            };
            #region  STA
            // The order is mode, SSID, password. AP.WiFi uses the same order, so one index names
            // the same field in either mode.
            STA.WiFi = new System.Windows.Forms.ComboBox[3] {
                wifimode,WIFISSID,WIFIPassword
            };

            // The trailing comma after MAC is allowed in a C# array initializer and adds no
            // element, so this array still has six entries, with MAC at index 5.
            STA.LocalNet = new System.Windows.Forms.ComboBox[6] {
                DHCP,LocalIp,Gateway,SubMask,DNS,MAC,
            };

            // STA has seven target entries, and the last two (indexes 5 and 6) are DTUCloudID and
            // DTUCloudPassword. AP.TargetNet stops at index 4, so code using those two indexes
            // works only on STA.
            STA.TargetNet = new System.Windows.Forms.ComboBox[7] {
                NetWorkMode,TargetIp,AnalyseIp,TargetPort, LocalPort,DTUCloudID,DTUCloudPassword
            };
            #endregion
            #region  AP
            // These are the AP counterparts of the STA controls, in the same order.
            AP.WiFi = new System.Windows.Forms.ComboBox[3] {
                wifimode1,WIFISSID1,WIFIPassword1
            };

            AP.LocalNet = new System.Windows.Forms.ComboBox[6] {
                DHCP1,LocalIp1,Gateway1,SubMask1,DNS1,MAC1,
            };

            // This has five entries: the STA target layout without the two DTUCloud fields.
            AP.TargetNet = new System.Windows.Forms.ComboBox[5] {
                NetWorkMode1,TargetIp1,AnalyseIp1,TargetPort1, LocalPort1
            };
            #endregion
        }

        #region 窗口加载与刷新
        /// <summary>
        /// 窗口初始化加载函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WifiF1_Load(object sender, EventArgs e)
        {
            // When MyConfig.UnMarkProduct is true, the Taobao and FAE buttons are both hidden and
            // disabled, button1 is moved to (610, 4), and the alternate title and icon are used.
            if (MyConfig.UnMarkProduct)
            {

                Taobao.Visible = false;
                FAE.Visible = false;
                Taobao.Enabled = false;
                FAE.Enabled = false;
                button1.Location = new Point(610, 4);
                this.Text = "Tool V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                Icon = global::TALVEBEX.Properties.Resources.UnMark1;
            }
            else
            {
                // In this branch the title is the fixed product text plus the same five-character
                // version slice.
                Icon = global::TALVEBEX.Properties.Resources.jalnonex;
                this.Text = "DEV-WIFI-260 V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
            // The port panel starts hidden, which matches the initial false value of
            // panelComportVisible. The first click of the port-select button therefore shows it.
            LoadPanelVisiable(panel_comport, false);//初始化open界面
            //波特率、串口加载
            string[] ports = SerialPort.GetPortNames();
            // GetPortNames can return an empty array. In that case nothing is added, no port is
            // selected, and comboBox_comport's SelectedIndex stays -1.
            foreach (string port in ports)
            {
                comboBox_comport.Items.Add(port);
                // SelectedIndex is set to 0 on every pass, so after the loop the first name added
                // is the selected one, however many ports exist.
                comboBox_comport.SelectedIndex = 0;//初始值
            }

            // This runs after the port list is filled and restores the remaining controls. It does
            // not touch comboBox_comport, so the port chosen above stays selected.
            ControlsPrameterInitLoad();

        }

        /// <summary>
        /// 窗口参数初始化
        /// </summary>
        private void ControlsPrameterInitLoad()
        {
            //计算机串口设置

            comboBox_combaud.SelectedIndex = Properties.Settings.Default.ComBaudRate_WifiF1_Save;
            // Index-based settings are written straight to SelectedIndex. A ComboBox throws
            // ArgumentOutOfRangeException for a value below -1 or at or past the item count, while
            // -1 simply clears the selection. A saved index therefore has to fit the current item
            // list.
            comboBox_comparity.SelectedIndex = Properties.Settings.Default.ComParity;
            comboBox_comdata.SelectedIndex = Properties.Settings.Default.ComData;
            comboBox_comstop.SelectedIndex = Properties.Settings.Default.ComStop;



            // Text-based settings restore the saved string itself, whereas SelectedIndex settings
            // restore a position in the list. Reordering a list's items changes what an
            // index-based value means, but does not change a text-based one.
            BaudRate1.Text = Properties.Settings.Default.BaudRate1SAVE;
           
            // The data bits, parity and stop bits are saved by position, so they depend on the
            // designer item order of DataBit1, Parity1 and StopBit1.
            DataBit1.SelectedIndex = Properties.Settings.Default.DataBit1SAVE;

            Parity1.SelectedIndex = Properties.Settings.Default.Parity1SAVE;

            StopBit1.SelectedIndex = Properties.Settings.Default.StopBit1SAVE;
           
            // The packet time, packet length, relink and restart values are free text. Whatever
            // string was saved comes back unchecked.
            packetTime.Text = Properties.Settings.Default.packetTimeSAVE;

            packetLen.Text = Properties.Settings.Default.packetLenSAVE;          

            RelinkTime.Text = Properties.Settings.Default.RelinkTimeSAVE;

            RestarTime.Text = Properties.Settings.Default.RestarTimeSAVE;

            ATReadyReport.SelectedIndex = Properties.Settings.Default.ATReadyReportSAVE;

            ConnectReport.SelectedIndex = Properties.Settings.Default.ConnectReportSave;

            comboBox1.SelectedIndex = Properties.Settings.Default.comboBox1Save;

            ICMPEn.SelectedIndex = Properties.Settings.Default.ICMPEnSave;

            // From here the station-mode Wi-Fi, local-address and target fields are restored. The
            // fields ending in 1 below use the settings ending in 1.
            wifimode.SelectedIndex = Properties.Settings.Default.wifimodeSave;
            WIFISSID.Text = Properties.Settings.Default.WIFISSIDSave;
            WIFIPassword.Text = Properties.Settings.Default.WIFIPasswordSave;
            DHCP.SelectedIndex = Properties.Settings.Default.DHCPSave;
            LocalIp.Text = Properties.Settings.Default.LocalIpSave;
            Gateway.Text = Properties.Settings.Default.GatewaySave;
            SubMask.Text = Properties.Settings.Default.SubMaskSave;
            DNS.Text = Properties.Settings.Default.DNSSave;
            NetWorkMode.SelectedIndex =  Properties.Settings.Default.NetWorkModeSave;
            TargetIp.Text = Properties.Settings.Default.TargetIpSave;
            TargetPort.Text = Properties.Settings.Default.TargetPortSave;
            LocalPort.Text = Properties.Settings.Default.LocalPortSave;
            wifimode1.SelectedIndex = Properties.Settings.Default.wifimodeSave;
            WIFISSID1.Text = Properties.Settings.Default.WIFISSIDSave1;
            WIFIPassword1.Text = Properties.Settings.Default.WIFIPasswordSave1;
            DHCP1.SelectedIndex = Properties.Settings.Default.DHCPSave1;
            LocalIp1.Text = Properties.Settings.Default.LocalIpSave1;
            Gateway1.Text = Properties.Settings.Default.GatewaySave1;
            SubMask1.Text = Properties.Settings.Default.SubMaskSave1;
            DNS1.Text = Properties.Settings.Default.DNSSave1;
            NetWorkMode1.SelectedIndex = Properties.Settings.Default.NetWorkModeSave1;
            TargetIp1.Text = Properties.Settings.Default.TargetIpSave1;
            TargetPort1.Text = Properties.Settings.Default.TargetPortSave1;
            LocalPort1.Text = Properties.Settings.Default.LocalPortSave1;
            DscTime.Text = Properties.Settings.Default.DscTimeSave;
            AckTime.Text = Properties.Settings.Default.AckTimeSave;
            PortTime.Text = Properties.Settings.Default.PortTimeSave;

            // From here on, controls are given fixed start values instead of saved settings, so
            // every load of the form shows these values for them.
            ConnectReport.SelectedIndex = 0;

            SoftVersion.Text ="";
            S2PollEn.SelectedIndex = 0;
            S2PollTime.Text = "0";
            KeepServe1.SelectedIndex = 0;
            TcpModbus1.SelectedIndex = 0;
            HeartEn1.SelectedIndex = 0;
            HeartFormat1.SelectedIndex = 0;
            HeartInformation1.Text = "S1Heart";
            HeartTime1.Text = "600";
            RegistMode1.SelectedIndex = 0;
            RegistStyle1.SelectedIndex = 0;
            RegistFormat1.SelectedIndex = 0;
            RegistInformation1.Text = "S1Regist";
            NetWorkMode1.SelectedIndex = 0;
            TargetIp1.Text = "192.168.0.193";
            AnalyseIp1.Text = "192.168.0.193";
            TargetPort1.Text = "10193";
            LocalPort1.Text = "10123";
            HTTPMode.SelectedIndex = 0;
            HTTPHeadMode.SelectedIndex = 0;
            HTTPURL.Text = "203.0.113.10:80 /";
            HTTPHeadInformation.Text = "Connection:Keep-Alive";
            MqttIP1.Text = "iot-as-mqtt.cn-shanghai.aliyuncs.com";
            MqttPort1.Text = "1883";
            mqttuserid1.Text = "userName";
            mqttpassword1.Text = "userPwd";
            ClientID1.Text = "clientId";
            Mqttheart1.Text = "120";
            willqos1.SelectedIndex = 0; 
            SubEn1.SelectedIndex = 0;
            SubQos1.SelectedIndex = 0; 
            SubEn2.SelectedIndex = 0;
            SubQos2.SelectedIndex = 0; 
            PubEn1.SelectedIndex = 0;
            CboMqttPubEn1.SelectedIndex = 0;

            // All ten poll entries start disabled, and their strings start empty just below.
            S2PollStrEn1.Checked = false;
            S2PollStrEn2.Checked = false;
            S2PollStrEn3.Checked = false;
            S2PollStrEn4.Checked = false;
            S2PollStrEn5.Checked = false;
            S2PollStrEn6.Checked = false;
            S2PollStrEn7.Checked = false;
            S2PollStrEn8.Checked = false;
            S2PollStrEn9.Checked = false;
            S2PollStrEn10.Checked = false;
            S2PollStr1.Text = "";
            S2PollStr2.Text = "";
            S2PollStr3.Text = "";
            S2PollStr4.Text = "";
            S2PollStr5.Text = "";
            S2PollStr6.Text = "";
            S2PollStr7.Text = "";
            S2PollStr8.Text = "";
            S2PollStr9.Text = "";
            S2PollStr10.Text = "";
        }

        #endregion

        #region 保存

        //保存设置参数
        private void SaveParmeterHandle()
        {
            // Each control value is copied into the in-memory settings object, and then all of
            // them are persisted with one Save call. Any exception is caught here and printed, so
            // callers never see it.
            try
            {

                // A control with no selection stores -1 here. The load routine accepts that,
                // because -1 is a valid SelectedIndex.
                Properties.Settings.Default.ComBaudRate_WifiF1_Save = comboBox_combaud.SelectedIndex;

                Properties.Settings.Default.ComParity = comboBox_comparity.SelectedIndex;

                Properties.Settings.Default.ComData = comboBox_comdata.SelectedIndex;

                Properties.Settings.Default.ComStop = comboBox_comstop.SelectedIndex;


                // These are the same device serial fields that the load routine restores, written
                // back in the same text-or-index form they were read in.
                Properties.Settings.Default.BaudRate1SAVE = BaudRate1.Text;
                   
                Properties.Settings.Default.DataBit1SAVE = DataBit1.SelectedIndex;

                Properties.Settings.Default.Parity1SAVE = Parity1.SelectedIndex;

                Properties.Settings.Default.StopBit1SAVE = StopBit1.SelectedIndex;
                   
                Properties.Settings.Default.packetTimeSAVE = packetTime.Text;


                Properties.Settings.Default.packetLenSAVE = packetLen.Text;
                   
                Properties.Settings.Default.RelinkTimeSAVE = RelinkTime.Text;


                Properties.Settings.Default.RestarTimeSAVE = RestarTime.Text;

                Properties.Settings.Default.ATReadyReportSAVE = ATReadyReport.SelectedIndex;

                Properties.Settings.Default.ConnectReportSave = ConnectReport.SelectedIndex;

                Properties.Settings.Default.ICMPEnSave = ICMPEn.SelectedIndex;

                Properties.Settings.Default.comboBox1Save = comboBox1.SelectedIndex;

                // From here the station and AP network fields are written back, mirroring the load
                // order.
                Properties.Settings.Default.wifimodeSave = wifimode.SelectedIndex;
                Properties.Settings.Default.WIFISSIDSave = WIFISSID.Text ;
                Properties.Settings.Default.WIFIPasswordSave = WIFIPassword.Text;
                Properties.Settings.Default.DHCPSave = DHCP.SelectedIndex;
                Properties.Settings.Default.LocalIpSave = LocalIp.Text ;
                Properties.Settings.Default.GatewaySave = Gateway.Text ;
                Properties.Settings.Default.SubMaskSave = SubMask.Text;
                Properties.Settings.Default.DNSSave = DNS.Text ;
                Properties.Settings.Default.NetWorkModeSave = NetWorkMode.SelectedIndex;
                Properties.Settings.Default.TargetIpSave = TargetIp.Text ;
                Properties.Settings.Default.TargetPortSave = TargetPort.Text ;
                Properties.Settings.Default.LocalPortSave = LocalPort.Text ;
                Properties.Settings.Default.wifimodeSave = wifimode1.SelectedIndex;
                Properties.Settings.Default.WIFISSIDSave1 = WIFISSID1.Text ;
                Properties.Settings.Default.WIFIPasswordSave1 = WIFIPassword1.Text ;
                Properties.Settings.Default.DHCPSave1 = DHCP1.SelectedIndex;
                Properties.Settings.Default.LocalIpSave1 = LocalIp1.Text ;
                Properties.Settings.Default.GatewaySave1 = Gateway1.Text ;
                Properties.Settings.Default.SubMaskSave1 = SubMask1.Text;
                Properties.Settings.Default.DNSSave1 = DNS1.Text ;
                Properties.Settings.Default.NetWorkModeSave1 = NetWorkMode1.SelectedIndex;
                Properties.Settings.Default.TargetIpSave1 =TargetIp1.Text ;
                Properties.Settings.Default.TargetPortSave1 =TargetPort1.Text ;
                Properties.Settings.Default.LocalPortSave1 = LocalPort1.Text ;

                // Settings.Default.Save writes the user-scoped settings to the user's config file.
                // The assignments above only live in memory until this runs, so a throw before it
                // leaves nothing persisted.
                Properties.Settings.Default.Save();




            }
            catch (Exception ex)
            {
                // Only the message text is printed here, while the other handlers print the full
                // exception.
                Printf("\r\n " + ex.Message.ToString());

            }
        }

        /// <summary>
        /// 保存设置参数
        /// </summary>
        private void ParameterSave()
        {
            // This runs SaveParmeterHandle on the thread that owns textBox_comrev and returns only
            // after it has finished, so the save reads control values from their owning thread.
            try
            {
                // BeginInvoke queues the save to textBox_comrev's UI thread and returns an
                // IAsyncResult that can be waited on.
                IAsyncResult temp = textBox_comrev.BeginInvoke(new SpecialDelegate(SaveParmeterHandle));
                // EndInvoke blocks until the queued save has completed. Exceptions inside the save
                // are already caught there, so a failure reaching this catch comes from the
                // marshalling itself.
                textBox_comrev.EndInvoke(temp);
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is printed.
                Printf(ex.ToString() + "\r\n");

            }
        }

        #endregion

        #region 串口选择、打开串口、关闭串口+自动清空接收框

        /// <summary>
        /// 展开串口选择，保持在前端
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_comselect_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag and the panel are flipped together, so every click alternates between
                // showing and hiding the panel.
                panelComportVisible = !panelComportVisible;
                LoadPanelVisiable(panel_comport, panelComportVisible);
                // BringToFront raises the panel to the top of its parent's z-order, so the port
                // settings are not covered by neighbouring controls.
                panel_comport.BringToFront();
            }
            catch (Exception ex)
            {
                Printf("\r\n Button_comselect_Click" + ex.Message.ToString());

            }

        }



        /// <summary>
        /// 关闭串口并隐藏窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Close is called only on an open port. The flags, button image and hide steps below
            // run in both cases.
            if (serialPort1.IsOpen)
            {
                // The closing flag is raised first, so any handler that starts from now on returns
                // at once. The loop that follows pumps window messages until a handler already
                // running clears listening, and the window keeps responding during that wait.
                closing = true;
                while (listening) Application.DoEvents();
                // The port is closed only after no chunk is being processed, so the handler never
                // reads from a port that is closing under it.
                serialPort1.Close();
                closing = false;
            }
            // This marks the port as closed for the form, whether or not it was open.
            isSerialPortOpen = false;

            // OPenPort gets this resource image at the same moment that isSerialPortOpen becomes
            // false.
            LoadButtonImage(OPenPort, Properties.Resources.软件图标01_16);
            
            // This is called once the port has been released and passes true.
            SerialSelecteEnabledChange(true);
            // Hide keeps the form instance, its fields and the closed port object alive, so
            // showing the form again reuses them rather than building a new form.
            this.Hide();
        }
        #region 数据接收
        /// <summary>
        /// SerialPort raises DataReceived on a thread-pool thread, not on the UI thread. Each call
        /// reads whatever has collected after a short wait and prints it in one of four formats,
        /// framed or raw and hex or text.
        /// </summary>
        private void SerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The return sits inside the try, so the finally block still runs and leaves
                // listening false, and the close button's wait ends.
                if (closing) return;
                // This is set before any read, so a close that starts after this point waits for
                // the whole chunk.
                listening = true;//设置标记，说明我已经开始处理数据，一会儿要使用系统UI的。
                            // The wait lets the rest of a burst arrive. At 9600 baud, with about
                            // 10 bits per byte, roughly 115 bytes fit in the 120 ms wait. The test
                            // is strictly greater than, so 4800 itself and all slower rates take
                            // the 300 ms path.
                            if (serialPort1.BaudRate > 4800)
                            {
                                Thread.Sleep(120);
                            }
                            else
                            {
                                Thread.Sleep(300);
                            }
                            // BytesToRead is captured after the sleep, so bytes that arrived
                            // during it are read in this pass with the rest of the burst; the
                            // buffer is sized from it, so Read never asks for more bytes than
                            // are present.
                            int n = serialPort1.BytesToRead;//先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致
                            // If nothing is pending, n is 0 and every loop below does nothing. In
                            // framed mode only the "->Rx:" line and its line break are still
                            // printed.
                            byte[] buf = new byte[n];//声明一个临时数组存储当前来的串口数据
                            serialPort1.Read(buf, 0, n);//读取缓冲数据
                            // strComRecv grows by every chunk, in every display mode, and nothing
                            // in this handler shortens it.
                            strComRecv += Encoding.Default.GetString(buf);

                            // When DataSource is checked, each chunk is printed on its own line
                            // with an "->Rx:" prefix. When it is unchecked, the data is appended
                            // bare, so successive chunks run together on the display.
                            if (DataSource.Checked)//当选择按下载数据源
                            {
                                // In hex mode, each byte is printed and the chunk is also kept in
                                // strComRecvHex.
                                if (HEXDisplay.Checked)
                                {
                                    //hex 区
                                    Printf("\r\n->Rx:");
                                    // Each byte becomes two uppercase hex digits followed by a
                                    // space. For example, bytes 0x41 and 0x0D print as "41 0D ".
                                    for (int i = 0; i < n; i++)
                                    {
                                        Printf(buf[i].ToString("X2"));
                                        Printf(" ");
                                    }
                                    // The copy starts at strComRecvHexIndex into a 1024-byte
                                    // array. A chunk that no longer fits behind the earlier ones
                                    // starts again at offset 0; a single chunk past 1024 bytes
                                    // makes CopyTo throw, the catch prints the exception, and the
                                    // finally still clears listening.
                                    if (strComRecvHexIndex + n > strComRecvHex.Length)
                                        strComRecvHexIndex = 0;
                                    buf.CopyTo(strComRecvHex, strComRecvHexIndex);

                                    // This ends the framed line, so the next chunk's "->Rx:"
                                    // starts on a fresh line.
                                    Printf("\r\n");

                                    // The index is increased by this chunk's length, so the next
                                    // chunk is copied after all earlier data.
                                    strComRecvHexIndex += n;
                                }
                                else
                                {
                                    // In text mode nothing is copied into strComRecvHex. That
                                    // buffer therefore only collects chunks that arrived while
                                    // HEXDisplay was checked.
                                    Printf("\r\n->Rx:");
                                    // Encoding.Default is the system ANSI code page, so non-ASCII
                                    // bytes decode differently from one Windows locale to another.
                                    Printf(Encoding.Default.GetString(buf));
                                    Printf("\r\n");
                                }
                            }
                            else
                            {
                                // This is the unframed hex view. No line break follows a chunk, so
                                // hex bytes from successive chunks continue on one line.
                                if (HEXDisplay.Checked)
                                {
                                    // The same two-digit-plus-space format as the framed view is
                                    // used here.
                                    for (int i = 0; i < n; i++)
                                    {
                                        Printf(buf[i].ToString("X2"));
                                        Printf(" ");
                                    }
                                    // The wrap rule is the same as in the framed path. For
                                    // example, with the index at 1000 and a 40-byte chunk, 1040 is
                                    // greater than 1024, so the copy starts at 0 and the index
                                    // ends at 40.
                                    if (strComRecvHexIndex + n > strComRecvHex.Length)
                                        strComRecvHexIndex = 0;
                                    buf.CopyTo(strComRecvHex, strComRecvHexIndex);
                                    strComRecvHexIndex += n;
                                }
                                else
                                {
                                    // In unframed text mode, the decoded chunk is printed with no
                                    // prefix or line break.
                                    Printf(Encoding.Default.GetString(buf));
                                }
                             }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is printed. The finally
                // block below still clears listening.
                Printf(ex.ToString() + "\r\n");
            }
            finally
            {
                // Clearing the flag in finally covers the normal path, the early return and any
                // exception, so Button1_Click's wait loop always gets to end.
                listening = false;//我用完啦，可以关闭啦！
            }
        }
        #endregion
        #endregion
    }
}
