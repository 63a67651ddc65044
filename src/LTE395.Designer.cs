using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LTE395));
            label88.Location = new System.Drawing.Point(13, 417);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(61, 19);
            label88.TabIndex = 320;
            label88.Text = "设备密码";

            textBox108.Anchor = AnchorStyles.Top;
            textBox108.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            textBox108.ForeColor = System.Drawing.SystemColors.HotTrack;
            textBox108.Location = new System.Drawing.Point(1, 3);
            textBox108.Multiline = true;
            textBox108.Name = "textBox108";
            textBox108.Size = new System.Drawing.Size(301, 24);
            textBox108.TabIndex = 351;
            textBox108.Text = "工作模式";

            willqos4.Anchor = AnchorStyles.Top;
            willqos4.Location = new System.Drawing.Point(83, 831);
            willqos4.Name = "willqos4";
            willqos4.Size = new System.Drawing.Size(118, 21);
            willqos4.TabIndex = 356;

            label89.Anchor = AnchorStyles.Top;
            label89.AutoSize = true;
            label89.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label89.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label89.ForeColor = System.Drawing.SystemColors.WindowText;
            label89.Location = new System.Drawing.Point(3, 31);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(61, 19);
            label89.TabIndex = 352;
            label89.Text = "工作模式";

            dtulinkmode4.Anchor = AnchorStyles.Top;
            dtulinkmode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            dtulinkmode4.FormattingEnabled = true;
            dtulinkmode4.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            dtulinkmode4.Location = new System.Drawing.Point(250, 90);
            dtulinkmode4.Name = "dtulinkmode4";
            dtulinkmode4.Size = new System.Drawing.Size(48, 20);
            dtulinkmode4.TabIndex = 327;


            label90.Anchor = AnchorStyles.Top;
            label90.AutoSize = true;
            label90.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label90.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label90.ForeColor = System.Drawing.SystemColors.WindowText;
            label90.Location = new System.Drawing.Point(3, 90);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(35, 19);
            label90.TabIndex = 238;
            label90.Text = "地址";

            label91.Anchor = AnchorStyles.Top;
            label91.AutoSize = true;
            label91.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label91.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label91.ForeColor = System.Drawing.SystemColors.WindowText;
            label91.Location = new System.Drawing.Point(14, 831);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(60, 19);
            label91.TabIndex = 355;
            label91.Text = "遗嘱Qos";

            DtuCloudaccount4.Anchor = AnchorStyles.Top;
            DtuCloudaccount4.Location = new System.Drawing.Point(83, 389);
            DtuCloudaccount4.Name = "DtuCloudaccount4";
            DtuCloudaccount4.Size = new System.Drawing.Size(205, 21);
            DtuCloudaccount4.TabIndex = 318;


            label92.Anchor = AnchorStyles.Top;
            label92.AutoSize = true;
            label92.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label92.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label92.ForeColor = System.Drawing.SystemColors.WindowText;
            label92.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label92.Location = new System.Drawing.Point(205, 624);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(34, 19);
            label92.TabIndex = 345;
            label92.Text = "Qos";


            registformat4.Anchor = AnchorStyles.Top;
            registformat4.BackColor = System.Drawing.SystemColors.ButtonFace;
            registformat4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            registformat4.ForeColor = System.Drawing.SystemColors.WindowText;
            registformat4.Location = new System.Drawing.Point(246, 213);
            registformat4.Name = "registformat4";
            registformat4.Size = new System.Drawing.Size(52, 20);
            registformat4.TabIndex = 249;
            registformat4.Text = "Hex";
            registformat4.UseVisualStyleBackColor = false;


            willmessage4.Anchor = AnchorStyles.Top;
            willmessage4.Location = new System.Drawing.Point(83, 800);
            willmessage4.Name = "willmessage4";
            willmessage4.Size = new System.Drawing.Size(205, 21);
            willmessage4.TabIndex = 354;


            registmode4.Anchor = AnchorStyles.Top;
            registmode4.AutoCompleteCustomSource.AddRange(new string[] {
            "不启用注册包",
            "仅连接时上传",
            "和数据一起上传，在数据前",
            "连接上时与随数据上传"});
            registmode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            registmode4.FormattingEnabled = true;
            registmode4.Items.AddRange(new object[] {
            "不启用注册包",
            "仅连接时上传",
            "和数据一起上传，在数据前",
            "连接上时与随数据上传"});
            registmode4.Location = new System.Drawing.Point(83, 154);
            registmode4.Name = "registmode4";
            registmode4.Size = new System.Drawing.Size(213, 20);
            registmode4.TabIndex = 314;


            label93.Anchor = AnchorStyles.Top;
            label93.AutoSize = true;
            label93.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label93.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label93.ForeColor = System.Drawing.SystemColors.WindowText;
            label93.Location = new System.Drawing.Point(12, 275);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(61, 19);
            label93.TabIndex = 253;
            label93.Text = "心跳内容";


            label94.Anchor = AnchorStyles.Top;
            label94.AutoSize = true;
            label94.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label94.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label94.ForeColor = System.Drawing.SystemColors.WindowText;
            label94.Location = new System.Drawing.Point(13, 800);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(61, 19);
            label94.TabIndex = 353;
            label94.Text = "遗嘱信息";


            label95.Anchor = AnchorStyles.Top;
            label95.AutoSize = true;
            label95.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label95.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label95.ForeColor = System.Drawing.SystemColors.WindowText;
            label95.Location = new System.Drawing.Point(12, 154);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(61, 19);
            label95.TabIndex = 313;
            label95.Text = "注册方式";


            label96.Anchor = AnchorStyles.Top;
            label96.AutoSize = true;
            label96.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label96.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label96.ForeColor = System.Drawing.SystemColors.WindowText;
            label96.Location = new System.Drawing.Point(12, 183);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(61, 19);
            label96.TabIndex = 247;
            label96.Text = "注册内容";


            willtopic4.Anchor = AnchorStyles.Top;
            willtopic4.Location = new System.Drawing.Point(83, 770);
            willtopic4.Name = "willtopic4";
            willtopic4.Size = new System.Drawing.Size(205, 21);
            willtopic4.TabIndex = 352;


            pubtxt4.Anchor = AnchorStyles.Top;
            pubtxt4.Location = new System.Drawing.Point(83, 624);
            pubtxt4.Name = "pubtxt4";
            pubtxt4.Size = new System.Drawing.Size(118, 21);
            pubtxt4.TabIndex = 344;


            registdata4.Anchor = AnchorStyles.Top;
            registdata4.Location = new System.Drawing.Point(83, 213);
            registdata4.Name = "registdata4";
            registdata4.Size = new System.Drawing.Size(150, 21);
            registdata4.TabIndex = 248;


            label97.Anchor = AnchorStyles.Top;
            label97.AutoSize = true;
            label97.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label97.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label97.ForeColor = System.Drawing.SystemColors.WindowText;
            label97.Location = new System.Drawing.Point(12, 770);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(61, 19);
            label97.TabIndex = 351;
            label97.Text = "遗嘱主题";


            label98.Anchor = AnchorStyles.Top;
            label98.AutoSize = true;
            label98.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label98.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label98.ForeColor = System.Drawing.SystemColors.WindowText;
            label98.Location = new System.Drawing.Point(13, 389);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(49, 19);
            label98.TabIndex = 317;
            label98.Text = "设备ID";


            label99.Anchor = AnchorStyles.Top;
            label99.AutoSize = true;
            label99.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label99.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label99.ForeColor = System.Drawing.SystemColors.WindowText;
            label99.Location = new System.Drawing.Point(12, 307);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(61, 19);
            label99.TabIndex = 252;
            label99.Text = "心跳时间";


            PubEn4.Anchor = AnchorStyles.Top;
            PubEn4.BackColor = System.Drawing.Color.Transparent;
            PubEn4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            PubEn4.ForeColor = System.Drawing.SystemColors.WindowText;
            PubEn4.Location = new System.Drawing.Point(2, 624);
            PubEn4.Name = "PubEn4";
            PubEn4.Size = new System.Drawing.Size(82, 20);
            PubEn4.TabIndex = 343;
            PubEn4.Text = "使能推送";
            PubEn4.UseVisualStyleBackColor = false;


            textBox116.Anchor = AnchorStyles.Top;
            textBox116.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            textBox116.ForeColor = System.Drawing.SystemColors.HotTrack;
            textBox116.Location = new System.Drawing.Point(2, 243);
            textBox116.Multiline = true;
            textBox116.Name = "textBox116";
            textBox116.Size = new System.Drawing.Size(301, 24);
            textBox116.TabIndex = 250;
            textBox116.Text = "心跳参数";


            SubQos4.Anchor = AnchorStyles.Top;
            SubQos4.Location = new System.Drawing.Point(244, 592);
            SubQos4.Name = "SubQos4";
            SubQos4.Size = new System.Drawing.Size(44, 21);
            SubQos4.TabIndex = 342;


            textBox118.Anchor = AnchorStyles.Top;
            textBox118.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            textBox118.ForeColor = System.Drawing.SystemColors.HotTrack;
            textBox118.Location = new System.Drawing.Point(2, 332);
            textBox118.Multiline = true;
            textBox118.Name = "textBox118";
            textBox118.Size = new System.Drawing.Size(301, 24);
            textBox118.TabIndex = 315;
            textBox118.Text = "云参数";


            hearttime4.Anchor = AnchorStyles.Top;
            hearttime4.Location = new System.Drawing.Point(83, 307);
            hearttime4.Name = "hearttime4";
            hearttime4.Size = new System.Drawing.Size(150, 21);
            hearttime4.TabIndex = 251;


            textBox120.Anchor = AnchorStyles.Top;
            textBox120.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            textBox120.ForeColor = System.Drawing.SystemColors.HotTrack;
            textBox120.Location = new System.Drawing.Point(2, 443);
            textBox120.Multiline = true;
            textBox120.Name = "textBox120";
            textBox120.Size = new System.Drawing.Size(302, 24);
            textBox120.TabIndex = 289;
            textBox120.Text = "MQTT信息";


            label100.Anchor = AnchorStyles.Top;
            label100.AutoSize = true;
            label100.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label100.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label100.ForeColor = System.Drawing.SystemColors.WindowText;
            label100.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label100.Location = new System.Drawing.Point(204, 592);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(34, 19);
            label100.TabIndex = 341;
            label100.Text = "Qos";


            label101.Anchor = AnchorStyles.Top;
            label101.AutoSize = true;
            label101.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label101.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label101.ForeColor = System.Drawing.SystemColors.WindowText;
            label101.Location = new System.Drawing.Point(29, 528);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(48, 19);
            label101.TabIndex = 329;
            label101.Text = "用户名";


            mqttuserid4.Anchor = AnchorStyles.Top;
            mqttuserid4.Location = new System.Drawing.Point(83, 527);
            mqttuserid4.Name = "mqttuserid4";
            mqttuserid4.Size = new System.Drawing.Size(205, 21);
            mqttuserid4.TabIndex = 330;


            label106.Anchor = AnchorStyles.Top;
            label106.AutoSize = true;
            label106.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label106.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label106.ForeColor = System.Drawing.SystemColors.WindowText;
            label106.Location = new System.Drawing.Point(15, 559);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(61, 19);
            label106.TabIndex = 331;
            label106.Text = "用户密码";


            Subtxt4.Anchor = AnchorStyles.Top;
            Subtxt4.Location = new System.Drawing.Point(83, 592);
            Subtxt4.Name = "Subtxt4";
            Subtxt4.Size = new System.Drawing.Size(118, 21);
            Subtxt4.TabIndex = 340;


            mqttpassword4.Anchor = AnchorStyles.Top;
            mqttpassword4.Location = new System.Drawing.Point(83, 559);
            mqttpassword4.Name = "mqttpassword4";
            mqttpassword4.Size = new System.Drawing.Size(205, 21);
            mqttpassword4.TabIndex = 332;


            label107.Anchor = AnchorStyles.Top;
            label107.AutoSize = true;
            label107.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label107.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label107.ForeColor = System.Drawing.SystemColors.WindowText;
            label107.Location = new System.Drawing.Point(1, 472);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(73, 19);
            label107.TabIndex = 333;
            label107.Text = "MQTT地址";


            SubEn4.Anchor = AnchorStyles.Top;
            SubEn4.BackColor = System.Drawing.Color.Transparent;
            SubEn4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            SubEn4.ForeColor = System.Drawing.SystemColors.WindowText;
            SubEn4.Location = new System.Drawing.Point(2, 592);
            SubEn4.Name = "SubEn4";
            SubEn4.Size = new System.Drawing.Size(82, 20);
            SubEn4.TabIndex = 339;
            SubEn4.Text = "使能订阅";
            SubEn4.UseVisualStyleBackColor = false;


            MqttIP4.Anchor = AnchorStyles.Top;
            MqttIP4.Location = new System.Drawing.Point(83, 471);
            MqttIP4.Name = "MqttIP4";
            MqttIP4.Size = new System.Drawing.Size(208, 21);
            MqttIP4.TabIndex = 336;


            label108.Anchor = AnchorStyles.Top;
            label108.AutoSize = true;
            label108.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            label108.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            label108.ForeColor = System.Drawing.SystemColors.WindowText;
            label108.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label108.Location = new System.Drawing.Point(40, 501);
            label108.Name = "label108";
            label108.Size = new System.Drawing.Size(35, 19);
            label108.TabIndex = 337;
            label108.Text = "端口";


            MqttPort4.Anchor = AnchorStyles.Top;
            MqttPort4.Location = new System.Drawing.Point(83, 500);
            MqttPort4.Name = "MqttPort4";
            MqttPort4.Size = new System.Drawing.Size(97, 21);
            MqttPort4.TabIndex = 338;


            dtufilter.Anchor = AnchorStyles.Top;
            dtufilter.BackColor = System.Drawing.Color.Transparent;
            dtufilter.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dtufilter.ForeColor = System.Drawing.SystemColors.WindowText;
            dtufilter.Location = new System.Drawing.Point(570, 218);
            dtufilter.Name = "dtufilter";
            dtufilter.Size = new System.Drawing.Size(88, 20);
            dtufilter.TabIndex = 361;
            dtufilter.Text = "过滤来电";
            dtufilter.UseVisualStyleBackColor = false;


            HEXDisplay.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            HEXDisplay.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            HEXDisplay.ForeColor = System.Drawing.SystemColors.WindowText;
            HEXDisplay.Location = new System.Drawing.Point(433, 469);
            HEXDisplay.Name = "HEXDisplay";
            HEXDisplay.Size = new System.Drawing.Size(84, 20);
            HEXDisplay.TabIndex = 325;
            HEXDisplay.Text = "HEX显示";
            HEXDisplay.UseVisualStyleBackColor = false;
            HEXDisplay.CheckedChanged += new System.EventHandler(HEXDisplay_CheckedChanged);


            ChooseProduct.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            ChooseProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ChooseProduct.Cursor = System.Windows.Forms.Cursors.Default;
            ChooseProduct.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(235, 235, 240);
            ChooseProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ChooseProduct.ForeColor = System.Drawing.SystemColors.WindowText;
            ChooseProduct.Image = global::TALVEBEX.Properties.Resources.软件图标01_21;
            ChooseProduct.Location = new System.Drawing.Point(535, 0);
            ChooseProduct.Name = "ChooseProduct";
            ChooseProduct.Size = new System.Drawing.Size(67, 53);
            ChooseProduct.TabIndex = 326;
            ChooseProduct.UseVisualStyleBackColor = false;
            ChooseProduct.Click += new System.EventHandler(ChooseProduct_Click);
            // 
            // textBox_comrev
            // 
            this.textBox_comrev.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_comrev.HideSelection = false;
            this.textBox_comrev.Location = new System.Drawing.Point(336, 74);
            this.textBox_comrev.Name = "textBox_comrev";
            this.textBox_comrev.Size = new System.Drawing.Size(365, 353);
            this.textBox_comrev.TabIndex = 362;
            this.textBox_comrev.Text = "";
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.button1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button1.Location = new System.Drawing.Point(523, 463);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 363;
            this.button1.Text = "导入参数";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button2.Location = new System.Drawing.Point(523, 485);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 364;
            this.button2.Text = "导出参数";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // LTE395
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(707, 508);

            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox_comrev);

            this.Controls.Add(this.ChooseProduct);

            this.Controls.Add(this.HEXDisplay);

            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textBox_comsend);
            this.Controls.Add(this.panel_comport);
            this.Controls.Add(this.FAE);
            this.Controls.Add(this.Taobao);
            this.Controls.Add(this.Reset_Fac);
            this.Controls.Add(this.button_send);
            this.Controls.Add(this.Save_Config);
            this.Controls.Add(this.button_clr);
            this.Controls.Add(this.checkBox_newline);
            this.Controls.Add(this.button_comselect);
            this.Controls.Add(this.Restart);
            this.Controls.Add(this.Exit_Config);
            this.Controls.Add(this.Read_All);
            this.Controls.Add(this.Enter_Config);
            this.Controls.Add(this.OPenPort);

            this.Controls.Add(this.dtufilter);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(723, 547);
            this.MinimumSize = new System.Drawing.Size(723, 547);
            this.Name = "LTE395";
            this.Text = "  ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LTE395_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel_comport.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.PushTopic.ResumeLayout(false);
            this.PushTopic.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
