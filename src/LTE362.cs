/*
 * Sets up a form whose foldable settings sections are described by index-aligned control arrays,
 * and brands the window when it loads. The constructor fills BasicTable with nine sections and
 * each of Socket_1_Table to Socket_4_Table with fifteen. In every table, entry i of the label,
 * panel, visibility and '+'/'-' text arrays describes the same section. It also hands each socket
 * table three combo boxes and rebuilds the four-slot ALY control arrays. It then calls
 * ParameterLoad and fills MyControl only after that call returns. On Load the form sets its icon
 * and versioned title by the UnMarkProduct flag, then queues GPSLLinkageFunction on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Script.Serialization;

namespace TALVEBEX
{
    //定义参数列表
    public partial class LTE362 : NormalFromClass
    {
        #region 全局变量类
        private bool closing = false;                //正在关闭程序：指示点击关闭按键，但还没有完全关闭程序。
        private bool listening = false;              //是否没有执行完invoke相关操作
        private int versionNumber = 999;
        private bool addNewLine = false;             //输入不换行的字符时，会把上次显示的数据全部刷新，为了防止这种情况，要做这个判断，
        bool externalSubPanleVisiable = true;        //外部子面板状态变量，以此控制外部子面板伸缩
        bool isSerialPortOpen = false;
        string strError = "";
        /// <summary>
        /// Allocated with ten slots, each null until something writes to it.
        /// </summary>
        string[] dtuWorkMode = new string[10];
        private string strComRecv = "";
        #endregion

        #region 联动控件
        #endregion

        #region json文件相关
        /******相应控件的数组和json相关的函数******/
        ComboBox[] ALYServerModeBox = new ComboBox[4];               //下拉框
        /// <summary>
        /// Like ALYServerModeBox above, these start as four null slots; the constructor replaces
        /// all three arrays with the controls suffixed 1 to 4 at index 0 to 3.
        /// </summary>
        TextBox[] ALYServerIPBox = new TextBox[4];                 //IP地址
        TextBox[] ALYServerPortBox = new TextBox[4];               //端口
        int JsonPanelState = 0;     //右边panel的状态，0：显示json界面，1：显示控制界面
        /// <summary>
        /// Created here so the field is never null once the form exists.
        /// </summary>
        private NormalFromClass.MyJsonStructClass myJsonStruct = new NormalFromClass.MyJsonStructClass();     //LAN810结构体的
        #endregion

        private System.ComponentModel.IContainer components = null;


        #region  程序构造
        public LTE362()
        {
            // Must run first: the designer code creates every control used below, and the arrays
            // built afterwards would otherwise hold nulls.
            InitializeComponent();
            // Two separate instances of the same class, so state set through publicFunction is not
            // seen through pFunction.
            publicFunction = new TALVEBEX._364B._364BClass1();
            pFunction = new TALVEBEX._364B._364BClass1();
            // The panel starts hidden; it is raised after the combo box, so if both share a parent
            // the panel ends up above it.
            panel_comport.Visible = false;
            panel_comport.BorderStyle = BorderStyle.Fixed3D;
            comboBox_comparity.BringToFront();
            panel_comport.BringToFront();

            //基本参数面板伸缩相关
            BasicTable.LabelName = new Label[]
            {
                DeviceLable,       SerialportLable,    OtherInformationLabel, CustomizePollStrLable, APNLable,          MessageLabel,          OtherParmeterLable,    GPSParmeterLabel,      SerialPort2Label,
            };
            // Nine sections, paired by index with LabelName, PanelVisible and both text arrays;
            // e.g. index 3 is CustomizePollStrLable with Pollstrpannel, starting false. A new
            // section must be added at the same position in all five arrays.
            BasicTable.PanelName = new Panel[] 
            {
                DevicePatmeterPanle,  SerialportPannel,    OtherInformationPannel, Pollstrpannel,        APNPannel,         MessagePannel,         OtherParmeterPanel,   GPSParmeterPanel,      SerialPort2Panel
            };
            // The first three sections (product, serial port, network keep-alive) start open and
            // the other six start folded.
            BasicTable.PanelVisible = new bool[] { true, true, true, false, false, false, false, false ,false };
            // Unfolded texts start with '-' and folded texts with '+', so the header shows which
            // state the section is in.
            BasicTable.LabelText_Unfold = new string[] { 
                "- 产品参数",        "- 串口参数",     "- 网络保活参数",        "- 自定义轮询参数",    "- APN参数", "- 短息透传参数",    "- 其他参数", "- GPS参数" , "- 串口2 参数"
            };
            BasicTable.LabelText_fold = new string[] {
                "+ 产品参数",       "+ 串口参数",      "+ 网络保活参数",         "+ 自定义轮询参数",    "+ APN参数",     "+ 短息透传参数",    "+ 其他参数","+ GPS参数", "+ 串口2 参数"
            };

            //GPS控件数组初始化
            gpsChooseCheckBox = new CheckBox[] { GPS0,GPS1,GPS2,GPS2,GPS3,GPS4,GPS5 };



            //连接1参数
            Socket_1_Table.LabelName = new Label[]
            {
                WorkModeLable1,         ReserveTargetLabel1,        TargetLabele1,             ReserveServerLabel1,             CloudLable1,         MQTTLinkLable1,          MQTTSUBPUBLable1,      MqttPubLabel1,       C1RL3,         MQTTWillLable1,           ALYConnectLable1,      HTTPLable1,          RegisterLeable1,            HeartLable1,           DataConvertLable1,
            };
            // Fifteen connection-1 sections in a fixed order that the identical text arrays below
            // rely on, so every array for this table must keep the same positions.
            Socket_1_Table.PanelName = new Panel[] 
            {
                WorkModePanel1,      ReserveTargetpanel1,       TargetPanel1,       panel101,                   CloudPanel1,          MQTTPanel1,               SubscribePanel1,      PubParameterPanel1,  ReserveMqttPanel1,         WillPanel1,              ALYParmeterPanle1,    HTTPParmeterPanle1,   RegisterPannel1,           HeartPanel1,          DataConvertPanle1
            };

            // A third index-aligned array: for each section, the panel that holds its header
            // label, e.g. panel16 pairs with WorkModeLable1 and WorkModePanel1.
            Socket_1_Table.LabelPanelName = new Panel[]
            {
                panel16,                ReserveTargetLabelPanel1,           TargetipLablepanel1,                panel99,                        CloudLablePanel1,      MQTTConnectLablePanel1,       MQTTSubscribeLablePanle1,      MQTTPubLabelPanel1,     ReserveMqttLabelPanel1,          MQTTWillLablePanel1,       ALYConnectLablePanle1,  HTTPLablePanle1,        RegisterLablePanel1,            HeartLablePanel1,        DataConvertLablePanle1
            };

            // The table keeps the connection's work-mode, cloud and reserve combo boxes alongside
            // its section arrays.
            Socket_1_Table.ComboxBoxWorkMode = workmode1;
            Socket_1_Table.CloudWorkMode = Dtucloud1;
            Socket_1_Table.ReserveComboBox = ReserveMode1;


            // Connection 1 opens three sections at start (work mode, backup server, target
            // server); connections 2 to 4 open only the work-mode section.
            Socket_1_Table.PanelVisible = new bool[]
            {
                true,       true,true,false,false,false,false,false,false,false,false,false,false,false,false,
            };
            // Same fifteen texts as every socket table, so a section's header text depends only on
            // its index.
            Socket_1_Table.LabelText_fold = new string[]
            {
                "+ 工作模式", "+ 备用服务器","+ 目标服务器参数", "+ 备用服务器参数", "+ 云参数", "+ MQTT连接参数", "+ 订阅参数", "+ 推送参数", "+ 备用MQTT连接参数", "+ MQTT遗嘱参数", "+ 阿里云直连参数", "+ HTTP参数", "+ 注册包参数", "+ 心跳参数", "+ 数据转换"
            };
            Socket_1_Table.LabelText_Unfold = new string[]
            {
                "- 工作模式", "- 备用服务器", "- 目标服务器参数", "- 备用服务器参数", "- 云参数", "- MQTT连接参数", "- 订阅参数", "- 推送参数", "- 备用MQTT连接参数", "- MQTT遗嘱参数", "- 阿里云直连参数", "- HTTP参数", "- 注册包参数", "- 心跳参数", "- 数据转换"
            };

            //连接2参数
            Socket_2_Table.LabelName = new Label[]
            {
                WorkModeLable2,         C2ReseveLabel,        TargetLabele2,             C2ReseveTargeLabel,             CloudLable2,         MQTTLinkLable2,          MQTTSUBPUBLable2,      MqttPubLabel2,       C2ReserveMqttLabel,         MQTTWillLable2,           ALYConnectLable2,      HTTPLable2,          RegisterLeable2,            HeartLable2,           DataConvertLable2,
            };
            // Connection 2 mirrors connection 1 slot for slot, using the C2-prefixed controls for
            // the backup-server and backup-MQTT sections.
            Socket_2_Table.PanelName = new Panel[] 
            {
                WorkModePanel2,      C2ReservePanel,       TargetPanel2,       C2ReserveTargetPanel,                   CloudPanel2,          MQTTPanel2,               SubscribePanel2,      PubParameterPanel2,  C2MqttReservePanel,         WillPanel2,              ALYParmeterPanle2,    HTTPParmeterPanle2,   RegisterPannel2,           HeartPanel2,          DataConvertPanle2
            };

            // Header panels for connection 2, aligned with LabelName and PanelName by index;
            // panel3 holds the work-mode header.
            Socket_2_Table.LabelPanelName = new Panel[]
            {
                panel3,                C2ReseveLabelPanel,           TargetipLablepanel2,                C2ReserveTargetLabelPanel,                        CloudLablePanel2,      MQTTConnectLablePanel2,       MQTTSubscribeLablePanle2,      MQTTPubLabelPanel2,     C2MQttReserveLabelPanel,          MQTTWillLablePanel2,       ALYConnectLablePanle2,  HTTPLablePanle2,        RegisterLablePanel2,            HeartLablePanel2,        DataConvertLablePanle2
            };

            // Connection 2 gets its own combo boxes, so its table follows its own selections apart
            // from connection 1.
            Socket_2_Table.ComboxBoxWorkMode = workmode2;
            Socket_2_Table.CloudWorkMode = Dtucloud2;
            Socket_2_Table.ReserveComboBox = ReserveMode2;


            // Only index 0, the work-mode section, starts open.
            Socket_2_Table.PanelVisible = new bool[]
            {
                true,       false,false,false,false,false,false,false,false,false,false,false,false,false,false,
            };
            Socket_2_Table.LabelText_fold = new string[]
            {
                "+ 工作模式", "+ 备用服务器","+ 目标服务器参数", "+ 备用服务器参数", "+ 云参数", "+ MQTT连接参数", "+ 订阅参数", "+ 推送参数", "+ 备用MQTT连接参数", "+ MQTT遗嘱参数", "+ 阿里云直连参数", "+ HTTP参数", "+ 注册包参数", "+ 心跳参数", "+ 数据转换"
            };
            Socket_2_Table.LabelText_Unfold = new string[]
            {
                "- 工作模式", "- 备用服务器", "- 目标服务器参数", "- 备用服务器参数", "- 云参数", "- MQTT连接参数", "- 订阅参数", "- 推送参数", "- 备用MQTT连接参数", "- MQTT遗嘱参数", "- 阿里云直连参数", "- HTTP参数", "- 注册包参数", "- 心跳参数", "- 数据转换"
            };

            //连接3参数
            Socket_3_Table.LabelName = new Label[]
            {
                WorkModeLable3,         C3ReseveLabel,        TargetLabele3,             C3ReseveTargeLabel,             CloudLable3,         MQTTLinkLable3,          MQTTSUBPUBLable3,      MqttPubLabel3,       C3ReserveMqttLabel,         MQTTWillLable3,           ALYConnectLable3,      HTTPLable3,          RegisterLeable3,            HeartLable3,           DataConvertLable3,
            };
            // Connection 3 uses the same fifteen-slot order with C3-prefixed backup controls.
            Socket_3_Table.PanelName = new Panel[] 
            {
                WorkModePanel3,      C3ReservePanel,       TargetPanel3,       C3ReserveTargetPanel,                   CloudPanel3,          MQTTPanel3,               SubscribePanel3,      PubParameterPanel3,  C3MqttReservePanel,         WillPanel3,              ALYParmeterPanle3,    HTTPParmeterPanle3,   RegisterPannel3,           HeartPanel3,          DataConvertPanle3
            };

            // panel1 is the work-mode header panel for connection 3.
            Socket_3_Table.LabelPanelName = new Panel[]
            {
                panel1,                C3ReseveLabelPanel,           TargetipLablepanel3,                C3ReserveTargetLabelPanel,                        CloudLablePanel3,      MQTTConnectLablePanel3,       MQTTSubscribeLablePanle3,      MQTTPubLabelPanel3,     C3MQttReserveLabelPanel,          MQTTWillLablePanel3,       ALYConnectLablePanle3,  HTTPLablePanle3,        RegisterLablePanel3,            HeartLablePanel3,        DataConvertLablePanle3
            };

            // Connection 3's own three combo boxes.
            Socket_3_Table.ComboxBoxWorkMode = workmode3;
            Socket_3_Table.CloudWorkMode = Dtucloud3;
            Socket_3_Table.ReserveComboBox = ReserveMode3;


            Socket_3_Table.PanelVisible = new bool[]
            {
                true,       false,false,false,false,false,false,false,false,false,false,false,false,false,false,
            };
            Socket_3_Table.LabelText_fold = new string[]
            {
                "+ 工作模式", "+ 备用服务器","+ 目标服务器参数", "+ 备用服务器参数", "+ 云参数", "+ MQTT连接参数", "+ 订阅参数", "+ 推送参数", "+ 备用MQTT连接参数", "+ MQTT遗嘱参数", "+ 阿里云直连参数", "+ HTTP参数", "+ 注册包参数", "+ 心跳参数", "+ 数据转换"
            };
            Socket_3_Table.LabelText_Unfold = new string[]
            {
                "- 工作模式", "- 备用服务器", "- 目标服务器参数", "- 备用服务器参数", "- 云参数", "- MQTT连接参数", "- 订阅参数", "- 推送参数", "- 备用MQTT连接参数", "- MQTT遗嘱参数", "- 阿里云直连参数", "- HTTP参数", "- 注册包参数", "- 心跳参数", "- 数据转换"
            };

            //连接4参数
            Socket_4_Table.LabelName = new Label[]
            {
                WorkModeLable4,         C4ReseveLabel,        TargetLabele4,             C4ReseveTargeLabel,             CloudLable4,         MQTTLinkLable4,          MQTTSUBPUBLable4,      MqttPubLabel4,       C4ReserveMqttLabel,         MQTTWillLable4,           ALYConnectLable4,      HTTPLable4,          RegisterLeable4,            HeartLable4,           DataConvertLable4,
            };
            // Connection 4 follows the same order with C4-prefixed backup controls.
            Socket_4_Table.PanelName = new Panel[] 
            {
                WorkModePanel4,      C4ReservePanel,       TargetPanel4,       C4ReserveTargetPanel,                   CloudPanel4,          MQTTPanel4,               SubscribePanel4,      PubParameterPanel4,  C4MqttReservePanel,         WillPanel4,              ALYParmeterPanle4,    HTTPParmeterPanle4,   RegisterPannel4,           HeartPanel4,          DataConvertPanle4
            };

            // panel60 is the work-mode header panel for connection 4.
            Socket_4_Table.LabelPanelName = new Panel[]
            {
                panel60,                C4ReseveLabelPanel,           TargetipLablepanel4,                C4ReserveTargetLabelPanel,                        CloudLablePanel4,      MQTTConnectLablePanel4,       MQTTSubscribeLablePanle4,      MQTTPubLabelPanel4,     C4MQttReserveLabelPanel,          MQTTWillLablePanel4,       ALYConnectLablePanle4,  HTTPLablePanle4,        RegisterLablePanel4,            HeartLablePanel4,        DataConvertLablePanle4
            };

            // Connection 4's own three combo boxes.
            Socket_4_Table.ComboxBoxWorkMode = workmode4;
            Socket_4_Table.CloudWorkMode = Dtucloud4;
            Socket_4_Table.ReserveComboBox = ReserveMode4;


            Socket_4_Table.PanelVisible = new bool[]
            {
                true,       false,false,false,false,false,false,false,false,false,false,false,false,false,false,
            };
            Socket_4_Table.LabelText_fold = new string[]
            {
                "+ 工作模式", "+ 备用服务器","+ 目标服务器参数", "+ 备用服务器参数", "+ 云参数", "+ MQTT连接参数", "+ 订阅参数", "+ 推送参数", "+ 备用MQTT连接参数", "+ MQTT遗嘱参数", "+ 阿里云直连参数", "+ HTTP参数", "+ 注册包参数", "+ 心跳参数", "+ 数据转换"
            };
            Socket_4_Table.LabelText_Unfold = new string[]
            {
                "- 工作模式", "- 备用服务器", "- 目标服务器参数", "- 备用服务器参数", "- 云参数", "- MQTT连接参数", "- 订阅参数", "- 推送参数", "- 备用MQTT连接参数", "- MQTT遗嘱参数", "- 阿里云直连参数", "- HTTP参数", "- 注册包参数", "- 心跳参数", "- 数据转换"
            };




            // Replaces the four-null arrays from the field initialisers with the real controls, so
            // index k belongs to connection k+1.
            ALYServerModeBox = new ComboBox[] { ALYServerMode1, ALYServerMode2, ALYServerMode3, ALYServerMode4 };
            ALYServerIPBox = new TextBox[] { MqttIP1_1, MqttIP2_1, MqttIP3_1, MqttIP4_1 };
            ALYServerPortBox = new TextBox[] { MqttPort1_1, MqttPort2_1, MqttPort3_1, MqttPort4_1 };

            // Runs after all four socket tables, BasicTable and the ALY arrays are set, but before
            // MyControl is assigned.
            ParameterLoad();

            // Ten user controls, index 0 to 9 in the order userControl11 to userControl110.
            MyControl = new UserControl1_362[] { userControl11,userControl12,userControl13,userControl14,userControl15,userControl16,userControl17,userControl18,userControl19,userControl110};
        }

        /// <summary>
        /// 窗体初始化函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LTE362_Load(object sender, EventArgs e)
        {
            //pollstr选择默认配置文件首选项
            LoadCheckBoxChecked(PollStrFormat, true);

            // Chooses between two brandings: the flagged one hides controls and uses a neutral
            // title, and the other keeps them.
            if (MyConfig.UnMarkProduct == true)
            {
                // Both link controls are hidden and also disabled, so they can neither show nor
                // take input.
                Taobao.Visible = false;
                FAE.Visible = false;
                Taobao.Enabled = false;
                FAE.Enabled = false;
                // Moves button1 to (670, 2) after the two controls are hidden.
                button1.Location = new Point(670, 2);
                this.Text = "Tool V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                Icon=Properties.Resources.UnMark1;
                Icon=Properties.Resources.UnMark1;
            }
            else
            {
                // The unflagged branch keeps the other controls and only sets its own icon and
                // title.
                Icon = Properties.Resources.jalnonex;
                Icon = Properties.Resources.jalnonex;   
                this.Text = "Example-LTE-4G V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);

            }
            // BeginInvoke posts the call to the message queue of the thread that owns GPS0, so
            // GPSLLinkageFunction runs after Load returns instead of inside it.
            GPS0.BeginInvoke(new NormalFromClass.SpecialDelegate(GPSLLinkageFunction));
        }
        #endregion

    }
}
