/*
 * Builds a WinForms window that edits one basic parameter set, four channel sets and two collect
 * sets for a serial-attached device. These sets are shown one at a time as pages 0 to 6 in three
 * user controls that sit on top of each other. The constructor picks the device variant. The Load
 * handler defers UIInit, which restores saved settings, fills any missing parameter object and
 * lays out one of two navigation schemes: a label row for the 894D variant, or a button row with
 * sub-buttons for the other. Page switches go through RefreshFrm894D or RefreshFrm892C, which pass
 * the page being left to GetNowParameter before the matching Function method shows the new page
 * and records it in frmIndex. LoadParamter and AsynchrounousSaveParmeter move the same Settings
 * entries to and from the same fields and combo boxes.
 */
using TALVEBEX.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;



namespace TALVEBEX._894D
{
    public partial class Frm894D : Form
    {
        /// <summary>
        /// Channel parameter objects for pages 1 to 4: page n shows chnOP[n - 1] in UC894DChannel.
        /// LoadParamter overwrites every slot with the saved object, and UIInit then replaces any
        /// slot still null with a new default.
        /// </summary>
        private uc894DChannelClass[] chnOP = new uc894DChannelClass[2 * 2];
        private int chanNum = 2 * 2;
        private int chanCtrlIndex = 2 * 2;
        /// <summary>
        /// Collect parameter objects for pages 5 and 6, which show cOP[0] and cOP[1] in
        /// UC894DCollect.
        /// </summary>
        private uc894DCollectClass[] cOP = new uc894DCollectClass[2 * 1];
        private int cNum = 2 * 1;
        private int cCtrlIndex = 2 * 1;
        /// <summary>
        /// Basic parameter object shown on page 0 through UC894DBasic.RefreshControl. LoadParamter
        /// replaces it with the saved value, and UIInit creates a fresh one if that value is null.
        /// </summary>
        private uc894DBasicClass bOP;
        /// <summary>
        /// Set once in the constructor: TAS_LTE_894D when the argument is 1, TAS_LTE_892CE for any
        /// other value. UIInit reads it to choose the navigation layout, the window title and the
        /// SSL flag.
        /// </summary>
        private eName euqip;
        private int version = 999;
        /// <summary>
        /// Keeps the raw constructor argument alongside euqip.
        /// </summary>
        private int Num = 0;
        public Thread myThread;
        private Thread thdTrigger = null;
        private Regex regex = null;
        private Match match = null;
        public int uart1 = 0;
        public int uart2 = 0;
        private bool IsS2 = false;
        bool isChooseTool = false;   //是否选了一种工具作为测试对象
        bool listening = false; //是否没有执行完invoke相关操作
        bool addNewLine = false; //是否需要新建行
        public string strComRecv = ""; //出串口缓存转换为字符

        string errStr = "";

        /// <summary>
        /// Index of the page now on screen: 0 is basic, 1 to 4 are channels, 5 and 6 are collect.
        /// The Refresh...Function methods write it after switching, and the label click handlers
        /// read it to keep the user on the current serial port's pages.
        /// </summary>
        public int frmIndex = 0;

