/*
 * Hosts three embedded child forms (AO, 750 and Timer pages) inside panelMain and sends device
 * commands as UDP broadcasts to port 8083. Each child form's log, Modbus address write/save/read,
 * AT-mode and ATO events are routed to this form's handlers, so every page shares one log and one
 * send path. GetMacHeadStr builds a "+MAC:" header from the device chosen in cEquipList and also
 * refreshes modbusid, dev_addr and versionNum. GetIntoAtMode sends that header with "+++".
 * SpecialSendHandle clears the shared receive buffer udpRecvBuf before each send, so WaitStr then
 * polls only replies collected by the listener thread. The socket and the listener thread are only
 * created in Form1_Load, so sends and waits depend on that handler having run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Thread = System.Threading.Thread;
using System.Timers;
using Timer = System.Timers.Timer;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        public event SendClose CloseFrom;//关闭用电端
        public Frm428_UDP()
        {
            InitializeComponent();

            try
            {
                // Clicking a device in the equipment list then runs EquipListViewClick. If
                // subscribing throws, the error is shown in a message box and construction goes on
                // with the layout below.
                cEquipList.SendEquipListClickMacStr += new TransMacStr(EquipListViewClick);
            }catch(Exception Err)
            {
                MessageBox.Show("\r\n Frm428UDP" + Err.Message.ToString());
            }
            //修正窗口大小
            Point Location = new Point(3, 220);
            // All nine panels get the same 796x545 size and the same (3, 220) position, so they
            // stack on one area. The embedded child forms below use the same 796x545 size.
            Size ModelSize = new Size(796, 545);
            ReportPanel.Size = ModelSize;
            CorrespondPanle.Size = ModelSize;
            flowLayoutPanel2.Size = ModelSize;
            CorrespondPanle2.Size = ModelSize;
            CommunicationMode.Size = ModelSize;
            IOPanel.Size = ModelSize;
            PollPanel.Size = ModelSize;
            LogPanel.Size = ModelSize;
            panelMain.Size = ModelSize;

            ReportPanel.Location = Location;
            CorrespondPanle.Location = Location;
            flowLayoutPanel2.Location = Location;
            CorrespondPanle2.Location = Location;
            CommunicationMode.Location = Location;
            IOPanel.Location = Location;
            PollPanel.Location = Location;
            LogPanel.Location = Location;
            panelMain.Location = Location;

            // 关闭线程不安全警告
            Control.CheckForIllegalCrossThreadCalls = false;
            if(MyConfig.UnMarkProduct)
            {
                Taobao.Visible = false;
                FAE.Visible = false;
                Taobao.Enabled = false;
                FAE.Enabled = false;
                cfg_flow.Visible = false;
                cfg_flow.Enabled = false;
                this.Text = "IO-428 V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                this.Icon = Properties.Resources.UnMark1;
                Icon = Properties.Resources.UnMark1;
            }
            else
            {
                Icon = Properties.Resources.jalnonex;
                Icon = Properties.Resources.jalnonex;
                this.Text = "NEX-IO-428 V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
            // Clearing panelMain first means it holds only the three child forms added below.
            // TopLevel = false is required before a Form can be added to another control's
            // Controls collection.
            panelMain.Controls.Clear();
            frm_AO_udp = new Frm_AO_UDP();
            frm_AO_udp.TopLevel = false;//设置为非顶级窗体
            frm_AO_udp.Size = new Size(796, 545);
            panelMain.Controls.Add(frm_AO_udp);
            frm_AO_udp.Show();
            frm_AO_udp.Frm428Printf += Printf;
            frm_AO_udp.Frm428writerModBusAddress += writerModBusAddress;
            frm_AO_udp.Frm428saveModBusAddress += saveModBusAddress;
            frm_AO_udp.Frm428readModBusAddress += readModBusAddress;
            frm_AO_udp.Frm428GetIntoAtMode += GetIntoAtMode;
            frm_AO_udp.Frm428ATO += ATO;

            frm_750_udp = new Frm_750_UDP();
            frm_750_udp.TopLevel = false;//设置为非顶级窗体
            frm_750_udp.Size = new System.Drawing.Size(796, 545);
            panelMain.Controls.Add(frm_750_udp);

            frm_750_udp.Show();
            frm_750_udp.Frm428Printf += Printf;
            frm_750_udp.Frm428writerModBusAddress += writerModBusAddress;
            frm_750_udp.Frm428saveModBusAddress += saveModBusAddress;
            frm_750_udp.Frm428readModBusAddress += readModBusAddress;
            frm_750_udp.Frm428GetIntoAtMode += GetIntoAtMode;
            frm_750_udp.Frm428ATO += ATO;

            frm_Timer_udp = new Frm_Timer_UDP();
            frm_Timer_udp.TopLevel = false;//设置为非顶级窗体
            frm_Timer_udp.Size = new System.Drawing.Size(796, 545);
            panelMain.Controls.Add(frm_Timer_udp);
            frm_Timer_udp.Show();
            frm_Timer_udp.Frm428Printf += Printf;
            frm_Timer_udp.Frm428writerModBusAddress += writerModBusAddress;
            frm_Timer_udp.Frm428saveModBusAddress += saveModBusAddress;
            frm_Timer_udp.Frm428readModBusAddress += readModBusAddress;
            frm_Timer_udp.Frm428GetIntoAtMode += GetIntoAtMode;
            frm_Timer_udp.Frm428ATO += ATO;

            // A background thread does not keep the process alive once the form and other
            // foreground threads end.
            relayThread = new Thread(MyListHandle) { IsBackground = true };
            relayThread.Start();

            cEquipList.Printf428 += Printf;

            // The boxes are listed 1 to 100 and then reversed, so timestampStr[0] is timestamp100
            // and timestampStr[99] is timestamp1.
            timestampStr = new TextBox[100] {
                timestamp1, timestamp2, timestamp3, timestamp4, timestamp5, timestamp6, timestamp7, timestamp8, timestamp9, timestamp10, timestamp11, timestamp12, timestamp13, timestamp14, timestamp15, timestamp16, timestamp17, timestamp18, timestamp19, timestamp20, timestamp21, timestamp22, timestamp23, timestamp24, timestamp25, timestamp26, timestamp27, timestamp28, timestamp29, timestamp30, timestamp31, timestamp32, timestamp33, timestamp34, timestamp35, timestamp36, timestamp37, timestamp38, timestamp39, timestamp40, timestamp41, timestamp42, timestamp43, timestamp44, timestamp45, timestamp46, timestamp47, timestamp48, timestamp49, timestamp50, timestamp51, timestamp52, timestamp53, timestamp54, timestamp55, timestamp56, timestamp57, timestamp58, timestamp59, timestamp60, timestamp61, timestamp62, timestamp63, timestamp64, timestamp65, timestamp66, timestamp67, timestamp68, timestamp69, timestamp70, timestamp71, timestamp72, timestamp73, timestamp74, timestamp75, timestamp76, timestamp77, timestamp78, timestamp79, timestamp80, timestamp81, timestamp82, timestamp83, timestamp84, timestamp85, timestamp86, timestamp87, timestamp88, timestamp89, timestamp90, timestamp91, timestamp92, timestamp93, timestamp94, timestamp95, timestamp96, timestamp97, timestamp98, timestamp99, timestamp100 };
            Array.Reverse(timestampStr);
            reasonStr = new TextBox[100] {
                reason1, reason2, reason3, reason4, reason5, reason6, reason7, reason8, reason9, reason10, reason11, reason12, reason13, reason14, reason15, reason16, reason17, reason18, reason19, reason20, reason21, reason22, reason23, reason24, reason25, reason26, reason27, reason28, reason29, reason30, reason31, reason32, reason33, reason34, reason35, reason36, reason37, reason38, reason39, reason40, reason41, reason42, reason43, reason44, reason45, reason46, reason47, reason48, reason49, reason50, reason51, reason52, reason53, reason54, reason55, reason56, reason57, reason58, reason59, reason60, reason61, reason62, reason63, reason64, reason65, reason66, reason67, reason68, reason69, reason70, reason71, reason72, reason73, reason74, reason75, reason76, reason77, reason78, reason79, reason80, reason81, reason82, reason83, reason84, reason85, reason86, reason87, reason88, reason89, reason90, reason91, reason92, reason93, reason94, reason95, reason96, reason97, reason98, reason99, reason100 };
            // Reversed the same way as timestampStr, so equal indexes in reasonStr and
            // timestampStr point at boxes with the same number.
            Array.Reverse(reasonStr);
        }

        /// <summary>
        /// Tries to put the currently chosen device into AT mode. It then refreshes the small image
        /// of equipList.lastOperateEquip whether or not that attempt succeeded.
        /// </summary>
        private void EquipListViewClick(string macStr, int eIndex)
        {
            if (GetIntoAtMode())
            {
                cEquipList.RefreshEquipSmallImage(equipList.lastOperateEquip);
            }
            else
            {
                cEquipList.RefreshEquipSmallImage(equipList.lastOperateEquip);
            }
        }
        /// <summary>
        /// Returns true as soon as the header plus "+++" has been handed to SetCMD; no reply is
        /// awaited here. It then leaves comboBox_dev with a single entry, modbusid written in
        /// decimal. For example, slave address "11" (hex) gives modbusid 17 and the entry "17". It
        /// returns false when no device is chosen or when any step throws, and logs through Printf
        /// in both cases.
        /// </summary>
        private bool GetIntoAtMode()
        {
            try
            {
                string sentbuffer = GetMacHeadStr();// 获取Mac地址
                // "+MAC:" on its own means no device (no MAC) is chosen: GetMacHeadStr adds no
                // slave address then.
                if (sentbuffer.Length == 0 || sentbuffer == "+MAC:")
                {
                    Printf("\r\n未获取到设备MAC，请选择设备");
                    return false;
                }
                SetCMD(sentbuffer + "+++");

                comboBox_dev.Items.Clear();
                AddComboBoxItem(comboBox_dev, System.Convert.ToString(modbusid));
                comboBox_dev.SelectedIndex = 0;
                cEquipList.RefreshEquipSmallImage(equipList.lastOperateEquip);
                return true;
            }catch(Exception Err)
            {
                Printf("\r\n GetIntoAtMode" + Err.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取Mac地址
        /// </summary>
        /// <returns></returns>
        private string GetMacHeadStr()
        {
            //初始化设备
            equipTemp = cEquipList.GetPresentEquip();
            if (AddrChanged == false)
            {
                // eSlaveAddr is parsed as hexadecimal, so "1A" gives 26. An empty or non-hex value
                // makes Convert.ToInt16 throw. When called from GetIntoAtMode, that exception is
                // caught there and logged.
                modbusid = Convert.ToInt16(equipTemp.eSlaveAddr, 16);
                dev_addr = modbusid;
            }
            // The skip that AddrChanged asks for lasts one call only. The flag is cleared here, so
            // the next call reloads the address from the device.
            AddrChanged = false;
            string EquipName = equipTemp.eName;
            try
            {
                // A missing or non-numeric eVersion leaves versionNum at 0 instead of failing the
                // header build.
                versionNum = System.Convert.ToInt32(equipTemp.eVersion);
            }
            catch (Exception)
            {
                versionNum = 0;
            }
            // The slave address is padded to two characters, so "5" gives "+MAC:" + MAC + "05";
            // with no device chosen (no MAC) the header is "+MAC:" alone.
            string snetData = "+MAC:" + equipTemp.eMac + (equipTemp.eMac == "" ? "" : equipTemp.eSlaveAddr.PadLeft(2, '0'));
            return snetData;
        }
        #region 下发指令 
        /// <summary>
        /// 等待接收指定字符串
        /// </summary>
        /// <param name="str">从字符串中搜寻此字符串</param>
        /// <param name="msTime">接收时间 单位：ms</param>
        /// <param name="stopStr">从字符串中搜寻此字符串，找到停止搜寻</param>
        /// <returns></returns>
        private bool WaitStr(string str, int msTime, string stopStr)
        {
            // Decodes only the first udpRecvIndex bytes of udpRecvBuf on each pass. It checks for
            // str before stopStr, so if both are present the result is true. With msTime 500,
            // checks happen with msTime at 500, 350, 200 and 50, so there are four checks over
            // about 600 ms before it returns false. An empty str matches at once, because
            // IndexOf("") is 0. Any exception also yields false.
            try
            {
                do
                {
                    String MycomRecv = Encoding.UTF8.GetString(udpRecvBuf, 0, udpRecvIndex);
                    if (MycomRecv.IndexOf(str) != -1)
                    {
                        return true;
                    }else if(MycomRecv.IndexOf(stopStr) != -1)
                    {
                        return false;
                    }
                    // Joining the listener thread with a 150 ms timeout acts as the sleep between
                    // checks. If that thread has already ended, Join returns at once and there is
                    // no wait.
                    thdUdpListen.Join(150);
                    msTime -= 150;
                } while (msTime > 0);
                return false;
            }catch(Exception)
            {
                return false;
            }
        }
        #endregion
        /// <summary>
        /// An empty Data sends and logs nothing. With isEncrypt, exactly the first six bytes of
        /// tail are appended after the UTF-8 text. A null tail, or one shorter than six bytes,
        /// throws inside the try and is only printed. Each send goes to the broadcast address held
        /// in Properties.Settings at port 8083. Printf logs the text alone, without the tail bytes.
        /// </summary>
        public void SpecialSendHandle(string Data, bool isEncrypt, byte[] tail)
        {
            try
            {
                if (Data.Length > 0)
                {
                    // Resetting the receive index before the send discards whatever was received
                    // earlier, so a following WaitStr only sees replies to this send.
                    udpRecvIndex = 0;
                    if (isEncrypt)
                    {
                        byte[] sendBuf = System.Text.Encoding.UTF8.GetBytes(Data);
                        byte[] sendBufFull = new byte[sendBuf.Length + 6];
                        Array.Copy(sendBuf, sendBufFull, sendBuf.Length);
                        Array.Copy(tail, 0, sendBufFull, sendBuf.Length, 6);
                        // The Broadcast option must be on before SendTo to a broadcast address, or
                        // the send is refused. It is set again on every send.
                        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                        socket.SendTo(sendBufFull, sendBufFull.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8083));
                    }
                    else
                    {
                        byte[] sendBuf = System.Text.Encoding.UTF8.GetBytes(Data);
                        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                        socket.SendTo(sendBuf, sendBuf.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8083));
                    }
                    Printf(Data);
                }
            }
            catch (Exception Err)
            {
                Printf("\r\n" + Err.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Builds the control arrays, loads parameters and the gauge images, then opens the UDP
        /// socket and starts the listener thread. Anything that sends or waits on replies depends
        /// on this handler having completed.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //初始化定时器
            RefreshTimer_init();

            this.Size = new Size(1115, 809);//修正最大化大小
            ReportPanel.Location = new Point(3, 220);//修正坐标
            com_send.TabIndex = 0;

            //集合载入
            LocalConditionArry = new ComboBox[8] {
                comboBox_Conditional_1, comboBox_Conditional_2, comboBox_Conditional_3, comboBox_Conditional_4,
                comboBox_Conditional_5, comboBox_Conditional_6, comboBox_Conditional_7, comboBox_Conditional_8
            };

            LocalConditionInputArry = new ComboBox[8] {
                comboBox_Conditional_1_input, comboBox_Conditional_2_input, comboBox_Conditional_3_input, comboBox_Conditional_4_input,
                comboBox_Conditional_5_input, comboBox_Conditional_6_input, comboBox_Conditional_7_input, comboBox_Conditional_8_input
            };

            LocalConditionOutputArry = new ComboBox[8] {
                comboBox_Conditional_1_output, comboBox_Conditional_2_output, comboBox_Conditional_3_output, comboBox_Conditional_4_output,
                comboBox_Conditional_5_output, comboBox_Conditional_6_output, comboBox_Conditional_7_output, comboBox_Conditional_8_output
            };
            LocalConditionOutputActionArry = new ComboBox[8] {
                comboBox_Conditional_1_act, comboBox_Conditional_2_act, comboBox_Conditional_3_act, comboBox_Conditional_4_act,
                comboBox_Conditional_5_act, comboBox_Conditional_6_act, comboBox_Conditional_7_act, comboBox_Conditional_8_act
            };

            LocalConditionThresholdArry = new TextBox[8]{
                textBox_Conditional_1_threshold, textBox_Conditional_2_threshold ,textBox_Conditional_3_threshold, textBox_Conditional_4_threshold,
                textBox_Conditional_5_threshold, textBox_Conditional_6_threshold ,textBox_Conditional_7_threshold, textBox_Conditional_8_threshold
            };

            RemoteConditionArry = new ComboBox[8] {
                comboBox_Conditional_9, comboBox_Conditional_10, comboBox_Conditional_11, comboBox_Conditional_12,
                comboBox_Conditional_13, comboBox_Conditional_14, comboBox_Conditional_15, comboBox_Conditional_16
            };//条件类型
            // In the remote rows, the position in the array gives the row, not the number in the
            // control name. For example, RemoteConditionInputArry[0] is comboBox29 and
            // RemoteConditionDeviceAddressArry[0] is textBox21.
            RemoteConditionInputArry = new ComboBox[8] { comboBox29, comboBox24, comboBox21, comboBox17, comboBox13, comboBox9, comboBox2, comboBox1 };//IO口
            RemoteConditionOutputArry = new ComboBox[8] { comboBox30, comboBox26, comboBox22, comboBox18, comboBox14, comboBox10, comboBox4, comboBox3 };//设备/路数
            RemoteConditionOutputActionArry = new ComboBox[8] { comboBox31, comboBox27, comboBox23, comboBox19, comboBox15, comboBox11, comboBox6, comboBox5 };//下发动作
            RemoteConditionThresholdArry = new TextBox[8] { textBox30, textBox29, textBox28, textBox27, textBox26, textBox25, textBox22, textBox24 };//阈值
            RemoteConditionDeviceAddressArry = new TextBox[8] { textBox21, textBox20, textBox19, textBox18, textBox16, textBox15, textBox12, textBox11 };//设备地址

            // Report settings have ten rows, while local and remote conditions have eight each.
            // Equal indexes across the three report arrays belong to one row.
            ReportStartAddressArry = new ComboBox[10] { n1, n2, n3, n4, n5, n6, n7, n8, n9, n10 };
            ReportTypeArry = new ComboBox[10] { s1, s2, s3, s4, s5, s6, s7, s8, s9, s10 };
            ReportAddressLenArry = new ComboBox[10] { l1, l2, l3, l4, l5, l6, l7, l8, l9, l10 };

            // The condition and report arrays are filled before this call, so they already exist
            // when parameters are loaded.
            parameterLoad();//Json存入

            inputVoltage1.Image = imageList1.Images["电压表盘.png"];
            inputVoltage2.Image = imageList1.Images["电压表盘.png"];
            inputVoltage3.Image = imageList1.Images["电压表盘.png"];
            inputVoltage4.Image = imageList1.Images["电压表盘.png"];
            inputVoltage5.Image = imageList1.Images["电压表盘.png"];
            inputVoltage6.Image = imageList1.Images["电压表盘.png"];
            inputVoltage7.Image = imageList1.Images["电压表盘.png"];
            inputVoltage8.Image = imageList1.Images["电压表盘.png"];

            /*--------------------------UDP Server 初始化--------------------------*/
            try
            {
                socket=new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);//实例化Socket对象
            }catch(Exception Err)
            {
                MessageBox.Show("\r\n parper listen udp error" + Err.Message.ToString());
            }
            stopThdUdpListen = false;
            // The socket binds to every local IPv4 address on port 8083, the same port
            // SpecialSendHandle broadcasts to, so device replies on that port reach UdpListen.
            // Bind throws a SocketException if another socket already holds the port.
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, Convert.ToInt32("8083"));//实例化IP端子
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.Bind(endPoint);//绑定IP和端口
            thdUdpListen = new Thread(UdpListen) { IsBackground = true };
            // The listener runs at the highest thread priority as a background thread. WaitStr
            // joins this same thread as its timed pause.
            thdUdpListen.Priority = ThreadPriority.Highest;
            thdUdpListen.Start();
        }
        /// <summary>
        /// myList is a queue of actions that is the shared state between callers and the background
        /// thread started in the constructor.
        /// </summary>
        private Queue<Action> myList = new Queue<Action>();
        private Queue<displayQueue_st> displayStrList = new Queue<displayQueue_st>();
        /// <summary>
        /// The receive buffer is 55,000 bytes. WaitStr decodes only the part counted by
        /// udpRecvIndex.
        /// </summary>
        private byte[] udpRecvBuf = new byte[55 * 1000];
        /// <summary>
        /// Count of valid bytes in udpRecvBuf. SpecialSendHandle resets it to 0 before each send,
        /// and WaitStr reads the bytes up to it.
        /// </summary>
        private int udpRecvIndex = 0;
        public Color _pinColor { get; set; } = Color.Black;
        public string strComRecv = "";
        private List<string> logList = new List<string>();
        private bool closing = false;
        private bool listening = false;
        private int SerialPortWatiTime = 100;
        public string strError = "";

        private int errorCount = 0;
        private string UserLableTextString = "";
        private string MicoComputerComplationInformation = "";
        //-- label3文本内容更新
        private bool panel_comport_visible = false;

        private int InputCurrentMode = 0;
        private int InputVoltageMode = 0;
        private int InputTemperatureMode = 0;
        private bool comport_opend = false;

        private int search_cnt = 0;
        /// <summary>
        /// 0x11 is 17 in decimal. GetMacHeadStr overwrites it with the chosen device's slave
        /// address unless AddrChanged was set.
        /// </summary>
        private int dev_addr = 0x11;
        private int SearchDeviceWaitTime = 300;
        private int versionNum = 0;
        private int dev_reg_len = 30;
        public string dev_name = "";
        public string fined_dev_or = "搜索到的设备数： ";
        public string dev_name_or = "设备名称: ";

        public string hw_ver_or = "MCU硬件版本: ";
        public string soft_ver_or = "MCU软件版本: ";

        bool get_all = false;
        bool HadDataMustSend = false;//是否有数据需要发送
        int response_len = 0;
        public bool IS_LITE_VERSION = true;//是否为精简版

        int[] do_status = new int[8];
        bool refresh_on = false;
        /// <summary>
        /// Configured in RefreshTimer_init, which Form1_Load calls first. A System.Timers.Timer
        /// raises Elapsed on a thread-pool thread, not on the UI thread.
        /// </summary>
        System.Timers.Timer RefreshTimer = new System.Timers.Timer();

        int rtu_rs485_mode_pre = 0;
        int rtu_output_status_pre = 0;
        int rtu_dev_addr_pre = 0x11;
        string rtu_reg_data_pre = "";
        int registerLen = 0;
        int rtu_port_pre = 0;

        double A_maxValue = 20;
        double V_maxValue = 10;

        double g_v1_value = 0.0;
        double g_v2_value = 0.0;
        double g_v3_value = 0.0;
        double g_v4_value = 0.0;
        double g_v5_value = 0.0;
        double g_v6_value = 0.0;
        double g_v7_value = 0.0;
        double g_v8_value = 0.0;

        double g_a1_value = 0.0;
        double g_a2_value = 0.0;
        double g_a3_value = 0.0;
        double g_a4_value = 0.0;
        double g_a5_value = 0.0;
        double g_a6_value = 0.0;
        double g_a7_value = 0.0;
        double g_a8_value = 0.0;

        //TCP页面数据留存
        string rtu_Push_Text = "";
        string rtu_Subscribe_Text = "";
        string rtu_ClientID_Text = "";
        string rtu_MQTTPassword_Text = "";
        string rtu_MQTTID_Text = "";
        string rtu_MQTTPort_Text = "";
        string rtu_MqttAddress_Text = "";
        string rtu_APNADDRESS_Text = "";
        string rtu_APNID_Text = "";
        string rtu_APNPASSWORD_Text = "";

        //心跳包内容及参数
        string HeartTime_Text = "";
        string HeartData_Text = "";
        int HeartDataLen = 0;
        string RelinkTimeText = "";
        string RelinkOutTimeText = "";
        string ReceiveOutTimeText = "";
        int IntLoRaPower = 0;
        int IntLoRaTxFrequency = 0;
        int IntLoRaRxFrequency = 0;
        string StrLoRaEncryptKey = "";
        int IntLoRaAddress = 0;
        int IntLoRaWeakUp = 0;

        public byte[] TenGroupReportInformation = new byte[40]; //上报参数
        int SynchTime = 0x5300;
        int LTEsetPlatform = 0x6000;
        int UpdatePlatform = 0x6300;
        bool isChooseTool = false;
        /// <summary>
        /// When true, the next GetMacHeadStr keeps the current modbusid and dev_addr instead of
        /// reloading them from the chosen device. It then clears the flag, so the skip covers
        /// exactly one call.
        /// </summary>
        bool AddrChanged = false;//修改地址时会自动加载不同的数据，不弹窗提醒
        private System.ComponentModel.IContainer components = null;
    }
}
