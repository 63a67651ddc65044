/*
 * Lays out the settings controls: serial-port, network, register and log panels, their dropdown
 * choices and help-icon click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class Frm751Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Assumes every control field it touches is already constructed; it only sets properties,
        /// items and handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm751Udp));
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label76.Location = new System.Drawing.Point(8, 206);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(59, 17);
            this.label76.TabIndex = 365;
            this.label76.Text = "清除会话:";
            // 
            // cleardialog1
            // 
            this.cleardialog1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cleardialog1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.cleardialog1.FormattingEnabled = true;
            this.cleardialog1.Items.AddRange(new object[] {
            "不清除",
            "清除"});
            this.cleardialog1.Location = new System.Drawing.Point(89, 200);
            this.cleardialog1.Name = "cleardialog1";
            this.cleardialog1.Size = new System.Drawing.Size(205, 23);
            this.cleardialog1.TabIndex = 364;
            // 
            // pictureBox65
            // 
            this.pictureBox65.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox65.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox65.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox65.Image")));
            this.pictureBox65.Location = new System.Drawing.Point(320, 197);
            this.pictureBox65.Name = "pictureBox65";
            this.pictureBox65.Size = new System.Drawing.Size(20, 20);
            this.pictureBox65.TabIndex = 359;
            this.pictureBox65.TabStop = false;
            // 
            // pictureBox66
            // 
            this.pictureBox66.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox66.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox66.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox66.Image")));
            this.pictureBox66.Location = new System.Drawing.Point(320, 159);
            this.pictureBox66.Name = "pictureBox66";
            this.pictureBox66.Size = new System.Drawing.Size(20, 20);
            this.pictureBox66.TabIndex = 358;
            this.pictureBox66.TabStop = false;
            // 
            // pictureBox67
            // 
            this.pictureBox67.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox67.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox67.Image")));
            this.pictureBox67.Location = new System.Drawing.Point(320, 117);
            this.pictureBox67.Name = "pictureBox67";
            this.pictureBox67.Size = new System.Drawing.Size(20, 20);
            this.pictureBox67.TabIndex = 357;
            this.pictureBox67.TabStop = false;
            // 
            // pictureBox68
            // 
            this.pictureBox68.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox68.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox68.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox68.Image")));
            this.pictureBox68.Location = new System.Drawing.Point(320, 76);
            this.pictureBox68.Name = "pictureBox68";
            this.pictureBox68.Size = new System.Drawing.Size(20, 20);
            this.pictureBox68.TabIndex = 356;
            this.pictureBox68.TabStop = false;
            // 
            // pictureBox69
            // 
            this.pictureBox69.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox69.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox69.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox69.Image")));
            this.pictureBox69.Location = new System.Drawing.Point(320, 36);
            this.pictureBox69.Name = "pictureBox69";
            this.pictureBox69.Size = new System.Drawing.Size(20, 20);
            this.pictureBox69.TabIndex = 355;
            this.pictureBox69.TabStop = false;
            // 
            // Subtxt1
            // 
            this.Subtxt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Subtxt1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.Subtxt1.Location = new System.Drawing.Point(89, 134);
            this.Subtxt1.Name = "Subtxt1";
            this.Subtxt1.Size = new System.Drawing.Size(205, 21);
            this.Subtxt1.TabIndex = 283;
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label68.Location = new System.Drawing.Point(8, 138);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(69, 17);
            this.label68.TabIndex = 282;
            this.label68.Text = "订阅主题:";
            // 
            // ClientID1
            // 
            this.ClientID1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientID1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ClientID1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.ClientID1.Location = new System.Drawing.Point(89, 101);
            this.ClientID1.Name = "ClientID1";
            this.ClientID1.Size = new System.Drawing.Size(205, 21);
            this.ClientID1.TabIndex = 287;
            // 
            // mqttuserid
            // 
            this.mqttuserid.BackColor = System.Drawing.SystemColors.Window;
            this.mqttuserid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.mqttuserid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.mqttuserid.Location = new System.Drawing.Point(89, 35);
            this.mqttuserid.Name = "mqttuserid";
            this.mqttuserid.Size = new System.Drawing.Size(205, 21);
            this.mqttuserid.TabIndex = 321;
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label70.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label70.Location = new System.Drawing.Point(8, 36);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(73, 17);
            this.label70.TabIndex = 322;
            this.label70.Text = "用户名:";
            // 
            // mqttpassword
            // 
            this.mqttpassword.BackColor = System.Drawing.SystemColors.Window;
            this.mqttpassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.mqttpassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.mqttpassword.Location = new System.Drawing.Point(89, 68);
            this.mqttpassword.Name = "mqttpassword";
            this.mqttpassword.Size = new System.Drawing.Size(205, 21);
            this.mqttpassword.TabIndex = 327;
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label71.Location = new System.Drawing.Point(8, 172);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(73, 17);
            this.label71.TabIndex = 351;
            this.label71.Text = "推送主题:";
            // 
            // label72
            // 
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label72.Location = new System.Drawing.Point(8, 104);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(71, 17);
            this.label72.TabIndex = 338;
            this.label72.Text = "ClientID:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label73.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label73.Location = new System.Drawing.Point(8, 70);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(73, 17);
            this.label73.TabIndex = 328;
            this.label73.Text = "密码:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Controls.Add(this.LblEquipment);
            this.panel1.Controls.Add(this.LblToolLog);
            this.panel1.Controls.Add(this.LblModbus);
            this.panel1.Controls.Add(this.LblRegist);
            this.panel1.Controls.Add(this.LblBasicInfo);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panel1.Location = new System.Drawing.Point(5, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1113, 672);
            this.panel1.TabIndex = 336;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Controls.Add(this.panel7);
            this.flowLayoutPanel2.Controls.Add(this.panel21);
            this.flowLayoutPanel2.Controls.Add(this.panel22);
            this.flowLayoutPanel2.Controls.Add(this.panel9);
            this.flowLayoutPanel2.Controls.Add(this.panel8);
            this.flowLayoutPanel2.Controls.Add(this.panel10);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 183);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(405, 321);
            this.flowLayoutPanel2.TabIndex = 347;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.uartPacketTime);
            this.panel7.Controls.Add(this.label66);
            this.panel7.Controls.Add(this.comboBoxUartPacket);
            this.panel7.Controls.Add(this.label65);
            this.panel7.Controls.Add(this.pictureBox46);
            this.panel7.Controls.Add(this.label30);
            this.panel7.Controls.Add(this.label58);
            this.panel7.Controls.Add(this.comboBox_baud);
            this.panel7.Controls.Add(this.comboBox_parity);
            this.panel7.Controls.Add(this.comboBox_stop_bit);
            this.panel7.Controls.Add(this.comboBox_data_len);
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(406, 52);
            this.panel7.TabIndex = 336;
            // 
            // uartPacketTime
            // 
            this.uartPacketTime.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uartPacketTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.uartPacketTime.Location = new System.Drawing.Point(311, 4);
            this.uartPacketTime.Name = "uartPacketTime";
            this.uartPacketTime.Size = new System.Drawing.Size(40, 21);
            this.uartPacketTime.TabIndex = 350;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label66.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label66.ImageKey = "无40x18.png";
            this.label66.ImageList = this.imageList1;
            this.label66.Location = new System.Drawing.Point(237, 7);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(75, 15);
            this.label66.TabIndex = 349;
            this.label66.Text = "时间（ms）:";
            // 
            // comboBoxUartPacket
            // 
            this.comboBoxUartPacket.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUartPacket.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBoxUartPacket.FormattingEnabled = true;
            this.comboBoxUartPacket.Items.AddRange(new object[] {
            "默认时间",
            "自定义时间"});
            this.comboBoxUartPacket.Location = new System.Drawing.Point(153, 5);
            this.comboBoxUartPacket.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxUartPacket.Name = "comboBoxUartPacket";
            this.comboBoxUartPacket.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUartPacket.TabIndex = 348;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label65.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label65.ImageKey = "无40x18.png";
            this.label65.ImageList = this.imageList1;
            this.label65.Location = new System.Drawing.Point(95, 7);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(58, 15);
            this.label65.TabIndex = 347;
            this.label65.Text = "串口分包:";
            // 
            // pictureBox46
            // 
            this.pictureBox46.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox46.Image = global::TALVEBEX.Properties.Resources.问号20x20;
            this.pictureBox46.Location = new System.Drawing.Point(374, 29);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(20, 20);
            this.pictureBox46.TabIndex = 346;
            this.pictureBox46.TabStop = false;
            this.pictureBox46.Click += new System.EventHandler(this.Label58_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label30.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label30.ImageKey = "无40x18.png";
            this.label30.ImageList = this.imageList1;
            this.label30.Location = new System.Drawing.Point(3, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(86, 15);
            this.label30.TabIndex = 345;
            this.label30.Text = "设备串口1参数";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label58.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label58.Location = new System.Drawing.Point(3, 30);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(127, 15);
            this.label58.TabIndex = 231;
            this.label58.Text = "波特率\\字长\\停止\\校验:";
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.White;
            this.panel21.Controls.Add(this.uartPacketTime2);
            this.panel21.Controls.Add(this.label42);
            this.panel21.Controls.Add(this.comboBoxUartPacket2);
            this.panel21.Controls.Add(this.label69);
            this.panel21.Controls.Add(this.pictureBox70);
            this.panel21.Controls.Add(this.label74);
            this.panel21.Controls.Add(this.label75);
            this.panel21.Controls.Add(this.comboBox_baud2);
            this.panel21.Controls.Add(this.comboBox_parity2);
            this.panel21.Controls.Add(this.comboBox_stop_bit2);
            this.panel21.Controls.Add(this.comboBox_data_len2);
            this.panel21.Location = new System.Drawing.Point(0, 52);
            this.panel21.Margin = new System.Windows.Forms.Padding(0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(406, 52);
            this.panel21.TabIndex = 337;
            this.panel21.Visible = false;
            // 
            // uartPacketTime2
            // 
            this.uartPacketTime2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uartPacketTime2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.uartPacketTime2.Location = new System.Drawing.Point(311, 4);
            this.uartPacketTime2.Name = "uartPacketTime2";
            this.uartPacketTime2.Size = new System.Drawing.Size(40, 21);
            this.uartPacketTime2.TabIndex = 350;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label42.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label42.ImageKey = "无40x18.png";
            this.label42.ImageList = this.imageList1;
            this.label42.Location = new System.Drawing.Point(237, 7);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(75, 15);
            this.label42.TabIndex = 349;
            this.label42.Text = "时间（ms）:";
            // 
            // comboBoxUartPacket2
            // 
            this.comboBoxUartPacket2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUartPacket2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBoxUartPacket2.FormattingEnabled = true;
            this.comboBoxUartPacket2.Items.AddRange(new object[] {
            "默认时间",
            "自定义时间"});
            this.comboBoxUartPacket2.Location = new System.Drawing.Point(153, 5);
            this.comboBoxUartPacket2.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxUartPacket2.Name = "comboBoxUartPacket2";
            this.comboBoxUartPacket2.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUartPacket2.TabIndex = 348;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label69.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label69.ImageKey = "无40x18.png";
            this.label69.ImageList = this.imageList1;
            this.label69.Location = new System.Drawing.Point(95, 7);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(58, 15);
            this.label69.TabIndex = 347;
            this.label69.Text = "串口分包:";
            // 
            // pictureBox70
            // 
            this.pictureBox70.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox70.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox70.Image = global::TALVEBEX.Properties.Resources.问号20x20;
            this.pictureBox70.Location = new System.Drawing.Point(374, 29);
            this.pictureBox70.Name = "pictureBox70";
            this.pictureBox70.Size = new System.Drawing.Size(20, 20);
            this.pictureBox70.TabIndex = 346;
            this.pictureBox70.TabStop = false;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label74.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label74.ImageKey = "无40x18.png";
            this.label74.ImageList = this.imageList1;
            this.label74.Location = new System.Drawing.Point(3, 7);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(86, 15);
            this.label74.TabIndex = 345;
            this.label74.Text = "设备串口2参数";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label75.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label75.Location = new System.Drawing.Point(3, 30);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(127, 15);
            this.label75.TabIndex = 231;
            this.label75.Text = "波特率\\字长\\停止\\校验:";
            // 
            // comboBox_baud2
            // 
            this.comboBox_baud2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_baud2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBox_baud2.FormattingEnabled = true;
            this.comboBox_baud2.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.comboBox_baud2.Location = new System.Drawing.Point(153, 28);
            this.comboBox_baud2.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_baud2.Name = "comboBox_baud2";
            this.comboBox_baud2.Size = new System.Drawing.Size(64, 20);
            this.comboBox_baud2.TabIndex = 232;
            // 
            // comboBox_parity2
            // 
            this.comboBox_parity2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_parity2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBox_parity2.FormattingEnabled = true;
            this.comboBox_parity2.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.comboBox_parity2.Location = new System.Drawing.Point(300, 28);
            this.comboBox_parity2.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_parity2.Name = "comboBox_parity2";
            this.comboBox_parity2.Size = new System.Drawing.Size(51, 20);
            this.comboBox_parity2.TabIndex = 236;
            // 
            // comboBox_stop_bit2
            // 
            this.comboBox_stop_bit2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_stop_bit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBox_stop_bit2.FormattingEnabled = true;
            this.comboBox_stop_bit2.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_stop_bit2.Location = new System.Drawing.Point(262, 28);
            this.comboBox_stop_bit2.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_stop_bit2.Name = "comboBox_stop_bit2";
            this.comboBox_stop_bit2.Size = new System.Drawing.Size(32, 20);
            this.comboBox_stop_bit2.TabIndex = 235;
            // 
            // comboBox_data_len2
            // 
            this.comboBox_data_len2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_data_len2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBox_data_len2.FormattingEnabled = true;
            this.comboBox_data_len2.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_data_len2.Location = new System.Drawing.Point(224, 28);
            this.comboBox_data_len2.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_data_len2.Name = "comboBox_data_len2";
            this.comboBox_data_len2.Size = new System.Drawing.Size(32, 20);
            this.comboBox_data_len2.TabIndex = 234;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.White;
            this.panel22.Controls.Add(this.uartPacketTime3);
            this.panel22.Controls.Add(this.label79);
            this.panel22.Controls.Add(this.comboBoxUartPacket3);
            this.panel22.Controls.Add(this.label80);
            this.panel22.Controls.Add(this.pictureBox71);
            this.panel22.Controls.Add(this.label81);
            this.panel22.Controls.Add(this.label82);
            this.panel22.Controls.Add(this.comboBox_baud3);
            this.panel22.Controls.Add(this.comboBox_parity3);
            this.panel22.Controls.Add(this.comboBox_stop_bit3);
            this.panel22.Controls.Add(this.comboBox_data_len3);
            this.panel22.Location = new System.Drawing.Point(0, 104);
            this.panel22.Margin = new System.Windows.Forms.Padding(0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(406, 52);
            this.panel22.TabIndex = 338;
            this.panel22.Visible = false;
            // 
            // uartPacketTime3
            // 
            this.uartPacketTime3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uartPacketTime3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.uartPacketTime3.Location = new System.Drawing.Point(311, 4);
            this.uartPacketTime3.Name = "uartPacketTime3";
            this.uartPacketTime3.Size = new System.Drawing.Size(40, 21);
            this.uartPacketTime3.TabIndex = 350;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label79.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label79.ImageKey = "无40x18.png";
            this.label79.ImageList = this.imageList1;
            this.label79.Location = new System.Drawing.Point(237, 7);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(75, 15);
            this.label79.TabIndex = 349;
            this.label79.Text = "时间（ms）:";
            // 
            // comboBoxUartPacket3
            // 
            this.comboBoxUartPacket3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUartPacket3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBoxUartPacket3.FormattingEnabled = true;
            this.comboBoxUartPacket3.Items.AddRange(new object[] {
            "默认时间",
            "自定义时间"});
            this.comboBoxUartPacket3.Location = new System.Drawing.Point(153, 5);
            this.comboBoxUartPacket3.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxUartPacket3.Name = "comboBoxUartPacket3";
            this.comboBoxUartPacket3.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUartPacket3.TabIndex = 348;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.Transparent;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label80.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label80.ImageKey = "无40x18.png";
            this.label80.ImageList = this.imageList1;
            this.label80.Location = new System.Drawing.Point(95, 7);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(58, 15);
            this.label80.TabIndex = 347;
            this.label80.Text = "串口分包:";
            // 
            // pictureBox71
            // 
            this.pictureBox71.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox71.Image = global::TALVEBEX.Properties.Resources.问号20x20;
            this.pictureBox71.Location = new System.Drawing.Point(374, 29);
            this.pictureBox71.Name = "pictureBox71";
            this.pictureBox71.Size = new System.Drawing.Size(20, 20);
            this.pictureBox71.TabIndex = 346;
            this.pictureBox71.TabStop = false;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label81.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label81.ImageKey = "无40x18.png";
            this.label81.ImageList = this.imageList1;
            this.label81.Location = new System.Drawing.Point(3, 7);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(86, 15);
            this.label81.TabIndex = 345;
            this.label81.Text = "设备串口3参数";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label82.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label82.Location = new System.Drawing.Point(3, 30);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(127, 15);
            this.label82.TabIndex = 231;
            this.label82.Text = "波特率\\字长\\停止\\校验:";
            // 
            // comboBox_baud3
            // 
            this.comboBox_baud3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_baud3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBox_baud3.FormattingEnabled = true;
            this.comboBox_baud3.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "14400",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.comboBox_baud3.Location = new System.Drawing.Point(153, 28);
            this.comboBox_baud3.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_baud3.Name = "comboBox_baud3";
            this.comboBox_baud3.Size = new System.Drawing.Size(64, 20);
            this.comboBox_baud3.TabIndex = 232;
            // 
            // comboBox_parity3
            // 
            this.comboBox_parity3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_parity3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBox_parity3.FormattingEnabled = true;
            this.comboBox_parity3.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.comboBox_parity3.Location = new System.Drawing.Point(300, 28);
            this.comboBox_parity3.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_parity3.Name = "comboBox_parity3";
            this.comboBox_parity3.Size = new System.Drawing.Size(51, 20);
            this.comboBox_parity3.TabIndex = 236;
            // 
            // comboBox_stop_bit3
            // 
            this.comboBox_stop_bit3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_stop_bit3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBox_stop_bit3.FormattingEnabled = true;
            this.comboBox_stop_bit3.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_stop_bit3.Location = new System.Drawing.Point(262, 28);
            this.comboBox_stop_bit3.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_stop_bit3.Name = "comboBox_stop_bit3";
            this.comboBox_stop_bit3.Size = new System.Drawing.Size(32, 20);
            this.comboBox_stop_bit3.TabIndex = 235;
            // 
            // comboBox_data_len3
            // 
            this.comboBox_data_len3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_data_len3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.comboBox_data_len3.FormattingEnabled = true;
            this.comboBox_data_len3.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_data_len3.Location = new System.Drawing.Point(224, 28);
            this.comboBox_data_len3.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_data_len3.Name = "comboBox_data_len3";
            this.comboBox_data_len3.Size = new System.Drawing.Size(32, 20);
            this.comboBox_data_len3.TabIndex = 234;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.pictureBox5);
            this.panel9.Controls.Add(this.button2);
            this.panel9.Controls.Add(this.progressBar3);
            this.panel9.Controls.Add(this.label11);
            this.panel9.Controls.Add(this.pictureBox4);
            this.panel9.Controls.Add(this.label37);
            this.panel9.Controls.Add(this.label2);
            this.panel9.Controls.Add(this.pictureBox3);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.textBox_mask);
            this.panel9.Controls.Add(this.textBox_local_IP_port);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Controls.Add(this.textBox_local_IP);
            this.panel9.Controls.Add(this.textBox_gate);
            this.panel9.Location = new System.Drawing.Point(0, 156);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(406, 110);
            this.panel9.TabIndex = 338;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(373, 85);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.TabIndex = 350;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.Label55_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Red;
            this.button2.Location = new System.Drawing.Point(5, 306);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(384, 29);
            this.button2.TabIndex = 334;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // progressBar3
            // 
            this.progressBar3.BackColor = System.Drawing.SystemColors.Control;
            this.progressBar3.ForeColor = System.Drawing.Color.Red;
            this.progressBar3.Location = new System.Drawing.Point(5, 305);
            this.progressBar3.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(384, 29);
            this.progressBar3.TabIndex = 333;
            this.progressBar3.Tag = "123";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label11.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label11.Location = new System.Drawing.Point(6, 288);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 15);
            this.label11.TabIndex = 332;
            this.label11.Text = "设备工作模式";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(373, 58);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.TabIndex = 349;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.Label54_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(373, 28);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 348;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.Label30_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.label83);
            this.panel8.Controls.Add(this.PinReuse);
            this.panel8.Controls.Add(this.pictureBox1);
            this.panel8.Controls.Add(this.pictureBox44);
            this.panel8.Controls.Add(this.button1);
            this.panel8.Controls.Add(this.progressBar2);
            this.panel8.Controls.Add(this.label9);
            this.panel8.Controls.Add(this.label36);
            this.panel8.Controls.Add(this.label62);
            this.panel8.Controls.Add(this.comboBox_NetType);
            this.panel8.Location = new System.Drawing.Point(0, 266);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(406, 89);
            this.panel8.TabIndex = 337;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label83.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label83.Location = new System.Drawing.Point(3, 55);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(82, 15);
            this.label83.TabIndex = 351;
            this.label83.Text = "引脚复用模式:";
            // 
            // PinReuse
            // 
            this.PinReuse.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.PinReuse.AutoCompleteCustomSource.AddRange(new string[] {
            "TCP Client 模式",
            "TCP Server 模式",
            "UDP Client 模式",
            "UDP Server 模式",
            "双服务器透传"});
            this.PinReuse.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.PinReuse.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PinReuse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.PinReuse.FormattingEnabled = true;
            this.PinReuse.Items.AddRange(new object[] {
            "网络状态指示",
            "硬件流控",
            "485收发控制"});
            this.PinReuse.Location = new System.Drawing.Point(113, 52);
            this.PinReuse.Name = "PinReuse";
            this.PinReuse.Size = new System.Drawing.Size(238, 20);
            this.PinReuse.TabIndex = 352;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(367, 269);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 350;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox44
            // 
            this.pictureBox44.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox44.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox44.Image")));
            this.pictureBox44.Location = new System.Drawing.Point(373, 23);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new System.Drawing.Size(20, 20);
            this.pictureBox44.TabIndex = 347;
            this.pictureBox44.TabStop = false;
            this.pictureBox44.Click += new System.EventHandler(this.Label57_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Red;
            this.button1.Location = new System.Drawing.Point(5, 306);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(384, 29);
            this.button1.TabIndex = 334;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // progressBar2
            // 
            this.progressBar2.BackColor = System.Drawing.SystemColors.Control;
            this.progressBar2.ForeColor = System.Drawing.Color.Red;
            this.progressBar2.Location = new System.Drawing.Point(5, 305);
            this.progressBar2.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(384, 29);
            this.progressBar2.TabIndex = 333;
            this.progressBar2.Tag = "123";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label9.Location = new System.Drawing.Point(6, 288);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 15);
            this.label9.TabIndex = 332;
            this.label9.Text = "设备工作模式";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label36.Location = new System.Drawing.Point(3, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 12);
            this.label36.TabIndex = 337;
            this.label36.Text = "设备工作模式";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label62.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label62.Location = new System.Drawing.Point(3, 26);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(82, 15);
            this.label62.TabIndex = 243;
            this.label62.Text = "设备工作模式:";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.pictureBox6);
            this.panel10.Controls.Add(this.pictureBox2);
            this.panel10.Controls.Add(this.button3);
            this.panel10.Controls.Add(this.Errorbutton);
            this.panel10.Controls.Add(this.progressBar4);
            this.panel10.Controls.Add(this.label14);
            this.panel10.Controls.Add(this.progressBar1);
            this.panel10.Controls.Add(this.label38);
            this.panel10.Controls.Add(this.textBox_Sever_ip_port);
            this.panel10.Controls.Add(this.Log2);
            this.panel10.Controls.Add(this.label13);
            this.panel10.Controls.Add(this.textBox_Sever_ip);
            this.panel10.Controls.Add(this.label12);
            this.panel10.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.panel10.Location = new System.Drawing.Point(0, 355);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(406, 101);
            this.panel10.TabIndex = 339;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(373, 24);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.TabIndex = 351;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.Label56_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Location = new System.Drawing.Point(367, 269);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 350;
            this.pictureBox2.TabStop = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Red;
            this.button3.Location = new System.Drawing.Point(5, 306);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(384, 29);
            this.button3.TabIndex = 334;
            this.button3.UseVisualStyleBackColor = false;
            // 
            // progressBar4
            // 
            this.progressBar4.BackColor = System.Drawing.SystemColors.Control;
            this.progressBar4.ForeColor = System.Drawing.Color.Red;
            this.progressBar4.Location = new System.Drawing.Point(5, 305);
            this.progressBar4.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new System.Drawing.Size(384, 29);
            this.progressBar4.TabIndex = 333;
            this.progressBar4.Tag = "123";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label14.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label14.Location = new System.Drawing.Point(6, 288);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 15);
            this.label14.TabIndex = 332;
            this.label14.Text = "设备工作模式";
            // 
            // LblEquipment
            // 
            this.LblEquipment.BackColor = System.Drawing.Color.White;
            this.LblEquipment.Font = new System.Drawing.Font("新宋体", 9F);
            this.LblEquipment.Location = new System.Drawing.Point(692, 2);
            this.LblEquipment.Name = "LblEquipment";
            this.LblEquipment.Size = new System.Drawing.Size(70, 31);
            this.LblEquipment.TabIndex = 346;
            this.LblEquipment.Text = "设备日志";
            this.LblEquipment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblEquipment.Click += new System.EventHandler(this.LblEquipment_Click);
            this.LblEquipment.MouseEnter += new System.EventHandler(this.LblEquipment_MouseEnter);
            this.LblEquipment.MouseLeave += new System.EventHandler(this.LblEquipment_MouseLeave);
            // 
            // LblToolLog
            // 
            this.LblToolLog.BackColor = System.Drawing.Color.White;
            this.LblToolLog.Font = new System.Drawing.Font("新宋体", 9F);
            this.LblToolLog.Location = new System.Drawing.Point(622, 2);
            this.LblToolLog.Name = "LblToolLog";
            this.LblToolLog.Size = new System.Drawing.Size(70, 31);
            this.LblToolLog.TabIndex = 345;
            this.LblToolLog.Text = "工具日志";
            this.LblToolLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblToolLog.Click += new System.EventHandler(this.LblToolLog_Click);
            this.LblToolLog.MouseEnter += new System.EventHandler(this.LblToolLog_MouseEnter);
            this.LblToolLog.MouseLeave += new System.EventHandler(this.LblToolLog_MouseLeave);
            // 
            // LblModbus
            // 
            this.LblModbus.BackColor = System.Drawing.Color.White;
            this.LblModbus.Font = new System.Drawing.Font("新宋体", 9F);
            this.LblModbus.Location = new System.Drawing.Point(552, 2);
            this.LblModbus.Name = "LblModbus";
            this.LblModbus.Size = new System.Drawing.Size(70, 31);
            this.LblModbus.TabIndex = 344;
            this.LblModbus.Text = "Modbus信息";
            this.LblModbus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblModbus.Click += new System.EventHandler(this.LblModbus_Click);
            this.LblModbus.MouseEnter += new System.EventHandler(this.LblModbus_MouseEnter);
            this.LblModbus.MouseLeave += new System.EventHandler(this.LblModbus_MouseLeave);
            // 
            // LblRegist
            // 
            this.LblRegist.BackColor = System.Drawing.Color.White;
            this.LblRegist.Font = new System.Drawing.Font("新宋体", 9F);
            this.LblRegist.Location = new System.Drawing.Point(482, 2);
            this.LblRegist.Name = "LblRegist";
            this.LblRegist.Size = new System.Drawing.Size(70, 31);
            this.LblRegist.TabIndex = 343;
            this.LblRegist.Text = "注册信息";
            this.LblRegist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblRegist.Click += new System.EventHandler(this.LblRegist_Click);
            this.LblRegist.MouseEnter += new System.EventHandler(this.LblRegist_MouseEnter);
            this.LblRegist.MouseLeave += new System.EventHandler(this.LblRegist_MouseLeave);
            // 
            // LblBasicInfo
            // 
            this.LblBasicInfo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.LblBasicInfo.Font = new System.Drawing.Font("新宋体", 9F);
            this.LblBasicInfo.Location = new System.Drawing.Point(412, 2);
            this.LblBasicInfo.Margin = new System.Windows.Forms.Padding(0);
            this.LblBasicInfo.Name = "LblBasicInfo";
            this.LblBasicInfo.Size = new System.Drawing.Size(70, 31);
            this.LblBasicInfo.TabIndex = 342;
            this.LblBasicInfo.Text = "基本参数";
            this.LblBasicInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblBasicInfo.Click += new System.EventHandler(this.LblBasicInfo_Click);
            this.LblBasicInfo.MouseEnter += new System.EventHandler(this.LblBasicInfo_MouseEnter);
            this.LblBasicInfo.MouseLeave += new System.EventHandler(this.LblBasicInfo_MouseLeave);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.LogPanel);
            this.flowLayoutPanel1.Controls.Add(this.RegisterPanel);
            this.flowLayoutPanel1.Controls.Add(this.Modbuspanel);
            this.flowLayoutPanel1.Controls.Add(this.BasicPanel);
            this.flowLayoutPanel1.Controls.Add(this.PnlDiagnose);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(409, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(372, 719);
            this.flowLayoutPanel1.TabIndex = 342;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // LogPanel
            // 
            this.LogPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.LogPanel.Controls.Add(this.panel3);
            this.LogPanel.Controls.Add(this.textBox_comrev);
            this.LogPanel.Location = new System.Drawing.Point(3, 3);
            this.LogPanel.Name = "LogPanel";
            this.LogPanel.Size = new System.Drawing.Size(351, 461);
            this.LogPanel.TabIndex = 339;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.button8);
            this.panel3.Controls.Add(this.button4);
            this.panel3.Location = new System.Drawing.Point(1, 423);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(350, 35);
            this.panel3.TabIndex = 342;
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.button8.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.button8.Location = new System.Drawing.Point(5, 7);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 342;
            this.button8.Text = "清除所有";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.Button8_Click);
            // 
            // button4
            // 
            this.button4.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.button4.Location = new System.Drawing.Point(267, 8);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 1;
            this.button4.Text = "导出日志";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // RegisterPanel
            // 
            this.RegisterPanel.AutoScroll = true;
            this.RegisterPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.RegisterPanel.Controls.Add(this.panel18);
            this.RegisterPanel.Controls.Add(this.panel17);
            this.RegisterPanel.Controls.Add(this.panel15);
            this.RegisterPanel.Location = new System.Drawing.Point(3, 470);
            this.RegisterPanel.Name = "RegisterPanel";
            this.RegisterPanel.Size = new System.Drawing.Size(369, 461);
            this.RegisterPanel.TabIndex = 338;
            this.RegisterPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RegisterPanel_Paint);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.White;
            this.panel18.Controls.Add(this.pictureBox72);
            this.panel18.Controls.Add(this.regisLocation);
            this.panel18.Controls.Add(this.label84);
            this.panel18.Controls.Add(this.pictureBox59);
            this.panel18.Controls.Add(this.label51);
            this.panel18.Controls.Add(this.rDataType);
            this.panel18.Controls.Add(this.pictureBox27);
            this.panel18.Controls.Add(this.pictureBox28);
            this.panel18.Controls.Add(this.pictureBox29);
            this.panel18.Controls.Add(this.label39);
            this.panel18.Controls.Add(this.label16);
            this.panel18.Controls.Add(this.comboBox_DTUID_mode);
            this.panel18.Controls.Add(this.label20);
            this.panel18.Controls.Add(this.RegisterMode);
            this.panel18.Controls.Add(this.textBox_DTUID_data);
            this.panel18.Controls.Add(this.label15);
            this.panel18.Location = new System.Drawing.Point(0, 307);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(350, 178);
            this.panel18.TabIndex = 341;
            // 
            // pictureBox72
            // 
            this.pictureBox72.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox72.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox72.Image")));
            this.pictureBox72.Location = new System.Drawing.Point(318, 151);
            this.pictureBox72.Name = "pictureBox72";
            this.pictureBox72.Size = new System.Drawing.Size(20, 20);
            this.pictureBox72.TabIndex = 368;
            this.pictureBox72.TabStop = false;
            // 
            // regisLocation
            // 
            this.regisLocation.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接时上传同时随数据上传"});
            this.regisLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.regisLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.regisLocation.FormattingEnabled = true;
            this.regisLocation.Items.AddRange(new object[] {
            "头部",
            "尾部",
            "头部+尾部"});
            this.regisLocation.Location = new System.Drawing.Point(77, 151);
            this.regisLocation.Name = "regisLocation";
            this.regisLocation.Size = new System.Drawing.Size(218, 23);
            this.regisLocation.TabIndex = 367;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label84.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label84.Location = new System.Drawing.Point(8, 154);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(58, 15);
            this.label84.TabIndex = 366;
            this.label84.Text = "注册位置:";
            // 
            // pictureBox59
            // 
            this.pictureBox59.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox59.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox59.Image")));
            this.pictureBox59.Location = new System.Drawing.Point(319, 120);
            this.pictureBox59.Name = "pictureBox59";
            this.pictureBox59.Size = new System.Drawing.Size(20, 20);
            this.pictureBox59.TabIndex = 365;
            this.pictureBox59.TabStop = false;
            this.pictureBox59.Click += new System.EventHandler(this.pictureBox59_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label51.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label51.Location = new System.Drawing.Point(8, 123);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(58, 15);
            this.label51.TabIndex = 363;
            this.label51.Text = "内容格式:";
            // 
            // rDataType
            // 
            this.rDataType.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接时上传同时随数据上传"});
            this.rDataType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rDataType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.rDataType.FormattingEnabled = true;
            this.rDataType.Items.AddRange(new object[] {
            "ASCII格式",
            "HEX格式"});
            this.rDataType.Location = new System.Drawing.Point(77, 120);
            this.rDataType.Name = "rDataType";
            this.rDataType.Size = new System.Drawing.Size(218, 23);
            this.rDataType.TabIndex = 364;
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox27.Image")));
            this.pictureBox27.Location = new System.Drawing.Point(319, 92);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(20, 20);
            this.pictureBox27.TabIndex = 362;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Click += new System.EventHandler(this.Label82_Click);
            // 
            // pictureBox28
            // 
            this.pictureBox28.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox28.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox28.Image")));
            this.pictureBox28.Location = new System.Drawing.Point(319, 60);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(20, 20);
            this.pictureBox28.TabIndex = 361;
            this.pictureBox28.TabStop = false;
            this.pictureBox28.Click += new System.EventHandler(this.Label81_Click);
            // 
            // pictureBox29
            // 
            this.pictureBox29.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox29.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox29.Image")));
            this.pictureBox29.Location = new System.Drawing.Point(319, 29);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(20, 20);
            this.pictureBox29.TabIndex = 360;
            this.pictureBox29.TabStop = false;
            this.pictureBox29.Click += new System.EventHandler(this.Label80_Click);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.White;
            this.panel17.Controls.Add(this.pictureBox58);
            this.panel17.Controls.Add(this.hDataType);
            this.panel17.Controls.Add(this.label50);
            this.panel17.Controls.Add(this.pictureBox24);
            this.panel17.Controls.Add(this.label40);
            this.panel17.Controls.Add(this.pictureBox25);
            this.panel17.Controls.Add(this.label18);
            this.panel17.Controls.Add(this.pictureBox26);
            this.panel17.Controls.Add(this.textBox_heart_time);
            this.panel17.Controls.Add(this.HeartMode);
            this.panel17.Controls.Add(this.label17);
            this.panel17.Controls.Add(this.label7);
            this.panel17.Controls.Add(this.textBox_heart_data);
            this.panel17.Location = new System.Drawing.Point(1, 151);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(349, 155);
            this.panel17.TabIndex = 340;
            // 
            // pictureBox58
            // 
            this.pictureBox58.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox58.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox58.Image")));
            this.pictureBox58.Location = new System.Drawing.Point(319, 113);
            this.pictureBox58.Name = "pictureBox58";
            this.pictureBox58.Size = new System.Drawing.Size(20, 20);
            this.pictureBox58.TabIndex = 362;
            this.pictureBox58.TabStop = false;
            this.pictureBox58.Click += new System.EventHandler(this.pictureBox58_Click);
            // 
            // hDataType
            // 
            this.hDataType.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.hDataType.AutoCompleteCustomSource.AddRange(new string[] {
            "不使用心跳包",
            "串口心跳包",
            "网口心跳包"});
            this.hDataType.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.hDataType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.hDataType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.hDataType.FormattingEnabled = true;
            this.hDataType.Items.AddRange(new object[] {
            "ASCII格式",
            "HEX格式"});
            this.hDataType.Location = new System.Drawing.Point(77, 113);
            this.hDataType.Name = "hDataType";
            this.hDataType.Size = new System.Drawing.Size(216, 23);
            this.hDataType.TabIndex = 361;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label50.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label50.Location = new System.Drawing.Point(8, 117);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(58, 15);
            this.label50.TabIndex = 360;
            this.label50.Text = "内容格式:";
            // 
            // pictureBox24
            // 
            this.pictureBox24.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox24.Image")));
            this.pictureBox24.Location = new System.Drawing.Point(319, 85);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(20, 20);
            this.pictureBox24.TabIndex = 359;
            this.pictureBox24.TabStop = false;
            this.pictureBox24.Click += new System.EventHandler(this.Label79_Click);
            // 
            // pictureBox25
            // 
            this.pictureBox25.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox25.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox25.Image")));
            this.pictureBox25.Location = new System.Drawing.Point(319, 55);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(20, 20);
            this.pictureBox25.TabIndex = 358;
            this.pictureBox25.TabStop = false;
            this.pictureBox25.Click += new System.EventHandler(this.Label78_Click);
            // 
            // pictureBox26
            // 
            this.pictureBox26.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox26.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox26.Image")));
            this.pictureBox26.Location = new System.Drawing.Point(319, 24);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(20, 20);
            this.pictureBox26.TabIndex = 357;
            this.pictureBox26.TabStop = false;
            this.pictureBox26.Click += new System.EventHandler(this.Label77_Click);
            // 
            // textBox_heart_time
            // 
            this.textBox_heart_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.textBox_heart_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.textBox_heart_time.Location = new System.Drawing.Point(77, 55);
            this.textBox_heart_time.Name = "textBox_heart_time";
            this.textBox_heart_time.Size = new System.Drawing.Size(216, 21);
            this.textBox_heart_time.TabIndex = 251;
            // 
            // textBox_heart_data
            // 
            this.textBox_heart_data.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.textBox_heart_data.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.textBox_heart_data.Location = new System.Drawing.Point(77, 84);
            this.textBox_heart_data.MaxLength = 256;
            this.textBox_heart_data.Name = "textBox_heart_data";
            this.textBox_heart_data.Size = new System.Drawing.Size(216, 21);
            this.textBox_heart_data.TabIndex = 254;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Controls.Add(this.relinkTime);
            this.panel15.Controls.Add(this.pictureBox57);
            this.panel15.Controls.Add(this.label49);
            this.panel15.Controls.Add(this.pictureBox23);
            this.panel15.Controls.Add(this.label10);
            this.panel15.Controls.Add(this.resttime);
            this.panel15.Controls.Add(this.pictureBox18);
            this.panel15.Controls.Add(this.pictureBox19);
            this.panel15.Controls.Add(this.label24);
            this.panel15.Controls.Add(this.pictureBox20);
            this.panel15.Controls.Add(this.textBox_Dsctime);
            this.panel15.Controls.Add(this.label35);
            this.panel15.Controls.Add(this.Acktime);
            this.panel15.Controls.Add(this.label46);
            this.panel15.Controls.Add(this.Porttime);
            this.panel15.Location = new System.Drawing.Point(1, 0);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(349, 150);
            this.panel15.TabIndex = 338;
            // 
            // relinkTime
            // 
            this.relinkTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.relinkTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.relinkTime.Location = new System.Drawing.Point(175, 120);
            this.relinkTime.Name = "relinkTime";
            this.relinkTime.Size = new System.Drawing.Size(118, 21);
            this.relinkTime.TabIndex = 370;
            // 
            // pictureBox57
            // 
            this.pictureBox57.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox57.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox57.Image")));
            this.pictureBox57.Location = new System.Drawing.Point(320, 121);
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.Size = new System.Drawing.Size(20, 20);
            this.pictureBox57.TabIndex = 369;
        }

    }
}