        private System.Windows.Forms.RichTextBox textBox_comrev;
        private System.Windows.Forms.CheckBox DataSource;
        private System.Windows.Forms.Button BtnClearLog;
        private System.Windows.Forms.CheckBox SendDataFormatIsHex;
        private System.Windows.Forms.CheckBox CRC16Enable;
        private System.Windows.Forms.CheckBox HEXDisplay;
        private System.Windows.Forms.TextBox textBox_comsend;
        private System.Windows.Forms.Button BtnSend;
        private System.Windows.Forms.CheckBox checkBox_newline;
        private System.Windows.Forms.Label LblBasicInfo;
        private System.Windows.Forms.Label LblUart1;
        private System.Windows.Forms.Label LblUart2;
        private System.Windows.Forms.Label LblSocket2;
        private System.Windows.Forms.Label LblSocket1;
        private System.Windows.Forms.Label LblCollect;
        private uc894DBasic UC894DBasic;
        private uc894DChannel UC894DChannel;
        private uc894DCollect UC894DCollect;
        private System.Windows.Forms.Panel PnlSerialPort;
        private System.Windows.Forms.Button BtnRefreshPort;
        private System.Windows.Forms.ComboBox CboStopBit;
        private System.Windows.Forms.ComboBox CboDataLen;
        private System.Windows.Forms.ComboBox CboParity;
        private System.Windows.Forms.ComboBox CboBaudrate;
        private System.Windows.Forms.ComboBox CboPortName;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label BtnSub3;
        private System.Windows.Forms.Label BtnNet;
        private System.Windows.Forms.Label BtnCollect;
        private System.Windows.Forms.Label BtnSub2;
        private System.Windows.Forms.Label BtnSub1;
        private System.Windows.Forms.Label BtnBasic;
        private System.Windows.Forms.Label BtnSub4;
        private System.Windows.Forms.PictureBox BtnOPenPort;
        private System.Windows.Forms.PictureBox BtnSelectPnlSerialPort;
        private System.Windows.Forms.PictureBox Enter_Config;
        private System.Windows.Forms.PictureBox Read_All;
        private System.Windows.Forms.PictureBox Exit_Config;
        private System.Windows.Forms.PictureBox Save_Config;
        private System.Windows.Forms.PictureBox Reset_Fac;
        private System.Windows.Forms.PictureBox Restart;
        private System.Windows.Forms.PictureBox button1;
        private System.Windows.Forms.PictureBox Taobao;
        private System.Windows.Forms.PictureBox FAE;
        private System.Windows.Forms.Panel PnlLog;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.ComponentModel.IContainer components = null;

        public event BoolValueChangedHandler BoolValueChanged;

