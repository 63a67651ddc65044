/*
 * Provides a Windows Forms window for configuring a cellular serial module over a serial port
 * using AT commands. Settings are spread over six pages: four channel pages that share one channel
 * control, a data-point page and a public page. PortSelectedChange copies the visible page's edits
 * into chanParmArry, dataCollect or pFunction before it switches pages. Saving runs StartSetParam
 * on a worker thread guarded by isThreadAlive. That thread enters command mode, reads the version,
 * sends the selected page's AT commands and then AT&W. equip and versionNumber decide which
 * commands are sent, and failures collect in strError for printing at the end.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.IO.Ports;
using System.Text.RegularExpressions;
using TALVEBEX.Properties;
using static System.Net.Mime.MediaTypeNames;
using System.Linq;
using System.Security.AccessControl;


namespace TALVEBEX
{
    public partial class LTE892F : Form
    {
        private Regex regex;
        private Match match;

        /// <summary>
        /// Form-level serial setting indexes with their defaults. Gettime reads
        /// pFunction.comboBox_baud, not this field.
        /// </summary>
        public int comboBox_baud = 8;
        public int comboBox_parity = 0;
        public int comboBox_stop_bit = 0;
        public int comboBox_data_len = 1;

        ComboBox[] ALYServerModeBox = new ComboBox[4];
        TextBox[] ALYServerIPBox = new TextBox[4];
        TextBox[] ALYServerPortBox = new TextBox[4];

        /// <summary>
        /// Per-command wait value passed to AtCmdIsOK by the channel setup. Its default of 3500
        /// equals what Gettime picks for baud index 5.
        /// </summary>
        public int millisecond = 3500;

        Thread thdTrigger = null;
        Thread myThread = null;
        Thread eventThread = null;

        private bool closing = false;
        private bool listening = false;
        /// <summary>
        /// Starts at -999, so every version test below that needs a minimum version fails until a
        /// real version has been stored here.
        /// </summary>
        private int versionNumber = -999;

        /// <summary>
        /// Only ever holds this initial value in this code, yet the version gates compare against
        /// it and against other eName values.
        /// </summary>
        eName equip = eName.TAS_LTE_363;

        bool addNewLine = false;
        bool isSerialPortOpen = false;
        /// <summary>
        /// Reply text that AtCmdIsOK searches for "OK" and "ERROR" and prints from its finally
        /// block.
        /// </summary>
        string strComRecv = "";
        /// <summary>
        /// Collects per-command failure messages during one StartSetParam run. That run clears it
        /// at the start and prints it in its finally block.
        /// </summary>
        string strError = "";
        private int chanNum = 4;
        /// <summary>
        /// Page selector: 0 to 3 are the channel pages, 4 is the data-point page and 5 is the
        /// public page. Only values below 4 index chanParmArry.
        /// </summary>
        private int chanCtrlIndex = 4;
        /// <summary>
        /// One parameter set per channel. The single chanControl shows whichever entry is selected,
        /// so this array is the only place edits survive a page switch.
        /// </summary>
        ChannelParameterClass1[] chanParmArry = new ChannelParameterClass1[4];
        private int dPIndex = 0;
        private EquipList equipList;
        private PublicFunctionClass1 pFunction;
        private DataCollectClass dataCollect;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private UserControl2_892F pUControl;
        private Label labeldatapoint;
        private Label labelchannel4;
        private Label labelchannel3;
        private Label labelchannel2;
        private Label labelchannel1;
        private Label Reset_Fac;
        private Label Save_Config;
        private Button button_comselect;
        private Label Restart;
        private Label Exit_Config;
        private Label Read_All;
        private Label Enter_Config;
        private Label OPenPort;
        private Button FAE;
        private Button Taobao;
        private RichTextBox textBox_comrev;
        private CheckBox DataSource;
        private Button ClearReceiveTextBoxButton;
        private CheckBox SendDataFormatIsHex;
        private CheckBox CRC16Enable;
        private CheckBox HEXDisplay;
        private TextBox textBox_comsend;
        private Button button_send;
        private CheckBox checkBox_newline;
        private SerialPort serialPort1;
        private Panel panel_comport;
        private Button RefreshPortButton;
        private ComboBox comboBox_comstop;
        private ComboBox comboBox_comdata;
        private ComboBox comboBox_comparity;
        private ComboBox comboBox_combaud;
        private ComboBox comboBox_comport;
        public Label button1;
        private Label labelpublic;
        private Button button3;
        private UserControl3 dataPoint1;
        private UserControl1 chanControl;
        private Button label1;
        private Button label2;

        public int uart1 = 0, uart2 = 0;

        bool IsSReadParm = false;

        private System.ComponentModel.IContainer components = null;
        #region 初始化

        public LTE892F()
        {
            // The designer controls must exist before the branding code below touches Taobao, FAE
            // and the other controls.
            InitializeComponent();
            int i = 0;
            // Fills every channel slot now so that PortSelectedChange and SetSocket1_DTU_Parmeter
            // never meet a null entry.
            for (i = 0; i < chanNum; i++)
            {
                if (chanParmArry[i] == null)
                    chanParmArry[i] = new ChannelParameterClass1();
            }
            if (MyConfig.UnMarkProduct)
            {
                this.Text = "LTE-892F V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                this.Icon = Resources.UnMark1;
                // In this branding mode two buttons are hidden and a different icon and title
                // prefix are used.
                this.Taobao.Visible = false;
                this.FAE.Visible = false;
            }
            else
            {
                this.Icon = Resources.jalnonex;
                this.Text = "TAS-LTE-892F V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Lets the public page ask this form to read version, device ID, IMEI, ICCID, IMSI and
            // signal quality. The handlers are attached before ParmLoad shows that page.
            pUControl.Frm363GetVersion += new Specialdelegate_void(GetVersion);
            pUControl.Frm363GetDeviceID += new Specialdelegate_void(GetDeviceID);
            pUControl.Frm363GetIMEI += new Specialdelegate_void(GetIMEI);
            pUControl.Frm363GetICCID += new Specialdelegate_void(GetICCID);
            pUControl.Frm363GetIMSI += new Specialdelegate_void(GetIMSI);
            pUControl.Frm363GetCSQ += new Specialdelegate_void(GetCSQ);

            ParmLoad();
        }
        #endregion
        #region 界面设置
        /// <summary>
        /// 界面参数加载
        /// </summary>
        private void ParmLoad()
        {
            try
            {
                #region   //加载保存的数据
                // Restores the last serial settings written by SaveParmeter. An out-of-range
                // stored index throws and ends in the catch below.
                comboBox_combaud.SelectedIndex = Settings.Default.comboBox_combaud_363_Save;
                comboBox_comparity.SelectedIndex = Settings.Default.comboBox_comparity_363_Save;
                comboBox_comdata.SelectedIndex = Settings.Default.comboBox_comdata_363_Save;
                comboBox_comstop.SelectedIndex = Settings.Default.comboBox_comstop_363_Save;

                for (int i = 0; i < chanNum; i++)
                {
                    if (chanParmArry[i] == null)
                    {
                        chanParmArry[i] = new ChannelParameterClass1();
                    }
                    // Runs on every channel entry, including those the constructor already
                    // created.
                    chanParmArry[i].ModbusCacheListInit();
                }

                if (pFunction == null)
                {
                    pFunction = new PublicFunctionClass1();
                }
                if (equipList == null)
                {
                    equipList = new EquipList();
                }
                if (dataCollect == null)
                {
                    dataCollect = new DataCollectClass();
                }
                #endregion

                #region   //显示控制
                pFunction.Certificatelabel = true;
                pFunction.CertificatePanel = false;
                // The channel control starts with channel 1's values, but it stays hidden until a
                // channel label is clicked.
                chanControl.RefreshControl(chanParmArry[0]);
                pUControl.RefreshControl(pFunction);
                dataPoint1.RefreshControl(dataCollect);
                // Starting on page 5 means the first PortSelectedChange call will not copy the
                // hidden channel control over chanParmArry, because that copy happens only when
                // the index is below 4.
                chanCtrlIndex = 5;
                chanControl.Visible = false;
                pUControl.Visible = true;
                dataPoint1.Visible = false;
                LabelBackColorChange(chanCtrlIndex);
                #endregion

                #region 新增加的说明
                textBox_comrev.Text = "1、请点击左上角\"▼\"图标，选择正确串口号和串口参数，设备默认串口参数为9600,8,N,1。\r\n\r\n" +
                      "2、打开串口后，设备上电后约25秒左右会在接收文本框中显示\"AT Ready\"，如果没有上报则返回第一步，并确认串口线是否正确连接。\r\n\r\n" +
                      "3、接收文本框显示\"AT Ready\"之后，先点击获取参数，读出模块默认参数后再进行配置。\r\n\r\n" +
                      "注意：\"一键配置参数\"仅配置选中页参数；所有参数配置完成后，请点击\"重启设备\"。";

                #endregion

                // Setting SelectedIndex to 0 inside the loop leaves the first listed port
                // selected. With no ports the list stays empty and nothing is selected.
                foreach (string portName in SerialPort.GetPortNames())
                {
                    comboBox_comport.Items.Add(portName);
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception error)
            {
                // Any failure while loading the page state shows the message and ends the whole
                // process.
                MessageBox.Show("\r\n" + "ParmLoad" + error.Message.ToString());
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// 通道选择背景色切换
        /// </summary>
        /// <param name="index"></param>
        private void LabelBackColorChange(int index)
        {
            // Highlights exactly one of the six page labels and resets the other five. An index
            // outside 0 to 5 leaves every color unchanged.
            switch (index)
            {
                case 0:
                    labelchannel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
                    labelchannel2.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel3.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel4.BackColor = System.Drawing.SystemColors.Control;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.Control;
                    labelpublic.BackColor = System.Drawing.SystemColors.Control;
                    break;
                case 1:
                    labelchannel1.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
                    labelchannel3.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel4.BackColor = System.Drawing.SystemColors.Control;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.Control;
                    labelpublic.BackColor = System.Drawing.SystemColors.Control;
                    break;
                case 2:
                    labelchannel1.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel2.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
                    labelchannel4.BackColor = System.Drawing.SystemColors.Control;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.Control;
                    labelpublic.BackColor = System.Drawing.SystemColors.Control;
                    break;
                case 3:
                    labelchannel1.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel2.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel3.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.Control;
                    labelpublic.BackColor = System.Drawing.SystemColors.Control;
                    break;
                case 4:
                    labelchannel1.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel2.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel3.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel4.BackColor = System.Drawing.SystemColors.Control;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.ActiveCaption;
                    labelpublic.BackColor = System.Drawing.SystemColors.Control;
                    break;
                case 5:
                    labelchannel1.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel2.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel3.BackColor = System.Drawing.SystemColors.Control;
                    labelchannel4.BackColor = System.Drawing.SystemColors.Control;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.Control;
                    labelpublic.BackColor = System.Drawing.SystemColors.ActiveCaption;
                    break;
            }
        }

        /// <summary>
        /// 参数配置保存
        /// </summary>
        private void SaveParmeter()
        {
            // Writes the four serial combo indexes back to user settings. Failures are swallowed
            // so that StartSetParam's finally block can still re-enable the button.
            try
            {
                Settings.Default.comboBox_combaud_363_Save = comboBox_combaud.SelectedIndex;
                Settings.Default.comboBox_comparity_363_Save = comboBox_comparity.SelectedIndex;
                Settings.Default.comboBox_comdata_363_Save = comboBox_comdata.SelectedIndex;
                Settings.Default.comboBox_comstop_363_Save = comboBox_comstop.SelectedIndex;
                Settings.Default.Save();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Switches the visible page. Before switching, it stores the channel control's current
        /// values into the slot of the channel being left. Pages 4 and 5 call their control's
        /// GetControl before showing it.
        /// </summary>
        private void PortSelectedChange(int selected)
        {
            if (selected < 4)
            {
                // The channel control is shared by all four channels, so skipping this copy would
                // lose the edits of the channel being left once the next channel is loaded into
                // the control.
                if (chanCtrlIndex < 4)
                {
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                }
                // For example, leaving channel 1 (index 0) for channel 3 (index 2) stores the
                // control into chanParmArry[0] and then loads chanParmArry[2].
                chanControl.RefreshControl(chanParmArry[selected]);
                chanCtrlIndex = selected;
                chanControl.Visible = true;
                pUControl.Visible = false;
                dataPoint1.Visible = false;

                chanControl.SetchanControlHight();
                chanControl.Location = new System.Drawing.Point(0, 85);
            }
            else if (selected == 4)
            {
                if (chanCtrlIndex < 4)
                {
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                }

                dataPoint1.GetControl();

                chanCtrlIndex = selected;
                chanControl.Visible = false;
                pUControl.Visible = false;
                dataPoint1.Visible = true;
                dataPoint1.Location = new System.Drawing.Point(0, 85);
            }
            else if (selected == 5)
            {
                if (chanCtrlIndex < 4)
                {
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                }

                pUControl.GetControl();
                chanCtrlIndex = selected;
                chanControl.Visible = false;
                pUControl.Visible = true;
                dataPoint1.Visible = false;
                pUControl.Location = new System.Drawing.Point(0, 85);

            }
            // Called for every value, but only 0 to 5 change any label color.
            LabelBackColorChange(selected);
        }

        private void labelpublic_Click(object sender, EventArgs e)
        {
            // The label click handlers all use this pattern. If called off the UI thread, the page
            // switch is queued with BeginInvoke; otherwise it runs directly.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateInt(PortSelectedChange), new object[] { 5 });
            }
            else
            {
                PortSelectedChange(5);
            }
        }

        private void labelchannel1_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateInt(PortSelectedChange), new object[] { 0 });
            }
            else
            {
                PortSelectedChange(0);
            }
        }

        private void labelchannel2_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateInt(PortSelectedChange), new object[] { 1 });
            }
            else
            {
                PortSelectedChange(1);
            }
        }

        private void labelchannel3_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateInt(PortSelectedChange), new object[] { 2 });
            }
            else
            {
                PortSelectedChange(2);
            }
        }

        private void labelchannel4_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateInt(PortSelectedChange), new object[] { 3 });
            }
            else
            {
                PortSelectedChange(3);
            }
        }

        private void labeldatapoint_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateInt(PortSelectedChange), new object[] { 4 });
            }
            else
            {
                PortSelectedChange(4);
            }
        }
        #endregion
        #region 串口
        /// <summary>
        /// Maps pFunction's baud index to a wait time in milliseconds. Indexes 0 to 4 give 3000, 5
        /// gives 3500, 6 gives 17000, 7 gives 65000 and 8 gives 130000. Any other index leaves
        /// millisecond unchanged.
        /// </summary>
        private void Gettime()
        {
            switch (pFunction.comboBox_baud)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    millisecond = 3000;
                    break;
                case 5:
                    millisecond = 3500;
                    break;
                case 6:
                    millisecond = 17000;
                    break;
                case 7:
                    millisecond = 65000;
                    break;
                case 8:
                    millisecond = 130000;
                    break;
            }
        }

        /// <summary>
        /// 判断串口回下来的数据是否有关键字，带超时时间
        /// </summary>
        /// <param name="cmpStr"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        private bool AtCmdIsOK(string cmpStr, int time)
        {
            try
            {
                // Two limits apply. The loop gives up once the port has had no pending bytes for
                // more than 3000 ms since the last time bytes were seen, and it also stops after
                // 900 polls of 100 ms each (90 s).
                int timeOut = 3000;
                int waitTime = 0;
                DateTime now = DateTime.Now;
                while (waitTime < 90000)
                {
                    // Pending input restarts the idle clock. A device that keeps sending therefore
                    // holds the loop open until the 90 s cap.
                    if (serialPort1.BytesToRead > 0)
                    {
                        now = DateTime.Now;
                    }
                    else
                    {
                        if ((DateTime.Now - now).TotalMilliseconds > timeOut)
                        {
                            return false;
                        }
                    }
                    // "OK" is tested before "ERROR", so a reply containing both counts as success.
                    // The result depends only on what strComRecv already holds, so it must contain
                    // only the reply to the latest command.
                    if (strComRecv.Contains("OK"))
                    {
                        return true;
                    }
                    if (strComRecv.Contains("ERROR"))
                    {
                        return false;
                    }
                    Thread.Sleep(100);
                    waitTime += 100;
                }
                return false;
            }
            catch (Exception error)
            {
                Printf("AtcmdIsOK" + error.ToString());
                return false;
            }
            finally
            {
                // Whatever the outcome, when waitReturn is set the reply is printed once and the
                // flag is cleared. Replies with ERROR use Printf's default color, replies with OK
                // are shown in lime, and anything else uses the window text color.
                if (waitReturn)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") > -1)
                    {
                        Printf(strComRecv, Color.Lime);
                    }
                    else
                    {
                        Printf(strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // Ignores the click while an earlier save is still running, so two threads never
                // write to the port at once.
                if (isThreadAlive)
                {
                    return;
                }

                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // Set before the thread starts and cleared only in StartSetParam's finally block.
                isThreadAlive = true;
                LoadLabelEnabled(button1, false);
                // The save runs off the UI thread because each AT command can block in AtCmdIsOK
                // for seconds.
                myThread = new Thread(new ThreadStart(StartSetParam));
                myThread.Start();
            }
            catch (ThreadAbortException) { }
            catch (Exception error)
            {
                Printf("\r\n" + " Save_Config_Click error" + error.ToString());
            }
        }

        /// <summary>
        /// 开始设置参数
        /// </summary>
        private void StartSetParam()
        {
            try
            {
                // Cleared first so that only this run's failures are printed in the finally block.
                strError = "";
                // Without command mode nothing else is sent. The finally block still clears the
                // busy flag, saves the serial settings and re-enables the button.
                if (!GointoAT())
                {
                    Printf("\r\n" + "未能进入配置模式" + "  \r\n" + "请检查串口信息是否设置正确" + "\r\n");
                    return;
                }
                // A failed version read does not stop the save. versionNumber then keeps whatever
                // value it already had, which decides the version-gated commands below.
                if (!AskVersion())
                {
                    strError += "\r\n" + " 读取" + " 版本信息" + " 错误" + "\r\n";
                }

                // Only the page currently shown is written to the device. Each branch first pulls
                // that page's values from its control, then sends its commands, then sends AT&W
                // and waits up to 3000 ms for "OK".
                if (chanCtrlIndex < chanNum)
                {
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                    // The page index is copied so the channel setup works on this value even if
                    // chanCtrlIndex changes while the thread runs.
                    int chanSelectedIndex = chanCtrlIndex;
                    SetSocket1Handle(chanSelectedIndex);
                    SerialPortWrite("AT&W", true);
                    if (WaitStr("OK", 3000)) Printf("\r\n" + "保存参数" + " " + "成功" + "\r\n", Color.Lime);
                    else Printf("保存参数" + " " + "失败" + "\r\n");
                }
                else if (chanCtrlIndex == 4)
                {
                    dataCollect = dataPoint1.GetControl();
                    SetJsonPanelHandle();
                    SetPollPanelHandle();
                    SerialPortWrite("AT&W", true);
                    if (WaitStr("OK", 3000)) Printf("\r\n" + "保存参数" + " " + "成功" + "\r\n", Color.Lime);
                    else Printf("保存参数" + " " + "失败" + "\r\n");
                }
                else if (chanCtrlIndex == 5)
                {
                    pFunction = pUControl.GetControl();
                    SetFirstPageHandle();
                    SerialPortWrite("AT&W", true);
                    if (WaitStr("OK", 3000)) Printf("\r\n" + "保存参数" + " " + "成功" + "\r\n", Color.Lime);
                    else Printf("保存参数" + " " + "失败" + "\r\n");
                }

            }
            catch (ThreadAbortException) { }
            catch (Exception error)
            {
                Printf("\r\n StartSetParam：" + error.ToString());
            }
            finally
            {
                // Runs on every exit path, including the early return, so the next click is
                // accepted again.
                isThreadAlive = false;
                if (strError != "") Printf(strError);
                SaveParmeter();
                LoadLabelEnabled(button1, true);
            }
        }

        private bool SetUartInformation()
        {
            // Builds AT+UARTCFG=<baud>,<data>,<parity>,<stop>. The baud comes from GetBaudRate and
            // the other three are pFunction's combo indexes; for example data index 1 with parity
            // and stop 0 ends in ",1,0,0".
            string strSetrParemeter = "AT+UARTCFG=" + GetBaudRate((pFunction.comboBox_baud)).ToString()
                + "," + pFunction.comboBox_data_len.ToString() + "," + pFunction.comboBox_parity.ToString()
                + "," + pFunction.comboBox_stop_bit.ToString();
            SerialPortWrite(strSetrParemeter, true);
            if (AtCmdIsOK("OK", 2500))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 配置第一页面参数
        /// </summary>
        private void SetFirstPageHandle()
        {


            // Sends the public page's commands one at a time, each followed by a wait for the
            // reply. Only the first six failures (serial settings through APN) are printed; the
            // rest are sent without reporting.
            if (!SetUartInformation())
            {
                Printf("\r\n" + "串口信息设置失败" + "\r\n");
            }

            string s = "AT+DEVICEID=" + "\"" + pFunction.DeviceID + "\"";
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", 1500)) { Printf("\r\n" + "设备ID " + " 设置" + "失败" + "\r\n"); }
            s = "AT+DSCTIME=";
            s += pFunction.textBox_Dsctime.Trim();
            SerialPortWrite(s, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                Printf("\r\n" + "DSCTIME " + "设置" + "失败" + "\r\n");
            }

            s = "AT+RELINKTIME=" + pFunction.RelinkTime;
            SerialPortWrite(s, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else { Printf("\r\n" + "重连接时间" + " 设置" + "失败" + "\r\n"); }

            s = "AT+ACKTIME=";
            s += pFunction.AckTime.Trim();
            SerialPortWrite(s, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else { Printf("\r\n" + "下行无数据超时重启" + " 设置" + "失败" + "\r\n"); }

            s = "AT+PORTTIME=" + pFunction.PortTime;
            SerialPortWrite(s, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else { Printf("\r\n" + " 上行无数据超时重启，设置" + "失败" + "\r\n"); }

            s = "AT+CSTT=";
            // The APN goes out as "<apn>","","",0, with the two middle fields always empty.
            s += "\"" + pFunction.APNpoint + "\",\"\",\"\"," + 0.ToString();
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", 1800))
            {
                Printf("\r\n" + " APN" + " 设置" + "失败" + "\r\n");
            }
            //RCMDCLOUDEN 命令
            if ((equip == eName.TAS_LTE_363 && versionNumber >= 384) || equip != eName.TAS_LTE_363)
            {
                s = "AT+RCMDCLOUDEN=" + pFunction.CboRCmdCloudEn;
                SerialPortWrite(s, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                }
            }

            //SENDID 命令
            s = "AT+SENDID=" + pFunction.ChannelProcotol;
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }

            //CACHE 命令
            s = "AT+CACHE=" + pFunction.CacheSaveMode;
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }

            //AUTOSTATUS 命令
            s = "AT+AUTOSTATUS=" + pFunction.ConnectReport + "," + pFunction.ATReadyReport;
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }

            //RESTIME命令
            s = "AT+RESTIME=" + pFunction.RestarTime;
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }

            //DTUPACKET
            if ((equip == eName.TAS_LTE_363E && versionNumber < 132) || equip != eName.TAS_LTE_363E)
            {
                s = "AT+DTUPACKET=" + pFunction.packetTime + "," + pFunction.packetLen;
                SerialPortWrite(s, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                }
            }

            //UART2CFG 命令
            s = "AT+UART2CFG=" + pFunction.SerialPort2WorkMode + "," + GetBaudRate(pFunction.SerialPort2BaudRate).ToString()
                  + "," + pFunction.SerialProt2DataLen + "," + pFunction.SerialPort2Parity + "," + pFunction.SerialPort2Stopbit;
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }

            //CERTIFICATE 命令
            if (versionNumber > 398)
            {
                s = "AT+CERTIFICATE=" + 0 + "," + 0 + "," + 0 + ",\"" + (string.Empty) + "\"";
                SerialPortWrite(s, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                }

                // A nonzero mode uploads four items in order, tagged 1 to 4: the CA text, the
                // certificate, the key and the password. Each item is sent in chunks of at most
                // 800 characters and followed by one extra reply wait.
                if (pFunction.AcrtCombox != 0)
                {
                    string CacrtTextbox;
                    CacrtTextbox = pFunction.CacrtTextbox;
                    int CacrtTextbox_len = CacrtTextbox.Length;
                    int length;
                    for (; CacrtTextbox.Length > 0;)
                    {
                        // For example, 1900 characters go out as chunks of 800, 800 and 300. Each
                        // chunk is sent as AT+CERTIFICATE=<mode>,<item>,<length>,"<text>".
                        if (CacrtTextbox.Length > 800) length = 800;
                        else length = CacrtTextbox.Length;
                        s = "AT+CERTIFICATE=" + pFunction.AcrtCombox + "," + 1 + "," + length + ",\"" + CacrtTextbox.Substring(0, length) + "\"";
                        SerialPortWrite(s, true);
                        if (!AtCmdIsOK("OK", 1500))
                        {
                        }
                        if (CacrtTextbox.Length - length > 0)
                        {
                            CacrtTextbox = CacrtTextbox.Substring(length, CacrtTextbox.Length - length);
                            CacrtTextbox_len = CacrtTextbox.Length;
                        }
                        else
                        {
                            break;
                        }

                    }
                    if (!AtCmdIsOK("OK", 1500))
                    {
                    }
                    string CertTextbox_2 = pFunction.CertTextbox;
                    int CertTextbox_len = CertTextbox_2.Length;
                    // An empty item sends nothing, because this loop runs only while characters
                    // remain. The same holds for the key and password loops.
                    for (; CertTextbox_len > 0;)
                    {
                        if (CertTextbox_len > 800) length = 800;
                        else length = CertTextbox_len;
                        s = "AT+CERTIFICATE=" + pFunction.AcrtCombox + "," + 2 + "," + length + ",\"" + CertTextbox_2.Substring(0, length) + "\"";
                        SerialPortWrite(s, true);
                        if (!AtCmdIsOK("OK", 1500))
                        {
                        }
                        if (CertTextbox_len - length > 0)
                        {
                            CertTextbox_2 = CertTextbox_2.Substring(length, CertTextbox_len - length);
                            CertTextbox_len -= length;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!AtCmdIsOK("OK", 1500))
                    {
                    }
                    string KeyTextbox_3 = pFunction.KeyTextbox;
                    int KeyTextbox_len = KeyTextbox_3.Length;
                    for (; KeyTextbox_len > 0;)
                    {
                        if (KeyTextbox_len > 800) length = 800;
                        else length = KeyTextbox_len;
                        s = "AT+CERTIFICATE=" + pFunction.AcrtCombox + "," + 3 + "," + length + ",\"" + KeyTextbox_3.Substring(0, length) + "\"";
                        SerialPortWrite(s, true);
                        if (!AtCmdIsOK("OK", 1500))
                        {
                        }
                        if (KeyTextbox_len - length > 0)
                        {
                            KeyTextbox_3 = KeyTextbox_3.Substring(length, KeyTextbox_len - length);
                            KeyTextbox_len -= length;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!AtCmdIsOK("OK", 1500))
                    {
                    }
                    string PasswordTextbox_4 = pFunction.PasswordTextbox;
                    int PasswordTextbox_len = PasswordTextbox_4.Length;
                    for (; PasswordTextbox_len > 0;)
                    {
                        if (PasswordTextbox_len > 800) length = 800;
                        else length = PasswordTextbox_len;
                        s = "AT+CERTIFICATE=" + pFunction.AcrtCombox + "," + 4 + "," + length + ",\"" + PasswordTextbox_4.Substring(0, length) + "\"";
                        SerialPortWrite(s, true);
                        if (!AtCmdIsOK("OK", 1500))
                        {
                        }
                        if (PasswordTextbox_len - length > 0)
                        {
                            PasswordTextbox_4 = PasswordTextbox_4.Substring(length, PasswordTextbox_len - length);
                            PasswordTextbox_len -= length;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (!AtCmdIsOK("OK", 1500))
                    {
                    }
                }
            }

        }

        /// <summary>
        /// The parameter hides the field of the same name, so every index below refers to the
        /// channel passed in. The device numbers channels from 1, so index 2 is sent as channel 3.
        /// </summary>
        private void SetSocket1Handle(int chanCtrlIndex)
        {
            string s = "";
            {
                #region "DTUMODE CHx命令"
                s = "";
                // Work mode 8 is WEBSOCKET, as the switch below labels it. Every other mode is
                // sent without a version check.
                if (chanParmArry[chanCtrlIndex].workmode1 != 8)
                {
                    s = "AT+DTUMODE=" + chanParmArry[chanCtrlIndex].workmode1 + "," + (chanCtrlIndex + 1);//工作模式
                    SerialPortWrite(s, true);
                    if (!AtCmdIsOK("OK", this.millisecond))
                    {
                        strError += " 通道" + (chanCtrlIndex + 1) + " 工作模式" + " 设置" + "失败" + " \r\n";
                    }
                }
                else
                {
                    // Websocket needs version 417 on the initial equip model and 114 on the other
                    // two listed models. Failing either check returns at once, so none of this
                    // channel's remaining commands are sent.
                    if (equip == eName.TAS_LTE_363 && versionNumber < 417)
                    {
                        strError += " \r\n" + "该软件版本不支持websocket" + "\r\n";
                        return;
                    }
                    if (equip == eName.TAS_LTE_363E && versionNumber < 114)
                    {
                        strError += " \r\n" + "该软件版本不支持websocket" + "\r\n";
                        return;
                    }
                    if (equip == eName.E39 && versionNumber < 114)
                    {
                        strError += " \r\n" + "该软件版本不支持websocket" + "\r\n";
                        return;
                    }
                    s = "AT+DTUMODE=" + chanParmArry[chanCtrlIndex].workmode1 + "," + (chanCtrlIndex + 1);//工作模式
                    SerialPortWrite(s, true);
                    if (!AtCmdIsOK("OK", this.millisecond))
                    {
                        strError += " 通道" + (chanCtrlIndex + 1) + " 工作模式" + " 设置" + "失败" + " \r\n";
                    }
                }


                #endregion
            }

            #region "CHx_Register";
            s = "";
            // The boolean options are sent as 0 or 1 through Convert.ToInt32.
            s = "AT+TCPMODBUS=" + (Convert.ToInt32(chanParmArry[chanCtrlIndex].TCPModbus1)).ToString() + "," + (chanCtrlIndex + 1);
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", this.millisecond))
            {
                strError += " 通道" + (chanCtrlIndex + 1) + " TCPModbus" + " 设置" + "失败" + " \r\n";
            }

            s = "";
            s = "AT+TCPHEX=" + (Convert.ToInt32(chanParmArry[chanCtrlIndex].TCPHex1)).ToString() + "," + (chanCtrlIndex + 1);
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", this.millisecond))
            {
                strError += " 通道" + (chanCtrlIndex + 1) + " TCPHex" + " 设置" + "失败" + " \r\n";
            }
            SetSocket1_Register_Parmeter(chanCtrlIndex);
            #endregion

            #region switch (chanParmArry[chanCtrlIndex].workmode1)
            // Modes 0 and 1 share the DTU setup, and modes 3 and 4 share the cloud setup. A mode
            // outside 0 to 8 sends nothing beyond the commands above.
            switch (chanParmArry[chanCtrlIndex].workmode1)
            {
                case 0://DTU
                case 1:
                    SetSocket1_DTU_Parmeter(chanCtrlIndex);
                    break;
                case 2://MQTT
                    SetSocket1_MQTT_Parmeter(chanCtrlIndex);

                    break;
                case 3://AWS
                    SetSocket1_Cloud_Parmeter(chanCtrlIndex);
                    break;
                case 4://APP
                    SetSocket1_Cloud_Parmeter(chanCtrlIndex);
                    break;
                case 5://HTTP
                    SetSocket1_Http_Parmeter(chanCtrlIndex);
                    break;
                case 6://ALY
                    SetSocket1_ALY_Parmeter(chanCtrlIndex);
                    break;
                case 7://ONENET
                    SetSocket1_ONENET_Parmeter(chanCtrlIndex);
                    break;
                case 8://WEBSOCKET
                    SetSocket1_WEBSOCKET_Parmeter(chanCtrlIndex);
                    break;
            }
            #endregion
        }
        /// <summary>
        /// ON-DTU模式参数设置
        /// </summary>
        /// <param name="chanCtrlIndex"></param>
        private void SetSocket1_DTU_Parmeter(int chanCtrlIndex)
        {
            #region "DSCADDR CHx命令"
            // Sends the main server as channel number, "tcp" when dtulinkmode1 is 0 and "udp"
            // otherwise, the quoted IP and the port. All spaces are removed from the IP and port
            // first.
            string s = "AT+DSCADDR=" + (chanCtrlIndex + 1) + ",\"" + (chanParmArry[chanCtrlIndex].dtulinkmode1 == 0 ? "tcp" : "udp") + "\",\"" + chanParmArry[chanCtrlIndex].targetip1.Replace(" ", "") + "\"," + chanParmArry[chanCtrlIndex].targetport1.Replace(" ", "");
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", this.millisecond))
            {
                strError += " 通道" + (chanCtrlIndex + 1) + " 目标ip" + " 设置" + "失败" + " \r\n";
            }

            // The backup server command is sent only when ReserveMode1 is 1. A failure reuses the
            // main server's error text.
            if (chanParmArry[chanCtrlIndex].ReserveMode1 == 1)
            {
                s = "AT+DSC2ADDR=" + (chanCtrlIndex + 1) + ",\"" + (chanParmArry[chanCtrlIndex].ReserveLinkMode1 == 0 ? "tcp" : "udp") + "\",\"" + chanParmArry[chanCtrlIndex].ReserveIP1.Replace(" ", "") + "\"," + chanParmArry[chanCtrlIndex].ReservePort1.Replace(" ", "");
                SerialPortWrite(s, true);
                if (!AtCmdIsOK("OK", this.millisecond))
                {
                    strError += " 通道" + (chanCtrlIndex + 1) + " 目标ip" + " 设置" + "失败" + " \r\n";
                }
            }
            // Carries all four channels' backup flags in one command. The other channels' flags
            // come from chanParmArry, so they reflect edits stored there by earlier page switches.
            s = "AT+SECSERVER=" + chanParmArry[0].ReserveMode1 + "," + chanParmArry[1].ReserveMode1 + "," + chanParmArry[2].ReserveMode1 + "," + chanParmArry[3].ReserveMode1;
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", 1000))
            {
            }
            #endregion
            // The SSL flag for this channel is sent with the AT+MQTTSSL command even in DTU mode.
            s = "AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1 + "," + (chanCtrlIndex + 1);
            SerialPortWrite(s, true);
            if (!AtCmdIsOK("OK", this.millisecond))
            {
                strError += " 通道" + (chanCtrlIndex + 1) + " SSL" + " 设置" + "失败" + " \r\n";
            }
        }
        #endregion
    }
}
