/*
 * Turns a PC serial port into a terminal and setup tool for a two-channel serial-to-network
 * device. The constructor groups the form's controls into indexed arrays on CommonClass, S1 and
 * S2, and TALVEBEX_Load fills them from defaults and saved settings. OPenPort_Click opens
 * serialPort1, which both the send handlers and the receive handler use, and the comport_opend
 * flag gates sending and AT entry until the port is open. Each send resets the hex receive index
 * so the reply lands at the start of strComRecvHex. Enter_Config_Click starts one background
 * thread that sends "+++" and checks the replies through AtCmdIsOK, with isThreadAlive blocking a
 * second start.
 */
using CRC16Space;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Text;
using System.ComponentModel;
using System.Net.Sockets;
using System.Data.OleDb;
using System.Data;
using System.Web.Script.Serialization;
namespace TALVEBEX
{
    public partial class LAN472Form : NormalFromClass
    {
        #region  参数定义
        /// <summary>
        /// threadGetParam holds the worker started by Enter_Config_Click; what stops a second start
        /// is isThreadAlive, not a check on this reference.
        /// </summary>
        private Thread  threadGetParam, thdTrigger;
        private LAN472Class1 publicFunction;
        private LAN472Class1 pFunction;

        /// <summary>
        /// Kept equal to panel_comport.Visible by ChangeToolSerialParmeter and OPenPort_Click;
        /// Button_comselect_Click reads it to decide which way to toggle the panel.
        /// </summary>
        private bool panel_comport_visible = false;
        /// <summary>
        /// Each text-mode receive chunk is appended here after decoding with Encoding.Default, so
        /// the string grows across replies.
        /// </summary>
        public string strComRecv = "";
        /// <summary>
        /// Raw bytes of hex-mode replies; together with strComRecvHexIndex, this is the only record
        /// of received bytes in hex mode.
        /// </summary>
        public byte[] strComRecvHex = new byte[1024];
        /// <summary>
        /// Next write offset into strComRecvHex; Button_send_Click sets it to 0 before every send,
        /// and each received chunk advances it by its length.
        /// </summary>
        public int strComRecvHexIndex = 0;
        /// <summary>
        /// The form's own open/closed flag for serialPort1, changed only by OPenPort_Click; sending
        /// and AT entry check it instead of serialPort1.IsOpen.
        /// </summary>
        private bool comport_opend = false;
        /// <summary>
        /// True from just after the AT thread starts until its finally block runs.
        /// </summary>
        private bool isThreadAlive = false;
        /// <summary>
        /// The AT thread adds failure text here; its finally block prints the text and then empties
        /// it.
        /// </summary>
        private string strError = "";
        /// <summary>
        /// Set by OPenPort_Click from the chosen baud rate: 115200 gives 2000 ms, and 9600 or lower
        /// gives 4000 ms.
        /// </summary>
        private int WaitTime = 2000;            //等待超时时间ms

        /// <summary>
        /// While true, DataReceived returns before calling Read, so any bytes already received stay
        /// in the port's buffer.
        /// </summary>
        private bool closing = false;            //正在关闭程序，不再处理串口发送过来的数据
        /// <summary>
        /// Set at the start of each receive and cleared in that handler's finally block, so it
        /// returns to false even when the read throws.
        /// </summary>
        private bool listening = false;          //是否没有执行完invoke相关操作 

        /// <summary>
        /// Holds the arrays of shared network and poll controls built in the constructor.
        /// </summary>
        public My472ComonClass CommonClass = new My472ComonClass();
        /// <summary>
        /// S1 and S2 hold the same kinds of control arrays, one built from the controls ending in 1
        /// and one from those ending in 2.
        /// </summary>
        public My472SelfClass S1 = new My472SelfClass();
        public My472SelfClass S2 = new My472SelfClass();
        #endregion

