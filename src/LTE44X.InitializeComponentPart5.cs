namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LTE44X));
            this.BtnCheckTime.Location = new System.Drawing.Point(49, 3);
            this.BtnCheckTime.Name = "BtnCheckTime";
            this.BtnCheckTime.Size = new System.Drawing.Size(40, 20);
            this.BtnCheckTime.TabIndex = 242;
            this.BtnCheckTime.Text = "校时";
            this.BtnCheckTime.UseVisualStyleBackColor = false;
            this.BtnCheckTime.Click += new System.EventHandler(this.BtnCheckTime_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.BtnCurrentChange);
            this.panel4.Controls.Add(this.label315);
            this.panel4.Controls.Add(this.label_current4);
            this.panel4.Controls.Add(this.label63);
            this.panel4.Controls.Add(this.label62);
            this.panel4.Controls.Add(this.label30);
            this.panel4.Controls.Add(this.label_current1);
            this.panel4.Controls.Add(this.label_current2);
            this.panel4.Controls.Add(this.label314);
            this.panel4.Controls.Add(this.label_current3);
            this.panel4.Location = new System.Drawing.Point(-1, CURRENT);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(430, 82);
            this.panel4.TabIndex = 275;
            // 
            // BtnCurrentChange
            // 
            this.BtnCurrentChange.BackColor = System.Drawing.Color.Transparent;
            this.BtnCurrentChange.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnCurrentChange.Location = new System.Drawing.Point(81, 9);
            this.BtnCurrentChange.Name = "BtnCurrentChange";
            this.BtnCurrentChange.Size = new System.Drawing.Size(40, 20);
            this.BtnCurrentChange.TabIndex = 301;
            this.BtnCurrentChange.Text = "切换";
            this.BtnCurrentChange.UseVisualStyleBackColor = false;
            this.BtnCurrentChange.Click += new System.EventHandler(this.BtnCurrentChange_Click);
            // 
            // label315
            // 
            this.label315.AutoSize = true;
            this.label315.Location = new System.Drawing.Point(5, 12);
            this.label315.Margin = new System.Windows.Forms.Padding(0);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(59, 12);
            this.label315.TabIndex = 296;
            this.label315.Text = "4路电流mA";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(318, 7);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 296;
            this.label49.Text = "实时刷新";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 129);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 295;
            this.label12.Text = "数字输出";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label48);
            this.panel3.Controls.Add(this.button_di_1);
            this.panel3.Controls.Add(this.label57);
            this.panel3.Controls.Add(this.label55);
            this.panel3.Controls.Add(this.label56);
            this.panel3.Controls.Add(this.label58);
            this.panel3.Controls.Add(this.button_di_2);
            this.panel3.Controls.Add(this.button_di_3);
            this.panel3.Controls.Add(this.button_di_4);
            this.panel3.Location = new System.Drawing.Point(-1, 28);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(430, 90);
            this.panel3.TabIndex = 294;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(4, 5);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 296;
            this.label48.Text = "数字输入";
            // 
            // button_di_1
            // 
            this.button_di_1.BackColor = System.Drawing.Color.Transparent;
            this.button_di_1.BackgroundImage = global::TALVEBEX.Properties.Resources.OFF;
            this.button_di_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_di_1.ErrorImage = null;
            this.button_di_1.Location = new System.Drawing.Point(0, 25);
            this.button_di_1.Name = "button_di_1";
            this.button_di_1.Size = new System.Drawing.Size(54, 42);
            this.button_di_1.TabIndex = 284;
            this.button_di_1.TabStop = false;
            this.button_di_1.Click += new System.EventHandler(this.button_di_1_Click);
            // 
            // button_di_2
            // 
            this.button_di_2.BackColor = System.Drawing.Color.Transparent;
            this.button_di_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_di_2.BackgroundImage")));
            this.button_di_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_di_2.Location = new System.Drawing.Point(125, 25);
            this.button_di_2.Name = "button_di_2";
            this.button_di_2.Size = new System.Drawing.Size(54, 42);
            this.button_di_2.TabIndex = 285;
            this.button_di_2.TabStop = false;
            this.button_di_2.Click += new System.EventHandler(this.button_di_2_Click);
            // 
            // button_di_3
            // 
            this.button_di_3.BackColor = System.Drawing.Color.Transparent;
            this.button_di_3.BackgroundImage = global::TALVEBEX.Properties.Resources.OFF;
            this.button_di_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_di_3.Location = new System.Drawing.Point(249, 25);
            this.button_di_3.Name = "button_di_3";
            this.button_di_3.Size = new System.Drawing.Size(54, 42);
            this.button_di_3.TabIndex = 286;
            this.button_di_3.TabStop = false;
            // 
            // button_di_4
            // 
            this.button_di_4.BackColor = System.Drawing.Color.Transparent;
            this.button_di_4.BackgroundImage = global::TALVEBEX.Properties.Resources.OFF;
            this.button_di_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_di_4.Location = new System.Drawing.Point(374, 25);
            this.button_di_4.Name = "button_di_4";
            this.button_di_4.Size = new System.Drawing.Size(54, 42);
            this.button_di_4.TabIndex = 287;
            this.button_di_4.TabStop = false;
            this.button_di_4.Click += new System.EventHandler(this.button_di_4_Click);
            // 
            // button_do_4
            // 
            this.button_do_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_do_4.ErrorImage = null;
            this.button_do_4.Image = global::TALVEBEX.Properties.Resources.自定义关;
            this.button_do_4.InitialImage = global::TALVEBEX.Properties.Resources.自定义关;
            this.button_do_4.Location = new System.Drawing.Point(364, 148);
            this.button_do_4.Name = "button_do_4";
            this.button_do_4.Size = new System.Drawing.Size(KEY, 22);
            this.button_do_4.TabIndex = 278;
            this.button_do_4.TabStop = false;
            this.button_do_4.Click += new System.EventHandler(this.button_do_4_Click);
            // 
            // button_do_3
            // 
            this.button_do_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_do_3.ErrorImage = null;
            this.button_do_3.Image = global::TALVEBEX.Properties.Resources.自定义关;
            this.button_do_3.InitialImage = global::TALVEBEX.Properties.Resources.自定义关;
            this.button_do_3.Location = new System.Drawing.Point(244, 148);
            this.button_do_3.Name = "button_do_3";
            this.button_do_3.Size = new System.Drawing.Size(KEY, 22);
            this.button_do_3.TabIndex = 277;
            this.button_do_3.TabStop = false;
            this.button_do_3.Click += new System.EventHandler(this.button_do_3_Click);
            // 
            // button_do_2
            // 
            this.button_do_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_do_2.ErrorImage = null;
            this.button_do_2.Image = global::TALVEBEX.Properties.Resources.自定义关;
            this.button_do_2.InitialImage = global::TALVEBEX.Properties.Resources.自定义关;
            this.button_do_2.Location = new System.Drawing.Point(122, 148);
            this.button_do_2.Name = "button_do_2";
            this.button_do_2.Size = new System.Drawing.Size(KEY, 22);
            this.button_do_2.TabIndex = 276;
            this.button_do_2.TabStop = false;
            this.button_do_2.Click += new System.EventHandler(this.button_do_2_Click);
            // 
            // button_do_1
            // 
            this.button_do_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_do_1.ErrorImage = null;
            this.button_do_1.Image = global::TALVEBEX.Properties.Resources.自定义关;
            this.button_do_1.InitialImage = global::TALVEBEX.Properties.Resources.自定义关;
            this.button_do_1.Location = new System.Drawing.Point(0, 148);
            this.button_do_1.Name = "button_do_1";
            this.button_do_1.Size = new System.Drawing.Size(KEY, 22);
            this.button_do_1.TabIndex = 275;
            this.button_do_1.TabStop = false;
            this.button_do_1.Click += new System.EventHandler(this.button_do_1_Click);
            // 
            // SaveAllParmeter
            // 
            this.SaveAllParmeter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.SaveAllParmeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SaveAllParmeter.Cursor = System.Windows.Forms.Cursors.Default;
            this.SaveAllParmeter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.SaveAllParmeter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveAllParmeter.Image = global::TALVEBEX.Properties.Resources.saveParmeter_40;
            this.SaveAllParmeter.Location = new System.Drawing.Point(294, 0);
            this.SaveAllParmeter.Name = "SaveAllParmeter";
            this.SaveAllParmeter.Size = new System.Drawing.Size(67, 56);
            this.SaveAllParmeter.TabIndex = 232;
            this.SaveAllParmeter.UseVisualStyleBackColor = false;
            this.SaveAllParmeter.Click += new System.EventHandler(this.SaveAllParmeter_Click);
            // 
            // button93
            // 
            this.button93.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.button93.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button93.Cursor = System.Windows.Forms.Cursors.Default;
            this.button93.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.button93.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button93.Image = global::TALVEBEX.Properties.Resources.软件图标01_21;
            this.button93.Location = new System.Drawing.Point(525, 0);
            this.button93.Name = "button93";
            this.button93.Size = new System.Drawing.Size(67, 56);
            this.button93.TabIndex = 231;
            this.button93.UseVisualStyleBackColor = false;
            this.button93.Click += new System.EventHandler(this.button93_Click);
            // 
            // reset_dev
            // 
            this.reset_dev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.reset_dev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.reset_dev.Cursor = System.Windows.Forms.Cursors.Default;
            this.reset_dev.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.reset_dev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reset_dev.Image = global::TALVEBEX.Properties.Resources.图标_41;
            this.reset_dev.Location = new System.Drawing.Point(232, 0);
            this.reset_dev.Name = "reset_dev";
            this.reset_dev.Size = new System.Drawing.Size(67, 56);
            this.reset_dev.TabIndex = 220;
            this.reset_dev.UseVisualStyleBackColor = false;
            this.reset_dev.Click += new System.EventHandler(this.reset_dev_Click);
            // 
            // reset_fac
            // 
            this.reset_fac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.reset_fac.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.reset_fac.Cursor = System.Windows.Forms.Cursors.Default;
            this.reset_fac.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.reset_fac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reset_fac.Image = global::TALVEBEX.Properties.Resources.软件图标01_11;
            this.reset_fac.Location = new System.Drawing.Point(159, 0);
            this.reset_fac.Name = "reset_fac";
            this.reset_fac.Size = new System.Drawing.Size(67, 56);
            this.reset_fac.TabIndex = 219;
            this.reset_fac.UseVisualStyleBackColor = false;
            this.reset_fac.Click += new System.EventHandler(this.reset_fac_Click);
            // 
            // FAE
            // 
            this.FAE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FAE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.FAE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FAE.Cursor = System.Windows.Forms.Cursors.Default;
            this.FAE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FAE.Image = global::TALVEBEX.Properties.Resources.软件图标01_15;
            this.FAE.Location = new System.Drawing.Point(716, 0);
            this.FAE.Name = "FAE";
            this.FAE.Size = new System.Drawing.Size(46, 56);
            this.FAE.TabIndex = 200;
            this.FAE.Visible = false;
            this.FAE.Click += new System.EventHandler(this.fae_Click);
            // 
            // Taobao
            // 
            this.Taobao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Taobao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Taobao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Taobao.Cursor = System.Windows.Forms.Cursors.Default;
            this.Taobao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Taobao.Image = global::TALVEBEX.Properties.Resources.软件图标01_12;
            this.Taobao.Location = new System.Drawing.Point(650, 0);
            this.Taobao.Name = "Taobao";
            this.Taobao.Size = new System.Drawing.Size(67, 56);
            this.Taobao.TabIndex = 197;
            this.Taobao.Click += new System.EventHandler(this.taobao_Click);
            // 
            // cfg_flow
            // 
            this.cfg_flow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cfg_flow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.cfg_flow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cfg_flow.Cursor = System.Windows.Forms.Cursors.Default;
            this.cfg_flow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cfg_flow.Image = global::TALVEBEX.Properties.Resources.配置流程;
            this.cfg_flow.Location = new System.Drawing.Point(591, 0);
            this.cfg_flow.Name = "cfg_flow";
            this.cfg_flow.Size = new System.Drawing.Size(67, 56);
            this.cfg_flow.TabIndex = 194;
            this.cfg_flow.Click += new System.EventHandler(this.cfg_flow_Click);
            // 
            // read_all
            // 
            this.read_all.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.read_all.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.read_all.Cursor = System.Windows.Forms.Cursors.Default;
            this.read_all.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.read_all.Image = global::TALVEBEX.Properties.Resources.软件图标01_18;
            this.read_all.Location = new System.Drawing.Point(86, 0);
            this.read_all.Name = "read_all";
            this.read_all.Size = new System.Drawing.Size(67, 56);
            this.read_all.TabIndex = 195;
            this.read_all.Click += new System.EventHandler(this.read_all_Click);
            // 
            // com_select
            // 
            this.com_select.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.com_select.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.com_select.Cursor = System.Windows.Forms.Cursors.Default;
            this.com_select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_select.Image = global::TALVEBEX.Properties.Resources.软件图标_08;
            this.com_select.Location = new System.Drawing.Point(65, 1);
            this.com_select.Name = "com_select";
            this.com_select.Size = new System.Drawing.Size(16, 56);
            this.com_select.TabIndex = 176;
            this.com_select.Click += new System.EventHandler(this.com_select_Click);
            // 
            // open_com
            // 
            this.open_com.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.open_com.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.open_com.Cursor = System.Windows.Forms.Cursors.Default;
            this.open_com.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.open_com.Image = global::TALVEBEX.Properties.Resources.软件图标01_16;
            this.open_com.Location = new System.Drawing.Point(1, 0);
            this.open_com.Name = "open_com";
            this.open_com.Size = new System.Drawing.Size(67, 56);
            this.open_com.TabIndex = 171;
            this.open_com.Click += new System.EventHandler(this.open_com_Click);
            // 
            // PnlLoRa
            // 
            this.PnlLoRa.Controls.Add(this.comboBox60);
            this.PnlLoRa.Controls.Add(this.label357);
            this.PnlLoRa.Controls.Add(this.comboBox59);
            this.PnlLoRa.Controls.Add(this.label356);
            this.PnlLoRa.Controls.Add(this.button1);
            this.PnlLoRa.Controls.Add(this.label59);
            this.PnlLoRa.Controls.Add(this.label152);
            this.PnlLoRa.Controls.Add(this.label299);
            this.PnlLoRa.Controls.Add(this.label153);
            this.PnlLoRa.Controls.Add(this.label298);
            this.PnlLoRa.Controls.Add(this.label297);
            this.PnlLoRa.Controls.Add(this.label296);
            this.PnlLoRa.Controls.Add(this.label295);
            this.PnlLoRa.Controls.Add(this.label294);
            this.PnlLoRa.Controls.Add(this.label293);
            this.PnlLoRa.Controls.Add(this.label292);
            this.PnlLoRa.Controls.Add(this.label291);
            this.PnlLoRa.Controls.Add(this.label290);
            this.PnlLoRa.Controls.Add(this.label289);
            this.PnlLoRa.Controls.Add(this.label145);
            this.PnlLoRa.Controls.Add(this.textBox101);
            this.PnlLoRa.Controls.Add(this.comboBox44);
            this.PnlLoRa.Controls.Add(this.button72);
            this.PnlLoRa.Controls.Add(this.comboBox42);
            this.PnlLoRa.Controls.Add(this.textBox86);
            this.PnlLoRa.Controls.Add(this.textBox88);
            this.PnlLoRa.Controls.Add(this.textBox91);
            this.PnlLoRa.Controls.Add(this.comboBox45);
            this.PnlLoRa.Controls.Add(this.textBox85);
            this.PnlLoRa.Controls.Add(this.comboBox43);
            this.PnlLoRa.Controls.Add(this.textBox97);
            this.PnlLoRa.Controls.Add(this.textBox99);
            this.PnlLoRa.Location = new System.Drawing.Point(3, 457);
            this.PnlLoRa.Name = "PnlLoRa";
            this.PnlLoRa.Size = new System.Drawing.Size(431, 445);
            this.PnlLoRa.TabIndex = 235;
            // 
            // comboBox60
            // 
            this.comboBox60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox60.FormattingEnabled = true;
            this.comboBox60.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox60.Location = new System.Drawing.Point(138, 338);
            this.comboBox60.Name = "comboBox60";
            this.comboBox60.Size = new System.Drawing.Size(247, 23);
            this.comboBox60.TabIndex = 378;
            // 
            // label357
            // 
            this.label357.BackColor = System.Drawing.Color.Transparent;
            this.label357.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label357.Location = new System.Drawing.Point(0, 338);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(139, 23);
            this.label357.TabIndex = 377;
            this.label357.Text = "信道接收过滤";
            this.label357.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox59
            // 
            this.comboBox59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox59.FormattingEnabled = true;
            this.comboBox59.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox59.Location = new System.Drawing.Point(138, 315);
            this.comboBox59.Name = "comboBox59";
            this.comboBox59.Size = new System.Drawing.Size(247, 23);
            this.comboBox59.TabIndex = 376;
            // 
            // label356
            // 
            this.label356.BackColor = System.Drawing.Color.Transparent;
            this.label356.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label356.Location = new System.Drawing.Point(0, 315);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(139, 23);
            this.label356.TabIndex = 375;
            this.label356.Text = "速率优化";
            this.label356.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Window;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button1.Location = new System.Drawing.Point(384, 62);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(45, 299);
            this.button1.TabIndex = 370;
            this.button1.Text = "设置";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label59.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(0, 39);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(139, 23);
            this.label59.TabIndex = 369;
            this.label59.Text = "项目名称";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel1.Controls.Add(this.PollPanel);
            this.flowLayoutPanel1.Controls.Add(this.PnlLoRa);
            this.flowLayoutPanel1.Controls.Add(this.PnlWifi);
            this.flowLayoutPanel1.Controls.Add(this.PnlDevice);
            this.flowLayoutPanel1.Controls.Add(this.PnlKAlive);
            this.flowLayoutPanel1.Controls.Add(this.Pnlbasic);
            this.flowLayoutPanel1.Controls.Add(this.PnlTimeReport);
            this.flowLayoutPanel1.Controls.Add(this.PnlConditions);
            this.flowLayoutPanel1.Controls.Add(this.Pnl4G);
            this.flowLayoutPanel1.Controls.Add(this.PnlReport);
            this.flowLayoutPanel1.Controls.Add(this.PnlDTUWorkMode);
            this.flowLayoutPanel1.Controls.Add(this.PnlNet);
            this.flowLayoutPanel1.Controls.Add(this.PnlTasCloud);
            this.flowLayoutPanel1.Controls.Add(this.PnlMqtt);
            this.flowLayoutPanel1.Controls.Add(this.PnlHttp);
            this.flowLayoutPanel1.Controls.Add(this.PnlCT);
            this.flowLayoutPanel1.Controls.Add(this.LogPanel1);
            this.flowLayoutPanel1.Controls.Add(this.LogPanel2);
            this.flowLayoutPanel1.Controls.Add(this.LogPanel3);
            this.flowLayoutPanel1.Controls.Add(this.LogPanel4);
            this.flowLayoutPanel1.Controls.Add(this.LogPanel5);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(434, 7788);
            this.flowLayoutPanel1.TabIndex = 236;
            // 
            // PollPanel
            // 
            this.PollPanel.AutoSize = true;
            this.PollPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PollPanel.Controls.Add(this.label180);
            this.PollPanel.Controls.Add(this.textBox51);
            this.PollPanel.Controls.Add(this.textBox50);
            this.PollPanel.Controls.Add(this.textBox49);
            this.PollPanel.Controls.Add(this.textBox48);
            this.PollPanel.Controls.Add(this.textBox47);
            this.PollPanel.Controls.Add(this.textBox46);
            this.PollPanel.Controls.Add(this.textBox45);
            this.PollPanel.Controls.Add(this.textBox35);
            this.PollPanel.Controls.Add(this.textBox34);
            this.PollPanel.Controls.Add(this.textBox32);
            this.PollPanel.Controls.Add(this.textBox31);
            this.PollPanel.Controls.Add(this.textBox23);
            this.PollPanel.Controls.Add(this.textBox17);
            this.PollPanel.Controls.Add(this.textBox1);
            this.PollPanel.Controls.Add(this.label113);
            this.PollPanel.Controls.Add(this.label112);
            this.PollPanel.Controls.Add(this.label110);
            this.PollPanel.Controls.Add(this.label109);
            this.PollPanel.Controls.Add(this.label108);
            this.PollPanel.Controls.Add(this.label107);
            this.PollPanel.Controls.Add(this.label106);
            this.PollPanel.Controls.Add(this.label105);
            this.PollPanel.Controls.Add(this.label104);
            this.PollPanel.Controls.Add(this.label102);
            this.PollPanel.Controls.Add(this.label101);
            this.PollPanel.Controls.Add(this.label100);
            this.PollPanel.Controls.Add(this.label99);
            this.PollPanel.Controls.Add(this.label98);
            this.PollPanel.Controls.Add(this.BtnReadPollAll);
            this.PollPanel.Controls.Add(this.label142);
            this.PollPanel.Controls.Add(this.label163);
            this.PollPanel.Controls.Add(this.label164);
            this.PollPanel.Controls.Add(this.textBox53);
            this.PollPanel.Controls.Add(this.textBox56);
            this.PollPanel.Controls.Add(this.textBox58);
            this.PollPanel.Controls.Add(this.textBox60);
            this.PollPanel.Controls.Add(this.textBox61);
            this.PollPanel.Controls.Add(this.textBox62);
            this.PollPanel.Controls.Add(this.textBox63);
            this.PollPanel.Controls.Add(this.label165);
            this.PollPanel.Controls.Add(this.label166);
            this.PollPanel.Controls.Add(this.label167);
            this.PollPanel.Controls.Add(this.label168);
            this.PollPanel.Controls.Add(this.label169);
            this.PollPanel.Controls.Add(this.label170);
            this.PollPanel.Controls.Add(this.label171);
            this.PollPanel.Controls.Add(this.button97);
            this.PollPanel.Controls.Add(this.label172);
            this.PollPanel.Location = new System.Drawing.Point(3, 3);
            this.PollPanel.MaximumSize = new System.Drawing.Size(777, 672);
            this.PollPanel.MinimumSize = new System.Drawing.Size(50, 50);
            this.PollPanel.Name = "PollPanel";
            this.PollPanel.Size = new System.Drawing.Size(751, 448);
            this.PollPanel.TabIndex = 451;
            // 
            // label180
            // 
            this.label180.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label180.Location = new System.Drawing.Point(383, 44);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(45, 399);
            this.label180.TabIndex = 482;
            this.label180.Text = "设置";
            this.label180.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label180.Click += new System.EventHandler(this.label180_Click);
            // 
            // textBox51
            // 
            this.textBox51.BackColor = System.Drawing.SystemColors.Window;
            this.textBox51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox51.Location = new System.Drawing.Point(137, 424);
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new System.Drawing.Size(247, 19);
            this.textBox51.TabIndex = 458;
            // 
            // textBox50
            // 
            this.textBox50.BackColor = System.Drawing.SystemColors.Window;
            this.textBox50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox50.Location = new System.Drawing.Point(137, 405);
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new System.Drawing.Size(247, 19);
            this.textBox50.TabIndex = 457;
            // 
            // textBox49
            // 
            this.textBox49.BackColor = System.Drawing.SystemColors.Window;
            this.textBox49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox49.Location = new System.Drawing.Point(137, 386);
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new System.Drawing.Size(247, 19);
            this.textBox49.TabIndex = 456;
            // 
            // textBox48
            // 
            this.textBox48.BackColor = System.Drawing.SystemColors.Window;
            this.textBox48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox48.Location = new System.Drawing.Point(137, 367);
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new System.Drawing.Size(247, 19);
            this.textBox48.TabIndex = 455;
            // 
            // textBox47
            // 
            this.textBox47.BackColor = System.Drawing.SystemColors.Window;
            this.textBox47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox47.Location = new System.Drawing.Point(137, 348);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(247, 19);
            this.textBox47.TabIndex = 454;
            // 
            // textBox46
            // 
            this.textBox46.BackColor = System.Drawing.SystemColors.Window;
            this.textBox46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox46.Location = new System.Drawing.Point(137, 329);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(247, 19);
            this.textBox46.TabIndex = 453;
            // 
            // textBox45
            // 
            this.textBox45.BackColor = System.Drawing.SystemColors.Window;
            this.textBox45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox45.Location = new System.Drawing.Point(137, 310);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(247, 19);
            this.textBox45.TabIndex = 452;
            // 
            // textBox35
            // 
            this.textBox35.BackColor = System.Drawing.SystemColors.Window;
            this.textBox35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox35.Location = new System.Drawing.Point(137, 291);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(247, 19);
            this.textBox35.TabIndex = 451;
            // 
            // textBox34
            // 
            this.textBox34.BackColor = System.Drawing.SystemColors.Window;
            this.textBox34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox34.Location = new System.Drawing.Point(137, 272);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(247, 19);
            this.textBox34.TabIndex = 450;
            // 
            // textBox32
            // 
            this.textBox32.BackColor = System.Drawing.SystemColors.Window;
            this.textBox32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox32.Location = new System.Drawing.Point(137, 253);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(247, 19);
            this.textBox32.TabIndex = 449;
            // 
            // textBox31
            // 
            this.textBox31.BackColor = System.Drawing.SystemColors.Window;
            this.textBox31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox31.Location = new System.Drawing.Point(137, 234);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(247, 19);
            this.textBox31.TabIndex = 448;
            // 
            // textBox23
            // 
            this.textBox23.BackColor = System.Drawing.SystemColors.Window;
            this.textBox23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox23.Location = new System.Drawing.Point(137, 215);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(247, 19);
            this.textBox23.TabIndex = 447;
            // 
            // textBox17
            // 
            this.textBox17.BackColor = System.Drawing.SystemColors.Window;
            this.textBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox17.Location = new System.Drawing.Point(137, 196);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(247, 19);
            this.textBox17.TabIndex = 446;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox1.Location = new System.Drawing.Point(137, 177);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(247, 19);
            this.textBox1.TabIndex = 445;
            // 
            // label113
            // 
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label113.Font = new System.Drawing.Font("宋体", 9F);
            this.label113.Location = new System.Drawing.Point(-1, 424);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(139, 19);
            this.label113.TabIndex = 444;
            this.label113.Text = "轮询字串20";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label112
            // 
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label112.Font = new System.Drawing.Font("宋体", 9F);
            this.label112.Location = new System.Drawing.Point(-1, 405);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(139, 19);
            this.label112.TabIndex = 443;
            this.label112.Text = "轮询字串19";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label110
            // 
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label110.Font = new System.Drawing.Font("宋体", 9F);
            this.label110.Location = new System.Drawing.Point(-1, 386);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(139, 19);
            this.label110.TabIndex = 442;
            this.label110.Text = "轮询字串18";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label109
            // 
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label109.Font = new System.Drawing.Font("宋体", 9F);
            this.label109.Location = new System.Drawing.Point(-1, 367);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(139, 19);
            this.label109.TabIndex = 441;
            this.label109.Text = "轮询字串17";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label108
            // 
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label108.Font = new System.Drawing.Font("宋体", 9F);
            this.label108.Location = new System.Drawing.Point(-1, 348);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(139, 19);
            this.label108.TabIndex = 440;
            this.label108.Text = "轮询字串16";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label107
            // 
            this.label107.BackColor = System.Drawing.Color.Transparent;
            this.label107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label107.Font = new System.Drawing.Font("宋体", 9F);
            this.label107.Location = new System.Drawing.Point(-1, 329);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(139, 19);
            this.label107.TabIndex = 439;
            this.label107.Text = "轮询字串15";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label106
            // 
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label106.Font = new System.Drawing.Font("宋体", 9F);
            this.label106.Location = new System.Drawing.Point(-1, 310);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(139, 19);
            this.label106.TabIndex = 438;
            this.label106.Text = "轮询字串14";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label105
            // 
            this.label105.BackColor = System.Drawing.Color.Transparent;
            this.label105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label105.Font = new System.Drawing.Font("宋体", 9F);
            this.label105.Location = new System.Drawing.Point(-1, 291);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(139, 19);
            this.label105.TabIndex = 437;
            this.label105.Text = "轮询字串13";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label104
            // 
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label104.Font = new System.Drawing.Font("宋体", 9F);
            this.label104.Location = new System.Drawing.Point(-1, 272);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(139, 19);
            this.label104.TabIndex = 436;
            this.label104.Text = "轮询字串12";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label102
            // 
            this.label102.BackColor = System.Drawing.Color.Transparent;
            this.label102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label102.Font = new System.Drawing.Font("宋体", 9F);
            this.label102.Location = new System.Drawing.Point(-1, 253);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(139, 19);
            this.label102.TabIndex = 435;
            this.label102.Text = "轮询字串11";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label101
            // 
            this.label101.BackColor = System.Drawing.Color.Transparent;
            this.label101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label101.Font = new System.Drawing.Font("宋体", 9F);
            this.label101.Location = new System.Drawing.Point(-1, 234);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(139, 19);
            this.label101.TabIndex = 434;
            this.label101.Text = "轮询字串10";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label100
            // 
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label100.Font = new System.Drawing.Font("宋体", 9F);
            this.label100.Location = new System.Drawing.Point(-1, 215);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(139, 19);
            this.label100.TabIndex = 433;
            this.label100.Text = "轮询字串9";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label99
            // 
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label99.Font = new System.Drawing.Font("宋体", 9F);
            this.label99.Location = new System.Drawing.Point(-1, 196);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(139, 19);
            this.label99.TabIndex = 432;
            this.label99.Text = "轮询字串8";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label98
            // 
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label98.Font = new System.Drawing.Font("宋体", 9F);
            this.label98.Location = new System.Drawing.Point(-1, 177);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(139, 19);
            this.label98.TabIndex = 431;
            this.label98.Text = "轮询字串7";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnReadPollAll
            // 
            this.BtnReadPollAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnReadPollAll.Location = new System.Drawing.Point(332, -1);
            this.BtnReadPollAll.Name = "BtnReadPollAll";
            this.BtnReadPollAll.Size = new System.Drawing.Size(99, 25);
            this.BtnReadPollAll.TabIndex = 430;
            this.BtnReadPollAll.Text = "读取通信参数";
            this.BtnReadPollAll.UseVisualStyleBackColor = true;
            this.BtnReadPollAll.Click += new System.EventHandler(this.BtnReadPollAll_Click_1);
            // 
            // label142
            // 
            this.label142.BackColor = System.Drawing.Color.Transparent;
            this.label142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label142.Font = new System.Drawing.Font("宋体", 9F);
            this.label142.Location = new System.Drawing.Point(-1, 22);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(139, 23);
            this.label142.TabIndex = 429;
            this.label142.Text = "项目名称";
            this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label163
            // 
            this.label163.BackColor = System.Drawing.Color.Transparent;
            this.label163.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label163.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label163.Location = new System.Drawing.Point(383, 22);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(46, 23);
            this.label163.TabIndex = 428;
            this.label163.Text = " 操作";
            this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label164
            // 
            this.label164.BackColor = System.Drawing.Color.Transparent;
            this.label164.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label164.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label164.Location = new System.Drawing.Point(137, 22);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(247, 23);
            this.label164.TabIndex = 427;
            this.label164.Text = "项目数据";
            // 
            // textBox53
            // 
            this.textBox53.BackColor = System.Drawing.SystemColors.Window;
            this.textBox53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox53.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox53.Location = new System.Drawing.Point(137, 158);
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new System.Drawing.Size(247, 19);
            this.textBox53.TabIndex = 250;
            // 
            // textBox56
            // 
            this.textBox56.BackColor = System.Drawing.SystemColors.Window;
            this.textBox56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox56.Location = new System.Drawing.Point(137, 139);
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new System.Drawing.Size(247, 19);
            this.textBox56.TabIndex = 250;
            // 
            // textBox58
            // 
            this.textBox58.BackColor = System.Drawing.SystemColors.Window;
            this.textBox58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox58.Location = new System.Drawing.Point(137, 120);
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new System.Drawing.Size(247, 19);
            this.textBox58.TabIndex = 250;
            // 
            // textBox60
            // 
            this.textBox60.BackColor = System.Drawing.SystemColors.Window;
            this.textBox60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox60.Location = new System.Drawing.Point(137, 101);
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new System.Drawing.Size(247, 19);
            this.textBox60.TabIndex = 250;
            // 
            // textBox61
            // 
            this.textBox61.BackColor = System.Drawing.SystemColors.Window;
            this.textBox61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox61.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox61.Location = new System.Drawing.Point(137, 82);
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new System.Drawing.Size(247, 19);
            this.textBox61.TabIndex = 250;
            // 
            // textBox62
            // 
            this.textBox62.BackColor = System.Drawing.SystemColors.Window;
            this.textBox62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox62.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox62.Location = new System.Drawing.Point(137, 63);
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new System.Drawing.Size(247, 19);
            this.textBox62.TabIndex = 250;
            // 
            // textBox63
            // 
            this.textBox63.BackColor = System.Drawing.SystemColors.Window;
            this.textBox63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox63.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.textBox63.Location = new System.Drawing.Point(137, 44);
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new System.Drawing.Size(247, 19);
            this.textBox63.TabIndex = 250;
            this.textBox63.Text = "10";
            // 
            // label165
            // 
            this.label165.BackColor = System.Drawing.Color.Transparent;
            this.label165.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label165.Font = new System.Drawing.Font("宋体", 9F);
            this.label165.Location = new System.Drawing.Point(-1, 158);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(139, 19);
            this.label165.TabIndex = 426;
            this.label165.Text = "轮询字串6";
            this.label165.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label166
            // 
            this.label166.BackColor = System.Drawing.Color.Transparent;
            this.label166.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label166.Font = new System.Drawing.Font("宋体", 9F);
            this.label166.Location = new System.Drawing.Point(-1, 139);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(139, 19);
            this.label166.TabIndex = 426;
            this.label166.Text = "轮询字串5";
            this.label166.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label167
            // 
            this.label167.BackColor = System.Drawing.Color.Transparent;
            this.label167.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label167.Font = new System.Drawing.Font("宋体", 9F);
            this.label167.Location = new System.Drawing.Point(-1, 120);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(139, 19);
            this.label167.TabIndex = 426;
            this.label167.Text = "轮询字串4";
            this.label167.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label168
            // 
            this.label168.BackColor = System.Drawing.Color.Transparent;
            this.label168.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label168.Font = new System.Drawing.Font("宋体", 9F);
            this.label168.Location = new System.Drawing.Point(-1, 101);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(139, 19);
            this.label168.TabIndex = 426;
            this.label168.Text = "轮询字串3";
            this.label168.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label169
            // 
            this.label169.BackColor = System.Drawing.Color.Transparent;
            this.label169.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label169.Font = new System.Drawing.Font("宋体", 9F);
            this.label169.Location = new System.Drawing.Point(-1, 82);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(139, 19);
            this.label169.TabIndex = 426;
            this.label169.Text = "轮询字串2";
            this.label169.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label170
            // 
            this.label170.BackColor = System.Drawing.Color.Transparent;
            this.label170.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label170.Font = new System.Drawing.Font("宋体", 9F);
            this.label170.Location = new System.Drawing.Point(-1, 63);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(139, 19);
            this.label170.TabIndex = 425;
            this.label170.Text = "轮询字串1";
            this.label170.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label171
            // 
            this.label171.BackColor = System.Drawing.Color.Transparent;
            this.label171.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label171.Font = new System.Drawing.Font("宋体", 9F);
            this.label171.Location = new System.Drawing.Point(-1, 44);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(139, 19);
            this.label171.TabIndex = 424;
            this.label171.Text = "轮询时间(十进制输入)";
            this.label171.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button97
            // 
            this.button97.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button97.Location = new System.Drawing.Point(647, 1);
            this.button97.Name = "button97";
            this.button97.Size = new System.Drawing.Size(99, 25);
            this.button97.TabIndex = 366;
            this.button97.Text = "读取轮询参数";
            this.button97.UseVisualStyleBackColor = true;
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label172.Location = new System.Drawing.Point(2, 7);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(57, 12);
            this.label172.TabIndex = 34;
            this.label172.Text = "轮询参数";
            // 
            // Pnlbasic
            // 
            this.Pnlbasic.BackColor = System.Drawing.Color.Transparent;
            this.Pnlbasic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnlbasic.Controls.Add(this.button34);
            this.Pnlbasic.Controls.Add(this.BtnReadVerison);
            this.Pnlbasic.Controls.Add(this.TxtMcuVersion);
            this.Pnlbasic.Controls.Add(this.TxtDevName);
            this.Pnlbasic.Controls.Add(this.TxtDevVersion);
            this.Pnlbasic.Controls.Add(this.button95);
            this.Pnlbasic.Controls.Add(this.label_mcu_softver);
            this.Pnlbasic.Controls.Add(this.button23);
            this.Pnlbasic.Controls.Add(this.TxtTransModeVerions);
            this.Pnlbasic.Controls.Add(this.MicoComplation);
            this.Pnlbasic.Controls.Add(this.label_dev_name);
            this.Pnlbasic.Controls.Add(this.label254);
            this.Pnlbasic.Controls.Add(this.label253);
            this.Pnlbasic.Controls.Add(this.label_mcu_hwver);
            this.Pnlbasic.Controls.Add(this.comboBox51);
            this.Pnlbasic.Controls.Add(this.output_status);
            this.Pnlbasic.Controls.Add(this.textBox123);
            this.Pnlbasic.Controls.Add(this.label223);
            this.Pnlbasic.Controls.Add(this.label225);
            this.Pnlbasic.Controls.Add(this.label220);
            this.Pnlbasic.Controls.Add(this.rs485_mode);
            this.Pnlbasic.Controls.Add(this.comboBox52);
            this.Pnlbasic.Controls.Add(this.label219);
            this.Pnlbasic.Controls.Add(this.comboBox50);
            this.Pnlbasic.Controls.Add(this.label27);
            this.Pnlbasic.Controls.Add(this.modbus_addr);
            this.Pnlbasic.Controls.Add(this.label26);
            this.Pnlbasic.Controls.Add(this.label24);
            this.Pnlbasic.Controls.Add(this.CboWorkMode);
            this.Pnlbasic.Controls.Add(this.label25);
            this.Pnlbasic.Controls.Add(this.rs485_stop);
            this.Pnlbasic.Controls.Add(this.rs485_data);
            this.Pnlbasic.Controls.Add(this.rs485_parity);
            this.Pnlbasic.Controls.Add(this.rs485_baud);
            this.Pnlbasic.Controls.Add(this.textBox_devname2);
            this.Pnlbasic.Controls.Add(this.label23);
            this.Pnlbasic.Controls.Add(this.label22);
            this.Pnlbasic.Controls.Add(this.button65);
            this.Pnlbasic.Controls.Add(this.label21);
            this.Pnlbasic.Controls.Add(this.label20);
            this.Pnlbasic.Controls.Add(this.label19);
            this.Pnlbasic.Controls.Add(this.label1);
            this.Pnlbasic.Location = new System.Drawing.Point(3, 2261);
            this.Pnlbasic.Name = "Pnlbasic";
            this.Pnlbasic.Size = new System.Drawing.Size(430, 445);
            this.Pnlbasic.TabIndex = 238;
            // 
            // button34
            // 
            this.button34.BackColor = System.Drawing.Color.White;
            this.button34.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button34.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button34.Location = new System.Drawing.Point(383, 29);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(45, 299);
            this.button34.TabIndex = 269;
            this.button34.Text = "设置";
            this.button34.UseVisualStyleBackColor = false;
            this.button34.Click += new System.EventHandler(this.button34_Click_1);
            // 
            // BtnReadVerison
            // 
            this.BtnReadVerison.BackColor = System.Drawing.Color.White;
            this.BtnReadVerison.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnReadVerison.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnReadVerison.Location = new System.Drawing.Point(383, 374);
            this.BtnReadVerison.Name = "BtnReadVerison";
            this.BtnReadVerison.Size = new System.Drawing.Size(45, 69);
            this.BtnReadVerison.TabIndex = 268;
            this.BtnReadVerison.Text = "读取";
            this.BtnReadVerison.UseVisualStyleBackColor = false;
            this.BtnReadVerison.Click += new System.EventHandler(this.BtnReadVerison_Click);
            // 
            // TxtMcuVersion
            // 
            this.TxtMcuVersion.BackColor = System.Drawing.SystemColors.Window;
            this.TxtMcuVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtMcuVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.TxtMcuVersion.Location = new System.Drawing.Point(137, 420);
            this.TxtMcuVersion.Multiline = true;
            this.TxtMcuVersion.Name = "TxtMcuVersion";
            this.TxtMcuVersion.Size = new System.Drawing.Size(247, 23);
            this.TxtMcuVersion.TabIndex = 267;
            // 
            // TxtDevName
            // 
            this.TxtDevName.BackColor = System.Drawing.SystemColors.Window;
            this.TxtDevName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDevName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.TxtDevName.Location = new System.Drawing.Point(137, 397);
            this.TxtDevName.Name = "TxtDevName";
            this.TxtDevName.Size = new System.Drawing.Size(247, 23);
            this.TxtDevName.TabIndex = 266;
            // 
            // TxtDevVersion
            // 
            this.TxtDevVersion.BackColor = System.Drawing.SystemColors.Window;
            this.TxtDevVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDevVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.TxtDevVersion.Location = new System.Drawing.Point(137, 374);
            this.TxtDevVersion.Name = "TxtDevVersion";
            this.TxtDevVersion.Size = new System.Drawing.Size(247, 23);
            this.TxtDevVersion.TabIndex = 265;
            // 
            // output_status
            // 
            this.output_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.output_status.FormattingEnabled = true;
            this.output_status.Items.AddRange(new object[] {
            "1.一直保持",
            "2.重启保持，断电不保持",
            "3.不保持"});
            this.output_status.Location = new System.Drawing.Point(137, 190);
            this.output_status.Name = "output_status";
            this.output_status.Size = new System.Drawing.Size(247, 23);
            this.output_status.TabIndex = 263;
            // 
            // rs485_mode
            // 
            this.rs485_mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rs485_mode.FormattingEnabled = true;
            this.rs485_mode.Items.AddRange(new object[] {
            "1.主机",
            "2.从机"});
            this.rs485_mode.Location = new System.Drawing.Point(137, 167);
            this.rs485_mode.Name = "rs485_mode";
            this.rs485_mode.Size = new System.Drawing.Size(247, 23);
            this.rs485_mode.TabIndex = 262;
            // 
            // CboWorkMode
            // 
            this.CboWorkMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.CboWorkMode.FormattingEnabled = true;
            this.CboWorkMode.Items.AddRange(new object[] {
            "Modbus 模式",
            "固件升级"});
            this.CboWorkMode.Location = new System.Drawing.Point(137, 144);
            this.CboWorkMode.Name = "CboWorkMode";
            this.CboWorkMode.Size = new System.Drawing.Size(247, 23);
            this.CboWorkMode.TabIndex = 216;
            // 
            // PnlConditions
            // 
            this.PnlConditions.BackColor = System.Drawing.Color.Transparent;
            this.PnlConditions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlConditions.Controls.Add(this.DotimeTextbox);
            this.PnlConditions.Controls.Add(this.label89);
            this.PnlConditions.Controls.Add(this.button38);
            this.PnlConditions.Controls.Add(this.button35);
            this.PnlConditions.Controls.Add(this.label175);
            this.PnlConditions.Controls.Add(this.DiChecktimeText4);
            this.PnlConditions.Controls.Add(this.DiChecktimeText3);
            this.PnlConditions.Controls.Add(this.DiChecktimeText2);
            this.PnlConditions.Controls.Add(this.DiCheckCombox4);
            this.PnlConditions.Controls.Add(this.DiCheckCombox3);
            this.PnlConditions.Controls.Add(this.DiCheckCombox2);
            this.PnlConditions.Controls.Add(this.label174);
            this.PnlConditions.Controls.Add(this.label176);
            this.PnlConditions.Controls.Add(this.label177);
            this.PnlConditions.Controls.Add(this.label178);
            this.PnlConditions.Controls.Add(this.label179);
            this.PnlConditions.Controls.Add(this.but_DiChecktime);
            this.PnlConditions.Controls.Add(this.DiChecktimeText1);
            this.PnlConditions.Controls.Add(this.label173);
            this.PnlConditions.Controls.Add(this.DiCheckCombox1);
            this.PnlConditions.Controls.Add(this.label162);
            this.PnlConditions.Controls.Add(this.label39);
            this.PnlConditions.Controls.Add(this.label37);
            this.PnlConditions.Controls.Add(this.label40);
            this.PnlConditions.Controls.Add(this.button36);
            this.PnlConditions.Controls.Add(this.label41);
            this.PnlConditions.Controls.Add(this.label103);
            this.PnlConditions.Controls.Add(this.label42);
            this.PnlConditions.Controls.Add(this.ReadRemoteCondition);
            this.PnlConditions.Controls.Add(this.label43);
            this.PnlConditions.Controls.Add(this.label13);
            this.PnlConditions.Controls.Add(this.label44);
            this.PnlConditions.Controls.Add(this.label4);
            this.PnlConditions.Controls.Add(this.label45);
            this.PnlConditions.Controls.Add(this.label14);
            this.PnlConditions.Controls.Add(this.label16);
            this.PnlConditions.Controls.Add(this.label15);
            this.PnlConditions.Controls.Add(this.label17);
            this.PnlConditions.Controls.Add(this.label38);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_1);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_2);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_3);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_4);
            this.PnlConditions.Controls.Add(this.textBox11);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_5);
            this.PnlConditions.Controls.Add(this.textBox12);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_6);
            this.PnlConditions.Controls.Add(this.textBox15);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_7);
            this.PnlConditions.Controls.Add(this.textBox16);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_8);
            this.PnlConditions.Controls.Add(this.textBox18);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_1_input);
            this.PnlConditions.Controls.Add(this.textBox19);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_2_input);
            this.PnlConditions.Controls.Add(this.textBox20);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_3_input);
            this.PnlConditions.Controls.Add(this.textBox21);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_4_input);
            this.PnlConditions.Controls.Add(this.textBox24);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_5_input);
            this.PnlConditions.Controls.Add(this.textBox22);
            this.PnlConditions.Controls.Add(this.comboBox_Conditional_6_input);
        }
    }
}
