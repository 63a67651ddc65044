/*
 * Builds the form's controls: creates them, suspends their layout, then sets properties and
 * attaches event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LAN272R: TALVEBEX.NormalFromClass
    {

        #region 初始化设备部分控件

        /// <summary>
        /// panel5 is left half set up here; the four InitializeComponentPart calls carry on the
        /// setup, in this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.textBox_comrev = new System.Windows.Forms.RichTextBox();
            this.DataSource = new System.Windows.Forms.CheckBox();
            this.ClearReceiveTextBoxButton = new System.Windows.Forms.Button();
            this.SendDataFormatIsHex = new System.Windows.Forms.CheckBox();
            this.CRC16Enable = new System.Windows.Forms.CheckBox();
            this.HEXDisplay = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.DeviceLablePanel = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.DeviceLable = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.uartPacketTime = new System.Windows.Forms.ComboBox();
            this.comboBoxUartPacket = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.baudRate = new System.Windows.Forms.ComboBox();
            this.parity = new System.Windows.Forms.ComboBox();
            this.stopBit = new System.Windows.Forms.ComboBox();
            this.dataLen = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.DeviceLable2 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.uartPacketTime2 = new System.Windows.Forms.ComboBox();
            this.comboBoxUartPacket2 = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.baudRate2 = new System.Windows.Forms.ComboBox();
            this.parity2 = new System.Windows.Forms.ComboBox();
            this.stopBit2 = new System.Windows.Forms.ComboBox();
            this.dataLen2 = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.DeviceLable3 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.uartPacketTime3 = new System.Windows.Forms.ComboBox();
            this.comboBoxUartPacket3 = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.baudRate3 = new System.Windows.Forms.ComboBox();
            this.parity3 = new System.Windows.Forms.ComboBox();
            this.stopBit3 = new System.Windows.Forms.ComboBox();
            this.dataLen3 = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.PinReuse = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.WorkMode = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.panelLabelLocalNet = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelLocalNet = new System.Windows.Forms.Label();
            this.panelLocalNet = new System.Windows.Forms.Panel();
            this.label70 = new System.Windows.Forms.Label();
            this.ComboBoxDHCP = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dns = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gw = new System.Windows.Forms.TextBox();
            this.lIp = new System.Windows.Forms.TextBox();
            this.sub = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mac = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panelLabelClient = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labelClient = new System.Windows.Forms.Label();
            this.panelClient = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.buttonMacMulCast = new System.Windows.Forms.Button();
            this.macMulCast = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.rClientTargetIp = new System.Windows.Forms.TextBox();
            this.rClientAnalyseIp = new System.Windows.Forms.TextBox();
            this.rClientPort = new System.Windows.Forms.TextBox();
            this.lClientPort = new System.Windows.Forms.TextBox();
            this.panelLabelServer = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.labelServer = new System.Windows.Forms.Label();
            this.panelServer = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.lServerPort = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.keepServerAlive = new System.Windows.Forms.ComboBox();
            this.panelLabelDoubleServer = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.labelDoubleServer = new System.Windows.Forms.Label();
            this.panelDoubleServer = new System.Windows.Forms.Panel();
            this.rDoubleAnalyseIp2 = new System.Windows.Forms.TextBox();
            this.lDoublePort2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lDoublePort1 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.rDoubleTarget2 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.rDoubleTargetIP1 = new System.Windows.Forms.TextBox();
            this.rDoublePort2 = new System.Windows.Forms.TextBox();
            this.rDoubleAnalyseIp1 = new System.Windows.Forms.TextBox();
            this.rDoublePort1 = new System.Windows.Forms.TextBox();
            this.panelLabelCloud = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.labelCloud = new System.Windows.Forms.Label();
            this.panelCloud = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lCloudPort = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cloudId = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cloudPassword = new System.Windows.Forms.TextBox();
            this.MqttLabelPanel = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.mqttlabel = new System.Windows.Forms.Label();
            this.MQTTPanel1 = new System.Windows.Forms.Panel();
            this.label75 = new System.Windows.Forms.Label();
            this.AnalyseIp = new System.Windows.Forms.TextBox();
            this.MqttAddressToolTip = new System.Windows.Forms.Label();
            this.MqttIP = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.Keepdialog1 = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cleardialog1 = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.pubtxt1 = new System.Windows.Forms.TextBox();
            this.label207 = new System.Windows.Forms.Label();
            this.Subtxt1 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.MqttLocalPort = new System.Windows.Forms.TextBox();
            this.mqttuserid = new System.Windows.Forms.TextBox();
            this.MqttClientIDToolTip = new System.Windows.Forms.Label();
            this.MqttAccountToolTip = new System.Windows.Forms.Label();
            this.ClientID1 = new System.Windows.Forms.TextBox();
            this.MqttPasswordToolTip = new System.Windows.Forms.Label();
            this.mqttpassword = new System.Windows.Forms.TextBox();
            this.mqttPortToolTip = new System.Windows.Forms.Label();
            this.MqttPort = new System.Windows.Forms.TextBox();
            this.Mqttheart = new System.Windows.Forms.TextBox();
            this.MqttHeartToolTip = new System.Windows.Forms.Label();
            this.panelLabelHttp = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.labelHttp = new System.Windows.Forms.Label();
            this.panelHttp = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.isReturnHead = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lHttpPort = new System.Windows.Forms.TextBox();
            this.httpHead = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.linkMode = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.method = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.rHttpPath = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.rHttpTarget = new System.Windows.Forms.TextBox();
            this.rHttpTargetAnalyseIp = new System.Windows.Forms.TextBox();
            this.rHttpPort = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.regisData = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.rDataType = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.regisEn = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.sendMode = new System.Windows.Forms.ComboBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.heartTime = new System.Windows.Forms.ComboBox();
            this.heartData = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.hDataType = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.heartEn = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.relinkTime = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.resttime = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.porttime = new System.Windows.Forms.TextBox();
            this.dsctime = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.acktime = new System.Windows.Forms.TextBox();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.CboCIPHead = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.restartLogState = new System.Windows.Forms.ComboBox();
            this.netState = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.startState = new System.Windows.Forms.ComboBox();
            this.version = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.tcpModbusEn = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.panel46 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.label68 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.crc10 = new System.Windows.Forms.CheckBox();
            this.pollEn = new System.Windows.Forms.ComboBox();
            this.str10 = new System.Windows.Forms.TextBox();
            this.str9En = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pollTime = new System.Windows.Forms.ComboBox();
            this.str10En = new System.Windows.Forms.CheckBox();
            this.str9 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.crc9 = new System.Windows.Forms.CheckBox();
            this.str5 = new System.Windows.Forms.TextBox();
            this.str5En = new System.Windows.Forms.CheckBox();
            this.crc5 = new System.Windows.Forms.CheckBox();
            this.crc8 = new System.Windows.Forms.CheckBox();
            this.str6En = new System.Windows.Forms.CheckBox();
            this.str6 = new System.Windows.Forms.TextBox();
            this.str8 = new System.Windows.Forms.TextBox();
            this.crc6 = new System.Windows.Forms.CheckBox();
            this.str7En = new System.Windows.Forms.CheckBox();
            this.str8En = new System.Windows.Forms.CheckBox();
            this.str7 = new System.Windows.Forms.TextBox();
            this.crc7 = new System.Windows.Forms.CheckBox();
            this.str1 = new System.Windows.Forms.TextBox();
            this.str1En = new System.Windows.Forms.CheckBox();
            this.crc1 = new System.Windows.Forms.CheckBox();
            this.crc4 = new System.Windows.Forms.CheckBox();
            this.str2En = new System.Windows.Forms.CheckBox();
            this.str2 = new System.Windows.Forms.TextBox();
            this.str4 = new System.Windows.Forms.TextBox();
            this.crc2 = new System.Windows.Forms.CheckBox();
            this.str3En = new System.Windows.Forms.CheckBox();
            this.str4En = new System.Windows.Forms.CheckBox();
            this.str3 = new System.Windows.Forms.TextBox();
            this.crc3 = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label83 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label91 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label94 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.LoraMode = new System.Windows.Forms.ComboBox();
            this.label122 = new System.Windows.Forms.Label();
            this.MLADDR = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.ReceiveFrequency = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.RadiateFrequency = new System.Windows.Forms.TextBox();
            this.ConveyingSpeed = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.RadiatePower = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.PnlBasic4G = new System.Windows.Forms.Panel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label96 = new System.Windows.Forms.Label();
            this.PPnlBasic4G = new System.Windows.Forms.Panel();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label106 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label103 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label97 = new System.Windows.Forms.Label();
            this.PnlNet4G = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label98 = new System.Windows.Forms.Label();
            this.PPnlNet4G = new System.Windows.Forms.Panel();
            this.label101 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label99 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label100 = new System.Windows.Forms.Label();
            this.PnlHeart4G = new System.Windows.Forms.Panel();
            this.panel65 = new System.Windows.Forms.Panel();
            this.label142 = new System.Windows.Forms.Label();
            this.PPnlHeart4G = new System.Windows.Forms.Panel();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.PnlRegister4G = new System.Windows.Forms.Panel();
            this.panel67 = new System.Windows.Forms.Panel();
            this.label143 = new System.Windows.Forms.Label();
            this.PPnlRegister4G = new System.Windows.Forms.Panel();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label113 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.PnlBasicWifi = new System.Windows.Forms.Panel();
            this.panel69 = new System.Windows.Forms.Panel();
            this.label144 = new System.Windows.Forms.Label();
            this.PPnlBasicWifi = new System.Windows.Forms.Panel();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.WIFISSID = new System.Windows.Forms.ComboBox();
            this.label119 = new System.Windows.Forms.Label();
            this.WIFIPassword = new System.Windows.Forms.ComboBox();
            this.PnlLocalNetWifi = new System.Windows.Forms.Panel();
            this.P = new System.Windows.Forms.Panel();
            this.label145 = new System.Windows.Forms.Label();
            this.PPnlLocalNetWifi = new System.Windows.Forms.Panel();
            this.label116 = new System.Windows.Forms.Label();
            this.DHCP = new System.Windows.Forms.ComboBox();
            this.label123 = new System.Windows.Forms.Label();
            this.LocalIp = new System.Windows.Forms.ComboBox();
            this.label124 = new System.Windows.Forms.Label();
            this.Gateway = new System.Windows.Forms.ComboBox();
            this.label125 = new System.Windows.Forms.Label();
            this.SubMask = new System.Windows.Forms.ComboBox();
            this.label126 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.PnlNetWifi = new System.Windows.Forms.Panel();
            this.PAL = new System.Windows.Forms.Panel();
            this.label127 = new System.Windows.Forms.Label();
            this.PPnlNetWifi = new System.Windows.Forms.Panel();
            this.label130 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label131 = new System.Windows.Forms.Label();
            this.PnlHeartWifi = new System.Windows.Forms.Panel();
            this.panel51 = new System.Windows.Forms.Panel();
            this.label102 = new System.Windows.Forms.Label();
            this.PPnlHeartWifi = new System.Windows.Forms.Panel();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label141 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label134 = new System.Windows.Forms.Label();
            this.PnlRegisterWifi = new System.Windows.Forms.Panel();
            this.panel57 = new System.Windows.Forms.Panel();
            this.label108 = new System.Windows.Forms.Label();
            this.PPnlRegisterWifi = new System.Windows.Forms.Panel();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.label139 = new System.Windows.Forms.Label();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.label140 = new System.Windows.Forms.Label();
            this.LabelMqtt = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.label117 = new System.Windows.Forms.Label();
            this.MqttPanel = new System.Windows.Forms.Panel();
            this.PubEn = new System.Windows.Forms.ComboBox();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.PubTopic = new System.Windows.Forms.TextBox();
            this.PubQos = new System.Windows.Forms.ComboBox();
            this.label154 = new System.Windows.Forms.Label();
            this.SubEn = new System.Windows.Forms.ComboBox();
            this.label136 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.SubTopic = new System.Windows.Forms.TextBox();
            this.SubQos = new System.Windows.Forms.ComboBox();
            this.label149 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.Password = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.Account = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.ClientID = new System.Windows.Forms.TextBox();
            this.PnlDataConvertWifi = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.label120 = new System.Windows.Forms.Label();
            this.PPnlDataConvertWifi = new System.Windows.Forms.Panel();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.label146 = new System.Windows.Forms.Label();
            this.textBox_comsend = new System.Windows.Forms.TextBox();
            this.panel_comport = new System.Windows.Forms.Panel();
            this.RefreshPortButton = new System.Windows.Forms.Button();
            this.comboBox_comstop = new System.Windows.Forms.ComboBox();
            this.comboBox_comdata = new System.Windows.Forms.ComboBox();
            this.comboBox_comparity = new System.Windows.Forms.ComboBox();
            this.comboBox_combaud = new System.Windows.Forms.ComboBox();
            this.comboBox_comport = new System.Windows.Forms.ComboBox();
            this.FAE = new System.Windows.Forms.Label();
            this.Taobao = new System.Windows.Forms.Label();
            this.chooseProduct = new System.Windows.Forms.Label();
            this.Reset_Fac = new System.Windows.Forms.Label();
            this.button_send = new System.Windows.Forms.Button();
            this.setParamterButton = new System.Windows.Forms.Label();
            this.checkBox_newline = new System.Windows.Forms.CheckBox();
            this.button_comselect = new System.Windows.Forms.Label();
            this.Restart = new System.Windows.Forms.Label();
            this.Exit_Config = new System.Windows.Forms.Label();
            this.Read_All = new System.Windows.Forms.Label();
            this.Enter_Config = new System.Windows.Forms.Label();
            this.OPenPort = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.DeviceLablePanel.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelLabelLocalNet.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panelLocalNet.SuspendLayout();
            this.panelLabelClient.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panelClient.SuspendLayout();
            this.panelLabelServer.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panelServer.SuspendLayout();
            this.panelLabelDoubleServer.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panelDoubleServer.SuspendLayout();
            this.panelLabelCloud.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panelCloud.SuspendLayout();
            this.MqttLabelPanel.SuspendLayout();
            this.panel9.SuspendLayout();
            this.MQTTPanel1.SuspendLayout();
            this.panelLabelHttp.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panelHttp.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel47.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel39.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.PnlBasic4G.SuspendLayout();
            this.panel41.SuspendLayout();
            this.PPnlBasic4G.SuspendLayout();
            this.PnlNet4G.SuspendLayout();
            this.panel44.SuspendLayout();
            this.PPnlNet4G.SuspendLayout();
            this.PnlHeart4G.SuspendLayout();
            this.panel65.SuspendLayout();
            this.PPnlHeart4G.SuspendLayout();
            this.PnlRegister4G.SuspendLayout();
            this.panel67.SuspendLayout();
            this.PPnlRegister4G.SuspendLayout();
            this.PnlBasicWifi.SuspendLayout();
            this.panel69.SuspendLayout();
            this.PPnlBasicWifi.SuspendLayout();
            this.PnlLocalNetWifi.SuspendLayout();
            this.P.SuspendLayout();
            this.PPnlLocalNetWifi.SuspendLayout();
            this.PnlNetWifi.SuspendLayout();
            this.PAL.SuspendLayout();
            this.PPnlNetWifi.SuspendLayout();
            this.PnlHeartWifi.SuspendLayout();
            this.panel51.SuspendLayout();
            this.PPnlHeartWifi.SuspendLayout();
            this.PnlRegisterWifi.SuspendLayout();
            this.panel57.SuspendLayout();
            this.PPnlRegisterWifi.SuspendLayout();
            this.LabelMqtt.SuspendLayout();
            this.panel43.SuspendLayout();
            this.MqttPanel.SuspendLayout();
            this.PnlDataConvertWifi.SuspendLayout();
            this.panel42.SuspendLayout();
            this.PPnlDataConvertWifi.SuspendLayout();
            this.panel_comport.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // textBox_comrev
            // 
            this.textBox_comrev.HideSelection = false;
            this.textBox_comrev.Location = new System.Drawing.Point(359, 73);
            this.textBox_comrev.Name = "textBox_comrev";
            this.textBox_comrev.Size = new System.Drawing.Size(372, 314);
            this.textBox_comrev.TabIndex = 331;
            this.textBox_comrev.Text = "";
            // 
            // DataSource
            // 
            this.DataSource.BackColor = System.Drawing.Color.Transparent;
            this.DataSource.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataSource.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DataSource.Location = new System.Drawing.Point(360, 491);
            this.DataSource.Name = "DataSource";
            this.DataSource.Size = new System.Drawing.Size(64, 20);
            this.DataSource.TabIndex = 330;
            this.DataSource.Text = "数据源";
            this.DataSource.UseVisualStyleBackColor = false;
            this.DataSource.CheckedChanged += new System.EventHandler(this.DataSource_CheckedChanged);
            // 
            // ClearReceiveTextBoxButton
            // 
            this.ClearReceiveTextBoxButton.Font = new System.Drawing.Font("微软雅黑", 7.25F);
            this.ClearReceiveTextBoxButton.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ClearReceiveTextBoxButton.Location = new System.Drawing.Point(359, 457);
            this.ClearReceiveTextBoxButton.Name = "ClearReceiveTextBoxButton";
            this.ClearReceiveTextBoxButton.Size = new System.Drawing.Size(65, 22);
            this.ClearReceiveTextBoxButton.TabIndex = 329;
            this.ClearReceiveTextBoxButton.Text = "清空接收";
            this.ClearReceiveTextBoxButton.UseVisualStyleBackColor = true;
            this.ClearReceiveTextBoxButton.Click += new System.EventHandler(this.ClearReceiveTextBoxButton_Click);
            // 
            // SendDataFormatIsHex
            // 
            this.SendDataFormatIsHex.BackColor = System.Drawing.Color.Transparent;
            this.SendDataFormatIsHex.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendDataFormatIsHex.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SendDataFormatIsHex.Location = new System.Drawing.Point(427, 462);
            this.SendDataFormatIsHex.Name = "SendDataFormatIsHex";
            this.SendDataFormatIsHex.Size = new System.Drawing.Size(70, 20);
            this.SendDataFormatIsHex.TabIndex = 328;
            this.SendDataFormatIsHex.Text = "HEX发送";
            this.SendDataFormatIsHex.UseVisualStyleBackColor = false;
            this.SendDataFormatIsHex.CheckedChanged += new System.EventHandler(this.SendDataFormatIsHex_CheckedChanged);
            // 
            // CRC16Enable
            // 
            this.CRC16Enable.BackColor = System.Drawing.Color.Transparent;
            this.CRC16Enable.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CRC16Enable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CRC16Enable.Location = new System.Drawing.Point(427, 491);
            this.CRC16Enable.Name = "CRC16Enable";
            this.CRC16Enable.Size = new System.Drawing.Size(70, 20);
            this.CRC16Enable.TabIndex = 327;
            this.CRC16Enable.Text = "CRC校验";
            this.CRC16Enable.UseVisualStyleBackColor = false;
            this.CRC16Enable.CheckedChanged += new System.EventHandler(this.CRC16Enable_CheckedChanged);
            // 
            // HEXDisplay
            // 
            this.HEXDisplay.BackColor = System.Drawing.Color.Transparent;
            this.HEXDisplay.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HEXDisplay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HEXDisplay.Location = new System.Drawing.Point(502, 462);
            this.HEXDisplay.Name = "HEXDisplay";
            this.HEXDisplay.Size = new System.Drawing.Size(81, 20);
            this.HEXDisplay.TabIndex = 325;
            this.HEXDisplay.Text = "HEX显示";
            this.HEXDisplay.UseVisualStyleBackColor = false;
            this.HEXDisplay.CheckedChanged += new System.EventHandler(this.HEXDisplay_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(4, 58);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(349, 447);
            this.tabControl1.TabIndex = 324;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(341, 421);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel1.Controls.Add(this.DeviceLablePanel);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.panel10);
            this.flowLayoutPanel1.Controls.Add(this.panel15);
            this.flowLayoutPanel1.Controls.Add(this.panel13);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panelLabelLocalNet);
            this.flowLayoutPanel1.Controls.Add(this.panelLocalNet);
            this.flowLayoutPanel1.Controls.Add(this.panelLabelClient);
            this.flowLayoutPanel1.Controls.Add(this.panelClient);
            this.flowLayoutPanel1.Controls.Add(this.panelLabelServer);
            this.flowLayoutPanel1.Controls.Add(this.panelServer);
            this.flowLayoutPanel1.Controls.Add(this.panelLabelDoubleServer);
            this.flowLayoutPanel1.Controls.Add(this.panelDoubleServer);
            this.flowLayoutPanel1.Controls.Add(this.panelLabelCloud);
            this.flowLayoutPanel1.Controls.Add(this.panelCloud);
            this.flowLayoutPanel1.Controls.Add(this.MqttLabelPanel);
            this.flowLayoutPanel1.Controls.Add(this.MQTTPanel1);
            this.flowLayoutPanel1.Controls.Add(this.panelLabelHttp);
            this.flowLayoutPanel1.Controls.Add(this.panelHttp);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(321, 1980);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // DeviceLablePanel
            // 
            this.DeviceLablePanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.DeviceLablePanel.Controls.Add(this.panel25);
            this.DeviceLablePanel.Location = new System.Drawing.Point(3, 3);
            this.DeviceLablePanel.Name = "DeviceLablePanel";
            this.DeviceLablePanel.Size = new System.Drawing.Size(315, 26);
            this.DeviceLablePanel.TabIndex = 337;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel25.Controls.Add(this.DeviceLable);
            this.panel25.Location = new System.Drawing.Point(3, 2);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(310, 22);
            this.panel25.TabIndex = 330;
            this.panel25.Paint += new System.Windows.Forms.PaintEventHandler(this.panel25_Paint);
            // 
            // DeviceLable
            // 
            this.DeviceLable.AutoSize = true;
            this.DeviceLable.BackColor = System.Drawing.Color.Transparent;
            this.DeviceLable.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DeviceLable.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DeviceLable.Location = new System.Drawing.Point(-2, 1);
            this.DeviceLable.Name = "DeviceLable";
            this.DeviceLable.Size = new System.Drawing.Size(79, 19);
            this.DeviceLable.TabIndex = 369;
            this.DeviceLable.Text = "- 串口1参数";
            this.DeviceLable.Click += new System.EventHandler(this.DeviceLable_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.uartPacketTime);
            this.panel1.Controls.Add(this.comboBoxUartPacket);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.baudRate);
            this.panel1.Controls.Add(this.parity);
            this.panel1.Controls.Add(this.stopBit);
            this.panel1.Controls.Add(this.dataLen);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(3, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(315, 97);
            this.panel1.TabIndex = 338;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label40.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label40.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label40.Location = new System.Drawing.Point(275, 63);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(28, 20);
            this.label40.TabIndex = 325;
            this.label40.Text = "ms";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label39.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label39.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label39.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label39.Location = new System.Drawing.Point(190, 62);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(37, 20);
            this.label39.TabIndex = 324;
            this.label39.Text = "时间";
            // 
            // uartPacketTime
            // 
            this.uartPacketTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.uartPacketTime.FormattingEnabled = true;
            this.uartPacketTime.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.uartPacketTime.Location = new System.Drawing.Point(233, 64);
            this.uartPacketTime.Name = "uartPacketTime";
            this.uartPacketTime.Size = new System.Drawing.Size(38, 20);
            this.uartPacketTime.TabIndex = 323;
            // 
            // comboBoxUartPacket
            // 
            this.comboBoxUartPacket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUartPacket.FormattingEnabled = true;
            this.comboBoxUartPacket.Items.AddRange(new object[] {
            "默认分包时间",
            "自定义分包时间"});
            this.comboBoxUartPacket.Location = new System.Drawing.Point(78, 64);
            this.comboBoxUartPacket.Name = "comboBoxUartPacket";
            this.comboBoxUartPacket.Size = new System.Drawing.Size(107, 20);
            this.comboBoxUartPacket.TabIndex = 322;
            this.comboBoxUartPacket.SelectedIndexChanged += new System.EventHandler(this.comboBoxUartPacket_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label37.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label37.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label37.Location = new System.Drawing.Point(3, 64);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 20);
            this.label37.TabIndex = 321;
            this.label37.Text = "串口分包";
            // 
            // baudRate
            // 
            this.baudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRate.FormattingEnabled = true;
            this.baudRate.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.baudRate.Location = new System.Drawing.Point(77, 8);
            this.baudRate.Name = "baudRate";
            this.baudRate.Size = new System.Drawing.Size(108, 20);
            this.baudRate.TabIndex = 232;
            // 
            // parity
            // 
            this.parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parity.FormattingEnabled = true;
            this.parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.parity.Location = new System.Drawing.Point(234, 36);
            this.parity.Name = "parity";
            this.parity.Size = new System.Drawing.Size(55, 20);
            this.parity.TabIndex = 236;
            // 
            // stopBit
            // 
            this.stopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopBit.FormattingEnabled = true;
            this.stopBit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.stopBit.Location = new System.Drawing.Point(139, 36);
            this.stopBit.Name = "stopBit";
            this.stopBit.Size = new System.Drawing.Size(46, 20);
            this.stopBit.TabIndex = 235;
            // 
            // dataLen
            // 
            this.dataLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataLen.FormattingEnabled = true;
            this.dataLen.Items.AddRange(new object[] {
            "7",
            "8"});
            this.dataLen.Location = new System.Drawing.Point(77, 36);
            this.dataLen.Name = "dataLen";
            this.dataLen.Size = new System.Drawing.Size(46, 20);
            this.dataLen.TabIndex = 234;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label26.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label26.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label26.Location = new System.Drawing.Point(190, 34);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 20);
            this.label26.TabIndex = 320;
            this.label26.Text = "校验";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(3, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 20);
            this.label11.TabIndex = 233;
            this.label11.Text = "数据/停止";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(3, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 20);
            this.label9.TabIndex = 231;
            this.label9.Text = "波特率";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel7.Controls.Add(this.panel12);
            this.panel7.Location = new System.Drawing.Point(3, 138);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(315, 26);
            this.panel7.TabIndex = 340;
            this.panel7.Visible = false;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel12.Controls.Add(this.DeviceLable2);
            this.panel12.Location = new System.Drawing.Point(3, 2);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(310, 22);
            this.panel12.TabIndex = 330;
            // 
            // DeviceLable2
            // 
            this.DeviceLable2.AutoSize = true;
            this.DeviceLable2.BackColor = System.Drawing.Color.Transparent;
            this.DeviceLable2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DeviceLable2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DeviceLable2.Location = new System.Drawing.Point(-2, 1);
            this.DeviceLable2.Name = "DeviceLable2";
            this.DeviceLable2.Size = new System.Drawing.Size(79, 19);
            this.DeviceLable2.TabIndex = 369;
            this.DeviceLable2.Text = "- 串口2参数";
            this.DeviceLable2.Click += new System.EventHandler(this.DeviceLable2_Click);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel10.Controls.Add(this.label77);
            this.panel10.Controls.Add(this.label78);
            this.panel10.Controls.Add(this.uartPacketTime2);
            this.panel10.Controls.Add(this.comboBoxUartPacket2);
            this.panel10.Controls.Add(this.label79);
            this.panel10.Controls.Add(this.baudRate2);
            this.panel10.Controls.Add(this.parity2);
            this.panel10.Controls.Add(this.stopBit2);
            this.panel10.Controls.Add(this.dataLen2);
            this.panel10.Controls.Add(this.label80);
            this.panel10.Controls.Add(this.label81);
            this.panel10.Controls.Add(this.label82);
            this.panel10.Enabled = false;
            this.panel10.Location = new System.Drawing.Point(3, 170);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(315, 97);
            this.panel10.TabIndex = 339;
            this.panel10.Visible = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label77.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label77.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label77.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label77.Location = new System.Drawing.Point(275, 63);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(28, 20);
            this.label77.TabIndex = 325;
            this.label77.Text = "ms";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label78.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label78.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label78.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label78.Location = new System.Drawing.Point(190, 62);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(37, 20);
            this.label78.TabIndex = 324;
            this.label78.Text = "时间";
            // 
            // uartPacketTime2
            // 
            this.uartPacketTime2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.uartPacketTime2.FormattingEnabled = true;
            this.uartPacketTime2.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.uartPacketTime2.Location = new System.Drawing.Point(233, 64);
            this.uartPacketTime2.Name = "uartPacketTime2";
            this.uartPacketTime2.Size = new System.Drawing.Size(38, 20);
            this.uartPacketTime2.TabIndex = 323;
            // 
            // comboBoxUartPacket2
            // 
            this.comboBoxUartPacket2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUartPacket2.FormattingEnabled = true;
            this.comboBoxUartPacket2.Items.AddRange(new object[] {
            "默认分包时间",
            "自定义分包时间"});
            this.comboBoxUartPacket2.Location = new System.Drawing.Point(78, 64);
            this.comboBoxUartPacket2.Name = "comboBoxUartPacket2";
            this.comboBoxUartPacket2.Size = new System.Drawing.Size(107, 20);
            this.comboBoxUartPacket2.TabIndex = 322;
            this.comboBoxUartPacket2.SelectedIndexChanged += new System.EventHandler(this.comboBoxUartPacket2_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label79.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label79.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label79.Location = new System.Drawing.Point(3, 64);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(65, 20);
            this.label79.TabIndex = 321;
            this.label79.Text = "串口分包";
            // 
            // baudRate2
            // 
            this.baudRate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRate2.FormattingEnabled = true;
            this.baudRate2.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.baudRate2.Location = new System.Drawing.Point(77, 8);
            this.baudRate2.Name = "baudRate2";
            this.baudRate2.Size = new System.Drawing.Size(108, 20);
            this.baudRate2.TabIndex = 232;
            // 
            // parity2
            // 
            this.parity2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parity2.FormattingEnabled = true;
            this.parity2.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.parity2.Location = new System.Drawing.Point(234, 36);
            this.parity2.Name = "parity2";
            this.parity2.Size = new System.Drawing.Size(55, 20);
            this.parity2.TabIndex = 236;
            // 
            // stopBit2
            // 
            this.stopBit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopBit2.FormattingEnabled = true;
            this.stopBit2.Items.AddRange(new object[] {
            "1",
            "2"});
            this.stopBit2.Location = new System.Drawing.Point(139, 36);
            this.stopBit2.Name = "stopBit2";
            this.stopBit2.Size = new System.Drawing.Size(46, 20);
            this.stopBit2.TabIndex = 235;
            // 
            // dataLen2
            // 
            this.dataLen2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataLen2.FormattingEnabled = true;
            this.dataLen2.Items.AddRange(new object[] {
            "7",
            "8"});
            this.dataLen2.Location = new System.Drawing.Point(77, 36);
            this.dataLen2.Name = "dataLen2";
            this.dataLen2.Size = new System.Drawing.Size(46, 20);
            this.dataLen2.TabIndex = 234;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label80.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label80.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label80.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label80.Location = new System.Drawing.Point(190, 34);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(37, 20);
            this.label80.TabIndex = 320;
            this.label80.Text = "校验";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label81.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label81.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label81.Location = new System.Drawing.Point(3, 35);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(71, 20);
            this.label81.TabIndex = 233;
            this.label81.Text = "数据/停止";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label82.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label82.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label82.Location = new System.Drawing.Point(3, 8);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(51, 20);
            this.label82.TabIndex = 231;
            this.label82.Text = "波特率";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Location = new System.Drawing.Point(3, 273);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(315, 26);
            this.panel15.TabIndex = 338;
            this.panel15.Visible = false;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel16.Controls.Add(this.DeviceLable3);
            this.panel16.Location = new System.Drawing.Point(3, 2);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(310, 22);
            this.panel16.TabIndex = 330;
            // 
            // DeviceLable3
            // 
            this.DeviceLable3.AutoSize = true;
            this.DeviceLable3.BackColor = System.Drawing.Color.Transparent;
            this.DeviceLable3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DeviceLable3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DeviceLable3.Location = new System.Drawing.Point(-2, 1);
            this.DeviceLable3.Name = "DeviceLable3";
            this.DeviceLable3.Size = new System.Drawing.Size(79, 19);
            this.DeviceLable3.TabIndex = 369;
            this.DeviceLable3.Text = "- 串口3参数";
            this.DeviceLable3.Click += new System.EventHandler(this.DeviceLable3_Click);
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.label84);
            this.panel13.Controls.Add(this.label85);
            this.panel13.Controls.Add(this.uartPacketTime3);
            this.panel13.Controls.Add(this.comboBoxUartPacket3);
            this.panel13.Controls.Add(this.label86);
            this.panel13.Controls.Add(this.baudRate3);
            this.panel13.Controls.Add(this.parity3);
            this.panel13.Controls.Add(this.stopBit3);
            this.panel13.Controls.Add(this.dataLen3);
            this.panel13.Controls.Add(this.label87);
            this.panel13.Controls.Add(this.label88);
            this.panel13.Controls.Add(this.label89);
            this.panel13.Enabled = false;
            this.panel13.Location = new System.Drawing.Point(3, 305);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(315, 97);
            this.panel13.TabIndex = 340;
            this.panel13.Visible = false;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label84.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label84.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label84.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label84.Location = new System.Drawing.Point(275, 63);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(28, 20);
            this.label84.TabIndex = 325;
            this.label84.Text = "ms";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label85.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label85.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label85.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label85.Location = new System.Drawing.Point(190, 62);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(37, 20);
            this.label85.TabIndex = 324;
            this.label85.Text = "时间";
            // 
            // uartPacketTime3
            // 
            this.uartPacketTime3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.uartPacketTime3.FormattingEnabled = true;
            this.uartPacketTime3.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.uartPacketTime3.Location = new System.Drawing.Point(233, 64);
            this.uartPacketTime3.Name = "uartPacketTime3";
            this.uartPacketTime3.Size = new System.Drawing.Size(38, 20);
            this.uartPacketTime3.TabIndex = 323;
            // 
            // comboBoxUartPacket3
            // 
            this.comboBoxUartPacket3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUartPacket3.FormattingEnabled = true;
            this.comboBoxUartPacket3.Items.AddRange(new object[] {
            "默认分包时间",
            "自定义分包时间"});
            this.comboBoxUartPacket3.Location = new System.Drawing.Point(78, 64);
            this.comboBoxUartPacket3.Name = "comboBoxUartPacket3";
            this.comboBoxUartPacket3.Size = new System.Drawing.Size(107, 20);
            this.comboBoxUartPacket3.TabIndex = 322;
            this.comboBoxUartPacket3.SelectedIndexChanged += new System.EventHandler(this.comboBoxUartPacket3_SelectedIndexChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label86.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label86.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label86.Location = new System.Drawing.Point(3, 64);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(65, 20);
            this.label86.TabIndex = 321;
            this.label86.Text = "串口分包";
            // 
            // baudRate3
            // 
            this.baudRate3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRate3.FormattingEnabled = true;
            this.baudRate3.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.baudRate3.Location = new System.Drawing.Point(77, 8);
            this.baudRate3.Name = "baudRate3";
            this.baudRate3.Size = new System.Drawing.Size(108, 20);
            this.baudRate3.TabIndex = 232;
            // 
            // parity3
            // 
            this.parity3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parity3.FormattingEnabled = true;
            this.parity3.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.parity3.Location = new System.Drawing.Point(234, 36);
            this.parity3.Name = "parity3";
            this.parity3.Size = new System.Drawing.Size(55, 20);
            this.parity3.TabIndex = 236;
            // 
            // stopBit3
            // 
            this.stopBit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopBit3.FormattingEnabled = true;
            this.stopBit3.Items.AddRange(new object[] {
            "1",
            "2"});
            this.stopBit3.Location = new System.Drawing.Point(139, 36);
            this.stopBit3.Name = "stopBit3";
            this.stopBit3.Size = new System.Drawing.Size(46, 20);
            this.stopBit3.TabIndex = 235;
            // 
            // dataLen3
            // 
            this.dataLen3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataLen3.FormattingEnabled = true;
            this.dataLen3.Items.AddRange(new object[] {
            "7",
            "8"});
            this.dataLen3.Location = new System.Drawing.Point(77, 36);
            this.dataLen3.Name = "dataLen3";
            this.dataLen3.Size = new System.Drawing.Size(46, 20);
            this.dataLen3.TabIndex = 234;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label87.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label87.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label87.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label87.Location = new System.Drawing.Point(190, 34);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(37, 20);
            this.label87.TabIndex = 320;
            this.label87.Text = "校验";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label88.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label88.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label88.Location = new System.Drawing.Point(3, 35);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(71, 20);
            this.label88.TabIndex = 233;
            this.label88.Text = "数据/停止";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label89.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label89.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label89.Location = new System.Drawing.Point(3, 8);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(51, 20);
            this.label89.TabIndex = 231;
            this.label89.Text = "波特率";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Location = new System.Drawing.Point(3, 408);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(315, 26);
            this.panel4.TabIndex = 339;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel5.Controls.Add(this.label23);
            this.panel5.Location = new System.Drawing.Point(2, 2);
            this.panel5.Name = "panel5";
            InitializeComponentPart2();InitializeComponentPart3();InitializeComponentPart4();InitializeComponentPart5();
        }
        #endregion
    }
}
