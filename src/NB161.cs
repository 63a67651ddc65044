/*
 * Defines a Windows Forms window that lets a user pick a local serial port and edit a long list of
 * device parameters, grouped into collapsible sections. The constructor builds the controls. It
 * then gathers the ten poll text boxes and check boxes into parallel arrays and passes ten section
 * labels, panels and fold texts to Socket_1_Table. On load, ParameterLoad copies saved values from
 * the application settings into the controls and lists the machine's serial ports. The title and
 * icon are then chosen by MyConfig.UnMarkProduct. Control references must exist before any array
 * captures them, which fixes the order of the constructor's steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Reflection;

namespace TALVEBEX
{
    public partial class NB161 : NormalFromClass
    {

        //Thread符合线程，为了让应用程序能够响应用户的操作，应该始终避免由一个需要大量处理的事件控制线程而阻止线程执行其他操作
        private System.Threading.Thread threadGetParam;
        private System.Threading.Thread threadSetParam;

        /// <summary>
        /// Filled in the constructor with CrcEn1 through CrcEn10 in order, so index i here and
        /// index i in pollStrText belong to the same poll slot; index 0, for example, pairs CrcEn1
        /// with str1.
        /// </summary>
        private System.Windows.Forms.CheckBox[] pollEnChecked;    //定义数组---每周期自定义轮询字符串的CRC计算允许---且数组元素在此文件中初始化
        /// <summary>
        /// Holds str1 through str10 in the same order as pollEnChecked; once the constructor
        /// finishes, both arrays have exactly ten entries.
        /// </summary>
        private System.Windows.Forms.TextBox[] pollStrText;//定义数组---自定义轮询字符串1//定义数组---且数组元素在此文件中初始化


        #region . 变量声明

        //串口读取处理线程点---声明变量
        System.Threading.Thread thdTrigger;

        //串口选择面板显示标志位---声明变量
        private bool panel_comport_visible = false;//初始化
        //串口已打开标志位---声明变量
        private bool comport_opend = false;//初始化
        //closing 　正在关闭---声明变量
        private bool closing = false;//初始化
        //listening---是否没有执行完invoke相关操作---声明变量
        private bool listening = false;//初始化
        //十六进制发送标志位---声明变量
        private bool hexSend = false;

        private bool isThreadAlive = false;

        //串口接收数据16进制显示---声明变量
        private bool isHexDispaly = false;

        //串口接收数据来源显示---声明变量
        private bool isDiaplaySource = false;

        //发送数据加crc校验
        private bool isAddCrc16 = false;

        //发送数据加回车换行
        private bool isAddCR = false;

        //在Form1（全局类型）中，声明实现NB161Class1类的对象，NB161Class1是实现各种通信方案中数据包的拼接及协议的处理
        private NB161Class1 pFunction;
        /// <summary>
        /// pFunction and publicFunction each receive their own new NB161Class1 in the constructor,
        /// so they are two separate instances rather than two names for one object.
        /// </summary>
        private NB161Class1 publicFunction;
        #endregion
        //串口接收数组---声明变量
        public byte[] strComRecvHex = new byte[2048];

        /// <summary>
        /// Starts at 0 and sits beside strComRecvHex, which is allocated with 2048 bytes when the
        /// form object is created.
        /// </summary>
        public int strComRecvHexIndex = 0;

        //声明接收缓冲区
        public string strComRecv = "";

        #region . 控件声明
        private System.Windows.Forms.Label OPenPort;
        private System.Windows.Forms.Label Enter_Config;
        private System.Windows.Forms.Label Exit_Config;
        private System.Windows.Forms.Label Read_All;
        private System.Windows.Forms.Label Restart;
        private System.Windows.Forms.Label button_comselect;
        private System.Windows.Forms.Label Save_Config;
        private System.Windows.Forms.Label Reset_Fac;
        private System.Windows.Forms.Label Taobao;
        private System.Windows.Forms.Label FAE;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button button_clr;
        private System.Windows.Forms.Button button_send;
        private System.Windows.Forms.Panel panel_comport;
        private System.Windows.Forms.ComboBox comboBox_comstop;
        private System.Windows.Forms.ComboBox comboBox_comdata;
        private System.Windows.Forms.ComboBox comboBox_comparity;
        private System.Windows.Forms.ComboBox comboBox_combaud;
        private System.Windows.Forms.ComboBox comboBox_comport;
        private System.Windows.Forms.TextBox textBox_comsend;
        private System.Windows.Forms.RichTextBox textBox_comrev;
        private System.Windows.Forms.CheckBox DataSource;
        private System.Windows.Forms.CheckBox SendDataFormatIsHex;
        private System.Windows.Forms.CheckBox CRC16Enable;
        private System.Windows.Forms.CheckBox HEXDisplay;
        private System.Windows.Forms.CheckBox checkBox_newline;
        private System.Windows.Forms.Button RefreshPortButton;
        public System.Windows.Forms.Label button1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label SerialportLable;
        private System.Windows.Forms.Panel SerialportPannel;
        private System.Windows.Forms.Label BaudRateToolTip;
        private System.Windows.Forms.Label SerialCheckParmeterToolTip;
        /// <summary>
        /// A second set of serial settings, separate from the comboBox_com* controls above;
        /// ParameterLoad fills them from their own settings keys and fixes this baud text to 9600
        /// as well.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_baud;
        private System.Windows.Forms.ComboBox comboBox_parity;
        private System.Windows.Forms.ComboBox comboBox_data_len;
        private System.Windows.Forms.ComboBox comboBox_stop_bit;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label OtherInformationLabel;
        private System.Windows.Forms.Panel OtherInformationPannel;
        /// <summary>
        /// AckTime, PortTime, RelinkTime and textBox_Dsctime receive plain strings from settings in
        /// ParameterLoad; no numeric parsing happens when they are loaded.
        /// </summary>
        private System.Windows.Forms.TextBox AckTime;
        private System.Windows.Forms.TextBox PortTime;
        private System.Windows.Forms.Label AckTimeLableToolTip;
        private System.Windows.Forms.Label PoritTimeLableToolTip;
        private System.Windows.Forms.Label RelinkTimeToolTip;
        private System.Windows.Forms.TextBox RelinkTime;
        private System.Windows.Forms.Label DscTimeToolTip;
        private System.Windows.Forms.TextBox textBox_Dsctime;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label CustomizePollStrLable;
        private System.Windows.Forms.Panel Pollstrpannel;
        /// <summary>
        /// The CrcEn boxes are declared out of numeric order here, but the constructor places them
        /// 1 to 10 in pollEnChecked, so declaration order has no effect on array indexes.
        /// </summary>
        private System.Windows.Forms.CheckBox CrcEn1;
        private System.Windows.Forms.CheckBox CrcEn10;
        private System.Windows.Forms.CheckBox CrcEn9;
        private System.Windows.Forms.CheckBox CrcEn8;
        private System.Windows.Forms.CheckBox CrcEn7;
        private System.Windows.Forms.CheckBox CrcEn6;
        private System.Windows.Forms.TextBox str2;
        private System.Windows.Forms.CheckBox CrcEn5;
        private System.Windows.Forms.CheckBox CrcEn4;
        private System.Windows.Forms.CheckBox CrcEn3;
        private System.Windows.Forms.CheckBox CrcEn2;
        private System.Windows.Forms.TextBox str10;
        private System.Windows.Forms.TextBox str3;
        private System.Windows.Forms.TextBox str4;
        private System.Windows.Forms.TextBox str1;
        private System.Windows.Forms.TextBox str5;
        private System.Windows.Forms.TextBox str6;
        private System.Windows.Forms.TextBox str9;
        private System.Windows.Forms.TextBox str7;
        private System.Windows.Forms.TextBox str8;
        private System.Windows.Forms.TextBox PollingTime;
        private System.Windows.Forms.Label PollTimeToolTip;
        private System.Windows.Forms.Panel OtherParmeterLablePanel;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label OtherParmeterLable;
        private System.Windows.Forms.Panel OtherParmeterPanel;
        private System.Windows.Forms.ComboBox RestarTime;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.ComboBox ConnectReport;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox ATReadyReport;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label WorkModeLable1;
        private System.Windows.Forms.Panel WorkModePanel1;
        private System.Windows.Forms.Label WorkModeToolTip;
        private System.Windows.Forms.ComboBox workmode1;
        private System.Windows.Forms.Panel TargetipLablepanel1;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel TargetPanel1;
        private System.Windows.Forms.Label TargetAddressToolTip;
        private System.Windows.Forms.ComboBox dtulinkmode1;
        private System.Windows.Forms.TextBox targetip1;
        private System.Windows.Forms.Label TargetPortToolTip;
        private System.Windows.Forms.Label ConnectModeToolTip;
        private System.Windows.Forms.TextBox targetport1;
        private System.Windows.Forms.Panel CloudLablePanel1;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label CloudLable1;
        private System.Windows.Forms.Panel CloudPanel1;
        private System.Windows.Forms.Label CloudModeToolTip;
        private System.Windows.Forms.Label CloudIdToolTip;
        private System.Windows.Forms.TextBox DtuCloudaccount1;
        private System.Windows.Forms.Label CloudPasswordToolTip;
        private System.Windows.Forms.ComboBox Dtucloud1;
        private System.Windows.Forms.TextBox DtuCloudPassword1;
        private System.Windows.Forms.Panel MQTTConnectLablePanel1;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label MQTTLinkLable1;
        private System.Windows.Forms.Panel MQTTPanel1;
        private System.Windows.Forms.Label MqttAddressToolTip;
        private System.Windows.Forms.TextBox mqttuserid1;
        private System.Windows.Forms.Label MqttClientIDToolTip;
        private System.Windows.Forms.Label MqttAccountToolTip;
        private System.Windows.Forms.CheckBox cleardialog1;
        private System.Windows.Forms.TextBox ClientID1;
        private System.Windows.Forms.Label MqttPasswordToolTip;
        private System.Windows.Forms.TextBox mqttpassword1;
        private System.Windows.Forms.TextBox MqttIP1;
        private System.Windows.Forms.Label mqttPortToolTip;
        private System.Windows.Forms.TextBox MqttPort1;
        private System.Windows.Forms.Panel MQTTSubscribeLablePanle1;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label MQTTSUBPUBLable1;
        private System.Windows.Forms.Panel SubscribePanel1;
        private System.Windows.Forms.CheckBox Keepdialog1;
        private System.Windows.Forms.Label SubsQosToolTip;
        private System.Windows.Forms.TextBox Subtxt1;
        private System.Windows.Forms.TextBox Mqttheart1;
        private System.Windows.Forms.TextBox SubQos1;
        private System.Windows.Forms.Label MqttHeartToolTip;
        private System.Windows.Forms.TextBox Subtxt2;
        private System.Windows.Forms.Label PushQosToolTip;
        private System.Windows.Forms.TextBox SubQos2;
        private System.Windows.Forms.Panel MQTTWillLablePanel1;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Label MQTTWillLable1;
        private System.Windows.Forms.Panel WillPanel1;
        private System.Windows.Forms.Label WillTopicToolTip;
        private System.Windows.Forms.CheckBox KeepwillEn1;
        private System.Windows.Forms.TextBox willtopic1;
        private System.Windows.Forms.Label WillInformationToolTip;
        private System.Windows.Forms.TextBox willmessage1;
        private System.Windows.Forms.TextBox willqos1;
        private System.Windows.Forms.Label WillQosToolTip;
        private System.Windows.Forms.Panel HTTPLablePanle1;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label HTTPLable1;
        private System.Windows.Forms.Panel HTTPParmeterPanle1;
        private System.Windows.Forms.ComboBox HTTPMode1;
        private System.Windows.Forms.Label HttpModeTip;
        private System.Windows.Forms.Label HttpURLMode;
        private System.Windows.Forms.TextBox HTTPURL1;
        private System.Windows.Forms.Panel RegisterLablePanel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label RegisterLeable1;
        private System.Windows.Forms.Panel RegisterPannel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox registcontent1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox registformat1;
        private System.Windows.Forms.ComboBox registmode1;
        private System.Windows.Forms.TextBox registdata1;
        private System.Windows.Forms.Panel HeartLablePanel1;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label HeartLable1;
        private System.Windows.Forms.Panel HeartPanel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox heart1;
        private System.Windows.Forms.TextBox hearttime1;
        private System.Windows.Forms.CheckBox heartformat1;
        private System.Windows.Forms.Panel DataConvertLablePanle1;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Label DataConvertLable1;
        private System.Windows.Forms.Panel DataConvertPanle1;
        private System.Windows.Forms.CheckBox TCPModbus1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox pub1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox pubqos1;
        private System.Windows.Forms.TextBox Subtxt4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox SubQos4;
        private System.Windows.Forms.TextBox Subtxt3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox SubQos3;
        private System.Windows.Forms.TextBox AgreementHeart;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox AUTOATO;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox Version;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox BlockInfoChoose;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label TargetLabele1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.ComponentModel.IContainer components = null;
        #endregion

        //构造函数
        public NB161()
        {
            //初始化控件
            InitializeComponent();

            // Two NB161Class1 objects are created, one per field; nothing else in this constructor
            // uses them.
            publicFunction = new NB161Class1();
            pFunction = new NB161Class1();
            #region . 数组赋值
            // This has to follow InitializeComponent. The array initializer copies the current
            // control references, and before that call every control field is still null. The
            // array would then hold ten nulls that later field assignments would not replace.
            pollEnChecked = new System.Windows.Forms.CheckBox[] { //数组名定义如下:为之后的语句做铺垫，前面语句已经定义数组的数组名
                CrcEn1, CrcEn2, CrcEn3, CrcEn4, CrcEn5, CrcEn6, CrcEn7, CrcEn8, CrcEn9, CrcEn10 };
            // Slot order here must match pollEnChecked; swapping two entries would pair a poll
            // string with another slot's check box.
            pollStrText = new System.Windows.Forms.TextBox[] { //数组名定义如下:为之后的语句做铺垫，前面语句已经定义数组的数组名
				str1, str2, str3, str4, str5, str6, str7, str8, str9, str10 };
            #endregion

            #region . 联动功能赋值
            // This array, the two panel arrays, the visibility array and both text arrays are
            // parallel, ten entries each, one index per section. Index 2, for instance, ties
            // CloudLable1, CloudPanel1, CloudLablePanel1, visibility false and the cloud fold
            // texts together. Adding a section means extending every array at the same position.
            Socket_1_Table.LabelName = new System.Windows.Forms.Label[] { WorkModeLable1, TargetLabele1, CloudLable1, MQTTLinkLable1, MQTTSUBPUBLable1, MQTTWillLable1, HTTPLable1, RegisterLeable1, HeartLable1, DataConvertLable1 };  /*Label控件作为段标题*/

            Socket_1_Table.PanelName = new System.Windows.Forms.Panel[] { //数组名定义如下:为之后的语句做铺垫，前面语句已经定义数组的数组名
				WorkModePanel1, TargetPanel1, CloudPanel1, MQTTPanel1, SubscribePanel1, WillPanel1, HTTPParmeterPanle1, RegisterPannel1, HeartPanel1, DataConvertPanle1 };//使用Panel控件将段包围

            // Index 0 here is panel16 rather than a panel named like the others; it is still the
            // title panel paired with WorkModeLable1 and WorkModePanel1.
            Socket_1_Table.LabelPanelName = new System.Windows.Forms.Panel[] { //数组名定义如下:为之后的语句做铺垫，前面语句已经定义数组的数组名
                panel16, TargetipLablepanel1, CloudLablePanel1, MQTTConnectLablePanel1, MQTTSubscribeLablePanle1, MQTTWillLablePanel1, HTTPLablePanle1, RegisterLablePanel1, HeartLablePanel1, DataConvertLablePanle1 };//Panel控件覆盖Label控件作为可收起或展开的段标题


            // Socket_1_Table receives the work-mode and cloud-mode combo boxes themselves, not
            // their current values, so later selection changes are visible through these
            // references.
            Socket_1_Table.ComboxBoxWorkMode = workmode1;  //选择SOCKET通讯模式
            Socket_1_Table.CloudWorkMode = Dtucloud1;      //选择SOCKET通讯下的云模式

            // Only the first two sections, work mode and target server, start visible; the other
            // eight start hidden.
            Socket_1_Table.PanelVisible = new bool[] { //数组名定义如下:为之后的语句做铺垫，前面语句已经定义数组的数组名--->Socket段部分显示，其它部分隐藏
				true, true, false, false, false, false, false, false, false, false };//数组内的元素数值确定对应Panel控件的Visible属性初始化值，true表示显示，false表示隐藏

            // Fold texts begin with "+" and unfold texts with "-"; entry by entry, the two arrays
            // differ only in that first character.
            Socket_1_Table.LabelText_fold = new string[] { //数组名定义如下:为之后的语句做铺垫，前面语句已经定义数组的数组名
				"+ 工作模式", "+ 目标服务器参数", "+ 云参数", "+ MQTT连接参数", "+ 订阅及推送参数", "+ MQTT遗嘱参数", "+ HTTP参数", "+ 注册包参数", "+ 心跳参数", "+ 数据转换" };

            Socket_1_Table.LabelText_Unfold = new string[] { //数组名定义如下:为之后的语句做铺垫，前面语句已经定义数组的数组名
				"- 工作模式", "- 目标服务器参数", "- 云参数", "- MQTT连接参数", "- 订阅及推送参数", "- MQTT遗嘱参数", "- HTTP参数", "- 注册包参数", "- 心跳参数", "- 数据转换" };
            #endregion
        }
        //===============================================窗体load部分=====================================//

        //窗体初始化加载
        private void Form1_Load(object sender, EventArgs e)
        {
            // Saved values are loaded before the port panel is hidden and styled. ParameterLoad
            // catches its own exceptions, so a bad setting does not stop the rest of this method.
            ParameterLoad();//端口参数加载
            panel_comport.Visible = false;                //端口选择的框框隐藏
            panel_comport.BorderStyle = BorderStyle.Fixed3D;//面板的布置格式
            // BringToFront raises panel_comport above its sibling controls in z-order, so when it
            // is shown later it draws over the controls beneath it.
            panel_comport.BringToFront();                  //pannle将当前面板始终位于最前端

            // When MyConfig.UnMarkProduct is true, two labels are hidden and disabled, button1 is
            // moved, and a generic title with the UnMark1 icon is used. Otherwise the designer
            // layout stays, and the jalnonex icon and a fixed-prefix title are used.
            if (MyConfig.UnMarkProduct)
            {
                Taobao.Visible = false;    //标签的显示隐藏
                FAE.Visible = false;       //标签的显示隐藏
                Taobao.Enabled = false;
                FAE.Enabled = false;
                // Fixed client coordinates (681, 3) are set only in this branch; the other branch
                // leaves button1 where the designer placed it.
                button1.Location = new Point(681, 3);

                this.Text = "Tool " + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                this.Icon = TALVEBEX.Properties.Resources.UnMark1;
                this.Icon = TALVEBEX.Properties.Resources.UnMark1;
            }
            else
            {
                this.Icon = TALVEBEX.Properties.Resources.jalnonex;
                this.Icon = TALVEBEX.Properties.Resources.jalnonex;
                this.Text = "XYZ-NB-161 V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
        }



        /// <summary>
        /// Copies each saved value from Settings.Default into its control, then lists the serial
        /// ports. All of it sits in one try block, so the first failing assignment skips every
        /// assignment after it, including the port list. In that case the error text goes to Printf
        /// instead.
        /// </summary>
        private void ParameterLoad()
        {
            try
            {
                #region  应用程序部分参数保存

                // The baud text is fixed to 9600 on every load instead of coming from settings;
                // parity, data bits and stop bits below are restored by index.
                comboBox_combaud.Text = "9600";//波特率
                // SelectedIndex accepts -1 up to the item count minus one. A stored value outside
                // that range throws ArgumentOutOfRangeException, which ends the block here. If the
                // box held three items, a stored 2 would select the last one and a stored 3 would
                // throw.
                comboBox_comparity.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComParity;//校验位
                comboBox_comdata.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComData;//数据位
                comboBox_comstop.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComStop;//停止位
                #endregion

                #region  目标应用程序部分参数保存
                // The target-side baud box is also fixed to 9600, independently of the local one.
                comboBox_baud.Text = "9600";
                comboBox_parity.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_parityMode;
                comboBox_data_len.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_data_len_Save;
                comboBox_stop_bit.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_stop_bit_Save;
                comboBox_parity.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_parity_Save;
                #endregion

                #region  其它参数设置界面的参数赋值
                // Time values are restored as raw strings; nothing here checks that they are
                // numbers.
                RelinkTime.Text = TALVEBEX.Properties.Settings.Default.RelinkTime_Save;
                textBox_Dsctime.Text = TALVEBEX.Properties.Settings.Default.textBox_Dsctime_Save;
                PortTime.Text = TALVEBEX.Properties.Settings.Default.PortTime_Save;
                AckTime.Text = TALVEBEX.Properties.Settings.Default.AckTime_Save;
                AgreementHeart.Text = TALVEBEX.Properties.Settings.Default.AgreementHeart_Save;
                #endregion

                #region  轮询字符串设置
                comboBox1.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox1_Save;
                PollingTime.Text = TALVEBEX.Properties.Settings.Default.PollingTime_Save;
                // The poll strings are assigned to str1..str10 one by one rather than through
                // pollStrText, so settings keys map to controls by name, not by array index.
                str1.Text = TALVEBEX.Properties.Settings.Default.str1_Save;
                str2.Text = TALVEBEX.Properties.Settings.Default.str2_Save;
                str3.Text = TALVEBEX.Properties.Settings.Default.str3_Save;
                str4.Text = TALVEBEX.Properties.Settings.Default.str4_Save;
                str5.Text = TALVEBEX.Properties.Settings.Default.str5_Save;
                str6.Text = TALVEBEX.Properties.Settings.Default.str6_Save;
                str7.Text = TALVEBEX.Properties.Settings.Default.str7_Save;
                str8.Text = TALVEBEX.Properties.Settings.Default.str8_Save;
                str9.Text = TALVEBEX.Properties.Settings.Default.str9_Save;
                str10.Text = TALVEBEX.Properties.Settings.Default.str10_Save;

                // Each CrcEn box gets its own boolean key, matching the check box with the same
                // number in pollEnChecked.
                CrcEn1.Checked = TALVEBEX.Properties.Settings.Default.CrcEn1_Save;
                CrcEn2.Checked = TALVEBEX.Properties.Settings.Default.CrcEn2_Save;
                CrcEn3.Checked = TALVEBEX.Properties.Settings.Default.CrcEn3_Save;
                CrcEn4.Checked = TALVEBEX.Properties.Settings.Default.CrcEn4_Save;
                CrcEn5.Checked = TALVEBEX.Properties.Settings.Default.CrcEn5_Save;
                CrcEn6.Checked = TALVEBEX.Properties.Settings.Default.CrcEn6_Save;
                CrcEn7.Checked = TALVEBEX.Properties.Settings.Default.CrcEn7_Save;
                CrcEn8.Checked = TALVEBEX.Properties.Settings.Default.CrcEn8_Save;
                CrcEn9.Checked = TALVEBEX.Properties.Settings.Default.CrcEn9_Save;
                CrcEn10.Checked = TALVEBEX.Properties.Settings.Default.CrcEn10_Save;
                #endregion

                #region   模组参数

                ATReadyReport.SelectedIndex = TALVEBEX.Properties.Settings.Default.ATReadyReport_Save;
                ConnectReport.SelectedIndex = TALVEBEX.Properties.Settings.Default.ConnectReport_Save;
                // RestarTime and AUTOATO are combo boxes restored through Text rather than
                // SelectedIndex, so these two cannot raise the index range error.
                RestarTime.Text = TALVEBEX.Properties.Settings.Default.RestarTime_Save;
                AUTOATO.Text = TALVEBEX.Properties.Settings.Default.AUTOATO_Save;

                #endregion
                #region   SOCKET部分 

                // workmode1 is the same control handed to Socket_1_Table as ComboxBoxWorkMode, so
                // its index is restored after the constructor has already linked it.
                workmode1.SelectedIndex = TALVEBEX.Properties.Settings.Default.workmode1_Save;
                dtulinkmode1.SelectedIndex = TALVEBEX.Properties.Settings.Default.dtulinkmode1_Save;
                targetport1.Text = TALVEBEX.Properties.Settings.Default.targetport1_Save;
                targetip1.Text = TALVEBEX.Properties.Settings.Default.targetip1_Save;
                #endregion
                #region   Cloud

                // Dtucloud1 is the control passed as CloudWorkMode and is restored by index like
                // workmode1.
                Dtucloud1.SelectedIndex = TALVEBEX.Properties.Settings.Default.Dtucloud1_Save;
                DtuCloudaccount1.Text = TALVEBEX.Properties.Settings.Default.DtuCloudaccount1_Save;
                DtuCloudPassword1.Text = TALVEBEX.Properties.Settings.Default.DtuCloudPassword1_Save;


                #endregion
                #region   MQTT

                MqttIP1.Text = TALVEBEX.Properties.Settings.Default.MqttIP1_Save;
                MqttPort1.Text = TALVEBEX.Properties.Settings.Default.MqttPort1_Save;
                mqttuserid1.Text = TALVEBEX.Properties.Settings.Default.mqttuserid1_Save;
                mqttpassword1.Text = TALVEBEX.Properties.Settings.Default.mqttpassword1_Save;
                ClientID1.Text = TALVEBEX.Properties.Settings.Default.ClientID1_Save;
                cleardialog1.Checked = TALVEBEX.Properties.Settings.Default.cleardialog1_Save;

                #endregion
                #region   SUBPUB

                // Four check boxes, four topic texts and four QoS texts are restored from keys
                // numbered 1 to 4; QoS values stay as text.
                checkBox1.Checked = TALVEBEX.Properties.Settings.Default.checkBox1_Save;
                checkBox2.Checked = TALVEBEX.Properties.Settings.Default.checkBox2_Save;
                checkBox3.Checked = TALVEBEX.Properties.Settings.Default.checkBox3_Save;
                checkBox4.Checked = TALVEBEX.Properties.Settings.Default.checkBox4_Save;
                Subtxt1.Text = TALVEBEX.Properties.Settings.Default.Subtxt1_Save;
                Subtxt2.Text = TALVEBEX.Properties.Settings.Default.Subtxt2_Save;
                Subtxt3.Text = TALVEBEX.Properties.Settings.Default.Subtxt3_Save;
                Subtxt4.Text = TALVEBEX.Properties.Settings.Default.Subtxt4_Save;
                SubQos1.Text = TALVEBEX.Properties.Settings.Default.SubQos1_Save;
                SubQos2.Text = TALVEBEX.Properties.Settings.Default.SubQos2_Save;
                SubQos3.Text = TALVEBEX.Properties.Settings.Default.SubQos3_Save;
                SubQos4.Text = TALVEBEX.Properties.Settings.Default.SubQos4_Save;
                pub1.Text = TALVEBEX.Properties.Settings.Default.pub1_Save;
                pubqos1.Text = TALVEBEX.Properties.Settings.Default.pubqos1_Save;
                Mqttheart1.Text = TALVEBEX.Properties.Settings.Default.Mqttheart1_Save;
                Keepdialog1.Checked = TALVEBEX.Properties.Settings.Default.Keepdialog1_Save;

                #endregion

                #region   Will

                willtopic1.Text = TALVEBEX.Properties.Settings.Default.willtopic1_Save;
                willmessage1.Text = TALVEBEX.Properties.Settings.Default.willmessage1_Save;
                willqos1.Text = TALVEBEX.Properties.Settings.Default.willqos1_Save;
                KeepwillEn1.Checked = TALVEBEX.Properties.Settings.Default.KeepwillEn1_Save;


                #endregion

                #region   HTTP
                // HTTPMode1, registmode1 and registcontent1 follow the same index range rule as
                // the port boxes above.
                HTTPMode1.SelectedIndex = TALVEBEX.Properties.Settings.Default.HTTPMode1_Save;
                HTTPURL1.Text = TALVEBEX.Properties.Settings.Default.HTTPURL1_Save;
                #endregion

                #region 注册包
                registmode1.SelectedIndex = TALVEBEX.Properties.Settings.Default.registmode1_Save;
                registcontent1.SelectedIndex = TALVEBEX.Properties.Settings.Default.registcontent1_Save;
                registdata1.Text = TALVEBEX.Properties.Settings.Default.registdata1_Save;
                registformat1.Checked = TALVEBEX.Properties.Settings.Default.registformat1_Save;



                #endregion


                #region 心跳包
                // The heart text, the interval text and the format flag are restored together;
                // heartformat1 is a check box, so its stored value is a boolean.
                heart1.Text = TALVEBEX.Properties.Settings.Default.heart1_Save;
                hearttime1.Text = TALVEBEX.Properties.Settings.Default.hearttime1_Save;
                heartformat1.Checked = TALVEBEX.Properties.Settings.Default.heartformat1_Save;
                #endregion

                #region 数据转换


                TCPModbus1.Checked = TALVEBEX.Properties.Settings.Default.TCPModbus1_Save;


                #endregion

                #region 分块发送相关的参数
                // BlockInfoChoose reads a key without the _Save suffix that most others carry, so
                // its name must stay as written when settings are edited.
                BlockInfoChoose.SelectedIndex = TALVEBEX.Properties.Settings.Default.BlockInfoSave;
                #endregion







                // GetPortNames returns the port names the system currently reports; with none, the
                // loop never runs and comboBox_comport keeps no selection.
                string[] sPortName = System.IO.Ports.SerialPort.GetPortNames(); //获取有效的串口  
                //默认电脑存在的端口，填入端口的设置
                foreach (string item in sPortName)
                {
                    // Items are appended to whatever the box already holds, so running
                    // ParameterLoad twice would list each port twice.
                    comboBox_comport.Items.Add(item);
                    // Setting index 0 on every pass keeps the first listed port selected; if COM3
                    // and COM5 are returned in that order, COM3 ends up selected.
                    comboBox_comport.SelectedIndex = 0;
                }

            }
            catch (System.Exception error)
            {
                // The full exception text from ToString, stack trace included, is passed to Printf
                // between CR LF pairs; no setting after the failing one is applied.
                Printf("\r\n" + error.ToString() + "\r\n");
            }
        }
    }
}
