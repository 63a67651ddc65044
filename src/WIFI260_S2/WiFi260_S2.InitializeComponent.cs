/*
 * Builds the form's controls: a serial-port picker, a send/receive text area with HEX and CRC
 * options, icon toolbar buttons, and three tabs of device settings grouped under clickable section
 * headers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Windows.Forms.DataVisualization.Charting;
using System.Web.Script.Serialization;
using TALVEBEX.Properties;
using System.Runtime.InteropServices.ComTypes;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TextBox;
using System.CodeDom;

namespace TALVEBEX.WIFI260_S2
{
    public partial class WiFi260_S2 : NormalFromClass
    {
        /// <summary>
        /// Layout is suspended on every container before properties are set and resumed at the end,
        /// so sizes and flow positions are computed once; serialPort1 is registered in components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_comport = new System.Windows.Forms.Panel();
            this.RefreshPortButton = new System.Windows.Forms.Button();
            this.comboBox_comstop = new System.Windows.Forms.ComboBox();
            this.comboBox_comdata = new System.Windows.Forms.ComboBox();
            this.comboBox_comparity = new System.Windows.Forms.ComboBox();
            this.comboBox_combaud = new System.Windows.Forms.ComboBox();
            this.comboBox_comport = new System.Windows.Forms.ComboBox();
            this.DataSource = new System.Windows.Forms.CheckBox();
            this.ClearReceiveTextBoxButton = new System.Windows.Forms.Button();
            this.SendDataFormatIsHex = new System.Windows.Forms.CheckBox();
            this.CRC16Enable = new System.Windows.Forms.CheckBox();
            this.HEXDisplay = new System.Windows.Forms.CheckBox();
            this.button_send = new System.Windows.Forms.Button();
            this.checkBox_newline = new System.Windows.Forms.CheckBox();
            this.textBox_comsend = new System.Windows.Forms.TextBox();
            this.textBox_comrev = new System.Windows.Forms.RichTextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.FAE = new System.Windows.Forms.Button();
            this.Taobao = new System.Windows.Forms.Button();
            this.Reset_Fac = new System.Windows.Forms.Button();
            this.Save_Config = new System.Windows.Forms.Button();
            this.button_comselect = new System.Windows.Forms.Button();
            this.Restart = new System.Windows.Forms.Button();
            this.Exit_Config = new System.Windows.Forms.Button();
            this.Read_All = new System.Windows.Forms.Button();
            this.Enter_Config = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.OPenPort = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox14 = new System.Windows.Forms.Label();
            this.Panel = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.DHCP = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.LocalIp = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.Gateway = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.SubMask = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.DNS = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.MAC = new System.Windows.Forms.ComboBox();
            this.textBox5 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.NetWorkMode = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.TargetIp = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.AnalyseIp = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.TargetPort = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.LocalPort = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.KeepServe1 = new System.Windows.Forms.ComboBox();
            this.textBox13 = new System.Windows.Forms.Label();
            this.PanelDTU = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.DTUCloudID = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.DTUCloudPassword = new System.Windows.Forms.ComboBox();
            this.textBox15 = new System.Windows.Forms.Label();
            this.Panelhttp = new System.Windows.Forms.Panel();
            this.label56 = new System.Windows.Forms.Label();
            this.HTTPMode = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.HTTPHeadMode = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.HTTPPATH = new System.Windows.Forms.ComboBox();
            this.HTTPConnectionMode = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.HTTPHeadInformation = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.Label();
            this.PanelMQTT = new System.Windows.Forms.Panel();
            this.MqttHeartToolTip = new System.Windows.Forms.Label();
            this.Mqttheart1 = new System.Windows.Forms.TextBox();
            this.willqos1 = new System.Windows.Forms.ComboBox();
            this.mqttpassword1 = new System.Windows.Forms.TextBox();
            this.MqttPasswordToolTip = new System.Windows.Forms.Label();
            this.WillTopicToolTip = new System.Windows.Forms.Label();
            this.ClientID1 = new System.Windows.Forms.TextBox();
            this.cleardialog1 = new System.Windows.Forms.CheckBox();
            this.KeepwillEn1 = new System.Windows.Forms.CheckBox();
            this.MqttAccountToolTip = new System.Windows.Forms.Label();
            this.MqttClientIDToolTip = new System.Windows.Forms.Label();
            this.mqttuserid1 = new System.Windows.Forms.TextBox();
            this.WillQosToolTip = new System.Windows.Forms.Label();
            this.willtopic1 = new System.Windows.Forms.TextBox();
            this.willmessage1 = new System.Windows.Forms.TextBox();
            this.WillInformationToolTip = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.Label();
            this.PanelMQTTsub = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.Subtxt1 = new System.Windows.Forms.TextBox();
            this.SubEn2 = new System.Windows.Forms.ComboBox();
            this.SubQos1 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.SubEn1 = new System.Windows.Forms.ComboBox();
            this.Subtxt2 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.SubQos2 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.Label();
            this.PanelMQTTpub = new System.Windows.Forms.Panel();
            this.Keepdialog1 = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.PubEn1 = new System.Windows.Forms.ComboBox();
            this.CboMqttPubEn1 = new System.Windows.Forms.ComboBox();
            this.label210 = new System.Windows.Forms.Label();
            this.Pubtxt1 = new System.Windows.Forms.TextBox();
            this.label211 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.Label();
            this.PanelWifi = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.wifimode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.WIFISSID = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.WIFIPassword = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.Parity1 = new System.Windows.Forms.ComboBox();
            this.StopBit1 = new System.Windows.Forms.ComboBox();
            this.BaudRate1 = new System.Windows.Forms.ComboBox();
            this.DataBit1 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.RegistInformation1 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.RegistFormat1 = new System.Windows.Forms.ComboBox();
            this.RegistMode1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.RegistStyle1 = new System.Windows.Forms.ComboBox();
            this.textBox8 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.HeartInformation1 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.HeartFormat1 = new System.Windows.Forms.ComboBox();
            this.HeartTime1 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.HeartEn1 = new System.Windows.Forms.ComboBox();
            this.textBox7 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.RestarTime = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TcpModbus1 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PortTime = new System.Windows.Forms.ComboBox();
            this.AckTime = new System.Windows.Forms.ComboBox();
            this.DscTime = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.ATReadyReport = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.SoftVersion = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.S2PollTime = new System.Windows.Forms.ComboBox();
            this.S2PollStr9 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.S2PollStr10 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.S2PollStrEn7 = new System.Windows.Forms.CheckBox();
            this.S2PollStrEn10 = new System.Windows.Forms.CheckBox();
            this.S2PollStrEn8 = new System.Windows.Forms.CheckBox();
            this.S2PollEn = new System.Windows.Forms.ComboBox();
            this.S2PollStrEn6 = new System.Windows.Forms.CheckBox();
            this.S2PollStrEn9 = new System.Windows.Forms.CheckBox();
            this.S2PollStrEn5 = new System.Windows.Forms.CheckBox();
            this.S2PollStrEn2 = new System.Windows.Forms.CheckBox();
            this.S2PollStr5 = new System.Windows.Forms.ComboBox();
            this.S2PollStr7 = new System.Windows.Forms.ComboBox();
            this.S2PollStr3 = new System.Windows.Forms.ComboBox();
            this.S2PollStrEn3 = new System.Windows.Forms.CheckBox();
            this.S2PollStr2 = new System.Windows.Forms.ComboBox();
            this.S2PollStrEn4 = new System.Windows.Forms.CheckBox();
            this.S2PollStr4 = new System.Windows.Forms.ComboBox();
            this.S2PollStrEn1 = new System.Windows.Forms.CheckBox();
            this.S2PollStr8 = new System.Windows.Forms.ComboBox();
            this.S2PollStr6 = new System.Windows.Forms.ComboBox();
            this.S2PollStr1 = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox11 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.bssid = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.sercurity = new System.Windows.Forms.ComboBox();
            this.rssi = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.channel = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.panel_comport.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.Panel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.PanelDTU.SuspendLayout();
            this.Panelhttp.SuspendLayout();
            this.PanelMQTT.SuspendLayout();
            this.PanelMQTTsub.SuspendLayout();
            this.PanelMQTTpub.SuspendLayout();
            this.PanelWifi.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_comport
            // 
            this.panel_comport.AutoSize = true;
            this.panel_comport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_comport.Controls.Add(this.RefreshPortButton);
            this.panel_comport.Controls.Add(this.comboBox_comstop);
            this.panel_comport.Controls.Add(this.comboBox_comdata);
            this.panel_comport.Controls.Add(this.comboBox_comparity);
            this.panel_comport.Controls.Add(this.comboBox_combaud);
            this.panel_comport.Controls.Add(this.comboBox_comport);
            this.panel_comport.Location = new System.Drawing.Point(1, 59);
            this.panel_comport.Name = "panel_comport";
            this.panel_comport.Size = new System.Drawing.Size(96, 157);
            this.panel_comport.TabIndex = 360;
            // 
            // RefreshPortButton
            // 
            this.RefreshPortButton.Font = new System.Drawing.Font("微软雅黑", 7.8F);
            this.RefreshPortButton.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RefreshPortButton.Location = new System.Drawing.Point(7, 128);
            this.RefreshPortButton.Name = "RefreshPortButton";
            this.RefreshPortButton.Size = new System.Drawing.Size(79, 22);
            this.RefreshPortButton.TabIndex = 330;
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
            this.comboBox_comstop.Location = new System.Drawing.Point(8, 106);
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
            this.comboBox_comdata.Location = new System.Drawing.Point(8, 53);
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
            this.comboBox_comparity.Location = new System.Drawing.Point(9, 80);
            this.comboBox_comparity.Name = "comboBox_comparity";
            this.comboBox_comparity.Size = new System.Drawing.Size(79, 20);
            this.comboBox_comparity.TabIndex = 2;
            // 
            // comboBox_combaud
            // 
            this.comboBox_combaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_combaud.FormattingEnabled = true;
            this.comboBox_combaud.Items.AddRange(new object[] {
            "2000000",
            "1000000",
            "921600",
            "460800",
            "230400",
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.comboBox_combaud.Location = new System.Drawing.Point(9, 27);
            this.comboBox_combaud.Name = "comboBox_combaud";
            this.comboBox_combaud.Size = new System.Drawing.Size(79, 20);
            this.comboBox_combaud.TabIndex = 1;
            // 
            // comboBox_comport
            // 
            this.comboBox_comport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comport.FormattingEnabled = true;
            this.comboBox_comport.Location = new System.Drawing.Point(9, 1);
            this.comboBox_comport.Name = "comboBox_comport";
            this.comboBox_comport.Size = new System.Drawing.Size(80, 20);
            this.comboBox_comport.TabIndex = 0;
            // 
            // DataSource
            // 
            this.DataSource.BackColor = System.Drawing.Color.Transparent;
            this.DataSource.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataSource.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DataSource.Location = new System.Drawing.Point(340, 491);
            this.DataSource.Name = "DataSource";
            this.DataSource.Size = new System.Drawing.Size(65, 20);
            this.DataSource.TabIndex = 359;
            this.DataSource.Text = "数据源";
            this.DataSource.UseVisualStyleBackColor = false;
            // 
            // ClearReceiveTextBoxButton
            // 
            this.ClearReceiveTextBoxButton.Font = new System.Drawing.Font("微软雅黑", 7.25F);
            this.ClearReceiveTextBoxButton.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ClearReceiveTextBoxButton.Location = new System.Drawing.Point(340, 469);
            this.ClearReceiveTextBoxButton.Name = "ClearReceiveTextBoxButton";
            this.ClearReceiveTextBoxButton.Size = new System.Drawing.Size(65, 22);
            this.ClearReceiveTextBoxButton.TabIndex = 358;
            this.ClearReceiveTextBoxButton.Text = "清空接收";
            this.ClearReceiveTextBoxButton.UseVisualStyleBackColor = true;
            this.ClearReceiveTextBoxButton.Click += new System.EventHandler(this.ClearReceiveTextBoxButton_Click);
            // 
            // SendDataFormatIsHex
            // 
            this.SendDataFormatIsHex.BackColor = System.Drawing.Color.Transparent;
            this.SendDataFormatIsHex.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendDataFormatIsHex.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SendDataFormatIsHex.Location = new System.Drawing.Point(408, 474);
            this.SendDataFormatIsHex.Name = "SendDataFormatIsHex";
            this.SendDataFormatIsHex.Size = new System.Drawing.Size(70, 20);
            this.SendDataFormatIsHex.TabIndex = 357;
            this.SendDataFormatIsHex.Text = "HEX发送";
            this.SendDataFormatIsHex.UseVisualStyleBackColor = false;
            // 
            // CRC16Enable
            // 
            this.CRC16Enable.BackColor = System.Drawing.Color.Transparent;
            this.CRC16Enable.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CRC16Enable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CRC16Enable.Location = new System.Drawing.Point(408, 491);
            this.CRC16Enable.Name = "CRC16Enable";
            this.CRC16Enable.Size = new System.Drawing.Size(70, 20);
            this.CRC16Enable.TabIndex = 356;
            this.CRC16Enable.Text = "CRC校验";
            this.CRC16Enable.UseVisualStyleBackColor = false;
            // 
            // HEXDisplay
            // 
            this.HEXDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.HEXDisplay.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HEXDisplay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HEXDisplay.Location = new System.Drawing.Point(484, 474);
            this.HEXDisplay.Name = "HEXDisplay";
            this.HEXDisplay.Size = new System.Drawing.Size(73, 20);
            this.HEXDisplay.TabIndex = 355;
            this.HEXDisplay.Text = "HEX显示";
            this.HEXDisplay.UseVisualStyleBackColor = false;
            // 
            // button_send
            // 
            this.button_send.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_send.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button_send.Location = new System.Drawing.Point(569, 461);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(105, 30);
            this.button_send.TabIndex = 354;
            this.button_send.Text = "发送";
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.Button_send_Click);
            // 
            // checkBox_newline
            // 
            this.checkBox_newline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.checkBox_newline.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_newline.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBox_newline.Location = new System.Drawing.Point(484, 491);
            this.checkBox_newline.Name = "checkBox_newline";
            this.checkBox_newline.Size = new System.Drawing.Size(82, 20);
            this.checkBox_newline.TabIndex = 353;
            this.checkBox_newline.Text = "加回车换行";
            this.checkBox_newline.UseVisualStyleBackColor = false;
            // 
            // textBox_comsend
            // 
            this.textBox_comsend.Location = new System.Drawing.Point(342, 399);
            this.textBox_comsend.Multiline = true;
            this.textBox_comsend.Name = "textBox_comsend";
            this.textBox_comsend.Size = new System.Drawing.Size(333, 60);
            this.textBox_comsend.TabIndex = 352;
            // 
            // textBox_comrev
            // 
            this.textBox_comrev.Location = new System.Drawing.Point(342, 59);
            this.textBox_comrev.Name = "textBox_comrev";
            this.textBox_comrev.Size = new System.Drawing.Size(333, 337);
            this.textBox_comrev.TabIndex = 351;
            this.textBox_comrev.Text = "";
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort1_DataReceived);
            // 
            // FAE
            // 
            this.FAE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FAE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.FAE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FAE.Cursor = System.Windows.Forms.Cursors.Default;
            this.FAE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.FAE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FAE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FAE.Image = global::TALVEBEX.Properties.Resources.软件图标01_15;
            this.FAE.Location = new System.Drawing.Point(622, 4);
            this.FAE.Name = "FAE";
            this.FAE.Size = new System.Drawing.Size(52, 53);
            this.FAE.TabIndex = 349;
            this.FAE.UseVisualStyleBackColor = false;
            this.FAE.Visible = false;
            // 
            // Taobao
            // 
            this.Taobao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Taobao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Taobao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Taobao.Cursor = System.Windows.Forms.Cursors.Default;
            this.Taobao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Taobao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Taobao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Taobao.Image = global::TALVEBEX.Properties.Resources.软件图标01_12;
            this.Taobao.Location = new System.Drawing.Point(569, 3);
            this.Taobao.Name = "Taobao";
            this.Taobao.Size = new System.Drawing.Size(53, 53);
            this.Taobao.TabIndex = 348;
            this.Taobao.UseVisualStyleBackColor = false;
            // 
            // Reset_Fac
            // 
            this.Reset_Fac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Reset_Fac.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Reset_Fac.Cursor = System.Windows.Forms.Cursors.Default;
            this.Reset_Fac.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Reset_Fac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reset_Fac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Reset_Fac.Image = global::TALVEBEX.Properties.Resources.软件图标01_11;
            this.Reset_Fac.Location = new System.Drawing.Point(347, 3);
            this.Reset_Fac.Name = "Reset_Fac";
            this.Reset_Fac.Size = new System.Drawing.Size(67, 53);
            this.Reset_Fac.TabIndex = 347;
            this.Reset_Fac.UseVisualStyleBackColor = false;
            this.Reset_Fac.Click += new System.EventHandler(this.Reset_Fac_Click);
            // 
            // Save_Config
            // 
            this.Save_Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Save_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Save_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Save_Config.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Save_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Save_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_10;
            this.Save_Config.Location = new System.Drawing.Point(281, 3);
            this.Save_Config.Name = "Save_Config";
            this.Save_Config.Size = new System.Drawing.Size(67, 53);
            this.Save_Config.TabIndex = 346;
            this.Save_Config.UseVisualStyleBackColor = false;
            this.Save_Config.Click += new System.EventHandler(this.Save_Config_Click);
            // 
            // button_comselect
            // 
            this.button_comselect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.button_comselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_comselect.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_comselect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.button_comselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_comselect.Image = global::TALVEBEX.Properties.Resources.软件图标_08;
            this.button_comselect.Location = new System.Drawing.Point(66, 1);
            this.button_comselect.Name = "button_comselect";
            this.button_comselect.Size = new System.Drawing.Size(16, 53);
            this.button_comselect.TabIndex = 345;
            this.button_comselect.UseVisualStyleBackColor = false;
            this.button_comselect.Click += new System.EventHandler(this.Button_comselect_Click);
            // 
            // Restart
            // 
            this.Restart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Restart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Restart.Cursor = System.Windows.Forms.Cursors.Default;
            this.Restart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Restart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Restart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Restart.Image = global::TALVEBEX.Properties.Resources.图标_41;
            this.Restart.Location = new System.Drawing.Point(408, 5);
            this.Restart.Name = "Restart";
            this.Restart.Size = new System.Drawing.Size(67, 50);
            this.Restart.TabIndex = 344;
            this.Restart.UseVisualStyleBackColor = false;
            this.Restart.Click += new System.EventHandler(this.Restart_Click);
            // 
            // Exit_Config
            // 
            this.Exit_Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Exit_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Exit_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Exit_Config.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Exit_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exit_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Exit_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_19;
            this.Exit_Config.Location = new System.Drawing.Point(214, 4);
            this.Exit_Config.Name = "Exit_Config";
            this.Exit_Config.Size = new System.Drawing.Size(67, 53);
            this.Exit_Config.TabIndex = 343;
            this.Exit_Config.UseVisualStyleBackColor = false;
            this.Exit_Config.Click += new System.EventHandler(this.Exit_Config_Click);
            // 
            // Read_All
            // 
            this.Read_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Read_All.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Read_All.Cursor = System.Windows.Forms.Cursors.Default;
            this.Read_All.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Read_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Read_All.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Read_All.Image = global::TALVEBEX.Properties.Resources.软件图标01_18;
            this.Read_All.Location = new System.Drawing.Point(153, 3);
            this.Read_All.Name = "Read_All";
            this.Read_All.Size = new System.Drawing.Size(67, 53);
            this.Read_All.TabIndex = 342;
            this.Read_All.UseVisualStyleBackColor = false;
            this.Read_All.Click += new System.EventHandler(this.Read_All_Click);
            // 
            // Enter_Config
            // 
            this.Enter_Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Enter_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Enter_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Enter_Config.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Enter_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Enter_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Enter_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_17;
            this.Enter_Config.Location = new System.Drawing.Point(88, 4);
            this.Enter_Config.Name = "Enter_Config";
            this.Enter_Config.Size = new System.Drawing.Size(67, 53);
            this.Enter_Config.TabIndex = 341;
            this.Enter_Config.UseVisualStyleBackColor = false;
            this.Enter_Config.Click += new System.EventHandler(this.Enter_Config_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackgroundImage = global::TALVEBEX.Properties.Resources.软件图标01_21;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(499, 3);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 56);
            this.button1.TabIndex = 339;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // OPenPort
            // 
            this.OPenPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.OPenPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OPenPort.Cursor = System.Windows.Forms.Cursors.Default;
            this.OPenPort.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.OPenPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OPenPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.OPenPort.Image = global::TALVEBEX.Properties.Resources.软件图标01_16;
            this.OPenPort.Location = new System.Drawing.Point(3, 3);
            this.OPenPort.Name = "OPenPort";
            this.OPenPort.Size = new System.Drawing.Size(67, 53);
            this.OPenPort.TabIndex = 340;
            this.OPenPort.UseVisualStyleBackColor = false;
            this.OPenPort.Click += new System.EventHandler(this.OPenPort_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.flowLayoutPanel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(325, 431);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "网络参数";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel1.Controls.Add(this.textBox14);
            this.flowLayoutPanel1.Controls.Add(this.Panel);
            this.flowLayoutPanel1.Controls.Add(this.textBox5);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.textBox13);
            this.flowLayoutPanel1.Controls.Add(this.PanelDTU);
            this.flowLayoutPanel1.Controls.Add(this.textBox15);
            this.flowLayoutPanel1.Controls.Add(this.Panelhttp);
            this.flowLayoutPanel1.Controls.Add(this.textBox16);
            this.flowLayoutPanel1.Controls.Add(this.PanelMQTT);
            this.flowLayoutPanel1.Controls.Add(this.textBox17);
            this.flowLayoutPanel1.Controls.Add(this.PanelMQTTsub);
            this.flowLayoutPanel1.Controls.Add(this.textBox19);
            this.flowLayoutPanel1.Controls.Add(this.PanelMQTTpub);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(-5, -1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(310, 1345);
            this.flowLayoutPanel1.TabIndex = 362;
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.Color.Transparent;
            this.textBox14.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox14.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox14.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox14.Location = new System.Drawing.Point(3, 0);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(307, 24);
            this.textBox14.TabIndex = 230;
            this.textBox14.Text = "- 本地网络参数";
            this.textBox14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox14.Click += new System.EventHandler(this.textBox14_Click);
            // 
            // Panel
            // 
            this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel.Controls.Add(this.label38);
            this.Panel.Controls.Add(this.DHCP);
            this.Panel.Controls.Add(this.label39);
            this.Panel.Controls.Add(this.LocalIp);
            this.Panel.Controls.Add(this.label40);
            this.Panel.Controls.Add(this.Gateway);
            this.Panel.Controls.Add(this.label41);
            this.Panel.Controls.Add(this.SubMask);
            this.Panel.Controls.Add(this.label42);
            this.Panel.Controls.Add(this.DNS);
            this.Panel.Controls.Add(this.button2);
            this.Panel.Controls.Add(this.MAC);
            this.Panel.Location = new System.Drawing.Point(3, 27);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(303, 185);
            this.Panel.TabIndex = 1;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label38.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label38.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label38.Location = new System.Drawing.Point(1, 7);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(61, 20);
            this.label38.TabIndex = 333;
            this.label38.Text = "D H C P";
            // 
            // DHCP
            // 
            this.DHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DHCP.FormattingEnabled = true;
            this.DHCP.Items.AddRange(new object[] {
            "禁止DHCP，静态IP模式",
            "开启DHCP，动态IP模式"});
            this.DHCP.Location = new System.Drawing.Point(85, 7);
            this.DHCP.Name = "DHCP";
            this.DHCP.Size = new System.Drawing.Size(187, 20);
            this.DHCP.TabIndex = 334;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label39.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label39.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label39.Location = new System.Drawing.Point(1, 36);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(58, 20);
            this.label39.TabIndex = 335;
            this.label39.Text = "本 地 IP";
            // 
            // LocalIp
            // 
            this.LocalIp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.LocalIp.FormattingEnabled = true;
            this.LocalIp.Location = new System.Drawing.Point(85, 36);
            this.LocalIp.Name = "LocalIp";
            this.LocalIp.Size = new System.Drawing.Size(187, 20);
            this.LocalIp.TabIndex = 336;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label40.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label40.Location = new System.Drawing.Point(1, 65);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 20);
            this.label40.TabIndex = 337;
            this.label40.Text = "设备网关";
            // 
            // Gateway
            // 
            this.Gateway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.Gateway.FormattingEnabled = true;
            this.Gateway.Location = new System.Drawing.Point(85, 65);
            this.Gateway.Name = "Gateway";
            this.Gateway.Size = new System.Drawing.Size(187, 20);
            this.Gateway.TabIndex = 338;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label41.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label41.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label41.Location = new System.Drawing.Point(1, 94);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 20);
            this.label41.TabIndex = 339;
            this.label41.Text = "子网掩码";
            // 
            // SubMask
            // 
            this.SubMask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.SubMask.FormattingEnabled = true;
            this.SubMask.Location = new System.Drawing.Point(85, 94);
            this.SubMask.Name = "SubMask";
            this.SubMask.Size = new System.Drawing.Size(187, 20);
            this.SubMask.TabIndex = 340;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label42.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label42.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label42.Location = new System.Drawing.Point(1, 123);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(67, 20);
            this.label42.TabIndex = 341;
            this.label42.Text = "DNS地址";
            // 
            // DNS
            // 
            this.DNS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.DNS.FormattingEnabled = true;
            this.DNS.Location = new System.Drawing.Point(85, 123);
            this.DNS.Name = "DNS";
            this.DNS.Size = new System.Drawing.Size(187, 20);
            this.DNS.TabIndex = 342;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(2, 153);
            this.button2.Margin = new System.Windows.Forms.Padding(9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(64, 22);
            this.button2.TabIndex = 344;
            this.button2.Text = "MAC地址";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // MAC
            // 
            this.MAC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.MAC.FormattingEnabled = true;
            this.MAC.Location = new System.Drawing.Point(85, 153);
            this.MAC.Name = "MAC";
            this.MAC.Size = new System.Drawing.Size(187, 20);
            this.MAC.TabIndex = 346;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.Transparent;
            this.textBox5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox5.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox5.Location = new System.Drawing.Point(3, 215);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(307, 24);
            this.textBox5.TabIndex = 322;
            this.textBox5.Text = "- 网络参数";
            this.textBox5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox5.Click += new System.EventHandler(this.textBox5_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.NetWorkMode);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.TargetIp);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Controls.Add(this.AnalyseIp);
            this.panel6.Controls.Add(this.label28);
            this.panel6.Controls.Add(this.TargetPort);
            this.panel6.Controls.Add(this.label25);
            this.panel6.Controls.Add(this.LocalPort);
            this.panel6.Controls.Add(this.label32);
            this.panel6.Controls.Add(this.KeepServe1);
            this.panel6.Location = new System.Drawing.Point(3, 242);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(303, 178);
            this.panel6.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label23.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label23.Location = new System.Drawing.Point(5, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 20);
            this.label23.TabIndex = 324;
            this.label23.Text = "工作参数";
            // 
            // NetWorkMode
            // 
            this.NetWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NetWorkMode.FormattingEnabled = true;
            this.NetWorkMode.Items.AddRange(new object[] {
            "TCP Client 模式",
            "TCP Server模式",
            "UDP Client模式",
            "UDP Server模式",
            "DTU云模式",
            "IOT云模式",
            "HTTP模式",
            "MQTT模式"});
            this.NetWorkMode.Location = new System.Drawing.Point(78, 6);
            this.NetWorkMode.Name = "NetWorkMode";
            this.NetWorkMode.Size = new System.Drawing.Size(195, 20);
            this.NetWorkMode.TabIndex = 323;
            this.NetWorkMode.SelectedIndexChanged += new System.EventHandler(this.NetWorkMode_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label22.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label22.Location = new System.Drawing.Point(6, 35);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 20);
            this.label22.TabIndex = 325;
            this.label22.Text = "目标地址";
            // 
            // TargetIp
            // 
            this.TargetIp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.TargetIp.FormattingEnabled = true;
            this.TargetIp.Items.AddRange(new object[] {
            "TCP Client 模式",
            "TCP Server模式",
            "UDP Client模式",
            "UDP Server模式"});
            this.TargetIp.Location = new System.Drawing.Point(78, 35);
            this.TargetIp.Name = "TargetIp";
            this.TargetIp.Size = new System.Drawing.Size(195, 20);
            this.TargetIp.TabIndex = 326;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label24.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label24.Location = new System.Drawing.Point(6, 63);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 20);
            this.label24.TabIndex = 327;
            this.label24.Text = "解析地址";
            // 
            // AnalyseIp
            // 
            this.AnalyseIp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.AnalyseIp.Enabled = false;
            this.AnalyseIp.FormattingEnabled = true;
            this.AnalyseIp.Items.AddRange(new object[] {
            "TCP Client 模式",
            "TCP Server模式",
            "UDP Client模式",
            "UDP Server模式"});
            this.AnalyseIp.Location = new System.Drawing.Point(78, 63);
            this.AnalyseIp.Name = "AnalyseIp";
            this.AnalyseIp.Size = new System.Drawing.Size(195, 20);
            this.AnalyseIp.TabIndex = 328;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label28.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label28.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label28.Location = new System.Drawing.Point(6, 91);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 20);
            this.label28.TabIndex = 329;
            this.label28.Text = "目标端口";
            // 
            // TargetPort
            // 
            this.TargetPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.TargetPort.FormattingEnabled = true;
            this.TargetPort.Items.AddRange(new object[] {
            "TCP Client 模式",
            "TCP Server模式",
            "UDP Client模式",
            "UDP Server模式"});
            this.TargetPort.Location = new System.Drawing.Point(78, 91);
            this.TargetPort.Name = "TargetPort";
            this.TargetPort.Size = new System.Drawing.Size(195, 20);
            this.TargetPort.TabIndex = 330;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label25.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label25.Location = new System.Drawing.Point(6, 119);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 20);
            this.label25.TabIndex = 331;
            this.label25.Text = "本地端口";
            // 
            // LocalPort
            // 
            this.LocalPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.LocalPort.FormattingEnabled = true;
            this.LocalPort.Items.AddRange(new object[] {
            "TCP Client 模式",
            "TCP Server模式",
            "UDP Client模式",
            "UDP Server模式"});
            this.LocalPort.Location = new System.Drawing.Point(78, 119);
            this.LocalPort.Name = "LocalPort";
            this.LocalPort.Size = new System.Drawing.Size(195, 20);
            this.LocalPort.TabIndex = 332;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label32.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label32.Location = new System.Drawing.Point(6, 149);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 16);
            this.label32.TabIndex = 333;
            this.label32.Text = "客户端保活";
            // 
            // KeepServe1
            // 
            this.KeepServe1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KeepServe1.Enabled = false;
            this.KeepServe1.FormattingEnabled = true;
            this.KeepServe1.Items.AddRange(new object[] {
            "禁止客户端保活",
            "打开客户端保活"});
            this.KeepServe1.Location = new System.Drawing.Point(78, 147);
            this.KeepServe1.Name = "KeepServe1";
            this.KeepServe1.Size = new System.Drawing.Size(195, 20);
            this.KeepServe1.TabIndex = 334;
            // 
            // textBox13
            // 
            this.textBox13.BackColor = System.Drawing.Color.Transparent;
            this.textBox13.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox13.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox13.Location = new System.Drawing.Point(3, 423);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(307, 24);
            this.textBox13.TabIndex = 368;
            this.textBox13.Text = "- 云参数";
            this.textBox13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox13.Click += new System.EventHandler(this.textBox13_Click);
            // 
            // PanelDTU
            // 
            this.PanelDTU.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelDTU.Controls.Add(this.label50);
            this.PanelDTU.Controls.Add(this.DTUCloudID);
            this.PanelDTU.Controls.Add(this.label49);
            this.PanelDTU.Controls.Add(this.DTUCloudPassword);
            this.PanelDTU.Location = new System.Drawing.Point(3, 450);
            this.PanelDTU.Name = "PanelDTU";
            this.PanelDTU.Size = new System.Drawing.Size(303, 74);
            this.PanelDTU.TabIndex = 3;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label50.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label50.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label50.Location = new System.Drawing.Point(6, 7);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(56, 20);
            this.label50.TabIndex = 369;
            this.label50.Text = "设备 ID";
            // 
            // DTUCloudID
            // 
            this.DTUCloudID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.DTUCloudID.FormattingEnabled = true;
            this.DTUCloudID.Items.AddRange(new object[] {
            "TCP Client 模式",
            "TCP Server模式",
            "UDP Client模式",
            "UDP Server模式"});
            this.DTUCloudID.Location = new System.Drawing.Point(78, 7);
            this.DTUCloudID.Name = "DTUCloudID";
            this.DTUCloudID.Size = new System.Drawing.Size(195, 20);
            this.DTUCloudID.TabIndex = 370;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label49.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label49.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label49.Location = new System.Drawing.Point(6, 38);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 20);
            this.label49.TabIndex = 371;
            this.label49.Text = "设备密码";
            // 
            // DTUCloudPassword
            // 
            this.DTUCloudPassword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.DTUCloudPassword.FormattingEnabled = true;
            this.DTUCloudPassword.Items.AddRange(new object[] {
            "TCP Client 模式",
            "TCP Server模式",
            "UDP Client模式",
            "UDP Server模式"});
            this.DTUCloudPassword.Location = new System.Drawing.Point(78, 38);
            this.DTUCloudPassword.Name = "DTUCloudPassword";
            this.DTUCloudPassword.Size = new System.Drawing.Size(195, 20);
            this.DTUCloudPassword.TabIndex = 372;
            // 
            // textBox15
            // 
            this.textBox15.BackColor = System.Drawing.Color.Transparent;
            this.textBox15.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox15.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox15.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox15.Location = new System.Drawing.Point(3, 527);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(307, 24);
            this.textBox15.TabIndex = 369;
            this.textBox15.Text = "- HTTP参数";
            this.textBox15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox15.Click += new System.EventHandler(this.textBox15_Click);
            // 
            // Panelhttp
            // 
            this.Panelhttp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panelhttp.Controls.Add(this.label56);
            this.Panelhttp.Controls.Add(this.HTTPMode);
            this.Panelhttp.Controls.Add(this.label55);
            this.Panelhttp.Controls.Add(this.HTTPHeadMode);
            this.Panelhttp.Controls.Add(this.label54);
            this.Panelhttp.Controls.Add(this.HTTPPATH);
            this.Panelhttp.Controls.Add(this.HTTPConnectionMode);
            this.Panelhttp.Controls.Add(this.label58);
            this.Panelhttp.Controls.Add(this.HTTPHeadInformation);
            this.Panelhttp.Controls.Add(this.label57);
            this.Panelhttp.Location = new System.Drawing.Point(3, 554);
            this.Panelhttp.Name = "Panelhttp";
            this.Panelhttp.Size = new System.Drawing.Size(303, 178);
            this.Panelhttp.TabIndex = 4;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label56.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label56.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label56.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label56.Location = new System.Drawing.Point(7, 37);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 20);
            this.label56.TabIndex = 389;
            this.label56.Text = "传输模式";
            // 
            // HTTPMode
            // 
            this.HTTPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HTTPMode.FormattingEnabled = true;
            this.HTTPMode.Items.AddRange(new object[] {
            "0 POST",
            "1 GET"});
            this.HTTPMode.Location = new System.Drawing.Point(80, 37);
            this.HTTPMode.Name = "HTTPMode";
            this.HTTPMode.Size = new System.Drawing.Size(195, 20);
            this.HTTPMode.TabIndex = 388;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label55.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label55.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label55.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label55.Location = new System.Drawing.Point(7, 65);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(65, 20);
            this.label55.TabIndex = 393;
            this.label55.Text = "包头模式";
            // 
            // HTTPHeadMode
            // 
            this.HTTPHeadMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HTTPHeadMode.FormattingEnabled = true;
            this.HTTPHeadMode.Items.AddRange(new object[] {
            "0 不返回包头",
            "1 返回包头"});
            this.HTTPHeadMode.Location = new System.Drawing.Point(80, 65);
            this.HTTPHeadMode.Name = "HTTPHeadMode";
            this.HTTPHeadMode.Size = new System.Drawing.Size(195, 20);
            this.HTTPHeadMode.TabIndex = 391;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label54.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label54.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label54.Location = new System.Drawing.Point(7, 93);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(68, 20);
            this.label54.TabIndex = 394;
            this.label54.Text = "path路径";
            // 
            // HTTPPATH
            // 
            this.HTTPPATH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.HTTPPATH.FormattingEnabled = true;
            this.HTTPPATH.Location = new System.Drawing.Point(80, 93);
            this.HTTPPATH.Name = "HTTPPATH";
            this.HTTPPATH.Size = new System.Drawing.Size(195, 20);
            this.HTTPPATH.TabIndex = 395;
            // 
            // HTTPConnectionMode
            // 
            this.HTTPConnectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HTTPConnectionMode.FormattingEnabled = true;
            this.HTTPConnectionMode.Items.AddRange(new object[] {
            "0 长连接，断开后立刻连接",
            "1 短链接，有数据发送才会连接"});
            this.HTTPConnectionMode.Location = new System.Drawing.Point(80, 9);
            this.HTTPConnectionMode.Name = "HTTPConnectionMode";
            this.HTTPConnectionMode.Size = new System.Drawing.Size(195, 20);
            this.HTTPConnectionMode.TabIndex = 397;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label58.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label58.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label58.Location = new System.Drawing.Point(7, 121);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 20);
            this.label58.TabIndex = 396;
            this.label58.Text = "包头内容";
            // 
            // HTTPHeadInformation
            // 
            this.HTTPHeadInformation.Location = new System.Drawing.Point(80, 121);
            this.HTTPHeadInformation.Multiline = true;
            this.HTTPHeadInformation.Name = "HTTPHeadInformation";
            this.HTTPHeadInformation.Size = new System.Drawing.Size(195, 41);
            this.HTTPHeadInformation.TabIndex = 387;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label57.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label57.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label57.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label57.Location = new System.Drawing.Point(7, 9);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 20);
            this.label57.TabIndex = 398;
            this.label57.Text = "连接模式";
            // 
            // textBox16
            // 
            this.textBox16.BackColor = System.Drawing.Color.Transparent;
            this.textBox16.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox16.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox16.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox16.Location = new System.Drawing.Point(3, 735);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(307, 24);
            this.textBox16.TabIndex = 379;
            this.textBox16.Text = "- MQTT参数";
            this.textBox16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox16.Click += new System.EventHandler(this.textBox16_Click);
            // 
            // PanelMQTT
            // 
            this.PanelMQTT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelMQTT.Controls.Add(this.MqttHeartToolTip);
            this.PanelMQTT.Controls.Add(this.Mqttheart1);
            this.PanelMQTT.Controls.Add(this.willqos1);
            this.PanelMQTT.Controls.Add(this.mqttpassword1);
            this.PanelMQTT.Controls.Add(this.MqttPasswordToolTip);
            this.PanelMQTT.Controls.Add(this.WillTopicToolTip);
            this.PanelMQTT.Controls.Add(this.ClientID1);
            this.PanelMQTT.Controls.Add(this.cleardialog1);
            this.PanelMQTT.Controls.Add(this.KeepwillEn1);
            this.PanelMQTT.Controls.Add(this.MqttAccountToolTip);
            this.PanelMQTT.Controls.Add(this.MqttClientIDToolTip);
            this.PanelMQTT.Controls.Add(this.mqttuserid1);
            this.PanelMQTT.Controls.Add(this.WillQosToolTip);
            this.PanelMQTT.Controls.Add(this.willtopic1);
            this.PanelMQTT.Controls.Add(this.willmessage1);
            this.PanelMQTT.Controls.Add(this.WillInformationToolTip);
            this.PanelMQTT.Location = new System.Drawing.Point(3, 762);
            this.PanelMQTT.Name = "PanelMQTT";
            this.PanelMQTT.Size = new System.Drawing.Size(303, 227);
            this.PanelMQTT.TabIndex = 6;
            // 
            // MqttHeartToolTip
            // 
            this.MqttHeartToolTip.AutoSize = true;
            this.MqttHeartToolTip.BackColor = System.Drawing.Color.Transparent;
            this.MqttHeartToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttHeartToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttHeartToolTip.Location = new System.Drawing.Point(5, 104);
            this.MqttHeartToolTip.Name = "MqttHeartToolTip";
            this.MqttHeartToolTip.Size = new System.Drawing.Size(55, 20);
            this.MqttHeartToolTip.TabIndex = 388;
            this.MqttHeartToolTip.Text = "心跳(S)";
            // 
            // Mqttheart1
            // 
            this.Mqttheart1.Location = new System.Drawing.Point(80, 103);
            this.Mqttheart1.Name = "Mqttheart1";
            this.Mqttheart1.Size = new System.Drawing.Size(115, 21);
            this.Mqttheart1.TabIndex = 389;
            // 
            // willqos1
            // 
            this.willqos1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.willqos1.FormattingEnabled = true;
            this.willqos1.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.willqos1.Location = new System.Drawing.Point(80, 194);
            this.willqos1.Name = "willqos1";
            this.willqos1.Size = new System.Drawing.Size(115, 20);
            this.willqos1.TabIndex = 418;
            // 
            // mqttpassword1
            // 
            this.mqttpassword1.Location = new System.Drawing.Point(80, 41);
            this.mqttpassword1.Name = "mqttpassword1";
            this.mqttpassword1.Size = new System.Drawing.Size(194, 21);
            this.mqttpassword1.TabIndex = 381;
            // 
            // MqttPasswordToolTip
            // 
            this.MqttPasswordToolTip.AutoSize = true;
            this.MqttPasswordToolTip.BackColor = System.Drawing.Color.Transparent;
            this.MqttPasswordToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttPasswordToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttPasswordToolTip.Location = new System.Drawing.Point(5, 41);
            this.MqttPasswordToolTip.Name = "MqttPasswordToolTip";
            this.MqttPasswordToolTip.Size = new System.Drawing.Size(65, 20);
            this.MqttPasswordToolTip.TabIndex = 380;
            this.MqttPasswordToolTip.Text = "设备密码";
            // 
            // WillTopicToolTip
            // 
            this.WillTopicToolTip.AutoSize = true;
            this.WillTopicToolTip.BackColor = System.Drawing.Color.Transparent;
            this.WillTopicToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.WillTopicToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WillTopicToolTip.Location = new System.Drawing.Point(5, 133);
            this.WillTopicToolTip.Name = "WillTopicToolTip";
            this.WillTopicToolTip.Size = new System.Drawing.Size(65, 20);
            this.WillTopicToolTip.TabIndex = 412;
            this.WillTopicToolTip.Text = "遗嘱主题";
            // 
            // ClientID1
            // 
            this.ClientID1.Location = new System.Drawing.Point(80, 72);
            this.ClientID1.Name = "ClientID1";
            this.ClientID1.Size = new System.Drawing.Size(194, 21);
            this.ClientID1.TabIndex = 386;
            // 
            // cleardialog1
            // 
            this.cleardialog1.BackColor = System.Drawing.Color.Transparent;
            this.cleardialog1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cleardialog1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cleardialog1.Location = new System.Drawing.Point(199, 104);
            this.cleardialog1.Name = "cleardialog1";
            this.cleardialog1.Size = new System.Drawing.Size(88, 20);
            this.cleardialog1.TabIndex = 387;
            this.cleardialog1.Text = "清除会话";
            this.cleardialog1.UseVisualStyleBackColor = false;
            // 
            // KeepwillEn1
            // 
            this.KeepwillEn1.BackColor = System.Drawing.Color.Transparent;
            this.KeepwillEn1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeepwillEn1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.KeepwillEn1.Location = new System.Drawing.Point(199, 195);
            this.KeepwillEn1.Name = "KeepwillEn1";
            this.KeepwillEn1.Size = new System.Drawing.Size(82, 20);
            this.KeepwillEn1.TabIndex = 417;
            this.KeepwillEn1.Text = "保留遗嘱";
            this.KeepwillEn1.UseVisualStyleBackColor = false;
            // 
            // MqttAccountToolTip
            // 
            this.MqttAccountToolTip.AutoSize = true;
            this.MqttAccountToolTip.BackColor = System.Drawing.Color.Transparent;
            this.MqttAccountToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttAccountToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttAccountToolTip.Location = new System.Drawing.Point(5, 10);
            this.MqttAccountToolTip.Name = "MqttAccountToolTip";
            this.MqttAccountToolTip.Size = new System.Drawing.Size(65, 20);
            this.MqttAccountToolTip.TabIndex = 378;
            this.MqttAccountToolTip.Text = "设备账户";
            // 
            // MqttClientIDToolTip
            // 
            this.MqttClientIDToolTip.AutoSize = true;
            this.MqttClientIDToolTip.BackColor = System.Drawing.Color.Transparent;
            this.MqttClientIDToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttClientIDToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttClientIDToolTip.Location = new System.Drawing.Point(5, 72);
            this.MqttClientIDToolTip.Name = "MqttClientIDToolTip";
            this.MqttClientIDToolTip.Size = new System.Drawing.Size(63, 20);
            this.MqttClientIDToolTip.TabIndex = 390;
            this.MqttClientIDToolTip.Text = "ClientID";
            // 
            // mqttuserid1
            // 
            this.mqttuserid1.Location = new System.Drawing.Point(80, 9);
            this.mqttuserid1.Name = "mqttuserid1";
            this.mqttuserid1.Size = new System.Drawing.Size(194, 21);
            this.mqttuserid1.TabIndex = 379;
            // 
            // WillQosToolTip
            // 
            this.WillQosToolTip.AutoSize = true;
            this.WillQosToolTip.BackColor = System.Drawing.Color.Transparent;
            this.WillQosToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.WillQosToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WillQosToolTip.Location = new System.Drawing.Point(5, 193);
            this.WillQosToolTip.Name = "WillQosToolTip";
            this.WillQosToolTip.Size = new System.Drawing.Size(63, 20);
            this.WillQosToolTip.TabIndex = 416;
            this.WillQosToolTip.Text = "遗嘱Qos";
            // 
            // willtopic1
            // 
            this.willtopic1.Location = new System.Drawing.Point(80, 134);
            this.willtopic1.Name = "willtopic1";
            this.willtopic1.Size = new System.Drawing.Size(194, 21);
            this.willtopic1.TabIndex = 413;
            // 
            // willmessage1
            // 
            this.willmessage1.Location = new System.Drawing.Point(80, 164);
            this.willmessage1.Name = "willmessage1";
            this.willmessage1.Size = new System.Drawing.Size(194, 21);
            this.willmessage1.TabIndex = 415;
            // 
            // WillInformationToolTip
            // 
            this.WillInformationToolTip.AutoSize = true;
            this.WillInformationToolTip.BackColor = System.Drawing.Color.Transparent;
            this.WillInformationToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.WillInformationToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WillInformationToolTip.Location = new System.Drawing.Point(5, 163);
            this.WillInformationToolTip.Name = "WillInformationToolTip";
            this.WillInformationToolTip.Size = new System.Drawing.Size(65, 20);
            this.WillInformationToolTip.TabIndex = 414;
            this.WillInformationToolTip.Text = "遗嘱信息";
            // 
            // textBox17
            // 
            this.textBox17.BackColor = System.Drawing.Color.Transparent;
            this.textBox17.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox17.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox17.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox17.Location = new System.Drawing.Point(3, 992);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(307, 24);
            this.textBox17.TabIndex = 380;
            this.textBox17.Text = "- MQTT订阅参数";
            this.textBox17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox17.Click += new System.EventHandler(this.textBox17_Click);
            // 
            // PanelMQTTsub
            // 
            this.PanelMQTTsub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelMQTTsub.Controls.Add(this.label60);
            this.PanelMQTTsub.Controls.Add(this.Subtxt1);
            this.PanelMQTTsub.Controls.Add(this.SubEn2);
            this.PanelMQTTsub.Controls.Add(this.SubQos1);
            this.PanelMQTTsub.Controls.Add(this.label59);
            this.PanelMQTTsub.Controls.Add(this.label207);
            this.PanelMQTTsub.Controls.Add(this.label208);
            this.PanelMQTTsub.Controls.Add(this.SubEn1);
            this.PanelMQTTsub.Controls.Add(this.Subtxt2);
            this.PanelMQTTsub.Controls.Add(this.label51);
            this.PanelMQTTsub.Controls.Add(this.SubQos2);
            this.PanelMQTTsub.Controls.Add(this.label52);
            this.PanelMQTTsub.Location = new System.Drawing.Point(3, 1019);
            this.PanelMQTTsub.Name = "PanelMQTTsub";
            this.PanelMQTTsub.Size = new System.Drawing.Size(303, 196);
            this.PanelMQTTsub.TabIndex = 7;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label60.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label60.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label60.Location = new System.Drawing.Point(7, 109);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(73, 20);
            this.label60.TabIndex = 402;
            this.label60.Text = "订阅2使能";
            // 
            // Subtxt1
            // 
            this.Subtxt1.Location = new System.Drawing.Point(104, 61);
            this.Subtxt1.Name = "Subtxt1";
            this.Subtxt1.Size = new System.Drawing.Size(172, 21);
            this.Subtxt1.TabIndex = 395;
            // 
            // SubEn2
            // 
            this.SubEn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubEn2.FormattingEnabled = true;
            this.SubEn2.Items.AddRange(new object[] {
            "不开启该条主题订阅",
            "开启该条主题订阅"});
            this.SubEn2.Location = new System.Drawing.Point(104, 109);
            this.SubEn2.Name = "SubEn2";
            this.SubEn2.Size = new System.Drawing.Size(172, 20);
            this.SubEn2.TabIndex = 401;
            this.SubEn2.SelectedIndexChanged += new System.EventHandler(this.SubEn2_SelectedIndexChanged);
            // 
            // SubQos1
            // 
            this.SubQos1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubQos1.FormattingEnabled = true;
            this.SubQos1.Items.AddRange(new object[] {
            "qos=0",
            "qos=1",
            "qos=2"});
            this.SubQos1.Location = new System.Drawing.Point(104, 34);
            this.SubQos1.Name = "SubQos1";
            this.SubQos1.Size = new System.Drawing.Size(172, 20);
            this.SubQos1.TabIndex = 396;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label59.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label59.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label59.Location = new System.Drawing.Point(7, 6);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(73, 20);
            this.label59.TabIndex = 400;
            this.label59.Text = "订阅1使能";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.BackColor = System.Drawing.Color.Transparent;
            this.label207.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label207.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label207.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label207.Location = new System.Drawing.Point(7, 60);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(73, 20);
            this.label207.TabIndex = 397;
            this.label207.Text = "订阅1主题";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.BackColor = System.Drawing.Color.Transparent;
            this.label208.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label208.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label208.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label208.Location = new System.Drawing.Point(7, 33);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(73, 20);
            this.label208.TabIndex = 398;
            this.label208.Text = "订阅1开关";
            // 
            // SubEn1
            // 
            this.SubEn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubEn1.FormattingEnabled = true;
            this.SubEn1.Items.AddRange(new object[] {
            "不开启该条主题订阅",
            "开启该条主题订阅"});
            this.SubEn1.Location = new System.Drawing.Point(104, 7);
            this.SubEn1.Name = "SubEn1";
            this.SubEn1.Size = new System.Drawing.Size(172, 20);
            this.SubEn1.TabIndex = 399;
            this.SubEn1.SelectedIndexChanged += new System.EventHandler(this.SubEn1_SelectedIndexChanged);
            // 
            // Subtxt2
            // 
            this.Subtxt2.Location = new System.Drawing.Point(104, 164);
            this.Subtxt2.Name = "Subtxt2";
            this.Subtxt2.Size = new System.Drawing.Size(172, 21);
            this.Subtxt2.TabIndex = 399;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label51.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label51.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label51.Location = new System.Drawing.Point(7, 136);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(73, 20);
            this.label51.TabIndex = 402;
            this.label51.Text = "订阅2开关";
            // 
            // SubQos2
            // 
            this.SubQos2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubQos2.FormattingEnabled = true;
            this.SubQos2.Items.AddRange(new object[] {
            "qos=0",
            "qos=1",
            "qos=2"});
            this.SubQos2.Location = new System.Drawing.Point(104, 137);
            this.SubQos2.Name = "SubQos2";
            this.SubQos2.Size = new System.Drawing.Size(172, 20);
            this.SubQos2.TabIndex = 400;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label52.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label52.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label52.Location = new System.Drawing.Point(7, 162);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(73, 20);
            this.label52.TabIndex = 401;
            this.label52.Text = "订阅2主题";
            // 
            // textBox19
            // 
            this.textBox19.BackColor = System.Drawing.Color.Transparent;
            this.textBox19.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox19.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox19.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox19.Location = new System.Drawing.Point(3, 1218);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(307, 24);
            this.textBox19.TabIndex = 381;
            this.textBox19.Text = "- MQTT推送参数";
            this.textBox19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox19.Click += new System.EventHandler(this.textBox19_Click);
            // 
            // PanelMQTTpub
            // 
            this.PanelMQTTpub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelMQTTpub.Controls.Add(this.Keepdialog1);
            this.PanelMQTTpub.Controls.Add(this.label61);
            this.PanelMQTTpub.Controls.Add(this.PubEn1);
            this.PanelMQTTpub.Controls.Add(this.CboMqttPubEn1);
            this.PanelMQTTpub.Controls.Add(this.label210);
            this.PanelMQTTpub.Controls.Add(this.Pubtxt1);
            this.PanelMQTTpub.Controls.Add(this.label211);
            this.PanelMQTTpub.Location = new System.Drawing.Point(3, 1245);
            this.PanelMQTTpub.Name = "PanelMQTTpub";
            this.PanelMQTTpub.Size = new System.Drawing.Size(303, 96);
            this.PanelMQTTpub.TabIndex = 8;
            // 
            // Keepdialog1
            // 
            this.Keepdialog1.BackColor = System.Drawing.Color.Transparent;
            this.Keepdialog1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Keepdialog1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Keepdialog1.Location = new System.Drawing.Point(201, 35);
            this.Keepdialog1.Name = "Keepdialog1";
            this.Keepdialog1.Size = new System.Drawing.Size(80, 20);
            this.Keepdialog1.TabIndex = 403;
            this.Keepdialog1.Text = "保留推送";
            this.Keepdialog1.UseVisualStyleBackColor = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label61.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label61.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label61.Location = new System.Drawing.Point(7, 6);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(73, 20);
            this.label61.TabIndex = 402;
            this.label61.Text = "推送1使能";
            // 
            // PubEn1
            // 
            this.PubEn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PubEn1.FormattingEnabled = true;
            this.PubEn1.Items.AddRange(new object[] {
            "不开启该条主题推送",
            "开启该条主题推送"});
            this.PubEn1.Location = new System.Drawing.Point(104, 7);
            this.PubEn1.Name = "PubEn1";
            this.PubEn1.Size = new System.Drawing.Size(172, 20);
            this.PubEn1.TabIndex = 401;
            this.PubEn1.SelectedIndexChanged += new System.EventHandler(this.PubEn1_SelectedIndexChanged);
            // 
            // CboMqttPubEn1
            // 
            this.CboMqttPubEn1.BackColor = System.Drawing.SystemColors.Window;
            this.CboMqttPubEn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboMqttPubEn1.Font = new System.Drawing.Font("宋体", 10F);
            this.CboMqttPubEn1.FormattingEnabled = true;
            this.CboMqttPubEn1.Items.AddRange(new object[] {
            "qos=0",
            "qos=1",
            "qos=2"});
            this.CboMqttPubEn1.Location = new System.Drawing.Point(104, 35);
            this.CboMqttPubEn1.Name = "CboMqttPubEn1";
            this.CboMqttPubEn1.Size = new System.Drawing.Size(91, 21);
            this.CboMqttPubEn1.TabIndex = 398;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.BackColor = System.Drawing.Color.Transparent;
            this.label210.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label210.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label210.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label210.Location = new System.Drawing.Point(7, 35);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(73, 20);
            this.label210.TabIndex = 400;
            this.label210.Text = "推送1开关";
            // 
            // Pubtxt1
            // 
            this.Pubtxt1.BackColor = System.Drawing.Color.White;
            this.Pubtxt1.Location = new System.Drawing.Point(104, 64);
            this.Pubtxt1.Name = "Pubtxt1";
            this.Pubtxt1.Size = new System.Drawing.Size(172, 21);
            this.Pubtxt1.TabIndex = 397;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.BackColor = System.Drawing.Color.Transparent;
            this.label211.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label211.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label211.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label211.Location = new System.Drawing.Point(8, 64);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(73, 20);
            this.label211.TabIndex = 399;
            this.label211.Text = "推送1主题";
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.Color.Transparent;
            this.textBox6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox6.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox6.Location = new System.Drawing.Point(3, 0);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(309, 24);
            this.textBox6.TabIndex = 361;
            this.textBox6.Text = "- WIFI参数";
            this.textBox6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox6.Click += new System.EventHandler(this.textBox6_Click);
            // 
            // PanelWifi
            // 
            this.PanelWifi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelWifi.Controls.Add(this.label5);
            this.PanelWifi.Controls.Add(this.checkBox1);
            this.PanelWifi.Controls.Add(this.label33);
            this.PanelWifi.Controls.Add(this.wifimode);
            this.PanelWifi.Controls.Add(this.label8);
            this.PanelWifi.Controls.Add(this.WIFISSID);
            this.PanelWifi.Controls.Add(this.label6);
            this.PanelWifi.Controls.Add(this.WIFIPassword);
            this.PanelWifi.Location = new System.Drawing.Point(3, 27);
            this.PanelWifi.Name = "PanelWifi";
            this.PanelWifi.Size = new System.Drawing.Size(303, 118);
            this.PanelWifi.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label5.Location = new System.Drawing.Point(1, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 369;
            this.label5.Text = "高级选项";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(86, 95);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 368;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label33.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label33.Location = new System.Drawing.Point(2, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(66, 20);
            this.label33.TabIndex = 362;
            this.label33.Text = "WIFI模式";
            // 
            // wifimode
            // 
            this.wifimode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wifimode.FormattingEnabled = true;
            this.wifimode.Items.AddRange(new object[] {
            "STA  模式",
            "AP 模式"});
            this.wifimode.Location = new System.Drawing.Point(86, 6);
            this.wifimode.Name = "wifimode";
            this.wifimode.Size = new System.Drawing.Size(187, 20);
            this.wifimode.TabIndex = 363;
            this.wifimode.SelectedIndexChanged += new System.EventHandler(this.Wifimode_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(2, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 20);
            this.label8.TabIndex = 364;
            this.label8.Text = "SSID账号";
            // 
            // WIFISSID
            // 
            this.WIFISSID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.WIFISSID.FormattingEnabled = true;
            this.WIFISSID.Location = new System.Drawing.Point(86, 35);
            this.WIFISSID.Name = "WIFISSID";
            this.WIFISSID.Size = new System.Drawing.Size(187, 20);
            this.WIFISSID.TabIndex = 365;
            this.WIFISSID.Leave += new System.EventHandler(this.WIFISSID_Leave_1);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(2, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 20);
            this.label6.TabIndex = 366;
            this.label6.Text = "wifi密码";
            // 
            // WIFIPassword
            // 
            this.WIFIPassword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.WIFIPassword.FormattingEnabled = true;
            this.WIFIPassword.Location = new System.Drawing.Point(86, 64);
            this.WIFIPassword.Name = "WIFIPassword";
            this.WIFIPassword.Size = new System.Drawing.Size(187, 20);
            this.WIFIPassword.TabIndex = 367;
            this.WIFIPassword.Leave += new System.EventHandler(this.WIFIPassword_Leave_1);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.flowLayoutPanel3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(325, 431);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel3.Controls.Add(this.textBox4);
            this.flowLayoutPanel3.Controls.Add(this.panel2);
            this.flowLayoutPanel3.Controls.Add(this.textBox18);
            this.flowLayoutPanel3.Controls.Add(this.panel4);
            this.flowLayoutPanel3.Controls.Add(this.textBox8);
            this.flowLayoutPanel3.Controls.Add(this.panel5);
            this.flowLayoutPanel3.Controls.Add(this.textBox7);
            this.flowLayoutPanel3.Controls.Add(this.panel7);
            this.flowLayoutPanel3.Controls.Add(this.textBox1);
            this.flowLayoutPanel3.Controls.Add(this.panel8);
            this.flowLayoutPanel3.Controls.Add(this.textBox2);
            this.flowLayoutPanel3.Controls.Add(this.panel9);
            this.flowLayoutPanel3.Controls.Add(this.textBox12);
            this.flowLayoutPanel3.Controls.Add(this.panel10);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(-5, -1);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(307, 1137);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.Transparent;
            this.textBox4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox4.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox4.Location = new System.Drawing.Point(3, 0);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(304, 24);
            this.textBox4.TabIndex = 289;
            this.textBox4.Text = "- 串口参数";
            this.textBox4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox4.Click += new System.EventHandler(this.textBox4_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.Parity1);
            this.panel2.Controls.Add(this.StopBit1);
            this.panel2.Controls.Add(this.BaudRate1);
            this.panel2.Controls.Add(this.DataBit1);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new System.Drawing.Point(3, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(303, 64);
            this.panel2.TabIndex = 361;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(9, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 20);
            this.label9.TabIndex = 352;
            this.label9.Text = "波特率";
            // 
            // Parity1
            // 
            this.Parity1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Parity1.FormattingEnabled = true;
            this.Parity1.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.Parity1.Location = new System.Drawing.Point(227, 32);
            this.Parity1.Name = "Parity1";
            this.Parity1.Size = new System.Drawing.Size(49, 20);
            this.Parity1.TabIndex = 357;
            // 
            // StopBit1
            // 
            this.StopBit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StopBit1.FormattingEnabled = true;
            this.StopBit1.Items.AddRange(new object[] {
            "1",
            "2"});
            this.StopBit1.Location = new System.Drawing.Point(162, 32);
            this.StopBit1.Name = "StopBit1";
            this.StopBit1.Size = new System.Drawing.Size(59, 20);
            this.StopBit1.TabIndex = 356;
            // 
            // BaudRate1
            // 
            this.BaudRate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaudRate1.FormattingEnabled = true;
            this.BaudRate1.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "921600",
            "1000000",
            "2000000"});
            this.BaudRate1.Location = new System.Drawing.Point(82, 6);
            this.BaudRate1.Name = "BaudRate1";
            this.BaudRate1.Size = new System.Drawing.Size(194, 20);
            this.BaudRate1.TabIndex = 353;
            // 
            // DataBit1
            // 
            this.DataBit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataBit1.FormattingEnabled = true;
            this.DataBit1.Items.AddRange(new object[] {
            "7",
            "8"});
            this.DataBit1.Location = new System.Drawing.Point(82, 32);
            this.DataBit1.Name = "DataBit1";
            this.DataBit1.Size = new System.Drawing.Size(68, 20);
            this.DataBit1.TabIndex = 355;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(8, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 20);
            this.label11.TabIndex = 354;
            this.label11.Text = "校验参数";
            // 
            // textBox18
            // 
            this.textBox18.BackColor = System.Drawing.Color.Transparent;
            this.textBox18.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox18.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox18.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox18.Location = new System.Drawing.Point(3, 94);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(304, 24);
            this.textBox18.TabIndex = 244;
            this.textBox18.Text = "- 注册参数";
            this.textBox18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox18.Click += new System.EventHandler(this.textBox18_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.RegistInformation1);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.RegistFormat1);
            this.panel4.Controls.Add(this.RegistMode1);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.RegistStyle1);
            this.panel4.Location = new System.Drawing.Point(3, 121);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(303, 123);
            this.panel4.TabIndex = 363;
            // 
            // RegistInformation1
            // 
            this.RegistInformation1.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.RegistInformation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.RegistInformation1.FormattingEnabled = true;
            this.RegistInformation1.Location = new System.Drawing.Point(76, 91);
            this.RegistInformation1.Name = "RegistInformation1";
            this.RegistInformation1.Size = new System.Drawing.Size(203, 20);
            this.RegistInformation1.TabIndex = 340;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label35.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label35.Location = new System.Drawing.Point(8, 91);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 20);
            this.label35.TabIndex = 339;
            this.label35.Text = "注册内容";
            // 
            // RegistFormat1
            // 
            this.RegistFormat1.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.RegistFormat1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegistFormat1.FormattingEnabled = true;
            this.RegistFormat1.Items.AddRange(new object[] {
            "ASCII格式（0-64个ASCII字节）",
            "HEX 格式（0-64个HEX 字节）"});
            this.RegistFormat1.Location = new System.Drawing.Point(76, 62);
            this.RegistFormat1.Name = "RegistFormat1";
            this.RegistFormat1.Size = new System.Drawing.Size(203, 20);
            this.RegistFormat1.TabIndex = 338;
            // 
            // RegistMode1
            // 
            this.RegistMode1.AutoCompleteCustomSource.AddRange(new string[] {
            "不启用注册包包功能",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.RegistMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegistMode1.FormattingEnabled = true;
            this.RegistMode1.Items.AddRange(new object[] {
            "不启用注册包包功能",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.RegistMode1.Location = new System.Drawing.Point(76, 6);
            this.RegistMode1.Name = "RegistMode1";
            this.RegistMode1.Size = new System.Drawing.Size(203, 20);
            this.RegistMode1.TabIndex = 246;
            this.RegistMode1.SelectedIndexChanged += new System.EventHandler(this.RegistMode1_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(8, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 20);
            this.label16.TabIndex = 245;
            this.label16.Text = "注册类型";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label15.Location = new System.Drawing.Point(8, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 20);
            this.label15.TabIndex = 247;
            this.label15.Text = "内容格式";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label20.Location = new System.Drawing.Point(8, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 20);
            this.label20.TabIndex = 313;
            this.label20.Text = "注册方式";
            // 
            // RegistStyle1
            // 
            this.RegistStyle1.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.RegistStyle1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegistStyle1.FormattingEnabled = true;
            this.RegistStyle1.Items.AddRange(new object[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.RegistStyle1.Location = new System.Drawing.Point(76, 34);
            this.RegistStyle1.Name = "RegistStyle1";
            this.RegistStyle1.Size = new System.Drawing.Size(203, 20);
            this.RegistStyle1.TabIndex = 314;
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.Color.Transparent;
            this.textBox8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox8.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox8.Location = new System.Drawing.Point(3, 247);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(304, 24);
            this.textBox8.TabIndex = 341;
            this.textBox8.Text = "- 心跳参数";
            this.textBox8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox8.Click += new System.EventHandler(this.textBox8_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.HeartInformation1);
            this.panel5.Controls.Add(this.label36);
            this.panel5.Controls.Add(this.HeartFormat1);
            this.panel5.Controls.Add(this.HeartTime1);
            this.panel5.Controls.Add(this.label37);
            this.panel5.Controls.Add(this.label44);
            this.panel5.Controls.Add(this.label45);
            this.panel5.Controls.Add(this.HeartEn1);
            this.panel5.Location = new System.Drawing.Point(3, 274);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(303, 121);
            this.panel5.TabIndex = 364;
            // 
            // HeartInformation1
            // 
            this.HeartInformation1.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.HeartInformation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.HeartInformation1.FormattingEnabled = true;
            this.HeartInformation1.Location = new System.Drawing.Point(76, 64);
            this.HeartInformation1.Name = "HeartInformation1";
            this.HeartInformation1.Size = new System.Drawing.Size(203, 20);
            this.HeartInformation1.TabIndex = 349;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label36.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label36.Location = new System.Drawing.Point(8, 64);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 20);
            this.label36.TabIndex = 348;
            this.label36.Text = "心跳内容";
            // 
            // HeartFormat1
            // 
            this.HeartFormat1.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.HeartFormat1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HeartFormat1.FormattingEnabled = true;
            this.HeartFormat1.Items.AddRange(new object[] {
            "ASCII格式（0-64个ASCII字节）",
            "HEX 格式（0-64个HEX 字节）"});
            this.HeartFormat1.Location = new System.Drawing.Point(76, 35);
            this.HeartFormat1.Name = "HeartFormat1";
            this.HeartFormat1.Size = new System.Drawing.Size(203, 20);
            this.HeartFormat1.TabIndex = 347;
            // 
            // HeartTime1
            // 
            this.HeartTime1.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.HeartTime1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.HeartTime1.FormattingEnabled = true;
            this.HeartTime1.Location = new System.Drawing.Point(76, 92);
            this.HeartTime1.Name = "HeartTime1";
            this.HeartTime1.Size = new System.Drawing.Size(203, 20);
            this.HeartTime1.TabIndex = 346;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label37.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label37.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label37.Location = new System.Drawing.Point(7, 92);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 20);
            this.label37.TabIndex = 345;
            this.label37.Text = "心跳时间";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label44.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label44.Location = new System.Drawing.Point(8, 35);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 20);
            this.label44.TabIndex = 344;
            this.label44.Text = "内容格式";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label45.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label45.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label45.Location = new System.Drawing.Point(8, 6);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 20);
            this.label45.TabIndex = 342;
            this.label45.Text = "心跳开关";
            // 
            // HeartEn1
            // 
            this.HeartEn1.AutoCompleteCustomSource.AddRange(new string[] {
            "不启用注册包包功能",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.HeartEn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HeartEn1.FormattingEnabled = true;
            this.HeartEn1.Items.AddRange(new object[] {
            "关闭心跳包",
            "开启网络心跳"});
            this.HeartEn1.Location = new System.Drawing.Point(76, 6);
            this.HeartEn1.Name = "HeartEn1";
            this.HeartEn1.Size = new System.Drawing.Size(203, 20);
            this.HeartEn1.TabIndex = 343;
            this.HeartEn1.SelectedIndexChanged += new System.EventHandler(this.HeartEn1_SelectedIndexChanged);
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.Transparent;
            this.textBox7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox7.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox7.Location = new System.Drawing.Point(3, 398);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(304, 24);
            this.textBox7.TabIndex = 347;
            this.textBox7.Text = "- 网络保活参数";
            this.textBox7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox7.Click += new System.EventHandler(this.textBox7_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.RestarTime);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.TcpModbus1);
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.label34);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.PortTime);
            this.panel7.Controls.Add(this.AckTime);
            this.panel7.Controls.Add(this.DscTime);
            this.panel7.Location = new System.Drawing.Point(3, 425);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(303, 172);
            this.panel7.TabIndex = 365;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(7, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(186, 19);
            this.label4.TabIndex = 331;
            this.label4.Text = "网络连接建立超时重启时间(秒)";
            // 
            // RestarTime
            // 
            this.RestarTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.RestarTime.FormattingEnabled = true;
            this.RestarTime.Location = new System.Drawing.Point(207, 139);
            this.RestarTime.Name = "RestarTime";
            this.RestarTime.Size = new System.Drawing.Size(71, 20);
            this.RestarTime.TabIndex = 375;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(7, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 19);
            this.label2.TabIndex = 335;
            this.label2.Text = "下行无数据超时重启时间(秒)";
            // 
            // TcpModbus1
            // 
            this.TcpModbus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TcpModbus1.FormattingEnabled = true;
            this.TcpModbus1.Items.AddRange(new object[] {
            "数据透明传输",
            "Modbsu RTU与Modbsu TCP 数据格式转换"});
            this.TcpModbus1.Location = new System.Drawing.Point(80, 10);
            this.TcpModbus1.Name = "TcpModbus1";
            this.TcpModbus1.Size = new System.Drawing.Size(195, 20);
            this.TcpModbus1.TabIndex = 337;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label26.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label26.Location = new System.Drawing.Point(8, 139);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(82, 19);
            this.label26.TabIndex = 374;
            this.label26.Text = "定时重启(秒)";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label34.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label34.Location = new System.Drawing.Point(8, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 20);
            this.label34.TabIndex = 336;
            this.label34.Text = "数据转换";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(7, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 19);
            this.label1.TabIndex = 337;
            this.label1.Text = "上行无数据超时重启时间(秒)";
            // 
            // PortTime
            // 
            this.PortTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.PortTime.FormattingEnabled = true;
            this.PortTime.Location = new System.Drawing.Point(207, 107);
            this.PortTime.Name = "PortTime";
            this.PortTime.Size = new System.Drawing.Size(71, 20);
            this.PortTime.TabIndex = 348;
            // 
            // AckTime
            // 
            this.AckTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.AckTime.FormattingEnabled = true;
            this.AckTime.Location = new System.Drawing.Point(207, 75);
            this.AckTime.Name = "AckTime";
            this.AckTime.Size = new System.Drawing.Size(71, 20);
            this.AckTime.TabIndex = 349;
            // 
            // DscTime
            // 
            this.DscTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.DscTime.FormattingEnabled = true;
            this.DscTime.Location = new System.Drawing.Point(207, 43);
            this.DscTime.Name = "DscTime";
            this.DscTime.Size = new System.Drawing.Size(71, 20);
            this.DscTime.TabIndex = 350;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Transparent;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox1.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox1.Location = new System.Drawing.Point(3, 600);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(304, 24);
            this.textBox1.TabIndex = 335;
            this.textBox1.Text = "- 日志参数";
            this.textBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.comboBox3);
            this.panel8.Controls.Add(this.comboBox2);
            this.panel8.Controls.Add(this.label12);
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.comboBox1);
            this.panel8.Controls.Add(this.label62);
            this.panel8.Controls.Add(this.label63);
            this.panel8.Controls.Add(this.ATReadyReport);
            this.panel8.Location = new System.Drawing.Point(3, 627);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(303, 137);
            this.panel8.TabIndex = 366;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "不启用",
            "启用"});
            this.comboBox3.Location = new System.Drawing.Point(80, 106);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(195, 20);
            this.comboBox3.TabIndex = 400;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "不启用",
            "启用"});
            this.comboBox2.Location = new System.Drawing.Point(80, 76);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(195, 20);
            this.comboBox2.TabIndex = 399;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label12.Location = new System.Drawing.Point(5, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 20);
            this.label12.TabIndex = 398;
            this.label12.Text = "重启原因";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label7.Location = new System.Drawing.Point(5, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            this.label7.TabIndex = 397;
            this.label7.Text = "网络变化";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "不启用",
            "启用"});
            this.comboBox1.Location = new System.Drawing.Point(80, 44);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(195, 20);
            this.comboBox1.TabIndex = 396;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label62.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label62.Location = new System.Drawing.Point(7, 10);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 20);
            this.label62.TabIndex = 393;
            this.label62.Text = "开机状态";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label63.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label63.Location = new System.Drawing.Point(5, 44);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(66, 20);
            this.label63.TabIndex = 395;
            this.label63.Text = "WIFI变化";
            // 
            // ATReadyReport
            // 
            this.ATReadyReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ATReadyReport.FormattingEnabled = true;
            this.ATReadyReport.Items.AddRange(new object[] {
            "设备上电就绪后串口不上报AT Ready",
            "设备上电就绪后串口上报AT Ready"});
            this.ATReadyReport.Location = new System.Drawing.Point(80, 11);
            this.ATReadyReport.Name = "ATReadyReport";
            this.ATReadyReport.Size = new System.Drawing.Size(195, 20);
            this.ATReadyReport.TabIndex = 394;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Transparent;
            this.textBox2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox2.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox2.Location = new System.Drawing.Point(3, 767);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(304, 24);
            this.textBox2.TabIndex = 351;
            this.textBox2.Text = "- 固件参数";
            this.textBox2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox2.Click += new System.EventHandler(this.textBox2_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.SoftVersion);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Location = new System.Drawing.Point(3, 794);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(303, 38);
            this.panel9.TabIndex = 367;
            // 
            // SoftVersion
            // 
            this.SoftVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.SoftVersion.FormattingEnabled = true;
            this.SoftVersion.Location = new System.Drawing.Point(79, 8);
            this.SoftVersion.Name = "SoftVersion";
            this.SoftVersion.Size = new System.Drawing.Size(197, 20);
            this.SoftVersion.TabIndex = 347;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(8, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 333;
            this.label3.Text = "软件版本";
            // 
            // textBox12
            // 
            this.textBox12.BackColor = System.Drawing.Color.Transparent;
            this.textBox12.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox12.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox12.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox12.Location = new System.Drawing.Point(3, 835);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(304, 24);
            this.textBox12.TabIndex = 316;
            this.textBox12.Text = "- 自定义轮询";
            this.textBox12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox12.Click += new System.EventHandler(this.textBox12_Click);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel10.Controls.Add(this.S2PollTime);
            this.panel10.Controls.Add(this.S2PollStr9);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.S2PollStr10);
            this.panel10.Controls.Add(this.label19);
            this.panel10.Controls.Add(this.S2PollStrEn7);
            this.panel10.Controls.Add(this.S2PollStrEn10);
            this.panel10.Controls.Add(this.S2PollStrEn8);
            this.panel10.Controls.Add(this.S2PollEn);
            this.panel10.Controls.Add(this.S2PollStrEn6);
            this.panel10.Controls.Add(this.S2PollStrEn9);
            this.panel10.Controls.Add(this.S2PollStrEn5);
            this.panel10.Controls.Add(this.S2PollStrEn2);
            this.panel10.Controls.Add(this.S2PollStr5);
            this.panel10.Controls.Add(this.S2PollStr7);
            this.panel10.Controls.Add(this.S2PollStr3);
            this.panel10.Controls.Add(this.S2PollStrEn3);
            this.panel10.Controls.Add(this.S2PollStr2);
            this.panel10.Controls.Add(this.S2PollStrEn4);
            this.panel10.Controls.Add(this.S2PollStr4);
            this.panel10.Controls.Add(this.S2PollStrEn1);
            this.panel10.Controls.Add(this.S2PollStr8);
            this.panel10.Controls.Add(this.S2PollStr6);
            this.panel10.Controls.Add(this.S2PollStr1);
            this.panel10.Location = new System.Drawing.Point(3, 862);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(303, 349);
            this.panel10.TabIndex = 368;
            // 
            // S2PollTime
            // 
            this.S2PollTime.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.S2PollTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollTime.FormattingEnabled = true;
            this.S2PollTime.Location = new System.Drawing.Point(76, 34);
            this.S2PollTime.Name = "S2PollTime";
            this.S2PollTime.Size = new System.Drawing.Size(203, 20);
            this.S2PollTime.TabIndex = 355;
            // 
            // S2PollStr9
            // 
            this.S2PollStr9.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.S2PollStr9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr9.FormattingEnabled = true;
            this.S2PollStr9.Location = new System.Drawing.Point(76, 290);
            this.S2PollStr9.Name = "S2PollStr9";
            this.S2PollStr9.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr9.TabIndex = 365;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label10.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Location = new System.Drawing.Point(5, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 16);
            this.label10.TabIndex = 354;
            this.label10.Text = "轮询间隔(秒)";
            // 
            // S2PollStr10
            // 
            this.S2PollStr10.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.S2PollStr10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr10.FormattingEnabled = true;
            this.S2PollStr10.Location = new System.Drawing.Point(76, 318);
            this.S2PollStr10.Name = "S2PollStr10";
            this.S2PollStr10.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr10.TabIndex = 364;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label19.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label19.Location = new System.Drawing.Point(5, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 20);
            this.label19.TabIndex = 352;
            this.label19.Text = "轮询开关";
            // 
            // S2PollStrEn7
            // 
            this.S2PollStrEn7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.S2PollStrEn7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn7.Location = new System.Drawing.Point(5, 234);
            this.S2PollStrEn7.Name = "S2PollStrEn7";
            this.S2PollStrEn7.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn7.TabIndex = 356;
            this.S2PollStrEn7.Text = "字串7";
            this.S2PollStrEn7.UseVisualStyleBackColor = true;
            this.S2PollStrEn7.CheckedChanged += new System.EventHandler(this.S2PollStrEn7_CheckedChanged);
            // 
            // S2PollStrEn10
            // 
            this.S2PollStrEn10.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.S2PollStrEn10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn10.Location = new System.Drawing.Point(5, 318);
            this.S2PollStrEn10.Name = "S2PollStrEn10";
            this.S2PollStrEn10.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn10.TabIndex = 363;
            this.S2PollStrEn10.Text = "字串10";
            this.S2PollStrEn10.UseVisualStyleBackColor = true;
            this.S2PollStrEn10.CheckedChanged += new System.EventHandler(this.S2PollStrEn10_CheckedChanged);
            // 
            // S2PollStrEn8
            // 
            this.S2PollStrEn8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.S2PollStrEn8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn8.Location = new System.Drawing.Point(5, 262);
            this.S2PollStrEn8.Name = "S2PollStrEn8";
            this.S2PollStrEn8.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn8.TabIndex = 357;
            this.S2PollStrEn8.Text = "字串8";
            this.S2PollStrEn8.UseVisualStyleBackColor = true;
            this.S2PollStrEn8.CheckedChanged += new System.EventHandler(this.S2PollStrEn8_CheckedChanged);
            // 
            // S2PollEn
            // 
            this.S2PollEn.AutoCompleteCustomSource.AddRange(new string[] {
            "不启用注册包包功能",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.S2PollEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S2PollEn.FormattingEnabled = true;
            this.S2PollEn.Items.AddRange(new object[] {
            "关闭自定义轮询",
            "打开自定义轮询"});
            this.S2PollEn.Location = new System.Drawing.Point(76, 5);
            this.S2PollEn.Name = "S2PollEn";
            this.S2PollEn.Size = new System.Drawing.Size(203, 20);
            this.S2PollEn.TabIndex = 353;
            this.S2PollEn.SelectedIndexChanged += new System.EventHandler(this.S2PollEn_SelectedIndexChanged);
            // 
            // S2PollStrEn6
            // 
            this.S2PollStrEn6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.S2PollStrEn6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn6.Location = new System.Drawing.Point(5, 205);
            this.S2PollStrEn6.Name = "S2PollStrEn6";
            this.S2PollStrEn6.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn6.TabIndex = 355;
            this.S2PollStrEn6.Text = "字串6";
            this.S2PollStrEn6.UseVisualStyleBackColor = true;
            this.S2PollStrEn6.CheckedChanged += new System.EventHandler(this.S2PollStrEn6_CheckedChanged);
            // 
            // S2PollStrEn9
            // 
            this.S2PollStrEn9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.S2PollStrEn9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn9.Location = new System.Drawing.Point(5, 290);
            this.S2PollStrEn9.Name = "S2PollStrEn9";
            this.S2PollStrEn9.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn9.TabIndex = 362;
            this.S2PollStrEn9.Text = "字串9";
            this.S2PollStrEn9.UseVisualStyleBackColor = true;
            this.S2PollStrEn9.CheckedChanged += new System.EventHandler(this.S2PollStrEn9_CheckedChanged);
            // 
            // S2PollStrEn5
            // 
            this.S2PollStrEn5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.S2PollStrEn5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn5.Location = new System.Drawing.Point(5, 176);
            this.S2PollStrEn5.Name = "S2PollStrEn5";
            this.S2PollStrEn5.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn5.TabIndex = 354;
            this.S2PollStrEn5.Text = "字串5";
            this.S2PollStrEn5.UseVisualStyleBackColor = true;
            this.S2PollStrEn5.CheckedChanged += new System.EventHandler(this.S2PollStrEn5_CheckedChanged);
            // 
            // S2PollStrEn2
            // 
            this.S2PollStrEn2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.S2PollStrEn2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn2.Location = new System.Drawing.Point(5, 91);
            this.S2PollStrEn2.Name = "S2PollStrEn2";
            this.S2PollStrEn2.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn2.TabIndex = 320;
            this.S2PollStrEn2.Text = "字串2";
            this.S2PollStrEn2.UseVisualStyleBackColor = true;
            this.S2PollStrEn2.CheckedChanged += new System.EventHandler(this.S2PollStrEn2_CheckedChanged);
            // 
            // S2PollStr5
            // 
            this.S2PollStr5.AutoCompleteCustomSource.AddRange(new string[] {
            "不启用注册包包功能",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.S2PollStr5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr5.FormattingEnabled = true;
            this.S2PollStr5.Location = new System.Drawing.Point(76, 176);
            this.S2PollStr5.Name = "S2PollStr5";
            this.S2PollStr5.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr5.TabIndex = 358;
            // 
            // S2PollStr7
            // 
            this.S2PollStr7.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.S2PollStr7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr7.FormattingEnabled = true;
            this.S2PollStr7.Location = new System.Drawing.Point(76, 234);
            this.S2PollStr7.Name = "S2PollStr7";
            this.S2PollStr7.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr7.TabIndex = 361;
            // 
            // S2PollStr3
            // 
            this.S2PollStr3.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.S2PollStr3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr3.FormattingEnabled = true;
            this.S2PollStr3.Location = new System.Drawing.Point(76, 120);
            this.S2PollStr3.Name = "S2PollStr3";
            this.S2PollStr3.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr3.TabIndex = 353;
            // 
            // S2PollStrEn3
            // 
            this.S2PollStrEn3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.S2PollStrEn3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn3.Location = new System.Drawing.Point(5, 120);
            this.S2PollStrEn3.Name = "S2PollStrEn3";
            this.S2PollStrEn3.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn3.TabIndex = 323;
            this.S2PollStrEn3.Text = "字串3";
            this.S2PollStrEn3.UseVisualStyleBackColor = true;
            this.S2PollStrEn3.CheckedChanged += new System.EventHandler(this.S2PollStrEn3_CheckedChanged);
            // 
            // S2PollStr2
            // 
            this.S2PollStr2.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.S2PollStr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr2.FormattingEnabled = true;
            this.S2PollStr2.Location = new System.Drawing.Point(76, 91);
            this.S2PollStr2.Name = "S2PollStr2";
            this.S2PollStr2.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr2.TabIndex = 352;
            // 
            // S2PollStrEn4
            // 
            this.S2PollStrEn4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.S2PollStrEn4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn4.Location = new System.Drawing.Point(5, 148);
            this.S2PollStrEn4.Name = "S2PollStrEn4";
            this.S2PollStrEn4.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn4.TabIndex = 326;
            this.S2PollStrEn4.Text = "字串4";
            this.S2PollStrEn4.UseVisualStyleBackColor = true;
            this.S2PollStrEn4.CheckedChanged += new System.EventHandler(this.S2PollStrEn4_CheckedChanged);
            // 
            // S2PollStr4
            // 
            this.S2PollStr4.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.S2PollStr4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr4.FormattingEnabled = true;
            this.S2PollStr4.Location = new System.Drawing.Point(76, 148);
            this.S2PollStr4.Name = "S2PollStr4";
            this.S2PollStr4.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr4.TabIndex = 351;
            // 
            // S2PollStrEn1
            // 
            this.S2PollStrEn1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.S2PollStrEn1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.S2PollStrEn1.Location = new System.Drawing.Point(5, 62);
            this.S2PollStrEn1.Name = "S2PollStrEn1";
            this.S2PollStrEn1.Size = new System.Drawing.Size(63, 20);
            this.S2PollStrEn1.TabIndex = 317;
            this.S2PollStrEn1.Text = "字串1";
            this.S2PollStrEn1.UseVisualStyleBackColor = true;
            this.S2PollStrEn1.CheckedChanged += new System.EventHandler(this.S2PollStrEn1_CheckedChanged);
            // 
            // S2PollStr8
            // 
            this.S2PollStr8.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.S2PollStr8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr8.FormattingEnabled = true;
            this.S2PollStr8.Location = new System.Drawing.Point(76, 262);
            this.S2PollStr8.Name = "S2PollStr8";
            this.S2PollStr8.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr8.TabIndex = 359;
            // 
            // S2PollStr6
            // 
            this.S2PollStr6.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.S2PollStr6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr6.FormattingEnabled = true;
            this.S2PollStr6.Location = new System.Drawing.Point(76, 205);
            this.S2PollStr6.Name = "S2PollStr6";
            this.S2PollStr6.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr6.TabIndex = 360;
            // 
            // S2PollStr1
            // 
            this.S2PollStr1.AutoCompleteCustomSource.AddRange(new string[] {
            "不启用注册包包功能",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.S2PollStr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.S2PollStr1.FormattingEnabled = true;
            this.S2PollStr1.Location = new System.Drawing.Point(76, 62);
            this.S2PollStr1.Name = "S2PollStr1";
            this.S2PollStr1.Size = new System.Drawing.Size(203, 20);
            this.S2PollStr1.TabIndex = 350;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 59);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(333, 457);
            this.tabControl1.TabIndex = 350;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.flowLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(325, 431);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "WIFI参数";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel2.Controls.Add(this.textBox6);
            this.flowLayoutPanel2.Controls.Add(this.PanelWifi);
            this.flowLayoutPanel2.Controls.Add(this.textBox11);
            this.flowLayoutPanel2.Controls.Add(this.panel13);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(-5, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(309, 444);
            this.flowLayoutPanel2.TabIndex = 362;
            // 
            // textBox11
            // 
            this.textBox11.BackColor = System.Drawing.Color.Transparent;
            this.textBox11.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox11.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.textBox11.Location = new System.Drawing.Point(3, 148);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(300, 24);
            this.textBox11.TabIndex = 363;
            this.textBox11.Text = "- 当前热点参数";
            this.textBox11.Click += new System.EventHandler(this.textBox11_Click);
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.bssid);
            this.panel13.Controls.Add(this.label13);
            this.panel13.Controls.Add(this.label29);
            this.panel13.Controls.Add(this.sercurity);
            this.panel13.Controls.Add(this.rssi);
            this.panel13.Controls.Add(this.label17);
            this.panel13.Controls.Add(this.label18);
            this.panel13.Controls.Add(this.channel);
            this.panel13.Location = new System.Drawing.Point(3, 175);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(303, 130);
            this.panel13.TabIndex = 362;
            // 
            // bssid
            // 
            this.bssid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.bssid.Enabled = false;
            this.bssid.FormattingEnabled = true;
            this.bssid.Location = new System.Drawing.Point(87, 96);
            this.bssid.Name = "bssid";
            this.bssid.Size = new System.Drawing.Size(187, 20);
            this.bssid.TabIndex = 342;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(3, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 20);
            this.label13.TabIndex = 341;
            this.label13.Text = "AP MAC";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label29.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label29.Location = new System.Drawing.Point(3, 9);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 20);
            this.label29.TabIndex = 335;
            this.label29.Text = "信号强度";
            // 
            // sercurity
            // 
            this.sercurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.sercurity.Enabled = false;
            this.sercurity.FormattingEnabled = true;
            this.sercurity.Location = new System.Drawing.Point(87, 67);
            this.sercurity.Name = "sercurity";
            this.sercurity.Size = new System.Drawing.Size(187, 20);
            this.sercurity.TabIndex = 340;
            // 
            // rssi
            // 
            this.rssi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.rssi.Enabled = false;
            this.rssi.FormattingEnabled = true;
            this.rssi.Location = new System.Drawing.Point(87, 9);
            this.rssi.Name = "rssi";
            this.rssi.Size = new System.Drawing.Size(187, 20);
            this.rssi.TabIndex = 336;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(3, 67);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 20);
            this.label17.TabIndex = 339;
            this.label17.Text = "加密方式";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Location = new System.Drawing.Point(3, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 20);
            this.label18.TabIndex = 337;
            this.label18.Text = "通       道";
            // 
            // channel
            // 
            this.channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.channel.Enabled = false;
            this.channel.FormattingEnabled = true;
            this.channel.Location = new System.Drawing.Point(87, 38);
            this.channel.Name = "channel";
            this.channel.Size = new System.Drawing.Size(187, 20);
            this.channel.TabIndex = 338;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("宋体", 7.25F);
            this.button4.Location = new System.Drawing.Point(569, 491);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(53, 23);
            this.button4.TabIndex = 361;
            this.button4.Text = "导入参数";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("宋体", 7.25F);
            this.button5.Location = new System.Drawing.Point(621, 491);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(53, 23);
            this.button5.TabIndex = 362;
            this.button5.Text = "导出参数";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // WiFi260_S2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 516);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.DataSource);
            this.Controls.Add(this.ClearReceiveTextBoxButton);
            this.Controls.Add(this.SendDataFormatIsHex);
            this.Controls.Add(this.CRC16Enable);
            this.Controls.Add(this.HEXDisplay);
            this.Controls.Add(this.button_send);
            this.Controls.Add(this.checkBox_newline);
            this.Controls.Add(this.textBox_comsend);
            this.Controls.Add(this.textBox_comrev);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.FAE);
            this.Controls.Add(this.Taobao);
            this.Controls.Add(this.Reset_Fac);
            this.Controls.Add(this.Save_Config);
            this.Controls.Add(this.button_comselect);
            this.Controls.Add(this.Restart);
            this.Controls.Add(this.Exit_Config);
            this.Controls.Add(this.Read_All);
            this.Controls.Add(this.Enter_Config);
            this.Controls.Add(this.OPenPort);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel_comport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(695, 555);
            this.Name = "WiFi260_S2";
            this.Text = "WifiF1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WiFi260_S2_FormClosed);
            this.Load += new System.EventHandler(this.WiFi260_S2_Load);
            this.panel_comport.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.Panel.ResumeLayout(false);
            this.Panel.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.PanelDTU.ResumeLayout(false);
            this.PanelDTU.PerformLayout();
            this.Panelhttp.ResumeLayout(false);
            this.Panelhttp.PerformLayout();
            this.PanelMQTT.ResumeLayout(false);
            this.PanelMQTT.PerformLayout();
            this.PanelMQTTsub.ResumeLayout(false);
            this.PanelMQTTsub.PerformLayout();
            this.PanelMQTTpub.ResumeLayout(false);
            this.PanelMQTTpub.PerformLayout();
            this.PanelWifi.ResumeLayout(false);
            this.PanelWifi.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
