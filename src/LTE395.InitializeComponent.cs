/*
 * Builds the form's controls, wires serial-port and click handlers, then passes the remaining
 * setup on to the four follow-up methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
        /// <summary>
        /// Every control is created and layout is suspended before any property is set; the four
        /// Part calls at the end run last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.checkBox_newline = new System.Windows.Forms.CheckBox();
            this.button_clr = new System.Windows.Forms.Button();
            this.button_send = new System.Windows.Forms.Button();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_baud = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_data_len = new System.Windows.Forms.ComboBox();
            this.comboBox_stop_bit = new System.Windows.Forms.ComboBox();
            this.comboBox_parity = new System.Windows.Forms.ComboBox();
            this.panel_comport = new System.Windows.Forms.Panel();
            this.RefreshSerialPortButton = new System.Windows.Forms.Button();
            this.comboBox_comstop = new System.Windows.Forms.ComboBox();
            this.comboBox_comdata = new System.Windows.Forms.ComboBox();
            this.comboBox_comparity = new System.Windows.Forms.ComboBox();
            this.comboBox_combaud = new System.Windows.Forms.ComboBox();
            this.comboBox_comport = new System.Windows.Forms.ComboBox();
            this.textBox_comsend = new System.Windows.Forms.TextBox();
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
            this.ModbusEnable_bit = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.PollingTime = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PushTopic = new System.Windows.Forms.Panel();
            this.GoBackDisplay = new System.Windows.Forms.CheckBox();
            this.MessageDataFormat = new System.Windows.Forms.CheckBox();
            this.MessageEcodeFormat = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.GpsAll = new System.Windows.Forms.CheckBox();
            this.GpsReportTime = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.GPSPort = new System.Windows.Forms.CheckBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.APNPassword = new System.Windows.Forms.TextBox();
            this.GprDataFormat = new System.Windows.Forms.ComboBox();
            this.APNaccount = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.APNpoint = new System.Windows.Forms.TextBox();
            this.GpsInitTime = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.GPS4 = new System.Windows.Forms.CheckBox();
            this.label129 = new System.Windows.Forms.Label();
            this.GPS2 = new System.Windows.Forms.CheckBox();
            this.GPS3 = new System.Windows.Forms.CheckBox();
            this.RecvFrom = new System.Windows.Forms.CheckBox();
            this.GPS1 = new System.Windows.Forms.CheckBox();
            this.ERRNO = new System.Windows.Forms.CheckBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.NetStatus = new System.Windows.Forms.CheckBox();
            this.StrFormat = new System.Windows.Forms.CheckBox();
            this.EquipStatus = new System.Windows.Forms.CheckBox();
            this.MessageTransprant = new System.Windows.Forms.CheckBox();
            this.DataCacheEn = new System.Windows.Forms.CheckBox();
            this.DeviceID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.str2 = new System.Windows.Forms.TextBox();
            this.crc10 = new System.Windows.Forms.CheckBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.str10 = new System.Windows.Forms.TextBox();
            this.textBox_Dsctime = new System.Windows.Forms.TextBox();
            this.Version = new System.Windows.Forms.TextBox();
            this.crc9 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.str9 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PhoneNumber = new System.Windows.Forms.TextBox();
            this.crc8 = new System.Windows.Forms.CheckBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.str8 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.RelinkTime = new System.Windows.Forms.TextBox();
            this.crc7 = new System.Windows.Forms.CheckBox();
            this.str7 = new System.Windows.Forms.TextBox();
            this.crc6 = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.str6 = new System.Windows.Forms.TextBox();
            this.crc5 = new System.Windows.Forms.CheckBox();
            this.str5 = new System.Windows.Forms.TextBox();
            this.crc4 = new System.Windows.Forms.CheckBox();
            this.str1 = new System.Windows.Forms.TextBox();
            this.str4 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.crc3 = new System.Windows.Forms.CheckBox();
            this.CrcEn1 = new System.Windows.Forms.CheckBox();
            this.str3 = new System.Windows.Forms.TextBox();
            this.CrcEn2 = new System.Windows.Forms.CheckBox();
            this.CrcEn3 = new System.Windows.Forms.CheckBox();
            this.crc2 = new System.Windows.Forms.CheckBox();
            this.CrcEn4 = new System.Windows.Forms.CheckBox();
            this.CrcEn5 = new System.Windows.Forms.CheckBox();
            this.CrcEn6 = new System.Windows.Forms.CheckBox();
            this.CrcEn7 = new System.Windows.Forms.CheckBox();
            this.crc1 = new System.Windows.Forms.CheckBox();
            this.CrcEn8 = new System.Windows.Forms.CheckBox();
            this.CrcEn9 = new System.Windows.Forms.CheckBox();
            this.CrcEn10 = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label127 = new System.Windows.Forms.Label();
            this.RECVTIMEO1 = new System.Windows.Forms.TextBox();
            this.DTUPackedTime1 = new System.Windows.Forms.TextBox();
            this.DTUPackedLen1 = new System.Windows.Forms.TextBox();
            this.AgreementFrequency1 = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.SSLMode1 = new System.Windows.Forms.ComboBox();
            this.label116 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.AgreementSpace1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.AgreementTime1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AgreementHeart1 = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.Keepdialog1 = new System.Windows.Forms.CheckBox();
            this.registcontent1 = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.cleardialog1 = new System.Windows.Forms.CheckBox();
            this.Dtucloud1 = new System.Windows.Forms.ComboBox();
            this.targetport1 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.Mqttheart1 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.TCPModbus1 = new System.Windows.Forms.CheckBox();
            this.DataConvert1 = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.heartformat1 = new System.Windows.Forms.CheckBox();
            this.textBox61 = new System.Windows.Forms.TextBox();
            this.DtuCloudPassword1 = new System.Windows.Forms.TextBox();
            this.ClientID1 = new System.Windows.Forms.TextBox();
            this.targetip1 = new System.Windows.Forms.TextBox();
            this.heart1 = new System.Windows.Forms.TextBox();
            this.KeepwillEn1 = new System.Windows.Forms.CheckBox();
            this.PubQos1 = new System.Windows.Forms.TextBox();
            this.workmode1 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.willqos1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.dtulinkmode1 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.DtuCloudaccount1 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.registformat1 = new System.Windows.Forms.CheckBox();
            this.willmessage1 = new System.Windows.Forms.TextBox();
            this.registmode1 = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.willtopic1 = new System.Windows.Forms.TextBox();
            this.pubtxt1 = new System.Windows.Forms.TextBox();
            this.registdata1 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.PubEn1 = new System.Windows.Forms.CheckBox();
            this.textBox74 = new System.Windows.Forms.TextBox();
            this.SubQos1 = new System.Windows.Forms.TextBox();
            this.textBox76 = new System.Windows.Forms.TextBox();
            this.hearttime1 = new System.Windows.Forms.TextBox();
            this.textBox78 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.mqttuserid1 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.Subtxt1 = new System.Windows.Forms.TextBox();
            this.mqttpassword1 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.SubEn1 = new System.Windows.Forms.CheckBox();
            this.MqttIP1 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.MqttPort1 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label138 = new System.Windows.Forms.Label();
            this.RECVTIMEO2 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.SSLMode2 = new System.Windows.Forms.ComboBox();
            this.Keepdialog2 = new System.Windows.Forms.CheckBox();
            this.DTUPackedTime2 = new System.Windows.Forms.TextBox();
            this.registcontent2 = new System.Windows.Forms.ComboBox();
            this.DTUPackedLen2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AgreementFrequency2 = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.cleardialog2 = new System.Windows.Forms.CheckBox();
            this.label120 = new System.Windows.Forms.Label();
            this.Dtucloud2 = new System.Windows.Forms.ComboBox();
            this.AgreementSpace2 = new System.Windows.Forms.TextBox();
            this.targetport2 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AgreementTime2 = new System.Windows.Forms.TextBox();
            this.DataConvert2 = new System.Windows.Forms.CheckBox();
            this.Mqttheart2 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AgreementHeart2 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TCPModbus2 = new System.Windows.Forms.CheckBox();
            this.heartformat2 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.DtuCloudPassword2 = new System.Windows.Forms.TextBox();
            this.ClientID2 = new System.Windows.Forms.TextBox();
            this.targetip2 = new System.Windows.Forms.TextBox();
            this.heart2 = new System.Windows.Forms.TextBox();
            this.KeepwillEn2 = new System.Windows.Forms.CheckBox();
            this.PubQos2 = new System.Windows.Forms.TextBox();
            this.workmode2 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.willqos2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dtulinkmode2 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.DtuCloudaccount2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.registformat2 = new System.Windows.Forms.CheckBox();
            this.willmessage2 = new System.Windows.Forms.TextBox();
            this.registmode2 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.willtopic2 = new System.Windows.Forms.TextBox();
            this.pubtxt2 = new System.Windows.Forms.TextBox();
            this.registdata2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.PubEn2 = new System.Windows.Forms.CheckBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.SubQos2 = new System.Windows.Forms.TextBox();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.hearttime2 = new System.Windows.Forms.TextBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.mqttuserid2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Subtxt2 = new System.Windows.Forms.TextBox();
            this.mqttpassword2 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.SubEn2 = new System.Windows.Forms.CheckBox();
            this.MqttIP2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.MqttPort2 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label139 = new System.Windows.Forms.Label();
            this.RECVTIMEO3 = new System.Windows.Forms.TextBox();
            this.SSLMode3 = new System.Windows.Forms.ComboBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.Keepdialog3 = new System.Windows.Forms.CheckBox();
            this.DTUPackedTime3 = new System.Windows.Forms.TextBox();
            this.registcontent3 = new System.Windows.Forms.ComboBox();
            this.DTUPackedLen3 = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.AgreementFrequency3 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.cleardialog3 = new System.Windows.Forms.CheckBox();
            this.label122 = new System.Windows.Forms.Label();
            this.Dtucloud3 = new System.Windows.Forms.ComboBox();
            this.AgreementSpace3 = new System.Windows.Forms.TextBox();
            this.targetport3 = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.DataConvert3 = new System.Windows.Forms.CheckBox();
            this.AgreementTime3 = new System.Windows.Forms.TextBox();
            this.Mqttheart3 = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.TCPModbus3 = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.AgreementHeart3 = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.heartformat3 = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.DtuCloudPassword3 = new System.Windows.Forms.TextBox();
            this.ClientID3 = new System.Windows.Forms.TextBox();
            this.targetip3 = new System.Windows.Forms.TextBox();
            this.heart3 = new System.Windows.Forms.TextBox();
            this.KeepwillEn3 = new System.Windows.Forms.CheckBox();
            this.PubQos3 = new System.Windows.Forms.TextBox();
            this.workmode3 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox65 = new System.Windows.Forms.TextBox();
            this.willqos3 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.dtulinkmode3 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.DtuCloudaccount3 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.registformat3 = new System.Windows.Forms.CheckBox();
            this.willmessage3 = new System.Windows.Forms.TextBox();
            this.registmode3 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.willtopic3 = new System.Windows.Forms.TextBox();
            this.pubtxt3 = new System.Windows.Forms.TextBox();
            this.registdata3 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.PubEn3 = new System.Windows.Forms.CheckBox();
            this.textBox88 = new System.Windows.Forms.TextBox();
            this.SubQos3 = new System.Windows.Forms.TextBox();
            this.textBox90 = new System.Windows.Forms.TextBox();
            this.hearttime3 = new System.Windows.Forms.TextBox();
            this.textBox92 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.mqttuserid3 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.Subtxt3 = new System.Windows.Forms.TextBox();
            this.mqttpassword3 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.SubEn3 = new System.Windows.Forms.CheckBox();
            this.MqttIP3 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.MqttPort3 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.SSLMode4 = new System.Windows.Forms.ComboBox();
            this.label140 = new System.Windows.Forms.Label();
            this.RECVTIMEO4 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.Keepdialog4 = new System.Windows.Forms.CheckBox();
            this.label119 = new System.Windows.Forms.Label();
            this.DTUPackedTime4 = new System.Windows.Forms.TextBox();
            this.registcontent4 = new System.Windows.Forms.ComboBox();
            this.DTUPackedLen4 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.AgreementFrequency4 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.textBox98 = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.cleardialog4 = new System.Windows.Forms.CheckBox();
            this.label134 = new System.Windows.Forms.Label();
            this.DataConvert4 = new System.Windows.Forms.CheckBox();
            this.Dtucloud4 = new System.Windows.Forms.ComboBox();
            this.AgreementSpace4 = new System.Windows.Forms.TextBox();
            this.targetport4 = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.TCPModbus4 = new System.Windows.Forms.CheckBox();
            this.AgreementTime4 = new System.Windows.Forms.TextBox();
            this.Mqttheart4 = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.AgreementHeart4 = new System.Windows.Forms.CheckBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.heartformat4 = new System.Windows.Forms.CheckBox();
            this.textBox102 = new System.Windows.Forms.TextBox();
            this.DtuCloudPassword4 = new System.Windows.Forms.TextBox();
            this.ClientID4 = new System.Windows.Forms.TextBox();
            this.targetip4 = new System.Windows.Forms.TextBox();
            this.heart4 = new System.Windows.Forms.TextBox();
            this.KeepwillEn4 = new System.Windows.Forms.CheckBox();
            this.PubQos4 = new System.Windows.Forms.TextBox();
            this.workmode4 = new System.Windows.Forms.ComboBox();
            this.label88 = new System.Windows.Forms.Label();
            this.textBox108 = new System.Windows.Forms.TextBox();
            this.willqos4 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.dtulinkmode4 = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.DtuCloudaccount4 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.registformat4 = new System.Windows.Forms.CheckBox();
            this.willmessage4 = new System.Windows.Forms.TextBox();
            this.registmode4 = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.willtopic4 = new System.Windows.Forms.TextBox();
            this.pubtxt4 = new System.Windows.Forms.TextBox();
            this.registdata4 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.PubEn4 = new System.Windows.Forms.CheckBox();
            this.textBox116 = new System.Windows.Forms.TextBox();
            this.SubQos4 = new System.Windows.Forms.TextBox();
            this.textBox118 = new System.Windows.Forms.TextBox();
            this.hearttime4 = new System.Windows.Forms.TextBox();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.mqttuserid4 = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.Subtxt4 = new System.Windows.Forms.TextBox();
            this.mqttpassword4 = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.SubEn4 = new System.Windows.Forms.CheckBox();
            this.MqttIP4 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.MqttPort4 = new System.Windows.Forms.TextBox();
            this.dtufilter = new System.Windows.Forms.CheckBox();
            this.HEXDisplay = new System.Windows.Forms.CheckBox();
            this.ChooseProduct = new System.Windows.Forms.Button();
            this.textBox_comrev = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel_comport.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.PushTopic.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // checkBox_newline
            // 
            this.checkBox_newline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.checkBox_newline.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_newline.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBox_newline.Location = new System.Drawing.Point(433, 487);
            this.checkBox_newline.Name = "checkBox_newline";
            this.checkBox_newline.Size = new System.Drawing.Size(84, 20);
            this.checkBox_newline.TabIndex = 188;
            this.checkBox_newline.Text = "加回车换行";
            this.checkBox_newline.UseVisualStyleBackColor = false;
            // 
            // button_clr
            // 
            this.button_clr.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_clr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button_clr.Location = new System.Drawing.Point(336, 470);
            this.button_clr.Name = "button_clr";
            this.button_clr.Size = new System.Drawing.Size(91, 30);
            this.button_clr.TabIndex = 190;
            this.button_clr.Text = "清空窗口";
            this.button_clr.UseVisualStyleBackColor = true;
            this.button_clr.Click += new System.EventHandler(this.button_clr_Click);
            // 
            // button_send
            // 
            this.button_send.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_send.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button_send.Location = new System.Drawing.Point(609, 470);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(91, 30);
            this.button_send.TabIndex = 191;
            this.button_send.Text = "发送";
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.button_send_Click);
            // 
            // textBox14
            // 
            this.textBox14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox14.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox14.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox14.Location = new System.Drawing.Point(1, 1);
            this.textBox14.Multiline = true;
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(300, 24);
            this.textBox14.TabIndex = 230;
            this.textBox14.Text = "串口参数";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(3, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 19);
            this.label9.TabIndex = 231;
            this.label9.Text = "波特率";
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.Anchor = System.Windows.Forms.AnchorStyles.Top;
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
            this.comboBox_baud.Location = new System.Drawing.Point(73, 30);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new System.Drawing.Size(122, 20);
            this.comboBox_baud.TabIndex = 232;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(3, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 19);
            this.label11.TabIndex = 233;
            this.label11.Text = "校验参数";
            // 
            // comboBox_data_len
            // 
            this.comboBox_data_len.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBox_data_len.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_data_len.FormattingEnabled = true;
            this.comboBox_data_len.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_data_len.Location = new System.Drawing.Point(73, 56);
            this.comboBox_data_len.Name = "comboBox_data_len";
            this.comboBox_data_len.Size = new System.Drawing.Size(30, 20);
            this.comboBox_data_len.TabIndex = 234;
            // 
            // comboBox_stop_bit
            // 
            this.comboBox_stop_bit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBox_stop_bit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stop_bit.FormattingEnabled = true;
            this.comboBox_stop_bit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_stop_bit.Location = new System.Drawing.Point(108, 56);
            this.comboBox_stop_bit.Name = "comboBox_stop_bit";
            this.comboBox_stop_bit.Size = new System.Drawing.Size(30, 20);
            this.comboBox_stop_bit.TabIndex = 235;
            // 
            // comboBox_parity
            // 
            this.comboBox_parity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBox_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_parity.FormattingEnabled = true;
            this.comboBox_parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Space"});
            this.comboBox_parity.Location = new System.Drawing.Point(142, 56);
            this.comboBox_parity.Name = "comboBox_parity";
            this.comboBox_parity.Size = new System.Drawing.Size(53, 20);
            this.comboBox_parity.TabIndex = 236;
            // 
            // panel_comport
            // 
            this.panel_comport.AutoSize = true;
            this.panel_comport.Controls.Add(this.RefreshSerialPortButton);
            this.panel_comport.Controls.Add(this.comboBox_comstop);
            this.panel_comport.Controls.Add(this.comboBox_comdata);
            this.panel_comport.Controls.Add(this.comboBox_comparity);
            this.panel_comport.Controls.Add(this.comboBox_combaud);
            this.panel_comport.Controls.Add(this.comboBox_comport);
            this.panel_comport.Location = new System.Drawing.Point(3, 52);
            this.panel_comport.Name = "panel_comport";
            this.panel_comport.Size = new System.Drawing.Size(96, 159);
            this.panel_comport.TabIndex = 270;
            // 
            // RefreshSerialPortButton
            // 
            this.RefreshSerialPortButton.Font = new System.Drawing.Font("微软雅黑", 8.3F);
            this.RefreshSerialPortButton.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RefreshSerialPortButton.Location = new System.Drawing.Point(8, 133);
            this.RefreshSerialPortButton.Name = "RefreshSerialPortButton";
            this.RefreshSerialPortButton.Size = new System.Drawing.Size(80, 23);
            this.RefreshSerialPortButton.TabIndex = 362;
            this.RefreshSerialPortButton.Text = "刷新串口";
            this.RefreshSerialPortButton.UseVisualStyleBackColor = true;
            this.RefreshSerialPortButton.Click += new System.EventHandler(this.RefreshSerialPortButton_Click);
            // 
            // comboBox_comstop
            // 
            this.comboBox_comstop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comstop.FormattingEnabled = true;
            this.comboBox_comstop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_comstop.Location = new System.Drawing.Point(8, 109);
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
            this.comboBox_comdata.Location = new System.Drawing.Point(8, 56);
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
            "Even",
            "Space"});
            this.comboBox_comparity.Location = new System.Drawing.Point(9, 83);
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
            "9600",
            "4800",
            "2400",
            "1200"});
            this.comboBox_combaud.Location = new System.Drawing.Point(9, 30);
            this.comboBox_combaud.Name = "comboBox_combaud";
            this.comboBox_combaud.Size = new System.Drawing.Size(79, 20);
            this.comboBox_combaud.TabIndex = 1;
            // 
            // comboBox_comport
            // 
            this.comboBox_comport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comport.FormattingEnabled = true;
            this.comboBox_comport.Location = new System.Drawing.Point(9, 4);
            this.comboBox_comport.Name = "comboBox_comport";
            this.comboBox_comport.Size = new System.Drawing.Size(80, 20);
            this.comboBox_comport.TabIndex = 0;
            // 
            // textBox_comsend
            // 
            this.textBox_comsend.Location = new System.Drawing.Point(336, 433);
            this.textBox_comsend.Multiline = true;
            this.textBox_comsend.Name = "textBox_comsend";
            this.textBox_comsend.Size = new System.Drawing.Size(364, 30);
            this.textBox_comsend.TabIndex = 272;
            // 
            // FAE
            // 
            this.FAE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.FAE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FAE.Cursor = System.Windows.Forms.Cursors.Default;
            this.FAE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FAE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FAE.Image = global::TALVEBEX.Properties.Resources.软件图标01_15;
            this.FAE.Location = new System.Drawing.Point(595, 0);
            this.FAE.Name = "FAE";
            this.FAE.Size = new System.Drawing.Size(56, 53);
            this.FAE.TabIndex = 200;
            this.FAE.Visible = false;
            this.FAE.Click += new System.EventHandler(this.FAE_Click);
            // 
            // Taobao
            // 
            this.Taobao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Taobao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Taobao.Cursor = System.Windows.Forms.Cursors.Default;
            this.Taobao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Taobao.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Taobao.Image = global::TALVEBEX.Properties.Resources.软件图标01_12;
            this.Taobao.Location = new System.Drawing.Point(643, 0);
            this.Taobao.Name = "Taobao";
            this.Taobao.Size = new System.Drawing.Size(58, 53);
            this.Taobao.TabIndex = 197;
            this.Taobao.Click += new System.EventHandler(this.Taobao_Click);
            // 
            // Reset_Fac
            // 
            this.Reset_Fac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Reset_Fac.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Reset_Fac.Cursor = System.Windows.Forms.Cursors.Default;
            this.Reset_Fac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reset_Fac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Reset_Fac.Image = global::TALVEBEX.Properties.Resources.软件图标01_11;
            this.Reset_Fac.Location = new System.Drawing.Point(343, -3);
            this.Reset_Fac.Name = "Reset_Fac";
            this.Reset_Fac.Size = new System.Drawing.Size(67, 53);
            this.Reset_Fac.TabIndex = 196;
            this.Reset_Fac.Click += new System.EventHandler(this.Reset_Fac_Click);
            // 
            // Save_Config
            // 
            this.Save_Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Save_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Save_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Save_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Save_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_10;
            this.Save_Config.Location = new System.Drawing.Point(277, -3);
            this.Save_Config.Name = "Save_Config";
            this.Save_Config.Size = new System.Drawing.Size(67, 53);
            this.Save_Config.TabIndex = 195;
            this.Save_Config.Click += new System.EventHandler(this.Save_Config_Click);
            // 
            // button_comselect
            // 
            this.button_comselect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.button_comselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_comselect.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_comselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_comselect.Image = global::TALVEBEX.Properties.Resources.软件图标_08;
            this.button_comselect.Location = new System.Drawing.Point(62, -5);
            this.button_comselect.Name = "button_comselect";
            this.button_comselect.Size = new System.Drawing.Size(16, 53);
            this.button_comselect.TabIndex = 176;
            this.button_comselect.Click += new System.EventHandler(this.button_comselect_Click);
            // 
            // Restart
            // 
            this.Restart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Restart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Restart.Cursor = System.Windows.Forms.Cursors.Default;
            this.Restart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Restart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Restart.Image = global::TALVEBEX.Properties.Resources.图标_41;
            this.Restart.Location = new System.Drawing.Point(404, -1);
            this.Restart.Name = "Restart";
            this.Restart.Size = new System.Drawing.Size(67, 50);
            this.Restart.TabIndex = 173;
            this.Restart.Click += new System.EventHandler(this.Restart_Click);
            // 
            // Exit_Config
            // 
            this.Exit_Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Exit_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Exit_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Exit_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exit_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Exit_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_19;
            this.Exit_Config.Location = new System.Drawing.Point(210, -2);
            this.Exit_Config.Name = "Exit_Config";
            this.Exit_Config.Size = new System.Drawing.Size(67, 53);
            this.Exit_Config.TabIndex = 172;
            this.Exit_Config.Click += new System.EventHandler(this.Exit_Config_Click);
            // 
            // Read_All
            // 
            this.Read_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Read_All.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Read_All.Cursor = System.Windows.Forms.Cursors.Default;
            this.Read_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Read_All.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Read_All.Image = global::TALVEBEX.Properties.Resources.软件图标01_18;
            this.Read_All.Location = new System.Drawing.Point(149, -3);
            this.Read_All.Name = "Read_All";
            this.Read_All.Size = new System.Drawing.Size(67, 53);
            this.Read_All.TabIndex = 171;
            this.Read_All.Click += new System.EventHandler(this.Read_All_Click);
            // 
            // Enter_Config
            // 
            this.Enter_Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Enter_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Enter_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Enter_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Enter_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Enter_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_17;
            this.Enter_Config.Location = new System.Drawing.Point(84, -2);
            this.Enter_Config.Name = "Enter_Config";
            this.Enter_Config.Size = new System.Drawing.Size(67, 53);
            this.Enter_Config.TabIndex = 170;
            this.Enter_Config.Click += new System.EventHandler(this.Enter_Config_Click);
            // 
            // OPenPort
            // 
            this.OPenPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.OPenPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OPenPort.Cursor = System.Windows.Forms.Cursors.Default;
            this.OPenPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OPenPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.OPenPort.Image = global::TALVEBEX.Properties.Resources.软件图标01_16;
            this.OPenPort.Location = new System.Drawing.Point(-1, -3);
            this.OPenPort.Name = "OPenPort";
            this.OPenPort.Size = new System.Drawing.Size(67, 53);
            this.OPenPort.TabIndex = 169;
            this.OPenPort.Click += new System.EventHandler(this.OPenPort_Click);
            // 
            // ModbusEnable_bit
            // 
            this.ModbusEnable_bit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ModbusEnable_bit.BackColor = System.Drawing.Color.Transparent;
            this.ModbusEnable_bit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ModbusEnable_bit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ModbusEnable_bit.Location = new System.Drawing.Point(4, 552);
            this.ModbusEnable_bit.Name = "ModbusEnable_bit";
            this.ModbusEnable_bit.Size = new System.Drawing.Size(101, 20);
            this.ModbusEnable_bit.TabIndex = 292;
            this.ModbusEnable_bit.Text = "启用轮询";
            this.ModbusEnable_bit.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label8.Location = new System.Drawing.Point(192, 551);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 20);
            this.label8.TabIndex = 296;
            this.label8.Text = "轮询时间";
            // 
            // PollingTime
            // 
            this.PollingTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PollingTime.BackColor = System.Drawing.Color.White;
            this.PollingTime.Location = new System.Drawing.Point(258, 553);
            this.PollingTime.Name = "PollingTime";
            this.PollingTime.Size = new System.Drawing.Size(38, 21);
            this.PollingTime.TabIndex = 297;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(0, 51);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(333, 453);
            this.tabControl1.TabIndex = 324;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.PushTopic);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(325, 427);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PushTopic
            // 
            this.PushTopic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.PushTopic.Controls.Add(this.GoBackDisplay);
            this.PushTopic.Controls.Add(this.MessageDataFormat);
            this.PushTopic.Controls.Add(this.MessageEcodeFormat);
            this.PushTopic.Controls.Add(this.label26);
            this.PushTopic.Controls.Add(this.GpsAll);
            this.PushTopic.Controls.Add(this.GpsReportTime);
            this.PushTopic.Controls.Add(this.label130);
            this.PushTopic.Controls.Add(this.GPSPort);
            this.PushTopic.Controls.Add(this.textBox10);
            this.PushTopic.Controls.Add(this.APNPassword);
            this.PushTopic.Controls.Add(this.GprDataFormat);
            this.PushTopic.Controls.Add(this.APNaccount);
            this.PushTopic.Controls.Add(this.label103);
            this.PushTopic.Controls.Add(this.APNpoint);
            this.PushTopic.Controls.Add(this.GpsInitTime);
            this.PushTopic.Controls.Add(this.label104);
            this.PushTopic.Controls.Add(this.label102);
            this.PushTopic.Controls.Add(this.label128);
            this.PushTopic.Controls.Add(this.GPS4);
            this.PushTopic.Controls.Add(this.label129);
            this.PushTopic.Controls.Add(this.GPS2);
            this.PushTopic.Controls.Add(this.GPS3);
            this.PushTopic.Controls.Add(this.RecvFrom);
            this.PushTopic.Controls.Add(this.GPS1);
            this.PushTopic.Controls.Add(this.ERRNO);
            this.PushTopic.Controls.Add(this.textBox8);
            this.PushTopic.Controls.Add(this.NetStatus);
            this.PushTopic.Controls.Add(this.StrFormat);
            this.PushTopic.Controls.Add(this.EquipStatus);
            this.PushTopic.Controls.Add(this.MessageTransprant);
            this.PushTopic.Controls.Add(this.DataCacheEn);
            this.PushTopic.Controls.Add(this.DeviceID);
            this.PushTopic.Controls.Add(this.label6);
            this.PushTopic.Controls.Add(this.str2);
            this.PushTopic.Controls.Add(this.crc10);
            this.PushTopic.Controls.Add(this.textBox21);
            this.PushTopic.Controls.Add(this.str10);
            this.PushTopic.Controls.Add(this.textBox_Dsctime);
            this.PushTopic.Controls.Add(this.Version);
            this.PushTopic.Controls.Add(this.crc9);
            this.PushTopic.Controls.Add(this.label24);
            this.PushTopic.Controls.Add(this.str9);
            this.PushTopic.Controls.Add(this.label7);
            this.PushTopic.Controls.Add(this.PhoneNumber);
            this.PushTopic.Controls.Add(this.crc8);
            this.PushTopic.Controls.Add(this.textBox17);
            this.PushTopic.Controls.Add(this.str8);
            this.PushTopic.Controls.Add(this.label38);
            this.PushTopic.Controls.Add(this.RelinkTime);
            this.PushTopic.Controls.Add(this.crc7);
            this.PushTopic.Controls.Add(this.str7);
            this.PushTopic.Controls.Add(this.crc6);
            this.PushTopic.Controls.Add(this.label31);
            this.PushTopic.Controls.Add(this.textBox14);
            this.PushTopic.Controls.Add(this.str6);
            this.PushTopic.Controls.Add(this.label9);
            this.PushTopic.Controls.Add(this.comboBox_baud);
            this.PushTopic.Controls.Add(this.crc5);
            this.PushTopic.Controls.Add(this.label11);
            this.PushTopic.Controls.Add(this.comboBox_data_len);
            this.PushTopic.Controls.Add(this.str5);
            this.PushTopic.Controls.Add(this.comboBox_stop_bit);
            this.PushTopic.Controls.Add(this.comboBox_parity);
            this.PushTopic.Controls.Add(this.crc4);
            this.PushTopic.Controls.Add(this.str1);
            this.PushTopic.Controls.Add(this.PollingTime);
            this.PushTopic.Controls.Add(this.str4);
            this.PushTopic.Controls.Add(this.label8);
            this.PushTopic.Controls.Add(this.textBox23);
            this.PushTopic.Controls.Add(this.crc3);
            this.PushTopic.Controls.Add(this.ModbusEnable_bit);
            this.PushTopic.Controls.Add(this.CrcEn1);
            this.PushTopic.Controls.Add(this.str3);
            this.PushTopic.Controls.Add(this.CrcEn2);
            this.PushTopic.Controls.Add(this.CrcEn3);
            this.PushTopic.Controls.Add(this.crc2);
            this.PushTopic.Controls.Add(this.CrcEn4);
            this.PushTopic.Controls.Add(this.CrcEn5);
            this.PushTopic.Controls.Add(this.CrcEn6);
            this.PushTopic.Controls.Add(this.CrcEn7);
            this.PushTopic.Controls.Add(this.crc1);
            this.PushTopic.Controls.Add(this.CrcEn8);
            this.PushTopic.Controls.Add(this.CrcEn9);
            this.PushTopic.Controls.Add(this.CrcEn10);
            this.PushTopic.Location = new System.Drawing.Point(2, 0);
            this.PushTopic.Name = "PushTopic";
            this.PushTopic.Size = new System.Drawing.Size(303, 1094);
            this.PushTopic.TabIndex = 325;
            // 
            // GoBackDisplay
            // 
            this.GoBackDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GoBackDisplay.BackColor = System.Drawing.Color.Transparent;
            this.GoBackDisplay.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GoBackDisplay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GoBackDisplay.Location = new System.Drawing.Point(8, 196);
            this.GoBackDisplay.Name = "GoBackDisplay";
            this.GoBackDisplay.Size = new System.Drawing.Size(88, 20);
            this.GoBackDisplay.TabIndex = 362;
            this.GoBackDisplay.Text = "输入回显";
            this.GoBackDisplay.UseVisualStyleBackColor = false;
            // 
            // MessageDataFormat
            // 
            this.MessageDataFormat.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MessageDataFormat.BackColor = System.Drawing.Color.Transparent;
            this.MessageDataFormat.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MessageDataFormat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MessageDataFormat.Location = new System.Drawing.Point(208, 141);
            this.MessageDataFormat.Name = "MessageDataFormat";
            this.MessageDataFormat.Size = new System.Drawing.Size(88, 20);
            this.MessageDataFormat.TabIndex = 388;
            this.MessageDataFormat.Text = "HEX格式";
            this.MessageDataFormat.UseVisualStyleBackColor = false;
            // 
            // MessageEcodeFormat
            // 
            this.MessageEcodeFormat.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MessageEcodeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MessageEcodeFormat.FormattingEnabled = true;
            this.MessageEcodeFormat.Items.AddRange(new object[] {
            "UTF7",
            "二进制Bin",
            "大端Unicode",
            "UTF8",
            "GB2312"});
            this.MessageEcodeFormat.Location = new System.Drawing.Point(73, 141);
            this.MessageEcodeFormat.Name = "MessageEcodeFormat";
            this.MessageEcodeFormat.Size = new System.Drawing.Size(122, 20);
            this.MessageEcodeFormat.TabIndex = 327;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label26.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label26.Location = new System.Drawing.Point(3, 141);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 19);
            this.label26.TabIndex = 373;
            this.label26.Text = "编码格式";
            // 
            // GpsAll
            // 
            this.GpsAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GpsAll.BackColor = System.Drawing.Color.Transparent;
            this.GpsAll.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GpsAll.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GpsAll.Location = new System.Drawing.Point(3, 970);
            this.GpsAll.Name = "GpsAll";
            this.GpsAll.Size = new System.Drawing.Size(101, 20);
            this.GpsAll.TabIndex = 411;
            this.GpsAll.Text = "GPS总开关";
            this.GpsAll.UseVisualStyleBackColor = false;
            // 
            // GpsReportTime
            // 
            this.GpsReportTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GpsReportTime.BackColor = System.Drawing.Color.White;
            this.GpsReportTime.Location = new System.Drawing.Point(76, 1027);
            this.GpsReportTime.Name = "GpsReportTime";
            this.GpsReportTime.Size = new System.Drawing.Size(157, 21);
            this.GpsReportTime.TabIndex = 410;
            // 
            // label130
            // 
            this.label130.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label130.AutoSize = true;
            this.label130.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label130.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label130.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label130.Location = new System.Drawing.Point(3, 1027);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(61, 19);
            this.label130.TabIndex = 409;
            this.label130.Text = "上报周期";
            // 
            // GPSPort
            // 
            this.GPSPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GPSPort.BackColor = System.Drawing.Color.Transparent;
            this.GPSPort.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GPSPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GPSPort.Location = new System.Drawing.Point(183, 970);
            this.GPSPort.Name = "GPSPort";
            this.GPSPort.Size = new System.Drawing.Size(81, 20);
            this.GPSPort.TabIndex = 408;
            this.GPSPort.Text = "串口显示";
            this.GPSPort.UseVisualStyleBackColor = false;
            // 
            // textBox10
            // 
            this.textBox10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox10.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox10.Location = new System.Drawing.Point(1, 392);
            this.textBox10.Multiline = true;
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(300, 24);
            this.textBox10.TabIndex = 393;
            this.textBox10.Text = "APN";
            // 
            // APNPassword
            // 
            this.APNPassword.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.APNPassword.BackColor = System.Drawing.Color.White;
            this.APNPassword.Location = new System.Drawing.Point(73, 483);
            this.APNPassword.Name = "APNPassword";
            this.APNPassword.Size = new System.Drawing.Size(185, 21);
            this.APNPassword.TabIndex = 392;
            // 
            // GprDataFormat
            // 
            this.GprDataFormat.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GprDataFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GprDataFormat.FormattingEnabled = true;
            this.GprDataFormat.Items.AddRange(new object[] {
            "GPRMC",
            "纬度,经度"});
            this.GprDataFormat.Location = new System.Drawing.Point(76, 1057);
            this.GprDataFormat.Name = "GprDataFormat";
            this.GprDataFormat.Size = new System.Drawing.Size(159, 20);
            this.GprDataFormat.TabIndex = 407;
            // 
            // APNaccount
            // 
            this.APNaccount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.APNaccount.BackColor = System.Drawing.Color.White;
            this.APNaccount.Location = new System.Drawing.Point(73, 453);
            this.APNaccount.Name = "APNaccount";
            this.APNaccount.Size = new System.Drawing.Size(185, 21);
            this.APNaccount.TabIndex = 391;
            // 
            // label103
            // 
            this.label103.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label103.AutoSize = true;
            this.label103.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label103.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label103.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label103.Location = new System.Drawing.Point(3, 1057);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(61, 19);
            this.label103.TabIndex = 406;
            this.label103.Text = "数据格式";
            // 
            // APNpoint
            // 
            this.APNpoint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.APNpoint.BackColor = System.Drawing.Color.White;
            this.APNpoint.Location = new System.Drawing.Point(73, 424);
            this.APNpoint.Name = "APNpoint";
            this.APNpoint.Size = new System.Drawing.Size(185, 21);
            this.APNpoint.TabIndex = 390;
            // 
            // GpsInitTime
            // 
            this.GpsInitTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GpsInitTime.BackColor = System.Drawing.Color.White;
            this.GpsInitTime.Location = new System.Drawing.Point(76, 997);
            this.GpsInitTime.Name = "GpsInitTime";
            this.GpsInitTime.Size = new System.Drawing.Size(157, 21);
            this.GpsInitTime.TabIndex = 405;
            // 
            // label104
            // 
            this.label104.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label104.AutoSize = true;
            this.label104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label104.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label104.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label104.Location = new System.Drawing.Point(3, 483);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(61, 19);
            this.label104.TabIndex = 389;
            this.label104.Text = "登录密码";
            // 
            // label102
            // 
            this.label102.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label102.AutoSize = true;
            this.label102.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label102.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label102.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label102.Location = new System.Drawing.Point(3, 997);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(61, 19);
            this.label102.TabIndex = 404;
            this.label102.Text = "初始时间";
            // 
            // label128
            // 
            this.label128.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label128.AutoSize = true;
            this.label128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label128.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label128.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label128.Location = new System.Drawing.Point(3, 453);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(61, 19);
            this.label128.TabIndex = 388;
            this.label128.Text = "登录账号";
            // 
            // GPS4
            // 
            this.GPS4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GPS4.BackColor = System.Drawing.Color.Transparent;
            this.GPS4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GPS4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GPS4.Location = new System.Drawing.Point(182, 944);
            this.GPS4.Name = "GPS4";
            this.GPS4.Size = new System.Drawing.Size(104, 20);
            this.GPS4.TabIndex = 403;
            this.GPS4.Text = "通道4使能";
            this.GPS4.UseVisualStyleBackColor = false;
            // 
            // label129
            // 
            this.label129.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label129.AutoSize = true;
            this.label129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label129.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label129.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label129.Location = new System.Drawing.Point(3, 424);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(61, 19);
            this.label129.TabIndex = 387;
            this.label129.Text = "接入地址";
            // 
            // GPS2
            // 
            this.GPS2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GPS2.BackColor = System.Drawing.Color.Transparent;
            this.GPS2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GPS2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GPS2.Location = new System.Drawing.Point(182, 918);
            this.GPS2.Name = "GPS2";
            this.GPS2.Size = new System.Drawing.Size(104, 20);
            this.GPS2.TabIndex = 402;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
