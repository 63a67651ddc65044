/*
 * Finishes setting up the LAN272R form's interface by placing the toolbar, send, import and export
 * buttons and wiring their click handlers. It then adds the top-level controls and resumes layout
 * on each panel and on the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Security.Policy;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Reflection.Emit;
using TALVEBEX.Properties;
using System.ComponentModel.Design;






namespace TALVEBEX
{
    public partial class LAN272R : NormalFromClass
    {
        #region InitializeComponentPart5部分代码界面初始化
        /// <summary>
        /// Child panels resume layout before the form does, so the final PerformLayout arranges the
        /// whole form in one pass.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LAN272R));
            this.Taobao.Margin = new System.Windows.Forms.Padding(0);
            this.Taobao.Name = "Taobao";
            this.Taobao.Size = new System.Drawing.Size(67, 53);
            this.Taobao.TabIndex = 198;
            this.Taobao.Click += new System.EventHandler(this.UserGuide_Click);
            // 
            // chooseProduct
            // 
            this.chooseProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.chooseProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chooseProduct.Cursor = System.Windows.Forms.Cursors.Default;
            this.chooseProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chooseProduct.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chooseProduct.Image = global::TALVEBEX.Properties.Resources.软件图标01_21;
            this.chooseProduct.Location = new System.Drawing.Point(533, 3);
            this.chooseProduct.Margin = new System.Windows.Forms.Padding(0);
            this.chooseProduct.Name = "chooseProduct";
            this.chooseProduct.Size = new System.Drawing.Size(74, 53);
            this.chooseProduct.TabIndex = 197;
            this.chooseProduct.Click += new System.EventHandler(this.chooseProduct_Click);
            // 
            // Reset_Fac
            // 
            this.Reset_Fac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Reset_Fac.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Reset_Fac.Cursor = System.Windows.Forms.Cursors.Default;
            this.Reset_Fac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reset_Fac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Reset_Fac.Image = global::TALVEBEX.Properties.Resources.软件图标01_11;
            this.Reset_Fac.Location = new System.Drawing.Point(359, 2);
            this.Reset_Fac.Margin = new System.Windows.Forms.Padding(0);
            this.Reset_Fac.Name = "Reset_Fac";
            this.Reset_Fac.Size = new System.Drawing.Size(67, 53);
            this.Reset_Fac.TabIndex = 196;
            this.Reset_Fac.Click += new System.EventHandler(this.Reset_Fac_Click);

            // button_send
            // 
            this.button_send.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_send.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button_send.Location = new System.Drawing.Point(586, 455);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(145, 30);
            this.button_send.TabIndex = 191;
            this.button_send.Text = "发送";
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.button_send_Click);
            // 
            // setParamterButton
            // 
            this.setParamterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.setParamterButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.setParamterButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.setParamterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setParamterButton.ForeColor = System.Drawing.SystemColors.WindowText;
            this.setParamterButton.Image = global::TALVEBEX.Properties.Resources.软件图标01_10;
            this.setParamterButton.Location = new System.Drawing.Point(287, 2);
            this.setParamterButton.Margin = new System.Windows.Forms.Padding(0);
            this.setParamterButton.Name = "setParamterButton";
            this.setParamterButton.Size = new System.Drawing.Size(67, 53);
            this.setParamterButton.TabIndex = 195;
            this.setParamterButton.Click += new System.EventHandler(this.setParamterButton_Click);
            // 
            // checkBox_newline
            // 
            this.checkBox_newline.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_newline.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_newline.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBox_newline.Location = new System.Drawing.Point(503, 491);
            this.checkBox_newline.Name = "checkBox_newline";
            this.checkBox_newline.Size = new System.Drawing.Size(81, 20);
            this.checkBox_newline.TabIndex = 188;
            this.checkBox_newline.Text = "加回车换行";
            this.checkBox_newline.UseVisualStyleBackColor = false;
            this.checkBox_newline.CheckedChanged += new System.EventHandler(this.checkBox_newline_CheckedChanged);
            // 
            // button_comselect
            // 
            this.button_comselect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.button_comselect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_comselect.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_comselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_comselect.Image = global::TALVEBEX.Properties.Resources.软件图标_08;
            this.button_comselect.Location = new System.Drawing.Point(67, 1);
            this.button_comselect.Margin = new System.Windows.Forms.Padding(0);
            this.button_comselect.Name = "button_comselect";
            this.button_comselect.Size = new System.Drawing.Size(16, 53);
            this.button_comselect.TabIndex = 176;
            this.button_comselect.Click += new System.EventHandler(this.Button_comselect_Click_1);
            // 
            // Restart
            // 
            this.Restart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.Restart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Restart.Cursor = System.Windows.Forms.Cursors.Default;
            this.Restart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Restart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Restart.Image = global::TALVEBEX.Properties.Resources.图标_41;
            this.Restart.Location = new System.Drawing.Point(426, 1);
            this.Restart.Margin = new System.Windows.Forms.Padding(0);
            this.Restart.Name = "Restart";
            this.Restart.Size = new System.Drawing.Size(67, 54);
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
            this.Exit_Config.Location = new System.Drawing.Point(218, 3);
            this.Exit_Config.Margin = new System.Windows.Forms.Padding(0);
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
            this.Read_All.Location = new System.Drawing.Point(152, 3);
            this.Read_All.Margin = new System.Windows.Forms.Padding(0);
            this.Read_All.Name = "Read_All";
            this.Read_All.Size = new System.Drawing.Size(66, 53);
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
            this.Enter_Config.Location = new System.Drawing.Point(87, 3);
            this.Enter_Config.Margin = new System.Windows.Forms.Padding(0);
            this.Enter_Config.Name = "Enter_Config";
            this.Enter_Config.Size = new System.Drawing.Size(65, 53);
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
            this.OPenPort.Location = new System.Drawing.Point(4, 2);
            this.OPenPort.Margin = new System.Windows.Forms.Padding(0);
            this.OPenPort.Name = "OPenPort";
            this.OPenPort.Size = new System.Drawing.Size(57, 53);
            this.OPenPort.TabIndex = 169;
            this.OPenPort.Click += new System.EventHandler(this.OPenPort_Click);
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button1.Location = new System.Drawing.Point(586, 485);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 23);
            this.button1.TabIndex = 332;
            this.button1.Text = "导入参数";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button2.Location = new System.Drawing.Point(659, 485);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 23);
            this.button2.TabIndex = 333;
            this.button2.Text = "导出参数";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            // Window
            //
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1140, 645);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox_comrev);
            this.Controls.Add(this.DataSource);
            this.Controls.Add(this.ClearReceiveTextBoxButton);
            this.Controls.Add(this.SendDataFormatIsHex);
            this.Controls.Add(this.CRC16Enable);
            this.Controls.Add(this.HEXDisplay);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textBox_comsend);
            this.Controls.Add(this.panel_comport);
            this.Controls.Add(this.FAE);
            this.Controls.Add(this.Taobao);
            this.Controls.Add(this.chooseProduct);
            this.Controls.Add(this.Reset_Fac);
            this.Controls.Add(this.button_send);
            this.Controls.Add(this.setParamterButton);
            this.Controls.Add(this.checkBox_newline);
            this.Controls.Add(this.button_comselect);
            this.Controls.Add(this.Restart);
            this.Controls.Add(this.Exit_Config);
            this.Controls.Add(this.Read_All);
            this.Controls.Add(this.Enter_Config);
            this.Controls.Add(this.OPenPort);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LAN272R";
            this.Text = "272R";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.DeviceLablePanel.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panelLabelLocalNet.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panelLocalNet.ResumeLayout(false);
            this.panelLocalNet.PerformLayout();
            this.panelLabelClient.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panelClient.ResumeLayout(false);
            this.panelClient.PerformLayout();
            this.panelLabelServer.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panelServer.ResumeLayout(false);
            this.panelServer.PerformLayout();
            this.panelLabelDoubleServer.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panelDoubleServer.ResumeLayout(false);
            this.panelDoubleServer.PerformLayout();
            this.panelLabelCloud.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panelCloud.ResumeLayout(false);
            this.panelCloud.PerformLayout();
            this.MqttLabelPanel.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.MQTTPanel1.ResumeLayout(false);
            this.MQTTPanel1.PerformLayout();
            this.panelLabelHttp.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panelHttp.ResumeLayout(false);
            this.panelHttp.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.PnlBasic4G.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.PPnlBasic4G.ResumeLayout(false);
            this.PPnlBasic4G.PerformLayout();
            this.PnlNet4G.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.PPnlNet4G.ResumeLayout(false);
            this.PPnlNet4G.PerformLayout();
            this.PnlHeart4G.ResumeLayout(false);
            this.panel65.ResumeLayout(false);
            this.panel65.PerformLayout();
            this.PPnlHeart4G.ResumeLayout(false);
            this.PPnlHeart4G.PerformLayout();
            this.PnlRegister4G.ResumeLayout(false);
            this.panel67.ResumeLayout(false);
            this.panel67.PerformLayout();
            this.PPnlRegister4G.ResumeLayout(false);
            this.PPnlRegister4G.PerformLayout();
            this.PnlBasicWifi.ResumeLayout(false);
            this.panel69.ResumeLayout(false);
            this.panel69.PerformLayout();
            this.PPnlBasicWifi.ResumeLayout(false);
            this.PPnlBasicWifi.PerformLayout();
            this.PnlLocalNetWifi.ResumeLayout(false);
            this.P.ResumeLayout(false);
            this.P.PerformLayout();
            this.PPnlLocalNetWifi.ResumeLayout(false);
            this.PPnlLocalNetWifi.PerformLayout();
            this.PnlNetWifi.ResumeLayout(false);
            this.PAL.ResumeLayout(false);
            this.PAL.PerformLayout();
            this.PPnlNetWifi.ResumeLayout(false);
            this.PPnlNetWifi.PerformLayout();
            this.PnlHeartWifi.ResumeLayout(false);
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.PPnlHeartWifi.ResumeLayout(false);
            this.PPnlHeartWifi.PerformLayout();
            this.PnlRegisterWifi.ResumeLayout(false);
            this.panel57.ResumeLayout(false);
            this.panel57.PerformLayout();
            this.PPnlRegisterWifi.ResumeLayout(false);
            this.PPnlRegisterWifi.PerformLayout();
            this.LabelMqtt.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.MqttPanel.ResumeLayout(false);
            this.MqttPanel.PerformLayout();
            this.PnlDataConvertWifi.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.PPnlDataConvertWifi.ResumeLayout(false);
            this.PPnlDataConvertWifi.PerformLayout();
            this.panel_comport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }












}
