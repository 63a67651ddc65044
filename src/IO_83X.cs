using System;
using System.ComponentModel;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Reflection;
using System.Web;
namespace TALVEBEX
{
    public partial class IO_83X : Form
    {

        /// <summary>
        /// Makes sure all four channel slots hold an object before anything reads them, then picks
        /// the window title and icon from MyConfig.UnMarkProduct; the two link buttons are hidden
        /// only in the UnMarkProduct case.
        /// </summary>
        public IO_83X()
        {
           
            InitializeComponent();
            // ParmLoad later replaces these slots with saved settings, but the same null check
            // runs again there, so chanParmArry never holds null once loading finishes.
            for (int kk = 0; kk < 4; kk++)
            {
                if (chanParmArry[kk] == null)
                    chanParmArry[kk] = new ChannelParameterClass_83X();
            }
            if (MyConfig.UnMarkProduct)
            {
                this.Text = "Tool V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                Icon = Icon = TALVEBEX.Properties.Resources.UnMark1;
                Icon = Icon = TALVEBEX.Properties.Resources.UnMark1;
               
                Taobao.Visible = false;
                FAE.Visible = false;
            }
            else
            {
                Icon = Icon = TALVEBEX.Properties.Resources.jalnonex;
                this.Text = "TAS-IO-83X V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
        }

        private Label labeldatapoint;
        private Label Ex_1;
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
        private UserControl1_83X chanControl;
        private UserControl2_83X pUControl;
        private UserControl3_83X dataPoint1;
        private Label Ex_2;
        private UserControl4_83X ModbusControl;
        private IContainer components = null;

        /// <summary>
        /// Public serial defaults, held as combo-box indices; they are not read anywhere in this
        /// class.
        /// </summary>
        public int comboBox_baud = 8;
        public int comboBox_parity = 0;
        public int comboBox_stop_bit = 0;
        public int comboBox_data_len = 1;
        /// <summary>
        /// Timeout value in milliseconds that Gettime overwrites from pFunction.comboBox_baud; 3500
        /// stays in place when the stored index is outside 0 to 8.
        /// </summary>
        public int millisecond = 3500;




        Regex regex;
        Match match;

        //填写服务器控件
        ComboBox[] ALYServerModeBox = new ComboBox[4];
        /// <summary>
        /// Four-entry control arrays, one per channel, matching the four entries of chanParmArry.
        /// </summary>
        TextBox[] ALYServerIPBox = new TextBox[4];
        TextBox[] ALYServerPortBox = new TextBox[4];

        Thread myThread;
        Thread eventThread;

        /// <summary>
        /// The closing and listening flags are declared here, but nothing in this class reads or
        /// writes them.
        /// </summary>
        private bool closing = false;
        private bool listening = false;

        /// <summary>
        /// -999 is the initial value for both version numbers. While they keep it, the websocket
        /// version check in SetSocket1Handle (417 and 114) fails, and mode 8 is refused.
        /// </summary>
        int versionNumber = -999;
        int _VversionNumber = -999;

        bool addNewLine = false;

        private EquipList equipList;

        /// <summary>
        /// Save_Config_Click checks this flag and refuses to start a configuration run while it is
        /// false.
        /// </summary>
        private bool isSerialPortOpen = false; // 串口打开true，关闭false

        /// <summary>
        /// Received device text that AtCmdIsOK polls for "OK" or "ERROR". AtCmdIsOK only reads it
        /// and never clears it.
        /// </summary>
        private string strComRecv = "";

        /// <summary>
        /// Collects per-step failure messages during a StartSetParam run. The run resets it at the
        /// start and prints it once in its finally block, so every failure is reported together.
        /// </summary>
        private string strError = "";

        /// <summary>
        /// Page currently shown: 0 to 3 is a channel page that shares chanControl, 4 is the
        /// data-point page, 5 is the common page and 6 is the Modbus page. StartSetParam uses this
        /// value to choose which parameters to send.
        /// </summary>
        int chanCtrlIndex = 0;

        /// <summary>
        /// One parameter object per channel. The single chanControl shows whichever entry is
        /// selected, so edits only reach this array when the page is switched or a save starts.
        /// </summary>
        ChannelParameterClass_83X[] chanParmArry = new ChannelParameterClass_83X[4];

        PublicFunctionClass_83X pFunction;

        int dPIndex = 0;
        DataCollectClass_83X dataCollect;

        private BackgroundWorker backgroundWorker1;
        bool Is363E = false;

        bool IsCustomJson = false;//json功能E960
        /// <summary>
        /// 是否为双暴率读取参数
        /// </summary>
        bool IsSReadParm = false;

        private void Form1_Load(object sender, EventArgs e)
        {
            // The handlers are attached before ParmLoad runs, so they are in place before the
            // common page is shown.
            this.pUControl.Frm363GetVersion += GetVersion;

            this.pUControl.Frm363GetDeviceID += GetDeviceID;

            this.pUControl.Frm363GetIMEI += GetIMEI;

            this.pUControl.Frm363GetICCID += GetICCID;

            this.pUControl.Frm363GetIMSI += GetIMSI;

            this.pUControl.Frm363GetCSQ += GetCSQ;

            // Loading comes after the event hookup; any failure inside ParmLoad ends the whole
            // process.
            ParmLoad();
        }

        private void ParmLoad()
        {
            try
            {
                // The settings store returns null for values that were never saved; the null
                // checks below replace those with fresh defaults.
                pFunction = TALVEBEX.Properties.Settings.Default.PublicSaveParm_83X;
                chanParmArry[0] = TALVEBEX.Properties.Settings.Default.ChanParmSave0_83X;
                chanParmArry[1] = TALVEBEX.Properties.Settings.Default.ChanParmSave1_83X;
                chanParmArry[2] = TALVEBEX.Properties.Settings.Default.ChanParmSave2_83X;
                chanParmArry[3] = TALVEBEX.Properties.Settings.Default.ChanParmSave3_83X;
                dataCollect = TALVEBEX.Properties.Settings.Default.dataPointSave_83X;

                // The saved indices are applied directly. An index outside a combo box's item
                // range throws, and the catch below then exits the application.
                comboBox_combaud.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_combaud_363_Save;
                comboBox_comparity.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_comparity_363_Save;
                comboBox_comdata.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_comdata_363_Save;
                comboBox_comstop.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_comstop_363_Save;
                for (int kk = 0; kk < 4; kk++)
                {
                    if (chanParmArry[kk] == null)
                    {
                        chanParmArry[kk] = new ChannelParameterClass_83X();
                    }
                    // Each channel's Modbus cache list is initialised after loading, whether the
                    // channel object came from settings or was newly created.
                    chanParmArry[kk].ModbusCacheListInit();
                }

                if (pFunction == null)
                {
                    pFunction = new PublicFunctionClass_83X();
                }

                if (equipList == null)
                {
                    equipList = new EquipList();
                }

                if (dataCollect == null)
                {
                    dataCollect = new DataCollectClass_83X();
                }

               

                chanControl.RefreshControl(chanParmArry[0]);

                pUControl.RefreshControl(pFunction);

                dataPoint1.RefreshControl(dataCollect);

                // Starts on the common page (5), so LabelBackColorChange highlights labelpublic,
                // and only pUControl is made visible here.
                chanCtrlIndex = 5;
                chanControl.Visible = false;

                pUControl.Visible = true;
                dataPoint1.Visible = false;

                LabelBackColorChange(chanCtrlIndex);


                // Shows the user's first-run instructions: choose the port, wait for the "AT
                // Ready" report, read parameters, then configure and restart.
                textBox_comrev.Text = "1、请点击左上角\"▼\"图标，选择正确串口号和串口参数，设备默认串口参数为9600,8,N,1。\r\n\r\n2、打开串口后，设备上电后约25秒左右会在接收文本框中显示\"AT Ready\"，如果没有上报则返回第一步，并确认串口线是否正确连接。\r\n\r\n3、接收文本框显示\"AT Ready\"之后，先点击获取参数，读出模块默认参数后再进行配置。\r\n\r\n注意：\"一键配置参数\"仅配置选中页参数；所有参数配置完成后，请点击\"重启设备\"。";
                // 获取所有串口名字

                foreach (string str in System.IO.Ports.SerialPort.GetPortNames())
                {
                    // Each added port reselects index 0, so after the loop the first listed port
                    // is selected. With no ports found, nothing is selected.
                    comboBox_comport.Items.Add(str);
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("\r\nParmLoad" + ee.Message.ToString());
                // Ends the process on any load error, because the other handlers assume pFunction,
                // dataCollect and the channel array are non-null.
                System.Environment.Exit(0);
            }

        }

        private void LabelBackColorChange(int index)
        {
            // Only indices 0, 4, 5 and 6 have a tab label. Channel indices 1 to 3 fall to default
            // and leave the current highlighting unchanged.
            switch (index)
            {
                case 0://chan1 socket1
                    Ex_1.BackColor = System.Drawing.SystemColors.ActiveCaption;
                
                    Ex_2.BackColor = System.Drawing.SystemColors.Control;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.Control;
                    labelpublic.BackColor = System.Drawing.SystemColors.Control;
                
                    break;

                case 6://Modbus
                    Ex_1.BackColor = System.Drawing.SystemColors.Control;
                    
                    Ex_2.BackColor = System.Drawing.SystemColors.ActiveCaption;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.Control;
                    labelpublic.BackColor = System.Drawing.SystemColors.Control;
                    break;
                
                case 4://数据点，报文格式
                    Ex_1.BackColor = System.Drawing.SystemColors.Control;
                  
                    Ex_2.BackColor = System.Drawing.SystemColors.Control;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.ActiveCaption;
                    labelpublic.BackColor = System.Drawing.SystemColors.Control;
                    break;

                case 5://common
                    Ex_1.BackColor = System.Drawing.SystemColors.Control;
               
                    Ex_2.BackColor = System.Drawing.SystemColors.Control;
                    labeldatapoint.BackColor = System.Drawing.SystemColors.Control;
                    labelpublic.BackColor = System.Drawing.SystemColors.ActiveCaption;
                    break;
                
                    

                default:
                    break;
            }
        }

        private void SaveParmeter()
        {
            try
            {
                // Persists the channel objects and public parameters along with the serial combo
                // indices. Any exception is swallowed, so a failed save goes unreported.
                TALVEBEX.Properties.Settings.Default.PublicSaveParm_83X = pFunction;
                TALVEBEX.Properties.Settings.Default.ChanParmSave0_83X = chanParmArry[0];
                TALVEBEX.Properties.Settings.Default.ChanParmSave1_83X = chanParmArry[1];
                TALVEBEX.Properties.Settings.Default.ChanParmSave2_83X = chanParmArry[2];
                TALVEBEX.Properties.Settings.Default.ChanParmSave3_83X = chanParmArry[3];

                TALVEBEX.Properties.Settings.Default.comboBox_combaud_363_Save = comboBox_combaud.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_comparity_363_Save = comboBox_comparity.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_comdata_363_Save = comboBox_comdata.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_comstop_363_Save = comboBox_comstop.SelectedIndex;

                TALVEBEX.Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 普通多通道编号时
        /// </summary>
        /// <param name="selected"></param>
        private void PortSelectedChange(int selected)
        {
           

            // Index 0 to 3 reuses the one chanControl for a different channel. The outgoing
            // channel's edits are read back first; otherwise RefreshControl would overwrite them.
            if (selected < 4)//0~3默认为通道切换
            {
                #region 通道切换

                // Only a channel page has data in chanControl. Leaving page 4, 5 or 6 skips the
                // read-back so it cannot overwrite a channel entry. For example, going from
                // channel 2 (index 1) to channel 1 stores chanParmArry[1] and then loads
                // chanParmArry[0].
                if (chanCtrlIndex < 4)
                {
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                }
                chanControl.RefreshControl(chanParmArry[selected]);

                // The new index must be stored after the read-back above, because that step uses
                // the old index to decide where the edits go.
                chanCtrlIndex = selected;

                chanControl.Visible = true;
                pUControl.Visible = false;
                dataPoint1.Visible = false;
                ModbusControl.Visible = false;
                // Reapplies the channel control's height each time it is shown.
                chanControl.SetchanControlHight();
                #endregion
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
                ModbusControl.Visible = false;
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
                ModbusControl.Visible = false;
            }
            else if (selected == 6)
            {
                if (chanCtrlIndex < 4)
                {
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                }
                pUControl.GetControl();
                chanCtrlIndex = selected;

                chanControl.Visible = false;
                pUControl.Visible = false;
                dataPoint1.Visible = false;
                ModbusControl.Visible = true;
            }




            // Highlighting is keyed on the requested index, even for pages that have no case in
            // LabelBackColorChange.
            LabelBackColorChange(selected);
        }
        private void labelpublic_Click(object sender, EventArgs e)
        {
            // When called off the UI thread, the page switch is queued onto the UI thread with
            // BeginInvoke, because it changes control visibility and contents.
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

        private void Gettime()
        {
            // Maps the stored baud index to a timeout in milliseconds: 0 to 4 give 3000, 5 gives
            // 3500, 6 gives 17000, 7 gives 65000 and 8 gives 130000. Any other index keeps the
            // previous value.
            switch (pFunction.comboBox_baud)
            {
                case 0: case 1: case 2: case 3: case 4:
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
                default:
                    break;
            }

        }

        /// <summary>
        /// 检查设备反馈数据是否为正确数据 
        /// </summary>
        /// <param name="cmpStr">反馈文字</param>
        /// <param name="time">超时时间</param>
        /// <returns></returns>
        private bool AtCmdIsOK(string cmpStr, int time)            // 检查设备反馈数据是否为正确数据 
        {

          
            try
            {
                // Idle limit in milliseconds: 1500, or 3000 when the baud combo index is above 6.
                // The cmpStr and time arguments are not used in the body.
                int tmi = 1500;
                if (comboBox_combaud.SelectedIndex > 6)
                {
                    tmi = 3000;
                }

                int cnt = 0;
                DateTime start = DateTime.Now;
                // Polls every 100 ms for at most 600 rounds (60000 ms of sleep). Each round either
                // extends the idle window or ends the wait.
                while (cnt < 60000)
                {
                    // Pending bytes restart the idle clock. Only when no bytes have arrived for
                    // longer than tmi does the wait fail; for example, with tmi 1500 a silent line
                    // returns false after about 16 polls.
                    if (serialPort1.BytesToRead > 0)
                    {
                         start = DateTime.Now;
                    }
                    else if ((DateTime.Now - start).TotalMilliseconds > tmi)
                    {
                        return false;
                    }


                    // "OK" is tested before "ERROR", so a buffer containing both counts as
                    // success.
                    if (strComRecv.Contains("OK"))
                    {
                        return true;
                    }
                    else if (strComRecv.Contains("ERROR"))
                    {
                        return false;
                    }
                    Thread.Sleep(100);
                    cnt += 100;
                   
                }

                return false;
            }
            catch (Exception ee)
            {
                Printf("AtcmdIsOK" + ee.ToString());
                return false;
            }
            finally
            {
                // When waitReturn is set, it is cleared and the buffered reply is echoed. The
                // colour depends on the content: default for ERROR, lime for OK, and window text
                // otherwise.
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

        }// 检查设备反馈数据是否为正确数据 


       

        private void Save_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against a second configuration thread. StartSetParam clears isThreadAlive
                // in its finally block, so a failed run does not lock the button.
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                   
                    Printf("未打开串口\r\n");
                   
                    return;
                }
                // The flag is set and button1 disabled before the thread starts, so a quick second
                // click returns at the check above.
                isThreadAlive = true;
                LoadLabelEnabled(button1, false);
               
                // The AT exchange runs on a worker thread because AtCmdIsOK and WaitStr sleep in
                // loops that would freeze the form.
                myThread = new Thread(StartSetParam);
                myThread.Start();
                
            }
            catch (ThreadAbortException) { }
            catch (Exception ee)
            {
                Printf("\r\n Save_Config_Click error" + ee.ToString());
            }
           
        }

        
       

        /// <summary>
        /// 开始数据的检查，并下发
        /// </summary>
        private void StartSetParam()
        {
            try
            {
                // Clears errors from the previous run, so the finally block reports only this
                // run's failures.
                strError = "";

                // Without entering configuration mode, nothing is sent. The finally block still
                // runs, saving settings and re-enabling the button.
                if (!GointoAT())
                {

                    Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");

                    return;
                }
                // A version read failure is only noted. Configuration continues, but the version
                // fields are left as they are.
                if (!AskVersion())
                {

                    strError += "\r\n 读取 版本信息 错误\r\n";
                }


                // Only the page currently shown is sent. Each branch first copies that page's
                // control values into the model object, then sends its commands, then issues AT&W
                // and waits up to 3000 ms for OK.
                if (chanCtrlIndex < 4)//单个通道参数设置
                {

                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();

                    // The index is copied before the call, and the callee's parameter shadows the
                    // field of the same name.
                    int num = chanCtrlIndex;

                    SetSocket1Handle(num);
                    //AT&W
                    SerialPortWrite("AT&W",true);
                    if (WaitStr("OK", 3000))
                    {
                        Printf("\r\n保存参数 成功\r\n", Color.Lime);
                    }
                    else
                    {
                        Printf("保存参数 失败\r\n");
                    }
                }
                else if (chanCtrlIndex == 4)//数据点报表格式设置
                {
                    // Reads the data-point page, then sends its JSON and poll settings in that
                    // order before saving.
                    dataCollect = dataPoint1.GetControl();
                    SetJsonPanelHandle();
                    SetPollPanelHandle();
                    //AT&W
                    SerialPortWrite("AT&W",true);
                    if (WaitStr("OK", 3000))
                    {
                        Printf("\r\n保存参数 成功\r\n", Color.Lime);
                    }
                    else
                    {
                        Printf("保存参数 失败\r\n");
                    }
                }
                else if (chanCtrlIndex == 5)//公共参数设置
                {
                    pFunction = pUControl.GetControl();
                    SetFirstPageHandle();
                    //AT&W
                    SerialPortWrite("AT&W",true);
                    if (WaitStr("OK", 3000))
                    {
                        Printf("\r\n保存参数 成功\r\n", Color.Lime);
                    }
                    else
                    {
                        Printf("保存参数 失败\r\n");
                    }
                }
                
                else if (chanCtrlIndex ==6)//Modbus参数设置
                {
                    // The Modbus page's values are stored into dataCollect, the same field that
                    // the data-point branch fills.
                    dataCollect = ModbusControl.GetControl();
                    SetModbusPanelHandle();
                    //AT&W
                    SerialPortWrite("AT&W",true);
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
            catch (ThreadAbortException) { }
            catch (Exception ee)
            {
                Printf("\r\n StartSetParam：" + ee.ToString());
            }
            finally
            {
                isThreadAlive = false;
                if (strError != "")
                {
                    Printf(strError);

                }
                // Local settings are persisted after every run, whether it succeeded, failed early
                // or threw.
                SaveParmeter();
                LoadLabelEnabled(button1, true);
            }
        }



        private bool SetUartInformation()
        {
            string str = "";

            // Builds AT+UARTCFG from pFunction: GetBaudRate converts the stored baud index, and
            // the data-length, parity and stop-bit fields are written as they are, separated by
            // commas.
            str = "AT+UARTCFG=" + GetBaudRate(pFunction.comboBox_baud).ToString()
                + "," + pFunction.comboBox_data_len.ToString()
                + "," + pFunction.comboBox_parity.ToString()
                + "," + pFunction.comboBox_stop_bit.ToString();
            SerialPortWrite(str, true);

            if (AtCmdIsOK("OK", 2500))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

            #region 第一页设置


        private void SetFirstPageHandle()
        {
           
            // Serial settings are sent first. A failure is printed but does not stop the rest of
            // the common-page commands.
            if (!SetUartInformation())Printf("\r\n串口信息设置失败\r\n");

            string str = "";

            // The device ID is sent inside double quotes. The other values on this page are sent
            // unquoted.
            str = "AT+DEVICEID=\"" + pFunction.DeviceID + "\"";

            SerialPortWrite(str, true);

            if (!AtCmdIsOK("OK", 1500))
            {
                Printf("\r\n设备ID  设置失败\r\n");
            }

            // The DSCTIME and ACKTIME texts are trimmed before sending; RELINKTIME, PORTTIME and
            // RESTIME are appended unchanged.
            str = "AT+DSCTIME=";
                str += (pFunction.textBox_Dsctime).Trim();
            

            SerialPortWrite(str, true);

            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\nDSCTIME 设置失败\r\n");
            }



            // Each command is written and its reply awaited before the next one is sent, because
            // AtCmdIsOK blocks until OK, ERROR or the idle timeout.
            str = "AT+RELINKTIME=" + pFunction.RelinkTime;


            SerialPortWrite(str, true);

            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\n重连接时间 设置失败\r\n");
            }

                str = "AT+ACKTIME=";
                str += (pFunction.AckTime).Trim();
            

            SerialPortWrite(str, true);

            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\n下行无数据超时重启 设置失败\r\n");
            }



            str = "AT+PORTTIME=" + pFunction.PortTime;


            SerialPortWrite(str, true);

            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\n 上行无数据超时重启，设置失败\r\n");
            }


           // Failures of RCMDCLOUDEN, AUTOSTATUS and RESTIME are not reported, unlike the earlier
           // commands on this page.
           str = "AT+RCMDCLOUDEN=" + pFunction.CboRCmdCloudEn;
           SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {

            }


            // Sends the connect-report and AT-Ready-report settings as two comma-separated values
            // in one command.
            str = "AT+AUTOSTATUS=" + pFunction.ConnectReport + "," + pFunction.ATReadyReport;


            SerialPortWrite(str, true);

            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }

          

                str = "AT+RESTIME=" + pFunction.RestarTime;


            SerialPortWrite(str, true);

            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
            }

        }
        #endregion