        #region 控件
        private IContainer components = null;
        /// <summary>
        /// This and the other Labels named like actions, such as OPenPort and Enter_Config, act as
        /// clickable buttons; button1 is public, and TALVEBEX_Load moves it.
        /// </summary>
        public Label button1;
        private Label Reset_Fac;
        private Label Save_Config;
        private Label button_comselect;
        private Label Restart;
        private Label Exit_Config;
        private Label Read_All;
        private Label Enter_Config;
        private Label OPenPort;
        private Label FAE;
        private Label Taobao;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel panel1;
        private ComboBox LocalIp;
        private Label label39;
        private ComboBox DHCP;
        private Label label38;
        private TextBox textBox4;
        private TabPage tabPage3;
        private Panel panel3;
        private TextBox textBox18;
        private Label label15;
        private ComboBox RegistMode1;
        private Label label16;
        private Label label20;
        private ComboBox RegistStyle1;
        private TabPage tabPage2;
        private CheckBox S1PollStrEn4;
        private CheckBox S1PollStrEn3;
        private CheckBox S1PollStrEn2;
        private CheckBox S1PollStrEn1;
        private TextBox textBox6;
        private Label label26;
        private TextBox textBox14;
        private Label label9;
        private ComboBox BaudRate1;
        private Label label11;
        private ComboBox DataBit1;
        private ComboBox StopBit1;
        private ComboBox Parity1;
        private TextBox textBox7;
        private ComboBox MAC;
        private Button button2;
        private Label label43;
        private ComboBox DNS;
        private Label label42;
        private ComboBox SubMask;
        private Label label41;
        private ComboBox Gateway;
        private Label label40;
        private ComboBox DscTime;
        private ComboBox AckTime;
        private ComboBox PortTime;
        private ComboBox SoftVersion;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBox5;
        private Label label5;
        private TextBox textBox1;
        private ComboBox KeepServe1;
        private Label label32;
        private ComboBox LocalPort1;
        private Label label25;
        private ComboBox TargetPort1;
        private Label label28;
        private ComboBox AnalyseIp1;
        private Label label24;
        private ComboBox TargetIp1;
        private Label label22;
        private ComboBox NetWorkMode1;
        private Label label23;
        private ComboBox RegistInformation1;
        private Label label35;
        private ComboBox RegistFormat1;
        private ComboBox TcpModbus1;
        private Label label34;
        private ComboBox S1PollStr3;
        private ComboBox S1PollStr2;
        private ComboBox S1PollStr4;
        private ComboBox S1PollStr1;
        private ComboBox HeartInformation1;
        private Label label36;
        private ComboBox HeartFormat1;
        private TextBox textBox8;
        private ComboBox HeartTime1;
        private Label label37;
        private Label label44;
        private Label label45;
        private ComboBox HeartEn1;
        private ComboBox S1PollStr9;
        private ComboBox S1PollStr10;
        private CheckBox S1PollStrEn10;
        private CheckBox S1PollStrEn9;
        private ComboBox S1PollStr7;
        private ComboBox S1PollStr6;
        private ComboBox S1PollStr8;
        private ComboBox S1PollStr5;
        private CheckBox S1PollStrEn8;
        private CheckBox S1PollStrEn7;
        private CheckBox S1PollStrEn6;
        private CheckBox S1PollStrEn5;
        private Panel panel4;
        private ComboBox S2PollStr9;
        private ComboBox S2PollStr10;
        private CheckBox S2PollStrEn10;
        private CheckBox S2PollStrEn9;
        private ComboBox S2PollStr7;
        private ComboBox S2PollStr6;
        private ComboBox S2PollStr8;
        private ComboBox S2PollStr5;
        private CheckBox S2PollStrEn8;
        private CheckBox S2PollStrEn7;
        private CheckBox S2PollStrEn6;
        private CheckBox S2PollStrEn5;
        private ComboBox S2PollStr3;
        private ComboBox S2PollStr2;
        private ComboBox S2PollStr4;
        private ComboBox S2PollStr1;
        private ComboBox HeartInformation2;
        private Label label7;
        private ComboBox HeartFormat2;
        private TextBox textBox9;
        private CheckBox S2PollStrEn4;
        private ComboBox HeartTime2;
        private Label label12;
        private Label label13;
        private Label label14;
        private CheckBox S2PollStrEn3;
        private ComboBox HeartEn2;
        private ComboBox RegistInformation2;
        private Label label17;
        private ComboBox RegistFormat2;
        private CheckBox S2PollStrEn2;
        private ComboBox TcpModbus2;
        private Label label18;
        private TextBox textBox10;
        private ComboBox KeepServe2;
        private CheckBox S2PollStrEn1;
        private TextBox textBox11;
        private Label label27;
        private TextBox textBox12;
        private ComboBox LocalPort2;
        private Label label29;
        private ComboBox TargetPort2;
        private Label label30;
        private ComboBox AnalyseIp2;
        private Label label31;
        private ComboBox TargetIp2;
        private Label label46;
        private ComboBox NetWorkMode2;
        private Label label47;
        private TextBox textBox13;
        private Label label48;
        private TextBox textBox15;
        private Label label49;
        private ComboBox DataBit2;
        private ComboBox BaudRate2;
        private ComboBox StopBit2;
        private ComboBox Parity2;
        private Label label50;
        private Label label51;
        private ComboBox RegistStyle2;
        private Label label52;
        private Label label53;
        private Label label54;
        private ComboBox RegistMode2;
        /// <summary>
        /// Text typed here is sent as GB2312 text or, when SendDataFormatIsHex is checked, parsed
        /// as hex digit pairs.
        /// </summary>
        private TextBox textBox_comsend;
        private RichTextBox textBox_comrev;
        /// <summary>
        /// When checked, sends and receives are shown with "&lt;-Tx:" or "-&gt;Rx:" headers and
        /// line breaks; when unchecked, the bytes are printed without any framing.
        /// </summary>
        private CheckBox DataSource;
        private Button ClearReceiveTextBoxButton;
        /// <summary>
        /// Chooses the ButtonSendHexData path in Button_send_Click.
        /// </summary>
        private CheckBox SendDataFormatIsHex;
        /// <summary>
        /// Only the hex send path reads this; it appends two checksum bytes to the frame.
        /// </summary>
        private CheckBox CRC16Enable;
        /// <summary>
        /// Switches both the echo of sent data and the display of received data between "X2" hex
        /// pairs and decoded text.
        /// </summary>
        private CheckBox HEXDisplay;
        private Button button_send;
        /// <summary>
        /// Adds "\r\n" after the data on the text send path only; hex sends never get it.
        /// </summary>
        private CheckBox checkBox_newline;
        private Panel panel_comport;
        private Button RefreshPortButton;
        private ComboBox comboBox_comstop;
        private ComboBox comboBox_comdata;
        private ComboBox comboBox_comparity;
        private ComboBox comboBox_combaud;
        private ComboBox comboBox_comport;
        /// <summary>
        /// The one tool port: OPenPort_Click opens and closes it, both send paths write to it, and
        /// SerialPort1_DataReceived reads from it.
        /// </summary>
        private SerialPort serialPort1;
        private TextBox textBox2;
        private ComboBox S1PollTime;
        private Label label6;
        private Label label8;
        private ComboBox S1PollEn;
        private ComboBox S2PollTime;
        private Label label10;
        private Label label19;
        private ComboBox S2PollEn;
        private Button button3;
        private Button button4;
        #endregion

