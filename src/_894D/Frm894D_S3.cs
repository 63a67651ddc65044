/*
 * Hosts the serial configuration window for two device models, chosen by the constructor argument,
 * and swaps one of three parameter pages (basic, network channel, collect) into a shared area. On
 * load, UIInit runs after the load handler returns. It pulls the serial settings and the parameter
 * objects out of application settings, replaces any missing object with a fresh one, and lays out
 * the tab strip that suits the model. The page objects bOP, chnOP and cOP are the shared state:
 * switching pages first calls GetNowParameter for the page being left, then shows the new page
 * filled from its object, and frmIndex records which page is current. Saving copies the combo
 * selections and those same objects back into settings on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TALVEBEX.Properties;

namespace TALVEBEX._894D
{
    public partial class Frm894D_S3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Basic-page parameters. LoadParamter replaces this with the saved object, UIInit creates
        /// a fresh one if that left it null, and page 0 displays it.
        /// </summary>
        private uc894DBasicClass_S3 bOP;
        public Thread myThread;
        private Thread thdTrigger;
        private Regex regex;
        private Match match;
        public int uart1;
        public int uart2;
        private bool IsS2;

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
        private uc894DBasic_S3 UC894DBasic;
        private uc894DChannel_S3 UC894DChannel;
        private uc894DCollect_S3 UC894DCollect;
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

        /// <summary>
        /// Parameter objects for the four network channels: element i is shown on page i + 1 (pages
        /// 1 to 4) and is saved to the matching Channel_n setting.
        /// </summary>
        private uc894DChannelClass_S3[] chnOP = new uc894DChannelClass_S3[4];
        private int chanNum = 4;
        private int chanCtrlIndex = 4;
        /// <summary>
        /// Collect parameter objects: element 0 backs page 5 and element 1 backs page 6.
        /// </summary>
        private uc894DCollectClass_S3[] cOP = new uc894DCollectClass_S3[2];
        private int cNum = 2;
        private int cCtrlIndex = 2;
        private int version = 999;

        int Num = 0;
        /// <summary>
        /// Model chosen once in the constructor. UIInit uses it to pick the tab strip, the window
        /// title and whether SSL stays enabled on bOP.
        /// </summary>
        eName euqip;

        private bool isChooseTool = false;
        private bool listening = false;
        private bool addNewLine = false;
        public string strComRecv = "";
        private string errStr = "";
        /// <summary>
        /// Index of the page on display, 0 to 6 as handled by JustRefrshFrm894DFunction.
        /// RefreshFrm894D passes it to GetNowParameter as the page being left, so it must name the
        /// page that is actually on screen.
        /// </summary>
        public int frmIndex = 0;
        private IContainer components = null;


        public Frm894D_S3(int pNum)
        {
            InitializeComponent();
            // pNum 1 selects the 894D model, and any other value, such as 0 or 2, selects the
            // 892CE model. Num keeps the raw argument.
            euqip = (pNum == 1) ? euqip = eName.TAS_LTE_894D : euqip = eName.TAS_LTE_892CE;
            Num = pNum;
        }

        public event BoolValueChangedHandler BoolValueChanged;

        /// <summary>
        /// Builds the initial window state. It must run after the controls exist and before any
        /// page switch, because the page switches pass bOP, chnOP and cOP straight to the page
        /// controls. Any exception stops the rest of the setup, including the event hookups at the
        /// end, and is shown in a message box.
        /// </summary>
        private void UIInit()
        {
            try
            {
                // Fixed layout: the basic page sits at y 82, the channel and collect pages at y
                // 101 below the extra tab row, and the log panel to the right at x 391.
                this.Size = new Size(770, 631);
                this.PnlSerialPort.BringToFront();

                this.PnlSerialPort.Location = new System.Drawing.Point(1, 59);
                this.UC894DCollect.Location = new System.Drawing.Point(1, 101);
                this.UC894DChannel.Location = new System.Drawing.Point(1, 101);
                this.UC894DBasic.Location = new System.Drawing.Point(1, 82);
                this.PnlLog.Location = new System.Drawing.Point(391, 60);

                this.UC894DBasic.Visible = true;
                this.UC894DChannel.Visible = false;
                this.UC894DCollect.Visible = false;

                // Settings are loaded before the null checks below, so a saved object is kept.
                // Only an entry that comes back null, or one skipped because LoadParamter stopped
                // on an exception, is replaced with a new default object.
                AsynchrousRefreshPort();
                LoadParamter();
                if (this.bOP == null)
                {
                    this.bOP = new uc894DBasicClass_S3();
                }
                for (int i = 0; i < 4; i++)
                {
                    if (chnOP[i] == null)
                    {
                        chnOP[i] = new uc894DChannelClass_S3();
                    }
                }


                // Only missing collect entries are created. A new cOP[0] gets checkBox1 set.
                for (int i = 0; i < 2; i++)
                {
                    if (cOP[i] != null)
                    {
                        continue;
                    }
                    cOP[i] = new uc894DCollectClass_S3();
                    if (i == 0)
                    {
                        cOP[i].checkBox1 = true;
                    }
                    else
                    {
                        cOP[i].checkBox1 = false;
                    }
                }

                // Page 0 (basic) is current at start, which matches the page visibility set above.
                this.frmIndex = 0;
                // The 894D model navigates with the label tabs, so every button tab is hidden and
                // then taken out of the form.
                if (euqip == eName.TAS_LTE_894D)
                {
                    this.LblBasicInfo.BackColor = SystemColors.ActiveCaption;
                    this.LblUart1.BackColor = SystemColors.Control;
                    this.LblUart2.BackColor = SystemColors.Control;
                    this.LblCollect.Visible = false;
                    this.LblSocket1.Visible = false;
                    this.LblSocket2.Visible = false;
                    this.BtnBasic.Visible = false;
                    this.BtnNet.Visible = false;
                    this.BtnCollect.Visible = false;
                    this.BtnSub1.Visible = false;
                    this.BtnSub2.Visible = false;
                    this.BtnSub3.Visible = false;
                    this.BtnSub4.Visible = false;

                    // Removing a control from Controls takes it off the form entirely rather than
                    // only hiding it. The fields still refer to the removed controls.
                    this.Controls.Remove(BtnSub1);
                    this.Controls.Remove(BtnSub2);
                    this.Controls.Remove(BtnSub3);
                    this.Controls.Remove(BtnSub4);
                    this.Controls.Remove(BtnBasic);
                    this.Controls.Remove(BtnNet);
                    this.Controls.Remove(BtnCollect);

                }
                else
                {
                    this.LblCollect.Visible = false;
                    this.LblSocket1.Visible = false;
                    this.LblSocket2.Visible = false;
                    this.LblBasicInfo.Visible = false;
                    this.LblUart1.Visible = false;
                    this.LblUart2.Visible = false;

                    // For the 892CE model the label tabs are removed and the button tabs take
                    // their place. The four sub-buttons are positioned but stay hidden.
                    this.Controls.Remove(LblCollect);
                    this.Controls.Remove(LblSocket1);
                    this.Controls.Remove(LblSocket2);
                    this.Controls.Remove(LblBasicInfo);
                    this.Controls.Remove(LblUart1);
                    this.Controls.Remove(LblUart2);

                    this.BtnBasic.Visible = true;
                    this.BtnNet.Visible = true;
                    this.BtnCollect.Visible = true;
                    this.BtnSub1.Visible = false;
                    this.BtnSub2.Visible = false;
                    this.BtnSub3.Visible = false;
                    this.BtnSub4.Visible = false;
                    // Top row at y 60 with x 1, 131, 261, a 130-pixel step. The second row at y 80
                    // uses x 1, 98, 195, 292, a 97-pixel step.
                    this.BtnBasic.Location = new System.Drawing.Point(1, 60);
                    this.BtnNet.Location = new System.Drawing.Point(131, 60);
                    this.BtnCollect.Location = new System.Drawing.Point(261, 60);
                    this.BtnSub1.Location = new System.Drawing.Point(1, 80);
                    this.BtnSub2.Location = new System.Drawing.Point(98, 80);
                    this.BtnSub3.Location = new System.Drawing.Point(195, 80);
                    this.BtnSub4.Location = new System.Drawing.Point(292, 80);

                }
                // SSL is switched off on the basic object before the basic page is first filled,
                // so RefreshControl already sees the flag for the 892CE model.
                if (euqip == eName.TAS_LTE_892CE)
                {
                    this.bOP.HaveSSL = false;
                }

                this.UC894DBasic.RefreshControl(bOP);

                // With UnMarkProduct set, the Taobao and FAE picture buttons are hidden and
                // disabled, button1 moves to x 670, and the title uses a generic name.
                if (MyConfig.UnMarkProduct)
                {
                    this.Taobao.Visible = false;
                    this.FAE.Visible = false;
                    this.Taobao.Enabled = false;
                    this.FAE.Enabled = false;
                    this.button1.Location = new Point(670, 2);
                    this.Text = "Tool V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    this.Icon = Resources.UnMark1;
                    Icon = Icon = Resources.UnMark1;
                }
                else
                {
                    this.Icon = Resources.jalnonex;
                    Icon = Icon = Resources.jalnonex;
                    if (euqip == eName.TAS_LTE_894D)
                    {
                        this.Text = "LTE-894D V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    }
                    else
                    {
                        this.Text = "LTE-892C_S3 V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    }
                }

                // The basic page raises these events for device queries. They are attached with +=
                // on each UIInit call, so a second call would attach every handler again.
                UC894DBasic.Frm894AskVersion += AskVersion;
                UC894DBasic.Frm894GetDeviceID += GetDeviceID;
                UC894DBasic.Frm894GetIMEI += GetIMEI;
                UC894DBasic.Frm894GetICCID += GetICCID;
                UC894DBasic.Frm894GetIMSI += GetIMSI;
                UC894DBasic.Frm894GetCSQ += GetCSQ;
            }
            catch (Exception e)
            {
                MessageBox.Show("\r\n UI init error" + e.Message.ToString());
            }
        }

        // 在模块上加载界面
        private void Frm894D_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues UIInit on the message loop, so it runs after this Load handler
            // has returned rather than inside it.
            this.BeginInvoke(new Action(() =>
            {
                UIInit();
            }));
        }

        //第一次初始化本地保存的数据
        private void LoadParamter()
        {
            // Setting SelectedIndex to a saved index outside a combo's item range throws. The
            // exception skips every later assignment, leaving those fields as they were, and goes
            // to Printf instead of stopping the form.
            try
            {
                //保存是否开启AT自动上报的值
                int ATReadyState = Settings.Default.ATReadyReportSAVE;
                //保存Cache
                int ChacheStateS = Settings.Default.CacheSaveModeFucntion;
                int connectmode = Settings.Default.linkMode_460_Save;

                {
                    int baudrate894 = Settings.Default.ComBaudRate_894D_Save;
                    // Saved values are list indexes, not the baud rate or other port values
                    // themselves. They stay meaningful only while each combo keeps the same item
                    // order.
                    this.CboBaudrate.SelectedIndex = baudrate894;

                    //保存串口数据
                    this.CboDataLen.SelectedIndex = Settings.Default.ComParity_894D_Save;

                    // CboDataLen is read from the ComParity setting and CboParity from the ComData
                    // setting. AsynchrounousSaveParmeter writes them with the same pairing, so the
                    // two methods must change together for a save and load to round-trip.
                    this.CboParity.SelectedIndex = Settings.Default.ComData_894D_Save;

                    this.CboStopBit.SelectedIndex = Settings.Default.ComStop_894D_Save;

                    //通道信息
                    this.chnOP[0] = Settings.Default.Channel_1_894D_S3_Save;
                    // Channel, collect and basic objects are taken whole from settings. Any that
                    // come back null are replaced with new objects in UIInit.
                    this.chnOP[1] = Settings.Default.Channel_2_894D_S3_Save;
                    this.chnOP[2] = Settings.Default.Channel_3_894D_S3_Save;
                    this.chnOP[3] = Settings.Default.Channel_4_894D_S3_Save;


                    //数据采集信息
                    this.cOP[0] = Settings.Default.Collect_1_894D_S3_Save;
                    this.cOP[1] = Settings.Default.Collect_2_894D_S3_Save;
                    this.bOP = Settings.Default.Basic_894D_S3_Save;


                }
            }
            catch (Exception ex)
            {
                Printf("\r\n LoadParamter" + ex.Message.ToString());
            }
        }

        //保存参数设置
        private void AsynchrounousSaveParmeter()
        {
            // Reads the combo boxes, so it must run on the UI thread, which SaveParmeter arranges.
            // Each combo index and parameter object goes back to the same setting LoadParamter
            // read it from, and Save persists them all in one call. An exception is sent to
            // Printf.
            try
            {
                {
                    Settings.Default.ComBaudRate_894D_Save = CboBaudrate.SelectedIndex;

                    //保存串口数据
                    Settings.Default.ComParity_894D_Save = CboDataLen.SelectedIndex;

                    Settings.Default.ComData_894D_Save = CboParity.SelectedIndex;

                    Settings.Default.ComStop_894D_Save = CboStopBit.SelectedIndex;

                    Settings.Default.Channel_1_894D_S3_Save = chnOP[0];
                    Settings.Default.Channel_2_894D_S3_Save = chnOP[1];
                    Settings.Default.Channel_3_894D_S3_Save = chnOP[2];
                    Settings.Default.Channel_4_894D_S3_Save = chnOP[3];
                    Settings.Default.Collect_1_894D_S3_Save = cOP[0];
                    Settings.Default.Collect_2_894D_S3_Save = cOP[1];
                    Settings.Default.Basic_894D_S3_Save = bOP;

                    Settings.Default.Save();
                }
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
                // Queues the save on the UI thread through textBox_comrev and returns at once, so
                // the settings are not yet written when this method returns. If BeginInvoke itself
                // throws, for example before the control's window handle exists, the error appears
                // in a message box.
                this.textBox_comrev.BeginInvoke(new SpecialDelegate(AsynchrounousSaveParmeter));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
	
		/// <summary>
		/// Switches to page index after first collecting the edits on the page being left. Example:
		/// moving from channel 1 to the collect page calls GetNowParameter(1), then
		/// RefreshFrm894DFunction(5), after which frmIndex is 5.
		/// </summary>
		private void RefreshFrm894D(int index)
        {

            // From another thread, both steps are queued on the UI thread. frmIndex and index are
            // passed as arguments, so the lambda uses the frmIndex read at queue time.
            if (this.InvokeRequired)
            {
                //index指代用户点击了那个按钮，frmindex只是上一个界面
                this.BeginInvoke(new Action<int, int>((f, a) =>
                {
                    GetNowParameter(f);
                    RefreshFrm894DFunction(a);
                }), frmIndex, index);
            }
            else
            {
                GetNowParameter(frmIndex);
                RefreshFrm894DFunction(index);
            }
        }

        /// <summary>
        /// 刷新界面，不需要数据保存和选择
        /// </summary>
        /// <param name="index"></param>
        private void JustRefreshFrm894D(int index)
        {
            // Same marshalling as RefreshFrm894D, but neither GetNowParameter nor the frmIndex
            // update runs. Edits on the current page are not collected, and the next
            // RefreshFrm894D still treats the old page as the one being left.
            if (this.InvokeRequired)
            {
                //index指代用户点击了那个按钮，frmindex只是上一个界面
                this.BeginInvoke(new Action<int>((a) =>
                {
                    JustRefrshFrm894DFunction(a);
                }), index);
            }
            else
            {
                JustRefrshFrm894DFunction(index);
            }
        }

        /// <summary>
        /// 具体刷新功能
        /// </summary>
        /// <param name="index"></param>
        private void JustRefrshFrm894DFunction(int index)
        {
            // Each case highlights the chosen tab with ActiveCaption and sets the rest to Control,
            // shows one of the three page controls, and fills it from its parameter object.
            // Indexes 1, 2 and 5 sit under the LblUart1 tab and 3, 4 and 6 under LblUart2. Any
            // index outside 0 to 6 changes nothing.
            switch (index)
            {
                // The socket and collect tabs belong to a UART tab, so the basic page hides them.
                case 0://basic界面
                    this.LblBasicInfo.BackColor = SystemColors.ActiveCaption;
                    this.LblUart1.BackColor = SystemColors.Control;
                    this.LblUart2.BackColor = SystemColors.Control;
                    this.LblCollect.Visible = false;
                    this.LblSocket1.Visible = false;
                    this.LblSocket2.Visible = false;
                    this.UC894DBasic.Visible = true;
                    this.UC894DChannel.Visible = false;
                    this.UC894DCollect.Visible = false;
                    UC894DBasic.RefreshControl(this.bOP);
                    break;
                // All four channel pages share one UC894DChannel control. Only the object passed
                // to RefreshControl differs, chnOP[index - 1].
                case 1://通道1界面
                    this.LblBasicInfo.BackColor = SystemColors.Control;
                    this.LblUart1.BackColor = SystemColors.ActiveCaption;
                    this.LblUart2.BackColor = SystemColors.Control;
                    this.LblCollect.Visible = true;
                    this.LblSocket1.Visible = true;
                    this.LblSocket2.Visible = true;
                    this.LblCollect.BackColor = SystemColors.Control;
                    this.LblSocket1.BackColor = SystemColors.ActiveCaption;
                    this.LblSocket2.BackColor = SystemColors.Control;
                    this.LblSocket1.Text = "网络通道1";
                    this.LblSocket2.Text = "网络通道2";
                    this.UC894DBasic.Visible = false;
                    this.UC894DChannel.Visible = true;
                    this.UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(this.chnOP[0]);
                    break;
                case 2://通道2界面
                    this.LblBasicInfo.BackColor = SystemColors.Control;
                    this.LblUart1.BackColor = SystemColors.ActiveCaption;
                    this.LblUart2.BackColor = SystemColors.Control;
                    this.LblCollect.Visible = true;
                    this.LblSocket1.Visible = true;
                    this.LblSocket2.Visible = true;
                    this.LblCollect.BackColor = SystemColors.Control;
                    this.LblSocket1.BackColor = SystemColors.Control;
                    this.LblSocket2.BackColor = SystemColors.ActiveCaption;
                    this.LblSocket1.Text = "网络通道1";
                    this.LblSocket2.Text = "网络通道2";
                    this.UC894DBasic.Visible = false;
                    this.UC894DChannel.Visible = true;
                    this.UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(this.chnOP[1]);
                    break;
                // Under the second UART the two socket tabs are relabelled to channels 3 and 4, so
                // LblSocket1 now stands for chnOP[2] and LblSocket2 for chnOP[3].
                case 3://通道3界面
                    this.LblBasicInfo.BackColor = SystemColors.Control;
                    this.LblUart1.BackColor = SystemColors.Control;
                    this.LblUart2.BackColor = SystemColors.ActiveCaption;
                    this.LblCollect.Visible = true;
                    this.LblSocket1.Visible = true;
                    this.LblSocket2.Visible = true;
                    this.LblCollect.BackColor = SystemColors.Control;
                    this.LblSocket1.BackColor = SystemColors.ActiveCaption;
                    this.LblSocket2.BackColor = SystemColors.Control;
                    this.LblSocket1.Text = "网络通道3";
                    this.LblSocket2.Text = "网络通道4";
                    this.UC894DBasic.Visible = false;
                    this.UC894DChannel.Visible = true;
                    this.UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(this.chnOP[2]);
                    break;
                case 4://通道4界面
                    this.LblBasicInfo.BackColor = SystemColors.Control;
                    this.LblUart1.BackColor = SystemColors.Control;
                    this.LblUart2.BackColor = SystemColors.ActiveCaption;
                    this.LblCollect.Visible = true;
                    this.LblSocket1.Visible = true;
                    this.LblSocket2.Visible = true;
                    this.LblCollect.BackColor = SystemColors.Control;
                    this.LblSocket1.BackColor = SystemColors.Control;
                    this.LblSocket2.BackColor = SystemColors.ActiveCaption;
                    this.LblSocket1.Text = "网络通道3";
                    this.LblSocket2.Text = "网络通道4";
                    this.UC894DBasic.Visible = false;
                    this.UC894DChannel.Visible = true;
                    this.UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(this.chnOP[3]);
                    break;
                // Collect page for the first UART, filled from cOP[0]. It shares the UC894DCollect
                // control with page 6.
                case 5://数据采集设置
                    this.LblBasicInfo.BackColor = SystemColors.Control;
                    this.LblUart1.BackColor = SystemColors.ActiveCaption;
                    this.LblUart2.BackColor = SystemColors.Control;
                    this.LblCollect.Visible = true;
                    this.LblSocket1.Visible = true;
                    this.LblSocket2.Visible = true;
                    this.LblCollect.BackColor = SystemColors.ActiveCaption;
                    this.LblSocket1.BackColor = SystemColors.Control;
                    this.LblSocket2.BackColor = SystemColors.Control;
                    this.UC894DBasic.Visible = false;
                    this.UC894DChannel.Visible = false;
                    this.UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(this.cOP[0]);
                    break;
                // Page 6 reuses the collect control for cOP[1], but first hides its collect-mode,
                // polling and data-point panels, so they are already hidden when RefreshControl
                // fills it.
                case 6://数据点设置
                    this.LblBasicInfo.BackColor = SystemColors.Control;
                    this.LblUart1.BackColor = SystemColors.Control;
                    this.LblUart2.BackColor = SystemColors.ActiveCaption;
                    this.LblCollect.Visible = true;
                    this.LblSocket1.Visible = true;
                    this.LblSocket2.Visible = true;
                    this.LblCollect.BackColor = SystemColors.ActiveCaption;
                    this.LblSocket1.BackColor = SystemColors.Control;
                    this.LblSocket2.BackColor = SystemColors.Control;
                    this.UC894DBasic.Visible = false;
                    this.UC894DChannel.Visible = false;
                    this.UC894DCollect.Visible = true;
                    //去除ui界面显示状态
                    this.UC894DCollect.PnlCollect.Visible = false;
                    this.UC894DCollect.LblCollectMode.Visible = false;
                    this.UC894DCollect.LblPoll.Visible = false;
                    this.UC894DCollect.PnlPoll.Visible = false;
                    this.UC894DCollect.LblCollectPoint.Visible = false;
                    this.UC894DCollect.PnlCollectPoint.Visible = false;
                    this.UC894DCollect.FLPDataPoint.Visible = false;
                    UC894DCollect.RefreshControl(this.cOP[1]);
                    break;
            }
        }

        /// <summary>
        /// 切换界面并记录当前界面
        /// </summary>
        /// <param name="index"></param>
        private void RefreshFrm894DFunction(int index)
        {
            // frmIndex is set only after the new page is shown. The next RefreshFrm894D passes it
            // to GetNowParameter as the page to collect from.
            JustRefrshFrm894DFunction(index);
            this.frmIndex = index;
        }

        /// <summary>
        /// Counterpart of RefreshFrm894D for the 892CE layout. It collects the page being left with
        /// GetNowParameter, then calls RefreshFrm892CFunction, and queues both on the UI thread
        /// when called from another thread.
        /// </summary>
        private void RefreshFrm892C(int index)
        {

            //主要windowsform程序刷新使用
            if (this.InvokeRequired)
            {
                //index指代用户点击了那个按钮，frmindex只是上一个界面
                this.BeginInvoke(new Action<int, int>((f, a) =>
                {
                    // f and a are bound to frmIndex and index when the call is queued, not when it
                    // runs.
                    GetNowParameter(f);
                    RefreshFrm892CFunction(a);
                }), frmIndex, index);
            }
            else
            {
                GetNowParameter(frmIndex);
                RefreshFrm892CFunction(index);
            }
        }
    }
}
