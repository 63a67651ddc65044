/*
 * Builds the form's controls: creates each one, begins their batched setup, sets properties and
 * event handlers, then calls three further setup methods.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using TALVEBEX.Properties;
using System.ComponentModel;
using System.Collections.Generic;

namespace TALVEBEX
{
    public partial class Frm751Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Every field is assigned before BeginInit and SuspendLayout run, because calling either
        /// on an unassigned field would throw.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm751Udp));
            SearchEquipment_button = new System.Windows.Forms.PictureBox();
            ReadAllInformation = new System.Windows.Forms.PictureBox();
            SetInformation = new System.Windows.Forms.PictureBox();
            MoreHelpButton = new System.Windows.Forms.PictureBox();
            DisplayAllParmeter = new System.Windows.Forms.PictureBox();
            imageList1 = new System.Windows.Forms.ImageList(components);
            Errorbutton = new System.Windows.Forms.Button();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            Log2 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            comboBox_baud = new System.Windows.Forms.ComboBox();
            textBox_local_IP_port = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            comboBox_NetType = new System.Windows.Forms.ComboBox();
            textBox_Sever_ip = new System.Windows.Forms.TextBox();
            comboBox_data_len = new System.Windows.Forms.ComboBox();
            label13 = new System.Windows.Forms.Label();
            comboBox_stop_bit = new System.Windows.Forms.ComboBox();
            textBox_Sever_ip_port = new System.Windows.Forms.TextBox();
            comboBox_parity = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            textBox_mask = new System.Windows.Forms.TextBox();
            textBox_local_IP = new System.Windows.Forms.TextBox();
            textBox_gate = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            macMulCast = new System.Windows.Forms.TextBox();
            pictureBox15 = new System.Windows.Forms.PictureBox();
            pictureBox14 = new System.Windows.Forms.PictureBox();
            pictureBox13 = new System.Windows.Forms.PictureBox();
            pictureBox12 = new System.Windows.Forms.PictureBox();
            pictureBox11 = new System.Windows.Forms.PictureBox();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            pictureBox63 = new System.Windows.Forms.PictureBox();
            textBox_DNS = new System.Windows.Forms.TextBox();
            label56 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            textBox_MAC = new System.Windows.Forms.TextBox();
            textBox_Sever_ip2 = new System.Windows.Forms.TextBox();
            textBox_Sever_ip_port2 = new System.Windows.Forms.TextBox();
            AnalyseIP = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            AnalyseIP2 = new System.Windows.Forms.TextBox();
            label59 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            checkBox1_DHCP = new System.Windows.Forms.ComboBox();
            label29 = new System.Windows.Forms.Label();
            textBox_local_IP_port2 = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            panelHttpParameter = new System.Windows.Forms.Panel();
            httpHead = new System.Windows.Forms.TextBox();
            pictureBox55 = new System.Windows.Forms.PictureBox();
            label28 = new System.Windows.Forms.Label();
            pictureBox17 = new System.Windows.Forms.PictureBox();
            labelIsReturnHead = new System.Windows.Forms.Label();
            isReturnHead = new System.Windows.Forms.ComboBox();
            method = new System.Windows.Forms.ComboBox();
            rHttpPath = new System.Windows.Forms.TextBox();
            pictureBox60 = new System.Windows.Forms.PictureBox();
            label53 = new System.Windows.Forms.Label();
            linkMode = new System.Windows.Forms.ComboBox();
            pictureBox61 = new System.Windows.Forms.PictureBox();
            label54 = new System.Windows.Forms.Label();
            pictureBox62 = new System.Windows.Forms.PictureBox();
            label55 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            label48 = new System.Windows.Forms.Label();
            Version = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            Modbuspanel = new System.Windows.Forms.Panel();
            panel20 = new System.Windows.Forms.Panel();
            pictureBox40 = new System.Windows.Forms.PictureBox();
            pictureBox54 = new System.Windows.Forms.PictureBox();
            Str9En = new System.Windows.Forms.CheckBox();
            String9 = new System.Windows.Forms.TextBox();
            crcStr9 = new System.Windows.Forms.CheckBox();
            Str10En = new System.Windows.Forms.CheckBox();
            String10 = new System.Windows.Forms.TextBox();
            crcStr10 = new System.Windows.Forms.CheckBox();
            pictureBox30 = new System.Windows.Forms.PictureBox();
            pictureBox37 = new System.Windows.Forms.PictureBox();
            pictureBox38 = new System.Windows.Forms.PictureBox();
            pictureBox39 = new System.Windows.Forms.PictureBox();
            Str5En = new System.Windows.Forms.CheckBox();
            String5 = new System.Windows.Forms.TextBox();
            crcStr5 = new System.Windows.Forms.CheckBox();
            Str6En = new System.Windows.Forms.CheckBox();
            String6 = new System.Windows.Forms.TextBox();
            crcStr6 = new System.Windows.Forms.CheckBox();
            Str7En = new System.Windows.Forms.CheckBox();
            String7 = new System.Windows.Forms.TextBox();
            crcStr7 = new System.Windows.Forms.CheckBox();
            Str8En = new System.Windows.Forms.CheckBox();
            String8 = new System.Windows.Forms.TextBox();
            crcStr8 = new System.Windows.Forms.CheckBox();
            pictureBox36 = new System.Windows.Forms.PictureBox();
            pictureBox33 = new System.Windows.Forms.PictureBox();
            pictureBox34 = new System.Windows.Forms.PictureBox();
            pictureBox35 = new System.Windows.Forms.PictureBox();
            label45 = new System.Windows.Forms.Label();
            Str1En = new System.Windows.Forms.CheckBox();
            String1 = new System.Windows.Forms.TextBox();
            crcStr1 = new System.Windows.Forms.CheckBox();
            Str2En = new System.Windows.Forms.CheckBox();
            String2 = new System.Windows.Forms.TextBox();
            crcStr2 = new System.Windows.Forms.CheckBox();
            Str3En = new System.Windows.Forms.CheckBox();
            String3 = new System.Windows.Forms.TextBox();
            crcStr3 = new System.Windows.Forms.CheckBox();
            Str4En = new System.Windows.Forms.CheckBox();
            String4 = new System.Windows.Forms.TextBox();
            crcStr4 = new System.Windows.Forms.CheckBox();
            panel19 = new System.Windows.Forms.Panel();
            pictureBox16 = new System.Windows.Forms.PictureBox();
            label43 = new System.Windows.Forms.Label();
            TCPModbusEn = new System.Windows.Forms.ComboBox();
            pictureBox31 = new System.Windows.Forms.PictureBox();
            label47 = new System.Windows.Forms.Label();
            ModbusPollMode = new System.Windows.Forms.ComboBox();
            label33 = new System.Windows.Forms.Label();
            PollingTime = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            pictureBox32 = new System.Windows.Forms.PictureBox();
            Porttime = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            DTUPassword = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            Acktime = new System.Windows.Forms.TextBox();
            DTUCloudID = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            textBox_Dsctime = new System.Windows.Forms.TextBox();
            textBox_DTUID_data = new System.Windows.Forms.TextBox();
            label24 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            HeartMode = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            RegisterMode = new System.Windows.Forms.ComboBox();
            label20 = new System.Windows.Forms.Label();
            comboBox_DTUID_mode = new System.Windows.Forms.ComboBox();
            label16 = new System.Windows.Forms.Label();
            textBox_comrev = new System.Windows.Forms.TextBox();
            BasicPanel = new System.Windows.Forms.Panel();
            panel16 = new System.Windows.Forms.Panel();
            pictureBox21 = new System.Windows.Forms.PictureBox();
            pictureBox22 = new System.Windows.Forms.PictureBox();
            panelMqttParameter = new System.Windows.Forms.Panel();
            label67 = new System.Windows.Forms.Label();
            pubtxt1 = new System.Windows.Forms.TextBox();
            pictureBox74 = new System.Windows.Forms.PictureBox();
            pictureBox75 = new System.Windows.Forms.PictureBox();
            Mqttheart = new System.Windows.Forms.TextBox();
            label78 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            Keepdialog1 = new System.Windows.Forms.ComboBox();
            label76 = new System.Windows.Forms.Label();
            cleardialog1 = new System.Windows.Forms.ComboBox();
            pictureBox65 = new System.Windows.Forms.PictureBox();
            pictureBox66 = new System.Windows.Forms.PictureBox();
            pictureBox67 = new System.Windows.Forms.PictureBox();
            pictureBox68 = new System.Windows.Forms.PictureBox();
            pictureBox69 = new System.Windows.Forms.PictureBox();
            Subtxt1 = new System.Windows.Forms.TextBox();
            label68 = new System.Windows.Forms.Label();
            ClientID1 = new System.Windows.Forms.TextBox();
            mqttuserid = new System.Windows.Forms.TextBox();
            label70 = new System.Windows.Forms.Label();
            mqttpassword = new System.Windows.Forms.TextBox();
            label71 = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            panel7 = new System.Windows.Forms.Panel();
            uartPacketTime = new System.Windows.Forms.TextBox();
            label66 = new System.Windows.Forms.Label();
            comboBoxUartPacket = new System.Windows.Forms.ComboBox();
            label65 = new System.Windows.Forms.Label();
            pictureBox46 = new System.Windows.Forms.PictureBox();
            label30 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            panel21 = new System.Windows.Forms.Panel();
            uartPacketTime2 = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            comboBoxUartPacket2 = new System.Windows.Forms.ComboBox();
            label69 = new System.Windows.Forms.Label();
            pictureBox70 = new System.Windows.Forms.PictureBox();
            label74 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            comboBox_baud2 = new System.Windows.Forms.ComboBox();
            comboBox_parity2 = new System.Windows.Forms.ComboBox();
            comboBox_stop_bit2 = new System.Windows.Forms.ComboBox();
            comboBox_data_len2 = new System.Windows.Forms.ComboBox();
            panel22 = new System.Windows.Forms.Panel();
            uartPacketTime3 = new System.Windows.Forms.TextBox();
            label79 = new System.Windows.Forms.Label();
            comboBoxUartPacket3 = new System.Windows.Forms.ComboBox();
            label80 = new System.Windows.Forms.Label();
            pictureBox71 = new System.Windows.Forms.PictureBox();
            label81 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            comboBox_baud3 = new System.Windows.Forms.ComboBox();
            comboBox_parity3 = new System.Windows.Forms.ComboBox();
            comboBox_stop_bit3 = new System.Windows.Forms.ComboBox();
            comboBox_data_len3 = new System.Windows.Forms.ComboBox();
            panel9 = new System.Windows.Forms.Panel();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            button2 = new System.Windows.Forms.Button();
            progressBar3 = new System.Windows.Forms.ProgressBar();
            label11 = new System.Windows.Forms.Label();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            panel8 = new System.Windows.Forms.Panel();
            label83 = new System.Windows.Forms.Label();
            PinReuse = new System.Windows.Forms.ComboBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox44 = new System.Windows.Forms.PictureBox();
            button1 = new System.Windows.Forms.Button();
            progressBar2 = new System.Windows.Forms.ProgressBar();
            label9 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            button3 = new System.Windows.Forms.Button();
            progressBar4 = new System.Windows.Forms.ProgressBar();
            label14 = new System.Windows.Forms.Label();
            LblEquipment = new System.Windows.Forms.Label();
            LblToolLog = new System.Windows.Forms.Label();
            LblModbus = new System.Windows.Forms.Label();
            LblRegist = new System.Windows.Forms.Label();
            LblBasicInfo = new System.Windows.Forms.Label();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            LogPanel = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            button8 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            RegisterPanel = new System.Windows.Forms.Panel();
            panel18 = new System.Windows.Forms.Panel();
            pictureBox72 = new System.Windows.Forms.PictureBox();
            regisLocation = new System.Windows.Forms.ComboBox();
            label84 = new System.Windows.Forms.Label();
            pictureBox59 = new System.Windows.Forms.PictureBox();
            label51 = new System.Windows.Forms.Label();
            rDataType = new System.Windows.Forms.ComboBox();
            pictureBox27 = new System.Windows.Forms.PictureBox();
            pictureBox28 = new System.Windows.Forms.PictureBox();
            pictureBox29 = new System.Windows.Forms.PictureBox();
            panel17 = new System.Windows.Forms.Panel();
            pictureBox58 = new System.Windows.Forms.PictureBox();
            hDataType = new System.Windows.Forms.ComboBox();
            label50 = new System.Windows.Forms.Label();
            pictureBox24 = new System.Windows.Forms.PictureBox();
            pictureBox25 = new System.Windows.Forms.PictureBox();
            pictureBox26 = new System.Windows.Forms.PictureBox();
            textBox_heart_time = new System.Windows.Forms.TextBox();
            textBox_heart_data = new System.Windows.Forms.TextBox();
            panel15 = new System.Windows.Forms.Panel();
            relinkTime = new System.Windows.Forms.TextBox();
            pictureBox57 = new System.Windows.Forms.PictureBox();
            label49 = new System.Windows.Forms.Label();
            pictureBox23 = new System.Windows.Forms.PictureBox();
            label10 = new System.Windows.Forms.Label();
            resttime = new System.Windows.Forms.TextBox();
            pictureBox18 = new System.Windows.Forms.PictureBox();
            pictureBox19 = new System.Windows.Forms.PictureBox();
            pictureBox20 = new System.Windows.Forms.PictureBox();
            PnlDiagnose = new System.Windows.Forms.Panel();
            panel14 = new System.Windows.Forms.Panel();
            CboRestart = new System.Windows.Forms.ComboBox();
            CboAtReady = new System.Windows.Forms.ComboBox();
            CboNetState = new System.Windows.Forms.ComboBox();
            pictureBox52 = new System.Windows.Forms.PictureBox();
            label63 = new System.Windows.Forms.Label();
            pictureBox43 = new System.Windows.Forms.PictureBox();
            label60 = new System.Windows.Forms.Label();
            pictureBox45 = new System.Windows.Forms.PictureBox();
            label61 = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            label44 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            label64 = new System.Windows.Forms.Label();
            TxtWebAccount = new System.Windows.Forms.TextBox();
            TxtWebSercret = new System.Windows.Forms.TextBox();
            pictureBox42 = new System.Windows.Forms.PictureBox();
            CboEncrypt = new System.Windows.Forms.ComboBox();
            label19 = new System.Windows.Forms.Label();
            button_12 = new System.Windows.Forms.Button();
            pictureBox41 = new System.Windows.Forms.PictureBox();
            label32 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            EuqipmentListPanel = new System.Windows.Forms.Panel();
            EuqipmentListP = new System.Windows.Forms.Panel();
            EuqipmentList = new System.Windows.Forms.ListView();
            EquipmentIP = new System.Windows.Forms.ColumnHeader();
            EquipmentName = new System.Windows.Forms.ColumnHeader();
            EquipmentMac = new System.Windows.Forms.ColumnHeader();
            EquipmentVersion = new System.Windows.Forms.ColumnHeader();
            panel6 = new System.Windows.Forms.Panel();
            pictureBox51 = new System.Windows.Forms.PictureBox();
            label26 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            pictureBox49 = new System.Windows.Forms.PictureBox();
            pictureBox47 = new System.Windows.Forms.PictureBox();
            pictureBox50 = new System.Windows.Forms.PictureBox();
            pictureBox48 = new System.Windows.Forms.PictureBox();
            PicStore = new System.Windows.Forms.PictureBox();
            panel4 = new System.Windows.Forms.Panel();
            pictureBox53 = new System.Windows.Forms.PictureBox();
            PicExport = new System.Windows.Forms.PictureBox();
            pictureBox56 = new System.Windows.Forms.PictureBox();
            pictureBox64 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)SearchEquipment_button).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ReadAllInformation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SetInformation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MoreHelpButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DisplayAllParmeter).BeginInit();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox63).BeginInit();
            panelHttpParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox55).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox60).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox61).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox62).BeginInit();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
            Modbuspanel.SuspendLayout();
            panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox54).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox38).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox39).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox35).BeginInit();
            panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox32).BeginInit();
            BasicPanel.SuspendLayout();
            panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox22).BeginInit();
            panelMqttParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox74).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox75).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox65).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox66).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox67).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox68).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox69).BeginInit();
            panel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox46).BeginInit();
            panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox70).BeginInit();
            panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox71).BeginInit();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox44).BeginInit();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            LogPanel.SuspendLayout();
            panel3.SuspendLayout();
            RegisterPanel.SuspendLayout();
            panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox72).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox59).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox29).BeginInit();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox58).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox26).BeginInit();
            panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox57).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox20).BeginInit();
            PnlDiagnose.SuspendLayout();
            panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox52).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox45).BeginInit();
            panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox41).BeginInit();
            panel2.SuspendLayout();
            EuqipmentListPanel.SuspendLayout();
            EuqipmentListP.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox51).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox49).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox47).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox50).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox48).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PicStore).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox53).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PicExport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox56).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox64).BeginInit();
            SuspendLayout();
            // 
            // SearchEquipment_button
            // 
            SearchEquipment_button.BackColor = System.Drawing.Color.Transparent;
            SearchEquipment_button.ErrorImage = null;
            SearchEquipment_button.Image = global::TALVEBEX.Properties.Resources.搜索3_01;
            SearchEquipment_button.InitialImage = null;
            SearchEquipment_button.Location = new System.Drawing.Point(0, 0);
            SearchEquipment_button.Margin = new System.Windows.Forms.Padding(0);
            SearchEquipment_button.Name = "SearchEquipment_button";
            SearchEquipment_button.Size = new System.Drawing.Size(51, 55);
            SearchEquipment_button.TabIndex = 328;
            SearchEquipment_button.TabStop = false;
            SearchEquipment_button.Click += new System.EventHandler(SearchEquipment_button_Click); SearchEquipment_button.MouseEnter += new System.EventHandler(SearchEquipment_button_MouseEnter); SearchEquipment_button.MouseLeave += new System.EventHandler(SearchEquipment_button_MouseLeave); SearchEquipment_button.MouseHover += new System.EventHandler(SearchEquipment_button_MouseHover);
            // 
            // ReadAllInformation
            // 
            ReadAllInformation.BackColor = System.Drawing.Color.Transparent;
            ReadAllInformation.ErrorImage = null;
            ReadAllInformation.Image = global::TALVEBEX.Properties.Resources.读取1123;
            ReadAllInformation.InitialImage = null;
            ReadAllInformation.Location = new System.Drawing.Point(50, 0);
            ReadAllInformation.Margin = new System.Windows.Forms.Padding(0);
            ReadAllInformation.Name = "ReadAllInformation";
            ReadAllInformation.Size = new System.Drawing.Size(51, 55);
            ReadAllInformation.TabIndex = 330;
            ReadAllInformation.TabStop = false;
            ReadAllInformation.Click += new System.EventHandler(ReadAllInformation_Click); ReadAllInformation.MouseEnter += new System.EventHandler(ReadAllInformation_MouseEnter); ReadAllInformation.MouseLeave += new System.EventHandler(ReadAllInformation_MouseLeave); ReadAllInformation.MouseHover += new System.EventHandler(ReadAllInformation_MouseHover);
            // 
            // SetInformation
            // 
            SetInformation.BackColor = System.Drawing.Color.Transparent;
            SetInformation.ErrorImage = null;
            SetInformation.Image = global::TALVEBEX.Properties.Resources.配置参数;
            SetInformation.InitialImage = null;
            SetInformation.Location = new System.Drawing.Point(100, 0);
            SetInformation.Margin = new System.Windows.Forms.Padding(0);
            SetInformation.Name = "SetInformation";
            SetInformation.Size = new System.Drawing.Size(51, 55);
            SetInformation.TabIndex = 332;
            SetInformation.TabStop = false;
            SetInformation.Click += new System.EventHandler(SetInformation_Click); SetInformation.MouseEnter += new System.EventHandler(SetInformation_MouseEnter); SetInformation.MouseLeave += new System.EventHandler(SetInformation_MouseLeave); SetInformation.MouseHover += new System.EventHandler(SetInformation_MouseHover);
            // 
            // MoreHelpButton
            // 
            MoreHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            MoreHelpButton.BackColor = System.Drawing.Color.Transparent;
            MoreHelpButton.ErrorImage = null;
            MoreHelpButton.Image = global::TALVEBEX.Properties.Resources.使用帮助02;
            MoreHelpButton.InitialImage = null;
            MoreHelpButton.Location = new System.Drawing.Point(1488, 23);
            MoreHelpButton.Margin = new System.Windows.Forms.Padding(0);
            MoreHelpButton.Name = "MoreHelpButton";
            MoreHelpButton.Size = new System.Drawing.Size(51, 55);
            MoreHelpButton.TabIndex = 333;
            MoreHelpButton.TabStop = false;
            MoreHelpButton.Click += new System.EventHandler(MoreHelpButton_Click); MoreHelpButton.MouseEnter += new System.EventHandler(MoreHelpButton_MouseEnter); MoreHelpButton.MouseLeave += new System.EventHandler(MoreHelpButton_MouseLeave); MoreHelpButton.MouseHover += new System.EventHandler(MoreHelpButton_MouseHover);
            // 
            // DisplayAllParmeter
            // 
            DisplayAllParmeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            DisplayAllParmeter.BackColor = System.Drawing.Color.Transparent;
            DisplayAllParmeter.ErrorImage = null;
            DisplayAllParmeter.Image = global::TALVEBEX.Properties.Resources.展开参数;
            DisplayAllParmeter.InitialImage = null;
            DisplayAllParmeter.Location = new System.Drawing.Point(1592, 23);
            DisplayAllParmeter.Margin = new System.Windows.Forms.Padding(0);
            DisplayAllParmeter.Name = "DisplayAllParmeter";
            DisplayAllParmeter.Size = new System.Drawing.Size(51, 55);
            DisplayAllParmeter.TabIndex = 334;
            DisplayAllParmeter.TabStop = false;
            DisplayAllParmeter.Click += new System.EventHandler(DisplayAllParmeter_Click); DisplayAllParmeter.MouseEnter += new System.EventHandler(DisplayAllParmeter_MouseEnter); DisplayAllParmeter.MouseLeave += new System.EventHandler(DisplayAllParmeter_MouseLeave); DisplayAllParmeter.MouseHover += new System.EventHandler(DisplayAllParmeter_MouseHover);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "红心.png");
            imageList1.Images.SetKeyName(1, "灰心.png");
            imageList1.Images.SetKeyName(2, "绿灯.png");
            imageList1.Images.SetKeyName(3, "无40x18.png");
            imageList1.Images.SetKeyName(4, "lock.png");
            imageList1.Images.SetKeyName(5, "unLock.png");
            imageList1.Images.SetKeyName(6, "redLock.png");
            // 
            // Errorbutton
            // 
            Errorbutton.BackColor = System.Drawing.Color.Red;
            Errorbutton.Location = new System.Drawing.Point(5, 66);
            Errorbutton.Name = "Errorbutton";
            Errorbutton.Size = new System.Drawing.Size(384, 29);
            Errorbutton.TabIndex = 334;
            Errorbutton.UseVisualStyleBackColor = false;
            Errorbutton.Visible = false;
            // 
            // progressBar1
            // 
            progressBar1.BackColor = System.Drawing.SystemColors.Control;
            progressBar1.ForeColor = System.Drawing.Color.Red;
            progressBar1.Location = new System.Drawing.Point(5, 66);
            progressBar1.Margin = new System.Windows.Forms.Padding(0);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(384, 29);
            progressBar1.TabIndex = 333;
            progressBar1.Tag = "123";
            // 
            // Log2
            // 
            Log2.AutoSize = true;
            Log2.BackColor = System.Drawing.Color.White;
            Log2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            Log2.ForeColor = System.Drawing.SystemColors.WindowFrame;
            Log2.Location = new System.Drawing.Point(3, 47);
            Log2.Name = "Log2";
            Log2.Size = new System.Drawing.Size(79, 15);
            Log2.TabIndex = 332;
            Log2.Text = "设备工作模式";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.BackColor = System.Drawing.Color.Transparent;
            label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label37.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label37.Location = new System.Drawing.Point(3, 6);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(69, 15);
            label37.TabIndex = 335;
            label37.Text = "设备 IP参数";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.BackColor = System.Drawing.Color.Transparent;
            label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label38.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label38.Location = new System.Drawing.Point(3, 4);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(91, 15);
            label38.TabIndex = 334;
            label38.Text = "目标服务器参数";
            // 
            // comboBox_baud
            // 
            comboBox_baud.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_baud.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            comboBox_baud.FormattingEnabled = true;
            comboBox_baud.Items.AddRange(new object[] { "115200", "57600", "38400", "19200", "14400", "9600", "4800", "2400", "1200" });
            comboBox_baud.Location = new System.Drawing.Point(153, 28);
            comboBox_baud.Margin = new System.Windows.Forms.Padding(0);
            comboBox_baud.Name = "comboBox_baud";
            comboBox_baud.Size = new System.Drawing.Size(64, 20);
            comboBox_baud.TabIndex = 232;
            // 
            // textBox_local_IP_port
            // 
            textBox_local_IP_port.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox_local_IP_port.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_local_IP_port.Location = new System.Drawing.Point(290, 27);
            textBox_local_IP_port.Name = "textBox_local_IP_port";
            textBox_local_IP_port.Size = new System.Drawing.Size(61, 21);
            textBox_local_IP_port.TabIndex = 266;
            textBox_local_IP_port.TextChanged += new System.EventHandler(textBox_local_IP_port_TextChanged);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label12.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label12.Location = new System.Drawing.Point(3, 25);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(82, 15);
            label12.TabIndex = 238;
            label12.Text = "设备目标地址:";
            // 
            // comboBox_NetType
            // 
            comboBox_NetType.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            comboBox_NetType.AutoCompleteCustomSource.AddRange(new string[] { "TCP Client 模式", "TCP Server 模式", "UDP Client 模式", "UDP Server 模式", "双服务器透传" });
            comboBox_NetType.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            comboBox_NetType.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_NetType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            comboBox_NetType.FormattingEnabled = true;
            comboBox_NetType.Items.AddRange(new object[] { "TCP Client 模式", "TCP Server 模式", "UDP Client 模式", "UDP Server 模式", "双服务器连接模式", "UDP 组播模式", "DTU云模式", "IOT云模式", "HTTP传输模式", "MQTT模式" });
            comboBox_NetType.Location = new System.Drawing.Point(113, 23);
            comboBox_NetType.Name = "comboBox_NetType";
            comboBox_NetType.Size = new System.Drawing.Size(238, 20);
            comboBox_NetType.TabIndex = 273;
            comboBox_NetType.SelectedIndexChanged += new System.EventHandler(ComboBox_NetType_SelectedIndexChanged);
            // 
            // textBox_Sever_ip
            // 
            textBox_Sever_ip.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox_Sever_ip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_Sever_ip.Location = new System.Drawing.Point(113, 24);
            textBox_Sever_ip.Name = "textBox_Sever_ip";
            textBox_Sever_ip.Size = new System.Drawing.Size(135, 21);
            textBox_Sever_ip.TabIndex = 239;
            // 
            // comboBox_data_len
            // 
            comboBox_data_len.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_data_len.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            comboBox_data_len.FormattingEnabled = true;
            comboBox_data_len.Items.AddRange(new object[] { "7", "8" });
            comboBox_data_len.Location = new System.Drawing.Point(224, 28);
            comboBox_data_len.Margin = new System.Windows.Forms.Padding(0);
            comboBox_data_len.Name = "comboBox_data_len";
            comboBox_data_len.Size = new System.Drawing.Size(32, 20);
            comboBox_data_len.TabIndex = 234;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.SystemColors.Window;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label13.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label13.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label13.Location = new System.Drawing.Point(253, 28);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(31, 15);
            label13.TabIndex = 241;
            label13.Text = "端口";
            // 
            // comboBox_stop_bit
            // 
            comboBox_stop_bit.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_stop_bit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            comboBox_stop_bit.FormattingEnabled = true;
            comboBox_stop_bit.Items.AddRange(new object[] { "1", "2" });
            comboBox_stop_bit.Location = new System.Drawing.Point(262, 28);
            comboBox_stop_bit.Margin = new System.Windows.Forms.Padding(0);
            comboBox_stop_bit.Name = "comboBox_stop_bit";
            comboBox_stop_bit.Size = new System.Drawing.Size(32, 20);
            comboBox_stop_bit.TabIndex = 235;
            // 
            // textBox_Sever_ip_port
            // 
            textBox_Sever_ip_port.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox_Sever_ip_port.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_Sever_ip_port.Location = new System.Drawing.Point(291, 24);
            textBox_Sever_ip_port.Name = "textBox_Sever_ip_port";
            textBox_Sever_ip_port.Size = new System.Drawing.Size(60, 21);
            textBox_Sever_ip_port.TabIndex = 242;
            // 
            // comboBox_parity
            // 
            comboBox_parity.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBox_parity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            comboBox_parity.FormattingEnabled = true;
            comboBox_parity.Items.AddRange(new object[] { "None", "Odd", "Even" });
            comboBox_parity.Location = new System.Drawing.Point(300, 28);
            comboBox_parity.Margin = new System.Windows.Forms.Padding(0);
            comboBox_parity.Name = "comboBox_parity";
            comboBox_parity.Size = new System.Drawing.Size(51, 20);
            comboBox_parity.TabIndex = 236;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.SystemColors.Window;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label2.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label2.Location = new System.Drawing.Point(252, 31);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(31, 15);
            label2.TabIndex = 276;
            label2.Text = "端口";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label4.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label4.Location = new System.Drawing.Point(3, 57);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(58, 15);
            label4.TabIndex = 280;
            label4.Text = "设备网关:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label3.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label3.Location = new System.Drawing.Point(3, 85);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(58, 15);
            label3.TabIndex = 278;
            label3.Text = "子网掩码:";
            // 
            // textBox_mask
            // 
            textBox_mask.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox_mask.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_mask.Location = new System.Drawing.Point(111, 84);
            textBox_mask.Name = "textBox_mask";
            textBox_mask.Size = new System.Drawing.Size(240, 21);
            textBox_mask.TabIndex = 279;
            // 
            // textBox_local_IP
            // 
            textBox_local_IP.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox_local_IP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_local_IP.Location = new System.Drawing.Point(111, 27);
            textBox_local_IP.Name = "textBox_local_IP";
            textBox_local_IP.Size = new System.Drawing.Size(135, 21);
            textBox_local_IP.TabIndex = 275;
            // 
            // textBox_gate
            // 
            textBox_gate.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox_gate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_gate.Location = new System.Drawing.Point(111, 56);
            textBox_gate.Name = "textBox_gate";
            textBox_gate.Size = new System.Drawing.Size(240, 21);
            textBox_gate.TabIndex = 281;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label1.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label1.Location = new System.Drawing.Point(3, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 15);
            label1.TabIndex = 274;
            label1.Text = "本机地址:";
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.Color.White;
            panel12.Controls.Add(macMulCast);
            panel12.Controls.Add(pictureBox15);
            panel12.Controls.Add(pictureBox14);
            panel12.Controls.Add(pictureBox13);
            panel12.Controls.Add(pictureBox12);
            panel12.Controls.Add(pictureBox11);
            panel12.Controls.Add(pictureBox10);
            panel12.Controls.Add(pictureBox9);
            panel12.Controls.Add(pictureBox8);
            panel12.Controls.Add(pictureBox63);
            panel12.Controls.Add(textBox_DNS);
            panel12.Controls.Add(label56);
            panel12.Controls.Add(label5);
            panel12.Controls.Add(label31);
            panel12.Controls.Add(textBox_MAC);
            panel12.Controls.Add(textBox_Sever_ip2);
            panel12.Controls.Add(textBox_Sever_ip_port2);
            panel12.Controls.Add(AnalyseIP);
            panel12.Controls.Add(label27);
            panel12.Controls.Add(AnalyseIP2);
            panel12.Controls.Add(label59);
            panel12.Controls.Add(label6);
            panel12.Controls.Add(checkBox1_DHCP);
            panel12.Controls.Add(label29);
            panel12.Controls.Add(textBox_local_IP_port2);
            panel12.Controls.Add(label23);
            panel12.Controls.Add(label52);
            panel12.Location = new System.Drawing.Point(0, 62);
            panel12.Margin = new System.Windows.Forms.Padding(0);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(349, 310);
            panel12.TabIndex = 338;
            // 
            // macMulCast
            // 
            macMulCast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            macMulCast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            macMulCast.Location = new System.Drawing.Point(88, 275);
            macMulCast.Name = "macMulCast";
            macMulCast.Size = new System.Drawing.Size(205, 21);
            macMulCast.TabIndex = 363;
            // 
            // pictureBox15
            // 
            pictureBox15.BackColor = System.Drawing.Color.Transparent;
            pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            pictureBox15.Location = new System.Drawing.Point(319, 242);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new System.Drawing.Size(20, 20);
            pictureBox15.TabIndex = 359;
            pictureBox15.TabStop = false;
            pictureBox15.Click += new System.EventHandler(Label68_Click);
            // 
            // pictureBox14
            // 
            pictureBox14.BackColor = System.Drawing.Color.Transparent;
            pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            pictureBox14.Location = new System.Drawing.Point(319, 211);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new System.Drawing.Size(20, 20);
            pictureBox14.TabIndex = 358;
            pictureBox14.TabStop = false;
            pictureBox14.Click += new System.EventHandler(Label67_Click);
            // 
            // pictureBox13
            // 
            pictureBox13.BackColor = System.Drawing.Color.Transparent;
            pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            pictureBox13.Location = new System.Drawing.Point(319, 181);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new System.Drawing.Size(20, 20);
            pictureBox13.TabIndex = 357;
            pictureBox13.TabStop = false;
            pictureBox13.Click += new System.EventHandler(Label66_Click);
            // 
            // pictureBox12
            // 
            pictureBox12.BackColor = System.Drawing.Color.Transparent;
            pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            pictureBox12.Location = new System.Drawing.Point(319, 150);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new System.Drawing.Size(20, 20);
            pictureBox12.TabIndex = 356;
            pictureBox12.TabStop = false;
            pictureBox12.Click += new System.EventHandler(Label65_Click);
            // 
            // pictureBox11
            // 
            pictureBox11.BackColor = System.Drawing.Color.Transparent;
            pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            pictureBox11.Location = new System.Drawing.Point(319, 120);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new System.Drawing.Size(20, 20);
            pictureBox11.TabIndex = 355;
            pictureBox11.TabStop = false;
            pictureBox11.Click += new System.EventHandler(Label64_Click);
            // 
            // pictureBox10
            // 
            pictureBox10.BackColor = System.Drawing.Color.Transparent;
            pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            pictureBox10.Location = new System.Drawing.Point(319, 92);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(20, 20);
            pictureBox10.TabIndex = 354;
            pictureBox10.TabStop = false;
            pictureBox10.Click += new System.EventHandler(Label63_Click);
            // 
            // pictureBox9
            // 
            pictureBox9.BackColor = System.Drawing.Color.Transparent;
            pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            pictureBox9.Location = new System.Drawing.Point(319, 62);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(20, 20);
            pictureBox9.TabIndex = 353;
            pictureBox9.TabStop = false;
            pictureBox9.Click += new System.EventHandler(Label62_Click);
            // 
            // pictureBox8
            // 
            pictureBox8.BackColor = System.Drawing.Color.Transparent;
            pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            pictureBox8.Location = new System.Drawing.Point(319, 33);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(20, 20);
            pictureBox8.TabIndex = 352;
            pictureBox8.TabStop = false;
            pictureBox8.Click += new System.EventHandler(Label61_Click);
            // 
            // pictureBox63
            // 
            pictureBox63.BackColor = System.Drawing.Color.Transparent;
            pictureBox63.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox63.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox63.Image")));
            pictureBox63.Location = new System.Drawing.Point(319, 275);
            pictureBox63.Name = "pictureBox63";
            pictureBox63.Size = new System.Drawing.Size(20, 20);
            pictureBox63.TabIndex = 362;
            pictureBox63.TabStop = false;
            pictureBox63.Click += new System.EventHandler(pictureBox63_Click);
            // 
            // textBox_DNS
            // 
            textBox_DNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            textBox_DNS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_DNS.Location = new System.Drawing.Point(88, 211);
            textBox_DNS.Name = "textBox_DNS";
            textBox_DNS.Size = new System.Drawing.Size(205, 21);
            textBox_DNS.TabIndex = 283;
            // 
            // label56
            // 
            label56.BackColor = System.Drawing.Color.Transparent;
            label56.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label56.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label56.Location = new System.Drawing.Point(8, 277);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(73, 17);
            label56.TabIndex = 361;
            label56.Text = "组播MAC:";
            label56.Click += new System.EventHandler(label56_Click_1);
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label5.Location = new System.Drawing.Point(8, 214);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(69, 17);
            label5.TabIndex = 282;
            label5.Text = "DNS地址:";
            // 
            // label31
            // 
            label31.BackColor = System.Drawing.Color.Transparent;
            label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label31.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label31.Location = new System.Drawing.Point(8, 32);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(74, 17);
            label31.TabIndex = 323;
            label31.Text = "目标地址2:";
            // 
            // textBox_MAC
            // 
            textBox_MAC.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            textBox_MAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            textBox_MAC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_MAC.Location = new System.Drawing.Point(88, 180);
            textBox_MAC.Name = "textBox_MAC";
            textBox_MAC.Size = new System.Drawing.Size(205, 21);
            textBox_MAC.TabIndex = 287;
            // 
            // textBox_Sever_ip2
            // 
            textBox_Sever_ip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            textBox_Sever_ip2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_Sever_ip2.Location = new System.Drawing.Point(87, 32);
            textBox_Sever_ip2.Name = "textBox_Sever_ip2";
            textBox_Sever_ip2.Size = new System.Drawing.Size(205, 21);
            textBox_Sever_ip2.TabIndex = 324;
            // 
            // textBox_Sever_ip_port2
            // 
            textBox_Sever_ip_port2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            textBox_Sever_ip_port2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_Sever_ip_port2.Location = new System.Drawing.Point(87, 62);
            textBox_Sever_ip_port2.Name = "textBox_Sever_ip_port2";
            textBox_Sever_ip_port2.Size = new System.Drawing.Size(205, 21);
            textBox_Sever_ip_port2.TabIndex = 326;
            // 
            // AnalyseIP
            // 
            AnalyseIP.BackColor = System.Drawing.SystemColors.Window;
            AnalyseIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            AnalyseIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            AnalyseIP.HideSelection = false;
            AnalyseIP.Location = new System.Drawing.Point(88, 119);
            AnalyseIP.Name = "AnalyseIP";
            AnalyseIP.ReadOnly = true;
            AnalyseIP.Size = new System.Drawing.Size(205, 21);
            AnalyseIP.TabIndex = 321;
            AnalyseIP.TextChanged += new System.EventHandler(AnalyseIP_TextChanged);
            // 
            // label27
            // 
            label27.BackColor = System.Drawing.Color.Transparent;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label27.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label27.Location = new System.Drawing.Point(8, 123);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(73, 17);
            label27.TabIndex = 322;
            label27.Text = "已解析IP1:";
            // 
            // AnalyseIP2
            // 
            AnalyseIP2.BackColor = System.Drawing.SystemColors.Window;
            AnalyseIP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            AnalyseIP2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            AnalyseIP2.HideSelection = false;
            AnalyseIP2.Location = new System.Drawing.Point(88, 149);
            AnalyseIP2.Name = "AnalyseIP2";
            AnalyseIP2.ReadOnly = true;
            AnalyseIP2.Size = new System.Drawing.Size(205, 21);
            AnalyseIP2.TabIndex = 327;
            // 
            // label59
            // 
            label59.BackColor = System.Drawing.Color.Transparent;
            label59.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label59.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label59.Location = new System.Drawing.Point(8, 244);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(73, 17);
            label59.TabIndex = 351;
            label59.Text = "DHCP模式:";
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label6.Location = new System.Drawing.Point(8, 184);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(71, 17);
            label6.TabIndex = 338;
            label6.Text = "设备MAC:";
            label6.Click += new System.EventHandler(label6_Click);
            // 
            // checkBox1_DHCP
            // 
            checkBox1_DHCP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            checkBox1_DHCP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            checkBox1_DHCP.FormattingEnabled = true;
            checkBox1_DHCP.Items.AddRange(new object[] { "静态IP地址模式", "动态IP地址模式" });
            checkBox1_DHCP.Location = new System.Drawing.Point(88, 242);
            checkBox1_DHCP.Name = "checkBox1_DHCP";
            checkBox1_DHCP.Size = new System.Drawing.Size(205, 23);
            checkBox1_DHCP.TabIndex = 350;
            checkBox1_DHCP.SelectedIndexChanged += new System.EventHandler(checkBox1_DHCP_SelectedIndexChanged);
            // 
            // label29
            // 
            label29.BackColor = System.Drawing.Color.Transparent;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label29.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label29.Location = new System.Drawing.Point(8, 152);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(73, 17);
            label29.TabIndex = 328;
            label29.Text = "已解析IP2:";
            // 
            // textBox_local_IP_port2
            // 
            textBox_local_IP_port2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            textBox_local_IP_port2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            textBox_local_IP_port2.Location = new System.Drawing.Point(87, 92);
            textBox_local_IP_port2.Name = "textBox_local_IP_port2";
            textBox_local_IP_port2.Size = new System.Drawing.Size(205, 21);
            textBox_local_IP_port2.TabIndex = 329;
            // 
            // label23
            // 
            label23.BackColor = System.Drawing.Color.Transparent;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label23.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label23.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label23.Location = new System.Drawing.Point(8, 62);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(74, 17);
            label23.TabIndex = 344;
            label23.Text = "目标端口2:";
            // 
            // label52
            // 
            label52.BackColor = System.Drawing.Color.Transparent;
            label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label52.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label52.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label52.Location = new System.Drawing.Point(8, 92);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(74, 17);
            label52.TabIndex = 345;
            label52.Text = "本地端口2:";
            // 
            // panelHttpParameter
            // 
            panelHttpParameter.BackColor = System.Drawing.Color.White;
            panelHttpParameter.Controls.Add(httpHead);
            panelHttpParameter.Controls.Add(pictureBox55);
            panelHttpParameter.Controls.Add(label28);
            panelHttpParameter.Controls.Add(pictureBox17);
            panelHttpParameter.Controls.Add(labelIsReturnHead);
            panelHttpParameter.Controls.Add(isReturnHead);
            panelHttpParameter.Controls.Add(method);
            panelHttpParameter.Controls.Add(rHttpPath);
            panelHttpParameter.Controls.Add(pictureBox60);
            panelHttpParameter.Controls.Add(label53);
            panelHttpParameter.Controls.Add(linkMode);
            panelHttpParameter.Controls.Add(pictureBox61);
            panelHttpParameter.Controls.Add(label54);
            panelHttpParameter.Controls.Add(pictureBox62);
            panelHttpParameter.Controls.Add(label55);
            panelHttpParameter.Controls.Add(label57);
            panelHttpParameter.Location = new System.Drawing.Point(0, 62);
            panelHttpParameter.Margin = new System.Windows.Forms.Padding(0);
            panelHttpParameter.Name = "panelHttpParameter";
            panelHttpParameter.Size = new System.Drawing.Size(349, 310);
            panelHttpParameter.TabIndex = 340;
            // 
            // httpHead
            // 
            httpHead.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            httpHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            httpHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            httpHead.Location = new System.Drawing.Point(88, 153);
            httpHead.MaxLength = 128;
            httpHead.Multiline = true;
            httpHead.Name = "httpHead";
            httpHead.Size = new System.Drawing.Size(205, 144);
            httpHead.TabIndex = 379;
            // 
            // pictureBox55
            // 
            pictureBox55.BackColor = System.Drawing.Color.Transparent;
            pictureBox55.Cursor = System.Windows.Forms.Cursors.Hand;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
