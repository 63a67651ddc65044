/*
 * Sets up a WinForms configuration window for an IO device that is reached over a serial port, and
 * holds the state shared by its other partial-class files. The constructor builds the two
 * 100-entry arrays of timestamp and reason text boxes and picks the icon and title from
 * MyConfig.UnMarkProduct. Form1_Load initialises the refresh timer, collects the designer's
 * condition and report controls into indexable arrays, lists the serial ports and calls
 * parameterLoad. It then starts relayThread on MyListHandle and creates MainThread for
 * read_allParmeter without starting it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TALVEBEX.Properties;

namespace TALVEBEX
{
	public partial class LTE44X : NormalFromClass
	{
		private bool closing = false;

		private bool listening = false;

		public string strComRecv = "";

		private int versionN = 3110;

		private string UserLableTextString = "";

		private bool panel_comport_visible = false;

		private int InputCurrentMode = 0;

		private int InputVoltageMode = 0;

		private int InputTemperatureMode = 0;

		private bool comport_opend = false;

		private int search_cnt = 0;

		private int dev_addr = 17;

		private int SearchDeviceWaitTime = 600;

		private int dev_reg_len = 30;

		/// <summary>
		/// Chinese display prefixes meaning "Number of devices found: ", "Device name: ", "MCU
		/// hardware version: " and "MCU software version: ", each ending in a space so a value can
		/// be appended directly.
		/// </summary>
		public string fined_dev_or = "搜索到的设备数： ";

		public string dev_name_or = "设备名称: ";

		public string hw_ver_or = "MCU硬件版本: ";

		public string soft_ver_or = "MCU软件版本: ";

		private bool get_all = false;

		private int response_len = 0;

		/// <summary>
		/// One int per slot, eight slots, all zero until written.
		/// </summary>
		private int[] do_status = new int[8];

		private bool refresh_on = false;

		/// <summary>
		/// A System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, so any
		/// handler that touches controls relies on the cross-thread check being turned off in the
		/// constructor.
		/// </summary>
		private System.Timers.Timer RefreshTimer = new System.Timers.Timer();

		private int rtu_dev_addr_pre = 0;

		private string rtu_reg_data_pre = "";

		private int registerLen = 0;

		private int rtu_port_pre = 0;

		private double g_v1_value = 0.0;

		private double g_v2_value = 0.0;

		private double g_v3_value = 0.0;

		private double g_v4_value = 0.0;

		private double g_a1_value = 0.0;

		private double g_a2_value = 0.0;

		private double g_a3_value = 0.0;

		private double g_a4_value = 0.0;

		private string rtu_Push_Text = "";

		private string rtu_Subscribe_Text = "";

		private string rtu_ClientID_Text = "";

		private string rtu_MQTTPassword_Text = "";

		private string rtu_MQTTID_Text = "";

		private string rtu_MQTTPort_Text = "";

		private string rtu_MqttAddress_Text = "";

		private string HeartTime_Text = "";

		private string HeartData_Text = "";

		private int HeartDataLen = 0;

		private string DotimeTextbox_Text = "";

		private string RelinkTimeText = "";

		private string RelinkOutTimeText = "";

		private string ReceiveOutTimeText = "";

		private string ResetTimeText = "";

		private string DiChecktimeText1Text = "";

		private string DiChecktimeText2Text = "";

		private string DiChecktimeText3Text = "";

		private string DiChecktimeText4Text = "";

		private int IntLoRaPower = 0;

		private int IntLoRaTxFrequency = 0;

		private int IntLoRaRxFrequency = 0;

		private string StrLoRaEncryptKey = "";

		private int IntLoRaAddress = 0;

		public byte[] TenGroupReportInformation = new byte[40];

		private string errorStr = "";

		/// <summary>
		/// Queue&lt;T&gt; is not synchronized, so once relayThread runs, any use of this queue from
		/// both the UI thread and another thread needs its own locking.
		/// </summary>
		private Queue<Action> myList = new Queue<Action>();

		private int SOKET_MODE = 13441;

		/// <summary>
		/// PollString1 to PollString6 are 20 apart, and PollString7 to PollString20 are 64 apart;
		/// keep that spacing if a value is added or changed.
		/// </summary>
		private int PollString1 = 12560;

		private int PollString2 = 12580;

		private int PollString3 = 12600;

		private int PollString4 = 12620;

		private int PollString5 = 12640;

		private int PollString6 = 12660;

		private int PollString7 = 13810;

		private int PollString8 = 13874;

		private int PollString9 = 13938;

		private int PollString10 = 14002;

		private int PollString11 = 14066;

		private int PollString12 = 14130;

		private int PollString13 = 14194;

		private int PollString14 = 14258;

		private int PollString15 = 14322;

		private int PollString16 = 14386;

		private int PollString17 = 14450;

		private int PollString18 = 14514;

		private int PollString19 = 14578;

		private int PollString20 = 14642;

		private int LTEsetPlatform = 13809;

		private int IOsetPlatform = 35;

		private IContainer components = null;

		public LTE44X()
		{
			// Must run first: every line below reads controls that the designer code creates here.
			InitializeComponent();
			// Raises panel_comport to the top of the z-order among its sibling controls, so it is
			// drawn over anything that overlaps it.
			panel_comport.BringToFront();
			// Turns off the debugger check that would otherwise throw when a control is used from
			// a thread other than the one that created it, so relayThread and timer callbacks can
			// write to controls without Invoke.
			Control.CheckForIllegalCrossThreadCalls = false;
			timestampStr = new TextBox[100]
			{
				timestamp1, timestamp2, timestamp3, timestamp4, timestamp5, timestamp6, timestamp7, timestamp8, timestamp9, timestamp10,
				timestamp11, timestamp12, timestamp13, timestamp14, timestamp15, timestamp16, timestamp17, timestamp18, timestamp19, timestamp20,
				timestamp21, timestamp22, timestamp23, timestamp24, timestamp25, timestamp26, timestamp27, timestamp28, timestamp29, timestamp30,
				timestamp31, timestamp32, timestamp33, timestamp34, timestamp35, timestamp36, timestamp37, timestamp38, timestamp39, timestamp40,
				timestamp41, timestamp42, timestamp43, timestamp44, timestamp45, timestamp46, timestamp47, timestamp48, timestamp49, timestamp50,
				timestamp51, timestamp52, timestamp53, timestamp54, timestamp55, timestamp56, timestamp57, timestamp58, timestamp59, timestamp60,
				timestamp61, timestamp62, timestamp63, timestamp64, timestamp65, timestamp66, timestamp67, timestamp68, timestamp69, timestamp70,
				timestamp71, timestamp72, timestamp73, timestamp74, timestamp75, timestamp76, timestamp77, timestamp78, timestamp79, timestamp80,
				timestamp81, timestamp82, timestamp83, timestamp84, timestamp85, timestamp86, timestamp87, timestamp88, timestamp89, timestamp90,
				timestamp91, timestamp92, timestamp93, timestamp94, timestamp95, timestamp96, timestamp97, timestamp98, timestamp99, timestamp100
			};
			// After reversing, index 0 holds timestamp100 and index 99 holds timestamp1, so code
			// that fills from index 0 writes to the last box first.
			Array.Reverse(timestampStr);
			// Built and reversed the same way as timestampStr, so reasonStr[i] and timestampStr[i]
			// always refer to the same numbered row.
			reasonStr = new TextBox[100]
			{
				reason1, reason2, reason3, reason4, reason5, reason6, reason7, reason8, reason9, reason10,
				reason11, reason12, reason13, reason14, reason15, reason16, reason17, reason18, reason19, reason20,
				reason21, reason22, reason23, reason24, reason25, reason26, reason27, reason28, reason29, reason30,
				reason31, reason32, reason33, reason34, reason35, reason36, reason37, reason38, reason39, reason40,
				reason41, reason42, reason43, reason44, reason45, reason46, reason47, reason48, reason49, reason50,
				reason51, reason52, reason53, reason54, reason55, reason56, reason57, reason58, reason59, reason60,
				reason61, reason62, reason63, reason64, reason65, reason66, reason67, reason68, reason69, reason70,
				reason71, reason72, reason73, reason74, reason75, reason76, reason77, reason78, reason79, reason80,
				reason81, reason82, reason83, reason84, reason85, reason86, reason87, reason88, reason89, reason90,
				reason91, reason92, reason93, reason94, reason95, reason96, reason97, reason98, reason99, reason100
			};
			Array.Reverse(reasonStr);
			// The unmarked build hides and disables the Taobao and FAE controls, moves cfg_flow
			// and button93 to fixed positions, and uses a shorter title and a different icon.
			if (MyConfig.UnMarkProduct)
			{
				Taobao.Visible = false;
				FAE.Visible = false;
				Taobao.Enabled = false;
				FAE.Enabled = false;
				cfg_flow.Location = new Point(699, 0);
				button93.Location = new Point(644, 0);
				base.Text = "IO-44X V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
				Icon = Resources.UnMark1;
			}
			else
			{
				Icon = Resources.jalnonex;
				base.Text = "DRANOVAN-IO-44X V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			RefreshTimer_init();
			LoadPanelVisiable(panel_comport, false);
			// Puts com_send first in the tab order among its sibling controls.
			com_send.TabIndex = 0;
			LocalConditionArry = new ComboBox[8] { comboBox_Conditional_1, comboBox_Conditional_2, comboBox_Conditional_3, comboBox_Conditional_4, comboBox_Conditional_5, comboBox_Conditional_6, comboBox_Conditional_7, comboBox_Conditional_8 };
			LocalConditionInputArry = new ComboBox[8] { comboBox_Conditional_1_input, comboBox_Conditional_2_input, comboBox_Conditional_3_input, comboBox_Conditional_4_input, comboBox_Conditional_5_input, comboBox_Conditional_6_input, comboBox_Conditional_7_input, comboBox_Conditional_8_input };
			LocalConditionOutputArry = new ComboBox[8] { comboBox_Conditional_1_output, comboBox_Conditional_2_output, comboBox_Conditional_3_output, comboBox_Conditional_4_output, comboBox_Conditional_5_output, comboBox_Conditional_6_output, comboBox_Conditional_7_output, comboBox_Conditional_8_output };
			LocalConditionOutputActionArry = new ComboBox[8] { comboBox_Conditional_1_act, comboBox_Conditional_2_act, comboBox_Conditional_3_act, comboBox_Conditional_4_act, comboBox_Conditional_5_act, comboBox_Conditional_6_act, comboBox_Conditional_7_act, comboBox_Conditional_8_act };
			LocalConditionThresholdArry = new TextBox[8] { textBox_Conditional_1_threshold, textBox_Conditional_2_threshold, textBox_Conditional_3_threshold, textBox_Conditional_4_threshold, textBox_Conditional_5_threshold, textBox_Conditional_6_threshold, textBox_Conditional_7_threshold, textBox_Conditional_8_threshold };
			RemoteConditionArry = new ComboBox[8] { comboBox_Conditional_9, comboBox_Conditional_10, comboBox_Conditional_11, comboBox_Conditional_12, comboBox_Conditional_13, comboBox_Conditional_14, comboBox_Conditional_15, comboBox_Conditional_16 };
			// The remote arrays gather designer controls in a fixed, non-sequential order, so
			// index 0 is the row of comboBox_Conditional_9 and uses comboBox29, comboBox30,
			// comboBox31, textBox30 and textBox21. Keep all five remote arrays aligned by index
			// when controls are renamed.
			RemoteConditionInputArry = new ComboBox[8] { comboBox29, comboBox24, comboBox21, comboBox17, comboBox13, comboBox9, comboBox2, comboBox1 };
			RemoteConditionOutputArry = new ComboBox[8] { comboBox30, comboBox26, comboBox22, comboBox18, comboBox14, comboBox10, comboBox4, comboBox3 };
			RemoteConditionOutputActionArry = new ComboBox[8] { comboBox31, comboBox27, comboBox23, comboBox19, comboBox15, comboBox11, comboBox6, comboBox5 };
			RemoteConditionThresholdArry = new TextBox[8] { textBox30, textBox29, textBox28, textBox27, textBox26, textBox25, textBox22, textBox24 };
			RemoteConditionDeviceAddressArry = new TextBox[8] { textBox21, textBox20, textBox19, textBox18, textBox16, textBox15, textBox12, textBox11 };
			// The three report arrays have ten entries each, so report group i uses n(i+1), s(i+1)
			// and l(i+1).
			ReportStartAddressArry = new ComboBox[10] { n1, n2, n3, n4, n5, n6, n7, n8, n9, n10 };
			ReportTypeArry = new ComboBox[10] { s1, s2, s3, s4, s5, s6, s7, s8, s9, s10 };
			ReportAddressLenArry = new ComboBox[10] { l1, l2, l3, l4, l5, l6, l7, l8, l9, l10 };
			flowLayoutPanel1.Size = new Size(433, 458);
			// Clears the list first so that loading again does not duplicate port names.
			comboBox_comport.Items.Clear();
			string[] portNames = SerialPort.GetPortNames();
			foreach (string item in portNames)
			{
				comboBox_comport.Items.Add(item);
				// Runs on every pass, so the first port ends up selected whenever at least one
				// exists. With no ports the list stays empty and nothing is selected.
				comboBox_comport.SelectedIndex = 0;
			}
			parameterLoad();
			// relayThread is started here and runs MyListHandle next to the UI thread. MainThread
			// is only constructed, so read_allParmeter does not run until something calls Start on
			// it.
			relayThread = new Thread(MyListHandle);
			relayThread.Start();
			MainThread = new Thread(read_allParmeter);
		}
	}
}
