/*
 * Builds the form's serial-terminal controls and two tabs of device settings panels.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace TALVEBEX
{
    public partial class NB161 : NormalFromClass
    {
        /// <summary>
        /// Layout stays suspended on each container until all its children are added, then resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NB161));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.button_clr = new System.Windows.Forms.Button();
            this.button_send = new System.Windows.Forms.Button();
            this.panel_comport = new System.Windows.Forms.Panel();
            this.RefreshPortButton = new System.Windows.Forms.Button();
            this.comboBox_comstop = new System.Windows.Forms.ComboBox();
            this.comboBox_comdata = new System.Windows.Forms.ComboBox();
            this.comboBox_comparity = new System.Windows.Forms.ComboBox();
            this.comboBox_combaud = new System.Windows.Forms.ComboBox();
            this.comboBox_comport = new System.Windows.Forms.ComboBox();
            this.textBox_comsend = new System.Windows.Forms.TextBox();
            this.textBox_comrev = new System.Windows.Forms.RichTextBox();
            this.DataSource = new System.Windows.Forms.CheckBox();
            this.SendDataFormatIsHex = new System.Windows.Forms.CheckBox();
            this.CRC16Enable = new System.Windows.Forms.CheckBox();
            this.HEXDisplay = new System.Windows.Forms.CheckBox();
            this.checkBox_newline = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Label();
            this.FAE = new System.Windows.Forms.Label();
            this.Taobao = new System.Windows.Forms.Label();
            this.Reset_Fac = new System.Windows.Forms.Label();
            this.Save_Config = new System.Windows.Forms.Label();
            this.button_comselect = new System.Windows.Forms.Label();
            this.Restart = new System.Windows.Forms.Label();
            this.Exit_Config = new System.Windows.Forms.Label();
            this.Read_All = new System.Windows.Forms.Label();
            this.Enter_Config = new System.Windows.Forms.Label();
            this.OPenPort = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.SerialportLable = new System.Windows.Forms.Label();
            this.SerialportPannel = new System.Windows.Forms.Panel();
            this.BaudRateToolTip = new System.Windows.Forms.Label();
            this.SerialCheckParmeterToolTip = new System.Windows.Forms.Label();
            this.comboBox_baud = new System.Windows.Forms.ComboBox();
            this.comboBox_parity = new System.Windows.Forms.ComboBox();
            this.comboBox_data_len = new System.Windows.Forms.ComboBox();
            this.comboBox_stop_bit = new System.Windows.Forms.ComboBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.OtherInformationLabel = new System.Windows.Forms.Label();
            this.OtherInformationPannel = new System.Windows.Forms.Panel();
            this.AgreementHeart = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.AckTime = new System.Windows.Forms.TextBox();
            this.PortTime = new System.Windows.Forms.TextBox();
            this.AckTimeLableToolTip = new System.Windows.Forms.Label();
            this.PoritTimeLableToolTip = new System.Windows.Forms.Label();
            this.RelinkTimeToolTip = new System.Windows.Forms.Label();
            this.RelinkTime = new System.Windows.Forms.TextBox();
            this.DscTimeToolTip = new System.Windows.Forms.Label();
            this.textBox_Dsctime = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.CustomizePollStrLable = new System.Windows.Forms.Label();
            this.Pollstrpannel = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CrcEn1 = new System.Windows.Forms.CheckBox();
            this.CrcEn10 = new System.Windows.Forms.CheckBox();
            this.CrcEn9 = new System.Windows.Forms.CheckBox();
            this.CrcEn8 = new System.Windows.Forms.CheckBox();
            this.CrcEn7 = new System.Windows.Forms.CheckBox();
            this.CrcEn6 = new System.Windows.Forms.CheckBox();
            this.str2 = new System.Windows.Forms.TextBox();
            this.CrcEn5 = new System.Windows.Forms.CheckBox();
            this.CrcEn4 = new System.Windows.Forms.CheckBox();
            this.CrcEn3 = new System.Windows.Forms.CheckBox();
            this.CrcEn2 = new System.Windows.Forms.CheckBox();
            this.str10 = new System.Windows.Forms.TextBox();
            this.str3 = new System.Windows.Forms.TextBox();
            this.str4 = new System.Windows.Forms.TextBox();
            this.str1 = new System.Windows.Forms.TextBox();
            this.str5 = new System.Windows.Forms.TextBox();
            this.str6 = new System.Windows.Forms.TextBox();
            this.str9 = new System.Windows.Forms.TextBox();
            this.str7 = new System.Windows.Forms.TextBox();
            this.str8 = new System.Windows.Forms.TextBox();
            this.PollingTime = new System.Windows.Forms.TextBox();
            this.PollTimeToolTip = new System.Windows.Forms.Label();
            this.OtherParmeterLablePanel = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.OtherParmeterLable = new System.Windows.Forms.Label();
            this.OtherParmeterPanel = new System.Windows.Forms.Panel();
            this.Version = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AUTOATO = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.RestarTime = new System.Windows.Forms.ComboBox();
            this.label196 = new System.Windows.Forms.Label();
            this.ConnectReport = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.ATReadyReport = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.WorkModeLable1 = new System.Windows.Forms.Label();
            this.WorkModePanel1 = new System.Windows.Forms.Panel();
            this.WorkModeToolTip = new System.Windows.Forms.Label();
            this.workmode1 = new System.Windows.Forms.ComboBox();
            this.TargetipLablepanel1 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.TargetLabele1 = new System.Windows.Forms.Label();
            this.TargetPanel1 = new System.Windows.Forms.Panel();
            this.TargetAddressToolTip = new System.Windows.Forms.Label();
            this.dtulinkmode1 = new System.Windows.Forms.ComboBox();
            this.targetip1 = new System.Windows.Forms.TextBox();
            this.TargetPortToolTip = new System.Windows.Forms.Label();
            this.ConnectModeToolTip = new System.Windows.Forms.Label();
            this.targetport1 = new System.Windows.Forms.TextBox();
            this.CloudLablePanel1 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.CloudLable1 = new System.Windows.Forms.Label();
            this.CloudPanel1 = new System.Windows.Forms.Panel();
            this.CloudModeToolTip = new System.Windows.Forms.Label();
            this.CloudIdToolTip = new System.Windows.Forms.Label();
            this.DtuCloudaccount1 = new System.Windows.Forms.TextBox();
            this.CloudPasswordToolTip = new System.Windows.Forms.Label();
            this.Dtucloud1 = new System.Windows.Forms.ComboBox();
            this.DtuCloudPassword1 = new System.Windows.Forms.TextBox();
            this.MQTTConnectLablePanel1 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.MQTTLinkLable1 = new System.Windows.Forms.Label();
            this.MQTTPanel1 = new System.Windows.Forms.Panel();
            this.MqttAddressToolTip = new System.Windows.Forms.Label();
            this.mqttuserid1 = new System.Windows.Forms.TextBox();
            this.MqttClientIDToolTip = new System.Windows.Forms.Label();
            this.MqttAccountToolTip = new System.Windows.Forms.Label();
            this.cleardialog1 = new System.Windows.Forms.CheckBox();
            this.ClientID1 = new System.Windows.Forms.TextBox();
            this.MqttPasswordToolTip = new System.Windows.Forms.Label();
            this.mqttpassword1 = new System.Windows.Forms.TextBox();
            this.MqttIP1 = new System.Windows.Forms.TextBox();
            this.mqttPortToolTip = new System.Windows.Forms.Label();
            this.MqttPort1 = new System.Windows.Forms.TextBox();
            this.MQTTSubscribeLablePanle1 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.MQTTSUBPUBLable1 = new System.Windows.Forms.Label();
            this.SubscribePanel1 = new System.Windows.Forms.Panel();
            this.BlockInfoChoose = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pub1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pubqos1 = new System.Windows.Forms.TextBox();
            this.Subtxt4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SubQos4 = new System.Windows.Forms.TextBox();
            this.Keepdialog1 = new System.Windows.Forms.CheckBox();
            this.Subtxt3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SubQos3 = new System.Windows.Forms.TextBox();
            this.Mqttheart1 = new System.Windows.Forms.TextBox();
            this.SubsQosToolTip = new System.Windows.Forms.Label();
            this.MqttHeartToolTip = new System.Windows.Forms.Label();
            this.Subtxt1 = new System.Windows.Forms.TextBox();
            this.SubQos1 = new System.Windows.Forms.TextBox();
            this.Subtxt2 = new System.Windows.Forms.TextBox();
            this.PushQosToolTip = new System.Windows.Forms.Label();
            this.SubQos2 = new System.Windows.Forms.TextBox();
            this.MQTTWillLablePanel1 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.MQTTWillLable1 = new System.Windows.Forms.Label();
            this.WillPanel1 = new System.Windows.Forms.Panel();
            this.WillTopicToolTip = new System.Windows.Forms.Label();
            this.KeepwillEn1 = new System.Windows.Forms.CheckBox();
            this.willtopic1 = new System.Windows.Forms.TextBox();
            this.WillInformationToolTip = new System.Windows.Forms.Label();
            this.willmessage1 = new System.Windows.Forms.TextBox();
            this.willqos1 = new System.Windows.Forms.TextBox();
            this.WillQosToolTip = new System.Windows.Forms.Label();
            this.HTTPLablePanle1 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.HTTPLable1 = new System.Windows.Forms.Label();
            this.HTTPParmeterPanle1 = new System.Windows.Forms.Panel();
            this.HTTPMode1 = new System.Windows.Forms.ComboBox();
            this.HttpModeTip = new System.Windows.Forms.Label();
            this.HttpURLMode = new System.Windows.Forms.Label();
            this.HTTPURL1 = new System.Windows.Forms.TextBox();
            this.RegisterLablePanel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.RegisterLeable1 = new System.Windows.Forms.Label();
            this.RegisterPannel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.registcontent1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.registformat1 = new System.Windows.Forms.CheckBox();
            this.registmode1 = new System.Windows.Forms.ComboBox();
            this.registdata1 = new System.Windows.Forms.TextBox();
            this.HeartLablePanel1 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.HeartLable1 = new System.Windows.Forms.Label();
            this.HeartPanel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.heart1 = new System.Windows.Forms.TextBox();
            this.hearttime1 = new System.Windows.Forms.TextBox();
            this.heartformat1 = new System.Windows.Forms.CheckBox();
            this.DataConvertLablePanle1 = new System.Windows.Forms.Panel();
            this.panel46 = new System.Windows.Forms.Panel();
            this.DataConvertLable1 = new System.Windows.Forms.Label();
            this.DataConvertPanle1 = new System.Windows.Forms.Panel();
            this.TCPModbus1 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel_comport.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SerialportPannel.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.OtherInformationPannel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.Pollstrpannel.SuspendLayout();
            this.OtherParmeterLablePanel.SuspendLayout();
            this.panel26.SuspendLayout();
            this.OtherParmeterPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.WorkModePanel1.SuspendLayout();
            this.TargetipLablepanel1.SuspendLayout();
            this.panel20.SuspendLayout();
            this.TargetPanel1.SuspendLayout();
            this.CloudLablePanel1.SuspendLayout();
            this.panel29.SuspendLayout();
            this.CloudPanel1.SuspendLayout();
            this.MQTTConnectLablePanel1.SuspendLayout();
            this.panel32.SuspendLayout();
            this.MQTTPanel1.SuspendLayout();
            this.MQTTSubscribeLablePanle1.SuspendLayout();
            this.panel35.SuspendLayout();
            this.SubscribePanel1.SuspendLayout();
            this.MQTTWillLablePanel1.SuspendLayout();
            this.panel38.SuspendLayout();
            this.WillPanel1.SuspendLayout();
            this.HTTPLablePanle1.SuspendLayout();
            this.panel18.SuspendLayout();
            this.HTTPParmeterPanle1.SuspendLayout();
            this.RegisterLablePanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.RegisterPannel1.SuspendLayout();
            this.HeartLablePanel1.SuspendLayout();
            this.panel39.SuspendLayout();
            this.HeartPanel1.SuspendLayout();
            this.DataConvertLablePanle1.SuspendLayout();
            this.panel46.SuspendLayout();
            this.DataConvertPanle1.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // button_clr
            // 
            this.button_clr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_clr.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.button_clr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button_clr.Location = new System.Drawing.Point(385, 469);
            this.button_clr.Name = "button_clr";
            this.button_clr.Size = new System.Drawing.Size(73, 25);
            this.button_clr.TabIndex = 190;
            this.button_clr.Text = "清空窗口";
            this.button_clr.UseVisualStyleBackColor = true;
            this.button_clr.Click += new System.EventHandler(this.button_clr_Click);
            // 
            // button_send
            // 
            this.button_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_send.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.button_send.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button_send.Location = new System.Drawing.Point(633, 469);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(111, 25);
            this.button_send.TabIndex = 191;
            this.button_send.Text = "发送";
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.button_send_Click);
            // 
            // panel_comport
            // 
            this.panel_comport.AutoSize = true;
            this.panel_comport.Controls.Add(this.RefreshPortButton);
            this.panel_comport.Controls.Add(this.comboBox_comstop);
            this.panel_comport.Controls.Add(this.comboBox_comdata);
            this.panel_comport.Controls.Add(this.comboBox_comparity);
            this.panel_comport.Controls.Add(this.comboBox_combaud);
            this.panel_comport.Controls.Add(this.comboBox_comport);
            this.panel_comport.Location = new System.Drawing.Point(68, 65);
            this.panel_comport.Name = "panel_comport";
            this.panel_comport.Size = new System.Drawing.Size(96, 163);
            this.panel_comport.TabIndex = 270;
            // 
            // RefreshPortButton
            // 
            this.RefreshPortButton.Font = new System.Drawing.Font("微软雅黑", 7.8F);
            this.RefreshPortButton.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RefreshPortButton.Location = new System.Drawing.Point(7, 134);
            this.RefreshPortButton.Name = "RefreshPortButton";
            this.RefreshPortButton.Size = new System.Drawing.Size(79, 22);
            this.RefreshPortButton.TabIndex = 337;
            this.RefreshPortButton.Text = "刷新串口";
            this.RefreshPortButton.UseVisualStyleBackColor = true;
            this.RefreshPortButton.Click += new System.EventHandler(this.RefreshPortButton_Click);
            // 
            // comboBox_comstop
            // 
            this.comboBox_comstop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comstop.FormattingEnabled = true;
            this.comboBox_comstop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_comstop.Location = new System.Drawing.Point(7, 108);
            this.comboBox_comstop.Name = "comboBox_comstop";
            this.comboBox_comstop.Size = new System.Drawing.Size(80, 20);
            this.comboBox_comstop.TabIndex = 4;
            // 
            // comboBox_comdata
            // 
            this.comboBox_comdata.AutoCompleteCustomSource.AddRange(new string[] {
            "7",
            "8"});
            this.comboBox_comdata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comdata.FormattingEnabled = true;
            this.comboBox_comdata.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_comdata.Location = new System.Drawing.Point(7, 55);
            this.comboBox_comdata.Name = "comboBox_comdata";
            this.comboBox_comdata.Size = new System.Drawing.Size(80, 20);
            this.comboBox_comdata.TabIndex = 3;
            // 
            // comboBox_comparity
            // 
            this.comboBox_comparity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comparity.FormattingEnabled = true;
            this.comboBox_comparity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.comboBox_comparity.Location = new System.Drawing.Point(8, 82);
            this.comboBox_comparity.Name = "comboBox_comparity";
            this.comboBox_comparity.Size = new System.Drawing.Size(79, 20);
            this.comboBox_comparity.TabIndex = 2;
            // 
            // comboBox_combaud
            // 
            this.comboBox_combaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_combaud.FormattingEnabled = true;
            this.comboBox_combaud.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400"});
            this.comboBox_combaud.Location = new System.Drawing.Point(8, 29);
            this.comboBox_combaud.Name = "comboBox_combaud";
            this.comboBox_combaud.Size = new System.Drawing.Size(79, 20);
            this.comboBox_combaud.TabIndex = 1;
            // 
            // comboBox_comport
            // 
            this.comboBox_comport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comport.FormattingEnabled = true;
            this.comboBox_comport.Location = new System.Drawing.Point(8, 3);
            this.comboBox_comport.Name = "comboBox_comport";
            this.comboBox_comport.Size = new System.Drawing.Size(80, 20);
            this.comboBox_comport.TabIndex = 0;
            // 
            // textBox_comsend
            // 
            this.textBox_comsend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_comsend.Location = new System.Drawing.Point(385, 376);
            this.textBox_comsend.Multiline = true;
            this.textBox_comsend.Name = "textBox_comsend";
            this.textBox_comsend.Size = new System.Drawing.Size(359, 87);
            this.textBox_comsend.TabIndex = 272;
            this.textBox_comsend.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_comsend_KeyUp);
            // 
            // textBox_comrev
            // 
            this.textBox_comrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_comrev.Location = new System.Drawing.Point(385, 65);
            this.textBox_comrev.MaxLength = 5000;
            this.textBox_comrev.Name = "textBox_comrev";
            this.textBox_comrev.Size = new System.Drawing.Size(359, 308);
            this.textBox_comrev.TabIndex = 271;
            this.textBox_comrev.Text = "";
            // 
            // DataSource
            // 
            this.DataSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DataSource.BackColor = System.Drawing.Color.Transparent;
            this.DataSource.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.DataSource.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DataSource.Location = new System.Drawing.Point(388, 497);
            this.DataSource.Name = "DataSource";
            this.DataSource.Size = new System.Drawing.Size(70, 20);
            this.DataSource.TabIndex = 335;
            this.DataSource.Text = "数据源";
            this.DataSource.UseVisualStyleBackColor = false;
            this.DataSource.CheckedChanged += new System.EventHandler(this.DataSource_CheckedChanged);
            // 
            // SendDataFormatIsHex
            // 
            this.SendDataFormatIsHex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SendDataFormatIsHex.BackColor = System.Drawing.Color.Transparent;
            this.SendDataFormatIsHex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.SendDataFormatIsHex.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SendDataFormatIsHex.Location = new System.Drawing.Point(460, 469);
            this.SendDataFormatIsHex.Name = "SendDataFormatIsHex";
            this.SendDataFormatIsHex.Size = new System.Drawing.Size(79, 20);
            this.SendDataFormatIsHex.TabIndex = 334;
            this.SendDataFormatIsHex.Text = "HEX发送";
            this.SendDataFormatIsHex.UseVisualStyleBackColor = false;
            this.SendDataFormatIsHex.CheckedChanged += new System.EventHandler(this.SendDataFormatIsHex_CheckedChanged);
            // 
            // CRC16Enable
            // 
            this.CRC16Enable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CRC16Enable.BackColor = System.Drawing.Color.Transparent;
            this.CRC16Enable.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.CRC16Enable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CRC16Enable.Location = new System.Drawing.Point(460, 497);
            this.CRC16Enable.Name = "CRC16Enable";
            this.CRC16Enable.Size = new System.Drawing.Size(80, 20);
            this.CRC16Enable.TabIndex = 333;
            this.CRC16Enable.Text = "CRC校验";
            this.CRC16Enable.UseVisualStyleBackColor = false;
            this.CRC16Enable.CheckedChanged += new System.EventHandler(this.CRC16Enable_CheckedChanged);
            // 
            // HEXDisplay
            // 
            this.HEXDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HEXDisplay.BackColor = System.Drawing.Color.Transparent;
            this.HEXDisplay.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.HEXDisplay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HEXDisplay.Location = new System.Drawing.Point(543, 469);
            this.HEXDisplay.Name = "HEXDisplay";
            this.HEXDisplay.Size = new System.Drawing.Size(80, 20);
            this.HEXDisplay.TabIndex = 332;
            this.HEXDisplay.Text = "HEX显示";
            this.HEXDisplay.UseVisualStyleBackColor = false;
            this.HEXDisplay.CheckedChanged += new System.EventHandler(this.HEXDisplay_CheckedChanged);
            // 
            // checkBox_newline
            // 
            this.checkBox_newline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_newline.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_newline.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.checkBox_newline.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBox_newline.Location = new System.Drawing.Point(543, 497);
            this.checkBox_newline.Name = "checkBox_newline";
            this.checkBox_newline.Size = new System.Drawing.Size(93, 20);
            this.checkBox_newline.TabIndex = 331;
            this.checkBox_newline.Text = "加回车换行";
            this.checkBox_newline.UseVisualStyleBackColor = false;
            this.checkBox_newline.CheckedChanged += new System.EventHandler(this.checkBox_newline_CheckedChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.Cursor = System.Windows.Forms.Cursors.Default;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(510, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 53);
            this.button1.TabIndex = 336;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FAE
            // 
            this.FAE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FAE.BackColor = System.Drawing.Color.Transparent;
            this.FAE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FAE.Cursor = System.Windows.Forms.Cursors.Default;
            this.FAE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FAE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FAE.Image = global::TALVEBEX.Properties.Resources.软件图标01_15;
            this.FAE.Location = new System.Drawing.Point(619, 4);
            this.FAE.Name = "FAE";
            this.FAE.Size = new System.Drawing.Size(67, 56);
            this.FAE.TabIndex = 200;
            this.FAE.Visible = false;
            this.FAE.Click += new System.EventHandler(this.FAE_Click);
            // 
            // Taobao
            // 
            this.Taobao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Taobao.BackColor = System.Drawing.Color.Transparent;
            this.Taobao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Taobao.Cursor = System.Windows.Forms.Cursors.Default;
            this.Taobao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Taobao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Taobao.Image = global::TALVEBEX.Properties.Resources.软件图标01_12;
            this.Taobao.Location = new System.Drawing.Point(681, 3);
            this.Taobao.Name = "Taobao";
            this.Taobao.Size = new System.Drawing.Size(67, 56);
            this.Taobao.TabIndex = 197;
            this.Taobao.Click += new System.EventHandler(this.Taobao_Click);
            // 
            // Reset_Fac
            // 
            this.Reset_Fac.BackColor = System.Drawing.Color.Transparent;
            this.Reset_Fac.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Reset_Fac.Cursor = System.Windows.Forms.Cursors.Default;
            this.Reset_Fac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reset_Fac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Reset_Fac.Image = global::TALVEBEX.Properties.Resources.软件图标01_11;
            this.Reset_Fac.Location = new System.Drawing.Point(376, 5);
            this.Reset_Fac.Name = "Reset_Fac";
            this.Reset_Fac.Size = new System.Drawing.Size(67, 56);
            this.Reset_Fac.TabIndex = 196;
            this.Reset_Fac.Click += new System.EventHandler(this.Reset_Fac_Click);
            // 
            // Save_Config
            // 
            this.Save_Config.BackColor = System.Drawing.Color.Transparent;
            this.Save_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Save_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Save_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Save_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_10;
            this.Save_Config.Location = new System.Drawing.Point(301, 5);
            this.Save_Config.Name = "Save_Config";
            this.Save_Config.Size = new System.Drawing.Size(67, 56);
            this.Save_Config.TabIndex = 195;
            this.Save_Config.Click += new System.EventHandler(this.Save_Config_Click);
            // 
            // button_comselect
            // 
            this.button_comselect.BackColor = System.Drawing.Color.Transparent;
            this.button_comselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_comselect.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_comselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_comselect.Image = global::TALVEBEX.Properties.Resources.软件图标_08;
            this.button_comselect.Location = new System.Drawing.Point(68, 5);
            this.button_comselect.Name = "button_comselect";
            this.button_comselect.Size = new System.Drawing.Size(16, 56);
            this.button_comselect.TabIndex = 176;
            this.button_comselect.Click += new System.EventHandler(this.button_comselect_Click);
            // 
            // Restart
            // 
            this.Restart.BackColor = System.Drawing.Color.Transparent;
            this.Restart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Restart.Cursor = System.Windows.Forms.Cursors.Default;
            this.Restart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Restart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Restart.Image = global::TALVEBEX.Properties.Resources.图标_41;
            this.Restart.Location = new System.Drawing.Point(447, 5);
            this.Restart.Name = "Restart";
            this.Restart.Size = new System.Drawing.Size(67, 56);
            this.Restart.TabIndex = 173;
            this.Restart.Click += new System.EventHandler(this.Restart_Click);
            // 
            // Exit_Config
            // 
            this.Exit_Config.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Exit_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Exit_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exit_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Exit_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_19;
            this.Exit_Config.Location = new System.Drawing.Point(232, 5);
            this.Exit_Config.Name = "Exit_Config";
            this.Exit_Config.Size = new System.Drawing.Size(67, 56);
            this.Exit_Config.TabIndex = 172;
            this.Exit_Config.Click += new System.EventHandler(this.Exit_Config_Click);
            // 
            // Read_All
            // 
            this.Read_All.BackColor = System.Drawing.Color.Transparent;
            this.Read_All.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Read_All.Cursor = System.Windows.Forms.Cursors.Default;
            this.Read_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Read_All.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Read_All.Image = global::TALVEBEX.Properties.Resources.软件图标01_18;
            this.Read_All.Location = new System.Drawing.Point(159, 5);
            this.Read_All.Name = "Read_All";
            this.Read_All.Size = new System.Drawing.Size(67, 56);
            this.Read_All.TabIndex = 171;
            this.Read_All.Click += new System.EventHandler(this.Read_All_Click);
            // 
            // Enter_Config
            // 
            this.Enter_Config.BackColor = System.Drawing.Color.Transparent;
            this.Enter_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Enter_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Enter_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Enter_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Enter_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_17;
            this.Enter_Config.Location = new System.Drawing.Point(92, 5);
            this.Enter_Config.Name = "Enter_Config";
            this.Enter_Config.Size = new System.Drawing.Size(67, 56);
            this.Enter_Config.TabIndex = 170;
            this.Enter_Config.Click += new System.EventHandler(this.Enter_Config_Click);
            // 
            // OPenPort
            // 
            this.OPenPort.BackColor = System.Drawing.Color.Transparent;
            this.OPenPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OPenPort.Cursor = System.Windows.Forms.Cursors.Default;
            this.OPenPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OPenPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.OPenPort.Image = global::TALVEBEX.Properties.Resources.软件图标01_16;
            this.OPenPort.Location = new System.Drawing.Point(0, 5);
            this.OPenPort.Name = "OPenPort";
            this.OPenPort.Size = new System.Drawing.Size(67, 56);
            this.OPenPort.TabIndex = 169;
            this.OPenPort.Click += new System.EventHandler(this.OPenPort_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(383, 453);
            this.tabControl1.TabIndex = 337;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(375, 427);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本参数";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel1.Controls.Add(this.panel14);
            this.flowLayoutPanel1.Controls.Add(this.SerialportPannel);
            this.flowLayoutPanel1.Controls.Add(this.panel10);
            this.flowLayoutPanel1.Controls.Add(this.OtherInformationPannel);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.Pollstrpannel);
            this.flowLayoutPanel1.Controls.Add(this.OtherParmeterLablePanel);
            this.flowLayoutPanel1.Controls.Add(this.OtherParmeterPanel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(357, 900);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Location = new System.Drawing.Point(3, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(347, 26);
            this.panel14.TabIndex = 337;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel15.Controls.Add(this.SerialportLable);
            this.panel15.Location = new System.Drawing.Point(2, 2);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(343, 22);
            this.panel15.TabIndex = 330;
            // 
            // SerialportLable
            // 
            this.SerialportLable.AutoSize = true;
            this.SerialportLable.BackColor = System.Drawing.Color.Transparent;
            this.SerialportLable.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialportLable.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SerialportLable.Location = new System.Drawing.Point(-2, 1);
            this.SerialportLable.Name = "SerialportLable";
            this.SerialportLable.Size = new System.Drawing.Size(71, 19);
            this.SerialportLable.TabIndex = 369;
            this.SerialportLable.Text = "- 串口参数";
            this.SerialportLable.Click += new System.EventHandler(this.SerialportLable_Click);
            // 
            // SerialportPannel
            // 
            this.SerialportPannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SerialportPannel.Controls.Add(this.BaudRateToolTip);
            this.SerialportPannel.Controls.Add(this.SerialCheckParmeterToolTip);
            this.SerialportPannel.Controls.Add(this.comboBox_baud);
            this.SerialportPannel.Controls.Add(this.comboBox_parity);
            this.SerialportPannel.Controls.Add(this.comboBox_data_len);
            this.SerialportPannel.Controls.Add(this.comboBox_stop_bit);
            this.SerialportPannel.Location = new System.Drawing.Point(3, 35);
            this.SerialportPannel.Name = "SerialportPannel";
            this.SerialportPannel.Size = new System.Drawing.Size(347, 69);
            this.SerialportPannel.TabIndex = 336;
            // 
            // BaudRateToolTip
            // 
            this.BaudRateToolTip.AutoSize = true;
            this.BaudRateToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.BaudRateToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.BaudRateToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BaudRateToolTip.Location = new System.Drawing.Point(10, 6);
            this.BaudRateToolTip.Name = "BaudRateToolTip";
            this.BaudRateToolTip.Size = new System.Drawing.Size(51, 20);
            this.BaudRateToolTip.TabIndex = 231;
            this.BaudRateToolTip.Text = "波特率";
            // 
            // SerialCheckParmeterToolTip
            // 
            this.SerialCheckParmeterToolTip.AutoSize = true;
            this.SerialCheckParmeterToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.SerialCheckParmeterToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.SerialCheckParmeterToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SerialCheckParmeterToolTip.Location = new System.Drawing.Point(1, 39);
            this.SerialCheckParmeterToolTip.Name = "SerialCheckParmeterToolTip";
            this.SerialCheckParmeterToolTip.Size = new System.Drawing.Size(65, 20);
            this.SerialCheckParmeterToolTip.TabIndex = 233;
            this.SerialCheckParmeterToolTip.Text = "校验参数";
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_baud.FormattingEnabled = true;
            this.comboBox_baud.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.comboBox_baud.Location = new System.Drawing.Point(69, 8);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new System.Drawing.Size(134, 20);
            this.comboBox_baud.TabIndex = 232;
            // 
            // comboBox_parity
            // 
            this.comboBox_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_parity.FormattingEnabled = true;
            this.comboBox_parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.comboBox_parity.Location = new System.Drawing.Point(151, 41);
            this.comboBox_parity.Name = "comboBox_parity";
            this.comboBox_parity.Size = new System.Drawing.Size(53, 20);
            this.comboBox_parity.TabIndex = 236;
            // 
            // comboBox_data_len
            // 
            this.comboBox_data_len.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_data_len.FormattingEnabled = true;
            this.comboBox_data_len.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_data_len.Location = new System.Drawing.Point(71, 41);
            this.comboBox_data_len.Name = "comboBox_data_len";
            this.comboBox_data_len.Size = new System.Drawing.Size(39, 20);
            this.comboBox_data_len.TabIndex = 234;
            // 
            // comboBox_stop_bit
            // 
            this.comboBox_stop_bit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stop_bit.FormattingEnabled = true;
            this.comboBox_stop_bit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_stop_bit.Location = new System.Drawing.Point(113, 41);
            this.comboBox_stop_bit.Name = "comboBox_stop_bit";
            this.comboBox_stop_bit.Size = new System.Drawing.Size(33, 20);
            this.comboBox_stop_bit.TabIndex = 235;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Location = new System.Drawing.Point(3, 110);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(347, 26);
            this.panel10.TabIndex = 338;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel11.Controls.Add(this.OtherInformationLabel);
            this.panel11.Location = new System.Drawing.Point(2, 2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(343, 22);
            this.panel11.TabIndex = 330;
            // 
            // OtherInformationLabel
            // 
            this.OtherInformationLabel.AutoSize = true;
            this.OtherInformationLabel.BackColor = System.Drawing.Color.Transparent;
            this.OtherInformationLabel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OtherInformationLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.OtherInformationLabel.Location = new System.Drawing.Point(-2, 1);
            this.OtherInformationLabel.Name = "OtherInformationLabel";
            this.OtherInformationLabel.Size = new System.Drawing.Size(97, 19);
            this.OtherInformationLabel.TabIndex = 369;
            this.OtherInformationLabel.Text = "- 网络保活参数";
            this.OtherInformationLabel.Click += new System.EventHandler(this.OtherInformationLabel_Click);
            // 
            // OtherInformationPannel
            // 
            this.OtherInformationPannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OtherInformationPannel.Controls.Add(this.AgreementHeart);
            this.OtherInformationPannel.Controls.Add(this.label13);
            this.OtherInformationPannel.Controls.Add(this.AckTime);
            this.OtherInformationPannel.Controls.Add(this.PortTime);
            this.OtherInformationPannel.Controls.Add(this.AckTimeLableToolTip);
            this.OtherInformationPannel.Controls.Add(this.PoritTimeLableToolTip);
            this.OtherInformationPannel.Controls.Add(this.RelinkTimeToolTip);
            this.OtherInformationPannel.Controls.Add(this.RelinkTime);
            this.OtherInformationPannel.Controls.Add(this.DscTimeToolTip);
            this.OtherInformationPannel.Controls.Add(this.textBox_Dsctime);
            this.OtherInformationPannel.Location = new System.Drawing.Point(3, 142);
            this.OtherInformationPannel.Name = "OtherInformationPannel";
            this.OtherInformationPannel.Size = new System.Drawing.Size(347, 156);
            this.OtherInformationPannel.TabIndex = 339;
            // 
            // AgreementHeart
            // 
            this.AgreementHeart.Location = new System.Drawing.Point(68, 124);
            this.AgreementHeart.Name = "AgreementHeart";
            this.AgreementHeart.Size = new System.Drawing.Size(185, 21);
            this.AgreementHeart.TabIndex = 391;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(4, 124);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 19);
            this.label13.TabIndex = 390;
            this.label13.Text = "底层心跳";
            // 
            // AckTime
            // 
            this.AckTime.Location = new System.Drawing.Point(68, 95);
            this.AckTime.Name = "AckTime";
            this.AckTime.Size = new System.Drawing.Size(185, 21);
            this.AckTime.TabIndex = 389;
            // 
            // PortTime
            // 
            this.PortTime.Location = new System.Drawing.Point(68, 66);
            this.PortTime.Name = "PortTime";
            this.PortTime.Size = new System.Drawing.Size(185, 21);
            this.PortTime.TabIndex = 388;
            // 
            // AckTimeLableToolTip
            // 
            this.AckTimeLableToolTip.AutoSize = true;
            this.AckTimeLableToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.AckTimeLableToolTip.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AckTimeLableToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AckTimeLableToolTip.Location = new System.Drawing.Point(4, 95);
            this.AckTimeLableToolTip.Name = "AckTimeLableToolTip";
            this.AckTimeLableToolTip.Size = new System.Drawing.Size(61, 19);
            this.AckTimeLableToolTip.TabIndex = 387;
            this.AckTimeLableToolTip.Text = "下行超时";
            // 
            // PoritTimeLableToolTip
            // 
            this.PoritTimeLableToolTip.AutoSize = true;
            this.PoritTimeLableToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.PoritTimeLableToolTip.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PoritTimeLableToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PoritTimeLableToolTip.Location = new System.Drawing.Point(4, 66);
            this.PoritTimeLableToolTip.Name = "PoritTimeLableToolTip";
            this.PoritTimeLableToolTip.Size = new System.Drawing.Size(61, 19);
            this.PoritTimeLableToolTip.TabIndex = 386;
            this.PoritTimeLableToolTip.Text = "上行超时";
            // 
            // RelinkTimeToolTip
            // 
            this.RelinkTimeToolTip.AutoSize = true;
            this.RelinkTimeToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.RelinkTimeToolTip.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RelinkTimeToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RelinkTimeToolTip.Location = new System.Drawing.Point(4, 9);
            this.RelinkTimeToolTip.Name = "RelinkTimeToolTip";
            this.RelinkTimeToolTip.Size = new System.Drawing.Size(61, 19);
            this.RelinkTimeToolTip.TabIndex = 362;
            this.RelinkTimeToolTip.Text = "重连间隔";
            // 
            // RelinkTime
            // 
            this.RelinkTime.Location = new System.Drawing.Point(68, 9);
            this.RelinkTime.Name = "RelinkTime";
            this.RelinkTime.Size = new System.Drawing.Size(185, 21);
            this.RelinkTime.TabIndex = 363;
            // 
            // DscTimeToolTip
            // 
            this.DscTimeToolTip.AutoSize = true;
            this.DscTimeToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.DscTimeToolTip.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DscTimeToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DscTimeToolTip.Location = new System.Drawing.Point(4, 37);
            this.DscTimeToolTip.Name = "DscTimeToolTip";
            this.DscTimeToolTip.Size = new System.Drawing.Size(61, 19);
            this.DscTimeToolTip.TabIndex = 368;
            this.DscTimeToolTip.Text = "连接超时";
            // 
            // textBox_Dsctime
            // 
            this.textBox_Dsctime.Location = new System.Drawing.Point(68, 37);
            this.textBox_Dsctime.Name = "textBox_Dsctime";
            this.textBox_Dsctime.Size = new System.Drawing.Size(185, 21);
            this.textBox_Dsctime.TabIndex = 369;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Location = new System.Drawing.Point(3, 304);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(347, 26);
            this.panel6.TabIndex = 341;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel7.Controls.Add(this.CustomizePollStrLable);
            this.panel7.Location = new System.Drawing.Point(2, 2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(343, 22);
            this.panel7.TabIndex = 330;
            // 
            // CustomizePollStrLable
            // 
            this.CustomizePollStrLable.AutoSize = true;
            this.CustomizePollStrLable.BackColor = System.Drawing.Color.Transparent;
            this.CustomizePollStrLable.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CustomizePollStrLable.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.CustomizePollStrLable.Location = new System.Drawing.Point(-2, 1);
            this.CustomizePollStrLable.Name = "CustomizePollStrLable";
            this.CustomizePollStrLable.Size = new System.Drawing.Size(110, 19);
            this.CustomizePollStrLable.TabIndex = 369;
            this.CustomizePollStrLable.Text = "+自定义轮询参数";
            this.CustomizePollStrLable.Click += new System.EventHandler(this.CustomizePollStrLable_Click);
            // 
            // Pollstrpannel
            // 
            this.Pollstrpannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pollstrpannel.Controls.Add(this.comboBox1);
            this.Pollstrpannel.Controls.Add(this.label1);
            this.Pollstrpannel.Controls.Add(this.CrcEn1);
            this.Pollstrpannel.Controls.Add(this.CrcEn10);
            this.Pollstrpannel.Controls.Add(this.CrcEn9);
            this.Pollstrpannel.Controls.Add(this.CrcEn8);
            this.Pollstrpannel.Controls.Add(this.CrcEn7);
            this.Pollstrpannel.Controls.Add(this.CrcEn6);
            this.Pollstrpannel.Controls.Add(this.str2);
            this.Pollstrpannel.Controls.Add(this.CrcEn5);
            this.Pollstrpannel.Controls.Add(this.CrcEn4);
            this.Pollstrpannel.Controls.Add(this.CrcEn3);
            this.Pollstrpannel.Controls.Add(this.CrcEn2);
            this.Pollstrpannel.Controls.Add(this.str10);
            this.Pollstrpannel.Controls.Add(this.str3);
            this.Pollstrpannel.Controls.Add(this.str4);
            this.Pollstrpannel.Controls.Add(this.str1);
            this.Pollstrpannel.Controls.Add(this.str5);
            this.Pollstrpannel.Controls.Add(this.str6);
            this.Pollstrpannel.Controls.Add(this.str9);
            this.Pollstrpannel.Controls.Add(this.str7);
            this.Pollstrpannel.Controls.Add(this.str8);
            this.Pollstrpannel.Controls.Add(this.PollingTime);
            this.Pollstrpannel.Controls.Add(this.PollTimeToolTip);
            this.Pollstrpannel.Location = new System.Drawing.Point(3, 336);
            this.Pollstrpannel.Name = "Pollstrpannel";
            this.Pollstrpannel.Size = new System.Drawing.Size(347, 362);
            this.Pollstrpannel.TabIndex = 340;
            this.Pollstrpannel.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "关闭自定义轮询",
            "开启自定义轮询"});
            this.comboBox1.Location = new System.Drawing.Point(68, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(185, 20);
            this.comboBox1.TabIndex = 391;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(1, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 378;
            this.label1.Text = "轮询状态";
            // 
            // CrcEn1
            // 
            this.CrcEn1.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn1.Location = new System.Drawing.Point(4, 66);
            this.CrcEn1.Name = "CrcEn1";
            this.CrcEn1.Size = new System.Drawing.Size(62, 20);
            this.CrcEn1.TabIndex = 316;
            this.CrcEn1.Text = "字串1";
            this.CrcEn1.UseVisualStyleBackColor = false;
            this.CrcEn1.CheckedChanged += new System.EventHandler(this.CrcEn1_CheckedChanged);
            // 
            // CrcEn10
            // 
            this.CrcEn10.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn10.Location = new System.Drawing.Point(1, 335);
            this.CrcEn10.Name = "CrcEn10";
            this.CrcEn10.Size = new System.Drawing.Size(65, 20);
            this.CrcEn10.TabIndex = 325;
            this.CrcEn10.Text = "字串10";
            this.CrcEn10.UseVisualStyleBackColor = false;
            this.CrcEn10.CheckedChanged += new System.EventHandler(this.CrcEn10_CheckedChanged);
            // 
            // CrcEn9
            // 
            this.CrcEn9.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn9.Location = new System.Drawing.Point(2, 303);
            this.CrcEn9.Name = "CrcEn9";
            this.CrcEn9.Size = new System.Drawing.Size(59, 20);
            this.CrcEn9.TabIndex = 324;
            this.CrcEn9.Text = "字串9";
            this.CrcEn9.UseVisualStyleBackColor = false;
            this.CrcEn9.CheckedChanged += new System.EventHandler(this.CrcEn9_CheckedChanged);
            // 
            // CrcEn8
            // 
            this.CrcEn8.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn8.Location = new System.Drawing.Point(3, 273);
            this.CrcEn8.Name = "CrcEn8";
            this.CrcEn8.Size = new System.Drawing.Size(63, 20);
            this.CrcEn8.TabIndex = 323;
            this.CrcEn8.Text = "字串8";
            this.CrcEn8.UseVisualStyleBackColor = false;
            this.CrcEn8.CheckedChanged += new System.EventHandler(this.CrcEn8_CheckedChanged);
            // 
            // CrcEn7
            // 
            this.CrcEn7.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn7.Location = new System.Drawing.Point(2, 244);
            this.CrcEn7.Name = "CrcEn7";
            this.CrcEn7.Size = new System.Drawing.Size(59, 20);
            this.CrcEn7.TabIndex = 322;
            this.CrcEn7.Text = "字串7";
            this.CrcEn7.UseVisualStyleBackColor = false;
            this.CrcEn7.CheckedChanged += new System.EventHandler(this.CrcEn7_CheckedChanged);
            // 
            // CrcEn6
            // 
            this.CrcEn6.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn6.Location = new System.Drawing.Point(3, 214);
            this.CrcEn6.Name = "CrcEn6";
            this.CrcEn6.Size = new System.Drawing.Size(58, 20);
            this.CrcEn6.TabIndex = 321;
            this.CrcEn6.Text = "字串6";
            this.CrcEn6.UseVisualStyleBackColor = false;
            this.CrcEn6.CheckedChanged += new System.EventHandler(this.CrcEn6_CheckedChanged);
            // 
            // str2
            // 
            this.str2.BackColor = System.Drawing.Color.White;
            this.str2.Location = new System.Drawing.Point(68, 95);
            this.str2.Name = "str2";
            this.str2.Size = new System.Drawing.Size(185, 21);
            this.str2.TabIndex = 377;
            // 
            // CrcEn5
            // 
            this.CrcEn5.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn5.Location = new System.Drawing.Point(3, 184);
            this.CrcEn5.Name = "CrcEn5";
            this.CrcEn5.Size = new System.Drawing.Size(58, 20);
            this.CrcEn5.TabIndex = 320;
            this.CrcEn5.Text = "字串5";
            this.CrcEn5.UseVisualStyleBackColor = false;
            this.CrcEn5.CheckedChanged += new System.EventHandler(this.CrcEn5_CheckedChanged);
            // 
            // CrcEn4
            // 
            this.CrcEn4.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn4.Location = new System.Drawing.Point(3, 155);
            this.CrcEn4.Name = "CrcEn4";
            this.CrcEn4.Size = new System.Drawing.Size(58, 20);
            this.CrcEn4.TabIndex = 319;
            this.CrcEn4.Text = "字串4";
            this.CrcEn4.UseVisualStyleBackColor = false;
            this.CrcEn4.CheckedChanged += new System.EventHandler(this.CrcEn4_CheckedChanged);
            // 
            // CrcEn3
            // 
            this.CrcEn3.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn3.Location = new System.Drawing.Point(3, 126);
            this.CrcEn3.Name = "CrcEn3";
            this.CrcEn3.Size = new System.Drawing.Size(58, 20);
            this.CrcEn3.TabIndex = 318;
            this.CrcEn3.Text = "字串3";
            this.CrcEn3.UseVisualStyleBackColor = false;
            this.CrcEn3.CheckedChanged += new System.EventHandler(this.CrcEn3_CheckedChanged);
            // 
            // CrcEn2
            // 
            this.CrcEn2.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn2.Location = new System.Drawing.Point(4, 95);
            this.CrcEn2.Name = "CrcEn2";
            this.CrcEn2.Size = new System.Drawing.Size(62, 20);
            this.CrcEn2.TabIndex = 317;
            this.CrcEn2.Text = "字串2";
            this.CrcEn2.UseVisualStyleBackColor = false;
            this.CrcEn2.CheckedChanged += new System.EventHandler(this.CrcEn2_CheckedChanged);
            // 
            // str10
            // 
            this.str10.BackColor = System.Drawing.Color.White;
            this.str10.Location = new System.Drawing.Point(68, 333);
            this.str10.Name = "str10";
            this.str10.Size = new System.Drawing.Size(185, 21);
            this.str10.TabIndex = 344;
            // 
            // str3
            // 
            this.str3.BackColor = System.Drawing.Color.White;
            this.str3.Location = new System.Drawing.Point(68, 126);
            this.str3.Name = "str3";
            this.str3.Size = new System.Drawing.Size(185, 21);
            this.str3.TabIndex = 330;
            // 
            // str4
            // 
            this.str4.BackColor = System.Drawing.Color.White;
            this.str4.Location = new System.Drawing.Point(68, 155);
            this.str4.Name = "str4";
            this.str4.Size = new System.Drawing.Size(185, 21);
            this.str4.TabIndex = 332;
            // 
            // str1
            // 
            this.str1.BackColor = System.Drawing.Color.White;
            this.str1.Location = new System.Drawing.Point(68, 67);
            this.str1.Name = "str1";
            this.str1.Size = new System.Drawing.Size(185, 21);
            this.str1.TabIndex = 326;
            // 
            // str5
            // 
            this.str5.BackColor = System.Drawing.Color.White;
            this.str5.Location = new System.Drawing.Point(68, 184);
            this.str5.Name = "str5";
            this.str5.Size = new System.Drawing.Size(185, 21);
            this.str5.TabIndex = 334;
            // 
            // str6
            // 
            this.str6.BackColor = System.Drawing.Color.White;
            this.str6.Location = new System.Drawing.Point(68, 214);
            this.str6.Name = "str6";
            this.str6.Size = new System.Drawing.Size(185, 21);
            this.str6.TabIndex = 336;
            // 
            // str9
            // 
            this.str9.BackColor = System.Drawing.Color.White;
            this.str9.Location = new System.Drawing.Point(68, 303);
            this.str9.Name = "str9";
            this.str9.Size = new System.Drawing.Size(185, 21);
            this.str9.TabIndex = 342;
            // 
            // str7
            // 
            this.str7.BackColor = System.Drawing.Color.White;
            this.str7.Location = new System.Drawing.Point(68, 243);
            this.str7.Name = "str7";
            this.str7.Size = new System.Drawing.Size(185, 21);
            this.str7.TabIndex = 338;
            // 
            // str8
            // 
            this.str8.BackColor = System.Drawing.Color.White;
            this.str8.Location = new System.Drawing.Point(68, 273);
            this.str8.Name = "str8";
            this.str8.Size = new System.Drawing.Size(185, 21);
            this.str8.TabIndex = 340;
            // 
            // PollingTime
            // 
            this.PollingTime.BackColor = System.Drawing.Color.White;
            this.PollingTime.Location = new System.Drawing.Point(69, 38);
            this.PollingTime.Name = "PollingTime";
            this.PollingTime.Size = new System.Drawing.Size(184, 21);
            this.PollingTime.TabIndex = 297;
            // 
            // PollTimeToolTip
            // 
            this.PollTimeToolTip.AutoSize = true;
            this.PollTimeToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.PollTimeToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.PollTimeToolTip.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PollTimeToolTip.Location = new System.Drawing.Point(1, 37);
            this.PollTimeToolTip.Name = "PollTimeToolTip";
            this.PollTimeToolTip.Size = new System.Drawing.Size(65, 20);
            this.PollTimeToolTip.TabIndex = 296;
            this.PollTimeToolTip.Text = "轮询时间";
            // 
            // OtherParmeterLablePanel
            // 
            this.OtherParmeterLablePanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.OtherParmeterLablePanel.Controls.Add(this.panel26);
            this.OtherParmeterLablePanel.Location = new System.Drawing.Point(3, 704);
            this.OtherParmeterLablePanel.Name = "OtherParmeterLablePanel";
            this.OtherParmeterLablePanel.Size = new System.Drawing.Size(347, 26);
            this.OtherParmeterLablePanel.TabIndex = 343;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel26.Controls.Add(this.OtherParmeterLable);
            this.panel26.Location = new System.Drawing.Point(2, 2);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(343, 22);
            this.panel26.TabIndex = 330;
            // 
            // OtherParmeterLable
            // 
            this.OtherParmeterLable.AutoSize = true;
            this.OtherParmeterLable.BackColor = System.Drawing.Color.Transparent;
            this.OtherParmeterLable.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OtherParmeterLable.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.OtherParmeterLable.Location = new System.Drawing.Point(-2, 1);
            this.OtherParmeterLable.Name = "OtherParmeterLable";
            this.OtherParmeterLable.Size = new System.Drawing.Size(75, 19);
            this.OtherParmeterLable.TabIndex = 369;
            this.OtherParmeterLable.Text = "+ 其他参数";
            this.OtherParmeterLable.Click += new System.EventHandler(this.OtherParmeterLable_Click);
            // 
            // OtherParmeterPanel
            // 
            this.OtherParmeterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OtherParmeterPanel.Controls.Add(this.Version);
            this.OtherParmeterPanel.Controls.Add(this.label2);
            this.OtherParmeterPanel.Controls.Add(this.AUTOATO);
            this.OtherParmeterPanel.Controls.Add(this.label14);
            this.OtherParmeterPanel.Controls.Add(this.RestarTime);
            this.OtherParmeterPanel.Controls.Add(this.label196);
            this.OtherParmeterPanel.Controls.Add(this.ConnectReport);
            this.OtherParmeterPanel.Controls.Add(this.label63);
            this.OtherParmeterPanel.Controls.Add(this.ATReadyReport);
            this.OtherParmeterPanel.Controls.Add(this.label62);
            this.OtherParmeterPanel.Location = new System.Drawing.Point(3, 736);
            this.OtherParmeterPanel.Name = "OtherParmeterPanel";
            this.OtherParmeterPanel.Size = new System.Drawing.Size(347, 150);
            this.OtherParmeterPanel.TabIndex = 342;
            this.OtherParmeterPanel.Visible = false;
            // 
            // Version
            // 
            this.Version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.Version.FormattingEnabled = true;
            this.Version.Location = new System.Drawing.Point(71, 121);
            this.Version.Name = "Version";
            this.Version.Size = new System.Drawing.Size(185, 20);
            this.Version.TabIndex = 398;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label2.Location = new System.Drawing.Point(2, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 397;
            this.label2.Text = "设备版本";
            // 
            // AUTOATO
            // 
            this.AUTOATO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.AUTOATO.FormattingEnabled = true;
            this.AUTOATO.Location = new System.Drawing.Point(70, 93);
            this.AUTOATO.Name = "AUTOATO";
            this.AUTOATO.Size = new System.Drawing.Size(185, 20);
            this.AUTOATO.TabIndex = 396;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label14.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label14.Location = new System.Drawing.Point(1, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 20);
            this.label14.TabIndex = 395;
            this.label14.Text = "自动ATO";
            // 
            // RestarTime
            // 
            this.RestarTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.RestarTime.FormattingEnabled = true;
            this.RestarTime.Location = new System.Drawing.Point(71, 65);
            this.RestarTime.Name = "RestarTime";
            this.RestarTime.Size = new System.Drawing.Size(185, 20);
            this.RestarTime.TabIndex = 394;
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label196.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label196.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label196.Location = new System.Drawing.Point(2, 65);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(65, 20);
            this.label196.TabIndex = 393;
            this.label196.Text = "定时重启";
            // 
            // ConnectReport
            // 
            this.ConnectReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConnectReport.FormattingEnabled = true;
            this.ConnectReport.Items.AddRange(new object[] {
            "串口不上报网络状态变化",
            "串口上报网络状态变化"});
            this.ConnectReport.Location = new System.Drawing.Point(70, 37);
            this.ConnectReport.Name = "ConnectReport";
            this.ConnectReport.Size = new System.Drawing.Size(185, 20);
            this.ConnectReport.TabIndex = 392;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label63.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label63.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label63.Location = new System.Drawing.Point(1, 37);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(65, 20);
            this.label63.TabIndex = 391;
            this.label63.Text = "网络状态";
            // 
            // ATReadyReport
            // 
            this.ATReadyReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ATReadyReport.FormattingEnabled = true;
            this.ATReadyReport.Items.AddRange(new object[] {
            "串口不上报AT Ready",
            "串口上报AT Ready"});
            this.ATReadyReport.Location = new System.Drawing.Point(69, 9);
            this.ATReadyReport.Name = "ATReadyReport";
            this.ATReadyReport.Size = new System.Drawing.Size(185, 20);
            this.ATReadyReport.TabIndex = 390;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label62.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label62.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label62.Location = new System.Drawing.Point(0, 9);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 20);
            this.label62.TabIndex = 389;
            this.label62.Text = "开机状态";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.flowLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(375, 427);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "通信参数";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel2.Controls.Add(this.panel16);
            this.flowLayoutPanel2.Controls.Add(this.WorkModePanel1);
            this.flowLayoutPanel2.Controls.Add(this.TargetipLablepanel1);
            this.flowLayoutPanel2.Controls.Add(this.TargetPanel1);
            this.flowLayoutPanel2.Controls.Add(this.CloudLablePanel1);
            this.flowLayoutPanel2.Controls.Add(this.CloudPanel1);
            this.flowLayoutPanel2.Controls.Add(this.MQTTConnectLablePanel1);
            this.flowLayoutPanel2.Controls.Add(this.MQTTPanel1);
            this.flowLayoutPanel2.Controls.Add(this.MQTTSubscribeLablePanle1);
            this.flowLayoutPanel2.Controls.Add(this.SubscribePanel1);
            this.flowLayoutPanel2.Controls.Add(this.MQTTWillLablePanel1);
            this.flowLayoutPanel2.Controls.Add(this.WillPanel1);
            this.flowLayoutPanel2.Controls.Add(this.HTTPLablePanle1);
            this.flowLayoutPanel2.Controls.Add(this.HTTPParmeterPanle1);
            this.flowLayoutPanel2.Controls.Add(this.RegisterLablePanel1);
            this.flowLayoutPanel2.Controls.Add(this.RegisterPannel1);
            this.flowLayoutPanel2.Controls.Add(this.HeartLablePanel1);
            this.flowLayoutPanel2.Controls.Add(this.HeartPanel1);
            this.flowLayoutPanel2.Controls.Add(this.DataConvertLablePanle1);
            this.flowLayoutPanel2.Controls.Add(this.DataConvertPanle1);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.MinimumSize = new System.Drawing.Size(355, 894);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(355, 1349);
            this.flowLayoutPanel2.TabIndex = 329;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Location = new System.Drawing.Point(3, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(347, 26);
            this.panel16.TabIndex = 331;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel17.Controls.Add(this.WorkModeLable1);
            this.panel17.Location = new System.Drawing.Point(2, 2);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(343, 22);
            this.panel17.TabIndex = 330;
            // 
            // WorkModeLable1
            // 
            this.WorkModeLable1.AutoSize = true;
            this.WorkModeLable1.BackColor = System.Drawing.Color.Transparent;
            this.WorkModeLable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WorkModeLable1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.WorkModeLable1.Location = new System.Drawing.Point(-2, 1);
            this.WorkModeLable1.Name = "WorkModeLable1";
            this.WorkModeLable1.Size = new System.Drawing.Size(71, 19);
            this.WorkModeLable1.TabIndex = 369;
            this.WorkModeLable1.Text = "- 工作模式";
            this.WorkModeLable1.Click += new System.EventHandler(this.WorkModeLable1_Click);
            // 
            // WorkModePanel1
            // 
            this.WorkModePanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WorkModePanel1.Controls.Add(this.WorkModeToolTip);
            this.WorkModePanel1.Controls.Add(this.workmode1);
            this.WorkModePanel1.Location = new System.Drawing.Point(3, 35);
            this.WorkModePanel1.Name = "WorkModePanel1";
            this.WorkModePanel1.Size = new System.Drawing.Size(347, 35);
            this.WorkModePanel1.TabIndex = 332;
            // 
            // WorkModeToolTip
            // 
            this.WorkModeToolTip.AutoSize = true;
            this.WorkModeToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.WorkModeToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.WorkModeToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WorkModeToolTip.Location = new System.Drawing.Point(10, 4);
            this.WorkModeToolTip.Name = "WorkModeToolTip";
            this.WorkModeToolTip.Size = new System.Drawing.Size(65, 20);
            this.WorkModeToolTip.TabIndex = 352;
            this.WorkModeToolTip.Text = "工作模式";
            // 
            // workmode1
            // 
            this.workmode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.workmode1.FormattingEnabled = true;
            this.workmode1.Items.AddRange(new object[] {
            "无",
            "TCP/UDP 透传",
            "MQTT透传",
            "DTU云",
            "IOT云",
            "HTTP传输"});
            this.workmode1.Location = new System.Drawing.Point(80, 6);
            this.workmode1.Name = "workmode1";
            this.workmode1.Size = new System.Drawing.Size(209, 20);
            this.workmode1.TabIndex = 353;
            this.workmode1.SelectedIndexChanged += new System.EventHandler(this.workmode1_SelectedIndexChanged);
            // 
            // TargetipLablepanel1
            // 
            this.TargetipLablepanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TargetipLablepanel1.Controls.Add(this.panel20);
            this.TargetipLablepanel1.Location = new System.Drawing.Point(3, 76);
            this.TargetipLablepanel1.Name = "TargetipLablepanel1";
            this.TargetipLablepanel1.Size = new System.Drawing.Size(347, 26);
            this.TargetipLablepanel1.TabIndex = 333;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel20.Controls.Add(this.TargetLabele1);
            this.panel20.Location = new System.Drawing.Point(2, 2);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(343, 22);
            this.panel20.TabIndex = 330;
            // 
            // TargetLabele1
            // 
            this.TargetLabele1.AutoSize = true;
            this.TargetLabele1.BackColor = System.Drawing.Color.Transparent;
            this.TargetLabele1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TargetLabele1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.TargetLabele1.Location = new System.Drawing.Point(-2, 1);
            this.TargetLabele1.Name = "TargetLabele1";
            this.TargetLabele1.Size = new System.Drawing.Size(114, 19);
            this.TargetLabele1.TabIndex = 369;
            this.TargetLabele1.Text = "+ 目标服务器参数";
            this.TargetLabele1.Click += new System.EventHandler(this.TargetLabele1_Click);
            // 
            // TargetPanel1
            // 
            this.TargetPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.TargetPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TargetPanel1.Controls.Add(this.TargetAddressToolTip);
            this.TargetPanel1.Controls.Add(this.dtulinkmode1);
            this.TargetPanel1.Controls.Add(this.targetip1);
            this.TargetPanel1.Controls.Add(this.TargetPortToolTip);
            this.TargetPanel1.Controls.Add(this.ConnectModeToolTip);
            this.TargetPanel1.Controls.Add(this.targetport1);
            this.TargetPanel1.Location = new System.Drawing.Point(3, 108);
            this.TargetPanel1.Name = "TargetPanel1";
            this.TargetPanel1.Size = new System.Drawing.Size(347, 98);
            this.TargetPanel1.TabIndex = 334;
            // 
            // TargetAddressToolTip
            // 
            this.TargetAddressToolTip.AutoSize = true;
            this.TargetAddressToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.TargetAddressToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.TargetAddressToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TargetAddressToolTip.Location = new System.Drawing.Point(10, 67);
            this.TargetAddressToolTip.Name = "TargetAddressToolTip";
            this.TargetAddressToolTip.Size = new System.Drawing.Size(65, 20);
            this.TargetAddressToolTip.TabIndex = 238;
            this.TargetAddressToolTip.Text = "目标地址";
            // 
            // dtulinkmode1
            // 
            this.dtulinkmode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtulinkmode1.FormattingEnabled = true;
            this.dtulinkmode1.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.dtulinkmode1.Location = new System.Drawing.Point(80, 8);
            this.dtulinkmode1.Name = "dtulinkmode1";
            this.dtulinkmode1.Size = new System.Drawing.Size(209, 20);
            this.dtulinkmode1.TabIndex = 327;
            // 
            // targetip1
            // 
            this.targetip1.Location = new System.Drawing.Point(80, 67);
            this.targetip1.Name = "targetip1";
            this.targetip1.Size = new System.Drawing.Size(209, 21);
            this.targetip1.TabIndex = 239;
            // 
            // TargetPortToolTip
            // 
            this.TargetPortToolTip.AutoSize = true;
            this.TargetPortToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.TargetPortToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.TargetPortToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TargetPortToolTip.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TargetPortToolTip.Location = new System.Drawing.Point(10, 37);
            this.TargetPortToolTip.Name = "TargetPortToolTip";
            this.TargetPortToolTip.Size = new System.Drawing.Size(65, 20);
            this.TargetPortToolTip.TabIndex = 241;
            this.TargetPortToolTip.Text = "目标端口";
            // 
            // ConnectModeToolTip
            // 
            this.ConnectModeToolTip.AutoSize = true;
            this.ConnectModeToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.ConnectModeToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.ConnectModeToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ConnectModeToolTip.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ConnectModeToolTip.Location = new System.Drawing.Point(10, 8);
            this.ConnectModeToolTip.Name = "ConnectModeToolTip";
            this.ConnectModeToolTip.Size = new System.Drawing.Size(65, 20);
            this.ConnectModeToolTip.TabIndex = 325;
            this.ConnectModeToolTip.Text = "连接类型";
            // 
            // targetport1
            // 
            this.targetport1.Location = new System.Drawing.Point(80, 37);
            this.targetport1.Name = "targetport1";
            this.targetport1.Size = new System.Drawing.Size(209, 21);
            this.targetport1.TabIndex = 242;
            // 
            // CloudLablePanel1
            // 
            this.CloudLablePanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CloudLablePanel1.Controls.Add(this.panel29);
            this.CloudLablePanel1.Location = new System.Drawing.Point(3, 212);
            this.CloudLablePanel1.Name = "CloudLablePanel1";
            this.CloudLablePanel1.Size = new System.Drawing.Size(347, 26);
            this.CloudLablePanel1.TabIndex = 339;
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel29.Controls.Add(this.CloudLable1);
            this.panel29.Location = new System.Drawing.Point(2, 2);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(343, 22);
            this.panel29.TabIndex = 330;
            // 
            // CloudLable1
            // 
            this.CloudLable1.AutoSize = true;
            this.CloudLable1.BackColor = System.Drawing.Color.Transparent;
            this.CloudLable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CloudLable1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.CloudLable1.Location = new System.Drawing.Point(-2, 1);
            this.CloudLable1.Name = "CloudLable1";
            this.CloudLable1.Size = new System.Drawing.Size(62, 19);
            this.CloudLable1.TabIndex = 369;
            this.CloudLable1.Text = "+ 云参数";
            this.CloudLable1.Click += new System.EventHandler(this.CloudLable1_Click);
            // 
            // CloudPanel1
            // 
            this.CloudPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CloudPanel1.Controls.Add(this.CloudModeToolTip);
            this.CloudPanel1.Controls.Add(this.CloudIdToolTip);
            this.CloudPanel1.Controls.Add(this.DtuCloudaccount1);
            this.CloudPanel1.Controls.Add(this.CloudPasswordToolTip);
            this.CloudPanel1.Controls.Add(this.Dtucloud1);
            this.CloudPanel1.Controls.Add(this.DtuCloudPassword1);
            this.CloudPanel1.Location = new System.Drawing.Point(3, 244);
            this.CloudPanel1.Name = "CloudPanel1";
            this.CloudPanel1.Size = new System.Drawing.Size(347, 100);
            this.CloudPanel1.TabIndex = 340;
            // 
            // CloudModeToolTip
            // 
            this.CloudModeToolTip.AutoSize = true;
            this.CloudModeToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.CloudModeToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.CloudModeToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CloudModeToolTip.Location = new System.Drawing.Point(10, 9);
            this.CloudModeToolTip.Name = "CloudModeToolTip";
            this.CloudModeToolTip.Size = new System.Drawing.Size(65, 20);
            this.CloudModeToolTip.TabIndex = 323;
            this.CloudModeToolTip.Text = "透传模式";
            this.CloudModeToolTip.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CloudIdToolTip
            // 
            this.CloudIdToolTip.AutoSize = true;
            this.CloudIdToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.CloudIdToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.CloudIdToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CloudIdToolTip.Location = new System.Drawing.Point(10, 36);
            this.CloudIdToolTip.Name = "CloudIdToolTip";
            this.CloudIdToolTip.Size = new System.Drawing.Size(56, 20);
            this.CloudIdToolTip.TabIndex = 317;
            this.CloudIdToolTip.Text = "设备 ID";
            // 
            // DtuCloudaccount1
            // 
            this.DtuCloudaccount1.Location = new System.Drawing.Point(80, 36);
            this.DtuCloudaccount1.Name = "DtuCloudaccount1";
            this.DtuCloudaccount1.Size = new System.Drawing.Size(209, 21);
            this.DtuCloudaccount1.TabIndex = 318;
            // 
            // CloudPasswordToolTip
            // 
            this.CloudPasswordToolTip.AutoSize = true;
            this.CloudPasswordToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.CloudPasswordToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.CloudPasswordToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CloudPasswordToolTip.Location = new System.Drawing.Point(12, 64);
            this.CloudPasswordToolTip.Name = "CloudPasswordToolTip";
            this.CloudPasswordToolTip.Size = new System.Drawing.Size(65, 20);
            this.CloudPasswordToolTip.TabIndex = 320;
            this.CloudPasswordToolTip.Text = "设备密码";
            // 
            // Dtucloud1
            // 
            this.Dtucloud1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Dtucloud1.FormattingEnabled = true;
            this.Dtucloud1.Items.AddRange(new object[] {
            "无",
            "DTU云",
            "IOT云"});
            this.Dtucloud1.Location = new System.Drawing.Point(80, 9);
            this.Dtucloud1.Name = "Dtucloud1";
            this.Dtucloud1.Size = new System.Drawing.Size(207, 20);
            this.Dtucloud1.TabIndex = 324;
            this.Dtucloud1.SelectedIndexChanged += new System.EventHandler(this.Dtucloud1_SelectedIndexChanged);
            // 
            // DtuCloudPassword1
            // 
            this.DtuCloudPassword1.Location = new System.Drawing.Point(80, 64);
            this.DtuCloudPassword1.Name = "DtuCloudPassword1";
            this.DtuCloudPassword1.Size = new System.Drawing.Size(209, 21);
            this.DtuCloudPassword1.TabIndex = 321;
            // 
            // MQTTConnectLablePanel1
            // 
            this.MQTTConnectLablePanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MQTTConnectLablePanel1.Controls.Add(this.panel32);
            this.MQTTConnectLablePanel1.Location = new System.Drawing.Point(3, 350);
            this.MQTTConnectLablePanel1.Name = "MQTTConnectLablePanel1";
            this.MQTTConnectLablePanel1.Size = new System.Drawing.Size(347, 26);
            this.MQTTConnectLablePanel1.TabIndex = 341;
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel32.Controls.Add(this.MQTTLinkLable1);
            this.panel32.Location = new System.Drawing.Point(2, 2);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(343, 22);
            this.panel32.TabIndex = 330;
            // 
            // MQTTLinkLable1
            // 
            this.MQTTLinkLable1.AutoSize = true;
            this.MQTTLinkLable1.BackColor = System.Drawing.Color.Transparent;
            this.MQTTLinkLable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MQTTLinkLable1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.MQTTLinkLable1.Location = new System.Drawing.Point(-2, 1);
            this.MQTTLinkLable1.Name = "MQTTLinkLable1";
            this.MQTTLinkLable1.Size = new System.Drawing.Size(113, 19);
            this.MQTTLinkLable1.TabIndex = 369;
            this.MQTTLinkLable1.Text = "+ MQTT连接参数";
            this.MQTTLinkLable1.Click += new System.EventHandler(this.MQTTLinkLable1_Click);
            // 
            // MQTTPanel1
            // 
            this.MQTTPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MQTTPanel1.Controls.Add(this.MqttAddressToolTip);
            this.MQTTPanel1.Controls.Add(this.mqttuserid1);
            this.MQTTPanel1.Controls.Add(this.MqttClientIDToolTip);
            this.MQTTPanel1.Controls.Add(this.MqttAccountToolTip);
            this.MQTTPanel1.Controls.Add(this.cleardialog1);
            this.MQTTPanel1.Controls.Add(this.ClientID1);
            this.MQTTPanel1.Controls.Add(this.MqttPasswordToolTip);
            this.MQTTPanel1.Controls.Add(this.mqttpassword1);
            this.MQTTPanel1.Controls.Add(this.MqttIP1);
            this.MQTTPanel1.Controls.Add(this.mqttPortToolTip);
            this.MQTTPanel1.Controls.Add(this.MqttPort1);
            this.MQTTPanel1.Location = new System.Drawing.Point(3, 382);
            this.MQTTPanel1.Name = "MQTTPanel1";
            this.MQTTPanel1.Size = new System.Drawing.Size(347, 160);
            this.MQTTPanel1.TabIndex = 342;
            // 
            // MqttAddressToolTip
            // 
            this.MqttAddressToolTip.AutoSize = true;
            this.MqttAddressToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.MqttAddressToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttAddressToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttAddressToolTip.Location = new System.Drawing.Point(10, 9);
            this.MqttAddressToolTip.Name = "MqttAddressToolTip";
            this.MqttAddressToolTip.Size = new System.Drawing.Size(65, 20);
            this.MqttAddressToolTip.TabIndex = 333;
            this.MqttAddressToolTip.Text = "目标地址";
            // 
            // mqttuserid1
            // 
            this.mqttuserid1.Location = new System.Drawing.Point(85, 64);
            this.mqttuserid1.Name = "mqttuserid1";
            this.mqttuserid1.Size = new System.Drawing.Size(205, 21);
            this.mqttuserid1.TabIndex = 330;
            // 
            // MqttClientIDToolTip
            // 
            this.MqttClientIDToolTip.AutoSize = true;
            this.MqttClientIDToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.MqttClientIDToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttClientIDToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttClientIDToolTip.Location = new System.Drawing.Point(10, 127);
            this.MqttClientIDToolTip.Name = "MqttClientIDToolTip";
            this.MqttClientIDToolTip.Size = new System.Drawing.Size(63, 20);
            this.MqttClientIDToolTip.TabIndex = 373;
            this.MqttClientIDToolTip.Text = "ClientID";
            // 
            // MqttAccountToolTip
            // 
            this.MqttAccountToolTip.AutoSize = true;
            this.MqttAccountToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.MqttAccountToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttAccountToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttAccountToolTip.Location = new System.Drawing.Point(10, 65);
            this.MqttAccountToolTip.Name = "MqttAccountToolTip";
            this.MqttAccountToolTip.Size = new System.Drawing.Size(65, 20);
            this.MqttAccountToolTip.TabIndex = 329;
            this.MqttAccountToolTip.Text = "设备账户";
            // 
            // cleardialog1
            // 
            this.cleardialog1.BackColor = System.Drawing.Color.Transparent;
            this.cleardialog1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cleardialog1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cleardialog1.Location = new System.Drawing.Point(217, 38);
            this.cleardialog1.Name = "cleardialog1";
            this.cleardialog1.Size = new System.Drawing.Size(88, 20);
            this.cleardialog1.TabIndex = 361;
            this.cleardialog1.Text = "清除会话";
            this.cleardialog1.UseVisualStyleBackColor = false;
            // 
            // ClientID1
            // 
            this.ClientID1.Location = new System.Drawing.Point(85, 127);
            this.ClientID1.Name = "ClientID1";
            this.ClientID1.Size = new System.Drawing.Size(205, 21);
            this.ClientID1.TabIndex = 359;
            // 
            // MqttPasswordToolTip
            // 
            this.MqttPasswordToolTip.AutoSize = true;
            this.MqttPasswordToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.MqttPasswordToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttPasswordToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttPasswordToolTip.Location = new System.Drawing.Point(10, 96);
            this.MqttPasswordToolTip.Name = "MqttPasswordToolTip";
            this.MqttPasswordToolTip.Size = new System.Drawing.Size(65, 20);
            this.MqttPasswordToolTip.TabIndex = 331;
            this.MqttPasswordToolTip.Text = "设备密码";
            // 
            // mqttpassword1
            // 
            this.mqttpassword1.Location = new System.Drawing.Point(85, 96);
            this.mqttpassword1.Name = "mqttpassword1";
            this.mqttpassword1.Size = new System.Drawing.Size(205, 21);
            this.mqttpassword1.TabIndex = 332;
            // 
            // MqttIP1
            // 
            this.MqttIP1.Location = new System.Drawing.Point(85, 8);
            this.MqttIP1.Name = "MqttIP1";
            this.MqttIP1.Size = new System.Drawing.Size(205, 21);
            this.MqttIP1.TabIndex = 336;
            // 
            // mqttPortToolTip
            // 
            this.mqttPortToolTip.AutoSize = true;
            this.mqttPortToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.mqttPortToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mqttPortToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mqttPortToolTip.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mqttPortToolTip.Location = new System.Drawing.Point(10, 38);
            this.mqttPortToolTip.Name = "mqttPortToolTip";
            this.mqttPortToolTip.Size = new System.Drawing.Size(65, 20);
            this.mqttPortToolTip.TabIndex = 337;
            this.mqttPortToolTip.Text = "目标端口";
            // 
            // MqttPort1
            // 
            this.MqttPort1.Location = new System.Drawing.Point(85, 37);
            this.MqttPort1.Name = "MqttPort1";
            this.MqttPort1.Size = new System.Drawing.Size(114, 21);
            this.MqttPort1.TabIndex = 338;
            // 
            // MQTTSubscribeLablePanle1
            // 
            this.MQTTSubscribeLablePanle1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MQTTSubscribeLablePanle1.Controls.Add(this.panel35);
            this.MQTTSubscribeLablePanle1.Location = new System.Drawing.Point(3, 548);
            this.MQTTSubscribeLablePanle1.Name = "MQTTSubscribeLablePanle1";
            this.MQTTSubscribeLablePanle1.Size = new System.Drawing.Size(347, 26);
            this.MQTTSubscribeLablePanle1.TabIndex = 343;
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel35.Controls.Add(this.MQTTSUBPUBLable1);
            this.panel35.Location = new System.Drawing.Point(2, 2);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(343, 22);
            this.panel35.TabIndex = 330;
            // 
            // MQTTSUBPUBLable1
            // 
            this.MQTTSUBPUBLable1.AutoSize = true;
            this.MQTTSUBPUBLable1.BackColor = System.Drawing.Color.Transparent;
            this.MQTTSUBPUBLable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MQTTSUBPUBLable1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.MQTTSUBPUBLable1.Location = new System.Drawing.Point(-2, 1);
            this.MQTTSUBPUBLable1.Name = "MQTTSUBPUBLable1";
            this.MQTTSUBPUBLable1.Size = new System.Drawing.Size(114, 19);
            this.MQTTSUBPUBLable1.TabIndex = 369;
            this.MQTTSUBPUBLable1.Text = "+ 订阅及推送参数";
            this.MQTTSUBPUBLable1.Click += new System.EventHandler(this.MQTTSUBPUBLable1_Click);
            // 
            // SubscribePanel1
            // 
            this.SubscribePanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SubscribePanel1.Controls.Add(this.BlockInfoChoose);
            this.SubscribePanel1.Controls.Add(this.label5);
            this.SubscribePanel1.Controls.Add(this.checkBox4);
            this.SubscribePanel1.Controls.Add(this.checkBox3);
            this.SubscribePanel1.Controls.Add(this.checkBox2);
            this.SubscribePanel1.Controls.Add(this.checkBox1);
            this.SubscribePanel1.Controls.Add(this.label10);
            this.SubscribePanel1.Controls.Add(this.pub1);
            this.SubscribePanel1.Controls.Add(this.label12);
            this.SubscribePanel1.Controls.Add(this.pubqos1);
            this.SubscribePanel1.Controls.Add(this.Subtxt4);
            this.SubscribePanel1.Controls.Add(this.label8);
            this.SubscribePanel1.Controls.Add(this.SubQos4);
            this.SubscribePanel1.Controls.Add(this.Keepdialog1);
            this.SubscribePanel1.Controls.Add(this.Subtxt3);
            this.SubscribePanel1.Controls.Add(this.label4);
            this.SubscribePanel1.Controls.Add(this.SubQos3);
            this.SubscribePanel1.Controls.Add(this.Mqttheart1);
            this.SubscribePanel1.Controls.Add(this.SubsQosToolTip);
            this.SubscribePanel1.Controls.Add(this.MqttHeartToolTip);
            this.SubscribePanel1.Controls.Add(this.Subtxt1);
            this.SubscribePanel1.Controls.Add(this.SubQos1);
            this.SubscribePanel1.Controls.Add(this.Subtxt2);
            this.SubscribePanel1.Controls.Add(this.PushQosToolTip);
            this.SubscribePanel1.Controls.Add(this.SubQos2);
            this.SubscribePanel1.Location = new System.Drawing.Point(3, 580);
            this.SubscribePanel1.Name = "SubscribePanel1";
            this.SubscribePanel1.Size = new System.Drawing.Size(347, 226);
            this.SubscribePanel1.TabIndex = 344;
            // 
            // BlockInfoChoose
            // 
            this.BlockInfoChoose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BlockInfoChoose.FormattingEnabled = true;
            this.BlockInfoChoose.Items.AddRange(new object[] {
            "接收任何主题推送的信息",
            "只接收订阅主题 推送的信息"});
            this.BlockInfoChoose.Location = new System.Drawing.Point(96, 130);
            this.BlockInfoChoose.Name = "BlockInfoChoose";
            this.BlockInfoChoose.Size = new System.Drawing.Size(199, 20);
            this.BlockInfoChoose.TabIndex = 400;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label5.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(2, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 16);
            this.label5.TabIndex = 399;
            this.label5.Text = "屏蔽非订阅推送";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.checkBox4.ForeColor = System.Drawing.SystemColors.Desktop;
            this.checkBox4.Location = new System.Drawing.Point(3, 95);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(88, 23);
            this.checkBox4.TabIndex = 397;
            this.checkBox4.Text = "订阅主题4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.checkBox3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.checkBox3.Location = new System.Drawing.Point(3, 66);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(88, 23);
            this.checkBox3.TabIndex = 398;
            this.checkBox3.Text = "订阅主题3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.checkBox2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.checkBox2.Location = new System.Drawing.Point(3, 37);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(88, 23);
            this.checkBox2.TabIndex = 397;
            this.checkBox2.Text = "订阅主题2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.checkBox1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.checkBox1.Location = new System.Drawing.Point(3, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(88, 23);
            this.checkBox1.TabIndex = 396;
            this.checkBox1.Text = "订阅主题1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Location = new System.Drawing.Point(3, 162);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 20);
            this.label10.TabIndex = 395;
            this.label10.Text = "推送主题1";
            // 
            // pub1
            // 
            this.pub1.Location = new System.Drawing.Point(96, 162);
            this.pub1.Name = "pub1";
            this.pub1.Size = new System.Drawing.Size(118, 21);
            this.pub1.TabIndex = 392;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Location = new System.Drawing.Point(220, 162);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 20);
            this.label12.TabIndex = 393;
            this.label12.Text = "Qos";
            // 
            // pubqos1
            // 
            this.pubqos1.Location = new System.Drawing.Point(258, 162);
            this.pubqos1.Name = "pubqos1";
            this.pubqos1.Size = new System.Drawing.Size(37, 21);
            this.pubqos1.TabIndex = 394;
            // 
            // Subtxt4
            // 
            this.Subtxt4.Location = new System.Drawing.Point(96, 95);
            this.Subtxt4.Name = "Subtxt4";
            this.Subtxt4.Size = new System.Drawing.Size(118, 21);
            this.Subtxt4.TabIndex = 388;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Location = new System.Drawing.Point(219, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 20);
            this.label8.TabIndex = 389;
            this.label8.Text = "Qos";
            // 
            // SubQos4
            // 
            this.SubQos4.Location = new System.Drawing.Point(258, 95);
            this.SubQos4.Name = "SubQos4";
            this.SubQos4.Size = new System.Drawing.Size(37, 21);
            this.SubQos4.TabIndex = 390;
            // 
            // Keepdialog1
            // 
            this.Keepdialog1.BackColor = System.Drawing.Color.Transparent;
            this.Keepdialog1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Keepdialog1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Keepdialog1.Location = new System.Drawing.Point(226, 191);
            this.Keepdialog1.Name = "Keepdialog1";
            this.Keepdialog1.Size = new System.Drawing.Size(82, 20);
            this.Keepdialog1.TabIndex = 376;
            this.Keepdialog1.Text = "保留推送";
            this.Keepdialog1.UseVisualStyleBackColor = false;
            // 
            // Subtxt3
            // 
            this.Subtxt3.Location = new System.Drawing.Point(96, 66);
            this.Subtxt3.Name = "Subtxt3";
            this.Subtxt3.Size = new System.Drawing.Size(118, 21);
            this.Subtxt3.TabIndex = 384;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Location = new System.Drawing.Point(220, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 20);
            this.label4.TabIndex = 385;
            this.label4.Text = "Qos";
            // 
            // SubQos3
            // 
            this.SubQos3.Location = new System.Drawing.Point(258, 66);
            this.SubQos3.Name = "SubQos3";
            this.SubQos3.Size = new System.Drawing.Size(37, 21);
            this.SubQos3.TabIndex = 386;
            // 
            // Mqttheart1
            // 
            this.Mqttheart1.Location = new System.Drawing.Point(96, 191);
            this.Mqttheart1.Name = "Mqttheart1";
            this.Mqttheart1.Size = new System.Drawing.Size(118, 21);
            this.Mqttheart1.TabIndex = 365;
            // 
            // SubsQosToolTip
            // 
            this.SubsQosToolTip.AutoSize = true;
            this.SubsQosToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.SubsQosToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.SubsQosToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SubsQosToolTip.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SubsQosToolTip.Location = new System.Drawing.Point(218, 8);
            this.SubsQosToolTip.Name = "SubsQosToolTip";
            this.SubsQosToolTip.Size = new System.Drawing.Size(35, 20);
            this.SubsQosToolTip.TabIndex = 341;
            this.SubsQosToolTip.Text = "Qos";
            // 
            // MqttHeartToolTip
            // 
            this.MqttHeartToolTip.AutoSize = true;
            this.MqttHeartToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.MqttHeartToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttHeartToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttHeartToolTip.Location = new System.Drawing.Point(3, 191);
            this.MqttHeartToolTip.Name = "MqttHeartToolTip";
            this.MqttHeartToolTip.Size = new System.Drawing.Size(75, 20);
            this.MqttHeartToolTip.TabIndex = 364;
            this.MqttHeartToolTip.Text = "mqtt心跳s";
            // 
            // Subtxt1
            // 
            this.Subtxt1.Location = new System.Drawing.Point(96, 8);
            this.Subtxt1.Name = "Subtxt1";
            this.Subtxt1.Size = new System.Drawing.Size(118, 21);
            this.Subtxt1.TabIndex = 340;
            // 
            // SubQos1
            // 
            this.SubQos1.Location = new System.Drawing.Point(258, 8);
            this.SubQos1.Name = "SubQos1";
            this.SubQos1.Size = new System.Drawing.Size(37, 21);
            this.SubQos1.TabIndex = 342;
            // 
            // Subtxt2
            // 
            this.Subtxt2.Location = new System.Drawing.Point(96, 37);
            this.Subtxt2.Name = "Subtxt2";
            this.Subtxt2.Size = new System.Drawing.Size(118, 21);
            this.Subtxt2.TabIndex = 344;
            // 
            // PushQosToolTip
            // 
            this.PushQosToolTip.AutoSize = true;
            this.PushQosToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.PushQosToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.PushQosToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PushQosToolTip.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PushQosToolTip.Location = new System.Drawing.Point(219, 37);
            this.PushQosToolTip.Name = "PushQosToolTip";
            this.PushQosToolTip.Size = new System.Drawing.Size(35, 20);
            this.PushQosToolTip.TabIndex = 345;
            this.PushQosToolTip.Text = "Qos";
            // 
            // SubQos2
            // 
            this.SubQos2.Location = new System.Drawing.Point(258, 37);
            this.SubQos2.Name = "SubQos2";
            this.SubQos2.Size = new System.Drawing.Size(37, 21);
            this.SubQos2.TabIndex = 346;
            // 
            // MQTTWillLablePanel1
            // 
            this.MQTTWillLablePanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MQTTWillLablePanel1.Controls.Add(this.panel38);
            this.MQTTWillLablePanel1.Location = new System.Drawing.Point(3, 812);
            this.MQTTWillLablePanel1.Name = "MQTTWillLablePanel1";
            this.MQTTWillLablePanel1.Size = new System.Drawing.Size(347, 26);
            this.MQTTWillLablePanel1.TabIndex = 345;
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel38.Controls.Add(this.MQTTWillLable1);
            this.panel38.Location = new System.Drawing.Point(2, 2);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(343, 22);
            this.panel38.TabIndex = 330;
            // 
            // MQTTWillLable1
            // 
            this.MQTTWillLable1.AutoSize = true;
            this.MQTTWillLable1.BackColor = System.Drawing.Color.Transparent;
            this.MQTTWillLable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MQTTWillLable1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.MQTTWillLable1.Location = new System.Drawing.Point(-2, 1);
            this.MQTTWillLable1.Name = "MQTTWillLable1";
            this.MQTTWillLable1.Size = new System.Drawing.Size(113, 19);
            this.MQTTWillLable1.TabIndex = 369;
            this.MQTTWillLable1.Text = "+ MQTT遗嘱参数";
            this.MQTTWillLable1.Click += new System.EventHandler(this.MQTTWillLable1_Click);
            // 
            // WillPanel1
            // 
            this.WillPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WillPanel1.Controls.Add(this.WillTopicToolTip);
            this.WillPanel1.Controls.Add(this.KeepwillEn1);
            this.WillPanel1.Controls.Add(this.willtopic1);
            this.WillPanel1.Controls.Add(this.WillInformationToolTip);
            this.WillPanel1.Controls.Add(this.willmessage1);
            this.WillPanel1.Controls.Add(this.willqos1);
            this.WillPanel1.Controls.Add(this.WillQosToolTip);
            this.WillPanel1.Location = new System.Drawing.Point(3, 844);
            this.WillPanel1.Name = "WillPanel1";
            this.WillPanel1.Size = new System.Drawing.Size(347, 100);
            this.WillPanel1.TabIndex = 378;
            // 
            // WillTopicToolTip
            // 
            this.WillTopicToolTip.AutoSize = true;
            this.WillTopicToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.WillTopicToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.WillTopicToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WillTopicToolTip.Location = new System.Drawing.Point(10, 9);
            this.WillTopicToolTip.Name = "WillTopicToolTip";
            this.WillTopicToolTip.Size = new System.Drawing.Size(65, 20);
            this.WillTopicToolTip.TabIndex = 351;
            this.WillTopicToolTip.Text = "遗嘱主题";
            // 
            // KeepwillEn1
            // 
            this.KeepwillEn1.BackColor = System.Drawing.Color.Transparent;
            this.KeepwillEn1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeepwillEn1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.KeepwillEn1.Location = new System.Drawing.Point(217, 66);
            this.KeepwillEn1.Name = "KeepwillEn1";
            this.KeepwillEn1.Size = new System.Drawing.Size(82, 20);
            this.KeepwillEn1.TabIndex = 357;
            this.KeepwillEn1.Text = "保留遗嘱";
            this.KeepwillEn1.UseVisualStyleBackColor = false;
            // 
            // willtopic1
            // 
            this.willtopic1.Location = new System.Drawing.Point(88, 9);
            this.willtopic1.Name = "willtopic1";
            this.willtopic1.Size = new System.Drawing.Size(205, 21);
            this.willtopic1.TabIndex = 352;
            // 
            // WillInformationToolTip
            // 
            this.WillInformationToolTip.AutoSize = true;
            this.WillInformationToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.WillInformationToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.WillInformationToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WillInformationToolTip.Location = new System.Drawing.Point(10, 37);
            this.WillInformationToolTip.Name = "WillInformationToolTip";
            this.WillInformationToolTip.Size = new System.Drawing.Size(65, 20);
            this.WillInformationToolTip.TabIndex = 353;
            this.WillInformationToolTip.Text = "遗嘱信息";
            // 
            // willmessage1
            // 
            this.willmessage1.Location = new System.Drawing.Point(88, 37);
            this.willmessage1.Name = "willmessage1";
            this.willmessage1.Size = new System.Drawing.Size(205, 21);
            this.willmessage1.TabIndex = 354;
            // 
            // willqos1
            // 
            this.willqos1.Location = new System.Drawing.Point(88, 66);
            this.willqos1.Name = "willqos1";
            this.willqos1.Size = new System.Drawing.Size(118, 21);
            this.willqos1.TabIndex = 356;
            // 
            // WillQosToolTip
            // 
            this.WillQosToolTip.AutoSize = true;
            this.WillQosToolTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.WillQosToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.WillQosToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WillQosToolTip.Location = new System.Drawing.Point(10, 66);
            this.WillQosToolTip.Name = "WillQosToolTip";
            this.WillQosToolTip.Size = new System.Drawing.Size(63, 20);
            this.WillQosToolTip.TabIndex = 355;
            this.WillQosToolTip.Text = "遗嘱Qos";
            // 
            // HTTPLablePanle1
            // 
            this.HTTPLablePanle1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.HTTPLablePanle1.Controls.Add(this.panel18);
            this.HTTPLablePanle1.Location = new System.Drawing.Point(3, 950);
            this.HTTPLablePanle1.Name = "HTTPLablePanle1";
            this.HTTPLablePanle1.Size = new System.Drawing.Size(347, 26);
            this.HTTPLablePanle1.TabIndex = 381;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel18.Controls.Add(this.HTTPLable1);
            this.panel18.Location = new System.Drawing.Point(2, 2);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(343, 22);
            this.panel18.TabIndex = 330;
            // 
            // HTTPLable1
            // 
            this.HTTPLable1.AutoSize = true;
            this.HTTPLable1.BackColor = System.Drawing.Color.Transparent;
            this.HTTPLable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HTTPLable1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.HTTPLable1.Location = new System.Drawing.Point(-2, 1);
            this.HTTPLable1.Name = "HTTPLable1";
            this.HTTPLable1.Size = new System.Drawing.Size(81, 19);
            this.HTTPLable1.TabIndex = 369;
            this.HTTPLable1.Text = "+ HTTP参数";
            this.HTTPLable1.Click += new System.EventHandler(this.HTTPLable1_Click);
            // 
            // HTTPParmeterPanle1
            // 
            this.HTTPParmeterPanle1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HTTPParmeterPanle1.Controls.Add(this.HTTPMode1);
            this.HTTPParmeterPanle1.Controls.Add(this.HttpModeTip);
            this.HTTPParmeterPanle1.Controls.Add(this.HttpURLMode);
            this.HTTPParmeterPanle1.Controls.Add(this.HTTPURL1);
            this.HTTPParmeterPanle1.Location = new System.Drawing.Point(3, 982);
            this.HTTPParmeterPanle1.Name = "HTTPParmeterPanle1";
            this.HTTPParmeterPanle1.Size = new System.Drawing.Size(347, 66);
            this.HTTPParmeterPanle1.TabIndex = 382;
            // 
            // HTTPMode1
            // 
            this.HTTPMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HTTPMode1.FormattingEnabled = true;
            this.HTTPMode1.Items.AddRange(new object[] {
            "POST",
            "GET"});
            this.HTTPMode1.Location = new System.Drawing.Point(105, 9);
            this.HTTPMode1.Name = "HTTPMode1";
            this.HTTPMode1.Size = new System.Drawing.Size(188, 20);
            this.HTTPMode1.TabIndex = 360;
            // 
            // HttpModeTip
            // 
            this.HttpModeTip.AutoSize = true;
            this.HttpModeTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.HttpModeTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.HttpModeTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HttpModeTip.Location = new System.Drawing.Point(2, 9);
            this.HttpModeTip.Name = "HttpModeTip";
            this.HttpModeTip.Size = new System.Drawing.Size(101, 20);
            this.HttpModeTip.TabIndex = 351;
            this.HttpModeTip.Text = "HTTP传输模式";
            // 
            // HttpURLMode
            // 
            this.HttpURLMode.AutoSize = true;
            this.HttpURLMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.HttpURLMode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.HttpURLMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HttpURLMode.Location = new System.Drawing.Point(2, 37);
            this.HttpURLMode.Name = "HttpURLMode";
            this.HttpURLMode.Size = new System.Drawing.Size(103, 20);
            this.HttpURLMode.TabIndex = 358;
            this.HttpURLMode.Text = "HTTP URL内容";
            // 
            // HTTPURL1
            // 
            this.HTTPURL1.Location = new System.Drawing.Point(105, 37);
            this.HTTPURL1.Name = "HTTPURL1";
            this.HTTPURL1.Size = new System.Drawing.Size(188, 21);
            this.HTTPURL1.TabIndex = 359;
            // 
            // RegisterLablePanel1
            // 
            this.RegisterLablePanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.RegisterLablePanel1.Controls.Add(this.panel5);
            this.RegisterLablePanel1.Location = new System.Drawing.Point(3, 1054);
            this.RegisterLablePanel1.Name = "RegisterLablePanel1";
            this.RegisterLablePanel1.Size = new System.Drawing.Size(347, 26);
            this.RegisterLablePanel1.TabIndex = 388;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel5.Controls.Add(this.RegisterLeable1);
            this.panel5.Location = new System.Drawing.Point(2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(343, 22);
            this.panel5.TabIndex = 330;
            // 
            // RegisterLeable1
            // 
            this.RegisterLeable1.AutoSize = true;
            this.RegisterLeable1.BackColor = System.Drawing.Color.Transparent;
            this.RegisterLeable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RegisterLeable1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.RegisterLeable1.Location = new System.Drawing.Point(-2, 1);
            this.RegisterLeable1.Name = "RegisterLeable1";
            this.RegisterLeable1.Size = new System.Drawing.Size(88, 19);
            this.RegisterLeable1.TabIndex = 369;
            this.RegisterLeable1.Text = "+ 注册包参数";
            this.RegisterLeable1.Click += new System.EventHandler(this.RegisterLeable1_Click);
            // 
            // RegisterPannel1
            // 
            this.RegisterPannel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegisterPannel1.Controls.Add(this.label3);
            this.RegisterPannel1.Controls.Add(this.registcontent1);
            this.RegisterPannel1.Controls.Add(this.label6);
            this.RegisterPannel1.Controls.Add(this.label7);
            this.RegisterPannel1.Controls.Add(this.registformat1);
            this.RegisterPannel1.Controls.Add(this.registmode1);
            this.RegisterPannel1.Controls.Add(this.registdata1);
            this.RegisterPannel1.Location = new System.Drawing.Point(3, 1086);
            this.RegisterPannel1.Name = "RegisterPannel1";
            this.RegisterPannel1.Size = new System.Drawing.Size(347, 97);
            this.RegisterPannel1.TabIndex = 389;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(7, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 313;
            this.label3.Text = "注册方式";
            // 
            // registcontent1
            // 
            this.registcontent1.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.registcontent1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registcontent1.FormattingEnabled = true;
            this.registcontent1.Items.AddRange(new object[] {
            "自定义注册包",
            "IMEI",
            "ICCID"});
            this.registcontent1.Location = new System.Drawing.Point(78, 38);
            this.registcontent1.Name = "registcontent1";
            this.registcontent1.Size = new System.Drawing.Size(215, 20);
            this.registcontent1.TabIndex = 375;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(7, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.TabIndex = 247;
            this.label6.Text = "注册内容";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(7, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            this.label7.TabIndex = 374;
            this.label7.Text = "数据内容";
            // 
            // registformat1
            // 
            this.registformat1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.registformat1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.registformat1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.registformat1.Location = new System.Drawing.Point(241, 68);
            this.registformat1.Name = "registformat1";
            this.registformat1.Size = new System.Drawing.Size(52, 20);
            this.registformat1.TabIndex = 249;
            this.registformat1.Text = "Hex";
            this.registformat1.UseVisualStyleBackColor = false;
            // 
            // registmode1
            // 
            this.registmode1.AutoCompleteCustomSource.AddRange(new string[] {
            "不启用注册包",
            "仅连接时上传",
            "和数据一起上传，在数据前",
            "连接上时与随数据上传"});
            this.registmode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registmode1.FormattingEnabled = true;
            this.registmode1.Items.AddRange(new object[] {
            "不启用注册包",
            "仅连接时上传",
            "和数据一起上传，在数据前",
            "连接上时与随数据上传"});
            this.registmode1.Location = new System.Drawing.Point(78, 9);
            this.registmode1.Name = "registmode1";
            this.registmode1.Size = new System.Drawing.Size(215, 20);
            this.registmode1.TabIndex = 314;
            // 
            // registdata1
            // 
            this.registdata1.Location = new System.Drawing.Point(78, 68);
            this.registdata1.Name = "registdata1";
            this.registdata1.Size = new System.Drawing.Size(150, 21);
            this.registdata1.TabIndex = 248;
            // 
            // HeartLablePanel1
            // 
            this.HeartLablePanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.HeartLablePanel1.Controls.Add(this.panel39);
            this.HeartLablePanel1.Location = new System.Drawing.Point(3, 1189);
            this.HeartLablePanel1.Name = "HeartLablePanel1";
            this.HeartLablePanel1.Size = new System.Drawing.Size(347, 26);
            this.HeartLablePanel1.TabIndex = 390;
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel39.Controls.Add(this.HeartLable1);
            this.panel39.Location = new System.Drawing.Point(2, 2);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(343, 22);
            this.panel39.TabIndex = 330;
            // 
            // HeartLable1
            // 
            this.HeartLable1.AutoSize = true;
            this.HeartLable1.BackColor = System.Drawing.Color.Transparent;
            this.HeartLable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HeartLable1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.HeartLable1.Location = new System.Drawing.Point(-2, 1);
            this.HeartLable1.Name = "HeartLable1";
            this.HeartLable1.Size = new System.Drawing.Size(75, 19);
            this.HeartLable1.TabIndex = 369;
            this.HeartLable1.Text = "+ 心跳参数";
            this.HeartLable1.Click += new System.EventHandler(this.HeartLable1_Click);
            // 
            // HeartPanel1
            // 
            this.HeartPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HeartPanel1.Controls.Add(this.label9);
            this.HeartPanel1.Controls.Add(this.label11);
            this.HeartPanel1.Controls.Add(this.heart1);
            this.HeartPanel1.Controls.Add(this.hearttime1);
            this.HeartPanel1.Controls.Add(this.heartformat1);
            this.HeartPanel1.Location = new System.Drawing.Point(3, 1221);
            this.HeartPanel1.Name = "HeartPanel1";
            this.HeartPanel1.Size = new System.Drawing.Size(347, 72);
            this.HeartPanel1.TabIndex = 391;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(10, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 20);
            this.label9.TabIndex = 253;
            this.label9.Text = "心跳内容";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(7, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 17);
            this.label11.TabIndex = 252;
            this.label11.Text = "心跳时间(s)";
            // 
            // heart1
            // 
            this.heart1.Location = new System.Drawing.Point(85, 9);
            this.heart1.Name = "heart1";
            this.heart1.Size = new System.Drawing.Size(208, 21);
            this.heart1.TabIndex = 254;
            // 
            // hearttime1
            // 
            this.hearttime1.Location = new System.Drawing.Point(83, 42);
            this.hearttime1.Name = "hearttime1";
            this.hearttime1.Size = new System.Drawing.Size(150, 21);
            this.hearttime1.TabIndex = 251;
            // 
            // heartformat1
            // 
            this.heartformat1.BackColor = System.Drawing.Color.Transparent;
            this.heartformat1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.heartformat1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.heartformat1.Location = new System.Drawing.Point(244, 42);
            this.heartformat1.Name = "heartformat1";
            this.heartformat1.Size = new System.Drawing.Size(52, 20);
            this.heartformat1.TabIndex = 255;
            this.heartformat1.Text = "Hex";
            this.heartformat1.UseVisualStyleBackColor = false;
            // 
            // DataConvertLablePanle1
            // 
            this.DataConvertLablePanle1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.DataConvertLablePanle1.Controls.Add(this.panel46);
            this.DataConvertLablePanle1.Location = new System.Drawing.Point(3, 1299);
            this.DataConvertLablePanle1.Name = "DataConvertLablePanle1";
            this.DataConvertLablePanle1.Size = new System.Drawing.Size(347, 26);
            this.DataConvertLablePanle1.TabIndex = 392;
            // 
            // panel46
            // 
            this.panel46.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel46.Controls.Add(this.DataConvertLable1);
            this.panel46.Location = new System.Drawing.Point(2, 2);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(343, 22);
            this.panel46.TabIndex = 330;
            // 
            // DataConvertLable1
            // 
            this.DataConvertLable1.AutoSize = true;
            this.DataConvertLable1.BackColor = System.Drawing.Color.Transparent;
            this.DataConvertLable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataConvertLable1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DataConvertLable1.Location = new System.Drawing.Point(-2, 1);
            this.DataConvertLable1.Name = "DataConvertLable1";
            this.DataConvertLable1.Size = new System.Drawing.Size(75, 19);
            this.DataConvertLable1.TabIndex = 369;
            this.DataConvertLable1.Text = "+ 数据转换";
            this.DataConvertLable1.Click += new System.EventHandler(this.DataConvertLable1_Click);
            // 
            // DataConvertPanle1
            // 
            this.DataConvertPanle1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DataConvertPanle1.Controls.Add(this.TCPModbus1);
            this.DataConvertPanle1.Location = new System.Drawing.Point(3, 1331);
            this.DataConvertPanle1.Name = "DataConvertPanle1";
            this.DataConvertPanle1.Size = new System.Drawing.Size(347, 35);
            this.DataConvertPanle1.TabIndex = 393;
            // 
            // TCPModbus1
            // 
            this.TCPModbus1.BackColor = System.Drawing.Color.Transparent;
            this.TCPModbus1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCPModbus1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TCPModbus1.Location = new System.Drawing.Point(8, 8);
            this.TCPModbus1.Name = "TCPModbus1";
            this.TCPModbus1.Size = new System.Drawing.Size(116, 20);
            this.TCPModbus1.TabIndex = 354;
            this.TCPModbus1.Text = "TCP Modbus";
            this.TCPModbus1.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("宋体", 7.25F);
            this.button2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button2.Location = new System.Drawing.Point(633, 497);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 23);
            this.button2.TabIndex = 338;
            this.button2.Text = "导入参数";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("宋体", 7.25F);
            this.button3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button3.Location = new System.Drawing.Point(689, 497);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(55, 23);
            this.button3.TabIndex = 339;
            this.button3.Text = "导出参数";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // NB161
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(746, 522);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.DataSource);
            this.Controls.Add(this.SendDataFormatIsHex);
            this.Controls.Add(this.CRC16Enable);
            this.Controls.Add(this.HEXDisplay);
            this.Controls.Add(this.checkBox_newline);
            this.Controls.Add(this.textBox_comsend);
            this.Controls.Add(this.textBox_comrev);
            this.Controls.Add(this.panel_comport);
            this.Controls.Add(this.FAE);
            this.Controls.Add(this.Taobao);
            this.Controls.Add(this.Reset_Fac);
            this.Controls.Add(this.button_send);
            this.Controls.Add(this.Save_Config);
            this.Controls.Add(this.button_clr);
            this.Controls.Add(this.button_comselect);
            this.Controls.Add(this.Restart);
            this.Controls.Add(this.Exit_Config);
            this.Controls.Add(this.Read_All);
            this.Controls.Add(this.Enter_Config);
            this.Controls.Add(this.OPenPort);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(715, 560);
            this.Name = "NB161";
            this.Text = "NB tool";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NB161_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel_comport.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.SerialportPannel.ResumeLayout(false);
            this.SerialportPannel.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.OtherInformationPannel.ResumeLayout(false);
            this.OtherInformationPannel.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.Pollstrpannel.ResumeLayout(false);
            this.Pollstrpannel.PerformLayout();
            this.OtherParmeterLablePanel.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.OtherParmeterPanel.ResumeLayout(false);
            this.OtherParmeterPanel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.WorkModePanel1.ResumeLayout(false);
            this.WorkModePanel1.PerformLayout();
            this.TargetipLablepanel1.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.TargetPanel1.ResumeLayout(false);
            this.TargetPanel1.PerformLayout();
            this.CloudLablePanel1.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.CloudPanel1.ResumeLayout(false);
            this.CloudPanel1.PerformLayout();
            this.MQTTConnectLablePanel1.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.MQTTPanel1.ResumeLayout(false);
            this.MQTTPanel1.PerformLayout();
            this.MQTTSubscribeLablePanle1.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.SubscribePanel1.ResumeLayout(false);
            this.SubscribePanel1.PerformLayout();
            this.MQTTWillLablePanel1.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.WillPanel1.ResumeLayout(false);
            this.WillPanel1.PerformLayout();
            this.HTTPLablePanle1.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.HTTPParmeterPanle1.ResumeLayout(false);
            this.HTTPParmeterPanle1.PerformLayout();
            this.RegisterLablePanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.RegisterPannel1.ResumeLayout(false);
            this.RegisterPannel1.PerformLayout();
            this.HeartLablePanel1.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.HeartPanel1.ResumeLayout(false);
            this.HeartPanel1.PerformLayout();
            this.DataConvertLablePanle1.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.DataConvertPanle1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