            #region Socket1页面设置

        /// <summary>
        /// Sends one channel's settings in a fixed order: work mode, TCPMODBUS, heartbeat and
        /// registration, then the target-server command for that mode. The device channel number is
        /// always the index plus one.
        /// </summary>
        private void SetSocket1Handle(int chanCtrlIndex)//一组Socket
        {

            #region   工作模式

            string str = "";
            


            str = "";

            // Mode 8 needs versionNumber of at least 417 or _VversionNumber of at least 114. If
            // neither holds, the channel gets no further commands and only an error is recorded.
            if (chanParmArry[chanCtrlIndex].workmode1 != 8)
            {
                str = "AT+DTUMODE=" + chanParmArry[chanCtrlIndex].workmode1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {
                }
                else
                {

                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 工作模式 设置失败 \r\n";
                }

            }
            else
            {
                if (versionNumber >= 417 || (_VversionNumber >= 114))
                {
                    str = "AT+DTUMODE=" + chanParmArry[chanCtrlIndex].workmode1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                    SerialPortWrite(str, true);
                    if (AtCmdIsOK("OK", 1500))
                    {
                    }
                    else
                    {

                        strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 工作模式 设置失败 \r\n";
                    }
                }
                else
                {
                    strError += " \r\n该软件版本不支持websocket\r\n";
                    // Returning here skips TCPMODBUS, registration and server settings for this
                    // channel.
                    return;
                }
            }
            #endregion


            #region TCPModbus
          
            str = "";
            // Convert.ToInt32 sends the TCPModbus1 flag as 0 or 1. For example, channel index 2
            // with the flag set gives "AT+TCPMODBUS=1,3".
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



            #region 注册 与 心跳

            SetSocket1_Register_Parmeter(chanCtrlIndex);// 通用



            #endregion  注册与心跳设置结束


            #region     目标服务器
            // Modes 0 and 1 share the DTU server command, and 3 and 4 share the cloud one. A mode
            // outside 0 to 8 sends no server command.
            switch (chanParmArry[chanCtrlIndex].workmode1)
            {
                case 0:
                    SetSocket1_DTU_Parmeter(chanCtrlIndex);
                    break;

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

            }
            #endregion
        }

