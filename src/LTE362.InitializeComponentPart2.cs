/*
 * Configures part of the form's controls: serial settings, send options, tab pages and parameter
 * panels, with their event handlers.
 */
namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        /// <summary>
        /// Layout is suspended first so that the property changes below do not each trigger a
        /// relayout.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LTE362));
            panel1.SuspendLayout();
            WorkModePanel3.SuspendLayout();
            C3ReseveLabelPanel.SuspendLayout();
            C3ReservePanel.SuspendLayout();
            TargetipLablepanel3.SuspendLayout();
            TargetPanel3.SuspendLayout();
            C3ReserveTargetLabelPanel.SuspendLayout();
            C3ReserveTargetPanel.SuspendLayout();
            CloudLablePanel3.SuspendLayout();
            CloudPanel3.SuspendLayout();
            MQTTConnectLablePanel3.SuspendLayout();
            MQTTPanel3.SuspendLayout();
            MQTTSubscribeLablePanle3.SuspendLayout();
            SubscribePanel3.SuspendLayout();
            MQTTPubLabelPanel3.SuspendLayout();
            PubParameterPanel3.SuspendLayout();
            C3MQttReserveLabelPanel.SuspendLayout();
            C3MqttReservePanel.SuspendLayout();
            MQTTWillLablePanel3.SuspendLayout();
            WillPanel3.SuspendLayout();
            ALYConnectLablePanle3.SuspendLayout();
            ALYParmeterPanle3.SuspendLayout();
            HTTPLablePanle3.SuspendLayout();
            HTTPParmeterPanle3.SuspendLayout();
            RegisterLablePanel3.SuspendLayout();
            RegisterPannel3.SuspendLayout();
            HeartLablePanel3.SuspendLayout();
            HeartPanel3.SuspendLayout();
            DataConvertLablePanle3.SuspendLayout();
            DataConvertPanle3.SuspendLayout();
            tabPage5.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            panel60.SuspendLayout();
            WorkModePanel4.SuspendLayout();
            C4ReseveLabelPanel.SuspendLayout();
            C4ReservePanel.SuspendLayout();
            TargetipLablepanel4.SuspendLayout();
            TargetPanel4.SuspendLayout();
            C4ReserveTargetLabelPanel.SuspendLayout();
            C4ReserveTargetPanel.SuspendLayout();
            CloudLablePanel4.SuspendLayout();
            CloudPanel4.SuspendLayout();
            MQTTConnectLablePanel4.SuspendLayout();
            MQTTPanel4.SuspendLayout();
            MQTTSubscribeLablePanle4.SuspendLayout();
            SubscribePanel4.SuspendLayout();
            MQTTPubLabelPanel4.SuspendLayout();
            PubParameterPanel4.SuspendLayout();
            C4MQttReserveLabelPanel.SuspendLayout();
            C4MqttReservePanel.SuspendLayout();
            MQTTWillLablePanel4.SuspendLayout();
            WillPanel4.SuspendLayout();
            ALYConnectLablePanle4.SuspendLayout();
            ALYParmeterPanle4.SuspendLayout();
            HTTPLablePanle4.SuspendLayout();
            HTTPParmeterPanle4.SuspendLayout();
            RegisterLablePanel4.SuspendLayout();
            RegisterPannel4.SuspendLayout();
            HeartLablePanel4.SuspendLayout();
            HeartPanel4.SuspendLayout();
            DataConvertLablePanle4.SuspendLayout();
            DataConvertPanle4.SuspendLayout();
            tabPage6.SuspendLayout();
            flowLayoutPanel6.SuspendLayout();
            panel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            jsonPanelBasic.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataSource
            // 
            DataSource.BackColor = System.Drawing.Color.Transparent;
            DataSource.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            DataSource.ForeColor = System.Drawing.SystemColors.WindowText;
            DataSource.Location = new System.Drawing.Point(385, 481);
            DataSource.Name = "DataSource";
            DataSource.Size = new System.Drawing.Size(63, 20);
            DataSource.TabIndex = 353;
            DataSource.Text = "数据源";
            DataSource.UseVisualStyleBackColor = false;
            this.DataSource.CheckedChanged += new System.EventHandler(this.DataSource_CheckedChanged);
            // 
            // ClearReceiveTextBoxButton
            // 
            ClearReceiveTextBoxButton.Font = new System.Drawing.Font("微软雅黑", 7.25F);
            ClearReceiveTextBoxButton.ForeColor = System.Drawing.SystemColors.WindowText;
            ClearReceiveTextBoxButton.Location = new System.Drawing.Point(385, 452);
            ClearReceiveTextBoxButton.Name = "ClearReceiveTextBoxButton";
            ClearReceiveTextBoxButton.Size = new System.Drawing.Size(65, 22);
            ClearReceiveTextBoxButton.TabIndex = 352;
            ClearReceiveTextBoxButton.Text = "清空接收";
            ClearReceiveTextBoxButton.UseVisualStyleBackColor = true;
            this.ClearReceiveTextBoxButton.Click += new System.EventHandler(this.ClearReceiveTextBoxButton_Click);
            // 
            // SendDataFormatIsHex
            // 
            SendDataFormatIsHex.BackColor = System.Drawing.Color.Transparent;
            SendDataFormatIsHex.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            SendDataFormatIsHex.ForeColor = System.Drawing.SystemColors.WindowText;
            SendDataFormatIsHex.Location = new System.Drawing.Point(454, 456);
            SendDataFormatIsHex.Name = "SendDataFormatIsHex";
            SendDataFormatIsHex.Size = new System.Drawing.Size(72, 20);
            SendDataFormatIsHex.TabIndex = 351;
            SendDataFormatIsHex.Text = "HEX发送";
            SendDataFormatIsHex.UseVisualStyleBackColor = false;
            SendDataFormatIsHex.CheckedChanged += new System.EventHandler(SendDataFormatIsHex_CheckedChanged);
            // 
            // CRC16Enable
            // 
            CRC16Enable.BackColor = System.Drawing.Color.Transparent;
            CRC16Enable.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CRC16Enable.ForeColor = System.Drawing.SystemColors.WindowText;
            CRC16Enable.Location = new System.Drawing.Point(454, 482);
            CRC16Enable.Name = "CRC16Enable";
            CRC16Enable.Size = new System.Drawing.Size(72, 20);
            CRC16Enable.TabIndex = 350;
            CRC16Enable.Text = "CRC校验";
            CRC16Enable.UseVisualStyleBackColor = false;
            CRC16Enable.CheckedChanged += new System.EventHandler(CRC16Enable_CheckedChanged);
            // 
            // HEXDisplay
            // 
            HEXDisplay.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            HEXDisplay.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            HEXDisplay.ForeColor = System.Drawing.SystemColors.WindowText;
            HEXDisplay.Location = new System.Drawing.Point(532, 456);
            HEXDisplay.Name = "HEXDisplay";
            HEXDisplay.Size = new System.Drawing.Size(72, 20);
            HEXDisplay.TabIndex = 348;
            HEXDisplay.Text = "HEX显示";
            HEXDisplay.UseVisualStyleBackColor = false;
            HEXDisplay.CheckedChanged += new System.EventHandler(HEXDisplay_CheckedChanged);
            // 
            // textBox_comsend
            // 
            textBox_comsend.Location = new System.Drawing.Point(385, 377);
            textBox_comsend.Multiline = true;
            textBox_comsend.Name = "textBox_comsend";
            textBox_comsend.Size = new System.Drawing.Size(358, 69);
            textBox_comsend.TabIndex = 346;
            this.textBox_comsend.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_comsend_KeyUp);
            this.textBox_comsend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_comsend_KeyDown);
            // 
            // panel_comport
            // 
            panel_comport.AutoSize = true;
            panel_comport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel_comport.Controls.Add(RefreshPortButton);
            panel_comport.Controls.Add(comboBox_comstop);
            panel_comport.Controls.Add(comboBox_comdata);
            panel_comport.Controls.Add(comboBox_comparity);
            panel_comport.Controls.Add(comboBox_combaud);
            panel_comport.Controls.Add(comboBox_comport);
            panel_comport.Location = new System.Drawing.Point(1, 58);
            panel_comport.Name = "panel_comport";
            panel_comport.Size = new System.Drawing.Size(96, 159);
            panel_comport.TabIndex = 344;
            // 
            // RefreshPortButton
            // 
            RefreshPortButton.Font = new System.Drawing.Font("微软雅黑", 7.8F);
            RefreshPortButton.ForeColor = System.Drawing.SystemColors.WindowText;
            RefreshPortButton.Location = new System.Drawing.Point(7, 130);
            RefreshPortButton.Name = "RefreshPortButton";
            RefreshPortButton.Size = new System.Drawing.Size(79, 22);
            RefreshPortButton.TabIndex = 330;
            RefreshPortButton.Text = "刷新串口";
            RefreshPortButton.UseVisualStyleBackColor = true;
            this.RefreshPortButton.Click += new System.EventHandler(this.RefreshPortButton_Click);
            // 
            // comboBox_comstop
            // 
            comboBox_comstop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_comstop.FormattingEnabled = true;
            comboBox_comstop.Items.AddRange(new object[] { "1", "2" });
            comboBox_comstop.Location = new System.Drawing.Point(8, 108);
            comboBox_comstop.Name = "comboBox_comstop";
            comboBox_comstop.Size = new System.Drawing.Size(80, 20);
            comboBox_comstop.TabIndex = 4;
            // 
            // comboBox_comdata
            // 
            comboBox_comdata.AutoCompleteCustomSource.AddRange(new string[] { "7", "8" });
            comboBox_comdata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_comdata.FormattingEnabled = true;
            comboBox_comdata.Items.AddRange(new object[] { "7", "8" });
            comboBox_comdata.Location = new System.Drawing.Point(8, 55);
            comboBox_comdata.Name = "comboBox_comdata";
            comboBox_comdata.Size = new System.Drawing.Size(80, 20);
            comboBox_comdata.TabIndex = 3;
            // 
            // comboBox_comparity
            // 
            comboBox_comparity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_comparity.FormattingEnabled = true;
            comboBox_comparity.Items.AddRange(new object[] { "None", "Odd", "Even" });
            comboBox_comparity.Location = new System.Drawing.Point(9, 82);
            comboBox_comparity.Name = "comboBox_comparity";
            comboBox_comparity.Size = new System.Drawing.Size(79, 20);
            comboBox_comparity.TabIndex = 2;
            // 
            // comboBox_combaud
            // 
            comboBox_combaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_combaud.FormattingEnabled = true;
            comboBox_combaud.Items.AddRange(new object[] { "921600", "460800", "230400", "115200", "57600", "38400", "19200", "14400", "9600", "4800", "2400", "1200" });
            comboBox_combaud.Location = new System.Drawing.Point(9, 29);
            comboBox_combaud.Name = "comboBox_combaud";
            comboBox_combaud.Size = new System.Drawing.Size(79, 20);
            comboBox_combaud.TabIndex = 1;
            // 
            // comboBox_comport
            // 
            comboBox_comport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_comport.FormattingEnabled = true;
            comboBox_comport.Location = new System.Drawing.Point(9, 3);
            comboBox_comport.Name = "comboBox_comport";
            comboBox_comport.Size = new System.Drawing.Size(80, 20);
            comboBox_comport.TabIndex = 0;
            // 
            // button_send
            // 
            button_send.Font = new System.Drawing.Font("微软雅黑", 10F);
            button_send.ForeColor = System.Drawing.SystemColors.WindowText;
            button_send.Location = new System.Drawing.Point(610, 448);
            button_send.Name = "button_send";
            button_send.Size = new System.Drawing.Size(133, 30);
            button_send.TabIndex = 338;
            button_send.Text = "发送";
            button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.Button_send_Click);
            // 
            // checkBox_newline
            // 
            checkBox_newline.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            checkBox_newline.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            checkBox_newline.ForeColor = System.Drawing.SystemColors.WindowText;
            checkBox_newline.Location = new System.Drawing.Point(532, 482);
            checkBox_newline.Name = "checkBox_newline";
            checkBox_newline.Size = new System.Drawing.Size(82, 20);
            checkBox_newline.TabIndex = 337;
            checkBox_newline.Text = "加回车换行";
            checkBox_newline.UseVisualStyleBackColor = false;
            this.checkBox_newline.CheckedChanged += new System.EventHandler(this.checkBox_newline_CheckedChanged);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort1_DataReceived);
            // 
            // TableControl
            // 
            TableControl.Controls.Add(tabPage1);
            TableControl.Controls.Add(tabPage2);
            TableControl.Controls.Add(tabPage3);
            TableControl.Controls.Add(tabPage4);
            TableControl.Controls.Add(tabPage5);
            TableControl.Controls.Add(tabPage6);
            TableControl.Location = new System.Drawing.Point(1, 58);
            TableControl.Name = "TableControl";
            TableControl.SelectedIndex = 0;
            TableControl.Size = new System.Drawing.Size(383, 445);
            TableControl.TabIndex = 354;
            // 
            // tabPage1
            // 
            tabPage1.AutoScroll = true;
            tabPage1.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            tabPage1.Controls.Add(flowLayoutPanel1);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(375, 419);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "基本信息";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(DeviceLablePanel);
            flowLayoutPanel1.Controls.Add(DevicePatmeterPanle);
            flowLayoutPanel1.Controls.Add(panel14);
            flowLayoutPanel1.Controls.Add(SerialportPannel);
            flowLayoutPanel1.Controls.Add(panel10);
            flowLayoutPanel1.Controls.Add(OtherInformationPannel);
            flowLayoutPanel1.Controls.Add(panel6);
            flowLayoutPanel1.Controls.Add(Pollstrpannel);
            flowLayoutPanel1.Controls.Add(panel8);
            flowLayoutPanel1.Controls.Add(APNPannel);
            flowLayoutPanel1.Controls.Add(panel12);
            flowLayoutPanel1.Controls.Add(MessagePannel);
            flowLayoutPanel1.Controls.Add(OtherParmeterLablePanel);
            flowLayoutPanel1.Controls.Add(OtherParmeterPanel);
            flowLayoutPanel1.Controls.Add(panel2);
            flowLayoutPanel1.Controls.Add(GPSParmeterPanel);
            flowLayoutPanel1.Controls.Add(panel81);
            flowLayoutPanel1.Controls.Add(SerialPort2Panel);
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(355, 1658);
            flowLayoutPanel1.TabIndex = 332;
            // 
            // DeviceLablePanel
            // 
            DeviceLablePanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            DeviceLablePanel.BackgroundImage = Properties.Resources.pTitle;
            DeviceLablePanel.Controls.Add(DeviceLable);
            DeviceLablePanel.Location = new System.Drawing.Point(3, 3);
            DeviceLablePanel.Name = "DeviceLablePanel";
            DeviceLablePanel.Size = new System.Drawing.Size(347, 26);
            DeviceLablePanel.TabIndex = 336;
            // 
            // DeviceLable
            // 
            DeviceLable.AutoSize = true;
            DeviceLable.BackColor = System.Drawing.Color.Transparent;
            DeviceLable.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            DeviceLable.ForeColor = System.Drawing.SystemColors.HotTrack;
            DeviceLable.Location = new System.Drawing.Point(4, 4);
            DeviceLable.Name = "DeviceLable";
            DeviceLable.Size = new System.Drawing.Size(71, 19);
            DeviceLable.TabIndex = 369;
            DeviceLable.Text = "- 产品信息";
            this.DeviceLable.Click += new System.EventHandler(this.DeviceLable_Click);
            // 
            // DevicePatmeterPanle
            // 
            DevicePatmeterPanle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DevicePatmeterPanle.Controls.Add(SoftwareVersionToolTip);
            DevicePatmeterPanle.Controls.Add(DeviceID);
            DevicePatmeterPanle.Controls.Add(Version);
            DevicePatmeterPanle.Controls.Add(EquipmentIDToolTip);
            DevicePatmeterPanle.Location = new System.Drawing.Point(3, 35);
            DevicePatmeterPanle.Name = "DevicePatmeterPanle";
            DevicePatmeterPanle.Size = new System.Drawing.Size(347, 68);
            DevicePatmeterPanle.TabIndex = 337;
            // 
            // SoftwareVersionToolTip
            // 
            SoftwareVersionToolTip.AutoSize = true;
            SoftwareVersionToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            SoftwareVersionToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            SoftwareVersionToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            SoftwareVersionToolTip.Location = new System.Drawing.Point(4, 36);
            SoftwareVersionToolTip.Name = "SoftwareVersionToolTip";
            SoftwareVersionToolTip.Size = new System.Drawing.Size(65, 20);
            SoftwareVersionToolTip.TabIndex = 386;
            SoftwareVersionToolTip.Text = "软件版本";
            // 
            // DeviceID
            // 
            DeviceID.BackColor = System.Drawing.Color.White;
            DeviceID.Location = new System.Drawing.Point(78, 9);
            DeviceID.Name = "DeviceID";
            DeviceID.Size = new System.Drawing.Size(209, 21);
            DeviceID.TabIndex = 389;
            // 
            // Version
            // 
            Version.Location = new System.Drawing.Point(78, 38);
            Version.Name = "Version";
            Version.Size = new System.Drawing.Size(209, 21);
            Version.TabIndex = 387;
            // 
            // EquipmentIDToolTip
            // 
            EquipmentIDToolTip.AutoSize = true;
            EquipmentIDToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            EquipmentIDToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            EquipmentIDToolTip.ForeColor = System.Drawing.SystemColors.Desktop;
            EquipmentIDToolTip.Location = new System.Drawing.Point(5, 10);
            EquipmentIDToolTip.Name = "EquipmentIDToolTip";
            EquipmentIDToolTip.Size = new System.Drawing.Size(52, 20);
            EquipmentIDToolTip.TabIndex = 388;
            EquipmentIDToolTip.Text = "设备ID";
            // 
            // panel14
            // 
            panel14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel14.BackgroundImage")));
            panel14.Controls.Add(SerialportLable);
            panel14.Location = new System.Drawing.Point(3, 109);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(347, 26);
            panel14.TabIndex = 335;
            // 
            // SerialportLable
            // 
            SerialportLable.AutoSize = true;
            SerialportLable.BackColor = System.Drawing.Color.Transparent;
            SerialportLable.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            SerialportLable.ForeColor = System.Drawing.SystemColors.HotTrack;
            SerialportLable.Location = new System.Drawing.Point(4, 4);
            SerialportLable.Name = "SerialportLable";
            SerialportLable.Size = new System.Drawing.Size(71, 19);
            SerialportLable.TabIndex = 369;
            SerialportLable.Text = "- 串口参数";
            this.SerialportLable.Click += new System.EventHandler(this.SerialportLable_Click);
            // 
            // SerialportPannel
            // 
            SerialportPannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            SerialportPannel.Controls.Add(label266);
            SerialportPannel.Controls.Add(label267);
            SerialportPannel.Controls.Add(packetLen);
            SerialportPannel.Controls.Add(label265);
            SerialportPannel.Controls.Add(label264);
            SerialportPannel.Controls.Add(packetTime);
            SerialportPannel.Controls.Add(BaudRateToolTip);
            SerialportPannel.Controls.Add(SerialCheckParmeterToolTip);
            SerialportPannel.Controls.Add(comboBox_baud);
            SerialportPannel.Controls.Add(comboBox_parity);
            SerialportPannel.Controls.Add(comboBox_data_len);
            SerialportPannel.Controls.Add(comboBox_stop_bit);
            SerialportPannel.Location = new System.Drawing.Point(3, 141);
            SerialportPannel.Name = "SerialportPannel";
            SerialportPannel.Size = new System.Drawing.Size(347, 123);
            SerialportPannel.TabIndex = 326;
            // 
            // label266
            // 
            label266.AutoSize = true;
            label266.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label266.Font = new System.Drawing.Font("微软雅黑", 10F);
            label266.ForeColor = System.Drawing.SystemColors.WindowText;
            label266.Location = new System.Drawing.Point(211, 91);
            label266.Name = "label266";
            label266.Size = new System.Drawing.Size(38, 20);
            label266.TabIndex = 248;
            label266.Text = "Byte";
            // 
            // label267
            // 
            label267.AutoSize = true;
            label267.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label267.Font = new System.Drawing.Font("微软雅黑", 10F);
            label267.ForeColor = System.Drawing.SystemColors.WindowText;
            label267.Location = new System.Drawing.Point(3, 91);
            label267.Name = "label267";
            label267.Size = new System.Drawing.Size(65, 20);
            label267.TabIndex = 246;
            label267.Text = "打包长度";
            label267.MouseHover += new System.EventHandler(label267_MouseHover);
            // 
            // packetLen
            // 
            packetLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            packetLen.FormattingEnabled = true;
            packetLen.Location = new System.Drawing.Point(71, 92);
            packetLen.Name = "packetLen";
            packetLen.Size = new System.Drawing.Size(134, 20);
            packetLen.TabIndex = 247;
            packetLen.MouseHover += new System.EventHandler(packetLen_MouseHover);
            // 
            // label265
            // 
            label265.AutoSize = true;
            label265.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label265.Font = new System.Drawing.Font("微软雅黑", 10F);
            label265.ForeColor = System.Drawing.SystemColors.WindowText;
            label265.Location = new System.Drawing.Point(211, 63);
            label265.Name = "label265";
            label265.Size = new System.Drawing.Size(28, 20);
            label265.TabIndex = 245;
            label265.Text = "ms";
            // 
            // label264
            // 
            label264.AutoSize = true;
            label264.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label264.Font = new System.Drawing.Font("微软雅黑", 10F);
            label264.ForeColor = System.Drawing.SystemColors.WindowText;
            label264.Location = new System.Drawing.Point(3, 63);
            label264.Name = "label264";
            label264.Size = new System.Drawing.Size(65, 20);
            label264.TabIndex = 243;
            label264.Text = "分包时间";
            label264.MouseHover += new System.EventHandler(label264_MouseHover);
            // 
            // packetTime
            // 
            packetTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            packetTime.FormattingEnabled = true;
            packetTime.Location = new System.Drawing.Point(71, 64);
            packetTime.Name = "packetTime";
            packetTime.Size = new System.Drawing.Size(134, 20);
            packetTime.TabIndex = 244;
            packetTime.MouseHover += new System.EventHandler(packetTime_MouseHover);
            // 
            // BaudRateToolTip
            // 
            BaudRateToolTip.AutoSize = true;
            BaudRateToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            BaudRateToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            BaudRateToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            BaudRateToolTip.Location = new System.Drawing.Point(10, 6);
            BaudRateToolTip.Name = "BaudRateToolTip";
            BaudRateToolTip.Size = new System.Drawing.Size(51, 20);
            BaudRateToolTip.TabIndex = 231;
            BaudRateToolTip.Text = "波特率";
            // 
            // SerialCheckParmeterToolTip
            // 
            SerialCheckParmeterToolTip.AutoSize = true;
            SerialCheckParmeterToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            SerialCheckParmeterToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            SerialCheckParmeterToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            SerialCheckParmeterToolTip.Location = new System.Drawing.Point(1, 34);
            SerialCheckParmeterToolTip.Name = "SerialCheckParmeterToolTip";
            SerialCheckParmeterToolTip.Size = new System.Drawing.Size(65, 20);
            SerialCheckParmeterToolTip.TabIndex = 233;
            SerialCheckParmeterToolTip.Text = "校验参数";
            // 
            // comboBox_baud
            // 
            comboBox_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_baud.FormattingEnabled = true;
            comboBox_baud.Items.AddRange(new object[] { "115200", "57600", "38400", "19200", "14400", "9600", "4800", "2400", "1200" });
            comboBox_baud.Location = new System.Drawing.Point(69, 8);
            comboBox_baud.Name = "comboBox_baud";
            comboBox_baud.Size = new System.Drawing.Size(134, 20);
            comboBox_baud.TabIndex = 232;
            // 
            // comboBox_parity
            // 
            comboBox_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_parity.FormattingEnabled = true;
            comboBox_parity.Items.AddRange(new object[] { "None", "Odd", "Even" });
            comboBox_parity.Location = new System.Drawing.Point(151, 36);
            comboBox_parity.Name = "comboBox_parity";
            comboBox_parity.Size = new System.Drawing.Size(53, 20);
            comboBox_parity.TabIndex = 236;
            // 
            // comboBox_data_len
            // 
            comboBox_data_len.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_data_len.FormattingEnabled = true;
            comboBox_data_len.Items.AddRange(new object[] { "7", "8" });
            comboBox_data_len.Location = new System.Drawing.Point(71, 36);
            comboBox_data_len.Name = "comboBox_data_len";
            comboBox_data_len.Size = new System.Drawing.Size(39, 20);
            comboBox_data_len.TabIndex = 234;
            // 
            // comboBox_stop_bit
            // 
            comboBox_stop_bit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_stop_bit.FormattingEnabled = true;
            comboBox_stop_bit.Items.AddRange(new object[] { "1", "2" });
            comboBox_stop_bit.Location = new System.Drawing.Point(113, 36);
            comboBox_stop_bit.Name = "comboBox_stop_bit";
            comboBox_stop_bit.Size = new System.Drawing.Size(33, 20);
            comboBox_stop_bit.TabIndex = 235;
            // 
            // panel10
            // 
            panel10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel10.BackgroundImage")));
            panel10.Controls.Add(OtherInformationLabel);
            panel10.Location = new System.Drawing.Point(3, 270);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(347, 26);
            panel10.TabIndex = 331;
            // 
            // OtherInformationLabel
            // 
            OtherInformationLabel.AutoSize = true;
            OtherInformationLabel.BackColor = System.Drawing.Color.Transparent;
            OtherInformationLabel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            OtherInformationLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            OtherInformationLabel.Location = new System.Drawing.Point(4, 4);
            OtherInformationLabel.Name = "OtherInformationLabel";
            OtherInformationLabel.Size = new System.Drawing.Size(97, 19);
            OtherInformationLabel.TabIndex = 369;
            OtherInformationLabel.Text = "- 网络保活参数";
            this.OtherInformationLabel.Click += new System.EventHandler(this.OtherInformationLabel_Click);
            // 
            // OtherInformationPannel
            // 
            OtherInformationPannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            OtherInformationPannel.Controls.Add(AckTime);
            OtherInformationPannel.Controls.Add(PortTime);
            OtherInformationPannel.Controls.Add(AckTimeLableToolTip);
            OtherInformationPannel.Controls.Add(PoritTimeLableToolTip);
            OtherInformationPannel.Controls.Add(RelinkTimeToolTip);
            OtherInformationPannel.Controls.Add(RelinkTime);
            OtherInformationPannel.Controls.Add(DscTimeToolTip);
            OtherInformationPannel.Controls.Add(textBox_Dsctime);
            OtherInformationPannel.Location = new System.Drawing.Point(3, 302);
            OtherInformationPannel.Name = "OtherInformationPannel";
            OtherInformationPannel.Size = new System.Drawing.Size(347, 123);
            OtherInformationPannel.TabIndex = 333;
            // 
            // AckTime
            // 
            AckTime.Location = new System.Drawing.Point(68, 95);
            AckTime.Name = "AckTime";
            AckTime.Size = new System.Drawing.Size(185, 21);
            AckTime.TabIndex = 389;
            // 
            // PortTime
            // 
            PortTime.Location = new System.Drawing.Point(68, 66);
            PortTime.Name = "PortTime";
            PortTime.Size = new System.Drawing.Size(185, 21);
            PortTime.TabIndex = 388;
            // 
            // AckTimeLableToolTip
            // 
            AckTimeLableToolTip.AutoSize = true;
            AckTimeLableToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            AckTimeLableToolTip.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            AckTimeLableToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            AckTimeLableToolTip.Location = new System.Drawing.Point(4, 95);
            AckTimeLableToolTip.Name = "AckTimeLableToolTip";
            AckTimeLableToolTip.Size = new System.Drawing.Size(61, 19);
            AckTimeLableToolTip.TabIndex = 387;
            AckTimeLableToolTip.Text = "下行超时";
            // 
            // PoritTimeLableToolTip
            // 
            PoritTimeLableToolTip.AutoSize = true;
            PoritTimeLableToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            PoritTimeLableToolTip.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            PoritTimeLableToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            PoritTimeLableToolTip.Location = new System.Drawing.Point(4, 66);
            PoritTimeLableToolTip.Name = "PoritTimeLableToolTip";
            PoritTimeLableToolTip.Size = new System.Drawing.Size(61, 19);
            PoritTimeLableToolTip.TabIndex = 386;
            PoritTimeLableToolTip.Text = "上行超时";
            // 
            // RelinkTimeToolTip
            // 
            RelinkTimeToolTip.AutoSize = true;
            RelinkTimeToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            RelinkTimeToolTip.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            RelinkTimeToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            RelinkTimeToolTip.Location = new System.Drawing.Point(4, 9);
            RelinkTimeToolTip.Name = "RelinkTimeToolTip";
            RelinkTimeToolTip.Size = new System.Drawing.Size(61, 19);
            RelinkTimeToolTip.TabIndex = 362;
            RelinkTimeToolTip.Text = "重连间隔";
            // 
            // RelinkTime
            // 
            RelinkTime.Location = new System.Drawing.Point(68, 9);
            RelinkTime.Name = "RelinkTime";
            RelinkTime.Size = new System.Drawing.Size(185, 21);
            RelinkTime.TabIndex = 363;
            // 
            // DscTimeToolTip
            // 
            DscTimeToolTip.AutoSize = true;
            DscTimeToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            DscTimeToolTip.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            DscTimeToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            DscTimeToolTip.Location = new System.Drawing.Point(4, 37);
            DscTimeToolTip.Name = "DscTimeToolTip";
            DscTimeToolTip.Size = new System.Drawing.Size(61, 19);
            DscTimeToolTip.TabIndex = 368;
            DscTimeToolTip.Text = "连接超时";
            // 
            // textBox_Dsctime
            // 
            textBox_Dsctime.Location = new System.Drawing.Point(68, 37);
            textBox_Dsctime.Name = "textBox_Dsctime";
            textBox_Dsctime.Size = new System.Drawing.Size(185, 21);
            textBox_Dsctime.TabIndex = 369;
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            panel6.Controls.Add(CustomizePollStrLable);
            panel6.Location = new System.Drawing.Point(3, 431);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(347, 26);
            panel6.TabIndex = 329;
            // 
            // CustomizePollStrLable
            // 
            CustomizePollStrLable.AutoSize = true;
            CustomizePollStrLable.BackColor = System.Drawing.Color.Transparent;
            CustomizePollStrLable.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CustomizePollStrLable.ForeColor = System.Drawing.SystemColors.HotTrack;
            CustomizePollStrLable.Location = new System.Drawing.Point(4, 4);
            CustomizePollStrLable.Name = "CustomizePollStrLable";
            CustomizePollStrLable.Size = new System.Drawing.Size(110, 19);
            CustomizePollStrLable.TabIndex = 369;
            CustomizePollStrLable.Text = "+自定义轮询参数";
            this.CustomizePollStrLable.Click += new System.EventHandler(this.CustomizePollStrLable_Click);
            // 
            // Pollstrpannel
            // 
            Pollstrpannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Pollstrpannel.Controls.Add(PollMode);
            Pollstrpannel.Controls.Add(label263);
            Pollstrpannel.Controls.Add(CrcEn1);
            Pollstrpannel.Controls.Add(PollStrFormat);
            Pollstrpannel.Controls.Add(CrcEn10);
            Pollstrpannel.Controls.Add(PollingTime);
            Pollstrpannel.Controls.Add(CrcEn9);
            Pollstrpannel.Controls.Add(PollTimeToolTip);
            Pollstrpannel.Controls.Add(CrcEn8);
            Pollstrpannel.Controls.Add(crc1);
            Pollstrpannel.Controls.Add(CrcEn7);
            Pollstrpannel.Controls.Add(CrcEn6);
            Pollstrpannel.Controls.Add(str2);
            Pollstrpannel.Controls.Add(CrcEn5);
            Pollstrpannel.Controls.Add(CrcEn4);
            Pollstrpannel.Controls.Add(crc10);
            Pollstrpannel.Controls.Add(crc2);
            Pollstrpannel.Controls.Add(CrcEn3);
            Pollstrpannel.Controls.Add(CrcEn2);
            Pollstrpannel.Controls.Add(str10);
            Pollstrpannel.Controls.Add(str3);
            Pollstrpannel.Controls.Add(crc3);
            Pollstrpannel.Controls.Add(str4);
            Pollstrpannel.Controls.Add(str1);
            Pollstrpannel.Controls.Add(crc4);
            Pollstrpannel.Controls.Add(crc9);
            Pollstrpannel.Controls.Add(str5);
            Pollstrpannel.Controls.Add(crc5);
            Pollstrpannel.Controls.Add(str6);
            Pollstrpannel.Controls.Add(str9);
            Pollstrpannel.Controls.Add(crc6);
            Pollstrpannel.Controls.Add(str7);
            Pollstrpannel.Controls.Add(crc7);
            Pollstrpannel.Controls.Add(str8);
            Pollstrpannel.Controls.Add(crc8);
            Pollstrpannel.Location = new System.Drawing.Point(3, 463);
            Pollstrpannel.Name = "Pollstrpannel";
            Pollstrpannel.Size = new System.Drawing.Size(347, 406);
            Pollstrpannel.TabIndex = 328;
            Pollstrpannel.Visible = false;
            // 
            // PollMode
            // 
            PollMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            PollMode.FormattingEnabled = true;
            PollMode.Items.AddRange(new object[] { "设备不主动采集", "自定义轮询采集，透明上传", "json数据点采集，json上报" });
            PollMode.Location = new System.Drawing.Point(76, 8);
            PollMode.Name = "PollMode";
            PollMode.Size = new System.Drawing.Size(184, 20);
            PollMode.TabIndex = 386;
            PollMode.SelectedIndexChanged += new System.EventHandler(PollMode_SelectedIndexChanged);
            // 
            // label263
            // 
            label263.AutoSize = true;
            label263.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label263.Font = new System.Drawing.Font("微软雅黑", 10F);
            label263.ForeColor = System.Drawing.SystemColors.WindowText;
            label263.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label263.Location = new System.Drawing.Point(5, 8);
            label263.Name = "label263";
            label263.Size = new System.Drawing.Size(65, 20);
            label263.TabIndex = 385;
            label263.Text = "采集开关";
            // 
            // CrcEn1
            // 
            CrcEn1.BackColor = System.Drawing.Color.Transparent;
            CrcEn1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn1.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn1.Location = new System.Drawing.Point(2, 95);
            CrcEn1.Name = "CrcEn1";
            CrcEn1.Size = new System.Drawing.Size(62, 20);
            CrcEn1.TabIndex = 316;
            CrcEn1.Text = "字串1";
            CrcEn1.UseVisualStyleBackColor = false;
            CrcEn1.CheckedChanged += new System.EventHandler(CrcEn1_CheckedChanged);
            // 
            // PollStrFormat
            // 
            PollStrFormat.BackColor = System.Drawing.Color.Transparent;
            PollStrFormat.Enabled = false;
            PollStrFormat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            PollStrFormat.ForeColor = System.Drawing.SystemColors.WindowText;
            PollStrFormat.Location = new System.Drawing.Point(2, 69);
            PollStrFormat.Name = "PollStrFormat";
            PollStrFormat.Size = new System.Drawing.Size(104, 20);
            PollStrFormat.TabIndex = 384;
            PollStrFormat.Text = "HEX输入格式";
            PollStrFormat.UseVisualStyleBackColor = false;
            // 
            // CrcEn10
            // 
            CrcEn10.BackColor = System.Drawing.Color.Transparent;
            CrcEn10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn10.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn10.Location = new System.Drawing.Point(2, 364);
            CrcEn10.Name = "CrcEn10";
            CrcEn10.Size = new System.Drawing.Size(65, 20);
            CrcEn10.TabIndex = 325;
            CrcEn10.Text = "字串10";
            CrcEn10.UseVisualStyleBackColor = false;
            CrcEn10.CheckedChanged += new System.EventHandler(CrcEn10_CheckedChanged);
            // 
            // PollingTime
            // 
            PollingTime.BackColor = System.Drawing.Color.White;
            PollingTime.Location = new System.Drawing.Point(76, 38);
            PollingTime.Name = "PollingTime";
            PollingTime.Size = new System.Drawing.Size(184, 21);
            PollingTime.TabIndex = 383;
            // 
            // CrcEn9
            // 
            CrcEn9.BackColor = System.Drawing.Color.Transparent;
            CrcEn9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn9.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn9.Location = new System.Drawing.Point(2, 332);
            CrcEn9.Name = "CrcEn9";
            CrcEn9.Size = new System.Drawing.Size(59, 20);
            CrcEn9.TabIndex = 324;
            CrcEn9.Text = "字串9";
            CrcEn9.UseVisualStyleBackColor = false;
            CrcEn9.CheckedChanged += new System.EventHandler(CrcEn9_CheckedChanged);
            // 
            // PollTimeToolTip
            // 
            PollTimeToolTip.AutoSize = true;
            PollTimeToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            PollTimeToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            PollTimeToolTip.ForeColor = System.Drawing.SystemColors.Desktop;
            PollTimeToolTip.Location = new System.Drawing.Point(5, 37);
            PollTimeToolTip.Name = "PollTimeToolTip";
            PollTimeToolTip.Size = new System.Drawing.Size(65, 20);
            PollTimeToolTip.TabIndex = 382;
            PollTimeToolTip.Text = "轮询时间";
            // 
            // CrcEn8
            // 
            CrcEn8.BackColor = System.Drawing.Color.Transparent;
            CrcEn8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn8.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn8.Location = new System.Drawing.Point(2, 302);
            CrcEn8.Name = "CrcEn8";
            CrcEn8.Size = new System.Drawing.Size(63, 20);
            CrcEn8.TabIndex = 323;
            CrcEn8.Text = "字串8";
            CrcEn8.UseVisualStyleBackColor = false;
            CrcEn8.CheckedChanged += new System.EventHandler(CrcEn8_CheckedChanged);
            // 
            // crc1
            // 
            crc1.BackColor = System.Drawing.Color.Transparent;
            crc1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc1.ForeColor = System.Drawing.SystemColors.WindowText;
            crc1.Location = new System.Drawing.Point(269, 96);
            crc1.Name = "crc1";
            crc1.Size = new System.Drawing.Size(56, 20);
            crc1.TabIndex = 327;
            crc1.Text = "CRC";
            crc1.UseVisualStyleBackColor = false;
            // 
            // CrcEn7
            // 
            CrcEn7.BackColor = System.Drawing.Color.Transparent;
            CrcEn7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn7.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn7.Location = new System.Drawing.Point(2, 273);
            CrcEn7.Name = "CrcEn7";
            CrcEn7.Size = new System.Drawing.Size(59, 20);
            CrcEn7.TabIndex = 322;
            CrcEn7.Text = "字串7";
            CrcEn7.UseVisualStyleBackColor = false;
            CrcEn7.CheckedChanged += new System.EventHandler(CrcEn7_CheckedChanged);
            // 
            // CrcEn6
            // 
            CrcEn6.BackColor = System.Drawing.Color.Transparent;
            CrcEn6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn6.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn6.Location = new System.Drawing.Point(2, 243);
            CrcEn6.Name = "CrcEn6";
            CrcEn6.Size = new System.Drawing.Size(58, 20);
            CrcEn6.TabIndex = 321;
            CrcEn6.Text = "字串6";
            CrcEn6.UseVisualStyleBackColor = false;
            CrcEn6.CheckedChanged += new System.EventHandler(CrcEn6_CheckedChanged);
            // 
            // str2
            // 
            str2.BackColor = System.Drawing.Color.White;
            str2.Location = new System.Drawing.Point(70, 124);
            str2.Name = "str2";
            str2.Size = new System.Drawing.Size(185, 21);
            str2.TabIndex = 377;
            // 
            // CrcEn5
            // 
            CrcEn5.BackColor = System.Drawing.Color.Transparent;
            CrcEn5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn5.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn5.Location = new System.Drawing.Point(2, 213);
            CrcEn5.Name = "CrcEn5";
            CrcEn5.Size = new System.Drawing.Size(58, 20);
            CrcEn5.TabIndex = 320;
            CrcEn5.Text = "字串5";
            CrcEn5.UseVisualStyleBackColor = false;
            CrcEn5.CheckedChanged += new System.EventHandler(CrcEn5_CheckedChanged);
            // 
            // CrcEn4
            // 
            CrcEn4.BackColor = System.Drawing.Color.Transparent;
            CrcEn4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn4.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn4.Location = new System.Drawing.Point(2, 184);
            CrcEn4.Name = "CrcEn4";
            CrcEn4.Size = new System.Drawing.Size(58, 20);
            CrcEn4.TabIndex = 319;
            CrcEn4.Text = "字串4";
            CrcEn4.UseVisualStyleBackColor = false;
            CrcEn4.CheckedChanged += new System.EventHandler(CrcEn4_CheckedChanged);
            // 
            // crc10
            // 
            crc10.BackColor = System.Drawing.Color.Transparent;
            crc10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc10.ForeColor = System.Drawing.SystemColors.WindowText;
            crc10.Location = new System.Drawing.Point(269, 362);
            crc10.Name = "crc10";
            crc10.Size = new System.Drawing.Size(56, 20);
            crc10.TabIndex = 345;
            crc10.Text = "CRC";
            crc10.UseVisualStyleBackColor = false;
            // 
            // crc2
            // 
            crc2.BackColor = System.Drawing.Color.Transparent;
            crc2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc2.ForeColor = System.Drawing.SystemColors.WindowText;
            crc2.Location = new System.Drawing.Point(269, 126);
            crc2.Name = "crc2";
            crc2.Size = new System.Drawing.Size(56, 20);
            crc2.TabIndex = 329;
            crc2.Text = "CRC";
            crc2.UseVisualStyleBackColor = false;
            // 
            // CrcEn3
            // 
            CrcEn3.BackColor = System.Drawing.Color.Transparent;
            CrcEn3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn3.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn3.Location = new System.Drawing.Point(2, 155);
            CrcEn3.Name = "CrcEn3";
            CrcEn3.Size = new System.Drawing.Size(58, 20);
            CrcEn3.TabIndex = 318;
            CrcEn3.Text = "字串3";
            CrcEn3.UseVisualStyleBackColor = false;
            CrcEn3.CheckedChanged += new System.EventHandler(CrcEn3_CheckedChanged);
            // 
            // CrcEn2
            // 
            CrcEn2.BackColor = System.Drawing.Color.Transparent;
            CrcEn2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            CrcEn2.ForeColor = System.Drawing.SystemColors.WindowText;
            CrcEn2.Location = new System.Drawing.Point(2, 124);
            CrcEn2.Name = "CrcEn2";
            CrcEn2.Size = new System.Drawing.Size(62, 20);
            CrcEn2.TabIndex = 317;
            CrcEn2.Text = "字串2";
            CrcEn2.UseVisualStyleBackColor = false;
            CrcEn2.CheckedChanged += new System.EventHandler(CrcEn2_CheckedChanged);
            // 
            // str10
            // 
            str10.BackColor = System.Drawing.Color.White;
            str10.Location = new System.Drawing.Point(70, 362);
            str10.Name = "str10";
            str10.Size = new System.Drawing.Size(185, 21);
            str10.TabIndex = 344;
            // 
            // str3
            // 
            str3.BackColor = System.Drawing.Color.White;
            str3.Location = new System.Drawing.Point(70, 155);
            str3.Name = "str3";
            str3.Size = new System.Drawing.Size(185, 21);
            str3.TabIndex = 330;
            // 
            // crc3
            // 
            crc3.BackColor = System.Drawing.Color.Transparent;
            crc3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc3.ForeColor = System.Drawing.SystemColors.WindowText;
            crc3.Location = new System.Drawing.Point(269, 155);
            crc3.Name = "crc3";
            crc3.Size = new System.Drawing.Size(56, 20);
            crc3.TabIndex = 331;
            crc3.Text = "CRC";
            crc3.UseVisualStyleBackColor = false;
            // 
            // str4
            // 
            str4.BackColor = System.Drawing.Color.White;
            str4.Location = new System.Drawing.Point(70, 184);
            str4.Name = "str4";
            str4.Size = new System.Drawing.Size(185, 21);
            str4.TabIndex = 332;
            // 
            // str1
            // 
            str1.BackColor = System.Drawing.Color.White;
            str1.Location = new System.Drawing.Point(70, 96);
            str1.Name = "str1";
            str1.Size = new System.Drawing.Size(185, 21);
            str1.TabIndex = 326;
            // 
            // crc4
            // 
            crc4.BackColor = System.Drawing.Color.Transparent;
            crc4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc4.ForeColor = System.Drawing.SystemColors.WindowText;
            crc4.Location = new System.Drawing.Point(269, 184);
            crc4.Name = "crc4";
            crc4.Size = new System.Drawing.Size(56, 20);
            crc4.TabIndex = 333;
            crc4.Text = "CRC";
            crc4.UseVisualStyleBackColor = false;
            // 
            // crc9
            // 
            crc9.BackColor = System.Drawing.Color.Transparent;
            crc9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc9.ForeColor = System.Drawing.SystemColors.WindowText;
            crc9.Location = new System.Drawing.Point(269, 332);
            crc9.Name = "crc9";
            crc9.Size = new System.Drawing.Size(56, 20);
            crc9.TabIndex = 343;
            crc9.Text = "CRC";
            crc9.UseVisualStyleBackColor = false;
            // 
            // str5
            // 
            str5.BackColor = System.Drawing.Color.White;
            str5.Location = new System.Drawing.Point(70, 213);
            str5.Name = "str5";
            str5.Size = new System.Drawing.Size(185, 21);
            str5.TabIndex = 334;
            // 
            // crc5
            // 
            crc5.BackColor = System.Drawing.Color.Transparent;
            crc5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc5.ForeColor = System.Drawing.SystemColors.WindowText;
            crc5.Location = new System.Drawing.Point(269, 213);
            crc5.Name = "crc5";
            crc5.Size = new System.Drawing.Size(56, 20);
            crc5.TabIndex = 335;
            crc5.Text = "CRC";
            crc5.UseVisualStyleBackColor = false;
            // 
            // str6
            // 
            str6.BackColor = System.Drawing.Color.White;
            str6.Location = new System.Drawing.Point(70, 243);
            str6.Name = "str6";
            str6.Size = new System.Drawing.Size(185, 21);
            str6.TabIndex = 336;
            // 
            // str9
            // 
            str9.BackColor = System.Drawing.Color.White;
            str9.Location = new System.Drawing.Point(70, 332);
            str9.Name = "str9";
            str9.Size = new System.Drawing.Size(185, 21);
            str9.TabIndex = 342;
            // 
            // crc6
            // 
            crc6.BackColor = System.Drawing.Color.Transparent;
            crc6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc6.ForeColor = System.Drawing.SystemColors.WindowText;
            crc6.Location = new System.Drawing.Point(269, 243);
            crc6.Name = "crc6";
            crc6.Size = new System.Drawing.Size(56, 20);
            crc6.TabIndex = 337;
            crc6.Text = "CRC";
            crc6.UseVisualStyleBackColor = false;
            // 
            // str7
            // 
            str7.BackColor = System.Drawing.Color.White;
            str7.Location = new System.Drawing.Point(70, 272);
            str7.Name = "str7";
            str7.Size = new System.Drawing.Size(185, 21);
            str7.TabIndex = 338;
            // 
            // crc7
            // 
            crc7.BackColor = System.Drawing.Color.Transparent;
            crc7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc7.ForeColor = System.Drawing.SystemColors.WindowText;
            crc7.Location = new System.Drawing.Point(269, 272);
            crc7.Name = "crc7";
            crc7.Size = new System.Drawing.Size(56, 20);
            crc7.TabIndex = 339;
            crc7.Text = "CRC";
            crc7.UseVisualStyleBackColor = false;
            // 
            // str8
            // 
            str8.BackColor = System.Drawing.Color.White;
            str8.Location = new System.Drawing.Point(70, 302);
            str8.Name = "str8";
            str8.Size = new System.Drawing.Size(185, 21);
            str8.TabIndex = 340;
            // 
            // crc8
            // 
            crc8.BackColor = System.Drawing.Color.Transparent;
            crc8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            crc8.ForeColor = System.Drawing.SystemColors.WindowText;
            crc8.Location = new System.Drawing.Point(269, 302);
            crc8.Name = "crc8";
            crc8.Size = new System.Drawing.Size(56, 20);
            crc8.TabIndex = 341;
            crc8.Text = "CRC";
            crc8.UseVisualStyleBackColor = false;
            // 
            // panel8
            // 
            panel8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            panel8.Controls.Add(APNLable);
            panel8.Location = new System.Drawing.Point(3, 875);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(347, 26);
            panel8.TabIndex = 330;
            // 
            // APNLable
            // 
            APNLable.AutoSize = true;
            APNLable.BackColor = System.Drawing.Color.Transparent;
            APNLable.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            APNLable.ForeColor = System.Drawing.SystemColors.HotTrack;
            APNLable.Location = new System.Drawing.Point(4, 4);
            APNLable.Name = "APNLable";
            APNLable.Size = new System.Drawing.Size(51, 19);
            APNLable.TabIndex = 369;
            APNLable.Text = "+ APN";
            this.APNLable.Click += new System.EventHandler(this.APNLable_Click);
            // 
            // APNPannel
            // 
            APNPannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            APNPannel.Controls.Add(APNEncryptionMode);
            APNPannel.Controls.Add(label12);
            APNPannel.Controls.Add(ApnAddressToolTip);
            APNPannel.Controls.Add(ApnAccountToolTip);
            APNPannel.Controls.Add(ApnPasswardToolTip);
            APNPannel.Controls.Add(APNPassword);
            APNPannel.Controls.Add(APNpoint);
            APNPannel.Controls.Add(APNaccount);
            APNPannel.Location = new System.Drawing.Point(3, 907);
            APNPannel.Name = "APNPannel";
            APNPannel.Size = new System.Drawing.Size(347, 126);
            APNPannel.TabIndex = 331;
            APNPannel.Visible = false;
            // 
            // APNEncryptionMode
            // 
            APNEncryptionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            APNEncryptionMode.FormattingEnabled = true;
            APNEncryptionMode.Items.AddRange(new object[] { "公网APN", "专网APN  无加密", "专网APN  PAP加密", "3专网APN  CHAP加密" });
            APNEncryptionMode.Location = new System.Drawing.Point(69, 100);
            APNEncryptionMode.Name = "APNEncryptionMode";
            APNEncryptionMode.Size = new System.Drawing.Size(185, 20);
            APNEncryptionMode.TabIndex = 385;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label12.Font = new System.Drawing.Font("微软雅黑", 10F);
            label12.ForeColor = System.Drawing.SystemColors.Desktop;
            label12.Location = new System.Drawing.Point(5, 98);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(37, 20);
            label12.TabIndex = 384;
            label12.Text = "类型";
            // 
            // ApnAddressToolTip
            // 
            ApnAddressToolTip.AutoSize = true;
            ApnAddressToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            ApnAddressToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            ApnAddressToolTip.ForeColor = System.Drawing.SystemColors.Desktop;
            ApnAddressToolTip.Location = new System.Drawing.Point(4, 8);
            ApnAddressToolTip.Name = "ApnAddressToolTip";
            ApnAddressToolTip.Size = new System.Drawing.Size(51, 20);
            ApnAddressToolTip.TabIndex = 378;
            ApnAddressToolTip.Text = "接入点";
            // 
            // ApnAccountToolTip
            // 
            ApnAccountToolTip.AutoSize = true;
            ApnAccountToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            ApnAccountToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            ApnAccountToolTip.ForeColor = System.Drawing.SystemColors.Desktop;
            ApnAccountToolTip.Location = new System.Drawing.Point(5, 37);
            ApnAccountToolTip.Name = "ApnAccountToolTip";
            ApnAccountToolTip.Size = new System.Drawing.Size(37, 20);
            ApnAccountToolTip.TabIndex = 379;
            ApnAccountToolTip.Text = "账号";
            // 
            // ApnPasswardToolTip
            // 
            ApnPasswardToolTip.AutoSize = true;
            ApnPasswardToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            ApnPasswardToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            ApnPasswardToolTip.ForeColor = System.Drawing.SystemColors.Desktop;
            ApnPasswardToolTip.Location = new System.Drawing.Point(5, 69);
            ApnPasswardToolTip.Name = "ApnPasswardToolTip";
            ApnPasswardToolTip.Size = new System.Drawing.Size(37, 20);
            ApnPasswardToolTip.TabIndex = 380;
            ApnPasswardToolTip.Text = "密码";
            // 
            // APNPassword
            // 
            APNPassword.BackColor = System.Drawing.Color.White;
            APNPassword.Location = new System.Drawing.Point(69, 71);
            APNPassword.Name = "APNPassword";
            APNPassword.Size = new System.Drawing.Size(185, 21);
            APNPassword.TabIndex = 383;
            // 
            // APNpoint
            // 
            APNpoint.BackColor = System.Drawing.Color.White;
            APNpoint.Location = new System.Drawing.Point(69, 10);
            APNpoint.Name = "APNpoint";
            APNpoint.Size = new System.Drawing.Size(185, 21);
            APNpoint.TabIndex = 381;
            // 
            // APNaccount
            // 
            APNaccount.BackColor = System.Drawing.Color.White;
            APNaccount.Location = new System.Drawing.Point(69, 39);
            APNaccount.Name = "APNaccount";
            APNaccount.Size = new System.Drawing.Size(185, 21);
            APNaccount.TabIndex = 382;
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel12.BackgroundImage")));
            panel12.Controls.Add(MessageLabel);
            panel12.Location = new System.Drawing.Point(3, 1039);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(347, 26);
            panel12.TabIndex = 334;
            // 
            // MessageLabel
            // 
            MessageLabel.AutoSize = true;
            MessageLabel.BackColor = System.Drawing.Color.Transparent;
            MessageLabel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            MessageLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            MessageLabel.Location = new System.Drawing.Point(4, 4);
            MessageLabel.Name = "MessageLabel";
            MessageLabel.Size = new System.Drawing.Size(101, 19);
            MessageLabel.TabIndex = 369;
            MessageLabel.Text = "+ 短信透传参数";
            this.MessageLabel.Click += new System.EventHandler(this.MessageLabel_Click);
            // 
            // MessagePannel
            // 
            MessagePannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MessagePannel.Controls.Add(label61);
            MessagePannel.Controls.Add(MessageTransprant);
            MessagePannel.Controls.Add(TargetNumberToolTip);
            MessagePannel.Controls.Add(dtufilter);
            MessagePannel.Controls.Add(PhoneNumber);
            MessagePannel.Location = new System.Drawing.Point(3, 1071);
            MessagePannel.Name = "MessagePannel";
            MessagePannel.Size = new System.Drawing.Size(347, 76);
            MessagePannel.TabIndex = 333;
            MessagePannel.Visible = false;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label61.Font = new System.Drawing.Font("微软雅黑", 10F);
            label61.ForeColor = System.Drawing.SystemColors.WindowText;
            label61.Location = new System.Drawing.Point(1, 40);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(65, 20);
            label61.TabIndex = 389;
            label61.Text = "工作模式";
            // 
            // MessageTransprant
            // 
            MessageTransprant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MessageTransprant.FormattingEnabled = true;
            MessageTransprant.Items.AddRange(new object[] { "仅数据透传模式", "仅短信透传模式", "数据透传模式下支持短信配置参数", "数据透传与短信透传混合" });
            MessageTransprant.Location = new System.Drawing.Point(81, 42);
            MessageTransprant.Name = "MessageTransprant";
            MessageTransprant.Size = new System.Drawing.Size(185, 20);
            MessageTransprant.TabIndex = 388;
            // 
            // TargetNumberToolTip
            // 
            TargetNumberToolTip.AutoSize = true;
            TargetNumberToolTip.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            TargetNumberToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            TargetNumberToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
        }
    }
}
