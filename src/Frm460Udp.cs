/*
 * Restores the saved device settings into this form's controls, then opens a UDP socket on port
 * 8081 and keeps a listener thread and a one-second timer running for the whole life of the
 * window. On load, ParameterLoad builds the equipment list columns, fixes the window size, selects
 * the basic-information tab and copies every value from Settings.Default into its control.
 * Form1_Load then sets the title and icon, binds the socket, starts the Listener thread and starts
 * comm_timer. If any of that startup fails, a modal prompt is shown and the process exits.
 * DisplayWhyCannotSearchEquipment picks one of two prompts depending on whether this computer has
 * any IPv4 address.
 */
using TALVEBEX.Properties;
using System;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Linq;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {
        /******关闭程序时向主菜单发送关闭界面指令******/
        public event SendClose CloseFrom;
        UserEquip[] userEquipArry;
        int versionNumber = 999;
        bool isChooseTool = false;

        /// <summary>
        /// Public, so other code can change these two waits from their defaults of 1000 and 1500.
        /// </summary>
        public int LeastWaitTime = 1000;
        public int MidelWaitTime = 1500;
        public String strError = "";
        String strComRecv = "";
        public String strcmd = "";
        String CommandstrHead = "";
        int version = 0;
        public Boolean IS_LITE_VERSION = true;

        /// <summary>
        /// These flags are static, so every instance of this form and every thread that touches it
        /// sees the same value.
        /// </summary>
        static Boolean stopThdUdpListen;
        static Boolean isThreadAlive;
        public int i_head;
        public int j_tail;
        /// <summary>
        /// Three fixed response prefixes. Code that picks an entry by index depends on this order.
        /// The first and third end in a colon and the second does not.
        /// </summary>
        String[] CmdRevStr =
        {
            "+EquipmentIP:",
            "EquipmentVersion",
            "+EquipmentMAC:",
        };

        /// <summary>
        /// Written into Log2 as the last step of ParameterLoad. It contains the same port number
        /// that Form1_Load binds, so change both together.
        /// </summary>
        String beginStr = "搜索端口8081";
        /// <summary>
        /// Of these thread fields, Form1_Load creates and starts th, which runs Listener.
        /// </summary>
        System.Threading.Thread threadFindEquipment;
        System.Threading.Thread th;
        System.Threading.Thread threadSetParam;
        System.Threading.Thread threadGetParam;
        System.Threading.Thread MyThread;
        /// <summary>
        /// Static state flags shared by all instances, like the listener flags above.
        /// </summary>
        static Boolean HavingSerchEquipment;
        static Boolean MoreInformationPanle_visible;
        static Boolean HavingSetParmeter;
        System.Windows.Forms.OpenFileDialog OpenFileDialog;

        static int tableIndex;
        static int number;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not on the UI thread, so
        /// comm_timerout runs off the UI thread. Form1_Load attaches the handler and sets the
        /// interval before starting it.
        /// </summary>
        System.Timers.Timer comm_timer = new System.Timers.Timer();
        /// <summary>
        /// Designer component container. It stays null unless designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public UDP socket. Form1_Load binds it to ipeh_Local, which covers every local IPv4
        /// address on port 8081.
        /// </summary>
        public System.Net.Sockets.Socket socket;
        public System.Net.IPEndPoint ipeh_Local;
        /// <summary>
        /// Static counters and an index, shared across instances like the other static fields.
        /// </summary>
        static int TimeOutTriggerCounter_ForFirstInintWinForm;
        static int TimeOutTriggerCounter;
        static int EquipmentIndex;

        static Boolean ProgressBarHadData;
        static Boolean EquipmentListHadDisplay;
        /// <summary>
        /// The fields below are the form's controls. Many of them receive saved values in
        /// ParameterLoad, so renaming a control means also changing its line there.
        /// </summary>
        private System.Windows.Forms.PictureBox SearchEquipment_button;
        private System.Windows.Forms.PictureBox ReadAllInformation;
        private System.Windows.Forms.PictureBox SetInformation;
        private System.Windows.Forms.PictureBox MoreHelpButton;
        private System.Windows.Forms.PictureBox DisplayAllParmeter;
        private System.Windows.Forms.Panel BasicPanel;
        private System.Windows.Forms.Label label59;
        /// <summary>
        /// Despite its name this is a ComboBox. ParameterLoad restores it through SelectedIndex.
        /// </summary>
        private System.Windows.Forms.ComboBox checkBox1_DHCP;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox_local_IP_port2;
        private System.Windows.Forms.ComboBox TCPModbusEn;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox AnalyseIP2;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox AnalyseIP;
        private System.Windows.Forms.TextBox Version;
        private System.Windows.Forms.TextBox textBox_Sever_ip_port2;
        private System.Windows.Forms.TextBox textBox_Sever_ip2;
        private System.Windows.Forms.TextBox textBox_MAC;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_DNS;
        private System.Windows.Forms.Panel Modbuspanel;
        private System.Windows.Forms.TextBox Porttime;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox DTUPassword;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox Acktime;
        private System.Windows.Forms.TextBox DTUCloudID;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_Dsctime;
        private System.Windows.Forms.TextBox textBox_DTUID_data;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox HeartMode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox RegisterMode;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBox_DTUID_mode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox ModbusPollMode;
        private System.Windows.Forms.TextBox String4;
        private System.Windows.Forms.CheckBox Str4En;
        private System.Windows.Forms.TextBox String3;
        private System.Windows.Forms.CheckBox Str3En;
        private System.Windows.Forms.TextBox String2;
        private System.Windows.Forms.CheckBox Str2En;
        private System.Windows.Forms.TextBox String1;
        private System.Windows.Forms.CheckBox Str1En;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox PollingTime;
        private System.Windows.Forms.TextBox textBox_comrev;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox PicStore;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel RegisterPanel;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel LogPanel;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox20;
        /// <summary>
        /// One CRC checkbox for each of string slots 1 to 4. Each belongs with the StrNEn checkbox
        /// and StringN text box of the same number.
        /// </summary>
        private System.Windows.Forms.CheckBox crcStr1;
        private System.Windows.Forms.CheckBox crcStr2;
        private System.Windows.Forms.CheckBox crcStr3;
        private System.Windows.Forms.CheckBox crcStr4;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox47;
        private System.Windows.Forms.PictureBox pictureBox48;
        private System.Windows.Forms.PictureBox pictureBox49;
        private System.Windows.Forms.PictureBox pictureBox50;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox51;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.PictureBox PicExport;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.PictureBox pictureBox54;
        /// <summary>
        /// Slots 5 to 10 follow the same three-control pattern of enable checkbox, text box and CRC
        /// checkbox. ParameterLoad restores each group from its own three settings.
        /// </summary>
        private System.Windows.Forms.CheckBox Str9En;
        private System.Windows.Forms.TextBox String9;
        private System.Windows.Forms.CheckBox crcStr9;
        private System.Windows.Forms.CheckBox Str10En;
        private System.Windows.Forms.TextBox String10;
        private System.Windows.Forms.CheckBox crcStr10;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.CheckBox Str5En;
        private System.Windows.Forms.TextBox String5;
        private System.Windows.Forms.CheckBox crcStr5;
        private System.Windows.Forms.CheckBox Str6En;
        private System.Windows.Forms.TextBox String6;
        private System.Windows.Forms.CheckBox crcStr6;
        private System.Windows.Forms.CheckBox Str7En;
        private System.Windows.Forms.TextBox String7;
        private System.Windows.Forms.CheckBox crcStr7;
        private System.Windows.Forms.CheckBox Str8En;
        private System.Windows.Forms.TextBox String8;
        private System.Windows.Forms.CheckBox crcStr8;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Its text is restored from resttime_460UDP_Save.
        /// </summary>
        private System.Windows.Forms.TextBox resttime;

        #region   InitializeControlUC()
        /// <summary>
        /// The HTTP, heartbeat and link-mode controls in this region are restored in ParameterLoad
        /// through Text or SelectedIndex. An index saved out of range for a combo box throws there.
        /// </summary>
        private System.Windows.Forms.TextBox macMulCast;
        private System.Windows.Forms.PictureBox pictureBox63;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.PictureBox pictureBox59;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox rDataType;
        private System.Windows.Forms.PictureBox pictureBox58;
        private System.Windows.Forms.ComboBox hDataType;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox_heart_time;
        private System.Windows.Forms.TextBox textBox_heart_data;
        private System.Windows.Forms.Panel panelHttpParameter;
        private System.Windows.Forms.TextBox httpHead;
        private System.Windows.Forms.PictureBox pictureBox55;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label labelIsReturnHead;
        private System.Windows.Forms.ComboBox isReturnHead;
        private System.Windows.Forms.ComboBox method;
        private System.Windows.Forms.TextBox rHttpPath;
        private System.Windows.Forms.PictureBox pictureBox60;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox linkMode;
        private System.Windows.Forms.PictureBox pictureBox61;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.PictureBox pictureBox62;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        /// <summary>
        /// InitListViewFunction adds the four visible columns to EuqipmentList at run time, in the
        /// order IP, name, MAC and version.
        /// </summary>
        private System.Windows.Forms.Panel EuqipmentListPanel;
        private System.Windows.Forms.Panel EuqipmentListP;
        private System.Windows.Forms.ListView EuqipmentList;
        private System.Windows.Forms.ColumnHeader EquipmentIP;
        private System.Windows.Forms.ColumnHeader EquipmentName;
        private System.Windows.Forms.ColumnHeader EquipmentMac;
        private System.Windows.Forms.ColumnHeader EquipmentVersion;
        private System.Windows.Forms.PictureBox pictureBox56;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label LblEquipment;
        private System.Windows.Forms.Label LblToolLog;
        private System.Windows.Forms.Label LblModbus;
        private System.Windows.Forms.Label LblRegist;
        private System.Windows.Forms.Label LblBasicInfo;
        private System.Windows.Forms.Panel PnlDiagnose;
    
        #endregion
    
        #region InitializeControlD
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox42;
        /// <summary>
        /// This control and the others restored from CboEncrypt_Save, TxtWebSercret_Save,
        /// TxtWebAccount_Save, CboNetState_Save, CboAtReady_Save and CboRestart_Save use settings
        /// keys without the _460UDP suffix carried by most keys here.
        /// </summary>
        private System.Windows.Forms.ComboBox CboEncrypt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button_12;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox TxtWebSercret;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.ComboBox CboRestart;
        private System.Windows.Forms.ComboBox CboAtReady;
        private System.Windows.Forms.ComboBox CboNetState;
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.PictureBox pictureBox43;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.PictureBox pictureBox45;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox TxtWebAccount;
        /// <summary>
        /// Declared public, unlike the other controls in this form.
        /// </summary>
        public System.Windows.Forms.PictureBox pictureBox64;
        #endregion

        #region InitializeControlAT
        #endregion
        /// <summary>
        /// The controls are created by InitializeComponent. ParameterLoad and Form1_Load use them,
        /// so no control may be touched before this call.
        /// </summary>
        public Frm460Udp()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Load handler. It restores the saved parameters first, then brands the window, then
        /// starts networking. Each failure in the networking part ends the application.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs first so the controls hold saved values and Log2 already shows beginStr before
            // it is brought to the front.
            ParameterLoad();
            Log2.BringToFront();
            LoadPictureBoxImage(MoreHelpButton, Resources.使用帮助02);
            LoadPictureBoxImage(PicStore, Resources.淘宝店铺02);

            try
            {
                if (MyConfig.UnMarkProduct)
                {
                    this.Text = "LAN-460_UDP " + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    MoreHelpButton.Visible = false;
                    PicStore.Visible = false;
                    this.Icon = Resources.UnMark1;
                }
                else
                {
                    this.Text = "TAS-LAN-460_UDP " + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    this.Icon = Resources.jalnonex;
                }
                // Listens on port 8081 on all IPv4 interfaces. Convert.ToInt32 turns the literal
                // "8081" into 8081.
                ipeh_Local = new IPEndPoint(IPAddress.Any, System.Convert.ToInt32("8081"));
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Bind throws if the port cannot be taken, for example when it is already in use.
                // The thread and timer are then never started, because control jumps to the catch.
                socket.Bind(ipeh_Local);
                // th is not marked as a background thread, so under .NET rules the process keeps
                // running while Listener has not returned.
                th = new Thread(new ThreadStart(Listener));
                th.Priority = ThreadPriority.Highest;
                th.Start();
                // The handler is attached and the interval set to 1000 ms before the timer is
                // started, so the first Elapsed comes about one second after load.
                comm_timer.Elapsed += comm_timerout;
                comm_timer.Interval = 1000;
                comm_timer_start();
            }
            catch (Exception)
            {
                // Startup failure path. PromptIndex and StateIndex are set before ShowDialog so
                // they are in place when the dialog opens. ShowDialog blocks until it closes,
                // StateIndex goes back to 0, and Environment.Exit(0) ends the whole process,
                // listener thread included.
                PromptWindows pWin = new PromptWindows();
                StaticGobalVariable.PromptIndex = 8;
                StaticGobalVariable.StateIndex = 1;
                pWin.TopMost = true;
                pWin.StartPosition = FormStartPosition.Manual;
                pWin.Location = this.Location;
                pWin.ShowDialog();
                StaticGobalVariable.StateIndex = 0;
                Environment.Exit(0);
            }

        }
        /// <summary>
        /// Counts this machine's IPv4 addresses and shows one of two modal prompts. PromptIndex 9
        /// is used when the count is zero and PromptIndex 10 otherwise. StateIndex is 1 while the
        /// dialog is open and 0 after it closes.
        /// </summary>
        void DisplayWhyCannotSearchEquipment()
        {
            string HostName = "";
            int GetIPcounter = 0;
            string computer_Name = Dns.GetHostName();
            // GetHostAddresses can return IPv6 addresses as well. Only InterNetwork (IPv4) entries
            // are counted and appended to HostName, one per CRLF-terminated line.
            System.Net.IPAddress[] address = Dns.GetHostAddresses(computer_Name);

            foreach (System.Net.IPAddress ip in address)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    HostName = HostName + ip.ToString() + "\r\n";
                    GetIPcounter++;
                }
            }
            // With two addresses, say one IPv4 and one IPv6, GetIPcounter ends at 1 and the else
            // branch shows prompt 10.
            if (GetIPcounter == 0)
            {
                PromptWindows pWin = new PromptWindows();
                StaticGobalVariable.PromptIndex = 9;
                StaticGobalVariable.StateIndex = 1;
                pWin.StartPosition = FormStartPosition.CenterScreen;
                pWin.TopMost = true;
                // This second StartPosition assignment replaces CenterScreen. The prompt therefore
                // opens at this form's Location, its top-left corner.
                pWin.StartPosition = FormStartPosition.Manual;
                pWin.Location = this.Location;
                pWin.ShowDialog();
                StaticGobalVariable.StateIndex = 0;
            }
            else
            {
                PromptWindows pWin = new PromptWindows();
                StaticGobalVariable.PromptIndex = 10;
                StaticGobalVariable.StateIndex = 1;
                pWin.StartPosition = FormStartPosition.CenterScreen;
                pWin.TopMost = true;
                pWin.StartPosition = FormStartPosition.Manual;
                pWin.Location = this.Location;
                pWin.ShowDialog();
                StaticGobalVariable.StateIndex = 0;
            }
        }

        /// <summary>
        /// Prepares the window and fills every control from Settings.Default. The whole body is one
        /// try block, so the first exception, such as a saved combo index out of range, skips every
        /// assignment after it. The exception text is logged through Printf.
        /// </summary>
        private void ParameterLoad()
        {
            try
            {

                // Stored in a static field, so the value is shared by every instance of this form.
                MoreInformationPanle_visible = true;
                InitListViewFunction();
                // Setting the maximum and minimum to the same 772 by 585 stops the user from
                // resizing the window. panel1 is pinned to 762 by 500 the same way.
                this.MaximumSize = new Size(772, 585);
                this.MinimumSize = new Size(772, 585);
                panel1.MaximumSize = new Size(762, 500);
                panel1.MinimumSize = new Size(762, 500);
                // Only the basic-information tab label is highlighted, and only BasicPanel is made
                // visible, so the form opens on that tab.
                LoadLabelBackColor(LblBasicInfo, Color.LightSteelBlue);
                LoadLabelBackColor(LblRegist, Color.White);
                LoadLabelBackColor(LblModbus, Color.White);
                LoadLabelBackColor(LblToolLog, Color.White);
                LoadLabelBackColor(LblEquipment, Color.White);
                LoadPanelVisiable(BasicPanel, true);
                LoadPanelVisiable(RegisterPanel, false);
                LoadPanelVisiable(Modbuspanel, false);
                LoadPanelVisiable(LogPanel, false);
                LoadPanelVisiable(PnlDiagnose, false);

                LoadPictureBoxImage(DisplayAllParmeter, Resources.收缩3);
                // From here on each control gets the value of its matching setting. Combo boxes
                // are restored by SelectedIndex, text boxes by Text and checkboxes by Checked.
                uartPacketTime.Text = Settings.Default.uartPacketTime_460UDP_Save;
                comboBoxUartPacket.SelectedIndex = Settings.Default.comboBoxUartPacket_460UDP_Save;
                relinkTime.Text = Settings.Default.relinkTime_460UDP_Save;
                comboBox_baud.SelectedIndex = Settings.Default.comboBox_baud_460UDP_Save;
                textBox_local_IP_port.Text = Settings.Default.textBox_local_IP_port_460UDP_Save;
                comboBox_NetType.SelectedIndex = Settings.Default.comboBox_NetType_460UDP_Save;
                textBox_Sever_ip.Text = Settings.Default.textBox_Sever_ip_460UDP_Save;
                comboBox_data_len.SelectedIndex = Settings.Default.comboBox_data_len_460UDP_Save;
                comboBox_stop_bit.SelectedIndex = Settings.Default.comboBox_stop_bit_460UDP_Save;

                textBox_Sever_ip_port.Text = Settings.Default.textBox_Sever_ip_port_460UDP_Save;
                comboBox_parity.SelectedIndex = Settings.Default.comboBox_parity_460UDP_Save;

                textBox_mask.Text = Settings.Default.textBox_mask_460UDP_Save;
                textBox_local_IP.Text = Settings.Default.textBox_local_IP_460UDP_Save;

                textBox_gate.Text = Settings.Default.textBox_gate_460UDP_Save;
                macMulCast.Text = Settings.Default.macMulCast_460UDP_Save;
                textBox_DNS.Text = Settings.Default.textBox_DNS_460UDP_Save;
                textBox_MAC.Text = Settings.Default.textBox_MAC_460UDP_Save;

                textBox_Sever_ip2.Text = Settings.Default.textBox_Sever_ip2_460UDP_Save;
                textBox_Sever_ip_port2.Text = Settings.Default.textBox_Sever_ip_port2_460UDP_Save;
                AnalyseIP.Text = Settings.Default.AnalyseIP_460UDP_Save;
                AnalyseIP2.Text = Settings.Default.AnalyseIP2_460UDP_Save;

                checkBox1_DHCP.SelectedIndex = Settings.Default.checkBox1_DHCP_460UDP_Save;
                textBox_local_IP_port2.Text = Settings.Default.textBox_local_IP_port2_460UDP_Save;
                Version.Text = Settings.Default.Version_460UDP_Save;

                // The string slots are restored in the order 9, 10, 5 to 8, then 1 to 4. Each slot
                // is independent, so the order has no effect on the result.
                Str9En.Checked = Settings.Default.Str9En_460UDP_Save;
                String9.Text = Settings.Default.String9_460UDP_Save;
                crcStr9.Checked = Settings.Default.crcStr9_460UDP_Save;

                Str10En.Checked = Settings.Default.Str10En_460UDP_Save;
                String10.Text = Settings.Default.String10_460UDP_Save;
                crcStr10.Checked = Settings.Default.crcStr10_460UDP_Save;

                Str5En.Checked = Settings.Default.Str5En_460UDP_Save;
                String5.Text = Settings.Default.String5_460UDP_Save;
                crcStr5.Checked = Settings.Default.crcStr5_460UDP_Save;

                Str6En.Checked = Settings.Default.Str6En_460UDP_Save;
                String6.Text = Settings.Default.String6_460UDP_Save;
                crcStr6.Checked = Settings.Default.crcStr6_460UDP_Save;

                Str7En.Checked = Settings.Default.Str7En_460UDP_Save;
                String7.Text = Settings.Default.String7_460UDP_Save;
                crcStr7.Checked = Settings.Default.crcStr7_460UDP_Save;

                Str8En.Checked = Settings.Default.Str8En_460UDP_Save;
                String8.Text = Settings.Default.String8_460UDP_Save;
                crcStr8.Checked = Settings.Default.crcStr8_460UDP_Save;

                Str1En.Checked = Settings.Default.Str1En_460UDP_Save;
                String1.Text = Settings.Default.String1_460UDP_Save;
                crcStr1.Checked = Settings.Default.crcStr1_460UDP_Save;

                Str2En.Checked = Settings.Default.Str2En_460UDP_Save;
                String2.Text = Settings.Default.String2_460UDP_Save;
                crcStr2.Checked = Settings.Default.crcStr2_460UDP_Save;

                Str3En.Checked = Settings.Default.Str3En_460UDP_Save;
                String3.Text = Settings.Default.String3_460UDP_Save;
                crcStr3.Checked = Settings.Default.crcStr3_460UDP_Save;

                Str4En.Checked = Settings.Default.Str4En_460UDP_Save;
                String4.Text = Settings.Default.String4_460UDP_Save;
                crcStr4.Checked = Settings.Default.crcStr4_460UDP_Save;

                TCPModbusEn.SelectedIndex = Settings.Default.TCPModbusEn_460UDP_Save;
                PollingTime.Text = Settings.Default.PollingTime_460UDP_Save;
                ModbusPollMode.SelectedIndex = Settings.Default.ModbusPollMode_460UDP_Save;

                Porttime.Text = Settings.Default.Porttime_460UDP_Save;
                DTUPassword.Text = Settings.Default.DTUPassword_460UDP_Save;
                Acktime.Text = Settings.Default.Acktime_460UDP_Save;
                DTUCloudID.Text = Settings.Default.DTUCloudID_460UDP_Save;
                textBox_Dsctime.Text = Settings.Default.textBox_Dsctime_460UDP_Save;
                textBox_DTUID_data.Text = Settings.Default.textBox_DTUID_data_460UDP_Save;
                HeartMode.SelectedIndex = Settings.Default.HeartMode_460UDP_Save;
                RegisterMode.SelectedIndex = Settings.Default.RegisterMode_460UDP_Save;
                comboBox_DTUID_mode.SelectedIndex = Settings.Default.comboBox_DTUID_mode_460UDP_Save;
                rDataType.SelectedIndex = Settings.Default.rDataType_460UDP_Save;
                hDataType.SelectedIndex = Settings.Default.hDataType_460UDP_Save;
                textBox_heart_time.Text = Settings.Default.textBox_heart_time_460UDP_Save;
                textBox_heart_data.Text = Settings.Default.textBox_heart_data_460UDP_Save;
                resttime.Text = Settings.Default.resttime_460UDP_Save;
                httpHead.Text = Settings.Default.httpHead_460UDP_Save;
                isReturnHead.SelectedIndex = Settings.Default.isReturnHead_460UDP_Save;
                method.SelectedIndex = Settings.Default.method_460UDP_Save;
                rHttpPath.Text = Settings.Default.rHttpPath_460UDP_Save;
                linkMode.SelectedIndex = Settings.Default.linkMode_460UDP_Save;
                // The assignments from here to PinReuse read keys without the _460UDP suffix.
                CboEncrypt.SelectedIndex = Settings.Default.CboEncrypt_Save;
                TxtWebSercret.Text = Settings.Default.TxtWebSercret_Save;
                TxtWebAccount.Text = Settings.Default.TxtWebAccount_Save;
                CboNetState.SelectedIndex = Settings.Default.CboNetState_Save;
                CboAtReady.SelectedIndex = Settings.Default.CboAtReady_Save;
                CboRestart.SelectedIndex = Settings.Default.CboRestart_Save;
                PinReuse.SelectedIndex = Settings.Default.PinReuse_Save;

                // Runs only if every assignment above succeeded. An exception earlier leaves Log2
                // with whatever text it had before.
                LoadLabelText(Log2, beginStr);
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, goes to Printf between CRLF
                // pairs.
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Adds four left-aligned columns, 120, 99, 95 and 69 pixels wide, 383 pixels in total.
        /// Calling it twice would add a second set of four.
        /// </summary>
        void InitListViewFunction()
        {
            System.Windows.Forms.ColumnHeader col01 = new System.Windows.Forms.ColumnHeader();
            col01.Text = "设备IP";
            col01.Width = 120;
            col01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            EuqipmentList.Columns.Add(col01);


            System.Windows.Forms.ColumnHeader col02 = new System.Windows.Forms.ColumnHeader();
            col02.Text = "设备名";
            col02.Width = 99;
            col02.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            EuqipmentList.Columns.Add(col02);

            System.Windows.Forms.ColumnHeader col03 = new System.Windows.Forms.ColumnHeader();
            col03.Text = "MAC地址";
            col03.Width = 95;
            col03.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            EuqipmentList.Columns.Add(col03);

            System.Windows.Forms.ColumnHeader col04 = new System.Windows.Forms.ColumnHeader();
            col04.Text = "软件版本";
            col04.Width = 69;
            col04.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            EuqipmentList.Columns.Add(col04);
        }
        /// <summary>
        /// Enabled = true already starts a System.Timers.Timer, and Start sets the same flag, so
        /// calling both starts it once.
        /// </summary>
        void comm_timer_start()
        {
            comm_timer.Enabled = true;
            comm_timer.Start();
        }
        /// <summary>
        /// Stops Elapsed from being raised again. A callback that is already running on the thread
        /// pool can still finish after this returns.
        /// </summary>
        void comm_timer_stop()
        {
            comm_timer.Enabled = false;
            comm_timer.Stop();
        }

        /// <summary>
        /// relinkTime gets its text from relinkTime_460UDP_Save in ParameterLoad.
        /// </summary>
        private System.Windows.Forms.TextBox relinkTime;
        private System.Windows.Forms.PictureBox pictureBox57;
        private System.Windows.Forms.Label label49;
        #region ASR-NDS
        #endregion ASR-NDS
        #region ASR-WEB
        #endregion ASR-WEB
        #region InitializeControlFlowLayoutPanel2
        /// <summary>
        /// The controls in this region cover the serial, local network and server settings. Most of
        /// them are filled in ParameterLoad from keys with the _460UDP suffix.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel7;
        /// <summary>
        /// uartPacketTime and comboBoxUartPacket are the first two controls restored in
        /// ParameterLoad.
        /// </summary>
        private System.Windows.Forms.TextBox uartPacketTime;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox comboBoxUartPacket;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.PictureBox pictureBox46;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox comboBox_baud;
        private System.Windows.Forms.ComboBox comboBox_parity;
        private System.Windows.Forms.ComboBox comboBox_stop_bit;
        private System.Windows.Forms.ComboBox comboBox_data_len;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Progress bars shown in the panels of this region.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_mask;
        private System.Windows.Forms.TextBox textBox_local_IP_port;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_local_IP;
        private System.Windows.Forms.TextBox textBox_gate;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox44;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label62;
        /// <summary>
        /// Restored by SelectedIndex from comboBox_NetType_460UDP_Save.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_NetType;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button Errorbutton;
        private System.Windows.Forms.ProgressBar progressBar4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox_Sever_ip_port;
        /// <summary>
        /// Log label. ParameterLoad writes beginStr into it, and Form1_Load brings it in front of
        /// overlapping controls.
        /// </summary>
        private System.Windows.Forms.Label Log2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_Sever_ip;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label83;
        /// <summary>
        /// Restored from PinReuse_Save, the last assignment in ParameterLoad. It runs only if every
        /// earlier restore succeeded.
        /// </summary>
        private System.Windows.Forms.ComboBox PinReuse;
        #endregion

    }
}