        /// <summary>
        /// The whole body sits in one try block. An exception at any step shows a message box and
        /// skips every later step, including the event wiring at the end.
        /// </summary>
        private void UIInit()
        {
            try
            {
                // The window is 770 pixels wide and 629 tall (606 plus 23).
                this.Size = new Size(770, 606 + 23);
                PnlSerialPort.BringToFront();
                // The three parameter controls share one area: channel and collect both sit at (1,
                // 101) and basic at (1, 82). Only the Visible flags decide which one shows.
                PnlSerialPort.Location = new Point(1, 59);
                UC894DCollect.Location = new Point(1, 101);
                UC894DChannel.Location = new Point(1, 101);
                UC894DBasic.Location = new Point(1, 82);
                PnlLog.Location = new Point(391, 60);
                UC894DBasic.Visible = true;
                UC894DChannel.Visible = false;
                UC894DCollect.Visible = false;

                // LoadParamter has to run before the null checks below. It assigns whatever
                // Settings holds to bOP, chnOP and cOP, and the loops that follow then replace any
                // null it left with a default object.
                AsynchrousRefreshPort();    //刷新端口
                LoadParamter();

                //初始化参数
                if (bOP == null)
                {
                    bOP = new uc894DBasicClass();
                }
                // The bound of 4 matches chnOP's length, so each slot is checked once.
                for (int i = 0; i < 4; i++)
                {
                    if (chnOP[i] == null)
                    {
                        chnOP[i] = new uc894DChannelClass();
                    }
                }
                // The bound of 2 matches cOP's length.
                for (int i = 0; i < 2; i++)
                {
                    if (cOP[i] == null)
                    {
                        cOP[i] = new uc894DCollectClass();
                    }
                }
                // Starts on page 0, which matches the Visible flags set above. The first page
                // switch therefore passes index 0 to GetNowParameter.
                frmIndex = 0;

                if (euqip == eName.TAS_LTE_894D)    //如果是用于测试894D模组
                {
                    // Gives the same label state that RefreshFrm894DFunction sets for page 0:
                    // basic info highlighted and the collect and socket labels hidden.
                    LblBasicInfo.BackColor = SystemColors.ActiveCaption;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = false;
                    LblSocket1.Visible = false;
                    LblSocket2.Visible = false;

                    this.BtnBasic.Visible = false;
                    this.BtnNet.Visible = false;
                    this.BtnCollect.Visible = false;
                    this.BtnSub1.Visible = false;
                    this.BtnSub2.Visible = false;
                    this.BtnSub3.Visible = false;
                    this.BtnSub4.Visible = false;

                    // Removing the seven button-row controls takes them out of the form's Controls
                    // collection, so they no longer take part in layout or drawing. The fields
                    // still hold them.
                    Controls.Remove(this.BtnSub1);
                    Controls.Remove(this.BtnSub2);
                    Controls.Remove(this.BtnSub3);
                    Controls.Remove(this.BtnSub4);
                    Controls.Remove(this.BtnBasic);
                    Controls.Remove(this.BtnNet);
                    Controls.Remove(this.BtnCollect);
                }
                else  //如果时用于再测试892C系列
                {

                    // The other variant does the reverse. The six labels leave the form, and the
                    // three top buttons show at y = 60, spaced 130 pixels apart. The four
                    // sub-buttons are placed 97 pixels apart at y = 80 but stay hidden until a
                    // channel or collect page is chosen.
                    LblCollect.Visible = false;
                    LblSocket1.Visible = false;
                    LblSocket2.Visible = false;
                    LblBasicInfo.Visible = false;
                    LblUart1.Visible = false;
                    LblUart2.Visible = false;

                    Controls.Remove(this.LblCollect);
                    Controls.Remove(this.LblSocket1);
                    Controls.Remove(this.LblSocket2);
                    Controls.Remove(this.LblBasicInfo);
                    Controls.Remove(this.LblUart1);
                    Controls.Remove(this.LblUart2);

                    this.BtnBasic.Visible = true;
                    this.BtnNet.Visible = true;
                    this.BtnCollect.Visible = true;
                    this.BtnSub1.Visible = false;
                    this.BtnSub2.Visible = false;
                    this.BtnSub3.Visible = false;
                    this.BtnSub4.Visible = false;

                    BtnBasic.Location = new Point(1, 60);
                    BtnNet.Location = new Point(131, 60);
                    BtnCollect.Location = new Point(261, 60);

                    BtnSub1.Location = new Point(1, 80);
                    BtnSub2.Location = new Point(98, 80);
                    BtnSub3.Location = new Point(195, 80);
                    BtnSub4.Location = new Point(292, 80);
                }

                //262 C系列没有单路证书
                if (euqip == eName.TAS_LTE_892CE)
                {
                    // Set before RefreshControl below, so the basic control is first drawn with
                    // HaveSSL already false for this variant.
                    bOP.HaveSSL = false;
                }

                // Draws page 0 from bOP after every default and variant change above has been
                // applied.
                UC894DBasic.RefreshControl(bOP);    //更新UC的参数
                Icon icon = null;  //设置窗体图标
                // When MyConfig.UnMarkProduct is set, the two link images are hidden and disabled
                // and button1 moves to (670, 2). A generic title and the UnMark1 icon replace the
                // product ones.
                if (MyConfig.UnMarkProduct)
                {
                    Taobao.Visible = false;
                    FAE.Visible = false;
                    Taobao.Enabled = false;
                    FAE.Enabled = false;
                    button1.Location = new Point(670, 2);

                    Text = "Tool V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    icon = TALVEBEX.Properties.Resources.UnMark1;
                    this.Icon = icon;
                }
                else
                {
                    icon = TALVEBEX.Properties.Resources.jalnonex;
                    this.Icon = icon;
                    // The title takes its model name from euqip, and both branches append the same
                    // five-character version.
                    if (euqip == eName.TAS_LTE_894D)
                        Text = "LTE-894D V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    else
                        Text = "LTE-892C_S1 V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                }

                // The basic control's request events are connected to this form's query methods
                // only here, at the end of UIInit. An exception earlier in the try leaves them
                // unconnected.
                UC894DBasic.Frm894AskVersion += new Specialdelegate_void(AskVersion);
                UC894DBasic.Frm894GetDeviceID += new Specialdelegate_void(GetDeviceID);
                UC894DBasic.Frm894GetIMEI += new Specialdelegate_void(GetIMEI);
                UC894DBasic.Frm894GetICCID += new Specialdelegate_void(GetICCID);
                UC894DBasic.Frm894GetIMSI += new Specialdelegate_void(GetIMSI);
                UC894DBasic.Frm894GetCSQ += new Specialdelegate_void(GetCSQ);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("\r\n UI init error" + ex.Message.ToString());
            }
        }

        public Frm894D(int pNum)
        {
            // InitializeComponent runs first because it creates the controls that UIInit later
            // positions and fills.
            InitializeComponent();
            // Only the value 1 selects the 894D variant; 0, 2 or any other number gives
            // TAS_LTE_892CE.
            euqip = pNum == 1 ? eName.TAS_LTE_894D : eName.TAS_LTE_892CE;
            Num = pNum;
        }

        private void Frm894D_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues UIInit on the UI thread's message loop, so it runs after this
            // Load handler returns rather than inside it.
            this.BeginInvoke(new Action(() =>
            {
                UIInit();  //初始化赋值
            }));
        }

