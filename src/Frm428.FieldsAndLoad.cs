/*
 * Sets up the main device window and the state its other members share. The constructor gives
 * every content panel one size and stacks them all at one spot just below panel324. It then embeds
 * three child forms in panelMain, routes their callback events to this form's handlers, starts a
 * background worker thread, and gathers the timestamp and reason boxes into reversed arrays.
 * Form1_Load then fixes the window size, prepares the refresh timer and a placeholder thread, and
 * collects the condition and report controls into index-ordered arrays. Only after that does it
 * call parameterLoad and set the voltage images.
 */
namespace TALVEBEX
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Threading;
    using System.Timers;
    using System.Web;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class Frm428 : NormalFromClass
    {
        private bool closing = false;
        private bool listening = false;
        public string strComRecv = "";
        private int SerialPortWatiTime = 100;
        public string strError = "";
        private string UserLableTextString = "";
        public bool IS_LITE_VERSION = true;
        private bool panel_comport_visible = false;
        private int InputCurrentMode = 0;
        private int InputVoltageMode = 0;
        private int InputTemperatureMode = 0;
        private bool isSerialPortOpen = false;
        private bool comport_opend = false;
        private int search_cnt = 0;
        /// <summary>
        /// Starts at 0x11, which is 17 in decimal and the same start value as rtu_dev_addr_pre.
        /// </summary>
        private int dev_addr = 0x11;
        private int SearchDeviceWaitTime = 300;
        private int dev_reg_len = 30;
        public string dev_name = "";
        /// <summary>
        /// These four prefixes are public and can be changed. Each ends with a space, so a value
        /// appended straight after it is set apart from the label.
        /// </summary>
        public string fined_dev_or = "搜索到的设备数： ";
        public string dev_name_or = "设备名称: ";
        public string hw_ver_or = "MCU硬件版本: ";
        public string soft_ver_or = "MCU软件版本: ";
        private bool get_all = false;
        private bool HadDataMustSend = false;
        private int response_len = 0;
        /// <summary>
        /// Holds eight entries, indices 0 to 7, and each starts at 0.
        /// </summary>
        private int[] do_status = new int[8];
        private bool refresh_on = false;
        /// <summary>
        /// This is the System.Timers timer, not the WinForms one. Its Elapsed handlers run on a
        /// thread-pool thread unless SynchronizingObject is set.
        /// </summary>
        private System.Timers.Timer RefreshTimer = new System.Timers.Timer();
        /// <summary>
        /// An auto-property with a Black default, so reading it before any assignment gives
        /// Color.Black.
        /// </summary>
        public Color _pinColor { get; set; } = Color.Black;
        private int rtu_rs485_mode_pre = 0;
        private int rtu_output_status_pre = 0;
        private int rtu_dev_addr_pre = 0x11;
        private string rtu_reg_data_pre = "";
        private int registerLen = 0;
        private int rtu_port_pre = 0;
        private double A_maxValue = 20;
        private double V_maxValue = 10;
        private double g_v1_value = 0.0;
        private double g_v2_value = 0.0;
        private double g_v3_value = 0.0;
        private double g_v4_value = 0.0;
        private double g_v5_value = 0.0;
        private double g_v6_value = 0.0;
        private double g_v7_value = 0.0;
        private double g_v8_value = 0.0;
        private double g_a1_value = 0.0;
        private double g_a2_value = 0.0;
        private double g_a3_value = 0.0;
        private double g_a4_value = 0.0;
        private double g_a5_value = 0.0;
        private double g_a6_value = 0.0;
        private double g_a7_value = 0.0;
        private double g_a8_value = 0.0;
        private string rtu_Push_Text = "";
        private string rtu_Subscribe_Text = "";
        private string rtu_ClientID_Text = "";
        private string rtu_MQTTPassword_Text = "";
        private string rtu_MQTTID_Text = "";
        private string rtu_MQTTPort_Text = "";
        private string rtu_MqttAddress_Text = "";
        private string rtu_APNADDRESS_Text = "";
        private string rtu_APNID_Text = "";
        private string rtu_APNPASSWORD_Text = "";
        private string HeartTime_Text = "";
        private string HeartData_Text = "";
        private int HeartDataLen = 0;
        private string RelinkTimeText = "";
        private string RelinkOutTimeText = "";
        private string ReceiveOutTimeText = "";
        private int IntLoRaPower = 0;
        private int IntLoRaTxFrequency = 0;
        private int IntLoRaRxFrequency = 0;
        private string StrLoRaEncryptKey = "";
        private int IntLoRaAddress = 0;
        private int IntLoRaWeakUp = 0;
        /// <summary>
        /// Fixed at 40 bytes, so any code that fills it must keep its indices within 0 to 39.
        /// </summary>
        public byte[] TenGroupReportInformation = new byte[40];
        private Queue<Action> myList = new Queue<Action>();
        private Queue<displayQueue_st> displayStrList = new Queue<displayQueue_st>();

        private int SynchTime = 0x5300;
        private int LTEsetPlatform = 0x6000;
        private int UpdatePlatform = 0x6300;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later step reads controls it creates;
        /// touching them before it would hit null references.
        /// </summary>
        public Frm428()
        {
            this.InitializeComponent();
            // Point and Size are structs, so location and size are copies. Adding panel324.Height
            // to location.Y moves only the copy, and panel324 stays put. For example, with
            // panel324 at (0, 40) and a height of 60, every panel below is placed at (0, 100).
            Point location = this.panel324.Location;
            Size size = this.CorrespondPanle.Size;
            location.Y += this.panel324.Height;
            // All nine panels get the same size and origin, so they overlap exactly and only
            // visibility or z-order decides which one shows.
            this.ReportPanel.Size = size;
            this.CorrespondPanle.Size = size;
            this.flowLayoutPanel2.Size = size;
            this.CorrespondPanle2.Size = size;
            this.CommunicationMode.Size = size;
            this.IOPanel.Size = size;
            this.PollPanel.Size = size;
            // panelMain is resized here, before the child forms below copy panelMain.Size, so they
            // take this shared size.
            this.panelMain.Size = size;
            this.LogPanel.Size = size;
            this.ReportPanel.Location = location;
            this.CorrespondPanle.Location = location;
            this.flowLayoutPanel2.Location = location;
            this.CorrespondPanle2.Location = location;
            this.CommunicationMode.Location = location;
            this.IOPanel.Location = location;
            this.PollPanel.Location = location;
            this.LogPanel.Location = location;
            this.panelMain.Location = location;
            // Raising panel_comport in z-order makes it draw over any sibling that overlaps it,
            // including the stacked panels if they share its area.
            panel_comport.BringToFront();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // With UnMarkProduct set, the window hides and disables the Taobao and FAE controls,
            // moves cfg_flow to x 1794, and uses the UnMark1 icon. Otherwise it keeps the default
            // icon and adds a prefix to the title.
            if (MyConfig.UnMarkProduct)
            {
                this.Taobao.Visible = false;
                this.FAE.Visible = false;
                this.Taobao.Enabled = false;
                this.FAE.Enabled = false;
                cfg_flow.Location = new Point(1794, 0);
                Text = "IO-428 V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                Icon = Properties.Resources.UnMark1;
                Icon = Properties.Resources.UnMark1;
            }
            else
            {
                Icon = Properties.Resources.jalnonex;
                Icon = Properties.Resources.jalnonex;
                // Same version trimming as the other branch; only the prefix before the version
                // differs.
                Text = "Nexo-IO-428 V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }

            // Removes the designer-placed children so that panelMain holds only the three child
            // forms added next.
            panelMain.Controls.Clear();

            // TopLevel must be false before Controls.Add, because WinForms throws an
            // ArgumentException when a top-level form is added as a child control.
            frm_AO = new Frm_AO();
            frm_AO.TopLevel = false;
            frm_AO.Size = panelMain.Size;
            panelMain.Controls.Add(frm_AO);
            frm_AO.Show();

            // Each child form raises these events to print through this form and to read, write or
            // save a Modbus address, or to report that no port is open. All three child forms are
            // bound to the same five handlers here.
            frm_AO.Frm428Printf += Printf;
            frm_AO.Frm428writerModBusAddress += writerModBusAddress;
            frm_AO.Frm428saveModBusAddress += saveModBusAddress;
            frm_AO.Frm428NotOpenPort += NotOpenPort;
            frm_AO.Frm428readModBusAddress += readModBusAddress;


            // Set up the same way as frm_AO: not top-level, sized to panelMain, shown inside it,
            // and wired to the same handlers.
            frm_750 = new Frm_750();
            frm_750.TopLevel = false;
            frm_750.Size = panelMain.Size;
            panelMain.Controls.Add(frm_750);
            frm_750.Show();

            frm_750.Frm428Printf += Printf;
            frm_750.Frm428writerModBusAddress += writerModBusAddress;
            frm_750.Frm428saveModBusAddress += saveModBusAddress;
            frm_750.Frm428NotOpenPort += NotOpenPort;
            frm_750.Frm428readModBusAddress += readModBusAddress;



            // The third child form, set up like the other two, so all three take panelMain's full
            // area.
            frm_Timer = new Frm_Timer();
            frm_Timer.TopLevel = false;
            frm_Timer.Size = panelMain.Size;
            panelMain.Controls.Add(frm_Timer);
            frm_Timer.Show();

            frm_Timer.Frm428Printf += Printf;
            frm_Timer.Frm428writerModBusAddress += writerModBusAddress;
            frm_Timer.Frm428saveModBusAddress += saveModBusAddress;
            frm_Timer.Frm428NotOpenPort += NotOpenPort;
            frm_Timer.Frm428readModBusAddress += readModBusAddress;

            // With IsBackground true, the process can exit without waiting for MyListHandle to
            // return. The thread starts here, before Form1_Load runs.
            relayThread = new Thread(MyListHandle) { IsBackground = true };
            relayThread.Start();

            timestampStr = new System.Windows.Forms.TextBox[]{
                    this.timestamp1,this.timestamp2,this.timestamp3,this.timestamp4,this.timestamp5,this.timestamp6,this.timestamp7,this.timestamp8,this.timestamp9,this.timestamp10,
                    this.timestamp11,this.timestamp12,this.timestamp13,this.timestamp14,this.timestamp15,this.timestamp16,this.timestamp17,this.timestamp18,this.timestamp19,this.timestamp20,
                    this.timestamp21,this.timestamp22,this.timestamp23,this.timestamp24,this.timestamp25,this.timestamp26,this.timestamp27,this.timestamp28,this.timestamp29,this.timestamp30,
                    this.timestamp31,this.timestamp32,this.timestamp33,this.timestamp34,this.timestamp35,this.timestamp36,this.timestamp37,this.timestamp38,this.timestamp39,this.timestamp40,
                    this.timestamp41,this.timestamp42,this.timestamp43,this.timestamp44,this.timestamp45,this.timestamp46,this.timestamp47,this.timestamp48,this.timestamp49,this.timestamp50,
                    this.timestamp51,this.timestamp52,this.timestamp53,this.timestamp54,this.timestamp55,this.timestamp56,this.timestamp57,this.timestamp58,this.timestamp59,this.timestamp60,
                    this.timestamp61,this.timestamp62,this.timestamp63,this.timestamp64,this.timestamp65,this.timestamp66,this.timestamp67,this.timestamp68,this.timestamp69,this.timestamp70,
                    this.timestamp71,this.timestamp72,this.timestamp73,this.timestamp74,this.timestamp75,this.timestamp76,this.timestamp77,this.timestamp78,this.timestamp79,this.timestamp80,
                    this.timestamp81,this.timestamp82,this.timestamp83,this.timestamp84,this.timestamp85,this.timestamp86,this.timestamp87,this.timestamp88,this.timestamp89,this.timestamp90,
                    this.timestamp91,this.timestamp92,this.timestamp93,this.timestamp94,this.timestamp95,this.timestamp96,this.timestamp97,this.timestamp98,this.timestamp99,this.timestamp100,};

            // After the reverse, timestampStr[0] is timestamp100 and timestampStr[99] is
            // timestamp1, so a low index reaches a high-numbered box.
            Array.Reverse(timestampStr); /* 数组中数据倒序 */

            // Also 100 entries, reason1 to reason100.
            reasonStr = new System.Windows.Forms.TextBox[]{ this.reason1,this.reason2,this.reason3,this.reason4,this.reason5,this.reason6,this.reason7,this.reason8,this.reason9,this.reason10,
                    this.reason11,this.reason12,this.reason13,this.reason14,this.reason15,this.reason16,this.reason17,this.reason18,this.reason19,
                    this.reason20,this.reason21,this.reason22,this.reason23,this.reason24,this.reason25,this.reason26,this.reason27,this.reason28,
                    this.reason29,this.reason30,this.reason31,this.reason32,this.reason33,this.reason34,this.reason35,this.reason36,this.reason37,
                    this.reason38,this.reason39,this.reason40,this.reason41,this.reason42,this.reason43,this.reason44,this.reason45,this.reason46,
                    this.reason47,this.reason48,this.reason49,this.reason50,this.reason51,this.reason52,this.reason53,this.reason54,this.reason55,
                    this.reason56,this.reason57,this.reason58,this.reason59,this.reason60,this.reason61,this.reason62,this.reason63,this.reason64,
                    this.reason65,this.reason66,this.reason67,this.reason68,this.reason69,this.reason70,this.reason71,this.reason72,this.reason73,
                    this.reason74,this.reason75,this.reason76,this.reason77,this.reason78,this.reason79,this.reason80,this.reason81,this.reason82,
                    this.reason83,this.reason84,this.reason85,this.reason86,this.reason87,this.reason88,this.reason89,this.reason90,this.reason91,
                    this.reason92,this.reason93,this.reason94,this.reason95,this.reason96,this.reason97,this.reason98,this.reason99,this.reason100,};

            // Because both arrays are reversed the same way, index i reaches boxes numbered 100
            // minus i in each. For example, index 0 is timestamp100 and reason100.
            Array.Reverse(reasonStr);   /* 数组中数据倒序 */
        }

        /// <summary>
        /// Its body is empty, so a thread started on it returns at once.
        /// </summary>
        private static void null_fun() { }

        /// <summary>
        /// Runs after the constructor, so the panels, the child forms and relayThread already
        /// exist.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Replaces the designer size with a fixed 1116 by 808 pixel window.
            this.Size = new Size(1116, 808);

            this.RefreshTimer_init();
            // MainThread gets a Thread object that is not started here, so the field is not null.
            // Its IsAlive stays false until Start is called, and if started it ends at once
            // because null_fun is empty.
            this.MainThread = new Thread(null_fun);
            this.LoadPanelVisiable(this.panel_comport, false);

            // A TabIndex of 0 puts com_send first in its container's tab order.
            this.com_send.TabIndex = 0;

            // The local set follows name order, so index i is comboBox_Conditional_(i + 1). For
            // example, index 0 is comboBox_Conditional_1 and index 7 is comboBox_Conditional_8.
            ComboBox[] local_condition_point_arry =
                {comboBox_Conditional_1, comboBox_Conditional_2, comboBox_Conditional_3, comboBox_Conditional_4, comboBox_Conditional_5, comboBox_Conditional_6, comboBox_Conditional_7, comboBox_Conditional_8};
            LocalConditionArry = local_condition_point_arry;

            ComboBox[] local_condition_input_arry =
                {comboBox_Conditional_1_input, comboBox_Conditional_2_input, comboBox_Conditional_3_input, comboBox_Conditional_4_input, comboBox_Conditional_5_input, comboBox_Conditional_6_input, comboBox_Conditional_7_input, comboBox_Conditional_8_input};
            LocalConditionInputArry = local_condition_input_arry;

            ComboBox[] local_condition_output_arry =
                {comboBox_Conditional_1_output, comboBox_Conditional_2_output, comboBox_Conditional_3_output, comboBox_Conditional_4_output, comboBox_Conditional_5_output, comboBox_Conditional_6_output, comboBox_Conditional_7_output, comboBox_Conditional_8_output};
            LocalConditionOutputArry = local_condition_output_arry;

            ComboBox[] local_condition_output_action_arry =
                {comboBox_Conditional_1_act, comboBox_Conditional_2_act, comboBox_Conditional_3_act, comboBox_Conditional_4_act, comboBox_Conditional_5_act, comboBox_Conditional_6_act, comboBox_Conditional_7_act, comboBox_Conditional_8_act};
            LocalConditionOutputActionArry = local_condition_output_action_arry;

            TextBox[] local_condition_threshold_arry =
                {textBox_Conditional_1_threshold, textBox_Conditional_2_threshold, textBox_Conditional_3_threshold, textBox_Conditional_4_threshold, textBox_Conditional_5_threshold, textBox_Conditional_6_threshold, textBox_Conditional_7_threshold, textBox_Conditional_8_threshold};
            LocalConditionThresholdArry = local_condition_threshold_arry;

            // The remote set continues the numbering, so index 0 is comboBox_Conditional_9 and
            // index 7 is comboBox_Conditional_16.
            ComboBox[] remote_condition_arry =
                {comboBox_Conditional_9, comboBox_Conditional_10, comboBox_Conditional_11, comboBox_Conditional_12, comboBox_Conditional_13, comboBox_Conditional_14, comboBox_Conditional_15, comboBox_Conditional_16};
            RemoteConditionArry = remote_condition_arry;

            // Here the designer names are out of order, so a control's position in the array, not
            // the number in its name, sets its index. Remote index 0 reaches comboBox29,
            // comboBox30, comboBox31, textBox30 and textBox21. Index 7 reaches comboBox1,
            // comboBox3, comboBox5, textBox24 and textBox11.
            ComboBox[] remote_condition_input_arry =
                {comboBox29, comboBox24, comboBox21, comboBox17, comboBox13, comboBox9, comboBox2, comboBox1};
            RemoteConditionInputArry = remote_condition_input_arry;

            ComboBox[] remote_condition_output_arry =
                {comboBox30, comboBox26, comboBox22, comboBox18, comboBox14, comboBox10, comboBox4, comboBox3};
            RemoteConditionOutputArry = remote_condition_output_arry;

            ComboBox[] remote_condition_output_action_arry =
                {comboBox31, comboBox27, comboBox23, comboBox19, comboBox15, comboBox11, comboBox6, comboBox5};
            RemoteConditionOutputActionArry = remote_condition_output_action_arry;

            // In the threshold array, textBox22 sits at index 6 and textBox24 at index 7, so the
            // names do not follow one direction here either.
            TextBox[] remote_condition_threshold_arry =
                {textBox30, textBox29, textBox28, textBox27, textBox26, textBox25, textBox22, textBox24};
            RemoteConditionThresholdArry = remote_condition_threshold_arry;

            // Index 4 is textBox16 and index 5 is textBox15; textBox17 does not appear in this
            // array.
            TextBox[] remote_condition_device_address_arry =
                {textBox21, textBox20, textBox19, textBox18, textBox16, textBox15, textBox12, textBox11};
            RemoteConditionDeviceAddressArry = remote_condition_device_address_arry;

            // The three report arrays hold ten entries each, indices 0 to 9, in name order from 1
            // to 10.
            ComboBox[] report_start_adress_arry =
                {n1, n2, n3, n4, n5, n6, n7, n8, n9, n10};
            ReportStartAddressArry = report_start_adress_arry;

            ComboBox[] report_type_arry =
                {s1, s2, s3, s4, s5, s6, s7, s8, s9, s10};
            ReportTypeArry = report_type_arry;

            ComboBox[] report_address_len_arry =
                {l1, l2, l3, l4, l5, l6, l7, l8, l9, l10};
            ReportAddressLenArry = report_address_len_arry;

            // Runs after every array field above is assigned, so anything it reads through those
            // fields sees these controls and not earlier values.
            this.parameterLoad();

            // All eight inputVoltage controls get the same image by key from imageList1. If the
            // key is missing, the string indexer of ImageCollection returns null, and the control
            // shows no image.
            inputVoltage1.Image = imageList1.Images["电压表盘.png"];
            inputVoltage2.Image = imageList1.Images["电压表盘.png"];
            inputVoltage3.Image = imageList1.Images["电压表盘.png"];
            inputVoltage4.Image = imageList1.Images["电压表盘.png"];
            inputVoltage5.Image = imageList1.Images["电压表盘.png"];
            inputVoltage6.Image = imageList1.Images["电压表盘.png"];
            inputVoltage7.Image = imageList1.Images["电压表盘.png"];
            inputVoltage8.Image = imageList1.Images["电压表盘.png"];
        }
    }
}
