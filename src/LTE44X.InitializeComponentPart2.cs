using System;
using System.Windows.Forms;
using System.Drawing;
namespace TALVEBEX
{
    public  partial class LTE44X:NormalFromClass 
    {
        private void InitializeComponentPart2()
        {

            this.comboBox_comparity.Name = "comboBox_comparity";
            this.comboBox_comparity.Size = new System.Drawing.Size(77, 20);
            this.comboBox_comparity.TabIndex = 3;
            // 
            // comboBox_comdata
            // 
            this.comboBox_comdata.FormattingEnabled = true;
            this.comboBox_comdata.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_comdata.Location = new System.Drawing.Point(6, 58);
            this.comboBox_comdata.Name = "comboBox_comdata";
            this.comboBox_comdata.Size = new System.Drawing.Size(77, 20);
            this.comboBox_comdata.TabIndex = 2;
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
            this.comboBox_combaud.Location = new System.Drawing.Point(6, 32);
            this.comboBox_combaud.Name = "comboBox_combaud";
            this.comboBox_combaud.Size = new System.Drawing.Size(77, 20);
            this.comboBox_combaud.TabIndex = 1;
            // 
            // comboBox_comport
            // 
            this.comboBox_comport.FormattingEnabled = true;
            this.comboBox_comport.Location = new System.Drawing.Point(6, 6);
            this.comboBox_comport.Name = "comboBox_comport";
            this.comboBox_comport.Size = new System.Drawing.Size(77, 20);
            this.comboBox_comport.TabIndex = 0;
            // 
            // button65
            // 
            this.button65.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.button65.ForeColor = System.Drawing.Color.Black;
            this.button65.Location = new System.Drawing.Point(349, 2);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(75, 25);
            this.button65.TabIndex = 193;
            this.button65.Text = "读取参数";
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Click += new System.EventHandler(this.Button65_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "MCU";

            // 
            // label219
            // 
            this.label219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label219.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label219.Location = new System.Drawing.Point(-1, 236);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(139, 23);
            this.label219.TabIndex = 8;
            this.label219.Text = "协议转换";
            this.label219.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox50
            // 
            this.comboBox50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox50.FormattingEnabled = true;
            this.comboBox50.Items.AddRange(new object[] {
            "关闭Modbus TCP ",
            "打开Modbus TCP "});
            this.comboBox50.Location = new System.Drawing.Point(137, 236);
            this.comboBox50.Name = "comboBox50";
            this.comboBox50.Size = new System.Drawing.Size(247, 23);
            this.comboBox50.TabIndex = 36;
            // 
            // rs485_parity
            // 
            this.rs485_parity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rs485_parity.FormattingEnabled = true;
            this.rs485_parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.rs485_parity.Location = new System.Drawing.Point(137, 75);
            this.rs485_parity.Name = "rs485_parity";
            this.rs485_parity.Size = new System.Drawing.Size(247, 23);
            this.rs485_parity.TabIndex = 36;
            // 
            // rs485_data
            // 
            this.rs485_data.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rs485_data.FormattingEnabled = true;
            this.rs485_data.Items.AddRange(new object[] {
            "7",
            "8"});
            this.rs485_data.Location = new System.Drawing.Point(137, 98);
            this.rs485_data.Name = "rs485_data";
            this.rs485_data.Size = new System.Drawing.Size(247, 23);
            this.rs485_data.TabIndex = 37;
            // 
            // rs485_stop
            // 
            this.rs485_stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rs485_stop.FormattingEnabled = true;
            this.rs485_stop.Items.AddRange(new object[] {
            "1",
            "2"});
            this.rs485_stop.Location = new System.Drawing.Point(137, 121);
            this.rs485_stop.Name = "rs485_stop";
            this.rs485_stop.Size = new System.Drawing.Size(247, 23);
            this.rs485_stop.TabIndex = 37;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(-1, 98);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(139, 23);
            this.label22.TabIndex = 3;
            this.label22.Text = "数据位";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(-1, 75);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(139, 23);
            this.label21.TabIndex = 2;
            this.label21.Text = "校验位";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(-1, 121);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(139, 23);
            this.label23.TabIndex = 4;
            this.label23.Text = "停止位";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(-1, 213);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(139, 23);
            this.label27.TabIndex = 8;
            this.label27.Text = "Modbus地址";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // modbus_addr
            // 
            this.modbus_addr.BackColor = System.Drawing.SystemColors.Window;
            this.modbus_addr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modbus_addr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.modbus_addr.Location = new System.Drawing.Point(137, 213);
            this.modbus_addr.Name = "modbus_addr";
            this.modbus_addr.Size = new System.Drawing.Size(247, 23);
            this.modbus_addr.TabIndex = 0;
            this.modbus_addr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.modbus_addr_KeyPress);

            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(-1, 190);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(139, 23);
            this.label26.TabIndex = 7;
            this.label26.Text = "输出保持状态";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(-1, 144);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(139, 23);
            this.label25.TabIndex = 6;
            this.label25.Text = "工作模式";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(-1, 167);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(139, 23);
            this.label24.TabIndex = 5;
            this.label24.Text = "RS485模式";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(-1, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(139, 23);
            this.label20.TabIndex = 1;
            this.label20.Text = "RS485波特率";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rs485_baud
            // 
            this.rs485_baud.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rs485_baud.FormattingEnabled = true;
            this.rs485_baud.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200",
            "230400"});
            this.rs485_baud.Location = new System.Drawing.Point(137, 52);
            this.rs485_baud.Name = "rs485_baud";
            this.rs485_baud.Size = new System.Drawing.Size(247, 23);
            this.rs485_baud.TabIndex = 35;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(-1, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(139, 23);
            this.label19.TabIndex = 0;
            this.label19.Text = "设备名称";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_devname2
            // 
            this.textBox_devname2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_devname2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_devname2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox_devname2.Location = new System.Drawing.Point(137, 29);
            this.textBox_devname2.Name = "textBox_devname2";
            this.textBox_devname2.Size = new System.Drawing.Size(247, 23);
            this.textBox_devname2.TabIndex = 0;
            // 
            // button19
            // 
            this.button19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button19.Location = new System.Drawing.Point(326, 3);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(99, 25);
            this.button19.TabIndex = 366;
            this.button19.Text = "读取主动上报";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.Button19_Click);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(3, 10);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(57, 12);
            this.label77.TabIndex = 34;
            this.label77.Text = "主动上报";
            // 
            // comboBox49
            // 
            this.comboBox49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox49.FormattingEnabled = true;
            this.comboBox49.Items.AddRange(new object[] {
            "第3路开启",
            "第3路关闭"});
            this.comboBox49.Location = new System.Drawing.Point(256, 371);
            this.comboBox49.Name = "comboBox49";
            this.comboBox49.Size = new System.Drawing.Size(KEY, 23);
            this.comboBox49.TabIndex = 355;
            // 
            // comboBox47
            // 
            this.comboBox47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox47.FormattingEnabled = true;
            this.comboBox47.Items.AddRange(new object[] {
            "第2路开启",
            "第2路关闭"});
            this.comboBox47.Location = new System.Drawing.Point(CURRENT, 371);
            this.comboBox47.Name = "comboBox47";
            this.comboBox47.Size = new System.Drawing.Size(KEY, 23);
            this.comboBox47.TabIndex = 357;
            // 
            // comboBox28
            // 
            this.comboBox28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox28.FormattingEnabled = true;
            this.comboBox28.Items.AddRange(new object[] {
            "第1路开启",
            "第1路关闭"});
            this.comboBox28.Location = new System.Drawing.Point(128, 371);
            this.comboBox28.Name = "comboBox28";
            this.comboBox28.Size = new System.Drawing.Size(KEY, 23);
            this.comboBox28.TabIndex = 327;
            // 
            // comboBox48
            // 
            this.comboBox48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox48.FormattingEnabled = true;
            this.comboBox48.Items.AddRange(new object[] {
            "第3路开启",
            "第3路关闭"});
            this.comboBox48.Location = new System.Drawing.Point(256, 258);
            this.comboBox48.Name = "comboBox48";
            this.comboBox48.Size = new System.Drawing.Size(KEY, 23);
            this.comboBox48.TabIndex = 327;
            // 
            // comboBox38
            // 
            this.comboBox38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox38.FormattingEnabled = true;
            this.comboBox38.Items.AddRange(new object[] {
            "第2路开启",
            "第2路关闭"});
            this.comboBox38.Location = new System.Drawing.Point(CURRENT, 258);
            this.comboBox38.Name = "comboBox38";
            this.comboBox38.Size = new System.Drawing.Size(KEY, 23);
            this.comboBox38.TabIndex = 328;
            this.comboBox38.SelectedIndexChanged += new System.EventHandler(this.comboBox38_SelectedIndexChanged);
            // 
            // comboBox46
            // 
            this.comboBox46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox46.FormattingEnabled = true;
            this.comboBox46.Items.AddRange(new object[] {
            "第1路开启",
            "第1路关闭"});
            this.comboBox46.Location = new System.Drawing.Point(128, 258);
            this.comboBox46.Name = "comboBox46";
            this.comboBox46.Size = new System.Drawing.Size(KEY, 23);
            this.comboBox46.TabIndex = 326;
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.White;
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button23.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button23.Location = new System.Drawing.Point(383, 328);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(45, 23);
            this.button23.TabIndex = 212;
            this.button23.Text = "读取";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.Button23_Click);
            // 
            // MicoComplation
            // 
            this.MicoComplation.BackColor = System.Drawing.SystemColors.Window;
            this.MicoComplation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MicoComplation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.MicoComplation.Location = new System.Drawing.Point(137, 328);
            this.MicoComplation.Name = "MicoComplation";
            this.MicoComplation.Size = new System.Drawing.Size(247, 23);
            this.MicoComplation.TabIndex = 248;
            // 
            // label253
            // 
            this.label253.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label253.Location = new System.Drawing.Point(-1, 328);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(139, 23);
            this.label253.TabIndex = 1;
            this.label253.Text = "单片机编译信息";
            this.label253.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox57
            // 
            this.textBox57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox57.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox57.Location = new System.Drawing.Point(256, 417);
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new System.Drawing.Size(128, 23);
            this.textBox57.TabIndex = 354;
            // 
            // textBox33
            // 
            this.textBox33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox33.Location = new System.Drawing.Point(256, 304);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(129, 23);
            this.textBox33.TabIndex = 354;
            // 
            // label277
            // 
            this.label277.BackColor = System.Drawing.Color.Transparent;
            this.label277.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label277.Location = new System.Drawing.Point(256, 394);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(128, 23);
            this.label277.TabIndex = 1;
            this.label277.Text = "高阈点";
            this.label277.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox52
            // 
            this.textBox52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox52.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox52.Location = new System.Drawing.Point(128, 304);
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new System.Drawing.Size(128, 23);
            this.textBox52.TabIndex = 354;
            // 
            // textBox59
            // 
            this.textBox59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox59.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox59.Location = new System.Drawing.Point(128, 417);
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new System.Drawing.Size(128, 23);
            this.textBox59.TabIndex = 354;
            // 
            // comboBox20
            // 
            this.comboBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Items.AddRange(new object[] {
            "不上报",
            "范围内上报",
            "范围外上报"});
            this.comboBox20.Location = new System.Drawing.Point(0, 304);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(128, 23);
            this.comboBox20.TabIndex = 326;
            // 
            // label276
            // 
            this.label276.BackColor = System.Drawing.Color.Transparent;
            this.label276.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label276.Location = new System.Drawing.Point(128, 394);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(128, 23);
            this.label276.TabIndex = 1;
            this.label276.Text = "低阈点";
            this.label276.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox37
            // 
            this.comboBox37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox37.FormattingEnabled = true;
            this.comboBox37.Items.AddRange(new object[] {
            "不上报",
            "范围内上报",
            "范围外上报"});
            this.comboBox37.Location = new System.Drawing.Point(0, 417);
            this.comboBox37.Name = "comboBox37";
            this.comboBox37.Size = new System.Drawing.Size(128, 23);
            this.comboBox37.TabIndex = 326;
            // 
            // textBox55
            // 
            this.textBox55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox55.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox55.Location = new System.Drawing.Point(256, 195);
            this.textBox55.Name = "textBox55";
            this.textBox55.Size = new System.Drawing.Size(129, 23);
            this.textBox55.TabIndex = 354;
            // 
            // textBox54
            // 
            this.textBox54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox54.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox54.Location = new System.Drawing.Point(128, 195);
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new System.Drawing.Size(128, 23);
            this.textBox54.TabIndex = 356;
            // 
            // comboBox12
            // 
            this.comboBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "不上报",
            "范围内上报",
            "范围外上报"});
            this.comboBox12.Location = new System.Drawing.Point(0, 195);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(128, 23);
            this.comboBox12.TabIndex = 326;
            // 
            // comboBox35
            // 
            this.comboBox35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox35.FormattingEnabled = true;
            this.comboBox35.Items.AddRange(new object[] {
            "DI4使能",
            "DI4禁止"});
            this.comboBox35.Location = new System.Drawing.Point(321, 74);
            this.comboBox35.Name = "comboBox35";
            this.comboBox35.Size = new System.Drawing.Size(65, 20);
            this.comboBox35.TabIndex = 329;
            // 
            // comboBox34
            // 
            this.comboBox34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox34.FormattingEnabled = true;
            this.comboBox34.Items.AddRange(new object[] {
            "DO4使能",
            "DO4禁止"});
            this.comboBox34.Location = new System.Drawing.Point(321, 54);
            this.comboBox34.Name = "comboBox34";
            this.comboBox34.Size = new System.Drawing.Size(65, 20);
            this.comboBox34.TabIndex = 329;
            // 
            // comboBox32
            // 
            this.comboBox32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox32.FormattingEnabled = true;
            this.comboBox32.Items.AddRange(new object[] {
            "DO3使能",
            "DO3禁止"});
            this.comboBox32.Location = new System.Drawing.Point(256, 54);
            this.comboBox32.Name = "comboBox32";
            this.comboBox32.Size = new System.Drawing.Size(65, 20);
            this.comboBox32.TabIndex = 329;
            // 
            // comboBox33
            // 
            this.comboBox33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox33.FormattingEnabled = true;
            this.comboBox33.Items.AddRange(new object[] {
            "DI3使能",
            "DI3禁止"});
            this.comboBox33.Location = new System.Drawing.Point(256, 74);
            this.comboBox33.Name = "comboBox33";
            this.comboBox33.Size = new System.Drawing.Size(65, 20);
            this.comboBox33.TabIndex = 329;
            // 
            // comboBox8
            // 
            this.comboBox8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "DI1使能",
            "DI1禁止"});
            this.comboBox8.Location = new System.Drawing.Point(126, 74);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(65, 20);
            this.comboBox8.TabIndex = 329;
            // 
            // comboBox16
            // 
            this.comboBox16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Items.AddRange(new object[] {
            "DO2使能",
            "DO2禁止"});
            this.comboBox16.Location = new System.Drawing.Point(191, 54);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(65, 20);
            this.comboBox16.TabIndex = 329;
            // 
            // comboBox7
            // 
            this.comboBox7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "DO1使能",
            "DO1禁止"});
            this.comboBox7.Location = new System.Drawing.Point(126, 54);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(65, 20);
            this.comboBox7.TabIndex = 328;
            // 
            // comboBox25
            // 
            this.comboBox25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox25.FormattingEnabled = true;
            this.comboBox25.Items.AddRange(new object[] {
            "DI2使能",
            "DI2禁止"});
            this.comboBox25.Location = new System.Drawing.Point(191, 74);
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.Size = new System.Drawing.Size(65, 20);
            this.comboBox25.TabIndex = 329;
            // 
            // label252
            // 
            this.label252.BackColor = System.Drawing.Color.Transparent;
            this.label252.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label252.Location = new System.Drawing.Point(0, 348);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(430, 23);
            this.label252.TabIndex = 1;
            this.label252.Text = "电流主动上报数据内容(4000-20000uA)";
            this.label252.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label251
            // 
            this.label251.BackColor = System.Drawing.Color.Transparent;
            this.label251.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label251.Location = new System.Drawing.Point(0, 371);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(128, 23);
            this.label251.TabIndex = 1;
            this.label251.Text = "主动上报使能选择";
            this.label251.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label250
            // 
            this.label250.BackColor = System.Drawing.Color.Transparent;
            this.label250.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label250.Location = new System.Drawing.Point(0, 235);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(430, 23);
            this.label250.TabIndex = 1;
            this.label250.Text = "电压主动上报数据内容（0-10000mV）";
            this.label250.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label249
            // 
            this.label249.BackColor = System.Drawing.Color.Transparent;
            this.label249.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label249.Location = new System.Drawing.Point(0, 258);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(128, 23);
            this.label249.TabIndex = 1;
            this.label249.Text = "主动上报使能选择";
            this.label249.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox36
            // 
            this.comboBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox36.FormattingEnabled = true;
            this.comboBox36.Items.AddRange(new object[] {
            "启用温度主动上报",
            "禁止温度主动上报"});
            this.comboBox36.Location = new System.Drawing.Point(128, 149);
            this.comboBox36.Name = "comboBox36";
            this.comboBox36.Size = new System.Drawing.Size(257, 23);
            this.comboBox36.TabIndex = 328;
            // 
            // label248
            // 
            this.label248.BackColor = System.Drawing.Color.Transparent;
            this.label248.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label248.Location = new System.Drawing.Point(0, 126);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(430, 23);
            this.label248.TabIndex = 1;
            this.label248.Text = "温度主动上报数据内容";
            this.label248.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label247
            // 
            this.label247.BackColor = System.Drawing.Color.Transparent;
            this.label247.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label247.Location = new System.Drawing.Point(0, 149);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(128, 23);
            this.label247.TabIndex = 1;
            this.label247.Text = "主动上报使能选择";
            this.label247.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label246
            // 
            this.label246.BackColor = System.Drawing.Color.Transparent;
            this.label246.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label246.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.Location = new System.Drawing.Point(-2, 74);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(129, 20);
            this.label246.TabIndex = 1;
            this.label246.Text = "开关量输入主动上报";
            this.label246.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label245
            // 
            this.label245.BackColor = System.Drawing.Color.Transparent;
            this.label245.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label245.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label245.Location = new System.Drawing.Point(-2, 54);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(129, 20);
            this.label245.TabIndex = 1;
            this.label245.Text = "开关量输出主动上报";
            this.label245.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserLableText
            // 
            this.UserLableText.BackColor = System.Drawing.SystemColors.Window;
            this.UserLableText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UserLableText.Font = new System.Drawing.Font("宋体", 8F);
            this.UserLableText.Location = new System.Drawing.Point(126, 34);
            this.UserLableText.Name = "UserLableText";
            this.UserLableText.Size = new System.Drawing.Size(260, 20);
            this.UserLableText.TabIndex = 248;
            // 
            // label244
            // 
            this.label244.BackColor = System.Drawing.Color.Transparent;
            this.label244.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label244.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label244.Location = new System.Drawing.Point(-2, 34);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(129, 20);
            this.label244.TabIndex = 0;
            this.label244.Text = "预留寄存器（无效）";
            this.label244.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReportTimetextBox
            // 
            this.ReportTimetextBox.BackColor = System.Drawing.SystemColors.Window;
            this.ReportTimetextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReportTimetextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ReportTimetextBox.Location = new System.Drawing.Point(96, 292);
            this.ReportTimetextBox.Name = "ReportTimetextBox";
            this.ReportTimetextBox.Size = new System.Drawing.Size(288, 23);
            this.ReportTimetextBox.TabIndex = 248;
            // 
            // label288
            // 
            this.label288.BackColor = System.Drawing.Color.Transparent;
            this.label288.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label288.Location = new System.Drawing.Point(0, 292);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(96, 23);
            this.label288.TabIndex = 2;
            this.label288.Text = "定时上报(秒)";
            this.label288.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // s1
            // 
            this.s1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s1.FormattingEnabled = true;
            this.s1.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s1.Location = new System.Drawing.Point(96, 62);
            this.s1.Name = "s1";
            this.s1.Size = new System.Drawing.Size(73, 23);
            this.s1.TabIndex = 327;
            this.s1.Text = "关闭该组";
            this.s1.SelectedIndexChanged += new System.EventHandler(this.S1_SelectedIndexChanged);
            // 
            // label278
            // 
            this.label278.BackColor = System.Drawing.Color.Transparent;
            this.label278.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label278.Location = new System.Drawing.Point(0, 62);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(96, 23);
            this.label278.TabIndex = 2;
            this.label278.Text = "第一组定时上报";
            this.label278.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(353, 4);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(75, 23);
            this.button33.TabIndex = 37;
            this.button33.Text = "读取参数";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.Button33_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "TCP/UDP";
            // 
            // button64
            // 
            this.button64.Location = new System.Drawing.Point(353, 0);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(75, 23);
            this.button64.TabIndex = 38;
            this.button64.Text = "读取参数";
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new System.EventHandler(this.Button64_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.TabIndex = 34;
            this.label3.Text = "云参数";
            // 
            // PnlTimeReport
            // 
            this.PnlTimeReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlTimeReport.Controls.Add(this.button37);
            this.PnlTimeReport.Controls.Add(this.comboBox56);
            this.PnlTimeReport.Controls.Add(this.label342);
            this.PnlTimeReport.Controls.Add(this.label288);
            this.PnlTimeReport.Controls.Add(this.ReportTimetextBox);
            this.PnlTimeReport.Controls.Add(this.label139);
            this.PnlTimeReport.Controls.Add(this.label138);
            this.PnlTimeReport.Controls.Add(this.label144);
            this.PnlTimeReport.Controls.Add(this.label143);
            this.PnlTimeReport.Controls.Add(this.label137);
            this.PnlTimeReport.Controls.Add(this.l10);
            this.PnlTimeReport.Controls.Add(this.l9);
            this.PnlTimeReport.Controls.Add(this.l8);
            this.PnlTimeReport.Controls.Add(this.l7);
            this.PnlTimeReport.Controls.Add(this.l6);
            this.PnlTimeReport.Controls.Add(this.l5);
            this.PnlTimeReport.Controls.Add(this.l4);
            this.PnlTimeReport.Controls.Add(this.l3);
            this.PnlTimeReport.Controls.Add(this.l2);
            this.PnlTimeReport.Controls.Add(this.l1);
            this.PnlTimeReport.Controls.Add(this.n10);
            this.PnlTimeReport.Controls.Add(this.n9);
            this.PnlTimeReport.Controls.Add(this.n8);
            this.PnlTimeReport.Controls.Add(this.n7);
            this.PnlTimeReport.Controls.Add(this.n6);
            this.PnlTimeReport.Controls.Add(this.n5);
            this.PnlTimeReport.Controls.Add(this.n4);
            this.PnlTimeReport.Controls.Add(this.n3);
            this.PnlTimeReport.Controls.Add(this.n2);
            this.PnlTimeReport.Controls.Add(this.n1);
            this.PnlTimeReport.Controls.Add(this.s10);
            this.PnlTimeReport.Controls.Add(this.s9);
            this.PnlTimeReport.Controls.Add(this.s8);
            this.PnlTimeReport.Controls.Add(this.s7);
            this.PnlTimeReport.Controls.Add(this.s6);
            this.PnlTimeReport.Controls.Add(this.s5);
            this.PnlTimeReport.Controls.Add(this.s4);
            this.PnlTimeReport.Controls.Add(this.s3);
            this.PnlTimeReport.Controls.Add(this.s2);
            this.PnlTimeReport.Controls.Add(this.s1);
            this.PnlTimeReport.Controls.Add(this.label287);
            this.PnlTimeReport.Controls.Add(this.label286);
            this.PnlTimeReport.Controls.Add(this.label285);
            this.PnlTimeReport.Controls.Add(this.label284);
            this.PnlTimeReport.Controls.Add(this.label283);
            this.PnlTimeReport.Controls.Add(this.label282);
            this.PnlTimeReport.Controls.Add(this.label281);
            this.PnlTimeReport.Controls.Add(this.label280);
            this.PnlTimeReport.Controls.Add(this.label279);
            this.PnlTimeReport.Controls.Add(this.label278);
            this.PnlTimeReport.Controls.Add(this.button13);
            this.PnlTimeReport.Controls.Add(this.label136);
            this.PnlTimeReport.Location = new System.Drawing.Point(3, 2712);
            this.PnlTimeReport.Name = "PnlTimeReport";
            this.PnlTimeReport.Size = new System.Drawing.Size(430, 445);
            this.PnlTimeReport.TabIndex = 225;
            // 
            // button37
            // 
            this.button37.BackColor = System.Drawing.Color.White;
            this.button37.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button37.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button37.Location = new System.Drawing.Point(384, 62);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(45, 276);
            this.button37.TabIndex = 412;
            this.button37.Text = "设置";
            this.button37.UseVisualStyleBackColor = false;
            this.button37.Click += new System.EventHandler(this.button37_Click_1);
            // 
            // comboBox56
            // 
            this.comboBox56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox56.FormattingEnabled = true;
            this.comboBox56.Items.AddRange(new object[] {
            "Modbus 格式",
            "阿里云格式",
            "OneNet格式",
            "自定义格式"});
            this.comboBox56.Location = new System.Drawing.Point(96, 315);
            this.comboBox56.Name = "comboBox56";
            this.comboBox56.Size = new System.Drawing.Size(288, 23);
            this.comboBox56.TabIndex = 330;
            // 
            // label342
            // 
            this.label342.BackColor = System.Drawing.Color.Transparent;
            this.label342.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label342.Location = new System.Drawing.Point(0, 315);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(96, 23);
            this.label342.TabIndex = 2;
            this.label342.Text = "上报格式";
            this.label342.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label139
            // 
            this.label139.BackColor = System.Drawing.Color.Transparent;
            this.label139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label139.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label139.Location = new System.Drawing.Point(0, 39);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(96, 23);
            this.label139.TabIndex = 2;
            this.label139.Text = "项目名称";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label138
            // 
            this.label138.BackColor = System.Drawing.Color.Transparent;
            this.label138.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label138.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label138.Location = new System.Drawing.Point(96, 39);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(73, 23);
            this.label138.TabIndex = 2;
            this.label138.Text = "上报种类";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label144
            // 
            this.label144.BackColor = System.Drawing.Color.Transparent;
            this.label144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label144.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label144.Location = new System.Drawing.Point(169, 39);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(88, 23);
            this.label144.TabIndex = 2;
            this.label144.Text = "上报起始内容";
            this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label143
            // 
            this.label143.BackColor = System.Drawing.Color.Transparent;
            this.label143.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label143.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label143.Location = new System.Drawing.Point(256, 39);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(129, 23);
            this.label143.TabIndex = 411;
            this.label143.Text = "上报内容长度";
            this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label137
            // 
            this.label137.BackColor = System.Drawing.Color.Transparent;
            this.label137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label137.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label137.Location = new System.Drawing.Point(384, 39);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(45, 23);
            this.label137.TabIndex = 4;
            this.label137.Text = "动作";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l10
            // 
            this.l10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l10.FormattingEnabled = true;
            this.l10.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.l10.Location = new System.Drawing.Point(256, 269);
            this.l10.Name = "l10";
            this.l10.Size = new System.Drawing.Size(129, 23);
            this.l10.TabIndex = 328;
            // 
            // l9
            // 
            this.l9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l9.FormattingEnabled = true;
            this.l9.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.l9.Location = new System.Drawing.Point(256, 246);
            this.l9.Name = "l9";
            this.l9.Size = new System.Drawing.Size(129, 23);
            this.l9.TabIndex = 328;
            // 
            // l8
            // 
            this.l8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l8.FormattingEnabled = true;
            this.l8.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.l8.Location = new System.Drawing.Point(256, 223);
            this.l8.Name = "l8";
            this.l8.Size = new System.Drawing.Size(129, 23);
            this.l8.TabIndex = 328;
            // 
            // l7
            // 
            this.l7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l7.FormattingEnabled = true;
            this.l7.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.l7.Location = new System.Drawing.Point(256, 200);
            this.l7.Name = "l7";
            this.l7.Size = new System.Drawing.Size(129, 23);
            this.l7.TabIndex = 328;
            // 
            // l6
            // 
            this.l6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l6.FormattingEnabled = true;
            this.l6.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.l6.Location = new System.Drawing.Point(256, 177);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(129, 23);
            this.l6.TabIndex = 328;
            // 
            // l5
            // 
            this.l5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l5.FormattingEnabled = true;
            this.l5.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.l5.Location = new System.Drawing.Point(256, 154);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(129, 23);
            this.l5.TabIndex = 328;
            // 
            // l4
            // 
            this.l4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l4.FormattingEnabled = true;
            this.l4.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.l4.Location = new System.Drawing.Point(256, 131);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(129, 23);
            this.l4.TabIndex = 328;
            // 
            // l3
            // 
            this.l3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l3.FormattingEnabled = true;
            this.l3.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.l3.Location = new System.Drawing.Point(256, 108);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(129, 23);
            this.l3.TabIndex = 328;
            // 
            // l2
            // 
            this.l2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l2.FormattingEnabled = true;
            this.l2.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲"});
            this.l2.Location = new System.Drawing.Point(256, 85);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(129, 23);
            this.l2.TabIndex = 328;
            // 
            // l1
            // 
            this.l1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.l1.FormattingEnabled = true;
            this.l1.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.l1.Location = new System.Drawing.Point(256, 62);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(129, 23);
            this.l1.TabIndex = 328;
            // 
            // n10
            // 
            this.n10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n10.FormattingEnabled = true;
            this.n10.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n10.Location = new System.Drawing.Point(169, 269);
            this.n10.Name = "n10";
            this.n10.Size = new System.Drawing.Size(88, 23);
            this.n10.TabIndex = 329;
            this.n10.SelectedIndexChanged += new System.EventHandler(this.N10_SelectedIndexChanged);
            // 
            // n9
            // 
            this.n9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n9.FormattingEnabled = true;
            this.n9.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n9.Location = new System.Drawing.Point(169, 246);
            this.n9.Name = "n9";
            this.n9.Size = new System.Drawing.Size(88, 23);
            this.n9.TabIndex = 329;
            this.n9.SelectedIndexChanged += new System.EventHandler(this.N9_SelectedIndexChanged);
            // 
            // n8
            // 
            this.n8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n8.FormattingEnabled = true;
            this.n8.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n8.Location = new System.Drawing.Point(169, 223);
            this.n8.Name = "n8";
            this.n8.Size = new System.Drawing.Size(88, 23);
            this.n8.TabIndex = 329;
            this.n8.SelectedIndexChanged += new System.EventHandler(this.N8_SelectedIndexChanged);
            // 
            // n7
            // 
            this.n7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n7.FormattingEnabled = true;
            this.n7.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n7.Location = new System.Drawing.Point(169, 200);
            this.n7.Name = "n7";
            this.n7.Size = new System.Drawing.Size(88, 23);
            this.n7.TabIndex = 329;
            this.n7.SelectedIndexChanged += new System.EventHandler(this.N7_SelectedIndexChanged);
            // 
            // n6
            // 
            this.n6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n6.FormattingEnabled = true;
            this.n6.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n6.Location = new System.Drawing.Point(169, 177);
            this.n6.Name = "n6";
            this.n6.Size = new System.Drawing.Size(88, 23);
            this.n6.TabIndex = 328;
            this.n6.SelectedIndexChanged += new System.EventHandler(this.N6_SelectedIndexChanged);
            // 
            // n5
            // 
            this.n5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n5.FormattingEnabled = true;
            this.n5.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n5.Location = new System.Drawing.Point(169, 154);
            this.n5.Name = "n5";
            this.n5.Size = new System.Drawing.Size(88, 23);
            this.n5.TabIndex = 328;
            this.n5.SelectedIndexChanged += new System.EventHandler(this.N5_SelectedIndexChanged);
            // 
            // n4
            // 
            this.n4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n4.FormattingEnabled = true;
            this.n4.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n4.Location = new System.Drawing.Point(169, 131);
            this.n4.Name = "n4";
            this.n4.Size = new System.Drawing.Size(88, 23);
            this.n4.TabIndex = 328;
            this.n4.SelectedIndexChanged += new System.EventHandler(this.N4_SelectedIndexChanged);
            // 
            // n3
            // 
            this.n3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n3.FormattingEnabled = true;
            this.n3.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n3.Location = new System.Drawing.Point(169, 108);
            this.n3.Name = "n3";
            this.n3.Size = new System.Drawing.Size(88, 23);
            this.n3.TabIndex = 328;
            this.n3.SelectedIndexChanged += new System.EventHandler(this.N3_SelectedIndexChanged);
            // 
            // n2
            // 
            this.n2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n2.FormattingEnabled = true;
            this.n2.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n2.Location = new System.Drawing.Point(169, 85);
            this.n2.Name = "n2";
            this.n2.Size = new System.Drawing.Size(88, 23);
            this.n2.TabIndex = 328;
            this.n2.SelectedIndexChanged += new System.EventHandler(this.N2_SelectedIndexChanged);
            // 
            // n1
            // 
            this.n1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.n1.FormattingEnabled = true;
            this.n1.Items.AddRange(new object[] {
            "范围内上报",
            "范围外上报"});
            this.n1.Location = new System.Drawing.Point(169, 62);
            this.n1.Name = "n1";
            this.n1.Size = new System.Drawing.Size(88, 23);
            this.n1.TabIndex = 327;
            this.n1.Text = "范围内上报";
            this.n1.SelectedIndexChanged += new System.EventHandler(this.N1_SelectedIndexChanged);
            // 
            // s10
            // 
            this.s10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s10.FormattingEnabled = true;
            this.s10.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s10.Location = new System.Drawing.Point(96, 269);
            this.s10.Name = "s10";
            this.s10.Size = new System.Drawing.Size(73, 23);
            this.s10.TabIndex = 329;
            this.s10.Text = "关闭该组";
            this.s10.SelectedIndexChanged += new System.EventHandler(this.S10_SelectedIndexChanged);
            // 
            // s9
            // 
            this.s9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s9.FormattingEnabled = true;
            this.s9.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s9.Location = new System.Drawing.Point(96, 246);
            this.s9.Name = "s9";
            this.s9.Size = new System.Drawing.Size(73, 23);
            this.s9.TabIndex = 329;
            this.s9.Text = "关闭该组";
            this.s9.SelectedIndexChanged += new System.EventHandler(this.S9_SelectedIndexChanged);
            // 
            // s8
            // 
            this.s8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s8.FormattingEnabled = true;
            this.s8.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s8.Location = new System.Drawing.Point(96, 223);
            this.s8.Name = "s8";
            this.s8.Size = new System.Drawing.Size(73, 23);
            this.s8.TabIndex = 329;
            this.s8.Text = "关闭该组";
            this.s8.SelectedIndexChanged += new System.EventHandler(this.S8_SelectedIndexChanged);
            // 
            // s7
            // 
            this.s7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s7.FormattingEnabled = true;
            this.s7.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s7.Location = new System.Drawing.Point(96, 200);
            this.s7.Name = "s7";
            this.s7.Size = new System.Drawing.Size(73, 23);
            this.s7.TabIndex = 329;
            this.s7.Text = "关闭该组";
            this.s7.SelectedIndexChanged += new System.EventHandler(this.S7_SelectedIndexChanged);
            // 
            // s6
            // 
            this.s6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s6.FormattingEnabled = true;
            this.s6.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s6.Location = new System.Drawing.Point(96, 177);
            this.s6.Name = "s6";
            this.s6.Size = new System.Drawing.Size(73, 23);
            this.s6.TabIndex = 328;
            this.s6.Text = "关闭该组";
            this.s6.SelectedIndexChanged += new System.EventHandler(this.S6_SelectedIndexChanged);
            // 
            // s5
            // 
            this.s5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s5.FormattingEnabled = true;
            this.s5.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s5.Location = new System.Drawing.Point(96, 154);
            this.s5.Name = "s5";
            this.s5.Size = new System.Drawing.Size(73, 23);
            this.s5.TabIndex = 328;
            this.s5.Text = "关闭该组";
            this.s5.SelectedIndexChanged += new System.EventHandler(this.S5_SelectedIndexChanged);
            // 
            // s4
            // 
            this.s4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s4.FormattingEnabled = true;
            this.s4.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s4.Location = new System.Drawing.Point(96, 131);
            this.s4.Name = "s4";
            this.s4.Size = new System.Drawing.Size(73, 23);
            this.s4.TabIndex = 328;
            this.s4.Text = "关闭该组";
            this.s4.SelectedIndexChanged += new System.EventHandler(this.S4_SelectedIndexChanged);
            // 
            // s3
            // 
            this.s3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s3.FormattingEnabled = true;
            this.s3.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s3.Location = new System.Drawing.Point(96, 108);
            this.s3.Name = "s3";
            this.s3.Size = new System.Drawing.Size(73, 23);
            this.s3.TabIndex = 328;
            this.s3.Text = "关闭该组";
            this.s3.SelectedIndexChanged += new System.EventHandler(this.S3_SelectedIndexChanged);
            // 
            // s2
            // 
            this.s2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.s2.FormattingEnabled = true;
            this.s2.Items.AddRange(new object[] {
            "DO",
            "DI",
            "电压",
            "电流",
            "温度",
            "按键",
            "脉冲",
            "GPS",
            "关闭该组"});
            this.s2.Location = new System.Drawing.Point(96, 85);
            this.s2.Name = "s2";
            this.s2.Size = new System.Drawing.Size(73, 23);
            this.s2.TabIndex = 328;
            this.s2.Text = "关闭该组";
            this.s2.SelectedIndexChanged += new System.EventHandler(this.S2_SelectedIndexChanged);
            // 
            // label287
            // 
            this.label287.BackColor = System.Drawing.Color.Transparent;
            this.label287.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label287.Location = new System.Drawing.Point(0, 269);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(96, 23);
            this.label287.TabIndex = 2;
            this.label287.Text = "第十组定时上报";
            this.label287.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label286
            // 
            this.label286.BackColor = System.Drawing.Color.Transparent;
            this.label286.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label286.Location = new System.Drawing.Point(0, 246);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(96, 23);
            this.label286.TabIndex = 2;
            this.label286.Text = "第九组定时上报";
            this.label286.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label285
            // 
            this.label285.BackColor = System.Drawing.Color.Transparent;
            this.label285.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label285.Location = new System.Drawing.Point(0, 223);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(96, 23);
            this.label285.TabIndex = 2;
            this.label285.Text = "第八组定时上报";
            this.label285.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label284
            // 
            this.label284.BackColor = System.Drawing.Color.Transparent;
            this.label284.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label284.Location = new System.Drawing.Point(0, 200);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(96, 23);
            this.label284.TabIndex = 2;
            this.label284.Text = "第七组定时上报";
            this.label284.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label283
            // 
            this.label283.BackColor = System.Drawing.Color.Transparent;
            this.label283.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label283.Location = new System.Drawing.Point(0, 177);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(96, 23);
            this.label283.TabIndex = 2;
            this.label283.Text = "第六组定时上报";
            this.label283.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label282
            // 
            this.label282.BackColor = System.Drawing.Color.Transparent;
            this.label282.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label282.Location = new System.Drawing.Point(0, 154);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(96, 23);
            this.label282.TabIndex = 2;
            this.label282.Text = "第五组定时上报";
            this.label282.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label281
            // 
            this.label281.BackColor = System.Drawing.Color.Transparent;
            this.label281.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label281.Location = new System.Drawing.Point(0, 131);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(96, 23);
            this.label281.TabIndex = 2;
            this.label281.Text = "第四组定时上报";
            this.label281.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label280
            // 
            this.label280.BackColor = System.Drawing.Color.Transparent;
            this.label280.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label280.Location = new System.Drawing.Point(0, 108);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(96, 23);
            this.label280.TabIndex = 2;
            this.label280.Text = "第三组定时上报";
            this.label280.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label279
            // 
            this.label279.BackColor = System.Drawing.Color.Transparent;
            this.label279.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label279.Location = new System.Drawing.Point(0, 85);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(96, 23);
            this.label279.TabIndex = 2;
            this.label279.Text = "第二组定时上报";
            this.label279.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button13
            // 
            this.button13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button13.Location = new System.Drawing.Point(330, 3);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(99, 25);
            this.button13.TabIndex = 366;
            this.button13.Text = "读取定时上报";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.Button13_Click);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.Location = new System.Drawing.Point(3, 5);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(57, 12);
            this.label136.TabIndex = 34;
            this.label136.Text = "定时上报";
            // 
            // button95
            // 
            this.button95.BackColor = System.Drawing.Color.White;
            this.button95.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button95.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button95.Location = new System.Drawing.Point(383, 351);
            this.button95.Name = "button95";
            this.button95.Size = new System.Drawing.Size(45, 23);
            this.button95.TabIndex = 212;
            this.button95.Text = "读取";
            this.button95.UseVisualStyleBackColor = false;
            this.button95.Click += new System.EventHandler(this.button95_Click);
            // 
            // TxtTransModeVerions
            // 
            this.TxtTransModeVerions.BackColor = System.Drawing.SystemColors.Window;
            this.TxtTransModeVerions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTransModeVerions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.TxtTransModeVerions.Location = new System.Drawing.Point(137, 351);
            this.TxtTransModeVerions.Name = "TxtTransModeVerions";
            this.TxtTransModeVerions.Size = new System.Drawing.Size(247, 23);
            this.TxtTransModeVerions.TabIndex = 248;
            // 
            // label254
            // 
            this.label254.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label254.Location = new System.Drawing.Point(-1, 351);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(139, 23);
            this.label254.TabIndex = 1;
            this.label254.Text = "通讯模块版本";
            this.label254.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button25
            // 
            this.button25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button25.Location = new System.Drawing.Point(328, 137);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(99, 25);
            this.button25.TabIndex = 366;
            this.button25.Text = "读取通信参数";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.Button25_Click);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(3, 140);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(83, 12);
            this.label115.TabIndex = 34;
            this.label115.Text = "设备通讯参数";
            // 
            // label242
            // 
            this.label242.BackColor = System.Drawing.Color.Transparent;
            this.label242.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label242.Location = new System.Drawing.Point(259, 234);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(50, 23);
            this.label242.TabIndex = 251;
            this.label242.Text = "Cell ID";
            this.label242.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label240
            // 
            this.label240.BackColor = System.Drawing.Color.Transparent;
            this.label240.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label240.Location = new System.Drawing.Point(138, 234);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(50, 23);
            this.label240.TabIndex = 251;
            this.label240.Text = "LAC";
            this.label240.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox82
            // 
            this.textBox82.BackColor = System.Drawing.SystemColors.Window;
            this.textBox82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox82.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox82.Location = new System.Drawing.Point(308, 234);
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new System.Drawing.Size(77, 23);
            this.textBox82.TabIndex = 248;
            // 
            // textBox68
            // 
            this.textBox68.BackColor = System.Drawing.SystemColors.Window;
            this.textBox68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox68.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox68.Location = new System.Drawing.Point(308, 280);
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new System.Drawing.Size(77, 23);
            this.textBox68.TabIndex = 369;
            // 
            // textBox66
            // 
            this.textBox66.BackColor = System.Drawing.SystemColors.Window;
            this.textBox66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox66.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox66.Location = new System.Drawing.Point(187, 280);
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new System.Drawing.Size(73, 23);
            this.textBox66.TabIndex = 368;
            // 
            // label243
            // 
            this.label243.BackColor = System.Drawing.Color.Transparent;
            this.label243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label243.Location = new System.Drawing.Point(259, 280);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(50, 23);
            this.label243.TabIndex = 251;
            this.label243.Text = "纬度";
            this.label243.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label241
            // 
            this.label241.BackColor = System.Drawing.Color.Transparent;
            this.label241.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label241.Location = new System.Drawing.Point(138, 280);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(50, 23);
            this.label241.TabIndex = 251;
            this.label241.Text = "经度";
            this.label241.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button31
            // 
            this.button31.BackColor = System.Drawing.Color.White;
            this.button31.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button31.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button31.Location = new System.Drawing.Point(384, 280);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(45, 23);
        }
    }
}
