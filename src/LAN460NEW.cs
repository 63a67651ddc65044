/*
 * A Windows Forms window that sets up a serial-to-network device over a COM port. At load it fills
 * many form controls from Settings.Default, and on save it writes them back and persists them. It
 * also exchanges text with the device through serialPort1. Form1_Load runs ParameterLoad before it
 * adjusts the branding and hides the port panel. ParameterSave runs AsynchronousSaveParameter on
 * the thread that owns textBox_comrev and waits for it to finish. SerialPortWrite sends text,
 * clears strComRecv and may set waitReturn. The DataReceived handler runs on a serial event
 * thread, appends incoming text to strComRecv and echoes it through Printf as text or hex,
 * depending on closing, waitReturn, isHexDisplay and needDataSource.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Net.NetworkInformation;
using System.Reflection;
using TALVEBEX.Properties;

namespace TALVEBEX
{
    public partial class LAN460NEW : NormalFromClass
    {
        private int mustHaveDataTime;
        private Thread myThread;
        private Thread thdTrigger;
        /// <summary>
        /// The constructor creates two separate LAN460NEWClass1 instances, one here and one in
        /// publicFunction below.
        /// </summary>
        private LAN460NEWClass1 pFunction;
        private LAN460NEWClass1 publicFunction;
        private Label OPenPort;
        private Label Enter_Config;
        private Label Exit_Config;
        private Label Read_All;
        private Label Restart;
        private Label button_comselect;
        private Label setParamterButton;
        private Label Reset_Fac;
        public Label chooseProduct;
        private Label Taobao;
        private Label FAE;
        /// <summary>
        /// serialPort1_DataReceived reads from this port's buffer. SerialPortWrite writes to it
        /// only when isSerialPortOpen is set and the port itself reports IsOpen.
        /// </summary>
        private SerialPort serialPort1;
        private CheckBox checkBox_newline;
        private Button button_send;
        private Label label9;
        private ComboBox baudRate;
        private Label label11;
        private ComboBox dataLen;
        private ComboBox stopBit;
        private Label label12;
        private TextBox rClientTargetIp;
        private TextBox rClientPort;
        private Label label24;
        private TextBox lClientPort;
        private Panel panel_comport;
        private ComboBox comboBox_comstop;
        private ComboBox comboBox_comdata;
        private ComboBox comboBox_comparity;
        private ComboBox comboBox_combaud;
        private ComboBox comboBox_comport;
        private TextBox textBox_comsend;
        private ComboBox parity;
        private Label label1;
        private TextBox lIp;
        private TextBox dsctime;
        private Label label3;
        private TextBox sub;
        private Label label4;
        private TextBox gw;
        private Label label5;
        private TextBox dns;
        private TextBox mac;
        private ComboBox keepServerAlive;
        private Label label8;
        private Label label22;
        private TextBox cloudId;
        private Label label25;
        private TextBox cloudPassword;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private CheckBox HEXDisplay;
        private TabPage tabPage3;
        private Label label26;
        private TextBox rClientAnalyseIp;
        private CheckBox crc4;
        private TextBox str4;
        private CheckBox str4En;
        private CheckBox crc3;
        private TextBox str3;
        private CheckBox str3En;
        private CheckBox crc2;
        private TextBox str2;
        private CheckBox str2En;
        private CheckBox crc1;
        private TextBox str1;
        private CheckBox str1En;
        private TextBox rDoubleTarget2;
        private TextBox rDoublePort2;
        private Label label34;
        private TextBox acktime;
        private Label label35;
        private TextBox porttime;
        private Label label36;
        private CheckBox SendDataFormatIsHex;
        private CheckBox CRC16Enable;
        private Button ClearReceiveTextBoxButton;
        private CheckBox DataSource;
        private Button RefreshPortButton;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label38;
        private ComboBox WorkMode;
        private Panel DeviceLablePanel;
        private Panel panel25;
        private Label DeviceLable;
        private Panel panel1;
        private Panel panel4;
        private Panel panel5;
        private Label label23;
        private Panel panel6;
        private Panel panelLabelLocalNet;
        private Panel panel8;
        private Label labelLocalNet;
        private Panel panelLocalNet;
        private Panel panelLabelClient;
        private Panel panel11;
        private Label labelClient;
        private Panel panelClient;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private ComboBox ComboBoxDHCP;
        private Panel panelLabelServer;
        private Panel panel14;
        private Label labelServer;
        private Panel panelServer;
        private Label label13;
        private Panel panelLabelDoubleServer;
        private Panel panel17;
        private Label labelDoubleServer;
        private Panel panelDoubleServer;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label49;
        private Label label50;
        private Label label51;
        private TextBox rDoubleTargetIP1;
        private TextBox rDoubleAnalyseIp1;
        private TextBox rDoublePort1;
        private Button buttonMacMulCast;
        private TextBox macMulCast;
        private Panel panelLabelCloud;
        private Panel panel20;
        private Label labelCloud;
        private Panel panelCloud;
        private Panel panelLabelHttp;
        private Panel panel23;
        private Label labelHttp;
        private Panel panelHttp;
        private Label label55;
        private ComboBox linkMode;
        private Label label46;
        private ComboBox method;
        private Label label45;
        private TextBox rHttpPath;
        private Label label29;
        private Label label30;
        private Label label31;
        private TextBox rHttpTarget;
        private TextBox rHttpTargetAnalyseIp;
        private TextBox rHttpPort;
        private FlowLayoutPanel flowLayoutPanel2;
        private Panel panel26;
        private Panel panel27;
        private Label label28;
        private Panel panel28;
        private ComboBox regisData;
        private Label label59;
        private ComboBox rDataType;
        private Label label56;
        private ComboBox regisEn;
        private Label label57;
        private Label label58;
        private ComboBox sendMode;
        private Panel panel29;
        private Panel panel30;
        private Label label60;
        private Panel panel31;
        private Label label65;
        private ComboBox hDataType;
        private Label label61;
        private Label label62;
        private Label label63;
        private ComboBox heartEn;
        private Label label64;
        private ComboBox heartTime;
        private ComboBox heartData;
        private Panel panel32;
        private Panel panel33;
        private Label label66;
        private Panel panel34;
        private Panel panel35;
        private Panel panel36;
        private Label label67;
        private Panel panel37;
        private ComboBox version;
        private FlowLayoutPanel flowLayoutPanel3;
        private Panel panel2;
        private Panel panel3;
        private Label label16;
        private Panel panel38;
        private ComboBox tcpModbusEn;
        private Label label17;
        private Label label68;
        private ComboBox pollEn;
        private Label label20;
        private ComboBox pollTime;
        private Panel panel47;
        private Label label33;
        private CheckBox crc10;
        private TextBox str10;
        private CheckBox str9En;
        private CheckBox str10En;
        private TextBox str9;
        private CheckBox crc9;
        private TextBox str5;
        private CheckBox str5En;
        private CheckBox crc5;
        private CheckBox crc8;
        private CheckBox str6En;
        private TextBox str6;
        private TextBox str8;
        private CheckBox crc6;
        private CheckBox str7En;
        private CheckBox str8En;
        private TextBox str7;
        private CheckBox crc7;
        /// <summary>
        /// Besides showing traffic, this control is the one ParameterSave uses to move the settings
        /// save onto its owning UI thread.
        /// </summary>
        private RichTextBox textBox_comrev;
        private Label label10;
        private TextBox lServerPort;
        private TextBox lDoublePort2;
        private Label label6;
        private TextBox lDoublePort1;
        private Label label32;
        private TextBox httpHead;
        private Label label19;
        private Panel panel45;
        private Panel panel46;
        private Label label69;
        private Label label2;
        private TextBox lCloudPort;
        private Label label14;
        private TextBox lHttpPort;
        private Label label18;
        private ComboBox isReturnHead;
        private Label label7;
        private ComboBox restartLogState;
        private ComboBox netState;
        private Label label15;
        private Label label21;
        private ComboBox startState;
        private TextBox rDoubleAnalyseIp2;
        private TextBox resttime;
        private Label label27;
        private Label label40;
        private Label label39;
        private ComboBox uartPacketTime;
        private ComboBox comboBoxUartPacket;
        private Label label37;
        private TextBox relinkTime;
        private Label label48;
        private Label label47;
        private ComboBox CboCIPHead;
        private Label label70;
        private ComboBox PinReuse;
        private Label label76;
        private Button button1;
        private Button button2;
        /// <summary>
        /// When true, received data in text mode is still added to strComRecv but is not echoed.
        /// SerialPortWrite sets it for any outgoing text that contains "=".
        /// </summary>
        private bool waitReturn = false;
        /// <summary>
        /// Picks the hex echo branch in the receive handler. The text stored in strComRecv is
        /// decoded the same way in both modes.
        /// </summary>
        private bool isHexDisplay = false;
        /// <summary>
        /// When set, sent data gets a "&lt;-Tx:" prefix and received data gets a "-&gt;Rx" prefix
        /// in the echo.
        /// </summary>
        private bool needDataSource = false;
        private bool needHexSend = false;
        private bool needCrc16Check = false;
        private bool panelComportVisible = false;
        private bool addNewLine = false;
        /// <summary>
        /// Every SerialPortWrite call clears this before it checks the port, and each received
        /// chunk is then appended. So it holds whatever has arrived since the most recent write.
        /// </summary>
        private string strComRecv = "";
        private string strError = "";
        private int versionNumber = 999;
        /// <summary>
        /// When true, the receive handler returns at once without reading the port buffer.
        /// </summary>
        private bool closing = false;
        /// <summary>
        /// True while the receive handler is running; its finally block resets it on every exit
        /// path.
        /// </summary>
        private bool listening = false;
        private bool isThreadAlive = false;
        /// <summary>
        /// SerialPortWrite refuses to send while this is false, and resets it to false when
        /// serialPort1 reports it is closed.
        /// </summary>
        private bool isSerialPortOpen = false;
        public int waitTime = 1500;
        private int eVersion = 0;
        private IContainer components = null;

        public LAN460NEW()
        {
            // InitializeComponent has to run first because it creates every control that the later
            // code and the load handler touch.
            InitializeComponent();
            publicFunction = new LAN460NEWClass1();
            pFunction = new LAN460NEWClass1();
            //允许跨线程访问
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Control values are restored before the branding is applied. ParameterLoad catches
            // its own exceptions, so a failed restore does not stop the rest of this handler.
            ParameterLoad();
            // MyConfig.UnMarkProduct chooses between two title and icon setups. Only the unmarked
            // one hides and disables the Taobao and FAE labels.
            if (MyConfig.UnMarkProduct)
            {
                //没有标记 没有经销商
                Taobao.Visible = false;
                FAE.Visible = false;
                Taobao.Enabled = false;
                FAE.Enabled = false;
                // With the two labels hidden, chooseProduct moves to (660, 2) to take their place
                // on the top row.
                chooseProduct.Location = new Point(660, 2);
                Icon = Properties.Resources.UnMark1;
                this.Text = "Tool " + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
            else
            {
                //有标记
                Icon = Properties.Resources.jalnonex;
                // The marked branding uses the same five-character version cut as the unmarked
                // one, for example "TAS-LAN-460 V1.2.3".
                this.Text = "TAS-LAN-460 V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
            // The port panel starts hidden. Both controls are brought to the front, panel_comport
            // last, so the panel ends up above comboBox_comparity in the z-order.
            panel_comport.Visible = false;
            panel_comport.BorderStyle = BorderStyle.Fixed3D;
            comboBox_comparity.BringToFront();
            panel_comport.BringToFront();
        }

        private void ParameterLoad()
        {
            //参数的读取
            try
            {
                // Each line copies one saved setting into its control. If a saved index is past
                // the end of a combo's items, the SelectedIndex assignment throws
                // ArgumentOutOfRangeException (-1 just clears the selection). The catch below then
                // prints the error, and every later line is skipped, including the COM port list.
                comboBox_combaud.SelectedIndex = Settings.Default.ComBaudRate_460_Save;
                comboBox_comparity.SelectedIndex = Settings.Default.ComParity;
                comboBox_comdata.SelectedIndex = Settings.Default.ComData;
                comboBox_comstop.SelectedIndex = Settings.Default.ComStop;
                CboCIPHead.SelectedIndex = Settings.Default.CboCIPHead_460_Save;

                // This group of baud, data, stop and parity combos has its own _460_Save keys,
                // separate from the comboBox_com* keys above.
                baudRate.SelectedIndex = Settings.Default.baudRate_460_Save;
                dataLen.SelectedIndex = Settings.Default.dataLen_460_Save;
                stopBit.SelectedIndex = Settings.Default.stopBit_460_Save;
                parity.SelectedIndex = Settings.Default.parity_460_Save;
                rClientTargetIp.Text = Settings.Default.rClientTargetIp_460_Save;
                rClientPort.Text = Settings.Default.rClientPort_460_Save;
                lClientPort.Text = Settings.Default.lClientPort_460_Save;
                relinkTime.Text = Settings.Default.relinkTime_460_Save;
                textBox_comsend.Text = Settings.Default.textBox_comsend_460_Save; 
                lIp.Text = Settings.Default.lIp_460_Save;
                dsctime.Text = Settings.Default.dsctime_460_Save;
                sub.Text = Settings.Default.sub_460_Save;
                gw.Text = Settings.Default.gw_460_Save;
                dns.Text = Settings.Default.dns_460_Save;
                mac.Text = Settings.Default.mac_460_Save;
                keepServerAlive.SelectedIndex = Settings.Default.keepServerAlive_460_Save;
                cloudId.Text = Settings.Default.cloudId_460_Save;
                cloudPassword.Text = Settings.Default.cloudPassword_460_Save;
                // uartPacketTime is a ComboBox restored through Text rather than SelectedIndex, so
                // a saved value that is not among its items still shows as typed text.
                uartPacketTime.Text = Settings.Default.uartPacketTime_460_Save;
                comboBoxUartPacket.SelectedIndex = Settings.Default.comboBoxUartPacket_460_Save;
                WorkMode.SelectedIndex = Settings.Default.WorkMode_460_Save;
                ComboBoxDHCP.SelectedIndex = Settings.Default.ComboBoxDHCP_460_Save;
                macMulCast.Text = Settings.Default.macMulCast_460_Save;
                rClientAnalyseIp.Text = Settings.Default.rClientAnalyseIp_460_Save;
                lServerPort.Text = Settings.Default.lServerPort_460_Save;
                rDoubleAnalyseIp2.Text = Settings.Default.rDoubleAnalyseIp2_460_Save;
                lDoublePort2.Text = Settings.Default.lDoublePort2_460_Save;
                lDoublePort1.Text = Settings.Default.lDoublePort1_460_Save;
                rDoubleTarget2.Text = Settings.Default.rDoubleTarget2_460_Save;
                rDoublePort2.Text = Settings.Default.rDoublePort2_460_Save;
                rDoubleTargetIP1.Text = Settings.Default.rDoubleTargetIP1_460_Save;
                rDoubleAnalyseIp1.Text = Settings.Default.rDoubleAnalyseIp1_460_Save;
                rDoublePort1.Text = Settings.Default.rDoublePort1_460_Save;
                lCloudPort.Text = Settings.Default.lCloudPort_460_Save;
                isReturnHead.SelectedIndex = Settings.Default.isReturnHead_460_Save;
                lHttpPort.Text = Settings.Default.lHttpPort_460_Save;
                httpHead.Text = Settings.Default.httpHead_460_Save;
                linkMode.SelectedIndex = Settings.Default.linkMode_460_Save;
                method.SelectedIndex = Settings.Default.method_460_Save;
                rHttpPath.Text = Settings.Default.rHttpPath_460_Save;
                rHttpTarget.Text = Settings.Default.rHttpTarget_460_Save;
                rHttpTargetAnalyseIp.Text = Settings.Default.rHttpTargetAnalyseIp_460_Save;
                rHttpPort.Text = Settings.Default.rHttpPort_460_Save;

                // regisData, heartTime and heartData are also combos restored by Text, while their
                // neighbours use indexes.
                regisData.Text = Settings.Default.regisData_460_Save;
                rDataType.SelectedIndex = Settings.Default.rDataType_460_Save;
                regisEn.SelectedIndex = Settings.Default.regisEn_460_Save;
                sendMode.SelectedIndex = Settings.Default.sendMode_460_Save;
                heartTime.Text = Settings.Default.heartTime_460_Save;
                heartData.Text = Settings.Default.heartData_460_Save;
                hDataType.SelectedIndex = Settings.Default.hDataType_460_Save;
                heartEn.SelectedIndex = Settings.Default.heartEn_460_Save;
                resttime.Text = Settings.Default.resttime_460_Save;
                porttime.Text = Settings.Default.porttime_460_Save;
                acktime.Text = Settings.Default.acktime_460_Save;
                restartLogState.SelectedIndex = Settings.Default.restartLogState_460_Save;
                netState.SelectedIndex = Settings.Default.netState_460_Save;
                startState.SelectedIndex = Settings.Default.startState_460_Save;
                tcpModbusEn.SelectedIndex = Settings.Default.tcpModbusEn_460_Save;
                crc10.Checked = Settings.Default.crc10_460_Save;
                pollEn.SelectedIndex = Settings.Default.pollEn_460_Save;
                str10.Text = Settings.Default.str10_460_Save;
                str9En.Checked = Settings.Default.str9En_460_Save;
                // pollTime is restored by Text in the same way, so any saved string is kept as is.
                pollTime.Text = Settings.Default.pollTime_460_Save;
                str10En.Checked = Settings.Default.str10En_460_Save;
                str9.Text = Settings.Default.str9_460_Save;
                crc9.Checked = Settings.Default.crc9_460_Save;
                str5.Text = Settings.Default.str5_460_Save;
                str5En.Checked = Settings.Default.str5En_460_Save;
                crc5.Checked = Settings.Default.crc5_460_Save;
                crc8.Checked = Settings.Default.crc8_460_Save;
                str6En.Checked = Settings.Default.str6En_460_Save;
                str6.Text = Settings.Default.str6_460_Save;
                str8.Text = Settings.Default.str8_460_Save;
                crc6.Checked = Settings.Default.crc6_460_Save;
                str7En.Checked = Settings.Default.str7En_460_Save;
                str8En.Checked = Settings.Default.str8En_460_Save;
                str7.Text = Settings.Default.str7_460_Save;
                crc7.Checked = Settings.Default.crc7_460_Save;
                str1.Text = Settings.Default.str1_460_Save;
                str1En.Checked = Settings.Default.str1En_460_Save;
                crc1.Checked = Settings.Default.crc1_460_Save;
                crc4.Checked = Settings.Default.crc4_460_Save;
                str2En.Checked = Settings.Default.str2En_460_Save;
                str2.Text = Settings.Default.str2_460_Save;
                str4.Text = Settings.Default.str4_460_Save;
                crc2.Checked = Settings.Default.crc2_460_Save;
                str3En.Checked = Settings.Default.str3En_460_Save;
                str4En.Checked = Settings.Default.str4En_460_Save;
                str3.Text = Settings.Default.str3_460_Save;
                crc3.Checked = Settings.Default.crc3_460_Save;
                // PinReuse uses a key without the _460 suffix, the same key
                // AsynchronousSaveParameter writes.
                PinReuse.SelectedIndex = Settings.Default.PinReuse_Save;

                // Port names are appended to whatever items the combo already holds. SelectedIndex
                // is reset to 0 after each add, so the first port ends up selected. With no ports
                // the loop never runs and the selection is left unchanged.
                foreach (String portName in SerialPort.GetPortNames())
                {
                    comboBox_comport.Items.Add(portName);
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Any restore failure goes to the output area as the full exception text,
                // including the stack trace.
                Printf(ex.ToString() + "\r\n");
            }
        }
        private void AsynchronousSaveParameter()
        {
            try
            {
                // This is the reverse of ParameterLoad: each control value is written back into
                // Settings.Default in memory. Nothing is stored on disk until Save() at the end,
                // so an exception in any assignment skips Save and this call persists nothing. It
                // reads controls, so it is meant to run on the UI thread, which ParameterSave
                // arranges.
                Settings.Default.ComBaudRate_460_Save = comboBox_combaud.SelectedIndex;
                Settings.Default.ComParity = comboBox_comparity.SelectedIndex;
                Settings.Default.ComData = comboBox_comdata.SelectedIndex;
                Settings.Default.ComStop = comboBox_comstop.SelectedIndex;
                Settings.Default.CboCIPHead_460_Save = CboCIPHead.SelectedIndex;
                //TCP模式
                Settings.Default.keepServerAlive_460_Save = keepServerAlive.SelectedIndex;
                //数据位长度
                Settings.Default.dataLen_460_Save = dataLen.SelectedIndex;
                //停止位长度
                Settings.Default.stopBit_460_Save = stopBit.SelectedIndex;
                //校验位保存
                Settings.Default.parity_460_Save = parity.SelectedIndex;
                //心跳包
                Settings.Default.heartEn_460_Save = heartEn.SelectedIndex;
                // The relink time is stored as the raw text box string, with no numeric check.
                Settings.Default.relinkTime_460_Save = relinkTime.Text;

                //注册包选择Enable combobox index
                Settings.Default.sendMode_460_Save = sendMode.SelectedIndex;
                //组合框选择的索引Enable
                Settings.Default.regisEn_460_Save = regisEn.SelectedIndex;
                //组合框选择的数据的注册包
                Settings.Default.regisData_460_Save = regisData.Text;
                //心跳包时间
                Settings.Default.heartTime_460_Save = heartTime.Text;
                //心跳包数据
                Settings.Default.heartData_460_Save = heartData.Text;
                //目的IP地址
                Settings.Default.rClientTargetIp_460_Save = rClientTargetIp.Text;
                //目的IP端口信息
                Settings.Default.rClientPort_460_Save = rClientPort.Text;
                //重试时间
                Settings.Default.dsctime_460_Save = dsctime.Text;
                //子网掩码
                Settings.Default.sub_460_Save = sub.Text;
                //DNS
                Settings.Default.dns_460_Save = dns.Text;
                //Gate
                Settings.Default.gw_460_Save = gw.Text;
                //本地IP
                Settings.Default.lIp_460_Save = lIp.Text;
                //云ID
                Settings.Default.cloudId_460_Save = cloudId.Text;
                //云端密码
                Settings.Default.cloudPassword_460_Save = cloudPassword.Text;
                //本地IP端口
                Settings.Default.lClientPort_460_Save = lClientPort.Text;
                //波特率
                Settings.Default.baudRate_460_Save = baudRate.SelectedIndex;
                //modbus问询
                Settings.Default.pollEn_460_Save = pollEn.SelectedIndex;

                // The poll time is saved from the combo's Text, matching how ParameterLoad
                // restores it.
                Settings.Default.pollTime_460_Save = pollTime.Text;
                //ACK超时
                Settings.Default.acktime_460_Save = acktime.Text;
                //自动换行
                Settings.Default.ComEnter = checkBox_newline.Checked;
                // The port time is stored as entered. Values saved as text are never parsed here,
                // so non-numeric input is persisted as is.
                Settings.Default.porttime_460_Save = porttime.Text;
                // SendDataFormatIsHexMode and CRC16EnableMode, like ComEnter above, use keys
                // without the _460 suffix.
                Settings.Default.SendDataFormatIsHexMode = SendDataFormatIsHex.Checked;
                Settings.Default.CRC16EnableMode = CRC16Enable.Checked;
                // This is the same PinReuse_Save key that ParameterLoad reads back into
                // PinReuse.SelectedIndex.
                Settings.Default.PinReuse_Save = PinReuse.SelectedIndex;
                Settings.Default.textBox_comsend_460_Save = textBox_comsend.Text;
                Settings.Default.mac_460_Save = mac.Text;
                Settings.Default.uartPacketTime_460_Save = uartPacketTime.Text;
                Settings.Default.comboBoxUartPacket_460_Save = comboBoxUartPacket.SelectedIndex;
                Settings.Default.WorkMode_460_Save = WorkMode.SelectedIndex;
                Settings.Default.ComboBoxDHCP_460_Save = ComboBoxDHCP.SelectedIndex;
                Settings.Default.macMulCast_460_Save = macMulCast.Text;
                Settings.Default.rClientAnalyseIp_460_Save = rClientAnalyseIp.Text;
                Settings.Default.lServerPort_460_Save = lServerPort.Text;
                Settings.Default.rDoubleAnalyseIp2_460_Save = rDoubleAnalyseIp2.Text;
                Settings.Default.lDoublePort2_460_Save = lDoublePort2.Text;
                Settings.Default.lDoublePort1_460_Save = lDoublePort1.Text;
                Settings.Default.rDoubleTarget2_460_Save = rDoubleTarget2.Text;
                Settings.Default.rDoublePort2_460_Save = rDoublePort2.Text;
                Settings.Default.rDoubleTargetIP1_460_Save = rDoubleTargetIP1.Text;
                Settings.Default.rDoubleAnalyseIp1_460_Save = rDoubleAnalyseIp1.Text;
                Settings.Default.rDoublePort1_460_Save = rDoublePort1.Text;
                Settings.Default.lCloudPort_460_Save = lCloudPort.Text;
                Settings.Default.isReturnHead_460_Save = isReturnHead.SelectedIndex;
                Settings.Default.lHttpPort_460_Save = lHttpPort.Text;
                Settings.Default.httpHead_460_Save = httpHead.Text;
                Settings.Default.linkMode_460_Save = linkMode.SelectedIndex;
                Settings.Default.method_460_Save = method.SelectedIndex;
                Settings.Default.rHttpPath_460_Save = rHttpPath.Text;
                Settings.Default.rHttpTarget_460_Save = rHttpTarget.Text;
                Settings.Default.rHttpTargetAnalyseIp_460_Save = rHttpTargetAnalyseIp.Text;
                Settings.Default.rHttpPort_460_Save = rHttpPort.Text;
                Settings.Default.rDataType_460_Save = rDataType.SelectedIndex;
                Settings.Default.hDataType_460_Save = hDataType.SelectedIndex;
                Settings.Default.resttime_460_Save = resttime.Text;
                Settings.Default.restartLogState_460_Save = restartLogState.SelectedIndex;
                Settings.Default.netState_460_Save = netState.SelectedIndex;
                Settings.Default.startState_460_Save = startState.SelectedIndex;
                Settings.Default.tcpModbusEn_460_Save = tcpModbusEn.SelectedIndex;
                // Each of the ten entries has three values: strN text, strNEn checkbox and crcN
                // checkbox. They are saved in a mixed order, but each assignment stands alone, so
                // the order does not change the result.
                Settings.Default.crc10_460_Save = crc10.Checked;
                Settings.Default.str10_460_Save = str10.Text;
                Settings.Default.str9En_460_Save = str9En.Checked;
                Settings.Default.str10En_460_Save = str10En.Checked;
                Settings.Default.str9_460_Save = str9.Text;
                Settings.Default.crc9_460_Save = crc9.Checked;
                Settings.Default.str5_460_Save = str5.Text;
                Settings.Default.str5En_460_Save = str5En.Checked;
                Settings.Default.crc5_460_Save = crc5.Checked;
                Settings.Default.crc8_460_Save = crc8.Checked;
                Settings.Default.str6En_460_Save = str6En.Checked;
                Settings.Default.str6_460_Save = str6.Text;
                Settings.Default.str8_460_Save = str8.Text;
                Settings.Default.crc6_460_Save = crc6.Checked;
                Settings.Default.str7En_460_Save = str7En.Checked;
                Settings.Default.str8En_460_Save = str8En.Checked;
                Settings.Default.str7_460_Save = str7.Text;
                Settings.Default.crc7_460_Save = crc7.Checked;
                Settings.Default.str1_460_Save = str1.Text;
                Settings.Default.str1En_460_Save = str1En.Checked;
                Settings.Default.crc1_460_Save = crc1.Checked;
                Settings.Default.crc4_460_Save = crc4.Checked;
                Settings.Default.str2En_460_Save = str2En.Checked;
                Settings.Default.str2_460_Save = str2.Text;
                Settings.Default.str4_460_Save = str4.Text;
                Settings.Default.crc2_460_Save = crc2.Checked;
                Settings.Default.str3En_460_Save = str3En.Checked;
                Settings.Default.str4En_460_Save = str4En.Checked;
                Settings.Default.str3_460_Save = str3.Text;
                Settings.Default.crc3_460_Save = crc3.Checked;
                //输出数据发送格式
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // Failures are reported with the method name as a prefix. Because the exception
                // jumps past Save(), nothing from this call reaches disk.
                Printf("\r\n AsynchronousSaveParameter" + ex.Message.ToString());
            }
        }
        private void ParameterSave()
        {
            try
            {
                // BeginInvoke queues AsynchronousSaveParameter on textBox_comrev's owning thread,
                // and EndInvoke blocks until it has finished. So ParameterSave returns only after
                // the settings have been saved or have failed. EndInvoke also rethrows an
                // exception raised by the delegate, and the catch below takes it.
                IAsyncResult myResult = textBox_comrev.BeginInvoke(new SpecialDelegate(AsynchronousSaveParameter));
                textBox_comrev.EndInvoke(myResult);
            }
            catch (Exception ex)
            {
                // Errors from the marshalled call are reported with the ParameterSave prefix,
                // separate from the prefix AsynchronousSaveParameter uses for its own failures.
                Printf("\r\n ParameterSave" + ex.Message.ToString());
            }
        }
        
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The closing check comes first, so once the form is shutting down no read is
                // attempted on the port.
                if (closing)
                {
                    return;
                }
                // This handler runs on a secondary thread raised by SerialPort, not the UI thread.
                // Printing from here relies on the constructor having turned off
                // CheckForIllegalCrossThreadCalls.
                listening = true;
                // The 300 ms pause lets more of a burst collect in the buffer, so a single read
                // usually gets a whole reply rather than a fragment.
                Thread.Sleep(300);
                // Count is taken once. Bytes that arrive after this line stay in the buffer for a
                // later event. With Count at 0 the array is empty, nothing is added and only the
                // framing is printed.
                int Count = serialPort1.BytesToRead;	//此变量获取串口要读字节的个数
                Byte[] myByte = new Byte[Count];	//此即为咱们要读的数据，这些数据是串口从外围设备客观得到的
                serialPort1.Read(myByte, 0, Count);//调用了读字节函数
                if (isHexDisplay) //Hex显示
                {
                    // In hex mode the bytes are still decoded with Encoding.Default into
                    // strComRecv, so code reading the reply sees the same text whatever the
                    // display mode is.
                    strComRecv += Encoding.Default.GetString(myByte);
                    if (needDataSource) Printf("\r\n->Rx:", SystemColors.WindowText);
                    for (int i = 0; i < Count; i++)
                    {
                        // Each byte is shown as two uppercase hex digits and a space. For example,
                        // 0x4F 0x4B prints "4F 4B " before the line break below.
                        Printf(myByte[i].ToString("X2") + " ", SystemColors.WindowText);  //字符的形式接收并显示
                    }
                    Printf("\r\n", SystemColors.WindowText); //字符的形式接收并显示
                }
                else
                {
                    string str = Encoding.Default.GetString(myByte);
                     // waitReturn only silences the echo in text mode. The hex branch above prints
                     // either way, and both branches keep the data in strComRecv.
                     if (waitReturn)
                     {
                         ;
                     }
                     else
                     {
                        // The text-mode source prefix is "\r\n->Rx" with no colon, unlike the hex
                        // prefix "\r\n->Rx:".
                        if (needDataSource) Printf("\r\n->Rx" + str, SystemColors.WindowText); else Printf(str, SystemColors.WindowText);
                     }
                    strComRecv += str;
                }
            }
            catch (Exception ex)
            {
                // Read or decode errors are printed with only their message. The finally block
                // still clears listening.
                Printf(ex.Message.ToString() + "\r\n");
            }
            finally
            {
                listening = false;
            }
        }
        //发送数据
        private void SerialPortWrite(string text,bool isCmd)
        {
            try
            {
                // The Tx prefix is printed before the port check, so it appears even when the
                // write is refused below.
                if (needDataSource) //添加数据源
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText); //字符的形式接收并显示
                }
                //=号
                if (text.IndexOf("=") != -1)
                {
                    // Any text containing "=", such as "a=b", turns on waitReturn before sending.
                    // Nothing in this method turns it off again.
                    waitReturn = true;
                }
                // strComRecv is cleared before the open check, so a refused write still discards
                // the previous reply.
                strComRecv = "";
                if (!isSerialPortOpen)
                {
                    // When the open flag is false the method only prints this notice and returns,
                    // and nothing is written.
                    Printf("未打开串口\r\n");
                    return;
                }
                if (isCmd)
                {
                    // Command text gets a CRLF terminator, and that terminator is part of what is
                    // sent to the device.
                    text += "\r\n";
                }
                if (serialPort1.IsOpen)
                {
                    // Write(string) encodes the text with the port's Encoding and sends it as is.
                    // The changes below affect only the echo.
                    serialPort1.Write(text);
                    // The echo always ends with one line break, and a leading CRLF is removed. For
                    // example, "\r\nXY" is sent as is and echoed as "XY\r\n".
                    if (!text.EndsWith("\r\n"))
                    {
                        text += "\r\n";
                    }
                    if (text.StartsWith("\r\n"))
                    {
                        text = text.Substring(2);
                    }
                    Printf(text, SystemColors.WindowText); //字符的形式接收并显示
                }
                else
                {
                    // The port reports closed even though the flag said open, so the flag is
                    // reset, nothing is sent or echoed, and the caller waits 300 ms.
                    isSerialPortOpen = false;
                    Thread.Sleep(300);//延迟300毫秒
                }
            }
            catch (Exception ex)
            {
                // Write failures, such as a port lost mid-send, are printed with this prefix
                // instead of propagating to the caller.
                Printf("\r\n SerialPortWrite error" + ex.Message.ToString());
            }
        }
    }
}
