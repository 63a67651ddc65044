using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LAN272R : NormalFromClass
    {
        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart4()
        {
            label104.Text = "ICCID";
            // 
            // comboBox6
            // 
            this.comboBox6.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(84, 67);
            this.comboBox6.MaxLength = 256;
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(194, 20);
            this.comboBox6.TabIndex = 327;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label105.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label105.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label105.Location = new System.Drawing.Point(9, 65);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(39, 20);
            this.label105.TabIndex = 326;
            this.label105.Text = "IMSI";
            // 
            // comboBox4
            // 
            this.comboBox4.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(84, 39);
            this.comboBox4.MaxLength = 256;
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(194, 20);
            this.comboBox4.TabIndex = 325;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label103.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label103.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label103.Location = new System.Drawing.Point(9, 37);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(39, 20);
            this.label103.TabIndex = 324;
            this.label103.Text = "IMEI";
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(84, 11);
            this.comboBox2.MaxLength = 256;
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(194, 20);
            this.comboBox2.TabIndex = 323;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label97.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label97.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label97.Location = new System.Drawing.Point(9, 9);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(51, 20);
            this.label97.TabIndex = 317;
            this.label97.Text = "版本号";
            // 
            // PnlNet4G
            // 
            this.PnlNet4G.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlNet4G.Controls.Add(this.panel44);
            this.PnlNet4G.Location = new System.Drawing.Point(3, 195);
            this.PnlNet4G.Name = "PnlNet4G";
            this.PnlNet4G.Size = new System.Drawing.Size(315, 26);
            this.PnlNet4G.TabIndex = 341;
            // 
            // panel44
            // 
            this.panel44.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel44.Controls.Add(this.label98);
            this.panel44.Location = new System.Drawing.Point(2, 2);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(310, 22);
            this.panel44.TabIndex = 330;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label98.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label98.Location = new System.Drawing.Point(-2, 1);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(71, 19);
            this.label98.TabIndex = 369;
            this.label98.Text = "- 网络参数";
            // 
            // PPnlNet4G
            // 
            this.PPnlNet4G.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlNet4G.Controls.Add(this.label101);
            this.PPnlNet4G.Controls.Add(this.textBox2);
            this.PPnlNet4G.Controls.Add(this.label107);
            this.PPnlNet4G.Controls.Add(this.textBox1);
            this.PPnlNet4G.Controls.Add(this.comboBox8);
            this.PPnlNet4G.Controls.Add(this.label99);
            this.PPnlNet4G.Controls.Add(this.comboBox3);
            this.PPnlNet4G.Controls.Add(this.label100);
            this.PPnlNet4G.Location = new System.Drawing.Point(3, 227);
            this.PPnlNet4G.Name = "PPnlNet4G";
            this.PPnlNet4G.Size = new System.Drawing.Size(315, 124);
            this.PPnlNet4G.TabIndex = 342;
            this.PPnlNet4G.Paint += new System.Windows.Forms.PaintEventHandler(this.PPnlNet4G_Paint);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label101.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label101.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label101.Location = new System.Drawing.Point(9, 90);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(65, 20);
            this.label101.TabIndex = 357;
            this.label101.Text = "目标端口";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(84, 90);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(194, 21);
            this.textBox2.TabIndex = 356;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label107.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label107.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label107.Location = new System.Drawing.Point(9, 62);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(65, 20);
            this.label107.TabIndex = 355;
            this.label107.Text = "目标地址";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(84, 62);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(194, 21);
            this.textBox1.TabIndex = 354;
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "TCP：TCP Client",
            "UDP：UDP Client"});
            this.comboBox8.Location = new System.Drawing.Point(84, 35);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(194, 20);
            this.comboBox8.TabIndex = 349;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label99.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label99.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label99.Location = new System.Drawing.Point(9, 34);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(65, 20);
            this.label99.TabIndex = 348;
            this.label99.Text = "连接方式";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "关闭通道",
            "TCP/UDP Client模式",
            "MQTT模式"});
            this.comboBox3.Location = new System.Drawing.Point(84, 8);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(194, 20);
            this.comboBox3.TabIndex = 347;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label100.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label100.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label100.Location = new System.Drawing.Point(9, 6);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(65, 20);
            this.label100.TabIndex = 346;
            this.label100.Text = "工作模式";
            // 
            // PnlHeart4G
            // 
            this.PnlHeart4G.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlHeart4G.Controls.Add(this.panel65);
            this.PnlHeart4G.Location = new System.Drawing.Point(3, 357);
            this.PnlHeart4G.Name = "PnlHeart4G";
            this.PnlHeart4G.Size = new System.Drawing.Size(315, 26);
            this.PnlHeart4G.TabIndex = 352;
            // 
            // panel65
            // 
            this.panel65.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel65.Controls.Add(this.label142);
            this.panel65.Location = new System.Drawing.Point(2, 2);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(310, 22);
            this.panel65.TabIndex = 330;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.BackColor = System.Drawing.Color.Transparent;
            this.label142.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label142.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label142.Location = new System.Drawing.Point(-2, 1);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(71, 19);
            this.label142.TabIndex = 369;
            this.label142.Text = "- 心跳参数";
            // 
            // PPnlHeart4G
            // 
            this.PPnlHeart4G.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlHeart4G.Controls.Add(this.textBox11);
            this.PPnlHeart4G.Controls.Add(this.label109);
            this.PPnlHeart4G.Controls.Add(this.textBox4);
            this.PPnlHeart4G.Controls.Add(this.comboBox9);
            this.PPnlHeart4G.Controls.Add(this.label110);
            this.PPnlHeart4G.Controls.Add(this.label111);
            this.PPnlHeart4G.Location = new System.Drawing.Point(3, 389);
            this.PPnlHeart4G.Name = "PPnlHeart4G";
            this.PPnlHeart4G.Size = new System.Drawing.Size(315, 100);
            this.PPnlHeart4G.TabIndex = 344;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(84, 8);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(194, 21);
            this.textBox11.TabIndex = 357;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label109.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label109.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label109.Location = new System.Drawing.Point(9, 66);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(65, 20);
            this.label109.TabIndex = 355;
            this.label109.Text = "数据内容";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(84, 66);
            this.textBox4.MaxLength = 128;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(194, 21);
            this.textBox4.TabIndex = 354;
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.comboBox9.Location = new System.Drawing.Point(84, 37);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(194, 20);
            this.comboBox9.TabIndex = 349;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label110.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label110.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label110.Location = new System.Drawing.Point(9, 36);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(65, 20);
            this.label110.TabIndex = 348;
            this.label110.Text = "数据格式";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label111.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label111.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label111.Location = new System.Drawing.Point(9, 6);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(65, 20);
            this.label111.TabIndex = 346;
            this.label111.Text = "心跳周期";
            // 
            // PnlRegister4G
            // 
            this.PnlRegister4G.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlRegister4G.Controls.Add(this.panel67);
            this.PnlRegister4G.Location = new System.Drawing.Point(3, 495);
            this.PnlRegister4G.Name = "PnlRegister4G";
            this.PnlRegister4G.Size = new System.Drawing.Size(315, 26);
            this.PnlRegister4G.TabIndex = 353;
            // 
            // panel67
            // 
            this.panel67.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel67.Controls.Add(this.label143);
            this.panel67.Location = new System.Drawing.Point(2, 2);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(310, 22);
            this.panel67.TabIndex = 330;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.BackColor = System.Drawing.Color.Transparent;
            this.label143.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label143.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label143.Location = new System.Drawing.Point(-2, 1);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(84, 19);
            this.label143.TabIndex = 369;
            this.label143.Text = "- 注册包参数";
            // 
            // PPnlRegister4G
            // 
            this.PPnlRegister4G.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlRegister4G.Controls.Add(this.comboBox13);
            this.PPnlRegister4G.Controls.Add(this.label115);
            this.PPnlRegister4G.Controls.Add(this.label112);
            this.PPnlRegister4G.Controls.Add(this.textBox3);
            this.PPnlRegister4G.Controls.Add(this.comboBox11);
            this.PPnlRegister4G.Controls.Add(this.label113);
            this.PPnlRegister4G.Controls.Add(this.comboBox12);
            this.PPnlRegister4G.Controls.Add(this.label114);
            this.PPnlRegister4G.Location = new System.Drawing.Point(3, 527);
            this.PPnlRegister4G.Name = "PPnlRegister4G";
            this.PPnlRegister4G.Size = new System.Drawing.Size(315, 124);
            this.PPnlRegister4G.TabIndex = 346;
            this.PPnlRegister4G.Paint += new System.Windows.Forms.PaintEventHandler(this.PPnlRegister4G_Paint);
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.comboBox13.Location = new System.Drawing.Point(84, 63);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(194, 20);
            this.comboBox13.TabIndex = 357;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label115.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label115.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label115.Location = new System.Drawing.Point(9, 61);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(65, 20);
            this.label115.TabIndex = 356;
            this.label115.Text = "数据格式";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label112.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label112.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label112.Location = new System.Drawing.Point(9, 91);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(65, 20);
            this.label112.TabIndex = 355;
            this.label112.Text = "数据内容";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(84, 91);
            this.textBox3.MaxLength = 128;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(194, 21);
            this.textBox3.TabIndex = 354;
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            "自定义",
            "IMEI(15位模块对应的唯一识别码，数据格式固定为ASCII)",
            "ICCID(20位SIM卡对应编码，数据格式固定为ASCII)"});
            this.comboBox11.Location = new System.Drawing.Point(84, 36);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(194, 20);
            this.comboBox11.TabIndex = 349;
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label113.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label113.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label113.Location = new System.Drawing.Point(9, 34);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(79, 20);
            this.label113.TabIndex = 348;
            this.label113.Text = "注册包格式";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "关闭",
            "连接时上传",
            "作为数据头上传",
            "1和2同时生效"});
            this.comboBox12.Location = new System.Drawing.Point(84, 8);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(194, 20);
            this.comboBox12.TabIndex = 347;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label114.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label114.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label114.Location = new System.Drawing.Point(9, 6);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(79, 20);
            this.label114.TabIndex = 346;
            this.label114.Text = "注册包模式";
            // 
            // PnlBasicWifi
            // 
            this.PnlBasicWifi.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlBasicWifi.Controls.Add(this.panel69);
            this.PnlBasicWifi.Location = new System.Drawing.Point(3, 657);
            this.PnlBasicWifi.Name = "PnlBasicWifi";
            this.PnlBasicWifi.Size = new System.Drawing.Size(315, 26);
            this.PnlBasicWifi.TabIndex = 354;
            // 
            // panel69
            // 
            this.panel69.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel69.Controls.Add(this.label144);
            this.panel69.Location = new System.Drawing.Point(2, 2);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(310, 22);
            this.panel69.TabIndex = 330;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.BackColor = System.Drawing.Color.Transparent;
            this.label144.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label144.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label144.Location = new System.Drawing.Point(-2, 1);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(71, 19);
            this.label144.TabIndex = 369;
            this.label144.Text = "- 基本参数";
            // 
            // PPnlBasicWifi
            // 
            this.PPnlBasicWifi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlBasicWifi.Controls.Add(this.comboBox14);
            this.PPnlBasicWifi.Controls.Add(this.label121);
            this.PPnlBasicWifi.Controls.Add(this.label118);
            this.PPnlBasicWifi.Controls.Add(this.WIFISSID);
            this.PPnlBasicWifi.Controls.Add(this.label119);
            this.PPnlBasicWifi.Controls.Add(this.WIFIPassword);
            this.PPnlBasicWifi.Location = new System.Drawing.Point(3, 689);
            this.PPnlBasicWifi.Name = "PPnlBasicWifi";
            this.PPnlBasicWifi.Size = new System.Drawing.Size(315, 103);
            this.PPnlBasicWifi.TabIndex = 348;
            // 
            // comboBox14
            // 
            this.comboBox14.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Location = new System.Drawing.Point(84, 10);
            this.comboBox14.MaxLength = 256;
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(194, 20);
            this.comboBox14.TabIndex = 375;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label121.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label121.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label121.Location = new System.Drawing.Point(9, 10);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(79, 20);
            this.label121.TabIndex = 374;
            this.label121.Text = "模组版本号";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label118.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label118.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label118.Location = new System.Drawing.Point(9, 40);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(68, 20);
            this.label118.TabIndex = 370;
            this.label118.Text = "SSID账号";
            // 
            // WIFISSID
            // 
            this.WIFISSID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.WIFISSID.FormattingEnabled = true;
            this.WIFISSID.Location = new System.Drawing.Point(84, 40);
            this.WIFISSID.Name = "WIFISSID";
            this.WIFISSID.Size = new System.Drawing.Size(194, 20);
            this.WIFISSID.TabIndex = 371;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label119.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label119.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label119.Location = new System.Drawing.Point(9, 69);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(61, 20);
            this.label119.TabIndex = 372;
            this.label119.Text = "wifi密码";
            // 
            // WIFIPassword
            // 
            this.WIFIPassword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.WIFIPassword.FormattingEnabled = true;
            this.WIFIPassword.Location = new System.Drawing.Point(84, 69);
            this.WIFIPassword.Name = "WIFIPassword";
            this.WIFIPassword.Size = new System.Drawing.Size(194, 20);
            this.WIFIPassword.TabIndex = 373;
            // 
            // PnlLocalNetWifi
            // 
            this.PnlLocalNetWifi.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlLocalNetWifi.Controls.Add(this.P);
            this.PnlLocalNetWifi.Location = new System.Drawing.Point(3, 798);
            this.PnlLocalNetWifi.Name = "PnlLocalNetWifi";
            this.PnlLocalNetWifi.Size = new System.Drawing.Size(315, 26);
            this.PnlLocalNetWifi.TabIndex = 355;
            // 
            // P
            // 
            this.P.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.P.Controls.Add(this.label145);
            this.P.Location = new System.Drawing.Point(2, 2);
            this.P.Name = "P";
            this.P.Size = new System.Drawing.Size(310, 22);
            this.P.TabIndex = 330;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.BackColor = System.Drawing.Color.Transparent;
            this.label145.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label145.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label145.Location = new System.Drawing.Point(-2, 1);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(97, 19);
            this.label145.TabIndex = 369;
            this.label145.Text = "- 本地网络参数";
            // 
            // PPnlLocalNetWifi
            // 
            this.PPnlLocalNetWifi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlLocalNetWifi.Controls.Add(this.label116);
            this.PPnlLocalNetWifi.Controls.Add(this.DHCP);
            this.PPnlLocalNetWifi.Controls.Add(this.label123);
            this.PPnlLocalNetWifi.Controls.Add(this.LocalIp);
            this.PPnlLocalNetWifi.Controls.Add(this.label124);
            this.PPnlLocalNetWifi.Controls.Add(this.Gateway);
            this.PPnlLocalNetWifi.Controls.Add(this.label125);
            this.PPnlLocalNetWifi.Controls.Add(this.SubMask);
            this.PPnlLocalNetWifi.Controls.Add(this.label126);
            this.PPnlLocalNetWifi.Controls.Add(this.comboBox15);
            this.PPnlLocalNetWifi.Location = new System.Drawing.Point(3, 830);
            this.PPnlLocalNetWifi.Name = "PPnlLocalNetWifi";
            this.PPnlLocalNetWifi.Size = new System.Drawing.Size(315, 159);
            this.PPnlLocalNetWifi.TabIndex = 350;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label116.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label116.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label116.Location = new System.Drawing.Point(9, 10);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(49, 20);
            this.label116.TabIndex = 347;
            this.label116.Text = "DHCP";
            // 
            // DHCP
            // 
            this.DHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DHCP.FormattingEnabled = true;
            this.DHCP.Items.AddRange(new object[] {
            "禁止DHCP，静态IP模式",
            "开启DHCP，动态IP模式"});
            this.DHCP.Location = new System.Drawing.Point(84, 10);
            this.DHCP.Name = "DHCP";
            this.DHCP.Size = new System.Drawing.Size(194, 20);
            this.DHCP.TabIndex = 348;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label123.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label123.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label123.Location = new System.Drawing.Point(9, 39);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(58, 20);
            this.label123.TabIndex = 349;
            this.label123.Text = "本 地 IP";
            // 
            // LocalIp
            // 
            this.LocalIp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.LocalIp.FormattingEnabled = true;
            this.LocalIp.Location = new System.Drawing.Point(84, 39);
            this.LocalIp.Name = "LocalIp";
            this.LocalIp.Size = new System.Drawing.Size(194, 20);
            this.LocalIp.TabIndex = 350;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label124.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label124.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label124.Location = new System.Drawing.Point(9, 68);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(65, 20);
            this.label124.TabIndex = 351;
            this.label124.Text = "设备网关";
            // 
            // Gateway
            // 
            this.Gateway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.Gateway.FormattingEnabled = true;
            this.Gateway.Location = new System.Drawing.Point(84, 68);
            this.Gateway.Name = "Gateway";
            this.Gateway.Size = new System.Drawing.Size(194, 20);
            this.Gateway.TabIndex = 352;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label125.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label125.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label125.Location = new System.Drawing.Point(9, 97);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(65, 20);
            this.label125.TabIndex = 353;
            this.label125.Text = "子网掩码";
            // 
            // SubMask
            // 
            this.SubMask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.SubMask.FormattingEnabled = true;
            this.SubMask.Location = new System.Drawing.Point(84, 97);
            this.SubMask.Name = "SubMask";
            this.SubMask.Size = new System.Drawing.Size(194, 20);
            this.SubMask.TabIndex = 354;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label126.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label126.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label126.Location = new System.Drawing.Point(9, 126);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(67, 20);
            this.label126.TabIndex = 355;
            this.label126.Text = "DNS地址";
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Location = new System.Drawing.Point(84, 126);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(194, 20);
            this.comboBox15.TabIndex = 356;
            // 
            // PnlNetWifi
            // 
            this.PnlNetWifi.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlNetWifi.Controls.Add(this.PAL);
            this.PnlNetWifi.Location = new System.Drawing.Point(3, 995);
            this.PnlNetWifi.Name = "PnlNetWifi";
            this.PnlNetWifi.Size = new System.Drawing.Size(315, 26);
            this.PnlNetWifi.TabIndex = 351;
            // 
            // PAL
            // 
            this.PAL.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.PAL.Controls.Add(this.label127);
            this.PAL.Location = new System.Drawing.Point(2, 2);
            this.PAL.Name = "PAL";
            this.PAL.Size = new System.Drawing.Size(310, 22);
            this.PAL.TabIndex = 330;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.BackColor = System.Drawing.Color.Transparent;
            this.label127.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label127.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label127.Location = new System.Drawing.Point(-2, 1);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(71, 19);
            this.label127.TabIndex = 369;
            this.label127.Text = "- 网络参数";
            // 
            // PPnlNetWifi
            // 
            this.PPnlNetWifi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlNetWifi.Controls.Add(this.label130);
            this.PPnlNetWifi.Controls.Add(this.textBox7);
            this.PPnlNetWifi.Controls.Add(this.label128);
            this.PPnlNetWifi.Controls.Add(this.textBox5);
            this.PPnlNetWifi.Controls.Add(this.label129);
            this.PPnlNetWifi.Controls.Add(this.textBox6);
            this.PPnlNetWifi.Controls.Add(this.comboBox17);
            this.PPnlNetWifi.Controls.Add(this.label131);
            this.PPnlNetWifi.Location = new System.Drawing.Point(3, 1027);
            this.PPnlNetWifi.Name = "PPnlNetWifi";
            this.PPnlNetWifi.Size = new System.Drawing.Size(315, 124);
            this.PPnlNetWifi.TabIndex = 352;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label130.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label130.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label130.Location = new System.Drawing.Point(9, 35);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(65, 20);
            this.label130.TabIndex = 361;
            this.label130.Text = "本地端口";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(84, 36);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(194, 21);
            this.textBox7.TabIndex = 360;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label128.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label128.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label128.Location = new System.Drawing.Point(9, 93);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(65, 20);
            this.label128.TabIndex = 357;
            this.label128.Text = "目标端口";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(84, 94);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(194, 21);
            this.textBox5.TabIndex = 356;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label129.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label129.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label129.Location = new System.Drawing.Point(9, 64);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(65, 20);
            this.label129.TabIndex = 355;
            this.label129.Text = "目标地址";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(84, 65);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(194, 21);
            this.textBox6.TabIndex = 354;
            // 
            // comboBox17
            // 
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Items.AddRange(new object[] {
            "TCP Client",
            "TCP Server",
            "UDP Client",
            "UDP Server"});
            this.comboBox17.Location = new System.Drawing.Point(84, 8);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(194, 20);
            this.comboBox17.TabIndex = 347;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label131.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label131.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label131.Location = new System.Drawing.Point(9, 6);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(65, 20);
            this.label131.TabIndex = 346;
            this.label131.Text = "工作模式";
            // 
            // PnlHeartWifi
            // 
            this.PnlHeartWifi.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlHeartWifi.Controls.Add(this.panel51);
            this.PnlHeartWifi.Location = new System.Drawing.Point(3, 1157);
            this.PnlHeartWifi.Name = "PnlHeartWifi";
            this.PnlHeartWifi.Size = new System.Drawing.Size(315, 26);
            this.PnlHeartWifi.TabIndex = 356;
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel51.Controls.Add(this.label102);
            this.panel51.Location = new System.Drawing.Point(2, 2);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(310, 22);
            this.panel51.TabIndex = 330;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.BackColor = System.Drawing.Color.Transparent;
            this.label102.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label102.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label102.Location = new System.Drawing.Point(-2, 1);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(71, 19);
            this.label102.TabIndex = 369;
            this.label102.Text = "- 心跳参数";
            // 
            // PPnlHeartWifi
            // 
            this.PPnlHeartWifi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlHeartWifi.Controls.Add(this.textBox10);
            this.PPnlHeartWifi.Controls.Add(this.label135);
            this.PPnlHeartWifi.Controls.Add(this.comboBox10);
            this.PPnlHeartWifi.Controls.Add(this.label141);
            this.PPnlHeartWifi.Controls.Add(this.label133);
            this.PPnlHeartWifi.Controls.Add(this.textBox8);
            this.PPnlHeartWifi.Controls.Add(this.comboBox16);
            this.PPnlHeartWifi.Controls.Add(this.label134);
            this.PPnlHeartWifi.Location = new System.Drawing.Point(3, 1189);
            this.PPnlHeartWifi.Name = "PPnlHeartWifi";
            this.PPnlHeartWifi.Size = new System.Drawing.Size(315, 126);
            this.PPnlHeartWifi.TabIndex = 354;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(84, 98);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(194, 21);
            this.textBox10.TabIndex = 360;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label135.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label135.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label135.Location = new System.Drawing.Point(9, 96);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(65, 20);
            this.label135.TabIndex = 359;
            this.label135.Text = "心跳周期";
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            "关闭",
            "开启网口心跳"});
            this.comboBox10.Location = new System.Drawing.Point(84, 8);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(194, 20);
            this.comboBox10.TabIndex = 358;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label141.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label141.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label141.Location = new System.Drawing.Point(9, 6);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(79, 20);
            this.label141.TabIndex = 357;
            this.label141.Text = "心跳包使能";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label133.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label133.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label133.Location = new System.Drawing.Point(9, 67);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(65, 20);
            this.label133.TabIndex = 355;
            this.label133.Text = "数据内容";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(84, 67);
            this.textBox8.MaxLength = 128;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(194, 21);
            this.textBox8.TabIndex = 354;
            // 
            // comboBox16
            // 
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.comboBox16.Location = new System.Drawing.Point(84, 38);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(194, 20);
            this.comboBox16.TabIndex = 349;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label134.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label134.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label134.Location = new System.Drawing.Point(9, 37);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(65, 20);
            this.label134.TabIndex = 348;
            this.label134.Text = "数据格式";
            // 
            // PnlRegisterWifi
            // 
            this.PnlRegisterWifi.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlRegisterWifi.Controls.Add(this.panel57);
            this.PnlRegisterWifi.Location = new System.Drawing.Point(3, 1321);
            this.PnlRegisterWifi.Name = "PnlRegisterWifi";
            this.PnlRegisterWifi.Size = new System.Drawing.Size(315, 26);
            this.PnlRegisterWifi.TabIndex = 357;
            // 
            // panel57
            // 
            this.panel57.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel57.Controls.Add(this.label108);
            this.panel57.Location = new System.Drawing.Point(2, 2);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(310, 22);
            this.panel57.TabIndex = 330;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label108.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label108.Location = new System.Drawing.Point(-2, 1);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(84, 19);
            this.label108.TabIndex = 369;
            this.label108.Text = "- 注册包参数";
            // 
            // PPnlRegisterWifi
            // 
            this.PPnlRegisterWifi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlRegisterWifi.Controls.Add(this.comboBox19);
            this.PPnlRegisterWifi.Controls.Add(this.label137);
            this.PPnlRegisterWifi.Controls.Add(this.label138);
            this.PPnlRegisterWifi.Controls.Add(this.textBox9);
            this.PPnlRegisterWifi.Controls.Add(this.comboBox20);
            this.PPnlRegisterWifi.Controls.Add(this.label139);
            this.PPnlRegisterWifi.Controls.Add(this.comboBox21);
            this.PPnlRegisterWifi.Controls.Add(this.label140);
            this.PPnlRegisterWifi.Location = new System.Drawing.Point(3, 1353);
            this.PPnlRegisterWifi.Name = "PPnlRegisterWifi";
            this.PPnlRegisterWifi.Size = new System.Drawing.Size(315, 124);
            this.PPnlRegisterWifi.TabIndex = 356;
            // 
            // comboBox19
            // 
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Items.AddRange(new object[] {
            "ASCII",
            "HEX"});
            this.comboBox19.Location = new System.Drawing.Point(84, 63);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(194, 20);
            this.comboBox19.TabIndex = 357;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label137.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label137.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label137.Location = new System.Drawing.Point(9, 61);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(65, 20);
            this.label137.TabIndex = 356;
            this.label137.Text = "数据格式";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label138.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label138.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label138.Location = new System.Drawing.Point(9, 91);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(65, 20);
            this.label138.TabIndex = 355;
            this.label138.Text = "数据内容";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(84, 91);
            this.textBox9.MaxLength = 128;
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(194, 21);
            this.textBox9.TabIndex = 354;
            // 
            // comboBox20
            // 
            this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Items.AddRange(new object[] {
            "连接成功上传",
            "作为数据报头上传",
            "以上两种方式同时生效"});
            this.comboBox20.Location = new System.Drawing.Point(84, 36);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(194, 20);
            this.comboBox20.TabIndex = 349;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label139.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label139.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label139.Location = new System.Drawing.Point(9, 34);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(65, 20);
            this.label139.TabIndex = 348;
            this.label139.Text = "上传方式";
            // 
            // comboBox21
            // 
            this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.Items.AddRange(new object[] {
            "关闭",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.comboBox21.Location = new System.Drawing.Point(84, 8);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(194, 20);
            this.comboBox21.TabIndex = 347;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label140.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label140.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label140.Location = new System.Drawing.Point(9, 6);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(79, 20);
            this.label140.TabIndex = 346;
            this.label140.Text = "注册包格式";
            // 
            // LabelMqtt
            // 
            this.LabelMqtt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.LabelMqtt.Controls.Add(this.panel43);
            this.LabelMqtt.Location = new System.Drawing.Point(3, 1483);
            this.LabelMqtt.Name = "LabelMqtt";
            this.LabelMqtt.Size = new System.Drawing.Size(315, 26);
            this.LabelMqtt.TabIndex = 358;
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel43.Controls.Add(this.label117);
            this.panel43.Location = new System.Drawing.Point(2, 2);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(310, 22);
            this.panel43.TabIndex = 330;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label117.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label117.Location = new System.Drawing.Point(-2, 1);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(83, 19);
            this.label117.TabIndex = 369;
            this.label117.Text = "- MQTT参数";
            // 
            // MqttPanel
            // 
            this.MqttPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MqttPanel.Controls.Add(this.PubEn);
            this.MqttPanel.Controls.Add(this.label152);
            this.MqttPanel.Controls.Add(this.label153);
            this.MqttPanel.Controls.Add(this.PubTopic);
            this.MqttPanel.Controls.Add(this.PubQos);
            this.MqttPanel.Controls.Add(this.label154);
            this.MqttPanel.Controls.Add(this.SubEn);
            this.MqttPanel.Controls.Add(this.label136);
            this.MqttPanel.Controls.Add(this.label148);
            this.MqttPanel.Controls.Add(this.SubTopic);
            this.MqttPanel.Controls.Add(this.SubQos);
            this.MqttPanel.Controls.Add(this.label149);
            this.MqttPanel.Controls.Add(this.label151);
            this.MqttPanel.Controls.Add(this.Password);
            this.MqttPanel.Controls.Add(this.label150);
            this.MqttPanel.Controls.Add(this.Account);
            this.MqttPanel.Controls.Add(this.label147);
            this.MqttPanel.Controls.Add(this.ClientID);
            this.MqttPanel.Location = new System.Drawing.Point(3, 1515);
            this.MqttPanel.Name = "MqttPanel";
            this.MqttPanel.Size = new System.Drawing.Size(315, 309);
            this.MqttPanel.TabIndex = 359;
            this.MqttPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel48_Paint);
            // 
            // PubEn
            // 
            this.PubEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PubEn.FormattingEnabled = true;
            this.PubEn.Items.AddRange(new object[] {
            "关闭",
            "使能"});
            this.PubEn.Location = new System.Drawing.Point(84, 212);
            this.PubEn.Name = "PubEn";
            this.PubEn.Size = new System.Drawing.Size(195, 20);
            this.PubEn.TabIndex = 373;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label152.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label152.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label152.Location = new System.Drawing.Point(10, 210);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(65, 20);
            this.label152.TabIndex = 372;
            this.label152.Text = "推送使能";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label153.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label153.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label153.Location = new System.Drawing.Point(10, 271);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(65, 20);
            this.label153.TabIndex = 371;
            this.label153.Text = "推送主题";
            // 
            // PubTopic
            // 
            this.PubTopic.Location = new System.Drawing.Point(84, 271);
            this.PubTopic.MaxLength = 128;
            this.PubTopic.Name = "PubTopic";
            this.PubTopic.Size = new System.Drawing.Size(195, 21);
            this.PubTopic.TabIndex = 370;
            // 
            // PubQos
            // 
            this.PubQos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PubQos.FormattingEnabled = true;
            this.PubQos.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.PubQos.Location = new System.Drawing.Point(84, 242);
            this.PubQos.Name = "PubQos";
            this.PubQos.Size = new System.Drawing.Size(195, 20);
            this.PubQos.TabIndex = 369;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label154.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label154.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label154.Location = new System.Drawing.Point(10, 241);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(63, 20);
            this.label154.TabIndex = 368;
            this.label154.Text = "推送Qos";
            // 
            // SubEn
            // 
            this.SubEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubEn.FormattingEnabled = true;
            this.SubEn.Items.AddRange(new object[] {
            "关闭",
            "使能"});
            this.SubEn.Location = new System.Drawing.Point(84, 111);
            this.SubEn.Name = "SubEn";
            this.SubEn.Size = new System.Drawing.Size(195, 20);
            this.SubEn.TabIndex = 367;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label136.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label136.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label136.Location = new System.Drawing.Point(10, 109);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(65, 20);
            this.label136.TabIndex = 366;
            this.label136.Text = "订阅使能";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label148.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label148.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label148.Location = new System.Drawing.Point(10, 170);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(65, 20);
            this.label148.TabIndex = 365;
            this.label148.Text = "订阅主题";
            // 
            // SubTopic
            // 
            this.SubTopic.Location = new System.Drawing.Point(84, 170);
            this.SubTopic.MaxLength = 128;
            this.SubTopic.Name = "SubTopic";
            this.SubTopic.Size = new System.Drawing.Size(195, 21);
            this.SubTopic.TabIndex = 364;
            // 
            // SubQos
            // 
            this.SubQos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubQos.FormattingEnabled = true;
            this.SubQos.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.SubQos.Location = new System.Drawing.Point(84, 141);
            this.SubQos.Name = "SubQos";
            this.SubQos.Size = new System.Drawing.Size(195, 20);
            this.SubQos.TabIndex = 363;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label149.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label149.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label149.Location = new System.Drawing.Point(10, 140);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(63, 20);
            this.label149.TabIndex = 362;
            this.label149.Text = "订阅Qos";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label151.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label151.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label151.Location = new System.Drawing.Point(10, 71);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(70, 20);
            this.label151.TabIndex = 361;
            this.label151.Text = "Mqtt密码";
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(84, 71);
            this.Password.MaxLength = 128;
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(199, 21);
            this.Password.TabIndex = 360;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label150.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label150.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label150.Location = new System.Drawing.Point(10, 38);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(70, 20);
            this.label150.TabIndex = 359;
            this.label150.Text = "Mqtt账号";
            // 
            // Account
            // 
            this.Account.Location = new System.Drawing.Point(84, 38);
            this.Account.MaxLength = 128;
            this.Account.Name = "Account";
            this.Account.Size = new System.Drawing.Size(199, 21);
            this.Account.TabIndex = 358;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label147.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label147.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label147.Location = new System.Drawing.Point(10, 8);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(67, 20);
            this.label147.TabIndex = 355;
            this.label147.Text = "Client ID";
            // 
            // ClientID
            // 
            this.ClientID.Location = new System.Drawing.Point(84, 8);
            this.ClientID.MaxLength = 128;
            this.ClientID.Name = "ClientID";
            this.ClientID.Size = new System.Drawing.Size(199, 21);
            this.ClientID.TabIndex = 354;
            // 
            // PnlDataConvertWifi
            // 
            this.PnlDataConvertWifi.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlDataConvertWifi.Controls.Add(this.panel42);
            this.PnlDataConvertWifi.Location = new System.Drawing.Point(3, 1830);
            this.PnlDataConvertWifi.Name = "PnlDataConvertWifi";
            this.PnlDataConvertWifi.Size = new System.Drawing.Size(315, 26);
            this.PnlDataConvertWifi.TabIndex = 358;
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel42.Controls.Add(this.label120);
            this.panel42.Location = new System.Drawing.Point(2, 2);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(310, 22);
            this.panel42.TabIndex = 330;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.BackColor = System.Drawing.Color.Transparent;
            this.label120.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label120.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label120.Location = new System.Drawing.Point(-2, 1);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(71, 19);
            this.label120.TabIndex = 369;
            this.label120.Text = "- 数据转换";
            this.label120.Click += new System.EventHandler(this.label120_Click);
            // 
            // PPnlDataConvertWifi
            // 
            this.PPnlDataConvertWifi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlDataConvertWifi.Controls.Add(this.comboBox23);
            this.PPnlDataConvertWifi.Controls.Add(this.label146);
            this.PPnlDataConvertWifi.Location = new System.Drawing.Point(3, 1862);
            this.PPnlDataConvertWifi.Name = "PPnlDataConvertWifi";
            this.PPnlDataConvertWifi.Size = new System.Drawing.Size(315, 41);
            this.PPnlDataConvertWifi.TabIndex = 359;
            // 
            // comboBox23
            // 
            this.comboBox23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox23.FormattingEnabled = true;
            this.comboBox23.Items.AddRange(new object[] {
            "透传",
            "串口modbus-rtu转网口modbus-tcp"});
            this.comboBox23.Location = new System.Drawing.Point(108, 8);
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Size = new System.Drawing.Size(170, 20);
            this.comboBox23.TabIndex = 347;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label146.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label146.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label146.Location = new System.Drawing.Point(9, 6);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(93, 20);
            this.label146.TabIndex = 346;
            this.label146.Text = "数据格式转换";
            // 
            // textBox_comsend
            // 
            this.textBox_comsend.Location = new System.Drawing.Point(359, 393);
            this.textBox_comsend.Multiline = true;
            this.textBox_comsend.Name = "textBox_comsend";
            this.textBox_comsend.Size = new System.Drawing.Size(372, 60);
            this.textBox_comsend.TabIndex = 272;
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
            this.panel_comport.Location = new System.Drawing.Point(70, 58);
            this.panel_comport.Name = "panel_comport";
            this.panel_comport.Size = new System.Drawing.Size(96, 154);
            this.panel_comport.TabIndex = 270;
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
            // FAE
            // 
            this.FAE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.FAE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FAE.Cursor = System.Windows.Forms.Cursors.Default;
            this.FAE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FAE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FAE.Image = global::TALVEBEX.Properties.Resources.软件图标01_15;
            this.FAE.Location = new System.Drawing.Point(686, 2);
            this.FAE.Margin = new System.Windows.Forms.Padding(0);
            this.FAE.Name = "FAE";
            this.FAE.Size = new System.Drawing.Size(46, 53);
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
            this.Taobao.Location = new System.Drawing.Point(612, 2);
        }
        #endregion
    }
}
