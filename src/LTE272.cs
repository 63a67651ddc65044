/*
 * A Windows Forms tool for configuring a serial-connected module. It loads saved channel, public
 * and data-point settings into three editor panels, and the user switches among six pages by
 * clicking labels. The save action starts a background thread that sends the AT commands for the
 * page on show. It waits for each reply by polling the shared receive text, then issues AT&W and
 * stores the settings locally. chanCtrlIndex picks the page, strComRecv decides each wait,
 * strError gathers channel failures, and isThreadAlive allows one run at a time. Form1_Load must
 * call ParmLoad before any page click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Web.Script.Serialization;


namespace TALVEBEX
{
    public partial class LTE272 : Form
    {
        #region/*******************  变量定义  ****************/
        Regex regex;
        Match match;
        /// <summary>
        /// Runs StartSetParam; Save_Config_Click creates a new thread for each configuration run.
        /// </summary>
        Thread myThread;
        Thread eventThread;
        Thread thdTrigger;

        EquipList equipList;
        PublicFunctionClass1_272 pFunction; //第一页参数 
        DataCollectClass_272 dataCollect;

        BackgroundWorker backgroundWorker1;  //定时读设备状态
        bool closing = false;

        private bool listening = false; //是否没有执行完invoke相关操作 
        /// <summary>
        /// Starts at 999 and is compared in SetFirstPageHandle against 384, or against 138 when
        /// isEc600 is set. While it keeps this starting value, the version-gated command is sent.
        /// </summary>
        int versionNumber = 999;  //版本号
        /// <summary>
        /// Chooses which version threshold SetFirstPageHandle applies: 138 when true, 384 when
        /// false.
        /// </summary>
        bool isEc600 = false;

        bool addNewLine = false;//接收新行

        /// <summary>
        /// 参数修改的控件
        /// </summary>
        System.Windows.Forms.ComboBox[] ALYServerModeBox = new System.Windows.Forms.ComboBox[4];   //云模式数组
        System.Windows.Forms.TextBox[] ALYServerIPBox = new System.Windows.Forms.TextBox[4];        //服务器ip数组
        System.Windows.Forms.TextBox[] ALYServerPortBox = new System.Windows.Forms.TextBox[4];      //服务器端口数组


        UserControl2_272 pUControl;  //第一页的控件
        /// <summary>
        /// Save_Config_Click reads it before starting a run. AtCmdIsOK also reads it while polling,
        /// where a false value before the reply deadline ends the wait as failed.
        /// </summary>
        bool isSerialPortOpen = false; //串口可用状态
        public int comboBox_baud = 8;
        public int comboBox_parity = 0;
        public int comboBox_stop_bit = 0; 
        public int comboBox_data_len = 1;

       
        /// <summary>
        /// AtCmdIsOK only reads this text. Whether it holds the expected reply or ERROR, and
        /// whether its length grows, decides every wait result.
        /// </summary>
        string strComRecv = "";
        /// <summary>
        /// Collects channel command failures during StartSetParam. It is cleared at the start of
        /// each run and printed once in that method's finally block.
        /// </summary>
        string strError = "";
        #region/*************  通道参数保存和显示相关变量  ******/
        
        int chanNum = 4;  //通道数

       
        /// <summary>
        /// Page on show: 0 to 3 are channel pages, 4 the data-point page and 5 the public page.
        /// ParmLoad sets it to 5, and StartSetParam uses it to choose which command set to send.
        /// </summary>
        int chanCtrlIndex = 4;  //当前显示的通道控件，初始化为一个无效值4
        /// <summary>
        /// One entry per channel, indexed 0 to 3. The channel number written into AT commands is
        /// the index plus one, so entry 0 is channel 1.
        /// </summary>
        ChannelParameterClass1_272[] chanParmArry = new ChannelParameterClass1_272[4];   //从配置参数的方式收集起来的与第一二页板子相关的其他参数
        #endregion
        #region 数据点类参数
        int dPIndex = 0;
        #endregion
        #region 窗体控件
        private System.Windows.Forms.Label labeldatapoint;
        private System.Windows.Forms.Label labelchannel4;
        private System.Windows.Forms.Label labelchannel3;
        private System.Windows.Forms.Label labelchannel2;
        private System.Windows.Forms.Label labelchannel1;
        private System.Windows.Forms.Label Reset_Fac;
        private System.Windows.Forms.Label Save_Config;
        private System.Windows.Forms.Button button_comselect;
        private System.Windows.Forms.Label Restart;
        private System.Windows.Forms.Label Exit_Config;
        private System.Windows.Forms.Label Read_All;
        private System.Windows.Forms.Label Enter_Config;
        private System.Windows.Forms.Label OPenPort;
        private System.Windows.Forms.Button FAE;
        private System.Windows.Forms.Button Taobao;
        private System.Windows.Forms.RichTextBox textBox_comrev;
        private System.Windows.Forms.CheckBox DataSource;
        private System.Windows.Forms.Button ClearReceiveTextBoxButton;
        private System.Windows.Forms.CheckBox SendDataFormatIsHex;
        private System.Windows.Forms.CheckBox CRC16Enable;
        private System.Windows.Forms.CheckBox HEXDisplay;
        private System.Windows.Forms.TextBox textBox_comsend;
        private System.Windows.Forms.Button button_send;
        private System.Windows.Forms.CheckBox checkBox_newline;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Panel panel_comport;
        private System.Windows.Forms.Button RefreshPortButton;
        private System.Windows.Forms.ComboBox comboBox_comstop;
        private System.Windows.Forms.ComboBox comboBox_comdata;
        private System.Windows.Forms.ComboBox comboBox_comparity;
        private System.Windows.Forms.ComboBox comboBox_combaud;
        private System.Windows.Forms.ComboBox comboBox_comport;
        public System.Windows.Forms.Label button1;
        private System.Windows.Forms.Label labelpublic;
        private System.Windows.Forms.Button button3;
        private UserControl3_272 dataPoint1;
        private UserControl1_272 chanControl;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #endregion 
        public LTE272()
        {
            InitializeComponent();
            //默认参数设置
            for (int i = 0; i < 4; i++)
            {
                // Fills every channel slot with a default object so the array holds no nulls even
                // before ParmLoad replaces the entries from settings.
                if (chanParmArry[i] == null) chanParmArry[i] = new ChannelParameterClass1_272();
            }
            // MyConfig.UnMarkProduct chooses between a neutral title and icon with the Taobao and
            // FAE buttons hidden, and the branded title and icon.
            if (MyConfig.UnMarkProduct)
            {
                Text = "Tool V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                Icon = Icon = Properties.Resources.UnMark1;
                Taobao.Visible = false;
                FAE.Visible = false;
            }
            else
            {
                Icon = Properties.Resources.jalnonex;
                Text = "TELVELIN-272 V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
        } 


        #region 窗口加载
        /// <summary>
        /// Wires the public page's version, device ID, IMEI, ICCID, IMSI and CSQ requests to this
        /// form's handlers, then loads stored settings. Page switching reads the arrays and panels
        /// that ParmLoad fills.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.pUControl.Frm363GetVersion += GetVersion;
            this.pUControl.Frm363GetDeviceID += GetDeviceID;
            this.pUControl.Frm363GetIMEI += GetIMEI;
            this.pUControl.Frm363GetICCID += GetICCID;
            this.pUControl.Frm363GetIMSI += GetIMSI;
            this.pUControl.Frm363GetCSQ += GetCSQ;


            ParmLoad();


        }
        /// <summary>
        /// Pulls the saved objects and serial combo indexes from application settings and replaces
        /// any null with a new default instance. It then refreshes the three panels and opens on
        /// the public page.
        /// </summary>
        private void ParmLoad()
        {

            try
            {


                pFunction = Properties.Settings.Default.PublicSaveParm_363_272;
                chanParmArry[0] = Properties.Settings.Default.ChanParmSave0_363_272;
                chanParmArry[1] = Properties.Settings.Default.ChanParmSave1_363_272;
                chanParmArry[2] = Properties.Settings.Default.ChanParmSave2_363_272;
                chanParmArry[3] = Properties.Settings.Default.ChanParmSave3_363_272;
                dataCollect = Properties.Settings.Default.dataPointSave_363_272;


                // SelectedIndex throws when the stored index is outside the combo's items. The
                // catch below then reports the error and ends the process.
                comboBox_combaud.SelectedIndex = Properties.Settings.Default.comboBox_combaud_363_Save;
                comboBox_comparity.SelectedIndex = Properties.Settings.Default.comboBox_comparity_363_Save;
                comboBox_comdata.SelectedIndex = Properties.Settings.Default.comboBox_comdata_363_Save;
                comboBox_comstop.SelectedIndex = Properties.Settings.Default.comboBox_comstop_363_Save;

                
                // Settings return null for a channel that was never saved, so that slot gets a
                // default object. ModbusCacheListInit is then called on every entry, saved or new.
                for (int i = 0; i < 4; i++)
                {
                    if (chanParmArry[i] == null)
                    {
                        chanParmArry[i] = new ChannelParameterClass1_272();
                    }
                    chanParmArry[i].ModbusCacheListInit();
                }

                if (pFunction == null)
                {
                    pFunction = new PublicFunctionClass1_272();
                }

                if (equipList == null)
                {
                    equipList = new EquipList();
                }

                if (dataCollect == null)
                {
                    dataCollect = new DataCollectClass_272();
                }

                // These two flags are forced on each load, overriding whatever was saved.
                pFunction.Certificatelabel = true;
                pFunction.CertificatePanel = false;


                // The channel panel is primed with channel 1, but chanCtrlIndex becomes 5 so the
                // public page shows first. The first click on a channel label reloads the panel
                // from chanParmArry.
                chanControl.RefreshControl(chanParmArry[0]);
                this.pUControl.RefreshControl(pFunction);
                dataPoint1.RefreshControl(dataCollect);

                chanCtrlIndex = 5;
                chanControl.Visible = false;
                this.pUControl.Visible = true;
                dataPoint1.Visible = false;
                LabelBackColorChange(chanCtrlIndex);


                // Startup help in the receive box: select the port (device default 9600,8,N,1),
                // wait for AT Ready, read parameters before configuring, and restart after saving.
                textBox_comrev.Text = "1、请点击左上角\"▼\"图标，选择正确串口号和串口参数，设备默认串口参数为9600,8,N,1。\r\n\r\n" +
                                    "2、打开串口后，设备上电后约25秒左右会在接收文本框中显示\"AT Ready\"，如果没有上报则返回第一步，并确认串口线是否正确连接。\r\n\r\n" +
                                    "3、接收文本框显示\"AT Ready\"之后，先点击获取参数，读出模块默认参数后再进行配置。\r\n\r\n" +
                                    "注意：\"一键配置参数\"仅配置选中页参数；所有参数配置完成后，请点击\"重启设备\"。";


                // Every port name found is added and the selection is set to the first entry. With
                // no ports the list stays empty and nothing is selected.
                foreach (string a in SerialPort.GetPortNames())
                {
                    comboBox_comport.Items.Add(a);
                    comboBox_comport.SelectedIndex = 0;
                }
            }

            catch (Exception error)
            {
                // Any load failure is fatal: the message is shown and the process exits with code
                // 0.
                MessageBox.Show("\r\nParmLoad" + error.Message.ToString());
                System.Environment.Exit(0);
            }
        }
        /// <summary>
        /// Highlights the label for the page index with ActiveCaption and resets the other five to
        /// Control. Indexes 0 to 3 map to channels 1 to 4, 4 to the data-point label and 5 to the
        /// public label; any other value changes nothing.
        /// </summary>
        private void LabelBackColorChange(int index)
        {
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
                default:
                    break;
            }
        }
        /// <summary>
        /// Writes the current in-memory objects and serial combo indexes back to application
        /// settings and persists them. Any exception is swallowed, so a failed save shows nothing.
        /// Only what the objects already hold is stored; edits still sitting in a panel are
        /// included only after a GetControl call has copied them out.
        /// </summary>
        private void SaveParmeter()
        {
            try
            {
                Properties.Settings.Default.PublicSaveParm_363_272 = pFunction;

                Properties.Settings.Default.ChanParmSave0_363_272 = chanParmArry[0];
                Properties.Settings.Default.ChanParmSave1_363_272 = chanParmArry[1];

                Properties.Settings.Default.ChanParmSave2_363_272 = chanParmArry[2];
                Properties.Settings.Default.ChanParmSave3_363_272 = chanParmArry[3];
                Properties.Settings.Default.dataPointSave_363_272 = dataCollect;
                Properties.Settings.Default.comboBox_combaud_363_Save = comboBox_combaud.SelectedIndex;
                Properties.Settings.Default.comboBox_comparity_363_Save = comboBox_comparity.SelectedIndex;
                Properties.Settings.Default.comboBox_comdata_363_Save = comboBox_comdata.SelectedIndex;
                Properties.Settings.Default.comboBox_comstop_363_Save = comboBox_comstop.SelectedIndex;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Switches the editor area to page selected. Only when leaving a channel page
        /// (chanCtrlIndex below 4) are the panel's edits copied back into chanParmArry. The
        /// data-point and public panels are read again by StartSetParam when a run starts on them.
        /// </summary>
        private void PortSelectedChange(int selected)
        {
            //保存已经编辑的数据到参数数据
            if (chanCtrlIndex < 4) chanParmArry[chanCtrlIndex] = chanControl.GetControl();

            // All four channels share one chanControl panel. The outgoing channel's edits must
            // therefore be saved before the panel is reloaded with the incoming channel; reversing
            // the order would overwrite one channel with another's values.
            if (selected < 4)
            {
                //更新控件显示的数据
                chanControl.RefreshControl(chanParmArry[selected]);
                chanCtrlIndex = selected;
                chanControl.Visible = true;
                this.pUControl.Visible = false;
                dataPoint1.Visible = false;
            }
            else if (selected == 4)    //数据点1
            {
                //保存已经编辑的数据到参数数据
                dataPoint1.GetControl();
                // StartSetParam reads this panel afresh with GetControl when a run starts while
                // this page is shown.
                chanCtrlIndex = selected;
                chanControl.Visible = false;
                this.pUControl.Visible = false;
                dataPoint1.Visible = true;

            }

            else if (selected == 5)
            {
                //保存已经编辑的数据到参数数据
                this.pUControl.GetControl();
                chanCtrlIndex = selected;
                chanControl.Visible = false;
                this.pUControl.Visible = true;
                dataPoint1.Visible = false;

            }

            // For a value outside 0 to 5, the panels, chanCtrlIndex and the label colours all stay
            // as they were.
            LabelBackColorChange(selected);
        }


        //通道号与主界面通道对应
        private void labelpublic_Click(object sender, EventArgs e)
        {
            // Marshals to the UI thread with BeginInvoke when called off it. The label handlers
            // below follow the same pattern, mapping channel labels 1 to 4 to indexes 0 to 3 and
            // the data-point label to 4.
            if (InvokeRequired)
            {
                BeginInvoke(new DelegateInt(this.PortSelectedChange), 5);
            }
            else
            {
                PortSelectedChange(5);
            }
        }
        private void labelchannel1_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DelegateInt(this.PortSelectedChange), 0);
            }
            else
            {
                PortSelectedChange(0);
            }
        }
        private void labelchannel2_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DelegateInt(this.PortSelectedChange), 1);
            }
            else
            {
                PortSelectedChange(1);
            }
        }
        private void labelchannel3_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DelegateInt(this.PortSelectedChange), 2);
            }
            else
            {
                PortSelectedChange(2);
            }
        }
        private void labelchannel4_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DelegateInt(this.PortSelectedChange), 3);
            }
            else
            {
                PortSelectedChange(3);
            }
        }

        private void labeldatapoint_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new DelegateInt(this.PortSelectedChange), 4);
            }
            else
            {
                PortSelectedChange(4);
            }
        }
        #endregion 页面选择切换

        #region /*******************  供一键配置使用的子函数***********/
        bool AtCmdIsOK(string cmpStr)
        {
            // Passes the shared waitTime value as the millisecond argument.
            return AtCmdIsOK(cmpStr, waitTime);
        }
        /// <summary>
        /// Blocks the calling thread, checking strComRecv every 100 ms. It succeeds when cmpStr
        /// appears. It fails when ERROR appears, when the port is closed before mustHaveDataTime,
        /// when nothing has arrived by then, when the text stops growing for more than 20 polls
        /// after then, or on any exception. A non-positive millisecond skips the loops and returns
        /// false.
        /// </summary>
        bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            try
            {
                int waitCount = 0;
                int lastMonitorCouner = 0;
                int deadCount = 0;
                while (millisecond > 0)
                {
                    Thread.Sleep(100);
                    // cmpStr is tested before ERROR, so text holding both counts as success.
                    waitCount += 100;
                    //
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    else if (strComRecv.IndexOf("ERROR") >= 0)
                    {
                        return false;
                    }

                    //超时没有上报内容
                    if (waitCount > mustHaveDataTime)
                    {
                        //超时未接收到任何回复
                        if (strComRecv.Length == 0)
                        {
                            return false;
                        }
                        //超时有回复但是没有匹配到
                        else 
                        {
                            // deadCount counts polls in a row where the buffer length still equals
                            // the length last recorded; a new length resets it and is recorded.
                            // More than 20 such polls, about 2 s, ends the wait as failed.
                            if (lastMonitorCouner == strComRecv.Length)
                            {
                                if (++deadCount > 20) return false;
                            }
                            else
                            {
                                deadCount = 0;
                                lastMonitorCouner = strComRecv.Length;
                            }
                        }
                    }
                    else
                    {
                        //记录监督计数
                        if (!isSerialPortOpen) return false;
                        // Before the deadline the length is recorded on every poll, so stall
                        // counting starts from the length seen at the deadline. With
                        // mustHaveDataTime at 3000, a reply that stops growing by 3000 ms counts
                        // stalls from 3100 ms and fails at the 21st, at 5100 ms.
                        lastMonitorCouner = strComRecv.Length;
                    }
                }


                waitCount = 0;
                while (millisecond > 0)
                {
                    Thread.Sleep(100);
                    waitCount += 100;
                    //
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    else if (!isSerialPortOpen)
                    {
                        return false;
                    }
                    else
                    {
                        if (waitCount > mustHaveDataTime)
                        {
                            if (strComRecv.Length == 0)
                            {
                                return false;
                            }
                            else
                            {
                                if (lastMonitorCouner == strComRecv.Length)
                                {
                                    if (++deadCount > 20) return false;
                                }
                                else
                                {
                                    deadCount = 0;
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch (ThreadAbortException)
            {
                // An aborted configuration thread just reports failure, without logging.
                return false;
            }
            catch (Exception ee)
            {
                Printf("\r\n AtCmdIsOK error" + ee.ToString());
                return false;
            }
            finally
            {
                // Runs on every exit path. When waitReturn is set, the received text is echoed
                // once: with the plain Printf call for ERROR, in lime for OK, and in window text
                // otherwise. The flag is then cleared so later waits do not echo again.
                if (waitReturn)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") > -1)
                    {
                        Printf(strComRecv, System.Drawing.Color.Lime);
                    }
                    else
                    {
                       Printf(strComRecv, System.Drawing.SystemColors.WindowText);
                    }
                }
            }
        }
        #endregion

        #region /*******************  一键配置使用的子线程及函数***********/
        /// <summary>
        /// Starts one configuration run on a new thread. isThreadAlive is set before the thread
        /// starts, so a second click during a run returns at once; StartSetParam clears it in its
        /// finally block. button1 is disabled for the run.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) return;
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                LoadLabelEnabled(button1, false);
                myThread = new Thread(StartSetParam);
                myThread.Start();
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception ee)
            {
                Printf("r\n Save_Config_Click error" + ee.ToString());
            }
        }

        /// <summary>
        /// Runs on myThread: enters AT mode, reads the version, then sends only the command set for
        /// the page in chanCtrlIndex, followed by AT&amp;W and a wait of up to 3000 ms for OK. If
        /// entering AT mode fails it returns early. The finally block still runs, so the flag is
        /// cleared, settings are saved and button1 is enabled again in every case.
        /// </summary>
        private void StartSetParam()
        {
            try
            {
                strError = "";
                if (!GointoAT())
                {
                    Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                    return;
                }
                //执行一次，并读取版本信息
                if (!AskVersion())
                {
                    // A failed version read is recorded but does not stop the run. Later version
                    // checks compare against whatever versionNumber and isEc600 hold at that
                    // point.
                    strError += "\r\n 读取 版本信息 错误\r\n";
                }

                //通道参数
                if (chanCtrlIndex < 4)
                {
                    // The panel is read before sending, so unsaved edits on the shown channel are
                    // both sent and stored by SaveParmeter in the finally block.
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                    int channelIndex = chanCtrlIndex;
                    SetSocket1Handle(channelIndex);


                        //保存配置
                        SerialPortWrite("AT&W", true);
                        // OK to AT&W is reported as a successful save even when some channel
                        // commands failed. Those failures are listed separately from strError at
                        // the end.
                        if (WaitStr("OK",3000))
                        {
                            Printf("\r\n保存参数 成功\r\n", Color.Lime);
                        }
                        else
                        {
                            Printf("保存参数 失败\r\n");
                        }

                    
                }
                #region 数据点
                else if (chanCtrlIndex == 4)
                {
                    // Data-point page: the message type, then the poll settings, are sent from the
                    // freshly read dataCollect before the device save.
                    dataCollect = dataPoint1.GetControl();
                    //报文类型
                    SetJsonPanelHandle();
                    //查询功能码
                    SetPollPanelHandle();


                        SerialPortWrite("AT&W", true);
                        if (WaitStr("OK", 3000))
                        {
                            Printf("\r\n保存参数 成功\r\n", Color.Lime);
                        }
                        else
                        {
                            Printf("保存参数 失败\r\n");
                        }

                    

                }
                #endregion
                else if (chanCtrlIndex == 5)
                {
                    // Public page: the panel is read into pFunction, which both SetFirstPageHandle
                    // and SetUartInformation use.
                    pFunction = this.pUControl.GetControl();
                    //执行第一页函数处理
                    SetFirstPageHandle();
                   

                        //保存配置
                        SerialPortWrite("AT&W", true);
                        if (WaitStr("OK", 3000))
                        {
                            Printf("\r\n保存参数 成功\r\n", Color.Lime);
                        }
                        else
                        {
                            Printf("保存参数 失败\r\n");
                        }

                    

                }
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception ee)
            {
                Printf("\r\n StartSetParam：" + ee.ToString());
            }
            finally
            {
                // Every exit path reaches here: the run flag is cleared, collected channel errors
                // are printed once, settings are saved locally and button1 is enabled again.
                isThreadAlive = false;
                if (strError != "") Printf(strError);
                //保存参数到程序
                SaveParmeter();

                LoadLabelEnabled(button1, true);
            }
        }
        /// <summary>
        /// Builds AT+UARTCFG from pFunction in the order baud rate, data length, parity, stop bits.
        /// The baud field is GetBaudRate applied to the stored combo index; the other three are
        /// sent as stored integers. Returns true only when OK arrives within AtCmdIsOK's wait.
        /// </summary>
        private bool SetUartInformation()
        {
            string strTmp = "AT+UARTCFG=" + GetBaudRate(pFunction.comboBox_baud).ToString() + "," + pFunction.comboBox_data_len.ToString() + "," + pFunction.comboBox_parity.ToString() + "," + pFunction.comboBox_stop_bit.ToString();
                    SerialPortWrite(strTmp, true);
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
        /// Sends the public page's settings one command at a time in a fixed order. Each is
        /// followed by AtCmdIsOK, so each command waits for its reply before the next is written.
        /// Failures of the serial, device ID, report interval, relink, downlink timeout, uplink
        /// timeout and APN commands are printed; later failures are not reported, and nothing is
        /// added to strError here.
        /// </summary>
        private void SetFirstPageHandle()
        {
            //波特率
            if (!SetUartInformation()) Printf("\r\n串口信息设置失败\r\n");
            //目标ID号
            string strTmp = "AT+DEVICEID=\"" + pFunction.DeviceID + "\"";
            // The device ID goes out in double quotes exactly as typed. Of the values below,
            // DSCTIME and ACKTIME are trimmed, while RELINKTIME and PORTTIME are not.
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\n设备ID  设置失败\r\n");
            } 

            //数据上报时间间隔
            strTmp = "AT+DSCTIME=";
            strTmp += pFunction.textBox_Dsctime.Trim();
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\nDSCTIME 设置失败\r\n");
            }
            //重连接时间
            strTmp = "AT+RELINKTIME=" + pFunction.RelinkTime;
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\n重连接时间 设置失败\r\n");
            }
            //下行无数据超时重启
            strTmp = "AT+ACKTIME=";
            strTmp += pFunction.AckTime.Trim();
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\n下行无数据超时重启 设置失败\r\n");
            }
            #region /************              ***************/
            //上行无数据超时重启
            strTmp = "AT+PORTTIME=" + pFunction.PortTime;
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\n 上行无数据超时重启，设置失败\r\n");
            }

            //APN信息
            strTmp = "AT+CSTT=";
            // The three APN strings are each quoted and the encryption mode is appended bare. For
            // example, APN "apn" with an empty account and password and mode 0 yields
            // AT+CSTT="apn","","",0.
            strTmp = strTmp + "\"" + pFunction.APNpoint + "\"," + "\"" + pFunction.APNaccount + "\"," + "\"" + pFunction.APNPassword + "\"," + pFunction.APNEncryptionMode.ToString();
            SerialPortWrite(strTmp, true);
            // APN gets an 1800 ms wait argument; the other commands here pass 1500 ms.
            if (AtCmdIsOK("OK", 1800))
            {
            }
            else
            {
                Printf("\r\n APN 设置失败\r\n");
            }

            // Sent only when the stored version meets the threshold for the module type: 384 or
            // above when isEc600 is false, 138 or above when it is true. A version of 300 with
            // isEc600 false skips the command.
            if ((versionNumber >= 384 && !isEc600) || (versionNumber >= 138 && isEc600))
            {
                strTmp = "AT+RCMDCLOUDEN=" + pFunction.CboRCmdCloudEn.ToString();
                SerialPortWrite(strTmp, true);
                if (AtCmdIsOK("OK", 1500))
                {
                }
                else
                {
                }
            }
            //通道协议
            strTmp = "AT+SENDID=" + pFunction.ChannelProcotol.ToString();
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }
            //缓存模式
            strTmp = "AT+CACHE=" + pFunction.CacheSaveMode.ToString();
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }
            //上线下线信息上报
            strTmp = "AT+AUTOSTATUS=" + pFunction.ConnectReport.ToString() + "," + pFunction.ATReadyReport.ToString();
            // The connection status flag and the AT Ready report flag share one command, in that
            // order.
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }
            //重启
            strTmp = "AT+RESTIME=" + pFunction.RestarTime;
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }
            //打包长度
            strTmp = "AT+DTUPACKET=" + pFunction.packetTime + "," + pFunction.packetLen;
            // The packing time comes before the packing length in AT+DTUPACKET.
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }



            #endregion

            #region /*********************  ***************/
            //空中速率
            strTmp = "AT+AIRSPEED=" + pFunction.ConveyingSpeed.ToString();
            // The remaining commands send pFunction values as stored, with no trimming or checking
            // here. The device's reply is the only test.
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }
            //发射功率
            strTmp = "AT+POWER=" + pFunction.RadiatePower;
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }
            //发射频率
            strTmp = "AT+TXFREQ=" + pFunction.RadiateFrequency;
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }
            //接受频率
            strTmp = "AT+RXFREQ=" + pFunction.ReceiveFrequency;
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }    
            //Modbus
            //工作模式
            strTmp = "AT+MODWORKMODE=" + pFunction.MODWorkMode.ToString();
            // Modbus work mode and address close the sequence; their failures are not reported.
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }
            //地址
            strTmp = "AT+MODADDRESS=" + pFunction.MLADDR;
            SerialPortWrite(strTmp, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }




            #endregion
        }

        /// <summary>
        /// Sends one channel's settings: the work mode and TCP Modbus flag, then the heartbeat and
        /// registration packets, then the command set chosen by workmode1. The channel number sent
        /// is the index plus one, so index 2 goes out as channel 3. SetSocket1_Register_Parmeter
        /// reads the field chanCtrlIndex instead of this parameter; StartSetParam passes that field
        /// here unchanged, so both name the same channel. Failures are added to strError instead of
        /// printed at once.
        /// </summary>
        private void SetSocket1Handle(int chanCtrlIndex)
        {
            string str = "";
            #region socket1工作模式
            str = "";
            str = "AT+DTUMODE=" + chanParmArry[chanCtrlIndex].workmode1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 工作模式 设置失败 \r\n";
            }
            //协议
            str = "";
            // The bool TCPModbus1 is sent as 0 or 1 through Convert.ToInt32.
            str = "AT+TCPMODBUS=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].TCPModbus1).ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " TCPModbus 设置失败 \r\n";
            }
            #endregion
            
            SetSocket1_Register_Parmeter();

            // Modes 0 and 1 share the DTU address setup and modes 3 and 4 share the cloud setup.
            // Modes 2 and 5 to 8 each have their own setup. Any other value sends nothing beyond
            // the registration commands.
            switch (chanParmArry[chanCtrlIndex].workmode1)
            {
                case 0:
                case 1:
                    SetSocket1_DTU_Parmeter(chanCtrlIndex);
                    break;
                case 2:
                    SetSocket1_MQTT_Parmeter(chanCtrlIndex);
                    break;
                case 3:
                    SetSocket1_Cloud_Parmeter(chanCtrlIndex);
                    break;
                case 4:
                    SetSocket1_Cloud_Parmeter(chanCtrlIndex);
                    break;
                case 5:
                    SetSocket1_Http_Parmeter(chanCtrlIndex);
                    break;
                case 6:
                    SetSocket1_ALY_Parmeter(chanCtrlIndex);
                    break;
                case 7:
                    SetSocket1_ONENET_Parmeter(chanCtrlIndex);
                    break;
                case 8:
                    SetSocket1_WEBSOCKET_Parmeter(chanCtrlIndex);
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Sends the target as AT+DSCADDR=channel,"tcp" or "udp","host",port, using tcp only when
        /// dtulinkmode1 is 0. Every space is removed from host and port, so a port typed as 5 000
        /// goes out as 5000. The channel's SSL flag is then sent through AT+MQTTSSL.
        /// </summary>
        private void SetSocket1_DTU_Parmeter(int chanCtrlIndex)
        {
            #region 目标IP地址
            string str = "AT+DSCADDR="
            + (chanCtrlIndex + 1).ToString()
            + ",\""
            + ((chanParmArry[chanCtrlIndex].dtulinkmode1 == 0) ? "tcp" : "udp")
            + "\",\""
            + chanParmArry[chanCtrlIndex].targetip1.Replace(" ", "") + "\"," +
            chanParmArry[chanCtrlIndex].targetport1.Replace(" ", "");

            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 目标ip 设置失败 \r\n";
            }

            //SSL
            str = "";
            str = "AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " SSL 设置失败 \r\n";
            }
            #endregion
        }
        /// <summary>
        /// Sends the heartbeat and then the registration packet for the channel in the field
        /// chanCtrlIndex. When a format flag is set, all spaces are removed from that data and the
        /// flag goes out as 1; otherwise the text is sent unchanged with 0. For example, heartbeat
        /// data FE 01 with the flag set, interval 60 and channel index 0 becomes
        /// AT+KEEPALIVE=60,1,"FE01",1.
        /// </summary>
        private void SetSocket1_Register_Parmeter()
        {
            #region 寄存器参数(直连)
            string strTmp = "";
            string str = "";
            //
            if (chanParmArry[chanCtrlIndex].heartformat1)
            {
                strTmp = chanParmArry[chanCtrlIndex].heart1.Replace(" ", "");
            }
            else
            {
                strTmp = chanParmArry[chanCtrlIndex].heart1;
            }
            str = "AT+KEEPALIVE=" + chanParmArry[chanCtrlIndex].hearttime1 + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].heartformat1).ToString()
                + ",\"" + strTmp + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 心跳 设置失败 \r\n";
            }
            //挂靠包             
            if (chanParmArry[chanCtrlIndex].registformat1)
            {
                strTmp = chanParmArry[chanCtrlIndex].registdata1.Replace(" ", "");
            }
            else
            {
                strTmp = chanParmArry[chanCtrlIndex].registdata1;
            }
            str = "";
            //  AT+DTUID = 0,0,1,"FE",1[,port]
            str = "AT+DTUID=" + chanParmArry[chanCtrlIndex].registmode1.ToString() + "," + chanParmArry[chanCtrlIndex].registcontent1.ToString() + ","
                + Convert.ToInt32(chanParmArry[chanCtrlIndex].registformat1).ToString() + ",\""
                    + strTmp + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 注册包 设置失败 \r\n";
            }
            #endregion
        }
        #endregion
    }
}
