/*
 * Declares the state and controls of the LAN272R configuration form, a partial WinForms class
 * derived from NormalFromClass, and runs its start-up path. The constructor calls
 * InitializeComponent, creates two separate _272RClass1 objects and turns off the cross-thread
 * control check for the whole application. Form1_Load then fixes the window size, calls
 * ParameterLoad, picks an unmarked or a branded icon, title and label position from
 * MyConfig.UnMarkProduct, and finally hides and raises the serial-port panel. The flag, thread and
 * text fields hold per-form state for serial traffic and display options, and they are separate
 * from the check boxes and combo boxes that show the same choices.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Net.Sockets;
using System.Web.Script.Serialization;
using System.Drawing;
using System.Security.Policy;

namespace TALVEBEX
{
    public partial class LAN272R : NormalFromClass
    {
        #region 变量定义区
        /// <summary>
        /// Every flag in this group starts false, so a new form begins in plain mode: not waiting
        /// for a reply, text rather than hex display, no data-source tags, no hex sending, no CRC16
        /// and no appended newline. Each form instance has its own copy of these bools, so one open
        /// form does not affect another.
        /// </summary>
        bool    waitReturn = false;    //等待返回
        bool    isHexDisplay = false;  //16进制显示
        bool    needDataSource = false;// 显示数据来源
        bool    needHexSend = false;   //是否需要hex发送数据
        bool    needCrc16Check = false;//CRC16校验
        /// <summary>
        /// Starts false, which is the same state Form1_Load gives panel_comport itself. The flag
        /// and the panel's Visible property are separate values, so changing one does not change
        /// the other.
        /// </summary>
        bool    panelComportVisible = false;//串口面板可视
        bool    addNewLine = false;  //sending with ending of newline(\r\n)
        int     mustHaveDataTime = 0;
        /// <summary>
        /// Both strings start empty rather than null, so concatenation, Length checks and
        /// comparisons on them work before anything has been stored.
        /// </summary>
        string  strComRecv = "";
        string strError = ""; //错误提示
        //版本的数字
        int versionNumber = 999;  //如果没有请求，默认应该是0，手动调到999，是为了防止不出错，谁都没有back， 否则v1.7造成困扰
        /// <summary>
        /// 用于关闭时的标志
        /// </summary>
        bool closing = false;
        /// <summary>
        /// 监听
        /// </summary>
        bool listening = false;
        /// <summary>
        /// 监听线程
        /// </summary>
        Thread myThread;
        /// <summary>
        /// This plain bool is not tied to the thread object kept in myThread, which starts null. It
        /// does not follow Thread.IsAlive by itself and only reflects what code writes into it, so
        /// it must be set whenever a thread is started or ends.
        /// </summary>
        bool isThreadAlive = false;
        /// <summary>
        /// 串口开启了
        /// </summary>
        bool isSerialPortOpen = false;
        /// <summary>
        /// 回复等待时间
        /// </summary>
        public int waitTime = 1500;
        //产品区分
        private int eVersion = 0;
        /// <summary>
        /// Public, so other classes can reach the label directly. Form1_Load moves it to (660, 2)
        /// only in the unmarked branch and leaves its position alone in the branded branch.
        /// </summary>
        public System.Windows.Forms.Label chooseProduct;
        /// <summary>
        /// This is a second thread field, separate from myThread, and it also starts null. Before
        /// starting, joining or aborting it, check it against null and against the thread it is
        /// expected to hold.
        /// </summary>
        System.Threading.Thread thdTrigger; 
        #endregion
        #region 方法类

        /// <summary>
        /// pFunction and publicFunction have the same type, but the constructor gives each one its
        /// own new instance. They are two separate objects, so any state kept inside one cannot be
        /// seen through the other.
        /// </summary>
        TALVEBEX._272R._272RClass1 pFunction;
        TALVEBEX._272R._272RClass1 publicFunction;
        #endregion
        #region 控件
        /// <summary>
        /// Starts null. In the usual WinForms designer pattern this container collects the
        /// components that are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The control fields from here on are only declared here and so start out null. The
        /// constructor's InitializeComponent call must run before any of them is read or changed,
        /// or the access throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Label OPenPort;
        private System.Windows.Forms.Label Enter_Config;
        private System.Windows.Forms.Label Exit_Config;
        private System.Windows.Forms.Label Read_All;
        private System.Windows.Forms.Label Restart;
        private System.Windows.Forms.Label button_comselect;
        private System.Windows.Forms.Label setParamterButton;
        private System.Windows.Forms.Label Reset_Fac;
        /// <summary>
        /// When MyConfig.UnMarkProduct is true, Form1_Load hides and disables these two labels.
        /// Setting Enabled to false as well as Visible to false means they still ignore clicks even
        /// if other code shows them again later.
        /// </summary>
        private System.Windows.Forms.Label Taobao;
        private System.Windows.Forms.Label FAE;
        /// <summary>
        /// The port's own IsOpen state and the isSerialPortOpen flag are separate values. The flag
        /// changes only when code assigns it, so any code that opens or closes this port has to
        /// update the flag too.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// A check box's Checked state and a bool field with a similar-sounding name, such as this
        /// one and addNewLine, or HEXDisplay and isHexDisplay, are stored separately. Nothing in
        /// these declarations links them, so each changes only when code copies one into the other.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_newline;
        private System.Windows.Forms.Button button_send;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// baudRate, dataLen, stopBit and parity form one group of serial settings. The fields with
        /// the suffixes 2 and 3 further down repeat this group, and the comboBox_com boxes are yet
        /// another separate set of controls.
        /// </summary>
        private System.Windows.Forms.ComboBox baudRate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox dataLen;
        private System.Windows.Forms.ComboBox stopBit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox rClientTargetIp;
        private System.Windows.Forms.TextBox rClientPort;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox lClientPort;
        /// <summary>
        /// Form1_Load hides this panel, gives it a Fixed3D border and brings it to the front after
        /// comboBox_comparity, so at the end of loading it sits on top of its siblings while still
        /// hidden.
        /// </summary>
        private System.Windows.Forms.Panel panel_comport;
        /// <summary>
        /// These comboBox_com boxes are different controls from baudRate, parity, stopBit and
        /// dataLen. Each one keeps its own selection, so a value chosen in one is not seen in the
        /// other.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_comstop;
        private System.Windows.Forms.ComboBox comboBox_comdata;
        private System.Windows.Forms.ComboBox comboBox_comparity;
        private System.Windows.Forms.ComboBox comboBox_combaud;
        private System.Windows.Forms.ComboBox comboBox_comport;
        private System.Windows.Forms.TextBox textBox_comsend;
        private System.Windows.Forms.ComboBox parity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox lIp;
        private System.Windows.Forms.TextBox dsctime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox sub;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox gw;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox dns;
        private System.Windows.Forms.TextBox mac;
        private System.Windows.Forms.ComboBox keepServerAlive;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox cloudId;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox cloudPassword;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox HEXDisplay;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox rClientAnalyseIp;
        /// <summary>
        /// str1 to str10 each come with a matching strNEn check box and crcN check box, giving ten
        /// triples. They are declared in two blocks, 1 to 4 here and 5 to 10 further down. Any code
        /// that walks through them has to name all thirty controls, because no array holds them.
        /// </summary>
        private System.Windows.Forms.CheckBox crc4;
        private System.Windows.Forms.TextBox str4;
        private System.Windows.Forms.CheckBox str4En;
        private System.Windows.Forms.CheckBox crc3;
        private System.Windows.Forms.TextBox str3;
        private System.Windows.Forms.CheckBox str3En;
        private System.Windows.Forms.CheckBox crc2;
        private System.Windows.Forms.TextBox str2;
        private System.Windows.Forms.CheckBox str2En;
        private System.Windows.Forms.CheckBox crc1;
        private System.Windows.Forms.TextBox str1;
        private System.Windows.Forms.CheckBox str1En;
        private System.Windows.Forms.TextBox rDoubleTarget2;
        private System.Windows.Forms.TextBox rDoublePort2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox acktime;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox porttime;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox SendDataFormatIsHex;
        private System.Windows.Forms.CheckBox CRC16Enable;
        private System.Windows.Forms.Button ClearReceiveTextBoxButton;
        private System.Windows.Forms.CheckBox DataSource;
        private System.Windows.Forms.Button RefreshPortButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox WorkMode;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label DeviceLable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// From here on, sections come in pairs: a panelLabel panel that holds a heading label, and
        /// a panel with the matching name that holds the inputs. There are pairs for LocalNet,
        /// Client, Server, DoubleServer, Cloud and Http. To show or hide a section, change both
        /// panels of its pair.
        /// </summary>
        private System.Windows.Forms.Panel panelLabelLocalNet;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label labelLocalNet;
        private System.Windows.Forms.Panel panelLocalNet;
        private System.Windows.Forms.Panel panelLabelClient;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label labelClient;
        private System.Windows.Forms.Panel panelClient;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// ComboBoxDHCP and the later DHCP combo box are two distinct controls. Reading one tells
        /// you nothing about the selection in the other.
        /// </summary>
        private System.Windows.Forms.ComboBox ComboBoxDHCP;
        private System.Windows.Forms.Panel panelLabelServer;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label labelServer;
        private System.Windows.Forms.Panel panelServer;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panelLabelDoubleServer;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label labelDoubleServer;
        private System.Windows.Forms.Panel panelDoubleServer;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox rDoubleTargetIP1;
        private System.Windows.Forms.TextBox rDoubleAnalyseIp1;
        private System.Windows.Forms.TextBox rDoublePort1;
        /// <summary>
        /// The button and the text box next to it are separate controls. The text box's content is
        /// just a string until some handler reads it.
        /// </summary>
        private System.Windows.Forms.Button buttonMacMulCast;
        private System.Windows.Forms.TextBox macMulCast;
        private System.Windows.Forms.Panel panelLabelCloud;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label labelCloud;
        private System.Windows.Forms.Panel panelCloud;
        private System.Windows.Forms.Panel panelLabelHttp;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label labelHttp;
        private System.Windows.Forms.Panel panelHttp;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox linkMode;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox method;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox rHttpPath;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox rHttpTarget;
        private System.Windows.Forms.TextBox rHttpTargetAnalyseIp;
        private System.Windows.Forms.TextBox rHttpPort;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.ComboBox regisData;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox rDataType;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox regisEn;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox sendMode;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox hDataType;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox heartEn;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox heartTime;
        private System.Windows.Forms.ComboBox heartData;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.ComboBox version;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.ComboBox tcpModbusEn;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox pollEn;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox pollTime;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// This block holds triples 5 to 10 of the str, strNEn and crcN controls that began with
        /// str1. Their declarations are interleaved, so match them by number and not by their order
        /// here.
        /// </summary>
        private System.Windows.Forms.CheckBox crc10;
        private System.Windows.Forms.TextBox str10;
        private System.Windows.Forms.CheckBox str9En;
        private System.Windows.Forms.CheckBox str10En;
        private System.Windows.Forms.TextBox str9;
        private System.Windows.Forms.CheckBox crc9;
        private System.Windows.Forms.TextBox str5;
        private System.Windows.Forms.CheckBox str5En;
        private System.Windows.Forms.CheckBox crc5;
        private System.Windows.Forms.CheckBox crc8;
        private System.Windows.Forms.CheckBox str6En;
        private System.Windows.Forms.TextBox str6;
        private System.Windows.Forms.TextBox str8;
        private System.Windows.Forms.CheckBox crc6;
        private System.Windows.Forms.CheckBox str7En;
        private System.Windows.Forms.CheckBox str8En;
        private System.Windows.Forms.TextBox str7;
        private System.Windows.Forms.CheckBox crc7;
        /// <summary>
        /// The receive box is a RichTextBox, unlike the send box, which is a plain TextBox. A
        /// RichTextBox can color or format ranges of text through its Selection properties.
        /// </summary>
        private System.Windows.Forms.RichTextBox textBox_comrev;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox lServerPort;
        private System.Windows.Forms.TextBox lDoublePort2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox lDoublePort1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox httpHead;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox lCloudPort;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox lHttpPort;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox isReturnHead;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox restartLogState;
        private System.Windows.Forms.ComboBox netState;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox startState;
        private System.Windows.Forms.TextBox rDoubleAnalyseIp2;
        private System.Windows.Forms.TextBox resttime;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox uartPacketTime;
        private System.Windows.Forms.ComboBox comboBoxUartPacket;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox CboCIPHead;
        private System.Windows.Forms.Label label70;
        /// <summary>
        /// This is the first MQTT group: MQTTPanel1 with ClientID1, mqttuserid, mqttpassword,
        /// MqttPort, Mqttheart, pubtxt1 and Subtxt1. A second, separate group appears later under
        /// MqttPanel, and the two groups do not share values.
        /// </summary>
        private System.Windows.Forms.Panel MqttLabelPanel;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label mqttlabel;
        private System.Windows.Forms.Panel MQTTPanel1;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox MqttLocalPort;
        private System.Windows.Forms.TextBox mqttuserid;
        private System.Windows.Forms.Label MqttClientIDToolTip;
        private System.Windows.Forms.Label MqttAccountToolTip;
        private System.Windows.Forms.TextBox ClientID1;
        private System.Windows.Forms.Label MqttPasswordToolTip;
        private System.Windows.Forms.TextBox mqttpassword;
        private System.Windows.Forms.Label mqttPortToolTip;
        private System.Windows.Forms.TextBox MqttPort;
        private System.Windows.Forms.TextBox Mqttheart;
        private System.Windows.Forms.Label MqttHeartToolTip;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox pubtxt1;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.TextBox Subtxt1;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.ComboBox Keepdialog1;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox cleardialog1;
        private System.Windows.Forms.Label MqttAddressToolTip;
        private System.Windows.Forms.TextBox MqttIP;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox AnalyseIp;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.ComboBox uartPacketTime2;
        private System.Windows.Forms.ComboBox comboBoxUartPacket2;
        private System.Windows.Forms.Label label79;
        /// <summary>
        /// The fields with the suffix 2, and the ones with the suffix 3 below, repeat the six
        /// serial settings of the first group: baud rate, parity, stop bits, data length, packet
        /// combo and packet time. A change to how one group is read or filled usually needs the
        /// same change in each of the three groups.
        /// </summary>
        private System.Windows.Forms.ComboBox baudRate2;
        private System.Windows.Forms.ComboBox parity2;
        private System.Windows.Forms.ComboBox stopBit2;
        private System.Windows.Forms.ComboBox dataLen2;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox uartPacketTime3;
        private System.Windows.Forms.ComboBox comboBoxUartPacket3;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox baudRate3;
        private System.Windows.Forms.ComboBox parity3;
        private System.Windows.Forms.ComboBox stopBit3;
        private System.Windows.Forms.ComboBox dataLen3;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox relinkTime;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel DeviceLablePanel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label DeviceLable2;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label DeviceLable3;
        private System.Windows.Forms.ComboBox PinReuse;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.TextBox ReceiveFrequency;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox RadiateFrequency;
        private System.Windows.Forms.ComboBox ConveyingSpeed;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox RadiatePower;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        /// <summary>
        /// The 4G and Wifi sections follow a naming scheme. A Pnl panel holds the heading, and the
        /// PPnl panel of the same name holds the inputs. Both 4G and Wifi have Basic, Net, Heart
        /// and Register sections, and only Wifi adds LocalNet and DataConvert.
        /// </summary>
        private System.Windows.Forms.Panel PnlBasic4G;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Panel PPnlBasic4G;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Panel PnlNet4G;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Panel PPnlNet4G;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Panel PPnlHeart4G;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Panel PPnlRegister4G;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Panel PPnlBasicWifi;
        private System.Windows.Forms.Label label118;
        /// <summary>
        /// These Wifi fields, and LocalIp, Gateway and SubMask below, are ComboBoxes rather than
        /// TextBoxes. Their Text property holds the value the user typed or picked, and their
        /// DropDownStyle decides whether free typing is allowed.
        /// </summary>
        private System.Windows.Forms.ComboBox WIFISSID;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.ComboBox WIFIPassword;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Panel PPnlLocalNetWifi;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.ComboBox DHCP;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.ComboBox LocalIp;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.ComboBox Gateway;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.ComboBox SubMask;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Panel PnlNetWifi;
        private System.Windows.Forms.Panel PAL;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Panel PPnlNetWifi;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Panel PPnlHeartWifi;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Panel PPnlRegisterWifi;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Panel PnlHeart4G;
        private System.Windows.Forms.Panel panel65;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Panel PnlRegister4G;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Panel PnlBasicWifi;
        private System.Windows.Forms.Panel panel69;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Panel PnlLocalNetWifi;
        private System.Windows.Forms.Panel P;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Panel PnlHeartWifi;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Panel PnlRegisterWifi;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Panel PnlDataConvertWifi;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Panel PPnlDataConvertWifi;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.ComboBox LoraMode;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox MLADDR;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Panel LabelMqtt;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label label117;
        /// <summary>
        /// This is the second MQTT group: ClientID, Account, Password, PubTopic and SubTopic, with
        /// separate enable and QoS combo boxes for publish and subscribe. These controls are
        /// distinct from the first group's ClientID1, mqttuserid and mqttpassword.
        /// </summary>
        private System.Windows.Forms.Panel MqttPanel;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.TextBox ClientID;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.TextBox Password;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.TextBox Account;
        private System.Windows.Forms.ComboBox PubEn;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.TextBox PubTopic;
        private System.Windows.Forms.ComboBox PubQos;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.ComboBox SubEn;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox SubTopic;
        private System.Windows.Forms.ComboBox SubQos;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        #endregion
        #region 窗体控件事件

        /// <summary>
        /// The constructor's order matters. First the controls are created, then the two helper
        /// objects, and then the process-wide threading switch is set. Form1_Load relies on all the
        /// controls already existing.
        /// </summary>
        public LAN272R()
        {
            // This must come first, because every control field is null until InitializeComponent
            // assigns it, and any later step that touches a control would otherwise fail.
            InitializeComponent();
            // The two fields each get their own new instance here, so the form holds two
            // independent objects of the same type.
            publicFunction = new TALVEBEX._272R._272RClass1();
            pFunction = new TALVEBEX._272R._272RClass1();
            // CheckForIllegalCrossThreadCalls is static. Setting it to false turns off the
            // InvalidOperationException that WinForms otherwise raises in debug runs when a
            // control is touched from a thread other than the one that created it. The switch then
            // holds for every control in the application, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Runs the load steps in a fixed order: set the size, call ParameterLoad, apply branding,
        /// then set up the serial panel. Because the branding and panel lines come after
        /// ParameterLoad, they have the final say on the icon, the title, the label position and
        /// the panel's visibility.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The size is set in code to 755 by 551 pixels on every load, replacing whatever size
            // the designer or an earlier session left. Any layout change that needs more room has
            // to change these numbers as well.
            this.Size = new Size(755,551);
            // Anything ParameterLoad sets on the title, the icon, chooseProduct or panel_comport
            // is overwritten by the lines below it.
            ParameterLoad();
            // The flag is read once, during loading. If it changes later, the icon, title and
            // labels stay as they are until Form1_Load runs again.
            if (MyConfig.UnMarkProduct)
            {
                // This hides and disables the two labels declared next to each other among the
                // fields, so the unmarked build shows no trace of them and they cannot be clicked.
                Taobao.Visible = false;
                FAE.Visible = false;
                Taobao.Enabled = false;
                FAE.Enabled = false;
                // The label is moved only in this branch. In the branded branch it stays wherever
                // the designer or ParameterLoad placed it.
                chooseProduct.Location = new Point(660, 2);
                // This icon comes from the project's embedded resources, so it has to exist in
                // Resources under this name or the build fails.
                this.Icon = TALVEBEX.Properties.Resources.UnMark1;
                this.Icon = TALVEBEX.Properties.Resources.UnMark1;

                this.Text = "Tool " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
            else
            {
                // This is the branded icon, the counterpart of the unmarked one in the other
                // branch, and it is also read from embedded resources.
                this.Icon = TALVEBEX.Properties.Resources.jalnonex;
                this.Icon = TALVEBEX.Properties.Resources.jalnonex;

                // This builds the branded title the same way, e.g. "TELVELIN-272R V 5.1.7" for
                // assembly version 5.1.7.0. Keep the two branches in step if the title format
                // changes, so both product lines show the same version text.
                this.Text = "TELVELIN-272R V " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
            // Hiding the panel after ParameterLoad keeps it closed on every start, whatever state
            // the loaded settings would imply.
            panel_comport.Visible = false;//默认不显示,需要打开后才显示
            // The sunken three-dimensional border separates the panel from the controls it will
            // cover when it is shown.
            panel_comport.BorderStyle = BorderStyle.Fixed3D;
            // BringToFront reorders a control only among the other children of its own parent. The
            // combo box is raised first and the panel last, so the panel ends up on top of its
            // siblings.
            comboBox_comparity.BringToFront();
            panel_comport.BringToFront();
        }
        #endregion
    }
}