        //主程序初始化
        public LAN472Form()
        {
            // Must run first: the control fields are null until it runs, and the arrays below take
            // whatever references the fields hold at that point.
            InitializeComponent();
            publicFunction = new LAN472Class1();
            pFunction = new LAN472Class1();

            // Turns off the cross-thread check so the receive handler and the AT thread can read
            // and change controls directly.
            LAN472Form.CheckForIllegalCrossThreadCalls = false;

            // Each array fixes an index for every control; for example, DHCP is at 0 and MAC at 5
            // of CommonNetControls.
            CommonClass.CommonNetControls = new ComboBox[] { DHCP, LocalIp, Gateway, SubMask, DNS, MAC };
            CommonClass.CommonNetLiveControls = new ComboBox[] { DscTime, AckTime, PortTime, SoftVersion };
            
            // Enable and time for each channel sit side by side: S1 at indexes 0 and 1, S2 at 2
            // and 3.
            CommonClass.PollControls = new ComboBox[] { S1PollEn, S1PollTime, S2PollEn, S2PollTime };

            // S1 and S2 get their serial, net, heart and regist arrays with the same element order
            // (4, 7, 4 and 4 controls), so one index means the same setting on both channels.
            S1.SerialControls = new ComboBox[] { BaudRate1, DataBit1, Parity1, StopBit1 };
            S1.NetControls = new ComboBox[] { NetWorkMode1, TargetIp1, AnalyseIp1, TargetPort1, LocalPort1, KeepServe1, TcpModbus1 };
            S1.HeartControls = new ComboBox[] { HeartEn1, HeartFormat1, HeartInformation1, HeartTime1 };
            S1.RegistControls = new ComboBox[] { RegistMode1, RegistStyle1, RegistFormat1, RegistInformation1 };

            // Ten entries each; the check box at index i belongs to the poll string combo at index
            // i.
            S1.PollStrEnControls = new CheckBox[] { S1PollStrEn1, S1PollStrEn2, S1PollStrEn3, S1PollStrEn4, S1PollStrEn5, S1PollStrEn6, S1PollStrEn7, S1PollStrEn8, S1PollStrEn9, S1PollStrEn10 };
            S1.PollStrControls = new ComboBox[] { S1PollStr1, S1PollStr2, S1PollStr3, S1PollStr4, S1PollStr5, S1PollStr6, S1PollStr7, S1PollStr8, S1PollStr9, S1PollStr10 };
             // S2 uses the same pairing as S1: the check box at index i and the poll string combo
             // at index i share an index.
             S2.PollStrControls = new ComboBox[] { S2PollStr1, S2PollStr2, S2PollStr3, S2PollStr4, S2PollStr5, S2PollStr6, S2PollStr7, S2PollStr8, S2PollStr9, S2PollStr10 };
            S2.PollStrEnControls = new CheckBox[] { S2PollStrEn1, S2PollStrEn2, S2PollStrEn3, S2PollStrEn4, S2PollStrEn5, S2PollStrEn6, S2PollStrEn7, S2PollStrEn8, S2PollStrEn9, S2PollStrEn10 };

            S2.RegistControls = new ComboBox[] { RegistMode2, RegistStyle2, RegistFormat2, RegistInformation2 };
            S2.HeartControls = new ComboBox[] { HeartEn2, HeartFormat2, HeartInformation2, HeartTime2 };
            S2.NetControls = new ComboBox[] { NetWorkMode2, TargetIp2, AnalyseIp2, TargetPort2, LocalPort2, KeepServe2, TcpModbus2 };
            S2.SerialControls = new ComboBox[] { BaudRate2, DataBit2, Parity2, StopBit2 };
        }

