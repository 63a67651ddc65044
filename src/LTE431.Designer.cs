namespace TALVEBEX
{
    partial class LTE431
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            System.Environment.Exit(0);
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LTE431));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_baud = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_parity = new System.Windows.Forms.ComboBox();
            this.panel_comport = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Address = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_comstop = new System.Windows.Forms.ComboBox();
            this.comboBox_comdata = new System.Windows.Forms.ComboBox();
            this.comboBox_comparity = new System.Windows.Forms.ComboBox();
            this.comboBox_combaud = new System.Windows.Forms.ComboBox();
            this.comboBox_comport = new System.Windows.Forms.ComboBox();
            this.FAE = new System.Windows.Forms.Label();
            this.Taobao = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Label();
            this.button_comselect = new System.Windows.Forms.Label();
            this.Restart = new System.Windows.Forms.Label();
            this.OPenPort = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DigitData7 = new System.Windows.Forms.TextBox();
            this.DigitData6 = new System.Windows.Forms.TextBox();
            this.DigitData5 = new System.Windows.Forms.TextBox();
            this.DigitData4 = new System.Windows.Forms.TextBox();
            this.DigitData3 = new System.Windows.Forms.TextBox();
            this.DigitData2 = new System.Windows.Forms.TextBox();
            this.DigitData1 = new System.Windows.Forms.TextBox();
            this.DigitData0 = new System.Windows.Forms.TextBox();
            this.Range7 = new System.Windows.Forms.ComboBox();
            this.Range6 = new System.Windows.Forms.ComboBox();
            this.Range5 = new System.Windows.Forms.ComboBox();
            this.Range4 = new System.Windows.Forms.ComboBox();
            this.Range3 = new System.Windows.Forms.ComboBox();
            this.Range2 = new System.Windows.Forms.ComboBox();
            this.Range1 = new System.Windows.Forms.ComboBox();
            this.Range0 = new System.Windows.Forms.ComboBox();
            this.PassagewayEn7 = new System.Windows.Forms.CheckBox();
            this.PassagewayEn4 = new System.Windows.Forms.CheckBox();
            this.PassagewayEn6 = new System.Windows.Forms.CheckBox();
            this.PassagewayEn5 = new System.Windows.Forms.CheckBox();
            this.PassagewayEn0 = new System.Windows.Forms.CheckBox();
            this.PassagewayEn1 = new System.Windows.Forms.CheckBox();
            this.PassagewayEn2 = new System.Windows.Forms.CheckBox();
            this.PassagewayEn3 = new System.Windows.Forms.CheckBox();
            this.ReadVersion = new System.Windows.Forms.Button();
            this.SoftVersion = new System.Windows.Forms.TextBox();
            this.EquipAddress = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.channel0_high = new System.Windows.Forms.TextBox();
            this.channel0_low = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.channel7_high = new System.Windows.Forms.TextBox();
            this.channel7_low = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.channel6_high = new System.Windows.Forms.TextBox();
            this.channel6_low = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.channel5_high = new System.Windows.Forms.TextBox();
            this.channel5_low = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.channel4_high = new System.Windows.Forms.TextBox();
            this.channel4_low = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.channel3_high = new System.Windows.Forms.TextBox();
            this.channel3_low = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.channel2_high = new System.Windows.Forms.TextBox();
            this.channel2_low = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.channel1_high = new System.Windows.Forms.TextBox();
            this.channel1_low = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SoftModeSelect = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.LblStr = new System.Windows.Forms.Label();
            this.DataFormat = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RefreshTime = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ContinueCollectionData = new System.Windows.Forms.Button();
            this.CustomizePollStrLable = new System.Windows.Forms.Label();
            this.Read_All = new System.Windows.Forms.Button();
            this.Set_Config = new System.Windows.Forms.Button();
            this.Reset_Fac = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panel_comport.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(5, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 20);
            this.label9.TabIndex = 231;
            this.label9.Text = "串口波特率";
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_baud.FormattingEnabled = true;
            this.comboBox_baud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_baud.Location = new System.Drawing.Point(93, 9);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new System.Drawing.Size(80, 20);
            this.comboBox_baud.TabIndex = 232;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(209, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 20);
            this.label11.TabIndex = 233;
            this.label11.Text = "校验";
            // 
            // comboBox_parity
            // 
            this.comboBox_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_parity.FormattingEnabled = true;
            this.comboBox_parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.comboBox_parity.Location = new System.Drawing.Point(262, 10);
            this.comboBox_parity.Name = "comboBox_parity";
            this.comboBox_parity.Size = new System.Drawing.Size(66, 20);
            this.comboBox_parity.TabIndex = 236;
            // 
            // panel_comport
            // 
            this.panel_comport.AutoSize = true;
            this.panel_comport.Controls.Add(this.panel1);
            this.panel_comport.Controls.Add(this.comboBox_comstop);
            this.panel_comport.Controls.Add(this.comboBox_comdata);
            this.panel_comport.Controls.Add(this.comboBox_comparity);
            this.panel_comport.Controls.Add(this.comboBox_combaud);
            this.panel_comport.Controls.Add(this.comboBox_comport);
            this.panel_comport.Location = new System.Drawing.Point(0, 61);
            this.panel_comport.Name = "panel_comport";
            this.panel_comport.Size = new System.Drawing.Size(214, 131);
            this.panel_comport.TabIndex = 270;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Address);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(103, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(97, 123);
            this.panel1.TabIndex = 273;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button1.Location = new System.Drawing.Point(8, 82);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(76, 24);
            this.button1.TabIndex = 279;
            this.button1.Text = "刷新串口";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(8, 47);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(76, 21);
            this.Address.TabIndex = 273;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(14, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 273;
            this.label1.Text = "设备地址";
            // 
            // comboBox_comstop
            // 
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
            this.comboBox_comparity.FormattingEnabled = true;
            this.comboBox_comparity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.comboBox_comparity.Location = new System.Drawing.Point(8, 82);
            this.comboBox_comparity.Name = "comboBox_comparity";
            this.comboBox_comparity.Size = new System.Drawing.Size(79, 20);
            this.comboBox_comparity.TabIndex = 2;
            this.comboBox_comparity.SelectedIndexChanged += new System.EventHandler(this.ComboBox_comparity_SelectedIndexChanged);
            // 
            // comboBox_combaud
            // 
            this.comboBox_combaud.FormattingEnabled = true;
            this.comboBox_combaud.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.comboBox_combaud.Location = new System.Drawing.Point(8, 29);
            this.comboBox_combaud.Name = "comboBox_combaud";
            this.comboBox_combaud.Size = new System.Drawing.Size(79, 20);
            this.comboBox_combaud.TabIndex = 1;
            // 
            // comboBox_comport
            // 
            this.comboBox_comport.FormattingEnabled = true;
            this.comboBox_comport.Location = new System.Drawing.Point(8, 3);
            this.comboBox_comport.Name = "comboBox_comport";
            this.comboBox_comport.Size = new System.Drawing.Size(80, 20);
            this.comboBox_comport.TabIndex = 0;
            // 
            // FAE
            // 
            this.FAE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.FAE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FAE.Cursor = System.Windows.Forms.Cursors.Default;
            this.FAE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FAE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FAE.Image = global::TALVEBEX.Properties.Resources.软件图标01_15;
            this.FAE.Location = new System.Drawing.Point(1103, 0);
            this.FAE.Name = "FAE";
            this.FAE.Size = new System.Drawing.Size(67, 56);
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
            this.Taobao.Image = global::TALVEBEX.Properties.Resources.软件图标01_13;
            this.Taobao.Location = new System.Drawing.Point(1040, 0);
            this.Taobao.Name = "Taobao";
            this.Taobao.Size = new System.Drawing.Size(67, 56);
            this.Taobao.TabIndex = 198;
            this.Taobao.Click += new System.EventHandler(this.UserGuide_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button2.Cursor = System.Windows.Forms.Cursors.Default;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button2.Image = global::TALVEBEX.Properties.Resources.软件图标01_21;
            this.button2.Location = new System.Drawing.Point(969, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(67, 56);
            this.button2.TabIndex = 197;
            this.button2.Click += new System.EventHandler(this.Taobao_Click);
            // 
            // button_comselect
            // 
            this.button_comselect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.button_comselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_comselect.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_comselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_comselect.Image = global::TALVEBEX.Properties.Resources.软件图标_08;
            this.button_comselect.Location = new System.Drawing.Point(68, 2);
            this.button_comselect.Name = "button_comselect";
            this.button_comselect.Size = new System.Drawing.Size(16, 56);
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
            this.Restart.Location = new System.Drawing.Point(277, 0);
            this.Restart.Name = "Restart";
            this.Restart.Size = new System.Drawing.Size(67, 56);
            this.Restart.TabIndex = 173;
            this.Restart.Click += new System.EventHandler(this.Restart_Click);
            // 
            // OPenPort
            // 
            this.OPenPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.OPenPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OPenPort.Cursor = System.Windows.Forms.Cursors.Default;
            this.OPenPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OPenPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.OPenPort.Image = global::TALVEBEX.Properties.Resources.软件图标01_16;
            this.OPenPort.Location = new System.Drawing.Point(0, 2);
            this.OPenPort.Name = "OPenPort";
            this.OPenPort.Size = new System.Drawing.Size(67, 56);
            this.OPenPort.TabIndex = 169;
            this.OPenPort.Click += new System.EventHandler(this.OPenPort_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.DigitData7);
            this.panel2.Controls.Add(this.DigitData6);
            this.panel2.Controls.Add(this.DigitData5);
            this.panel2.Controls.Add(this.DigitData4);
            this.panel2.Controls.Add(this.DigitData3);
            this.panel2.Controls.Add(this.DigitData2);
            this.panel2.Controls.Add(this.DigitData1);
            this.panel2.Controls.Add(this.DigitData0);
            this.panel2.Controls.Add(this.Range7);
            this.panel2.Controls.Add(this.Range6);
            this.panel2.Controls.Add(this.Range5);
            this.panel2.Controls.Add(this.Range4);
            this.panel2.Controls.Add(this.Range3);
            this.panel2.Controls.Add(this.Range2);
            this.panel2.Controls.Add(this.Range1);
            this.panel2.Controls.Add(this.Range0);
            this.panel2.Controls.Add(this.PassagewayEn7);
            this.panel2.Controls.Add(this.PassagewayEn4);
            this.panel2.Controls.Add(this.PassagewayEn6);
            this.panel2.Controls.Add(this.PassagewayEn5);
            this.panel2.Controls.Add(this.PassagewayEn0);
            this.panel2.Controls.Add(this.PassagewayEn1);
            this.panel2.Controls.Add(this.PassagewayEn2);
            this.panel2.Controls.Add(this.PassagewayEn3);
            this.panel2.Location = new System.Drawing.Point(3, 452);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(347, 268);
            this.panel2.TabIndex = 274;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(244, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 354;
            this.label3.Text = "采集数据";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(114, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 275;
            this.label2.Text = "采集量程";
            // 
            // DigitData7
            // 
            this.DigitData7.Location = new System.Drawing.Point(228, 233);
            this.DigitData7.Name = "DigitData7";
            this.DigitData7.Size = new System.Drawing.Size(100, 21);
            this.DigitData7.TabIndex = 353;
            // 
            // DigitData6
            // 
            this.DigitData6.Location = new System.Drawing.Point(228, 205);
            this.DigitData6.Name = "DigitData6";
            this.DigitData6.Size = new System.Drawing.Size(100, 21);
            this.DigitData6.TabIndex = 352;
            // 
            // DigitData5
            // 
            this.DigitData5.Location = new System.Drawing.Point(228, 175);
            this.DigitData5.Name = "DigitData5";
            this.DigitData5.Size = new System.Drawing.Size(100, 21);
            this.DigitData5.TabIndex = 351;
            // 
            // DigitData4
            // 
            this.DigitData4.Location = new System.Drawing.Point(228, 145);
            this.DigitData4.Name = "DigitData4";
            this.DigitData4.Size = new System.Drawing.Size(100, 21);
            this.DigitData4.TabIndex = 350;
            // 
            // DigitData3
            // 
            this.DigitData3.Location = new System.Drawing.Point(228, 115);
            this.DigitData3.Name = "DigitData3";
            this.DigitData3.Size = new System.Drawing.Size(100, 21);
            this.DigitData3.TabIndex = 349;
            // 
            // DigitData2
            // 
            this.DigitData2.Location = new System.Drawing.Point(228, 85);
            this.DigitData2.Name = "DigitData2";
            this.DigitData2.Size = new System.Drawing.Size(100, 21);
            this.DigitData2.TabIndex = 348;
            // 
            // DigitData1
            // 
            this.DigitData1.Location = new System.Drawing.Point(228, 55);
            this.DigitData1.Name = "DigitData1";
            this.DigitData1.Size = new System.Drawing.Size(100, 21);
            this.DigitData1.TabIndex = 347;
            // 
            // DigitData0
            // 
            this.DigitData0.Location = new System.Drawing.Point(228, 25);
            this.DigitData0.Name = "DigitData0";
            this.DigitData0.Size = new System.Drawing.Size(100, 21);
            this.DigitData0.TabIndex = 346;
            // 
            // Range7
            // 
            this.Range7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Range7.FormattingEnabled = true;
            this.Range7.Items.AddRange(new object[] {
            "4mA~20mA",
            "-10V~10V",
            "-5V~5V",
            "-1V~1V",
            "-500mV~500mV",
            "-150mV~150mV",
            "0~20mA",
            "0~2.5V",
            "0~10V"});
            this.Range7.Location = new System.Drawing.Point(98, 234);
            this.Range7.Name = "Range7";
            this.Range7.Size = new System.Drawing.Size(100, 20);
            this.Range7.TabIndex = 345;
            // 
            // Range6
            // 
            this.Range6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Range6.FormattingEnabled = true;
            this.Range6.Items.AddRange(new object[] {
            "4mA~20mA",
            "-10V~10V",
            "-5V~5V",
            "-1V~1V",
            "-500mV~500mV",
            "-150mV~150mV",
            "0~20mA",
            "0~2.5V",
            "0~10V"});
            this.Range6.Location = new System.Drawing.Point(98, 206);
            this.Range6.Name = "Range6";
            this.Range6.Size = new System.Drawing.Size(100, 20);
            this.Range6.TabIndex = 344;
            // 
            // Range5
            // 
            this.Range5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Range5.FormattingEnabled = true;
            this.Range5.Items.AddRange(new object[] {
            "4mA~20mA",
            "-10V~10V",
            "-5V~5V",
            "-1V~1V",
            "-500mV~500mV",
            "-150mV~150mV",
            "0~20mA",
            "0~2.5V",
            "0~10V"});
            this.Range5.Location = new System.Drawing.Point(98, 176);
            this.Range5.Name = "Range5";
            this.Range5.Size = new System.Drawing.Size(100, 20);
            this.Range5.TabIndex = 343;
            // 
            // Range4
            // 
            this.Range4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Range4.FormattingEnabled = true;
            this.Range4.Items.AddRange(new object[] {
            "4mA~20mA",
            "-10V~10V",
            "-5V~5V",
            "-1V~1V",
            "-500mV~500mV",
            "-150mV~150mV",
            "0~20mA",
            "0~2.5V",
            "0~10V"});
            this.Range4.Location = new System.Drawing.Point(98, 146);
            this.Range4.Name = "Range4";
            this.Range4.Size = new System.Drawing.Size(100, 20);
            this.Range4.TabIndex = 342;
            // 
            // Range3
            // 
            this.Range3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Range3.FormattingEnabled = true;
            this.Range3.Items.AddRange(new object[] {
            "4mA~20mA",
            "-10V~10V",
            "-5V~5V",
            "-1V~1V",
            "-500mV~500mV",
            "-150mV~150mV",
            "0~20mA",
            "0~2.5V",
            "0~10V"});
            this.Range3.Location = new System.Drawing.Point(98, 116);
            this.Range3.Name = "Range3";
            this.Range3.Size = new System.Drawing.Size(100, 20);
            this.Range3.TabIndex = 341;
            // 
            // Range2
            // 
            this.Range2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Range2.FormattingEnabled = true;
            this.Range2.Items.AddRange(new object[] {
            "4mA~20mA",
            "-10V~10V",
            "-5V~5V",
            "-1V~1V",
            "-500mV~500mV",
            "-150mV~150mV",
            "0~20mA",
            "0~2.5V",
            "0~10V"});
            this.Range2.Location = new System.Drawing.Point(98, 86);
            this.Range2.Name = "Range2";
            this.Range2.Size = new System.Drawing.Size(100, 20);
            this.Range2.TabIndex = 340;
            // 
            // Range1
            // 
            this.Range1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Range1.FormattingEnabled = true;
            this.Range1.Items.AddRange(new object[] {
            "4mA~20mA",
            "-10V~10V",
            "-5V~5V",
            "-1V~1V",
            "-500mV~500mV",
            "-150mV~150mV",
            "0~20mA",
            "0~2.5V",
            "0~10V"});
            this.Range1.Location = new System.Drawing.Point(98, 56);
            this.Range1.Name = "Range1";
            this.Range1.Size = new System.Drawing.Size(100, 20);
            this.Range1.TabIndex = 339;
            // 
            // Range0
            // 
            this.Range0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Range0.FormattingEnabled = true;
            this.Range0.Items.AddRange(new object[] {
            "4mA~20mA",
            "-10V~10V",
            "-5V~5V",
            "-1V~1V",
            "-500mV~500mV",
            "-150mV~150mV",
            "0~20mA",
            "0~2.5V",
            "0~10V"});
            this.Range0.Location = new System.Drawing.Point(98, 26);
            this.Range0.Name = "Range0";
            this.Range0.Size = new System.Drawing.Size(100, 20);
            this.Range0.TabIndex = 275;
            // 
            // PassagewayEn7
            // 
            this.PassagewayEn7.AutoSize = true;
            this.PassagewayEn7.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PassagewayEn7.Location = new System.Drawing.Point(7, 238);
            this.PassagewayEn7.Name = "PassagewayEn7";
            this.PassagewayEn7.Size = new System.Drawing.Size(78, 16);
            this.PassagewayEn7.TabIndex = 338;
            this.PassagewayEn7.Text = "通道7使能";
            this.PassagewayEn7.UseVisualStyleBackColor = true;
            // 
            // PassagewayEn4
            // 
            this.PassagewayEn4.AutoSize = true;
            this.PassagewayEn4.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PassagewayEn4.Location = new System.Drawing.Point(7, 150);
            this.PassagewayEn4.Name = "PassagewayEn4";
            this.PassagewayEn4.Size = new System.Drawing.Size(78, 16);
            this.PassagewayEn4.TabIndex = 337;
            this.PassagewayEn4.Text = "通道4使能";
            this.PassagewayEn4.UseVisualStyleBackColor = true;
            // 
            // PassagewayEn6
            // 
            this.PassagewayEn6.AutoSize = true;
            this.PassagewayEn6.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PassagewayEn6.Location = new System.Drawing.Point(7, 210);
            this.PassagewayEn6.Name = "PassagewayEn6";
            this.PassagewayEn6.Size = new System.Drawing.Size(78, 16);
            this.PassagewayEn6.TabIndex = 335;
            this.PassagewayEn6.Text = "通道6使能";
            this.PassagewayEn6.UseVisualStyleBackColor = true;
            // 
            // PassagewayEn5
            // 
            this.PassagewayEn5.AutoSize = true;
            this.PassagewayEn5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PassagewayEn5.Location = new System.Drawing.Point(7, 180);
            this.PassagewayEn5.Name = "PassagewayEn5";
            this.PassagewayEn5.Size = new System.Drawing.Size(78, 16);
            this.PassagewayEn5.TabIndex = 336;
            this.PassagewayEn5.Text = "通道5使能";
            this.PassagewayEn5.UseVisualStyleBackColor = true;
            // 
            // PassagewayEn0
            // 
            this.PassagewayEn0.AutoSize = true;
            this.PassagewayEn0.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PassagewayEn0.Location = new System.Drawing.Point(7, 30);
            this.PassagewayEn0.Name = "PassagewayEn0";
            this.PassagewayEn0.Size = new System.Drawing.Size(78, 16);
            this.PassagewayEn0.TabIndex = 331;
            this.PassagewayEn0.Text = "通道0使能";
            this.PassagewayEn0.UseVisualStyleBackColor = true;
            // 
            // PassagewayEn1
            // 
            this.PassagewayEn1.AutoSize = true;
            this.PassagewayEn1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PassagewayEn1.Location = new System.Drawing.Point(7, 60);
            this.PassagewayEn1.Name = "PassagewayEn1";
            this.PassagewayEn1.Size = new System.Drawing.Size(78, 16);
            this.PassagewayEn1.TabIndex = 332;
            this.PassagewayEn1.Text = "通道1使能";
            this.PassagewayEn1.UseVisualStyleBackColor = true;
            // 
            // PassagewayEn2
            // 
            this.PassagewayEn2.AutoSize = true;
            this.PassagewayEn2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PassagewayEn2.Location = new System.Drawing.Point(7, 90);
            this.PassagewayEn2.Name = "PassagewayEn2";
            this.PassagewayEn2.Size = new System.Drawing.Size(78, 16);
            this.PassagewayEn2.TabIndex = 333;
            this.PassagewayEn2.Text = "通道2使能";
            this.PassagewayEn2.UseVisualStyleBackColor = true;
            // 
            // PassagewayEn3
            // 
            this.PassagewayEn3.AutoSize = true;
            this.PassagewayEn3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.PassagewayEn3.Location = new System.Drawing.Point(7, 120);
            this.PassagewayEn3.Name = "PassagewayEn3";
            this.PassagewayEn3.Size = new System.Drawing.Size(78, 16);
            this.PassagewayEn3.TabIndex = 334;
            this.PassagewayEn3.Text = "通道3使能";
            this.PassagewayEn3.UseVisualStyleBackColor = true;
            // 
            // ReadVersion
            // 
            this.ReadVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ReadVersion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ReadVersion.Location = new System.Drawing.Point(5, 76);
            this.ReadVersion.Name = "ReadVersion";
            this.ReadVersion.Size = new System.Drawing.Size(76, 24);
            this.ReadVersion.TabIndex = 360;
            this.ReadVersion.Text = "读取版本";
            this.ReadVersion.UseVisualStyleBackColor = true;
            this.ReadVersion.Click += new System.EventHandler(this.ReadVersion_Click);
            // 
            // SoftVersion
            // 
            this.SoftVersion.Location = new System.Drawing.Point(93, 67);
            this.SoftVersion.Multiline = true;
            this.SoftVersion.Name = "SoftVersion";
            this.SoftVersion.ReadOnly = true;
            this.SoftVersion.Size = new System.Drawing.Size(243, 41);
            this.SoftVersion.TabIndex = 359;
            // 
            // EquipAddress
            // 
            this.EquipAddress.Location = new System.Drawing.Point(93, 37);
            this.EquipAddress.Name = "EquipAddress";
            this.EquipAddress.Size = new System.Drawing.Size(80, 21);
            this.EquipAddress.TabIndex = 275;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(5, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.TabIndex = 358;
            this.label6.Text = "设备地址";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.channel0_high);
            this.panel3.Controls.Add(this.channel0_low);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.channel7_high);
            this.panel3.Controls.Add(this.channel7_low);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.channel6_high);
            this.panel3.Controls.Add(this.channel6_low);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.channel5_high);
            this.panel3.Controls.Add(this.channel5_low);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.channel4_high);
            this.panel3.Controls.Add(this.channel4_low);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.channel3_high);
            this.panel3.Controls.Add(this.channel3_low);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.channel2_high);
            this.panel3.Controls.Add(this.channel2_low);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.channel1_high);
            this.panel3.Controls.Add(this.channel1_low);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.SoftModeSelect);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.textBox3);
            this.panel3.Controls.Add(this.textBox2);
            this.panel3.Controls.Add(this.LblStr);
            this.panel3.Controls.Add(this.DataFormat);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(3, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(347, 314);
            this.panel3.TabIndex = 356;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // channel0_high
            // 
            this.channel0_high.Location = new System.Drawing.Point(192, 90);
            this.channel0_high.Name = "channel0_high";
            this.channel0_high.Size = new System.Drawing.Size(80, 21);
            this.channel0_high.TabIndex = 390;
            // 
            // channel0_low
            // 
            this.channel0_low.Location = new System.Drawing.Point(103, 90);
            this.channel0_low.Name = "channel0_low";
            this.channel0_low.Size = new System.Drawing.Size(80, 21);
            this.channel0_low.TabIndex = 389;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label21.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label21.Location = new System.Drawing.Point(5, 91);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(87, 20);
            this.label21.TabIndex = 388;
            this.label21.Text = "通道0上下限";
            // 
            // channel7_high
            // 
            this.channel7_high.Location = new System.Drawing.Point(192, 283);
            this.channel7_high.Name = "channel7_high";
            this.channel7_high.Size = new System.Drawing.Size(80, 21);
            this.channel7_high.TabIndex = 387;
            // 
            // channel7_low
            // 
            this.channel7_low.Location = new System.Drawing.Point(103, 283);
            this.channel7_low.Name = "channel7_low";
            this.channel7_low.Size = new System.Drawing.Size(80, 21);
            this.channel7_low.TabIndex = 386;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(5, 284);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 20);
            this.label17.TabIndex = 385;
            this.label17.Text = "通道7上下限";
            // 
            // channel6_high
            // 
            this.channel6_high.Location = new System.Drawing.Point(192, 255);
            this.channel6_high.Name = "channel6_high";
            this.channel6_high.Size = new System.Drawing.Size(80, 21);
            this.channel6_high.TabIndex = 384;
            // 
            // channel6_low
            // 
            this.channel6_low.Location = new System.Drawing.Point(103, 255);
            this.channel6_low.Name = "channel6_low";
            this.channel6_low.Size = new System.Drawing.Size(80, 21);
            this.channel6_low.TabIndex = 383;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Location = new System.Drawing.Point(5, 256);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 20);
            this.label18.TabIndex = 382;
            this.label18.Text = "通道6上下限";
            // 
            // channel5_high
            // 
            this.channel5_high.Location = new System.Drawing.Point(192, 228);
            this.channel5_high.Name = "channel5_high";
            this.channel5_high.Size = new System.Drawing.Size(80, 21);
            this.channel5_high.TabIndex = 381;
            // 
            // channel5_low
            // 
            this.channel5_low.Location = new System.Drawing.Point(103, 228);
            this.channel5_low.Name = "channel5_low";
            this.channel5_low.Size = new System.Drawing.Size(80, 21);
            this.channel5_low.TabIndex = 380;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label19.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label19.Location = new System.Drawing.Point(5, 229);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 20);
            this.label19.TabIndex = 379;
            this.label19.Text = "通道5上下限";
            // 
            // channel4_high
            // 
            this.channel4_high.Location = new System.Drawing.Point(192, 200);
            this.channel4_high.Name = "channel4_high";
            this.channel4_high.Size = new System.Drawing.Size(80, 21);
            this.channel4_high.TabIndex = 378;
            // 
            // channel4_low
            // 
            this.channel4_low.Location = new System.Drawing.Point(103, 200);
            this.channel4_low.Name = "channel4_low";
            this.channel4_low.Size = new System.Drawing.Size(80, 21);
            this.channel4_low.TabIndex = 377;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label20.Location = new System.Drawing.Point(5, 201);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(87, 20);
            this.label20.TabIndex = 376;
            this.label20.Text = "通道4上下限";
            // 
            // channel3_high
            // 
            this.channel3_high.Location = new System.Drawing.Point(192, 173);
            this.channel3_high.Name = "channel3_high";
            this.channel3_high.Size = new System.Drawing.Size(80, 21);
            this.channel3_high.TabIndex = 375;
            this.channel3_high.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // channel3_low
            // 
            this.channel3_low.Location = new System.Drawing.Point(103, 173);
            this.channel3_low.Name = "channel3_low";
            this.channel3_low.Size = new System.Drawing.Size(80, 21);
            this.channel3_low.TabIndex = 374;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label15.Location = new System.Drawing.Point(5, 174);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 20);
            this.label15.TabIndex = 373;
            this.label15.Text = "通道3上下限";
            // 
            // channel2_high
            // 
            this.channel2_high.Location = new System.Drawing.Point(192, 146);
            this.channel2_high.Name = "channel2_high";
            this.channel2_high.Size = new System.Drawing.Size(80, 21);
            this.channel2_high.TabIndex = 372;
            // 
            // channel2_low
            // 
            this.channel2_low.Location = new System.Drawing.Point(103, 146);
            this.channel2_low.Name = "channel2_low";
            this.channel2_low.Size = new System.Drawing.Size(80, 21);
            this.channel2_low.TabIndex = 371;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(5, 147);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 20);
            this.label16.TabIndex = 370;
            this.label16.Text = "通道2上下限";
            // 
            // channel1_high
            // 
            this.channel1_high.Location = new System.Drawing.Point(192, 119);
            this.channel1_high.Name = "channel1_high";
            this.channel1_high.Size = new System.Drawing.Size(80, 21);
            this.channel1_high.TabIndex = 369;
            // 
            // channel1_low
            // 
            this.channel1_low.Location = new System.Drawing.Point(103, 119);
            this.channel1_low.Name = "channel1_low";
            this.channel1_low.Size = new System.Drawing.Size(80, 21);
            this.channel1_low.TabIndex = 368;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(5, 120);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 20);
            this.label8.TabIndex = 367;
            this.label8.Text = "通道1上下限";
            // 
            // SoftModeSelect
            // 
            this.SoftModeSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SoftModeSelect.FormattingEnabled = true;
            this.SoftModeSelect.Items.AddRange(new object[] {
            "445型",
            "431型",
            "431L型",
            "432型",
            "432L型"});
            this.SoftModeSelect.Location = new System.Drawing.Point(77, 7);
            this.SoftModeSelect.Name = "SoftModeSelect";
            this.SoftModeSelect.Size = new System.Drawing.Size(195, 20);
            this.SoftModeSelect.TabIndex = 366;
            this.SoftModeSelect.SelectedIndexChanged += new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label12.Enabled = false;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label12.Location = new System.Drawing.Point(5, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 20);
            this.label12.TabIndex = 365;
            this.label12.Text = "设备型号";
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(192, 62);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(80, 21);
            this.textBox3.TabIndex = 364;
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(103, 62);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(81, 21);
            this.textBox2.TabIndex = 363;
            // 
            // LblStr
            // 
            this.LblStr.AutoSize = true;
            this.LblStr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.LblStr.Enabled = false;
            this.LblStr.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.LblStr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LblStr.Location = new System.Drawing.Point(5, 63);
            this.LblStr.Name = "LblStr";
            this.LblStr.Size = new System.Drawing.Size(65, 20);
            this.LblStr.TabIndex = 362;
            this.LblStr.Text = "手动量程";
            // 
            // DataFormat
            // 
            this.DataFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataFormat.FormattingEnabled = true;
            this.DataFormat.Items.AddRange(new object[] {
            "数码值",
            "工程值",
            "手动量程",
            "ax+b工程值拟合上下限"});
            this.DataFormat.Location = new System.Drawing.Point(77, 35);
            this.DataFormat.Name = "DataFormat";
            this.DataFormat.Size = new System.Drawing.Size(195, 20);
            this.DataFormat.TabIndex = 275;
            this.DataFormat.SelectedIndexChanged += new System.EventHandler(this.DataFormat_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(5, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 355;
            this.label4.Text = "数据格式";
            // 
            // RefreshTime
            // 
            this.RefreshTime.Location = new System.Drawing.Point(99, 12);
            this.RefreshTime.Name = "RefreshTime";
            this.RefreshTime.Size = new System.Drawing.Size(80, 21);
            this.RefreshTime.TabIndex = 361;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Location = new System.Drawing.Point(3, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 20);
            this.label10.TabIndex = 356;
            this.label10.Text = "采集时间(ms)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(201, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            this.label7.TabIndex = 355;
            this.label7.Text = "实时开关";
            // 
            // ContinueCollectionData
            // 
            this.ContinueCollectionData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ContinueCollectionData.Cursor = System.Windows.Forms.Cursors.Default;
            this.ContinueCollectionData.Enabled = false;
            this.ContinueCollectionData.FlatAppearance.BorderSize = 0;
            this.ContinueCollectionData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ContinueCollectionData.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ContinueCollectionData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ContinueCollectionData.Image = global::TALVEBEX.Properties.Resources.软件图标01_232;
            this.ContinueCollectionData.Location = new System.Drawing.Point(273, 12);
            this.ContinueCollectionData.Name = "ContinueCollectionData";
            this.ContinueCollectionData.Size = new System.Drawing.Size(47, 20);
            this.ContinueCollectionData.TabIndex = 275;
            this.ContinueCollectionData.UseVisualStyleBackColor = false;
            this.ContinueCollectionData.Click += new System.EventHandler(this.ContinueCollectionData_Click);
            // 
            // CustomizePollStrLable
            // 
            this.CustomizePollStrLable.BackColor = System.Drawing.Color.Transparent;
            this.CustomizePollStrLable.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CustomizePollStrLable.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.CustomizePollStrLable.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.CustomizePollStrLable.Location = new System.Drawing.Point(3, 423);
            this.CustomizePollStrLable.Name = "CustomizePollStrLable";
            this.CustomizePollStrLable.Size = new System.Drawing.Size(347, 26);
            this.CustomizePollStrLable.TabIndex = 369;
            this.CustomizePollStrLable.Text = "采集结果";
            this.CustomizePollStrLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.Read_All.Location = new System.Drawing.Point(85, 2);
            this.Read_All.Name = "Read_All";
            this.Read_All.Size = new System.Drawing.Size(67, 56);
            this.Read_All.TabIndex = 171;
            this.Read_All.UseVisualStyleBackColor = false;
            this.Read_All.Click += new System.EventHandler(this.Read_All_Click);
            // 
            // Set_Config
            // 
            this.Set_Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Set_Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Set_Config.Cursor = System.Windows.Forms.Cursors.Default;
            this.Set_Config.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Set_Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Set_Config.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Set_Config.Image = global::TALVEBEX.Properties.Resources.软件图标01_10;
            this.Set_Config.Location = new System.Drawing.Point(144, 1);
            this.Set_Config.Name = "Set_Config";
            this.Set_Config.Size = new System.Drawing.Size(67, 56);
            this.Set_Config.TabIndex = 195;
            this.Set_Config.UseVisualStyleBackColor = false;
            this.Set_Config.Click += new System.EventHandler(this.Set_Config_Click);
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
            this.Reset_Fac.Location = new System.Drawing.Point(210, 0);
            this.Reset_Fac.Name = "Reset_Fac";
            this.Reset_Fac.Size = new System.Drawing.Size(67, 56);
            this.Reset_Fac.TabIndex = 196;
            this.Reset_Fac.UseVisualStyleBackColor = false;
            this.Reset_Fac.Click += new System.EventHandler(this.Reset_Fac_Click);
            // 
            // panel8
            // 
            this.panel8.AutoScroll = true;
            this.panel8.Controls.Add(this.flowLayoutPanel1);
            this.panel8.Location = new System.Drawing.Point(0, 59);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(377, 457);
            this.panel8.TabIndex = 279;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label13);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.CustomizePollStrLable);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.label14);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(356, 867);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label13.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(347, 26);
            this.label13.TabIndex = 370;
            this.label13.Text = "工作参数";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.label5.Location = new System.Drawing.Point(3, 346);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(347, 26);
            this.label5.TabIndex = 371;
            this.label5.Text = "采集设置";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.RefreshTime);
            this.panel5.Controls.Add(this.ContinueCollectionData);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Location = new System.Drawing.Point(3, 375);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(347, 45);
            this.panel5.TabIndex = 373;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label14.Image = global::TALVEBEX.Properties.Resources.pTitle;
            this.label14.Location = new System.Drawing.Point(3, 723);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(347, 26);
            this.label14.TabIndex = 371;
            this.label14.Text = "串口参数";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.ReadVersion);
            this.panel4.Controls.Add(this.comboBox_parity);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.SoftVersion);
            this.panel4.Controls.Add(this.comboBox_baud);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.EquipAddress);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new System.Drawing.Point(3, 752);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(347, 125);
            this.panel4.TabIndex = 372;
            // 
            // chart1
            // 
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(383, 61);
            this.chart1.Name = "chart1";
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SemiTransparent;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Legend = "Legend1";
            series1.Name = "通道0";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "通道1";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "通道2";
            series4.ChartArea = "ChartArea1";
            series4.Legend = "Legend1";
            series4.Name = "通道3";
            series5.ChartArea = "ChartArea1";
            series5.Legend = "Legend1";
            series5.Name = "通道4";
            series6.ChartArea = "ChartArea1";
            series6.Legend = "Legend1";
            series6.Name = "通道5";
            series7.ChartArea = "ChartArea1";
            series7.Legend = "Legend1";
            series7.Name = "通道6";
            series8.ChartArea = "ChartArea1";
            series8.Legend = "Legend1";
            series8.Name = "通道7";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Series.Add(series7);
            this.chart1.Series.Add(series8);
            this.chart1.Size = new System.Drawing.Size(787, 455);
            this.chart1.TabIndex = 280;
            this.chart1.Text = "chart1";
            title1.Name = "信号量折线图";
            this.chart1.Titles.Add(title1);
            this.chart1.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart1_GetToolTipText);
            this.chart1.Click += new System.EventHandler(this.chart1_Click);
            this.chart1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseClick);
            this.chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseMove);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1070, 226);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(65, 23);
            this.button3.TabIndex = 281;
            this.button3.Text = "导出数据";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(1070, 255);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(65, 23);
            this.button4.TabIndex = 282;
            this.button4.Text = "清除历史";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // LTE431
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1182, 521);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel_comport);
            this.Controls.Add(this.FAE);
            this.Controls.Add(this.Taobao);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Reset_Fac);
            this.Controls.Add(this.Set_Config);
            this.Controls.Add(this.button_comselect);
            this.Controls.Add(this.Restart);
            this.Controls.Add(this.Read_All);
            this.Controls.Add(this.OPenPort);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(91, 151);
            this.MaximizeBox = false;
            this.Name = "LTE431";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LTE431_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel_comport.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label OPenPort;
        private System.Windows.Forms.Label Restart;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox_baud;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label button_comselect;
        private System.Windows.Forms.Panel panel_comport;
        private System.Windows.Forms.ComboBox comboBox_comstop;
        private System.Windows.Forms.ComboBox comboBox_comdata;
        private System.Windows.Forms.ComboBox comboBox_comparity;
        private System.Windows.Forms.ComboBox comboBox_combaud;
        private System.Windows.Forms.ComboBox comboBox_comport;
        private System.Windows.Forms.ComboBox comboBox_parity;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox Address;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        
        private System.Windows.Forms.Label CustomizePollStrLable;
        private System.Windows.Forms.Button Read_All;
        private System.Windows.Forms.Button Set_Config;
        private System.Windows.Forms.Button Reset_Fac;
        private System.Windows.Forms.Label FAE;
        private System.Windows.Forms.Label Taobao;
        public System.Windows.Forms.Label button2;
        private System.Windows.Forms.CheckBox PassagewayEn0;
        private System.Windows.Forms.CheckBox PassagewayEn1;
        private System.Windows.Forms.CheckBox PassagewayEn2;
        private System.Windows.Forms.CheckBox PassagewayEn3;
        private System.Windows.Forms.CheckBox PassagewayEn6;
        private System.Windows.Forms.CheckBox PassagewayEn5;
        private System.Windows.Forms.CheckBox PassagewayEn4;
        private System.Windows.Forms.ComboBox Range7;
        private System.Windows.Forms.ComboBox Range6;
        private System.Windows.Forms.ComboBox Range5;
        private System.Windows.Forms.ComboBox Range4;
        private System.Windows.Forms.ComboBox Range3;
        private System.Windows.Forms.ComboBox Range2;
        private System.Windows.Forms.ComboBox Range1;
        private System.Windows.Forms.ComboBox Range0;
        private System.Windows.Forms.CheckBox PassagewayEn7;
        private System.Windows.Forms.TextBox EquipAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox DataFormat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox DigitData7;
        private System.Windows.Forms.TextBox DigitData6;
        private System.Windows.Forms.TextBox DigitData5;
        private System.Windows.Forms.TextBox DigitData4;
        private System.Windows.Forms.TextBox DigitData3;
        private System.Windows.Forms.TextBox DigitData2;
        private System.Windows.Forms.TextBox DigitData1;
        private System.Windows.Forms.TextBox DigitData0;
        private System.Windows.Forms.Button ContinueCollectionData;
        private System.Windows.Forms.TextBox channel0_high;
        private System.Windows.Forms.TextBox channel0_low;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox channel7_high;
        private System.Windows.Forms.TextBox channel7_low;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox channel6_high;
        private System.Windows.Forms.TextBox channel6_low;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox channel5_high;
        private System.Windows.Forms.TextBox channel5_low;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox channel4_high;
        private System.Windows.Forms.TextBox channel4_low;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox channel3_high;
        private System.Windows.Forms.TextBox channel3_low;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox channel2_high;
        private System.Windows.Forms.TextBox channel2_low;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox channel1_high;
        private System.Windows.Forms.TextBox channel1_low;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox SoftVersion;
        private System.Windows.Forms.TextBox RefreshTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button ReadVersion;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label LblStr;
        private System.Windows.Forms.ComboBox SoftModeSelect;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
    }
}