        /// <summary>
        /// Copies the saved serial settings into the four combo boxes and the saved parameter
        /// objects into chnOP, cOP and bOP. A failure at any assignment goes to Printf and leaves
        /// the remaining fields as they were, and UIInit then fills any object still null.
        /// </summary>
        private void LoadParamter()
        {
            try
            {
                int check_cache = Settings.Default.ATReadyReportSAVE;
                int check_print = Settings.Default.CacheSaveModeFucntion;

                int device = Settings.Default.linkMode_460_Save;
                int baudrate = Settings.Default.ComBaudRate_894D_Save;

                // Setting SelectedIndex to a value outside -1 to Count - 1 throws
                // ArgumentOutOfRangeException. That exception skips every later load in this
                // method.
                CboBaudrate.SelectedIndex = baudrate;
                // Combo boxes and Settings entries are paired here exactly as in
                // AsynchrounousSaveParmeter, so each combo gets back the index it last saved.
                CboDataLen.SelectedIndex = Settings.Default.ComParity_894D_Save;
                CboParity.SelectedIndex = Settings.Default.ComData_894D_Save;
                CboStopBit.SelectedIndex = Settings.Default.ComStop_894D_Save;

                // Each slot takes whatever object Settings returns, replacing any object already
                // there. A null result is handled afterwards by the loops in UIInit.
                chnOP[0] = Settings.Default.Channel_1_894D_Save;
                chnOP[1] = Settings.Default.Channel_2_894D_Save;
                chnOP[2] = Settings.Default.Channel_3_894D_Save;
                chnOP[3] = Settings.Default.Channel_4_894D_Save;

                cOP[0] = Settings.Default.Collect_1_894D_Save;
                cOP[1] = Settings.Default.Collect_2_894D_Save;

                bOP = Settings.Default.Basic_894D_Save;
            }
            catch (Exception ex)
            {
                // Load errors are reported through Printf rather than a message box.
                Printf("\r\n LoadParamter" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步保存参数
        /// </summary>
        private void AsynchrounousSaveParmeter()
        {
            // Writes the combo indexes and the current parameter objects back into Settings, then
            // persists them. The method reads control state, so SaveParmeter runs it on the UI
            // thread.
            try
            {
                Settings.Default.ComBaudRate_894D_Save = CboBaudrate.SelectedIndex;
                Settings.Default.ComParity_894D_Save = CboDataLen.SelectedIndex;
                Settings.Default.ComData_894D_Save = CboParity.SelectedIndex;
                Settings.Default.ComStop_894D_Save = CboStopBit.SelectedIndex;

                Settings.Default.Channel_1_894D_Save = chnOP[0];
                Settings.Default.Channel_2_894D_Save = chnOP[1];
                Settings.Default.Channel_3_894D_Save = chnOP[2];
                Settings.Default.Channel_4_894D_Save = chnOP[3];

                Settings.Default.Collect_1_894D_Save = cOP[0];
                Settings.Default.Collect_2_894D_Save = cOP[1];

                Settings.Default.Basic_894D_Save = bOP;

                // Without this call the assignments above stay in memory only and are lost when
                // the program exits.
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Printf("\r\n AsynchrounousSaveParmeter" + ex.Message.ToString());
            }
        }

        private void SaveParmeter()
        {
            try
            {
                // BeginInvoke posts the save to the thread that owns textBox_comrev and returns at
                // once, so the caller does not wait. Exceptions thrown by the save are caught
                // inside AsynchrounousSaveParmeter, not here.
                textBox_comrev.BeginInvoke(new SpecialDelegate(AsynchrounousSaveParmeter));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <param name="index">显示索引</param>
        private void RefreshFrm894D(int index)
        {
            // GetNowParameter receives frmIndex, the page being left, before
            // RefreshFrm894DFunction overwrites frmIndex with the new page. Off the UI thread,
            // frmIndex is read at the time of the request and passed as the lambda's f, so the
            // queued call still sees that page.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int, int>((f, a) =>
                { GetNowParameter(f); RefreshFrm894DFunction(a); }), frmIndex, index);
            }
            else
            {
                GetNowParameter(frmIndex);
                RefreshFrm894DFunction(index);
            }
        }

        private void JustRefreshFrm894D(int index)
        {
            // Uses the same thread handling as RefreshFrm894D, but only redraws. It neither calls
            // GetNowParameter nor writes frmIndex, so a later RefreshFrm894D still treats the
            // earlier page as the one being left.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int>(a =>
                { JustRefrshFrm894DFunction(a); }), index);
            }
            else
            {
                JustRefrshFrm894DFunction(index);
            }
        }
        /// <summary>
        /// Per-page setup identical to RefreshFrm894DFunction except that frmIndex is left
        /// unchanged.
        /// </summary>
        private void JustRefrshFrm894DFunction(int index)
        {
            switch (index)
            {
                case 0: //基本信息界面
                    LblBasicInfo.BackColor = SystemColors.ActiveCaption;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = false;
                    LblSocket1.Visible = false;
                    LblSocket2.Visible = false;
                    UC894DBasic.Visible = true;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = false;
                    UC894DBasic.RefreshControl(bOP);
                    break;
                case 1: //串口1界面
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.ActiveCaption;
                    LblSocket2.BackColor = SystemColors.Control;
                    LblSocket1.Text = "网络通道1";
                    LblSocket2.Text = "网络通道2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[0]);
                    break;
                case 2:  //串口2界面
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.Text = "网络通道1";
                    LblSocket2.Text = "网络通道2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[1]);
                    break;
                case 3:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.ActiveCaption;
                    LblSocket2.BackColor = SystemColors.Control;
                    LblSocket1.Text = "网络通道3";
                    LblSocket2.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[2]);
                    break;
                case 4:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.Text = "网络通道3";
                    LblSocket2.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[3]);
                    break;
                case 5:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.Control;
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[0]);
                    break;
                case 6:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.Control;
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[1]);
                    break;
                // An index outside 0 to 6 changes nothing on screen.
                default:
                    break;
            }
        }
        private void RefreshFrm894DFunction(int index)
        {
            // In the label layout, pages 1, 2 and 5 belong to serial port 1 and highlight
            // LblUart1, while pages 3, 4 and 6 belong to port 2 and highlight LblUart2. The socket
            // labels read channel 1 and 2 for port 1 and channel 3 and 4 for port 2, and the
            // highlighted socket label marks which channel is shown.
            switch (index)
            {
                case 0: //基本信息界面
                    LblBasicInfo.BackColor = SystemColors.ActiveCaption;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = false;
                    LblSocket1.Visible = false;
                    LblSocket2.Visible = false;
                    UC894DBasic.Visible = true;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = false;
                    UC894DBasic.RefreshControl(bOP);
                    break;
                case 1: //串口1界面
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.ActiveCaption;
                    LblSocket2.BackColor = SystemColors.Control;
                    LblSocket1.Text = "网络通道1";
                    LblSocket2.Text = "网络通道2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[0]);
                    break;
                case 2:  //串口2界面
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.Text = "网络通道1";
                    LblSocket2.Text = "网络通道2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[1]);
                    break;
                case 3:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.ActiveCaption;
                    LblSocket2.BackColor = SystemColors.Control;
                    LblSocket1.Text = "网络通道3";
                    LblSocket2.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[2]);
                    break;
                case 4:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.Text = "网络通道3";
                    LblSocket2.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[3]);
                    break;
                // Collect pages highlight LblCollect and leave the socket label texts as the last
                // channel page set them.
                case 5:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.Control;
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[0]);
                    break;
                case 6:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;
                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;
                    LblCollect.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.Control;
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[1]);
                    break;
                // An out-of-range index leaves every control as it was.
                default:
                    break;
            }
            // Recorded after the switch, so the next RefreshFrm894D passes this page to
            // GetNowParameter. It is written for every index, including one that hit default and
            // changed nothing on screen.
            frmIndex = index;
        }

        private void RefreshFrm892C(int index)
        {
            // Counterpart of RefreshFrm894D for the button-row layout: it captures frmIndex in the
            // same way and passes it to GetNowParameter before the page changes.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int, int>((f, a) => { GetNowParameter(f); RefreshFrm892CFunction(a); }), frmIndex, index);
            }
            else
            {
                GetNowParameter(frmIndex);
                RefreshFrm892CFunction(index);
            }
        }

        private void RefreshFrm892CFunction(int index)
        {
            // In this layout BtnNet covers pages 1 to 4 with all four sub-buttons, and the
            // highlighted sub-button matches the page. BtnCollect covers pages 5 and 6 with only
            // BtnSub1 and BtnSub2, relabeled for the two serial ports.
            switch (index)
            {
                case 0: //基本信息界面
                    BtnBasic.BackColor = SystemColors.ActiveCaption;
                    BtnNet.BackColor = SystemColors.Control;
                    BtnCollect.BackColor = SystemColors.Control;
                    // Page 0 hides the whole sub-button row.
                    BtnSub1.Visible = false;
                    BtnSub2.Visible = false;
                    BtnSub3.Visible = false;
                    BtnSub4.Visible = false;

                    UC894DBasic.Visible = true;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = false;
                    UC894DBasic.RefreshControl(bOP);
                    break;
                case 1: //网络通道1界面
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.ActiveCaption;
                    BtnCollect.BackColor = SystemColors.Control;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = true;
                    BtnSub4.Visible = true;
                    // Exactly one sub-button gets ActiveCaption, and it matches the channel shown:
                    // page 1 highlights BtnSub1, page 4 highlights BtnSub4.
                    BtnSub1.BackColor = SystemColors.ActiveCaption;
                    BtnSub2.BackColor = SystemColors.Control;
                    BtnSub3.BackColor = SystemColors.Control;
                    BtnSub4.BackColor = SystemColors.Control;
                    BtnSub1.Text = "网络通道1";
                    BtnSub2.Text = "网络通道2";
                    BtnSub3.Text = "网络通道3";
                    BtnSub4.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[0]);
                    break;
                case 2:  //网络通道2界面
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.ActiveCaption;
                    BtnCollect.BackColor = SystemColors.Control;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = true;
                    BtnSub4.Visible = true;
                    BtnSub1.BackColor = SystemColors.Control;
                    BtnSub2.BackColor = SystemColors.ActiveCaption;
                    BtnSub3.BackColor = SystemColors.Control;
                    BtnSub4.BackColor = SystemColors.Control;
                    BtnSub1.Text = "网络通道1";
                    BtnSub2.Text = "网络通道2";
                    BtnSub3.Text = "网络通道3";
                    BtnSub4.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[1]);
                    break;
                case 3:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.ActiveCaption;
                    BtnCollect.BackColor = SystemColors.Control;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = true;
                    BtnSub4.Visible = true;
                    BtnSub1.BackColor = SystemColors.Control;
                    BtnSub2.BackColor = SystemColors.Control;
                    BtnSub3.BackColor = SystemColors.ActiveCaption;
                    BtnSub4.BackColor = SystemColors.Control;
                    BtnSub1.Text = "网络通道1";
                    BtnSub2.Text = "网络通道2";
                    BtnSub3.Text = "网络通道3";
                    BtnSub4.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[2]);
                    break;
                case 4:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.ActiveCaption;
                    BtnCollect.BackColor = SystemColors.Control;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = true;
                    BtnSub4.Visible = true;
                    BtnSub1.BackColor = SystemColors.Control;
                    BtnSub2.BackColor = SystemColors.Control;
                    BtnSub3.BackColor = SystemColors.Control;
                    BtnSub4.BackColor = SystemColors.ActiveCaption;
                    BtnSub1.Text = "网络通道1";
                    BtnSub2.Text = "网络通道2";
                    BtnSub3.Text = "网络通道3";
                    BtnSub4.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[3]);
                    break;
                case 5:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.Control;
                    BtnCollect.BackColor = SystemColors.ActiveCaption;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    // BtnSub3 and BtnSub4 are hidden because only two collect objects exist.
                    BtnSub3.Visible = false;
                    BtnSub4.Visible = false;
                    BtnSub1.BackColor = SystemColors.ActiveCaption;
                    BtnSub2.BackColor = SystemColors.Control;
                    BtnSub1.Text = "串口1";
                    BtnSub2.Text = "串口2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[0]);
                    break;
                case 6:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.Control;
                    BtnCollect.BackColor = SystemColors.ActiveCaption;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = false;
                    BtnSub4.Visible = false;
                    BtnSub1.BackColor = SystemColors.Control;
                    BtnSub2.BackColor = SystemColors.ActiveCaption;
                    BtnSub1.Text = "串口1";
                    BtnSub2.Text = "串口2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[1]);
                    break;
                default:
                    break;
            }
            // Written for every index, as in RefreshFrm894DFunction.
            frmIndex = index;
        }
        private void LblBasicInfo_Click(object sender, EventArgs e)
        {
            // Every label click goes through RefreshFrm894D, so the page being left is passed to
            // GetNowParameter first.
            RefreshFrm894D(0);
        }

        private void LblUart1_Click(object sender, EventArgs e)
        {
            RefreshFrm894D(1);
        }

        private void LblUart2_Click(object sender, EventArgs e)
        {
            // Opens page 3, the first channel page of serial port 2, just as LblUart1 opens page 1
            // for port 1.
            RefreshFrm894D(3);
        }

        private void LblCollect_Click(object sender, EventArgs e)
        {
            // Keeps the collect page on the current serial port. From page 3, 4 or 6 it opens page
            // 6, and from 0, 1, 2 or 5 it opens page 5. For example, frmIndex 4 passes both tests
            // and gives 6, while frmIndex 5 fails the second test and gives 5.
            RefreshFrm894D(frmIndex > 2 && frmIndex != 5 ? 6 : 5);
        }

        private void LblSocket1_Click(object sender, EventArgs e)
        {
            // The same test picks the first channel page of the current port: frmIndex 3, 4 or 6
            // gives page 3, and 0, 1, 2 or 5 gives page 1.
            RefreshFrm894D(frmIndex > 2 && frmIndex != 5 ? 3 : 1);
        }
    }
}
