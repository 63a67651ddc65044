/*
 * Configures a device over a serial port by sending AT commands, with four channel pages, a data
 * point page and a public parameter page. The four channel pages share one chanControl, so
 * PortSelectedChange copies the visible channel's values into chanParmArry before loading another.
 * Save_Config_Click starts StartSetParam on a worker thread. StartSetParam enters config mode,
 * reads the version, sends the commands for the page now shown, and commits them with AT&W. Each
 * command is written and then AtCmdIsOK polls strComRecv for "OK" or "ERROR". versionNumber
 * decides which version-gated commands are sent, and the four serial combo indexes are restored
 * from user settings on load and saved again after each run.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO.Ports;
using System.Threading;
using TALVEBEX.Properties;
using System.Text.RegularExpressions;


namespace TALVEBEX {
    public partial class LTE363 : Form {
       
        Regex regex = null;
        Match match = null;

        public int comboBox_baud = 8;
        public int comboBox_parity = 0;
        public int comboBox_stop_bit = 0;
        public int comboBox_data_len = 1;
        /// <summary>
        /// Overwritten by Gettime from the baud index on the public page. 3500 is also the value
        /// Gettime gives for index 5.
        /// </summary>
        public int millisecond = 3500;

        Thread thdTrigger = null;

        private ComboBox[] ALYServerModeBox = new ComboBox[4];
        private TextBox[] ALYServerIPBox = new TextBox[4];
        private TextBox[] ALYServerPortBox = new TextBox[4];

        bool closing = false;                       //程序正在关闭标识
        bool listening = false;                     //是否正在监听
        /// <summary>
        /// Compared against thresholds in SetFirstPageHandle and SetSocket1Handle to choose which
        /// commands are sent. While it still holds -999, every "less than" test there passes and
        /// every "greater than" test fails.
        /// </summary>
        int versionNumber = -999;                    //软件版本号

        TALVEBEX.eName equip = TALVEBEX.eName.TAS_LTE_363;

        private bool addNewLine = false;             //是否添加换行符
        private bool isSerialPortOpen = false;       //串口是否打开
        /// <summary>
        /// Response text that AtCmdIsOK searches for "OK" and "ERROR" while waiting on a command.
        /// AtCmdIsOK also echoes it when waitReturn is set.
        /// </summary>
        private string strComRecv = "";
        /// <summary>
        /// Collects channel failure messages during one StartSetParam run. It is cleared when the
        /// run starts and printed once in that method's finally block if not empty, so the errors
        /// appear together after all commands.
        /// </summary>
        private string strError = "";
        //数据通道序号前面4个对应通道1-4，
        int chanNum = 4;
        /// <summary>
        /// Index of the page now shown: 0-3 are channels 1-4 on the shared chanControl, 4 is the
        /// data point page and 5 the public page. ParmLoad sets it to 5, and StartSetParam uses it
        /// to choose which settings to send.
        /// </summary>
        int chanCtrlIndex = 4;
        /// <summary>
        /// One parameter set per channel. chanControl shows only one set at a time, so edits are
        /// kept here between page switches, and AT+SECSERVER reads the reserve mode of all four.
        /// </summary>
        ChannelParameterClass1[] chanParmArry = new ChannelParameterClass1[4];

        private int dPIndex = 0;

        public int uart1 = 0;
        public int uart2 = 0;

        private bool IsSReadParm = false;
        private Thread myThread = null;
        private Thread eventThread = null;
        private EquipList equipList = null;
        private PublicFunctionClass1 pFunction = null;
        private DataCollectClass dataCollect = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        private UserControl2 pUControl;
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
        private System.ComponentModel.IContainer components = null;

        public LTE363() {
            
            InitializeComponent();
            for (int i = 0; i < chanNum; i++) {
                if (chanParmArry[i] == null)
                    chanParmArry[i] = new ChannelParameterClass1();
            }
            if (MyConfig.UnMarkProduct) {
                this.Text = "Tool V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                this.Icon = global::TALVEBEX.Properties.Resources.UnMark1;
                Taobao.Visible = false;
                FAE.Visible = false;
            }
            else {
                this.Icon = global::TALVEBEX.Properties.Resources.jalnonex;
                this.Text = "TAS-LTE-363 V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
        }

        private void Form1_Load(object sender, EventArgs e) {
            // The public page control's six read requests are hooked to this form's handlers
            // before ParmLoad fills the controls.
            this.pUControl.Frm363GetVersion += GetVersion;
            this.pUControl.Frm363GetDeviceID += GetDeviceID;
            this.pUControl.Frm363GetIMEI += GetIMEI;
            this.pUControl.Frm363GetICCID += GetICCID;
            this.pUControl.Frm363GetIMSI += GetIMSI;
            this.pUControl.Frm363GetCSQ += GetCSQ;
            ParmLoad();
        }

        private void ParmLoad() {
            try {
                // A saved index outside a combo's item range throws here and goes to the catch
                // below, which ends the process.
                comboBox_combaud.SelectedIndex = Settings.Default.comboBox_combaud_363_Save;
                comboBox_comparity.SelectedIndex = Settings.Default.comboBox_comparity_363_Save;
                comboBox_comdata.SelectedIndex = Settings.Default.comboBox_comdata_363_Save;
                comboBox_comstop.SelectedIndex = Settings.Default.comboBox_comstop_363_Save;

                for (int i = 0; i < chanNum; i++) {
                    if (chanParmArry[i] == null) {
                        chanParmArry[i] = new ChannelParameterClass1();
                    }
                    // The constructor has already created these objects, so the null check only
                    // matters if a slot was cleared. The Modbus cache list of each channel is
                    // initialised on every load.
                    chanParmArry[i].ModbusCacheListInit();
                }
                
                if (pFunction == null) {
                    pFunction = new PublicFunctionClass1();
                }
                if (equipList == null) {
                    equipList = new EquipList();
                }
                if (dataCollect == null) {
                    dataCollect = new DataCollectClass();
                }                

                pFunction.Certificatelabel = true;
                pFunction.CertificatePanel = false;

                // Each page control is loaded from its model object, but only the public page is
                // made visible. Channel 1's set is preloaded into chanControl.
                chanControl.RefreshControl(chanParmArry[0]);
                pUControl.RefreshControl(pFunction);
                dataPoint1.RefreshControl(dataCollect);

                chanCtrlIndex = 5;//默认公共参数页
                chanControl.Visible = false;
                pUControl.Visible = true;
                dataPoint1.Visible = false;
                LabelBackColorChange(chanCtrlIndex);
                textBox_comrev.Text = @"1、请点击左上角""▼""图标，选择正确串口号和串口参数，设备默认串口参数为9600,8,N,1。

2、打开串口后，设备上电后约25秒左右会在接收文本框中显示""AT Ready""，如果没有上报则返回第一步，并确认串口线是否正确连接。

3、接收文本框显示""AT Ready""之后，先点击获取参数，读出模块默认参数后再进行配置。

注意：""一键配置参数""仅配置选中页参数；所有参数配置完成后，请点击""重启设备""。";
                // SelectedIndex is reset to 0 on every pass, so after the loop the first port is
                // selected. With no ports the box stays empty and nothing is selected.
                foreach (string sPortName in SerialPort.GetPortNames()) {
                    comboBox_comport.Items.Add(sPortName);
                    comboBox_comport.SelectedIndex = 0;
                }                
            }
            catch (Exception ex) {
                // Any failure while loading shows the message and ends the whole process, not just
                // this form.
                MessageBox.Show("\r\nParmLoad" + ex.Message.ToString());
                Environment.Exit(0); //强制关闭程序
            }
        }

        /// <summary>
        /// Highlights the tab label for page index 0-5 (channels 1-4, data point, public) with
        /// ActiveCaption and resets the other five to Control. Any other index leaves all colours
        /// unchanged.
        /// </summary>
        private void LabelBackColorChange(int index) {
            switch (index) {
                case 0:
                labelchannel1.BackColor = SystemColors.ActiveCaption;
                labelchannel2.BackColor = SystemColors.Control;
                labelchannel3.BackColor = SystemColors.Control;
                labelchannel4.BackColor = SystemColors.Control;
                labeldatapoint.BackColor = SystemColors.Control;
                labelpublic.BackColor = SystemColors.Control;
                break;
                case 1:
                labelchannel1.BackColor = SystemColors.Control;
                labelchannel2.BackColor = SystemColors.ActiveCaption;
                labelchannel3.BackColor = SystemColors.Control;
                labelchannel4.BackColor = SystemColors.Control;
                labeldatapoint.BackColor = SystemColors.Control;
                labelpublic.BackColor = SystemColors.Control;
                break;
                case 2:
                labelchannel1.BackColor = SystemColors.Control;
                labelchannel2.BackColor = SystemColors.Control;
                labelchannel3.BackColor = SystemColors.ActiveCaption;
                labelchannel4.BackColor = SystemColors.Control;
                labeldatapoint.BackColor = SystemColors.Control;
                labelpublic.BackColor = SystemColors.Control;
                break;
                case 3:
                labelchannel1.BackColor = SystemColors.Control;
                labelchannel2.BackColor = SystemColors.Control;
                labelchannel3.BackColor = SystemColors.Control;
                labelchannel4.BackColor = SystemColors.ActiveCaption;
                labeldatapoint.BackColor = SystemColors.Control;
                labelpublic.BackColor = SystemColors.Control;
                break;
                case 4:
                labelchannel1.BackColor = SystemColors.Control;
                labelchannel2.BackColor = SystemColors.Control;
                labelchannel3.BackColor = SystemColors.Control;
                labelchannel4.BackColor = SystemColors.Control;
                labeldatapoint.BackColor = SystemColors.ActiveCaption;
                labelpublic.BackColor = SystemColors.Control;
                break;
                case 5:
                labelchannel1.BackColor = SystemColors.Control;
                labelchannel2.BackColor = SystemColors.Control;
                labelchannel3.BackColor = SystemColors.Control;
                labelchannel4.BackColor = SystemColors.Control;
                labeldatapoint.BackColor = SystemColors.Control;
                labelpublic.BackColor = SystemColors.ActiveCaption;
                break;
            }
        }

        /// <summary>
        /// Stores the four serial combo indexes so ParmLoad can restore them on the next start. Any
        /// exception from saving is discarded, so it cannot break StartSetParam's finally block,
        /// which calls this after every run.
        /// </summary>
        private void SaveParmeter() {
            try {
                Settings.Default.comboBox_combaud_363_Save = comboBox_combaud.SelectedIndex;
                Settings.Default.comboBox_comparity_363_Save = comboBox_comparity.SelectedIndex;
                Settings.Default.comboBox_comdata_363_Save = comboBox_comdata.SelectedIndex;
                Settings.Default.comboBox_comstop_363_Save = comboBox_comstop.SelectedIndex;
                Settings.Default.Save();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Switches the visible page to index selected, which follows the chanCtrlIndex numbering,
        /// then highlights its label. Every shown page is placed at (0, 85) under the tab labels.
        /// </summary>
        private void PortSelectedChange(int selected) {
            if (selected < 4) {
                // When leaving a channel page, the values in chanControl are copied into the
                // current slot first. Without this, RefreshControl would overwrite them with the
                // next channel's set and the edits would be lost.
                if (chanCtrlIndex < 4) {
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                }
                // Moving from channel 1 to channel 3 saves slot 0, loads slot 2 and sets
                // chanCtrlIndex to 2.
                chanControl.RefreshControl(chanParmArry[selected]);
                chanCtrlIndex = selected;
                chanControl.Visible = true;
                pUControl.Visible = false;
                dataPoint1.Visible = false;
                chanControl.SetchanControlHight();
                chanControl.Location = new Point(0, 85);
            }
            else if (selected == 4) {
                if (chanCtrlIndex < 4) {
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                }
                dataPoint1.GetControl();
                chanCtrlIndex = selected;
                chanControl.Visible = false;
                pUControl.Visible = false;
                dataPoint1.Visible = true;
                dataPoint1.Location = new Point(0, 85);
            }
            else if (selected == 5) {
                if (chanCtrlIndex < 4) {
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                }
                this.pUControl.GetControl();
                chanCtrlIndex = selected;
                chanControl.Visible = false;
                pUControl.Visible = true;
                dataPoint1.Visible = false;
                
                this.pUControl.Location = new Point(0, 85);
            }
            LabelBackColorChange(selected);
        }

        /*********控件单击事件************/
        private void labelpublic_Click(object sender, EventArgs e) {
            // Each tab label passes a fixed page index: public 5, channels 1-4 as 0-3, data point
            // 4. Off the UI thread the switch is queued with BeginInvoke, so the controls are only
            // touched on their own thread.
            if (this.InvokeRequired) {
                this.BeginInvoke((System.Delegate)new DelegateInt(PortSelectedChange), 5);
            }
            else {
                PortSelectedChange(5);
            }
        }

        private void labelchannel1_Click(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                this.BeginInvoke((System.Delegate)new DelegateInt(PortSelectedChange), 0);
            }
            else {
                PortSelectedChange(0);
            }
        }

        private void labelchannel2_Click(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                this.BeginInvoke((System.Delegate)new DelegateInt(PortSelectedChange), 1);
            }
            else {
                PortSelectedChange(1);
            }
        }

        private void labelchannel3_Click(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                this.BeginInvoke((System.Delegate)new DelegateInt(PortSelectedChange), 2);
            }
            else {
                PortSelectedChange(2);
            }
        }

        private void labelchannel4_Click(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                this.BeginInvoke((System.Delegate)new DelegateInt(PortSelectedChange), 3);
            }
            else {
                PortSelectedChange(3);
            }
        }

        private void labeldatapoint_Click(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                this.BeginInvoke((System.Delegate)new DelegateInt(PortSelectedChange), 4);
            }
            else {
                PortSelectedChange(4);
            }
        }
        /*********控件单击事件************/

        private void Gettime() {
            // Maps the baud index from the public page to a wait time in milliseconds. Indices 0-4
            // give 3000, 5 gives 3500, 6 gives 17000, 7 gives 65000 and 8 gives 130000, so index 7
            // sets millisecond to 65000. Any other index leaves the previous value.
            switch (pFunction.comboBox_baud) {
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
        
        //串口接收AT命令末尾是否OK，3秒内无数据或90秒内未返回OK，认为是失败
        private bool AtCmdIsOK(string cmpStr, int time) {
            // Polls every 100 ms and returns true as soon as strComRecv holds "OK". It returns
            // false when it holds "ERROR", when no bytes wait in the port for over 3000 ms, or
            // after 90000 ms counted in sleeps. "OK" is tested first, so text holding both counts
            // as success. Example: bytes stop at 1.2 s with no OK, so about 4.3 s in the idle
            // clock exceeds 3000 and the result is false.
            try {
                int Timeout = 3000; //无数据至多等3秒	
                int Elapse = 0;
                DateTime timepoint = DateTime.Now;
                while (Elapse < 90000) {
                    // Pending bytes restart the idle clock, so a device that keeps sending can
                    // hold the loop up to the 90-second cap.
                    if (serialPort1.BytesToRead > 0)
                        timepoint = DateTime.Now;
                    else {
                        if ((DateTime.Now - timepoint).TotalMilliseconds > Timeout) {
                            return false;
                        }
                    }
                    if (strComRecv.Contains("OK")) {
                        return true;
                    }
                    if (strComRecv.Contains("ERROR")) {
                        return false;
                    }
                    Thread.Sleep(100);
                    Elapse += 100;
                }
                return false;
            }
            catch (Exception ex) {
                Printf("AtcmdIsOK" + ex.ToString());
                return false;
            }
            finally {
                // Runs on every exit, including exceptions. When waitReturn is set it is cleared
                // and the received text is echoed. Text holding ERROR, checked first, gets the
                // default Printf colour, text holding OK is shown in lime, and anything else in
                // WindowText.
                if (waitReturn) {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") > -1) {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") > -1) {
                        Printf(strComRecv, Color.Lime);
                    }
                    else {
                        Printf(strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }

        /// <summary>
        /// Starts one background configuration run. isThreadAlive blocks a second click while a run
        /// is active, and button1 stays disabled; both are restored only in StartSetParam's finally
        /// block. The work runs off the UI thread because each command can sleep for seconds
        /// waiting for its reply.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e) {
            try {                
                if (isThreadAlive) {
                    return;
                }
                if (!isSerialPortOpen) {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                LoadLabelEnabled(button1, false);
                myThread = new Thread(new ThreadStart(StartSetParam));
                myThread.Start();
              
            }
            catch (System.Threading.ThreadAbortException) { }
            catch (Exception ex) {
                Printf("\r\n Save_Config_Click error" + ex.ToString());
            }
        }

        private void StartSetParam() {
            try {
                strError = "";

                // If config mode cannot be entered nothing is sent. The finally block still clears
                // isThreadAlive, saves the serial settings and re-enables button1.
                if (!GointoAT()) {
                    Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                    return;
                }

                // A failed version read is recorded but does not stop the run. versionNumber then
                // keeps whatever it held, and that value decides the version-gated commands.
                if (!this.AskVersion()) {
                    strError += "\r\n 读取 版本信息 错误\r\n";
                }

                // Only the page now shown is configured. Its control is read back first so edits
                // still on screen are included, and each branch ends with AT&W, waiting up to 3000
                // ms for OK.
                if (chanCtrlIndex < 4) {//保存独立串口参数
                    chanParmArry[chanCtrlIndex] = chanControl.GetControl();
                    int index = chanCtrlIndex;

                    SetSocket1Handle(index);

                    SerialPortWrite("AT&W", true);
                    if (WaitStr("OK", 3000)) {
                        Printf("\r\n保存参数 成功\r\n", Color.Lime);
                    }
                    else {
                        Printf("保存参数 失败\r\n");
                    }
                }
                else if (chanCtrlIndex == 4) {//数据点
                    // The data point page's values replace dataCollect before the two data point
                    // senders run.
                    dataCollect = dataPoint1.GetControl();
                    SetJsonPanelHandle();
                    SetPollPanelHandle();

                    SerialPortWrite("AT&W", true);
                    if (WaitStr("OK", 3000)) {
                        Printf("\r\n保存参数 成功\r\n", Color.Lime);
                    }
                    else {
                        Printf("保存参数 失败\r\n");
                    }
                }
                else if (chanCtrlIndex == 5) {//公共参数
                    // The public page's values replace pFunction, which SetFirstPageHandle and
                    // SetUartInformation read.
                    pFunction = pUControl.GetControl();
                    SetFirstPageHandle();
                    SerialPortWrite("AT&W", true);
                    if (WaitStr("OK", 3000)) {
                        Printf("\r\n保存参数 成功\r\n", Color.Lime);
                    }
                    else {
                        Printf("保存参数 失败\r\n");
                    }
                }
            }
            catch (System.Threading.ThreadAbortException) { }
            catch (Exception ex) {
                Printf("\r\n StartSetParam：" + ex.ToString());
            }
            finally {
                isThreadAlive = false;
                if (strError != "") {
                    Printf(strError);
                }
                SaveParmeter();
                LoadLabelEnabled(button1, true);
            }
        }

        /// <summary>
        /// Builds AT+UARTCFG=baud,data,parity,stop from the public page's values. Only the baud
        /// index is translated through GetBaudRate; the other three are sent as stored.
        /// </summary>
        private bool SetUartInformation() {
            string ToSend = "AT+UARTCFG=" + GetBaudRate(pFunction.comboBox_baud) + "," + pFunction.comboBox_data_len + "," + pFunction.comboBox_parity + "," + pFunction.comboBox_stop_bit;
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 2500)) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Sends the public page's settings as a fixed sequence of commands. Each command is
        /// written and awaited before the next, so the device handles one at a time. Failures of
        /// the early commands are printed at once rather than collected in strError. From
        /// AT+RCMDCLOUDEN onward, no message is printed on failure.
        /// </summary>
        private void SetFirstPageHandle() {
            if (!SetUartInformation()) {
                Printf("\r\n串口信息设置失败\r\n");
            }
            string ToSend = "AT+DEVICEID=\"" + pFunction.DeviceID + "\"";
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1500)) {
                Printf("\r\n设备ID  设置失败\r\n");
            }

            ToSend = "AT+DSCTIME=";
            ToSend += pFunction.textBox_Dsctime.Trim();
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 1500)) {
            }
            else {
                Printf("\r\nDSCTIME 设置失败\r\n");
            }

            ToSend = "AT+RELINKTIME=" + pFunction.RelinkTime;
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 1500)) {
            }
            else {
                Printf("\r\n重连接时间 设置失败\r\n");
            }

            ToSend = "AT+ACKTIME=";
            ToSend += pFunction.AckTime.Trim();
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 1500)) {
            }
            else {
                Printf("\r\n下行无数据超时重启 设置失败\r\n");
            }

            ToSend = "AT+PORTTIME=" + pFunction.PortTime;
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 1500)) {
            }
            else {
                Printf("\r\n 上行无数据超时重启，设置失败\r\n");
            }

            ToSend = "AT+WORKMODE=" + pFunction.MessageTransprant;
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1500)) {
                Printf("\r\n 短信透传 设置失败\r\n");
            }

            ToSend = "AT+CSTT=";
            // Each APN field is wrapped in double quotes, and the encryption mode follows without
            // quotes.
            ToSend += "\"" + pFunction.APNpoint + "\"" + ",\"" + pFunction.APNaccount + "\"" + ",\"" + pFunction.APNPassword + "\"" + "," + pFunction.APNEncryptionMode;
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1800)) {
                Printf("\r\n APN 设置失败\r\n");
            }

            ToSend = "AT+REVNUM=";
            ToSend += "\"" + pFunction.PhoneNumber + "\"";
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1500)) {
                Printf("\r\n 目标号码 设置失败\r\n");
            }

            // Skipped for TAS_LTE_363 below version 384, which includes the case where
            // versionNumber is still -999. Other equipment names always get the command.
            if (equip == TALVEBEX.eName.TAS_LTE_363 && versionNumber < 384 ) { }
            else {
                ToSend = "AT+RCMDCLOUDEN=" + pFunction.CboRCmdCloudEn;
                SerialPortWrite(ToSend, true);
                if (!AtCmdIsOK("OK", 1500)) {
                }
            }
            

            ToSend = "AT+SENDID=" + pFunction.ChannelProcotol;
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1500)) {
            }

            ToSend = "AT+CACHE=" + pFunction.CacheSaveMode;
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1500)) {
            }
            ToSend = "AT+AUTOSTATUS=" + pFunction.ConnectReport + "," + pFunction.ATReadyReport;
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1500)) {
            }

            ToSend = "AT+RESTIME=" + pFunction.RestarTime;
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1500)) {
            }
            // Packet time and length are sent only when versionNumber is below 132.
            if (versionNumber < 132) {
                ToSend = "AT+DTUPACKET=" + pFunction.packetTime + "," + pFunction.packetLen;
                SerialPortWrite(ToSend, true);
                if (!AtCmdIsOK("OK", 1500)) {
                }
            }
            ToSend = "AT+UART2CFG=" + pFunction.SerialPort2WorkMode + "," + GetBaudRate(pFunction.SerialPort2BaudRate) + "," + pFunction.SerialProt2DataLen + "," + pFunction.SerialPort2Parity + "," + pFunction.SerialPort2Stopbit;
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1500)) {
            }

            // Packs six page flags into one number, with GPS0 as bit 0 up to GPS5 as bit 5. If
            // GPS0 and GPS2 convert to 1 and the rest to 0, GPSCFG is 1 + 4 = 5. The command then
            // lists GPS7, GPS6 and GPS8 in that order.
            int GPSCFG = 0;
            GPSCFG |= Convert.ToInt32(pFunction.GPS0);
            GPSCFG |= Convert.ToInt32(pFunction.GPS1) * 2;
            GPSCFG |= Convert.ToInt32(pFunction.GPS2) * 4;
            GPSCFG |= Convert.ToInt32(pFunction.GPS3) * 8;
            GPSCFG |= Convert.ToInt32(pFunction.GPS4) * 16;
            GPSCFG |= Convert.ToInt32(pFunction.GPS5) * 32;
            ToSend = "AT+GPSCFG=" + GPSCFG + "," + pFunction.GPS7 + "," + pFunction.GPS6 + "," + pFunction.GPS8;
            SerialPortWrite(ToSend, true);
            if (!AtCmdIsOK("OK", 1500)) {
            }

            // Certificate commands are sent only above version 398. The all-zero form with an
            // empty string always goes first, even when no certificate slot is chosen.
            if (versionNumber > 398) {
                ToSend = "AT+CERTIFICATE=" + 0 + "," + 0 + "," + 0 + ",\"" + "\"";
                SerialPortWrite(ToSend, true);
                if (!AtCmdIsOK("OK", 1500)) {
                }

                // Uploads four texts in turn as types 1-4 for the chosen slot. Each text is cut
                // into blocks of at most 800 characters, sent as
                // AT+CERTIFICATE=slot,type,length,"block". A 1900-character text goes as 800, 800
                // and 300, and an empty text sends nothing for its type.
                if (pFunction.AcrtCombox != 0) {
                    string ToSend1 = pFunction.CacrtTextbox;
                    int len = ToSend1.Length;

                    while (len > 0) {
                        int blockLen = len > 800 ? 800 : len;
                        ToSend = "AT+CERTIFICATE=" + pFunction.AcrtCombox + "," + 1 + "," + blockLen + ",\"" + ToSend1.Substring(0, blockLen) + "\"";
                        SerialPortWrite(ToSend, true);
                        if (!AtCmdIsOK("OK", 1500)) {
                        }
                        // The unsent rest moves to the front for the next pass. When the block
                        // just sent was the last one, the loop ends.
                        if ((len - blockLen) > 0) {
                            ToSend1 = ToSend1.Substring(blockLen, len - blockLen);
                            len -= blockLen;
                        }
                        else {
                            break;
                        }
                    }

                    // An extra wait for OK follows each type's blocks before the next type starts.
                    if (!AtCmdIsOK("OK", 1500)) {
                    }

                    string ToSend2 = pFunction.CertTextbox;
                    int len1 = ToSend2.Length;

                    while (len1 > 0) {
                        int blockLen = len1 > 800 ? 800 : len1;
                        ToSend = "AT+CERTIFICATE=" + pFunction.AcrtCombox + "," + 2 + "," + blockLen + ",\"" + ToSend2.Substring(0, blockLen) + "\"";
                        SerialPortWrite(ToSend, true);
                        if (!AtCmdIsOK("OK", 1500)) {
                        }
                        if ((len1 - blockLen) > 0) {
                            ToSend2 = ToSend2.Substring(blockLen, len1 - blockLen);
                            len1 -= blockLen;
                        }
                        else {
                            break;
                        }
                    }

                    if (!AtCmdIsOK("OK", 1500)) {
                    }

                    string ToSend3 = pFunction.KeyTextbox;
                    int len2 = ToSend3.Length;

                    while (len2 > 0) {
                        int blockLen = len2 > 800 ? 800 : len2;
                        ToSend = "AT+CERTIFICATE=" + pFunction.AcrtCombox + "," + 3 + "," + blockLen + ",\"" + ToSend3.Substring(0, blockLen) + "\"";
                        SerialPortWrite(ToSend, true);
                        if (!AtCmdIsOK("OK", 1500)) {
                        }
                        if ((len2 - blockLen) > 0) {
                            ToSend3 = ToSend3.Substring(blockLen, len2 - blockLen);
                            len2 -= blockLen;
                        }
                        else {
                            break;
                        }
                    }

                    if (!AtCmdIsOK("OK", 1500)) {
                    }

                    string ToSend4 = pFunction.PasswordTextbox;
                    int len3 = ToSend4.Length;

                    while (len3 > 0) {
                        int blockLen = len3 > 800 ? 800 : len3;
                        ToSend = "AT+CERTIFICATE=" + pFunction.AcrtCombox + "," + 4 + "," + blockLen + ",\"" + ToSend4.Substring(0, blockLen) + "\"";
                        SerialPortWrite(ToSend, true);
                        if (!AtCmdIsOK("OK", 1500)) {
                        }
                        if ((len3 - blockLen) > 0) {
                            ToSend4 = ToSend4.Substring(blockLen, len3 - blockLen);
                            len3 -= blockLen;
                        }
                        else {
                            break;
                        }
                    }

                    if (!AtCmdIsOK("OK", 1500)) {
                    }
                }
            }

        }
        /// <summary>
        /// Sends one channel's settings. The parameter hides the field of the same name, and each
        /// command carries index plus one, so index 0 configures channel 1. Failures are appended
        /// to strError for StartSetParam to print.
        /// </summary>
        private void SetSocket1Handle(int chanCtrlIndex) {//socket1
            string ToSend = "";

            ToSend = "";
            // Mode 8 needs a minimum version: 417 for TAS_LTE_363, and 114 for TAS_LTE_363E and
            // E39. Below it a message is recorded and the method returns before any command for
            // the channel is sent.
            if (chanParmArry[chanCtrlIndex].workmode1 != 8) {
                ToSend = "AT+DTUMODE=" + chanParmArry[chanCtrlIndex].workmode1 + "," + (chanCtrlIndex + 1);
                SerialPortWrite(ToSend, true);
                if (AtCmdIsOK("OK", 1500)) {
                }
                else {
                    strError += " 通道" + (chanCtrlIndex + 1) + " 工作模式 设置失败 \r\n";
                }
            }
            else {
                if (equip == TALVEBEX.eName.TAS_LTE_363 && versionNumber < 417) {
                    strError += " \r\n该软件版本不支持websocket\r\n";
                    return;
                }
                else if (equip == TALVEBEX.eName.TAS_LTE_363E
                    && versionNumber < 114) {
                    strError += " \r\n该软件版本不支持websocket\r\n";
                    return;
                }
                else if (equip == TALVEBEX.eName.E39
                    && versionNumber < 114) {
                    strError += " \r\n该软件版本不支持websocket\r\n";
                    return;
                }
                ToSend = "AT+DTUMODE=" + chanParmArry[chanCtrlIndex].workmode1 + "," + (chanCtrlIndex + 1);
                SerialPortWrite(ToSend, true);
                if (AtCmdIsOK("OK", 1500)) {
                }
                else {
                    strError += " 通道" + (chanCtrlIndex + 1) + " 工作模式 设置失败 \r\n";
                }
            }

            ToSend = "";
            // These flags are sent as integers through Convert.ToInt32, followed by the channel
            // number.
            ToSend = "AT+TCPMODBUS=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].TCPModbus1) + "," + (chanCtrlIndex + 1);
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 1500)) {
            }
            else {
                strError += " 通道" + (chanCtrlIndex + 1) + " TCPModbus 设置失败 \r\n";
            }

            ToSend = "";
            ToSend = "AT+TCPHEX=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].TCPHex1) + "," + (chanCtrlIndex + 1);
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 1500)) {
            }
            else {
                strError += " 通道" + (chanCtrlIndex + 1) + " TCPHex 设置失败 \r\n";
            }

            // Registration settings go out for every mode, then the mode picks the address
            // commands. 0 and 1 use DTU, 2 MQTT, 3 and 4 the same cloud set, 5 HTTP, 6 ALY, 7
            // ONENET and 8 websocket; other values send nothing more.
            SetSocket1_Register_Parmeter(chanCtrlIndex);
            switch (chanParmArry[chanCtrlIndex].workmode1) {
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

        private void SetSocket1_DTU_Parmeter(int chanCtrlIndex) {
            // dtulinkmode1 0 gives "tcp" and any other value "udp". Spaces are removed from IP and
            // port, so a port typed as " 80 80" is sent as 8080.
            string ToSend = "AT+DSCADDR=" + (chanCtrlIndex + 1) + ",\"" + (chanParmArry[chanCtrlIndex].dtulinkmode1 == 0 ? "tcp" : "udp") + "\",\"" + (chanParmArry[chanCtrlIndex].targetip1.Replace(" ", "")) + "\"" + "," + (chanParmArry[chanCtrlIndex].targetport1.Replace(" ", ""));
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 1500)) {
            }
            else {
                strError += " 通道" + (chanCtrlIndex + 1) + " 目标ip 设置失败 \r\n";
            }

            // The reserve server address is sent only when this channel's ReserveMode1 is 1. Its
            // failure is logged with the same text as the main address.
            if (chanParmArry[chanCtrlIndex].ReserveMode1 == 1) {
                ToSend = "AT+DSC2ADDR=" + (chanCtrlIndex + 1) + ",\"" + (chanParmArry[chanCtrlIndex].ReserveLinkMode1 == 0 ? "tcp" : "udp") + "\",\"" + (chanParmArry[chanCtrlIndex].ReserveIP1.Replace(" ", "")) + "\"" + "," + (chanParmArry[chanCtrlIndex].ReservePort1.Replace(" ", ""));
                SerialPortWrite(ToSend, true);
                if (AtCmdIsOK("OK", 1500)) {
                }
                else {
                    strError += " 通道" + (chanCtrlIndex + 1) + " 目标ip 设置失败 \r\n";
                }
            }

            // Sends the ReserveMode1 of all four channels in one command. The other three channels
            // contribute what is stored in chanParmArry from earlier page switches or defaults,
            // and no failure is reported for this command.
            ToSend = "AT+SECSERVER=" + chanParmArry[0].ReserveMode1 + "," + chanParmArry[1].ReserveMode1 + "," + chanParmArry[2].ReserveMode1 + "," + chanParmArry[3].ReserveMode1;
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 1000)) {
            }

            // Sends this channel's SSL setting together with the channel number.
            ToSend = "AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1 + "," + (chanCtrlIndex + 1);
            SerialPortWrite(ToSend, true);
            if (AtCmdIsOK("OK", 1500)) {
            }
            else {
                strError += " 通道" + (chanCtrlIndex + 1) + " SSL 设置失败 \r\n";
            }
        }
    }
}