        private void SetSocket1_DTU_Parmeter(int chanCtrlIndex)                            //一组socket地DTU选项
        {

            string str = "";


            #region 目标ip

            // dtulinkmode1 equal to 0 selects "tcp" and any other value selects "udp". Spaces are
            // stripped from the IP and port, giving for channel index 0:
            // AT+DSCADDR=1,"tcp","<ip>",<port>.
            str = "AT+DSCADDR=" + (chanCtrlIndex + 1).ToString() + ",\"" + (chanParmArry[chanCtrlIndex].dtulinkmode1 == 0 ? "tcp" : "udp") + "\",\"" + chanParmArry[chanCtrlIndex].targetip1.Replace(" ", "") + "\"," + chanParmArry[chanCtrlIndex].targetport1.Replace(" ", "");
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 目标ip 设置失败 \r\n";
            }
            #endregion




        }

        private void SetSocket1_Register_Parmeter(int chanCtrlIndex)                            //一组socket地注册选项
        {

            string str = "";
            string _str = "";
            string registdata = "";

            #region 心跳

            // In the heartbeat format selected by heartformat1 being true, spaces are removed from
            // the data; otherwise the text is sent exactly as entered.
            if (chanParmArry[chanCtrlIndex].heartformat1)
            {
                _str = chanParmArry[chanCtrlIndex].heart1.Replace(" ", "");
            }
            else
            {
                _str = chanParmArry[chanCtrlIndex].heart1;
            }

            // The boolean format is sent as 0 or 1 inside
            // AT+KEEPALIVE=<time>,<format>,"<data>",<channel>.
            str = "AT+KEEPALIVE=" + chanParmArry[chanCtrlIndex].hearttime1 + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].heartformat1).ToString() + ",\"" + _str + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 心跳 设置失败 \r\n";
            }


 



                #endregion
                



                #region 注册包

                // For registration formats 1 and 3, spaces are stripped, so "01 02 03" is sent as
                // "010203". Other formats keep the text unchanged.
                if (chanParmArry[chanCtrlIndex].registformat1 == 1 || chanParmArry[chanCtrlIndex].registformat1 == 3)
                {
                    registdata = chanParmArry[chanCtrlIndex].registdata1.Replace(" ", "");
                }
                else
                {
                    registdata = chanParmArry[chanCtrlIndex].registdata1;
                }

                // AT+DTUID sends the mode, content and format values followed by the quoted
                // registration data and the one-based channel number.
                str = "AT+DTUID=" + chanParmArry[chanCtrlIndex].registmode1.ToString() + "," + chanParmArry[chanCtrlIndex].registcontent1.ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].registformat1).ToString() + ",\"" + registdata + "\"," + (chanCtrlIndex + 1).ToString();


                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {
                }
                else
                {
                    // As with the other channel steps, a failure only adds to strError, which
                    // StartSetParam prints after the run.
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 注册包 设置失败 \r\n";
                }
                #endregion

            }

        #endregion

        }



    }
