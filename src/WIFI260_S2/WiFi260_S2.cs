/*
 * Provides a serial-port terminal form that opens a port chosen by the user, shows incoming bytes
 * as hex or text, and holds combo boxes for a device's WiFi, network, serial, heartbeat,
 * registration, polling, HTTP and MQTT parameters. The constructor groups those controls into
 * arrays on F1CommonControls, STA and AP, and Load restores saved values from Settings and fills
 * the port list. Opening and closing go through OpenPortHandle, which runs on the UI thread. The
 * DataReceived handler and every close path share the closing and listening flags, so Close waits
 * until a receive pass in progress has finished. All output reaches the rich text box through
 * Printf, which moves the call onto the UI thread when needed.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Reflection;
using TALVEBEX.Properties;

namespace TALVEBEX.WIFI260_S2
{
    public partial class WiFi260_S2 : NormalFromClass
    {
        int wifimodeNumber;
        public int versionNumber = 999;
        Thread threadGetParam; //md 点击“获取”按钮时创建的线程
        Regex regex;
        Match match;
        Thread thdTrigger;//md触发线程对象
        WiFi260_S2Class1 pFunction;
         WiFi260_S2Class1 publicFunction;

        /// <summary>
        /// Panel with the port, baud, parity, data-bit and stop-bit selectors;
        /// Button_comselect_Click toggles it, OpenPortHandle hides it on open and shows it again on
        /// close.
        /// </summary>
        private Panel panel_comport;
        private Button RefreshPortButton;
        private ComboBox comboBox_comstop;
        private ComboBox comboBox_comdata;
        private ComboBox comboBox_comparity;
        private ComboBox comboBox_combaud;
        private ComboBox comboBox_comport;
        private CheckBox DataSource;
        private Button ClearReceiveTextBoxButton;
        private CheckBox SendDataFormatIsHex;
        private CheckBox CRC16Enable;
        private CheckBox HEXDisplay;
        private Button button_send;
        private CheckBox checkBox_newline;
        private TextBox textBox_comsend;
        private RichTextBox textBox_comrev;
        private Button FAE;
        private Button Taobao;
        private Button Reset_Fac;
        private Button Save_Config;
        private Button button_comselect;
        private Button Restart;
        private Button Exit_Config;
        private Button Read_All;
        private Button Enter_Config;
        public Button button1;
        /// <summary>
        /// The single port used by OpenPortHandle, Button1_Click and the DataReceived handler; its
        /// settings are applied from the selector combos each time it is opened.
        /// </summary>
        private SerialPort serialPort1;
        private Button OPenPort;
        private TabPage tabPage2;
        private FlowLayoutPanel flowLayoutPanel2;
        private TabPage tabPage3;
        private Label label210;
        private Label label211;
        private Label textBox19;
        private TextBox Pubtxt1;
        private Label label51;
        private ComboBox CboMqttPubEn1;
        private Label textBox17;
        private Label label52;
        private ComboBox willqos1;
        private ComboBox SubQos2;
        private TextBox Subtxt2;
        private Label WillTopicToolTip;
        private Label label208;
        private Label label207;
        private CheckBox KeepwillEn1;
        private ComboBox SubQos1;
        private TextBox HTTPHeadInformation;
        private TextBox Subtxt1;
        private TextBox willtopic1;
        private Label WillInformationToolTip;
        private Label textBox16;
        private TextBox willmessage1;
        private Label WillQosToolTip;
        private TextBox mqttuserid1;
        private Label MqttClientIDToolTip;
        private Label textBox15;
        private Label MqttAccountToolTip;
        private Label label58;
        private CheckBox cleardialog1;
        private ComboBox DTUCloudPassword;
        private TextBox ClientID1;
        private ComboBox HTTPPATH;
        private Label MqttPasswordToolTip;
        private Label label49;
        private TextBox mqttpassword1;
        private Label label54;
        private ComboBox DTUCloudID;
        private ComboBox HTTPHeadMode;
        private Label label50;
        private TextBox Mqttheart1;
        private Label label55;
        private Label MqttHeartToolTip;
        private Label textBox13;
        private ComboBox HTTPMode;
        private ComboBox WIFIPassword;
        private Label label56;
        private ComboBox MAC;
        private Label label6;
        private Button button2;
        private ComboBox WIFISSID;
        private ComboBox DNS;
        private Label label8;
        private Label label42;
        private ComboBox wifimode;
        private ComboBox SubMask;
        private Label label33;
        private Label label41;
        private Label textBox6;
        private ComboBox Gateway;
        private Label label40;
        private ComboBox KeepServe1;
        private ComboBox LocalIp;
        private Label label32;
        private Label label39;
        private ComboBox LocalPort;
        private ComboBox DHCP;
        private Label label25;
        private Label label38;
        private ComboBox TargetPort;
        private Label label28;
        private ComboBox AnalyseIp;
        private Label label24;
        private ComboBox TargetIp;
        private Label label22;
        private ComboBox NetWorkMode;
        private Label label23;
        private Label textBox5;
        private Label textBox14;
        private ComboBox S2PollTime;
        private ComboBox RestarTime;
        private Label label26;
        private ComboBox S2PollStr9;
        private Label label63;
        private Label label10;
        private ComboBox ATReadyReport;
        private ComboBox S2PollStr10;
        private Label label62;
        private Label label11;
        private Label label19;
        private ComboBox DataBit1;
        private ComboBox BaudRate1;
        private CheckBox S2PollStrEn10;
        private ComboBox StopBit1;
        private ComboBox Parity1;
        private Label label9;
        private ComboBox S2PollEn;
        private Label textBox2;
        private Label textBox4;
        private Label textBox18;
        private ComboBox DscTime;
        private CheckBox S2PollStrEn9;
        private ComboBox RegistStyle1;
        private Label label20;
        private ComboBox AckTime;
        private CheckBox S2PollStrEn2;
        private Label label15;
        private ComboBox S2PollStr7;
        private Label label16;
        private CheckBox S2PollStrEn3;
        private ComboBox PortTime;
        private CheckBox S2PollStrEn4;
        private ComboBox RegistMode1;
        private CheckBox S2PollStrEn1;
        private ComboBox RegistFormat1;
        private ComboBox S2PollStr6;
        private Label label35;
        private Label textBox12;
        private ComboBox S2PollStr1;
        private ComboBox RegistInformation1;
        private ComboBox S2PollStr8;
        private Label textBox7;
        private ComboBox S2PollStr4;
        private Label textBox1;
        private ComboBox S2PollStr2;
        private Label label3;
        private ComboBox S2PollStr3;
        private Label label34;
        private ComboBox S2PollStr5;
        private Label label1;
        private CheckBox S2PollStrEn5;
        private ComboBox HeartEn1;
        private CheckBox S2PollStrEn6;
        private Label label45;
        private CheckBox S2PollStrEn8;
        private Label label2;
        private CheckBox S2PollStrEn7;
        private Label label44;
        private ComboBox TcpModbus1;
        private Label label37;
        private ComboBox SoftVersion;
        private ComboBox HeartTime1;
        private Label textBox8;
        private Label label4;
        private ComboBox HeartFormat1;
        private Label label36;
        private ComboBox HeartInformation1;
        private TabControl tabControl1;
        private Label label61;
        private ComboBox PubEn1;
        private Label label60;
        private ComboBox SubEn2;
        private Label label59;
        private ComboBox SubEn1;
        private ComboBox HTTPConnectionMode;
        private Label label57;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel PanelWifi;
        private Panel Panel;
        private Panel panel6;
        private Panel PanelDTU;
        private Panel Panelhttp;
        private Panel PanelMQTT;
        private Panel PanelMQTTsub;
        private Panel PanelMQTTpub;
        private FlowLayoutPanel flowLayoutPanel3;
        private Panel panel2;
        private Panel panel4;
        private Panel panel5;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private TabPage tabPage1;
        private Button button4;
        private Button button5;
        private CheckBox Keepdialog1;
        private Label textBox11;
        private Panel panel13;
        private ComboBox bssid;
        private Label label13;
        private Label label29;
        private ComboBox sercurity;
        private ComboBox rssi;
        private Label label17;
        private Label label18;
        private ComboBox channel;
        private Label label5;
        private CheckBox checkBox1;
        private ComboBox comboBox1;
        private ComboBox comboBox3;
        private ComboBox comboBox2;
        private Label label12;
        private Label label7;

        /// <summary>
        /// Only Button_comselect_Click flips this; OpenPortHandle sets panel_comport.Visible
        /// directly without changing it.
        /// </summary>
        private bool panelComportVisible = false;
        /// <summary>
        /// Each receive pass appends its chunk, decoded with the system default code page, in hex
        /// and text display modes alike.
        /// </summary>
        public string strComRecv = "";
        /// <summary>
        /// Raw received bytes are copied here only while hex display is on; strComRecvHexIndex is
        /// the next write position and restarts at 0 when a chunk would run past the 1024-byte end.
        /// </summary>
        public byte[] strComRecvHex = new byte[1024];
        public int strComRecvHexIndex = 0;
        /// <summary>
        /// The form's own idea of the port state, which OpenPortHandle branches on instead of
        /// serialPort1.IsOpen; it is set false on close, on any open failure and in Button1_Click.
        /// </summary>
        private bool isSerialPortOpen = false;
        private bool isThreadAlive = false;
        private string strError = "";
        /// <summary>
        /// Set by OpenPortHandle from the baud rate each time the port is opened.
        /// </summary>
        private int WaitTime = 5000;
        private string WIFISSIDText = "";
        private string WIFIPasswordText = "";
        /// <summary>
        /// Close handshake: a closer sets closing so new receive passes return at once, then pumps
        /// messages while listening is true. Pumping matters because a running pass calls Printf,
        /// which blocks in Invoke until the UI thread handles it; a plain wait on the UI thread
        /// would keep that Invoke from ever completing.
        /// </summary>
        private bool closing = false;
        /// <summary>
        /// True from just after the closing check in the receive handler until its finally block,
        /// so it covers the sleep, the read and all printing.
        /// </summary>
        private bool listening = false;

        /// <summary>
        /// Groups the polling, registration, heartbeat, network and serial controls into arrays
        /// that other code can walk as a set.
        /// </summary>
        public MyF1Class F1CommonControls = new MyF1Class();
        /// <summary>
        /// STA and AP receive arrays of the very same combo boxes, so both modes share one set of
        /// on-screen fields.
        /// </summary>
        public MyF1WorkModeClass STA = new MyF1WorkModeClass();
        public MyF1WorkModeClass AP = new MyF1WorkModeClass();
        private System.ComponentModel.IContainer components = null;

        public WiFi260_S2()
        {
            // This turns off the check that throws when a control is touched from another thread.
            // The receive handler reads DataSource.Checked and HEXDisplay.Checked on the serial
            // port's own thread.
            Control.CheckForIllegalCrossThreadCalls = false;//跨线程调用控件,打开CLR调试时需暂时关闭此使能        
            this.InitializeComponent();
            // With KeyPreview on, the form sees KeyDown before the focused control, so Key catches
            // Ctrl+Enter whichever control has focus.
            this.KeyPreview = true;//跨窗体截获KEY事件       
            this.KeyDown += new KeyEventHandler(this.Key); //全局按键句柄  
            // Two separate instances are created, one in each field.
            publicFunction = new WiFi260_S2Class1();
            pFunction = new WiFi260_S2Class1();
            //设置控件-默认空
            //轮询
            F1CommonControls.PollStrControls =  new ComboBox[]
            { 
                S2PollStr1,S2PollStr2,S2PollStr3,S2PollStr4,S2PollStr5,S2PollStr6,S2PollStr7,S2PollStr8,S2PollStr9,S2PollStr10
            };
            // Index order matches the numbering: element 0 is S2PollStrEn1 and element 9 is
            // S2PollStrEn10, so it pairs by index with the S2PollStr1 to S2PollStr10 entries of
            // PollStrControls.
            F1CommonControls.PollStrEnControls = new CheckBox[]
            {
               S2PollStrEn1, S2PollStrEn2, S2PollStrEn3, S2PollStrEn4, S2PollStrEn5, S2PollStrEn6, S2PollStrEn7, S2PollStrEn8, S2PollStrEn9, S2PollStrEn10
            }; 
            //注册
            F1CommonControls.RegistControls = new ComboBox[]
            { 
                 RegistMode1,RegistStyle1, RegistFormat1,RegistInformation1
            };
            //心跳 
            F1CommonControls.HeartControls = new ComboBox[]
            { 
                 HeartEn1,  HeartFormat1, HeartInformation1, HeartTime1
            };                                    

            // NetControls holds the timing, mode and version combos; SerialControls holds the
            // device-side serial settings, not the local port selectors.
            F1CommonControls.NetControls = new ComboBox[]
            { 
                TcpModbus1,DscTime,AckTime,PortTime,SoftVersion
            };
            F1CommonControls.SerialControls = new ComboBox[]
            {
                BaudRate1, DataBit1, Parity1, StopBit1 
            };
            //WiFi参数      
            this.STA.WiFi= new ComboBox[]
            {
                 this.wifimode,this.WIFISSID,this.WIFIPassword
            };
            //本机参数          
            this.STA.LocalNet = new ComboBox[]
            {
                DHCP,this.LocalIp,this.Gateway,this.SubMask,this.DNS,this.MAC
            };
            //目标参数        
            this.STA.TargetNet = new ComboBox[]
            {
                this.NetWorkMode,this.TargetIp,this.AnalyseIp,this.TargetPort,this.LocalPort,this.DTUCloudID,this.DTUCloudPassword
            };
            //无线AP模式            
            this.AP.WiFi = new ComboBox[]
            {
                this.wifimode,this.WIFISSID,this.WIFIPassword
            };
            //本机参数
            this.AP.LocalNet = new ComboBox[]
            {
                this.DHCP,this.LocalIp,this.Gateway,this.SubMask,this.DNS,this.MAC
            };
            //目标参数
            this.AP.TargetNet = new ComboBox[]
            {
                this.NetWorkMode,this.TargetIp,this.AnalyseIp,this.TargetPort,this.LocalPort,this.DTUCloudID,this.DTUCloudPassword
            };
        }

        private void WiFi260_S2_Load(object sender, EventArgs e)
        {
            #region 头部显示,Mark版本和UnMark版本

            // The UnMarkProduct branch hides and disables the two header buttons, moves button1
            // into their corner, and sets a different icon and title.
            if (MyConfig.UnMarkProduct)
            {
                //屏蔽右上角两个天猫,QQ图标
                 Taobao.Visible = false;
                 FAE.Visible = false;
                 Taobao.Enabled = false;
                 FAE.Enabled = false;
                 //系统帮助将右上角到右上角
                 button1.Location = new System.Drawing.Point(610,4);
                this.Text = "Tool V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5); 
                this.Icon = this.Icon = TALVEBEX.Properties.Resources.UnMark1;
            }
            else { this.Icon = Resources.jalnonex; 
                this.Text = "XYZ-WiFi260-S2"+  " V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
            //加载端口等SELECT面板.面板SIZE要手动设置
            this.LoadPanelVisiable(this.panel_comport, false);
            foreach (string s in SerialPort.GetPortNames())
            {
                //获取串口
                comboBox_comport.Items.Add(s);
                // This runs on every pass, but the result is that the first port is selected. With
                // no ports the combo stays empty with no selection, and OpenPortHandle's
                // SelectedItem.ToString() then throws; its catch prints the error and resets the
                // form to the closed state.
                comboBox_comport.SelectedIndex = 0;         //选择第一个项显示          
            }
            //参数初始化
            ControlsPrameterInitLoad();
            #endregion
        }

        

        /// <summary>
        /// 全窗体键盘事件
        /// </summary>
        private void Key(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                // PerformClick runs the send button's Click handler just as a mouse click would.
                button_send.PerformClick();
            }
        }

        //控件参数初始化
        private void ControlsPrameterInitLoad()
        {
            //sellect-引用配置文件Settings方式
            comboBox_combaud.SelectedIndex = Settings.Default.ComBaudRate_WifiF1_Save;
            // The local port selectors, the device serial fields, WiFi, IP and target settings are
            // restored from the keys that SaveParmeterHandle writes. A stored index outside a
            // combo's item range makes the SelectedIndex setter throw ArgumentOutOfRangeException.
            comboBox_comparity.SelectedIndex  = Settings.Default.ComParity;
            comboBox_comdata.SelectedIndex    = Settings.Default.ComData; 
            comboBox_comstop.SelectedIndex    = Settings.Default.ComStop;
            BaudRate1.Text                    = Settings.Default.BaudRate1SAVE;  
            DataBit1.SelectedIndex            = Settings.Default.DataBit1SAVE;
            Parity1.SelectedIndex             = Settings.Default.Parity1SAVE;
            StopBit1.SelectedIndex            = Settings.Default.StopBit1SAVE;
            // RestarTime and ATReadyReport are also persisted through Settings and written back by
            // SaveParmeterHandle.
            RestarTime.Text                   = Settings.Default.RestarTimeSAVE;
            ATReadyReport.SelectedIndex       = Settings.Default.ATReadyReportSAVE;
            wifimode.SelectedIndex            = Settings.Default.wifimodeSave;
            WIFISSID.Text                     = Settings.Default.WIFISSIDSave;
            WIFIPassword.Text                 = Settings.Default.WIFIPasswordSave;
            DHCP.SelectedIndex                = Settings.Default.DHCPSave;
            LocalIp.Text                      = Settings.Default.LocalIpSave;
            Gateway.Text                      = Settings.Default.GatewaySave;
            SubMask.Text                      = Settings.Default.SubMaskSave;
            DNS.Text                          = Settings.Default.DNSSave;
            NetWorkMode.SelectedIndex         = Settings.Default.NetWorkModeSave;
            TargetIp.Text                     = Settings.Default.TargetIpSave;
            TargetPort.Text                   = Settings.Default.TargetPortSave;
            LocalPort.Text                    = Settings.Default.LocalPortSave;
            // DscTime, AckTime and PortTime are loaded from Settings but are not among the values
            // SaveParmeterHandle writes back.
            DscTime.Text                      = Settings.Default.DscTimeSave;
            AckTime.Text                      = Settings.Default.AckTimeSave;
            PortTime.Text                     = Settings.Default.PortTimeSave;
            // These three combos start on their first item.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            //其他参数初始化为空串
            SoftVersion.Text    = "";
            // From here on the values are not persisted and are reset to fixed defaults on every
            // load: first option in each choice list, polling interval "0", heartbeat text
            // "S1Heart" every "600", and registration text "S1Regist".
            S2PollEn.SelectedIndex = 0;
            S2PollTime.Text     = "0";         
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
            //http login修改
            HTTPConnectionMode.SelectedIndex = 0;
            // The HTTP fields start on their first option, with a default path and a keep-alive
            // header line.
            HTTPMode.SelectedIndex = 0;
            HTTPHeadMode.SelectedIndex = 0;
            HTTPPATH.Text = "203.0.113.10:80 /";
            HTTPHeadInformation.Text = "Connection:Keep-Alive";
            //http login修改
            //mqtt  修改   [mqtt基础参数]
            mqttuserid1.Text = "userName"; 
            // The MQTT fields get fixed default texts and a "120" heartbeat, and every QoS and
            // enable combo starts on its first item.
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


            //mqtt修改             

            //轮询使能0-9
            S2PollStrEn1.Checked = false;
            // All ten polling slots start disabled and with empty command text.
            S2PollStrEn2.Checked = false;
            S2PollStrEn3.Checked = false;
            S2PollStrEn4.Checked = false;
            S2PollStrEn5.Checked = false;
            S2PollStrEn6.Checked = false;
            S2PollStrEn7.Checked = false;
            S2PollStrEn8.Checked = false;
            S2PollStrEn9.Checked = false;
            S2PollStrEn10.Checked = false;
            //轮询指令0-9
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
            // checkBox1 starts unchecked, with textBox11 and panel13 hidden.
            checkBox1.Checked = false;
            this.textBox11.Visible = false;
            this.panel13.Visible = false;
        }
       

        //跨线程更新界面-参数保存保存
        private void SaveParmeterHandle()
        {
            try
            {
                // This reads the control values, so it has to run on the UI thread; ParameterSave
                // marshals it there.
                Settings.Default.ComBaudRate_WifiF1_Save = this.comboBox_combaud.SelectedIndex;
                Settings.Default.ComParity = comboBox_comparity.SelectedIndex;
                Settings.Default.ComData = comboBox_comdata.SelectedIndex;
                Settings.Default.ComStop = comboBox_comstop.SelectedIndex;
                Settings.Default.BaudRate1SAVE = BaudRate1.Text;
                Settings.Default.DataBit1SAVE = DataBit1.SelectedIndex;
                Settings.Default.Parity1SAVE = Parity1.SelectedIndex;
                Settings.Default.StopBit1SAVE = StopBit1.SelectedIndex;
                Settings.Default.RestarTimeSAVE = RestarTime.Text;
                Settings.Default.ATReadyReportSAVE = ATReadyReport.SelectedIndex;
                Settings.Default.wifimodeSave = wifimode.SelectedIndex;
                Settings.Default.WIFISSIDSave = WIFISSID.Text;
                Settings.Default.WIFIPasswordSave = WIFIPassword.Text;
                Settings.Default.DHCPSave = DHCP.SelectedIndex;
                Settings.Default.LocalIpSave = LocalIp.Text;
                Settings.Default.GatewaySave = Gateway.Text;
                Settings.Default.SubMaskSave = SubMask.Text;
                Settings.Default.DNSSave = DNS.Text;
                Settings.Default.NetWorkModeSave = NetWorkMode.SelectedIndex;
                Settings.Default.TargetIpSave = TargetIp.Text;
                Settings.Default.TargetPortSave = TargetPort.Text;
                Settings.Default.LocalPortSave = LocalPort.Text;

                // Save writes the values to the user settings store; without it the assignments
                // above last only for the life of the process.
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // Errors go into the receive area instead of interrupting the user with a dialog.
                Printf("\r\n " + ex.Message.ToString());
            }
        }

        //保存参数,Settings方式
        private void ParameterSave()
        {
            try
            {
                // BeginInvoke followed at once by EndInvoke makes the call synchronous: the caller
                // waits until SaveParmeterHandle has run on the thread that owns textBox_comrev.
                IAsyncResult aSyncResult_Rece = textBox_comrev.BeginInvoke(new SpecialDelegate(SaveParmeterHandle));
                textBox_comrev.EndInvoke(aSyncResult_Rece);
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Com口选择显示Button_click---可显示,隐藏
        /// </summary>
        private void Button_comselect_Click(object sender, EventArgs e)
        {
            try
            {            
                // The stored flag is inverted and then applied, so each click alternates between
                // showing and hiding the panel.
                this.panelComportVisible = !panelComportVisible;
                this.LoadPanelVisiable(this.panel_comport, panelComportVisible);
                // BringToFront draws the panel above any controls it overlaps.
                panel_comport.BringToFront(); //把panel_comport放在最前面
            }
            catch (Exception ex)
            {
                Printf("\r\n Button_comselect_Click" + ex.Message.ToString());
            }
        }


        //退出来时关闭串口！
        private void Button1_Click(object sender, EventArgs e)
        {
            // This closes the port with the same closing/listening handshake as OpenPortHandle,
            // then resets the button image and selectors to the closed state. Hide keeps the form
            // instance and its field values alive.
            if(serialPort1.IsOpen){
                closing = true;
                while (listening) Application.DoEvents();
                serialPort1.Close();
                closing = false;
            }
            isSerialPortOpen = false;
            LoadButtonImage(OPenPort, TALVEBEX.Properties.Resources.软件图标01_16);
            SerialSelecteEnabledChange(true);
            this.Hide();
        }
        /// <summary>
        /// 串口接收处理函数 - 串口接收半双工缺点：需要切换成接收模式才能出现数据。解决办法：开启接收线程，串口接收一直开启，取消“字符串延时，防粘包” 2022.3.15
        /// </summary>
        private void SerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // This handler runs on a worker thread owned by SerialPort, not on the UI thread.
                if (closing) return;//如果正在关闭，忽略操作，直接返回，尽快的完成串口监听线程的一次循环
                listening = true;
                // The sleep lets a reply finish arriving so it is read in one pass. At 4800 baud
                // with 10 bits per character, about 480 bytes arrive per second, so 300 ms covers
                // about 144 bytes; at 9600 baud, 120 ms covers about 115.
                if (serialPort1.BaudRate > 4800)
                {
                    Thread.Sleep(120);
                }
                else { 
                    //md-----S1 串口接收字符串 等待300...
                    Thread.Sleep(300); 
                }       
                // BytesToRead is sampled after the sleep, so bytes that arrive during the wait
                // are read in this pass with the rest of the reply.
                int num = serialPort1.BytesToRead;
                // num can be 0 when an earlier pass already took the bytes. The array is then
                // empty, Read copies nothing, and only the "->Rx:" header and a line break are
                // printed in DataSource mode.
                byte[] received_buf = new byte[num];
                serialPort1.Read(received_buf, 0, num);
                // The text copy is appended whatever the display settings are.
                strComRecv += System.Text.Encoding.Default.GetString(received_buf);

                // DataSource adds a "->Rx:" header and line breaks around each chunk; HEXDisplay
                // picks hex or text formatting in both branches.
                if (DataSource.Checked)    //接收区数据显示--hex -rtb  -开
                {
                    if (HEXDisplay.Checked)
                    {
                        Printf("\r\n->Rx:");
                        for (int i = 0; i < num; i++)
                        {
                            // Each byte prints as two uppercase hex digits followed by a space, so
                            // bytes 10 and 255 appear as "0A FF ".
                            Printf(received_buf[i].ToString("X2"));
                            Printf(" ");
                        }
                        //存入BUFF区
                        // The index is advanced by this chunk's length; a chunk that no longer
                        // fits starts again at 0.
                        if (strComRecvHexIndex + num > strComRecvHex.Length)
                            strComRecvHexIndex = 0;
                        // Example: with the index at 1000 and a 30-byte chunk, 1030 is more than
                        // 1024, so the copy lands at 0 to 29 and the index becomes 30; older bytes
                        // past 30 stay in place. A single chunk longer than 1024 bytes cannot fit
                        // even at 0, so CopyTo throws and the catch below prints it.
                        received_buf.CopyTo(strComRecvHex, strComRecvHexIndex);
                        Printf("\r\n");
                        strComRecvHexIndex += num;
                    }
                    else
                    {
                        Printf("\r\n->Rx:");
                        // Text mode decodes with the system default code page.
                        Printf(System.Text.Encoding.Default.GetString(received_buf));
                        Printf("\r\n");
                    }
                }
                else //接收区数据显示--hex - rtb
                {
                    // Without DataSource there are no header or line breaks, so consecutive chunks
                    // run together in the display.
                    if (HEXDisplay.Checked)
                    {
                        for (int i = 0; i < num; i++)
                        {
                            Printf(received_buf[i].ToString("X2"));
                            Printf(" ");
                        }
                        //存入BUFF区
                        if (strComRecvHexIndex + num > strComRecvHex.Length)
                            strComRecvHexIndex = 0;
                        received_buf.CopyTo(strComRecvHex, strComRecvHexIndex);
                        strComRecvHexIndex += num;
                    }
                    else
                    {
                        //根据配置文件选择是否显示 MD---2022.1
                        Printf(System.Text.Encoding.Default.GetString(received_buf));
                    }
                }
            }           
            catch (Exception ex)
            {
                // Exceptions from reading, copying or printing are written into the receive area.
                Printf(ex.ToString() + "\r\n");
            }
            finally
            {
                // Clearing the flag in finally releases a waiting closer even when the pass
                // failed.
                listening = false;
            }

        }

        /// <summary>
        /// 向显示区域写入字符串
        /// </summary>
        private void Printf(String Str)
        {
            try
            {
                // Focus, Select and ScrollToCaret must run on the UI thread too.
                if (textBox_comrev.InvokeRequired)
                {
                    // Invoke re-enters Printf on the UI thread and blocks the calling thread until
                    // the text has been added.
                    textBox_comrev.Invoke(new delegatestring(Printf), Str);
                    return;
                }
                AddRichTextBoxText(textBox_comrev, Str, Color.Black);   //方法名和类型名不能完全相同--已经在另一个文件定义过了,这里是RichTextbox
                // Every print moves keyboard focus to the receive box, puts the caret after the
                // last character and scrolls it into view, so the newest text stays visible.
                textBox_comrev.Focus();//follow
                textBox_comrev.Select(textBox_comrev.TextLength, 0);   //set cursor //md--修复接收一定长度时出现高度问题
                textBox_comrev.ScrollToCaret();  //follow
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box instead of through Printf, which would route
                // back into this same method.
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }
        //打开串口-标志位置位
        private void OpenPortHandle()
        {
            // isSerialPortOpen decides the branch: false means apply the settings and open, true
            // means close.
            try
            {
                // 关闭时点击，则设置好端口，波特率后打开。
                if (!this.isSerialPortOpen)
                {
                    // If the port is still open while the flag says closed, it is closed first
                    // with the handshake, because the port settings cannot be changed while it is
                    // open.
                    if (serialPort1.IsOpen)
                    {
                        closing = true;//没有这句话，重开串口有概率死机
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    //设置串口号
                    serialPort1.PortName = this.comboBox_comport.SelectedItem.ToString();
                    //设置串口波特率
                    serialPort1.BaudRate = Convert.ToInt32(this.comboBox_combaud.SelectedItem);
                    //限制波特率
                    if (serialPort1.BaudRate > 9600)
                    {
                        // WaitTime is 2000 ms above 9600 baud and 4000 ms at or below it, so 9600
                        // gives 4000 and 19200 gives 2000.
                        this.WaitTime = 2000;
                    }
                    else
                    {
                        this.WaitTime = 4000;
                    }
                    //设置串口检验位
                    if (this.comboBox_comparity.SelectedIndex == 0)//MD-2-》备注已经修改过，这里选择界面是none
                    {
                        // Index 0 maps to None, 1 to Odd and 2 to Even; any other index leaves the
                        // port's previous Parity unchanged. For stop bits, index 0 is One and 1 is
                        // Two.
                        serialPort1.Parity = Parity.None;
                    }
                    else if (this.comboBox_comparity.SelectedIndex == 1)
                    {
                        serialPort1.Parity = Parity.Odd;
                    }
                    else if (this.comboBox_comparity.SelectedIndex == 2)
                    {
                        serialPort1.Parity = Parity.Even;
                    }

                    //“数据位”下拉列表数据绑定处理,设置数据位
                    serialPort1.DataBits = Convert.ToInt32(this.comboBox_comdata.SelectedItem);

                    //设置停止位
                    if (this.comboBox_comstop.SelectedIndex == 0)
                    { serialPort1.StopBits = StopBits.One; }
                    else if (this.comboBox_comstop.SelectedIndex == 1)
                    { serialPort1.StopBits = StopBits.Two; }

                    //开启串口  
                    serialPort1.Open();
                    // The flag is set only after Open returns. If Open throws, for example because
                    // the port is in use, the catch puts the form back in the closed state.
                    this.isSerialPortOpen = true;
                    this.panel_comport.Visible = false;
                    // The selectors are disabled while the port is open, because changing them
                    // would not affect a port that is already open.
                    this.SerialSelecteEnabledChange(false);//md---串口设置选项UNENABLED
                    this.LoadButtonImage(OPenPort, global::TALVEBEX.Properties.Resources.图标_39);  //按键背景图片修改为"关闭"
                }
                else//串口已打开则关闭串口
                {
                    // Close branch: the handshake waits for any receive pass to finish, then the
                    // panel, button image and selectors return to the closed state.
                    if (serialPort1.IsOpen)
                    {
                        closing = true;//没有这句话，重开串口有概率死机
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    this.isSerialPortOpen = false;
                    this.panel_comport.Visible = true;
                    this.LoadButtonImage(OPenPort, global::TALVEBEX.Properties.Resources.软件图标01_16);
                    this.SerialSelecteEnabledChange(true);
                }

            }
            catch (Exception ex)
            {
                // This runs on a failure in either branch and always leaves the form showing the
                // closed state.
                this.isSerialPortOpen = false;
                this.LoadButtonImage(OPenPort, global::TALVEBEX.Properties.Resources.软件图标01_16);
                this.SerialSelecteEnabledChange(true);
                Printf("\r\n OpenPortHandle" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 打开串口； 下拉选择串口→点击“打开串口”.第一步先在线程--panel_comport_BeginInvoke-加载端口
        /// </summary>
        private void OPenPort_Click(object sender, EventArgs e)
        {
            // BeginInvoke only queues OpenPortHandle on the UI thread and returns, so the handler
            // runs after this click handler completes. Its own errors are caught inside it, so
            // this catch only sees BeginInvoke itself failing.
            try
            {
                //线程方式打开
                panel_comport.BeginInvoke(new SpecialDelegate(OpenPortHandle));
            }
            catch (Exception ex)
            {
                this.isSerialPortOpen = false;
                this.LoadButtonImage(OPenPort, global::TALVEBEX.Properties.Resources.软件图标01_16);
                this.SerialSelecteEnabledChange(true);
               
                MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// 打开串口后串口设置enabled--False(串口号，波特率，校验，数据，停止不能修改)
        /// </summary>
        private void SerialSelecteEnabledChange(bool State)
        {
            // One flag enables or disables all five port selectors and the refresh button
            // together.
            comboBox_comport.Enabled = State;
            comboBox_combaud.Enabled = State;
            comboBox_comdata.Enabled = State;
            comboBox_comparity.Enabled = State;
            comboBox_comstop.Enabled = State;
            RefreshPortButton.Enabled = State;
        }

        //刷新端口
        private void RefreshPortButton_Click(object sender, EventArgs e)
        {
            //先清除端口集合
            comboBox_comport.Items.Clear();
            //遍历获取串口
            foreach (string s in SerialPort.GetPortNames())
            {
                // The list is cleared and refilled, and the first port is selected. If no ports
                // are found, the combo stays empty with nothing selected.
                comboBox_comport.Items.Add(s);
                comboBox_comport.SelectedIndex = 0;         //选择第一个项显示  
            }
        }

        //清空接收Button
        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {
            // The clear is queued on the UI thread rather than done inline.
            ClearReceiveTextBoxButton.BeginInvoke(new delegatevoid(CleartextBox_comrev));
        }
        //1线程
        private void CleartextBox_comrev()
        {
            // Only the display is cleared; strComRecv and the hex buffer with its index keep their
            // contents.
            textBox_comrev.Text = "";
        }
    }
}