        #region   主界面初始化-串口初始化-面板初始化-设备初始化
        //初始界面
        private void TALVEBEX_Load(object sender, EventArgs e)
        {

            // An unbranded build hides and disables the Taobao and FAE labels, moves button1 to
            // (600, 0), and uses a plain "Tool V" title with its own icon.
            if (true == MyConfig.UnMarkProduct)
            {
                Taobao.Visible = false;
                FAE.Visible = false;

                Taobao.Enabled = false;
                FAE.Enabled = false;

                button1.Location = new System.Drawing.Point(600, 0);

                this.Text = "Tool V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                this.Icon = Icon = Properties.Resources.UnMark1;
            }
            else
            {
                this.Icon = Icon = Properties.Resources.jalnonex;
                this.Text = "双串口 串口服务器 V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
            // BeginInvoke queues ChangeToolSerialParmeter(false) to run after Load returns; it
            // hides the panel and sets panel_comport_visible to match.
            panel_comport.BeginInvoke(new delegateBoolState(ChangeToolSerialParmeter), new object[] { false });//初始化调试串口面板关闭 
            // SelectedIndex is set to 0 on every pass, so the first listed port ends up selected.
            // With no ports the box stays empty, and OPenPort_Click's ToString on the null
            // SelectedItem throws into its error message box.
            foreach (string portName in SerialPort.GetPortNames()) //获取本机串口号
            {
                comboBox_comport.Items.Add(portName);
                comboBox_comport.SelectedIndex = 0;//串口1
            }
            // Runs after the port list is filled, so it only sets the tool port's settings, not
            // its name.
            ControlsPrameterInitLoad();//初始化控件参数
        }

        //面板参数初始化
        private void ControlsPrameterInitLoad()
        {
            // The tool port always starts at 9600 baud, while parity, data and stop bits are
            // restored from the indexes SaveParmeter stored.
            comboBox_combaud.Text = "9600";//波特率
            comboBox_comparity.SelectedIndex = Properties.Settings.Default.ComParity;//校验位
            comboBox_comdata.SelectedIndex = Properties.Settings.Default.ComData;//数据位
            comboBox_comstop.SelectedIndex = Properties.Settings.Default.ComStop;//停止位         

            // Network and timing fields come back from the values SaveParmeter stored; MAC and
            // SoftVersion are not restored here.
            DHCP.SelectedIndex = Properties.Settings.Default.DHCPSave;
            LocalIp.Text = Properties.Settings.Default.LocalIpSave;
            Gateway.Text = Properties.Settings.Default.GatewaySave;
            SubMask.Text = Properties.Settings.Default.SubMaskSave;
            DNS.Text = Properties.Settings.Default.DNSSave;
            DscTime.Text = Properties.Settings.Default.DscTimeSave;
            AckTime.Text = Properties.Settings.Default.AckTimeSave;
            PortTime.Text = Properties.Settings.Default.PortTimeSave;

            // Polling starts disabled with time "0" for both channels on every load; these values
            // are not part of the saved settings.
            S1PollEn.SelectedIndex = 0;
            S1PollTime.Text = "0";
            S2PollEn.SelectedIndex = 0;
            S2PollTime.Text = "0";

            // Indexes into the designer's item lists for channel 1; the same indexes are used for
            // channel 2 below.
            BaudRate1.SelectedIndex = 5;
            DataBit1.SelectedIndex = 1;
            Parity1.SelectedIndex = 0;
            StopBit1.SelectedIndex = 0;
            NetWorkMode1.SelectedIndex = 0;
            TargetIp1.Text = "192.168.0.193";
            AnalyseIp1.Text = "192.168.0.193";
            TargetPort1.Text = "10193";
            LocalPort1.Text = "10123";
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
            S1PollStrEn1.Checked = false;
            S1PollStrEn2.Checked = false;
            S1PollStrEn3.Checked = false;
            S1PollStrEn4.Checked = false;
            S1PollStrEn5.Checked = false;
            S1PollStrEn6.Checked = false;
            S1PollStrEn7.Checked = false;
            S1PollStrEn8.Checked = false;
            S1PollStrEn9.Checked = false;
            S1PollStrEn10.Checked = false;
            S1PollStr1.Text = "";
            S1PollStr2.Text = "";
            S1PollStr3.Text = "";
            S1PollStr4.Text = "";
            S1PollStr5.Text = "";
            S1PollStr6.Text = "";
            S1PollStr7.Text = "";
            S1PollStr8.Text = "";
            S1PollStr9.Text = "";
            S1PollStr10.Text = "";

            // Channel 2 starts from the same values as channel 1, including the "S1Heart" and
            // "S1Regist" text.
            BaudRate2.SelectedIndex = 5;
            DataBit2.SelectedIndex = 1;
            Parity2.SelectedIndex = 0;
            StopBit2.SelectedIndex = 0;
            NetWorkMode2.SelectedIndex = 0;
            TargetIp2.Text = "192.168.0.193";
            AnalyseIp2.Text = "192.168.0.193";
            TargetPort2.Text = "10193";
            LocalPort2.Text = "10123";
            KeepServe2.SelectedIndex = 0;
            TcpModbus2.SelectedIndex = 0;
            HeartEn2.SelectedIndex = 0;
            HeartFormat2.SelectedIndex = 0;
            HeartInformation2.Text = "S1Heart";
            HeartTime2.Text = "600";
            RegistMode2.SelectedIndex = 0;
            RegistStyle2.SelectedIndex = 0;
            RegistFormat2.SelectedIndex = 0;
            RegistInformation2.Text = "S1Regist";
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
        /// <summary>
        /// The counterpart of ControlsPrameterInitLoad: it stores the tool port's parity, data and
        /// stop indexes and the network fields, then Save writes them to disk. Baud rate, poll
        /// settings and per-channel settings are not stored.
        /// </summary>
        private void SaveParmeter()
        {
            Properties.Settings.Default.ComParity = GetComboBoxSelectedIndex(comboBox_comparity);
            Properties.Settings.Default.ComData = GetComboBoxSelectedIndex(comboBox_comdata);
            Properties.Settings.Default.ComStop = GetComboBoxSelectedIndex(comboBox_comstop);
            Properties.Settings.Default.DHCPSave = GetComboBoxSelectedIndex(DHCP);
            Properties.Settings.Default.LocalIpSave = GetComboBoxText(LocalIp);
            Properties.Settings.Default.GatewaySave = GetComboBoxText(Gateway);
            Properties.Settings.Default.SubMaskSave = GetComboBoxText(SubMask);
            Properties.Settings.Default.DNSSave = GetComboBoxText(DNS);
            Properties.Settings.Default.DscTimeSave = GetComboBoxText(DscTime);
            Properties.Settings.Default.AckTimeSave = GetComboBoxText(AckTime);
            Properties.Settings.Default.PortTimeSave = GetComboBoxText(PortTime);
            Properties.Settings.Default.Save();
        }
        #endregion

        #region 串口有关

        //串口事件
        private void SerialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a worker thread, not on the UI thread.
            try
            {
                if (closing)//如果正在关闭，忽略串口收发数据处理
                    return;
                listening = true;//设置標记，说明我已经开始处理数据，一会儿要使用系统UI的。
                // The count is read before the 100 ms sleep, so only that many bytes are read now;
                // bytes that arrive during the sleep stay buffered for a later event.
                int bytesToRead = serialPort1.BytesToRead;
                Thread.Sleep(100);
                byte[] bytes = new byte[bytesToRead];
                serialPort1.Read(bytes, 0, bytesToRead);
                // DataSource adds the "->Rx:" header and line breaks around each chunk; the branch
                // below shows the same data without them.
                if (DataSource.Checked)
                {
                    if (HEXDisplay.Checked)
                    {
                        Printf("\r\n->Rx:");
                        for (int i = 0; i < bytesToRead; i++)
                        {
                            Printf(bytes[i].ToString("X2"));
                            Printf(" ");
                        }
                        // The copy starts at strComRecvHexIndex, and the index is then advanced by
                        // this chunk's length. A chunk that no longer fits behind the earlier ones
                        // starts again at offset 0; a single chunk past 1024 bytes makes CopyTo
                        // throw, and the catch below prints the exception.
                        if (strComRecvHexIndex + bytesToRead > strComRecvHex.Length)
                            strComRecvHexIndex = 0;
                        bytes.CopyTo(strComRecvHex, strComRecvHexIndex);
                        Printf("\r\n");
                        // After a send the index is 0, so the first reply chunk lands at offset 0
                        // and the index becomes that chunk's length. For example, a 6-byte reply
                        // followed by a 4-byte reply writes bytes 0..5 and then bytes 6..9, and
                        // leaves the index at 10.
                        strComRecvHexIndex += bytesToRead;
                    }
                    else
                    {
                        Printf("\r\n->Rx:");
                        // Text is decoded with the system's default code page and kept in
                        // strComRecv as well as printed.
                        strComRecv += System.Text.Encoding.Default.GetString(bytes);

                        Printf(System.Text.Encoding.Default.GetString(bytes));
                        Printf("\r\n");
                    }
                }
                else
                {
                    // Buffers the data exactly as the branch above does, but prints only the
                    // bytes, without header or line break.
                    if (HEXDisplay.Checked)
                    {
                        for (int i = 0; i < bytesToRead; i++)
                        {
                            Printf(bytes[i].ToString("X2"));
                            Printf(" ");
                        }
                        // Same wrap rule as above: a chunk that does not fit behind the earlier
                        // ones is written starting at offset 0.
                        if (strComRecvHexIndex + bytesToRead > strComRecvHex.Length)
                            strComRecvHexIndex = 0;
                        bytes.CopyTo(strComRecvHex, strComRecvHexIndex);
                        strComRecvHexIndex += bytesToRead;
                    }
                    else
                    {
                        strComRecv += System.Text.Encoding.Default.GetString(bytes);
                        Printf(System.Text.Encoding.Default.GetString(bytes));
                    }
                }
                

            }
            catch (Exception ex)
            {
                // The exception is printed instead of rethrown, so one failed read does not stop
                // later receive events.
                Printf(ex + "\r\n");
            }
            finally
            {
                // Runs on every path, including the early return when closing is set.
                listening = false;//我用完了，ui可以关闭串口了。
            }
        }

        //发送按键事件
        private void Button_send_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks the form's own flag rather than serialPort1.IsOpen.
                if(comport_opend == false)
                {
                    Printf("\r\n未打开串口\r\n");
                    return;
                }
                // Resetting the index before writing means the reply's first hex chunk is stored
                // at offset 0 of strComRecvHex.
                strComRecvHexIndex = 0;
                if (SendDataFormatIsHex.Checked)
                {
                    ButtonSendHexData();
                }
                else
                {
                    // The UTF-8 bytes of the text are converted to GB2312: ASCII "AB" stays 0x41
                    // 0x42, and each Chinese character becomes two bytes.
                    System.Text.Encoding chs = System.Text.Encoding.GetEncoding("GB2312");
                    byte[] bytes = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, chs, System.Text.Encoding.UTF8.GetBytes(textBox_comsend.Text));
                    serialPort1.Write(bytes, 0, bytes.Length);
                    if (DataSource.Checked)
                    {
                        // The line break goes out as a separate write after the data and is not
                        // shown in the echo.
                        if (checkBox_newline.Checked)
                            serialPort1.Write("\r\n");

                        Printf("\r\n<-" + "Tx:");

                        if (HEXDisplay.Checked)
                        {
                            for (int i = 0; i < bytes.Length; i++)
                            {
                                Printf(bytes[i].ToString("X2"));
                                Printf(" ");
                            }
                            Printf("\r\n");
                        }
                        else
                        {
                            string str = "";
                            for (int i = 0; i < (bytes.Length); i++)
                            {
                                // Convert.ToChar turns each byte into the character with the same
                                // code, so ASCII text echoes as typed while each byte of a
                                // two-byte GB2312 character echoes as its own character.
                                str += Convert.ToChar(bytes[i]).ToString();
                            }
                            Printf(str);
                        }
                    }
                    else
                    {
                        // Same send as above, but the echo has no "<-Tx:" header and no trailing
                        // line break.
                        if (checkBox_newline.Checked)
                            serialPort1.Write("\r\n");

                        if (HEXDisplay.Checked)
                        {
                            for (int i = 0; i < bytes.Length; i++)
                            {
                                Printf(bytes[i].ToString("X2"));
                                Printf(" ");
                            }
                        }
                        else
                        {
                            string str = "";
                            for (int i = 0; i < (bytes.Length); i++)
                            {
                                str += Convert.ToChar(bytes[i]).ToString();
                            }
                            Printf(str);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
        }
        /// <summary>
        /// Turns the send box's hex text into bytes and sends them, optionally with a CRC16
        /// appended. Invalid input prints a message and sends nothing.
        /// </summary>
        private void ButtonSendHexData()
        {


            System.Text.Encoding chs = System.Text.Encoding.GetEncoding("GB2312");
            // Only spaces are removed, so "01 03" becomes "0103"; tabs or line breaks remain and
            // fail the digit check below.
            string strSendWithoutCRC = textBox_comsend.Text.Replace(" ", "");
            byte[] bytes = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, chs, System.Text.Encoding.UTF8.GetBytes(strSendWithoutCRC));
            // Each output byte needs two hex digits: "0103" is 4 characters and passes, while
            // "013" is 3 and is rejected.
            if (bytes.Length % 2 != 0)
            {
                Printf("请输入偶数位16进制字符！");
                Printf("\r\n");
                return;
            }
            for (int i = 0; i < bytes.Length; i++)
            {
                // Accepts only '0'-'9' (0x30-0x39), 'A'-'F' (0x41-0x46) and 'a'-'f' (0x61-0x66);
                // any other byte, including each byte of a GB2312 character, rejects the whole
                // input.
                if ((bytes[i] < 0x30 || 0x39 < bytes[i]) && (bytes[i] < 0x41 || 0x46 < bytes[i]) && (bytes[i] < 0x61 || 0x66 < bytes[i]))
                {
                    Printf("请输入偶数位16进制字符！");
                    Printf("\r\n");
                    return;
                }
            }

            byte[] BufSend;
            // Only the validated, even-length digit bytes reach StringToHex; its result is the
            // frame that gets sent.
            BufSend = CRC16Class.StringToHex(bytes, bytes.Length);
            if (DataSource.Checked)
            {
                //前提就是计算要发送的数据
                if (CRC16Enable.Checked)
                {
                    //先计算校验码
                    int crc16 = CRC16Space.CRC16Class.Crc16(BufSend, BufSend.Length);
                    int BufSendForCRC16Len = BufSend.Length + 2;
                    byte[] BufSendForCRC16 = new byte[BufSendForCRC16Len];
                    BufSend.CopyTo(BufSendForCRC16, 0); ;
                    // The CRC is appended low byte first, then high byte: a crc16 of 0x1234 adds
                    // 0x34 and then 0x12.
                    BufSendForCRC16[BufSendForCRC16Len - 2] = (byte)(crc16 & 0xFF);
                    BufSendForCRC16[BufSendForCRC16Len - 1] = (byte)(crc16 >> 8);
                    // The whole frame, data plus checksum, goes out in a single write and is then
                    // echoed in hex.
                    serialPort1.Write(BufSendForCRC16, 0, BufSendForCRC16.Length);
                    Printf("\r\n<-" + "Tx:");
                    for (int j = 0; j < BufSendForCRC16.Length; j++)
                    {
                        Printf(BufSendForCRC16[j].ToString("X2"));
                        Printf(" ");
                    }
                    Printf("\r\n");
                }
                else
                {
                    serialPort1.Write(BufSend, 0, BufSend.Length);
                    Printf("\r\n<-" + "Tx:");
                    for (int i = 0; i < BufSend.Length; i++)
                    {
                        Printf(BufSend[i].ToString("X2"));
                        Printf(" ");
                    }
                    Printf("\r\n");
                }
            }
            else
            {
                // Builds the same frames as the branch above; only the echo differs, with no
                // "<-Tx:" header and no trailing line break.
                if (CRC16Enable.Checked)
                {
                    //先计算校验码
                    int crc16 = CRC16Space.CRC16Class.Crc16(BufSend, BufSend.Length);
                    int BufSendForCRC16Len = BufSend.Length + 2;
                    byte[] BufSendForCRC16 = new byte[BufSendForCRC16Len];
                    BufSend.CopyTo(BufSendForCRC16, 0); ;
                    BufSendForCRC16[BufSendForCRC16Len - 2] = (byte)(crc16 & 0xFF);
                    BufSendForCRC16[BufSendForCRC16Len - 1] = (byte)(crc16 >> 8);
                    serialPort1.Write(BufSendForCRC16, 0, BufSendForCRC16.Length);

                    for (int i = 0; i < BufSendForCRC16.Length; i++)
                    {
                        Printf(BufSendForCRC16[i].ToString("X2"));
                        Printf(" ");
                    }
                }
                else
                {
                    serialPort1.Write(BufSend, 0, BufSend.Length);
                    for (int i = 0; i < BufSend.Length; i++)
                    {
                        Printf(BufSend[i].ToString("X2"));
                        Printf(" ");
                    }
                }
            }
        }

        //打开串口按键事件
        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {
                // comport_opend, not IsOpen, picks between the open and close branches, so each
                // click toggles the form's own state.
                if (comport_opend == false)
                {
                    // SerialPort does not allow PortName to change while the port is open, so a
                    // port left open is closed before it is reconfigured.
                    if (serialPort1.IsOpen)//如果打开状态，则先关闭一下
                    {
                        serialPort1.Close();
                    }

                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    // Baud comes from SelectedItem; if no list item is selected,
                    // Convert.ToInt32(null) gives 0, setting BaudRate throws, and the catch shows
                    // the message box.
                    serialPort1.BaudRate = Convert.ToInt32(comboBox_combaud.SelectedItem);                    
                    // Rates above 9600 wait 2000 ms, and 9600 or lower wait 4000 ms.
                    if (serialPort1.BaudRate > 9600)
                    {
                        WaitTime = 2000;
                    }
                    else
                    {
                        WaitTime = 4000;
                    }
                    // Indexes 0, 1 and 2 map to None, Odd and Even; any other index keeps the
                    // port's previous Parity value.
                    if (comboBox_comparity.SelectedIndex == 0)
                    {
                        serialPort1.Parity = Parity.None;
                    }
                    else if (comboBox_comparity.SelectedIndex == 1)
                    {
                        serialPort1.Parity = Parity.Odd;
                    }
                    else if (comboBox_comparity.SelectedIndex == 2)
                    {
                        serialPort1.Parity = Parity.Even;
                    }
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);
                    // Index 0 gives one stop bit and index 1 gives two; any other index keeps the
                    // previous setting.
                    if (comboBox_comstop.SelectedIndex == 0)
                    {
                        serialPort1.StopBits = StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = StopBits.Two;
                    }

                    // comport_opend is set only after Open returns; if Open throws because the
                    // port is busy or missing, the flag stays false.
                    serialPort1.Open();
                    comport_opend = true;
                    /*******串口打开后改变按键和串口工具状态******/
                    panel_comport.Visible = false;
                    panel_comport_visible = false;
                    SerialSelecteEnabledChange(false);
                    LoadLabelImage(OPenPort, Properties.Resources.图标_39);
                }
                else
                {
                    // Both paths clear comport_opend and restore the icon, so the form's state
                    // resets even if the port had already been closed.
                    if (serialPort1.IsOpen)//如果打开状态，则先关闭一下
                    {
                        serialPort1.Close();
                        comport_opend = false;
                        LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                    }
                    else
                    {
                       comport_opend = false;
                        LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                    }


                    /*******串口关闭后改变按键和串口工具状态******/
                    SerialSelecteEnabledChange(true);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //改变串口工具串口参数选择使能状态
        private void SerialSelecteEnabledChange(bool State)
        {
            // All five tool-port selectors and the refresh button are enabled or disabled
            // together; OPenPort_Click disables them while the port is open.
            comboBox_comport.Enabled = State;
            comboBox_combaud.Enabled = State;
            comboBox_comdata.Enabled = State;
            comboBox_comparity.Enabled = State;
            comboBox_comstop.Enabled = State;
            RefreshPortButton.Enabled = State;
        }

        //刷新串口函数
        private void RefreshPortButton_Click(object sender, EventArgs e)
        {
            // The list is cleared and refilled; with no ports found, no item is selected.
            comboBox_comport.Items.Clear();
            foreach (string portName in SerialPort.GetPortNames()) //获取本机串口号
            {
                comboBox_comport.Items.Add(portName);
                comboBox_comport.SelectedIndex = 0;//串口1
            }
        }

        //串口选择按键事件
        private void Button_comselect_Click(object sender, EventArgs e)
        {
            // Both directions go through the same delegate used at load, so the panel and the flag
            // always change together.
            if (panel_comport_visible == true)
            {
                panel_comport.BeginInvoke(new delegateBoolState(ChangeToolSerialParmeter), new object[] { false });
            }
            else if (panel_comport_visible == false)
            {
                panel_comport.BeginInvoke(new delegateBoolState(ChangeToolSerialParmeter), new object[] { true });
            }
        }

        //改变串口工具串口选择显示状态
        private void ChangeToolSerialParmeter(bool State)
        {
            // The only place, other than OPenPort_Click, that changes the panel's visibility, and
            // it keeps the flag in step.
            panel_comport.Visible = State;
            panel_comport_visible = State;
        }

        //返回：关闭串口后隐藏窗体
        private void Button1_Click(object sender, EventArgs e)
        {
            // Reuses the close branch of OPenPort_Click to close the port before hiding; the form
            // is only hidden, so its fields and controls keep their values.
            if (comport_opend)
            {
                OPenPort_Click(sender, e);
            }
            this.Hide();
        }
        #endregion

        #region 进入AT指令模式
        //进入AT指令模式
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            // A closed port is reported before any thread is started.
            if(comport_opend == false)
            {
                Printf("未打开串口\r\n");
                return;
            }
            try
            {

                // A click while the AT thread is still running returns without any message.
                if (isThreadAlive)
                {
                    return;
                }
                // A new Thread is a foreground thread by default, so it keeps the process running
                // until Get_intot_AT returns.
                threadGetParam = new Thread(Get_intot_AT);
                threadGetParam.Start();
                // The flag is set after Start; the thread clears it in its finally block.
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                Printf(ex + "\r\n");
            }
        }

        //进入AT
        private void Get_intot_AT()
        {
                
            // Tries up to three "+++" writes: first it checks for "OK", then, after a second write
            // and a 200 ms wait, for "ERROR", and if that comes a third write is checked for "OK".
            // Any other result ends in the failure message.
            try
            {
                //需要返回OK  防止之前模块已在AT模式下
                SerialPortWrite("+++",false);
                // A true result from AtCmdIsOK("OK", 3000) counts as success; the return still
                // passes through the finally block.
                if (AtCmdIsOK("OK", 3000))//默认3s    在WaitTime内  收到"OK"表示进入成功
                {
                    Printf("\r\n已经进入AT模式");
                    return;
                }
                SerialPortWrite("+++",true);
                Thread.Sleep(200);
                //如果之前已经在AT模式下 会收到ERROR
                if (AtCmdIsOK("ERROR",3000))
                {
                    SerialPortWrite("+++", false);
                    Thread.Sleep(200);
                    if (AtCmdIsOK("OK", 3000))//默认3s    在WaitTime内  收到"OK"表示进入成功
                    {
                        Printf("\r\n已经进入AT模式");
                        return;
                    }

                }
                // Reached when neither "OK" check succeeds; the finally block prints this text.
                strError += "\r\n 未能进入配置模式 \r\n";
                return;


            }
            finally
            {
                // Runs on every return path, including both success returns, so the guard is
                // always released and any error text is printed once and then cleared.
                isThreadAlive = false;
                if(strError != "")
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }
        #endregion

        

        
    }
}
