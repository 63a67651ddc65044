using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Resources;
using System.Web.Configuration;
using System.Web;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        private void InitializeComponentPart5()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LTE362));
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label11.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label11.Location = new System.Drawing.Point(1, 42);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(81, 20);
			this.label11.TabIndex = 252;
			this.label11.Text = "心跳时间(s)";
			//
			// heart1
			//
			this.heart1.Location = new System.Drawing.Point(81, 10);
			this.heart1.Name = "heart1";
			this.heart1.Size = new System.Drawing.Size(208, 21);
			this.heart1.TabIndex = 254;
			//
			// hearttime1
			//
			this.hearttime1.Location = new System.Drawing.Point(82, 42);
			this.hearttime1.Name = "hearttime1";
			this.hearttime1.Size = new System.Drawing.Size(150, 21);
			this.hearttime1.TabIndex = 251;
			//
			// heartformat1
			//
			this.heartformat1.BackColor = System.Drawing.Color.Transparent;
			this.heartformat1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.heartformat1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.heartformat1.Location = new System.Drawing.Point(244, 42);
			this.heartformat1.Name = "heartformat1";
			this.heartformat1.Size = new System.Drawing.Size(52, 20);
			this.heartformat1.TabIndex = 255;
			this.heartformat1.Text = "Hex";
			this.heartformat1.UseVisualStyleBackColor = false;
			//
			// DataConvertLablePanle1
			//
			this.DataConvertLablePanle1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.DataConvertLablePanle1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DataConvertLablePanle1.BackgroundImage")));
			this.DataConvertLablePanle1.Controls.Add(this.DataConvertLable1);
			this.DataConvertLablePanle1.Location = new System.Drawing.Point(3, 2749);
			this.DataConvertLablePanle1.Name = "DataConvertLablePanle1";
			this.DataConvertLablePanle1.Size = new System.Drawing.Size(347, 26);
			this.DataConvertLablePanle1.TabIndex = 392;
			//
			// DataConvertLable1
			//
			this.DataConvertLable1.AutoSize = true;
			this.DataConvertLable1.BackColor = System.Drawing.Color.Transparent;
			this.DataConvertLable1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.DataConvertLable1.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.DataConvertLable1.Location = new System.Drawing.Point(4, 4);
			this.DataConvertLable1.Name = "DataConvertLable1";
			this.DataConvertLable1.Size = new System.Drawing.Size(75, 19);
			this.DataConvertLable1.TabIndex = 369;
			this.DataConvertLable1.Text = "+ 数据转换";
			this.DataConvertLable1.Click += new System.EventHandler(this.DataConvertLable1_Click);
			//
			// DataConvertPanle1
			//
			this.DataConvertPanle1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DataConvertPanle1.Controls.Add(this.TCPHex1);
			this.DataConvertPanle1.Controls.Add(this.TCPModbus1);
			this.DataConvertPanle1.Location = new System.Drawing.Point(3, 2781);
			this.DataConvertPanle1.Name = "DataConvertPanle1";
			this.DataConvertPanle1.Size = new System.Drawing.Size(347, 35);
			this.DataConvertPanle1.TabIndex = 393;
			//
			// TCPHex1
			//
			this.TCPHex1.BackColor = System.Drawing.Color.Transparent;
			this.TCPHex1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TCPHex1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TCPHex1.Location = new System.Drawing.Point(10, 10);
			this.TCPHex1.Name = "TCPHex1";
			this.TCPHex1.Size = new System.Drawing.Size(116, 20);
			this.TCPHex1.TabIndex = 355;
			this.TCPHex1.Text = "Server Hex";
			this.TCPHex1.UseVisualStyleBackColor = false;
			//
			// TCPModbus1
			//
			this.TCPModbus1.BackColor = System.Drawing.Color.Transparent;
			this.TCPModbus1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TCPModbus1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TCPModbus1.Location = new System.Drawing.Point(193, 10);
			this.TCPModbus1.Name = "TCPModbus1";
			this.TCPModbus1.Size = new System.Drawing.Size(116, 20);
			this.TCPModbus1.TabIndex = 354;
			this.TCPModbus1.Text = "TCP Modbus";
			this.TCPModbus1.UseVisualStyleBackColor = false;
			//
			// tabPage3
			//
			this.tabPage3.AutoScroll = true;
			this.tabPage3.Controls.Add(this.flowLayoutPanel3);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(375, 419);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "通道2";
			this.tabPage3.UseVisualStyleBackColor = true;
			//
			// flowLayoutPanel3
			//
			this.flowLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.flowLayoutPanel3.Controls.Add(this.panel3);
			this.flowLayoutPanel3.Controls.Add(this.WorkModePanel2);
			this.flowLayoutPanel3.Controls.Add(this.C2ReseveLabelPanel);
			this.flowLayoutPanel3.Controls.Add(this.C2ReservePanel);
			this.flowLayoutPanel3.Controls.Add(this.TargetipLablepanel2);
			this.flowLayoutPanel3.Controls.Add(this.TargetPanel2);
			this.flowLayoutPanel3.Controls.Add(this.C2ReserveTargetLabelPanel);
			this.flowLayoutPanel3.Controls.Add(this.C2ReserveTargetPanel);
			this.flowLayoutPanel3.Controls.Add(this.CloudLablePanel2);
			this.flowLayoutPanel3.Controls.Add(this.CloudPanel2);
			this.flowLayoutPanel3.Controls.Add(this.MQTTConnectLablePanel2);
			this.flowLayoutPanel3.Controls.Add(this.MQTTPanel2);
			this.flowLayoutPanel3.Controls.Add(this.MQTTSubscribeLablePanle2);
			this.flowLayoutPanel3.Controls.Add(this.SubscribePanel2);
			this.flowLayoutPanel3.Controls.Add(this.MQTTPubLabelPanel2);
			this.flowLayoutPanel3.Controls.Add(this.PubParameterPanel2);
			this.flowLayoutPanel3.Controls.Add(this.C2MQttReserveLabelPanel);
			this.flowLayoutPanel3.Controls.Add(this.C2MqttReservePanel);
			this.flowLayoutPanel3.Controls.Add(this.MQTTWillLablePanel2);
			this.flowLayoutPanel3.Controls.Add(this.WillPanel2);
			this.flowLayoutPanel3.Controls.Add(this.ALYConnectLablePanle2);
			this.flowLayoutPanel3.Controls.Add(this.ALYParmeterPanle2);
			this.flowLayoutPanel3.Controls.Add(this.HTTPLablePanle2);
			this.flowLayoutPanel3.Controls.Add(this.HTTPParmeterPanle2);
			this.flowLayoutPanel3.Controls.Add(this.RegisterLablePanel2);
			this.flowLayoutPanel3.Controls.Add(this.RegisterPannel2);
			this.flowLayoutPanel3.Controls.Add(this.HeartLablePanel2);
			this.flowLayoutPanel3.Controls.Add(this.HeartPanel2);
			this.flowLayoutPanel3.Controls.Add(this.DataConvertLablePanle2);
			this.flowLayoutPanel3.Controls.Add(this.DataConvertPanle2);
			this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(355, 2602);
			this.flowLayoutPanel3.TabIndex = 329;
			//
			// panel3
			//
			this.panel3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.Controls.Add(this.WorkModeLable2);
			this.panel3.Location = new System.Drawing.Point(3, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(347, 26);
			this.panel3.TabIndex = 331;
			//
			// WorkModeLable2
			//
			this.WorkModeLable2.AutoSize = true;
			this.WorkModeLable2.BackColor = System.Drawing.Color.Transparent;
			this.WorkModeLable2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.WorkModeLable2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.WorkModeLable2.Location = new System.Drawing.Point(4, 4);
			this.WorkModeLable2.Name = "WorkModeLable2";
			this.WorkModeLable2.Size = new System.Drawing.Size(71, 19);
			this.WorkModeLable2.TabIndex = 369;
			this.WorkModeLable2.Text = "- 工作模式";
			this.WorkModeLable2.Click += new System.EventHandler(this.WorkModeLable2_Click);
			//
			// WorkModePanel2
			//
			this.WorkModePanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.WorkModePanel2.Controls.Add(this.label16);
			this.WorkModePanel2.Controls.Add(this.workmode2);
			this.WorkModePanel2.Location = new System.Drawing.Point(3, 35);
			this.WorkModePanel2.Name = "WorkModePanel2";
			this.WorkModePanel2.Size = new System.Drawing.Size(347, 35);
			this.WorkModePanel2.TabIndex = 332;
			//
			// label16
			//
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label16.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label16.Location = new System.Drawing.Point(10, 4);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 20);
			this.label16.TabIndex = 352;
			this.label16.Text = "工作模式";
			//
			// workmode2
			//
			this.workmode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.workmode2.FormattingEnabled = true;
			this.workmode2.Items.AddRange(new object[] {
            "无",
            "TCP/UDP 透传",
            "MQTT透传",
            "DTU云",
            "IOT云",
            "HTTP传输",
            "阿里云直连"});
			this.workmode2.Location = new System.Drawing.Point(80, 6);
			this.workmode2.Name = "workmode2";
			this.workmode2.Size = new System.Drawing.Size(203, 20);
			this.workmode2.TabIndex = 353;
			this.workmode2.SelectedIndexChanged += new System.EventHandler(this.Workmode2_SelectedIndexChanged);
			//
			// C2ReseveLabelPanel
			//
			this.C2ReseveLabelPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.C2ReseveLabelPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("C2ReseveLabelPanel.BackgroundImage")));
			this.C2ReseveLabelPanel.Controls.Add(this.C2ReseveLabel);
			this.C2ReseveLabelPanel.Location = new System.Drawing.Point(3, 76);
			this.C2ReseveLabelPanel.Name = "C2ReseveLabelPanel";
			this.C2ReseveLabelPanel.Size = new System.Drawing.Size(347, 26);
			this.C2ReseveLabelPanel.TabIndex = 355;
			//
			// C2ReseveLabel
			//
			this.C2ReseveLabel.AutoSize = true;
			this.C2ReseveLabel.BackColor = System.Drawing.Color.Transparent;
			this.C2ReseveLabel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.C2ReseveLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.C2ReseveLabel.Location = new System.Drawing.Point(4, 4);
			this.C2ReseveLabel.Name = "C2ReseveLabel";
			this.C2ReseveLabel.Size = new System.Drawing.Size(84, 19);
			this.C2ReseveLabel.TabIndex = 369;
			this.C2ReseveLabel.Text = "- 备用服务器";
			this.C2ReseveLabel.Click += new System.EventHandler(this.C2ReseveLabel_Click);
			//
			// C2ReservePanel
			//
			this.C2ReservePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.C2ReservePanel.Controls.Add(this.ReserveMode2);
			this.C2ReservePanel.Controls.Add(this.label68);
			this.C2ReservePanel.Location = new System.Drawing.Point(3, 108);
			this.C2ReservePanel.Name = "C2ReservePanel";
			this.C2ReservePanel.Size = new System.Drawing.Size(347, 35);
			this.C2ReservePanel.TabIndex = 356;
			//
			// ReserveMode2
			//
			this.ReserveMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ReserveMode2.FormattingEnabled = true;
			this.ReserveMode2.Items.AddRange(new object[] {
            "不启用备用服务器",
            "连接失败三次后切换备用服务器"});
			this.ReserveMode2.Location = new System.Drawing.Point(80, 5);
			this.ReserveMode2.Name = "ReserveMode2";
			this.ReserveMode2.Size = new System.Drawing.Size(203, 20);
			this.ReserveMode2.TabIndex = 329;
			this.ReserveMode2.SelectedIndexChanged += new System.EventHandler(this.Workmode2_SelectedIndexChanged);
			//
			// label68
			//
			this.label68.AutoSize = true;
			this.label68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label68.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label68.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label68.Location = new System.Drawing.Point(10, 8);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(67, 13);
			this.label68.TabIndex = 328;
			this.label68.Text = "备用服务器";
			//
			// TargetipLablepanel2
			//
			this.TargetipLablepanel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.TargetipLablepanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TargetipLablepanel2.BackgroundImage")));
			this.TargetipLablepanel2.Controls.Add(this.TargetLabele2);
			this.TargetipLablepanel2.Location = new System.Drawing.Point(3, 149);
			this.TargetipLablepanel2.Name = "TargetipLablepanel2";
			this.TargetipLablepanel2.Size = new System.Drawing.Size(347, 26);
			this.TargetipLablepanel2.TabIndex = 333;
			//
			// TargetLabele2
			//
			this.TargetLabele2.AutoSize = true;
			this.TargetLabele2.BackColor = System.Drawing.Color.Transparent;
			this.TargetLabele2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TargetLabele2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.TargetLabele2.Location = new System.Drawing.Point(4, 4);
			this.TargetLabele2.Name = "TargetLabele2";
			this.TargetLabele2.Size = new System.Drawing.Size(114, 19);
			this.TargetLabele2.TabIndex = 369;
			this.TargetLabele2.Text = "+ 目标服务器参数";
			this.TargetLabele2.Click += new System.EventHandler(this.TargetLabele2_Click);
			//
			// TargetPanel2
			//
			this.TargetPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TargetPanel2.Controls.Add(this.label26);
			this.TargetPanel2.Controls.Add(this.label39);
			this.TargetPanel2.Controls.Add(this.label109);
			this.TargetPanel2.Controls.Add(this.dtulinkmode2);
			this.TargetPanel2.Controls.Add(this.targetport2);
			this.TargetPanel2.Controls.Add(this.targetip2);
			this.TargetPanel2.Location = new System.Drawing.Point(3, 181);
			this.TargetPanel2.Name = "TargetPanel2";
			this.TargetPanel2.Size = new System.Drawing.Size(347, 97);
			this.TargetPanel2.TabIndex = 334;
			//
			// label26
			//
			this.label26.AutoSize = true;
			this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label26.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label26.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label26.Location = new System.Drawing.Point(10, 67);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(65, 20);
			this.label26.TabIndex = 238;
			this.label26.Text = "目标地址";
			//
			// label39
			//
			this.label39.AutoSize = true;
			this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label39.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label39.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label39.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label39.Location = new System.Drawing.Point(10, 36);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(65, 20);
			this.label39.TabIndex = 241;
			this.label39.Text = "目标端口";
			//
			// label109
			//
			this.label109.AutoSize = true;
			this.label109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label109.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label109.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label109.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label109.Location = new System.Drawing.Point(10, 8);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(65, 20);
			this.label109.TabIndex = 325;
			this.label109.Text = "连接类型";
			//
			// dtulinkmode2
			//
			this.dtulinkmode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dtulinkmode2.FormattingEnabled = true;
			this.dtulinkmode2.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
			this.dtulinkmode2.Location = new System.Drawing.Point(80, 8);
			this.dtulinkmode2.Name = "dtulinkmode2";
			this.dtulinkmode2.Size = new System.Drawing.Size(203, 20);
			this.dtulinkmode2.TabIndex = 327;
			//
			// targetport2
			//
			this.targetport2.Location = new System.Drawing.Point(80, 37);
			this.targetport2.Name = "targetport2";
			this.targetport2.Size = new System.Drawing.Size(203, 21);
			this.targetport2.TabIndex = 242;
			//
			// targetip2
			//
			this.targetip2.Location = new System.Drawing.Point(80, 67);
			this.targetip2.Name = "targetip2";
			this.targetip2.Size = new System.Drawing.Size(203, 21);
			this.targetip2.TabIndex = 239;
			//
			// C2ReserveTargetLabelPanel
			//
			this.C2ReserveTargetLabelPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.C2ReserveTargetLabelPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("C2ReserveTargetLabelPanel.BackgroundImage")));
			this.C2ReserveTargetLabelPanel.Controls.Add(this.C2ReseveTargeLabel);
			this.C2ReserveTargetLabelPanel.Location = new System.Drawing.Point(3, 284);
			this.C2ReserveTargetLabelPanel.Name = "C2ReserveTargetLabelPanel";
			this.C2ReserveTargetLabelPanel.Size = new System.Drawing.Size(347, 26);
			this.C2ReserveTargetLabelPanel.TabIndex = 357;
			//
			// C2ReseveTargeLabel
			//
			this.C2ReseveTargeLabel.AutoSize = true;
			this.C2ReseveTargeLabel.BackColor = System.Drawing.Color.Transparent;
			this.C2ReseveTargeLabel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.C2ReseveTargeLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.C2ReseveTargeLabel.Location = new System.Drawing.Point(4, 4);
			this.C2ReseveTargeLabel.Name = "C2ReseveTargeLabel";
			this.C2ReseveTargeLabel.Size = new System.Drawing.Size(114, 19);
			this.C2ReseveTargeLabel.TabIndex = 369;
			this.C2ReseveTargeLabel.Text = "+ 备用服务器参数";
			this.C2ReseveTargeLabel.Click += new System.EventHandler(this.C2ReseveTargeLabel_Click);
			//
			// C2ReserveTargetPanel
			//
			this.C2ReserveTargetPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.C2ReserveTargetPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.C2ReserveTargetPanel.Controls.Add(this.label73);
			this.C2ReserveTargetPanel.Controls.Add(this.ReserveLinkMode2);
			this.C2ReserveTargetPanel.Controls.Add(this.ReserveIP2);
			this.C2ReserveTargetPanel.Controls.Add(this.label74);
			this.C2ReserveTargetPanel.Controls.Add(this.label75);
			this.C2ReserveTargetPanel.Controls.Add(this.ReservePort2);
			this.C2ReserveTargetPanel.Location = new System.Drawing.Point(3, 316);
			this.C2ReserveTargetPanel.Name = "C2ReserveTargetPanel";
			this.C2ReserveTargetPanel.Size = new System.Drawing.Size(347, 98);
			this.C2ReserveTargetPanel.TabIndex = 358;
			//
			// label73
			//
			this.label73.AutoSize = true;
			this.label73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label73.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label73.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label73.Location = new System.Drawing.Point(10, 67);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(65, 20);
			this.label73.TabIndex = 238;
			this.label73.Text = "目标地址";
			//
			// ReserveLinkMode2
			//
			this.ReserveLinkMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ReserveLinkMode2.FormattingEnabled = true;
			this.ReserveLinkMode2.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
			this.ReserveLinkMode2.Location = new System.Drawing.Point(80, 8);
			this.ReserveLinkMode2.Name = "ReserveLinkMode2";
			this.ReserveLinkMode2.Size = new System.Drawing.Size(203, 20);
			this.ReserveLinkMode2.TabIndex = 327;
			//
			// ReserveIP2
			//
			this.ReserveIP2.Location = new System.Drawing.Point(80, 67);
			this.ReserveIP2.Name = "ReserveIP2";
			this.ReserveIP2.Size = new System.Drawing.Size(203, 21);
			this.ReserveIP2.TabIndex = 239;
			//
			// label74
			//
			this.label74.AutoSize = true;
			this.label74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label74.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label74.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label74.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label74.Location = new System.Drawing.Point(10, 37);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(65, 20);
			this.label74.TabIndex = 241;
			this.label74.Text = "目标端口";
			//
			// label75
			//
			this.label75.AutoSize = true;
			this.label75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label75.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label75.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label75.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label75.Location = new System.Drawing.Point(10, 8);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(65, 20);
			this.label75.TabIndex = 325;
			this.label75.Text = "连接类型";
			//
			// ReservePort2
			//
			this.ReservePort2.Location = new System.Drawing.Point(80, 37);
			this.ReservePort2.Name = "ReservePort2";
			this.ReservePort2.Size = new System.Drawing.Size(203, 21);
			this.ReservePort2.TabIndex = 242;
			//
			// CloudLablePanel2
			//
			this.CloudLablePanel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CloudLablePanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CloudLablePanel2.BackgroundImage")));
			this.CloudLablePanel2.Controls.Add(this.CloudLable2);
			this.CloudLablePanel2.Location = new System.Drawing.Point(3, 420);
			this.CloudLablePanel2.Name = "CloudLablePanel2";
			this.CloudLablePanel2.Size = new System.Drawing.Size(347, 26);
			this.CloudLablePanel2.TabIndex = 339;
			//
			// CloudLable2
			//
			this.CloudLable2.AutoSize = true;
			this.CloudLable2.BackColor = System.Drawing.Color.Transparent;
			this.CloudLable2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.CloudLable2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.CloudLable2.Location = new System.Drawing.Point(4, 4);
			this.CloudLable2.Name = "CloudLable2";
			this.CloudLable2.Size = new System.Drawing.Size(62, 19);
			this.CloudLable2.TabIndex = 369;
			this.CloudLable2.Text = "+ 云参数";
			this.CloudLable2.Click += new System.EventHandler(this.CloudLable2_Click);
			//
			// CloudPanel2
			//
			this.CloudPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CloudPanel2.Controls.Add(this.label118);
			this.CloudPanel2.Controls.Add(this.label119);
			this.CloudPanel2.Controls.Add(this.label120);
			this.CloudPanel2.Controls.Add(this.Dtucloud2);
			this.CloudPanel2.Controls.Add(this.DtuCloudaccount2);
			this.CloudPanel2.Controls.Add(this.DtuCloudPassword2);
			this.CloudPanel2.Location = new System.Drawing.Point(3, 452);
			this.CloudPanel2.Name = "CloudPanel2";
			this.CloudPanel2.Size = new System.Drawing.Size(347, 100);
			this.CloudPanel2.TabIndex = 340;
			//
			// label118
			//
			this.label118.AutoSize = true;
			this.label118.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label118.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label118.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label118.Location = new System.Drawing.Point(10, 9);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(65, 20);
			this.label118.TabIndex = 323;
			this.label118.Text = "透传模式";
			this.label118.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// label119
			//
			this.label119.AutoSize = true;
			this.label119.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label119.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label119.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label119.Location = new System.Drawing.Point(10, 36);
			this.label119.Name = "label119";
			this.label119.Size = new System.Drawing.Size(56, 20);
			this.label119.TabIndex = 317;
			this.label119.Text = "设备 ID";
			//
			// label120
			//
			this.label120.AutoSize = true;
			this.label120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label120.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label120.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label120.Location = new System.Drawing.Point(10, 64);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(65, 20);
			this.label120.TabIndex = 320;
			this.label120.Text = "设备密码";
			//
			// Dtucloud2
			//
			this.Dtucloud2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Dtucloud2.FormattingEnabled = true;
			this.Dtucloud2.Items.AddRange(new object[] {
            "无",
            "DTU云",
            "IOT云"});
			this.Dtucloud2.Location = new System.Drawing.Point(80, 9);
			this.Dtucloud2.Name = "Dtucloud2";
			this.Dtucloud2.Size = new System.Drawing.Size(209, 20);
			this.Dtucloud2.TabIndex = 324;
			this.Dtucloud2.SelectedIndexChanged += new System.EventHandler(this.Dtucloud2_SelectedIndexChanged);
			//
			// DtuCloudaccount2
			//
			this.DtuCloudaccount2.Location = new System.Drawing.Point(80, 36);
			this.DtuCloudaccount2.Name = "DtuCloudaccount2";
			this.DtuCloudaccount2.Size = new System.Drawing.Size(211, 21);
			this.DtuCloudaccount2.TabIndex = 318;
			//
			// DtuCloudPassword2
			//
			this.DtuCloudPassword2.Location = new System.Drawing.Point(80, 64);
			this.DtuCloudPassword2.Name = "DtuCloudPassword2";
			this.DtuCloudPassword2.Size = new System.Drawing.Size(211, 21);
			this.DtuCloudPassword2.TabIndex = 321;
			//
			// MQTTConnectLablePanel2
			//
			this.MQTTConnectLablePanel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.MQTTConnectLablePanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MQTTConnectLablePanel2.BackgroundImage")));
			this.MQTTConnectLablePanel2.Controls.Add(this.MQTTLinkLable2);
			this.MQTTConnectLablePanel2.Location = new System.Drawing.Point(3, 558);
			this.MQTTConnectLablePanel2.Name = "MQTTConnectLablePanel2";
			this.MQTTConnectLablePanel2.Size = new System.Drawing.Size(347, 26);
			this.MQTTConnectLablePanel2.TabIndex = 341;
			//
			// MQTTLinkLable2
			//
			this.MQTTLinkLable2.AutoSize = true;
			this.MQTTLinkLable2.BackColor = System.Drawing.Color.Transparent;
			this.MQTTLinkLable2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.MQTTLinkLable2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.MQTTLinkLable2.Location = new System.Drawing.Point(4, 4);
			this.MQTTLinkLable2.Name = "MQTTLinkLable2";
			this.MQTTLinkLable2.Size = new System.Drawing.Size(113, 19);
			this.MQTTLinkLable2.TabIndex = 369;
			this.MQTTLinkLable2.Text = "+ MQTT连接参数";
			this.MQTTLinkLable2.Click += new System.EventHandler(this.MQTTLinkLable2_Click);
			//
			// MQTTPanel2
			//
			this.MQTTPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MQTTPanel2.Controls.Add(this.Keepdialog2);
			this.MQTTPanel2.Controls.Add(this.CloseSubtopic2);
			this.MQTTPanel2.Controls.Add(this.label129);
			this.MQTTPanel2.Controls.Add(this.label204);
			this.MQTTPanel2.Controls.Add(this.Mqttheart2);
			this.MQTTPanel2.Controls.Add(this.SSLConnect2);
			this.MQTTPanel2.Controls.Add(this.label106);
			this.MQTTPanel2.Controls.Add(this.label122);
			this.MQTTPanel2.Controls.Add(this.label123);
			this.MQTTPanel2.Controls.Add(this.cleardialog2);
			this.MQTTPanel2.Controls.Add(this.label124);
			this.MQTTPanel2.Controls.Add(this.label125);
			this.MQTTPanel2.Controls.Add(this.label126);
			this.MQTTPanel2.Controls.Add(this.ClientID2);
			this.MQTTPanel2.Controls.Add(this.MqttIP2);
			this.MQTTPanel2.Controls.Add(this.MqttPort2);
			this.MQTTPanel2.Controls.Add(this.mqttuserid2);
			this.MQTTPanel2.Controls.Add(this.mqttpassword2);
			this.MQTTPanel2.Location = new System.Drawing.Point(3, 590);
			this.MQTTPanel2.Name = "MQTTPanel2";
			this.MQTTPanel2.Size = new System.Drawing.Size(347, 240);
			this.MQTTPanel2.TabIndex = 342;
			//
			// Keepdialog2
			//
			this.Keepdialog2.BackColor = System.Drawing.Color.Transparent;
			this.Keepdialog2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Keepdialog2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Keepdialog2.Location = new System.Drawing.Point(207, 212);
			this.Keepdialog2.Name = "Keepdialog2";
			this.Keepdialog2.Size = new System.Drawing.Size(82, 20);
			this.Keepdialog2.TabIndex = 377;
			this.Keepdialog2.Text = "保留推送";
			this.Keepdialog2.UseVisualStyleBackColor = false;
			//
			// CloseSubtopic2
			//
			this.CloseSubtopic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CloseSubtopic2.FormattingEnabled = true;
			this.CloseSubtopic2.Items.AddRange(new object[] {
            "不屏蔽订阅",
            "屏蔽掉非订阅主题信息"});
			this.CloseSubtopic2.Location = new System.Drawing.Point(85, 183);
			this.CloseSubtopic2.Name = "CloseSubtopic2";
			this.CloseSubtopic2.Size = new System.Drawing.Size(205, 20);
			this.CloseSubtopic2.TabIndex = 379;
			//
			// label129
			//
			this.label129.AutoSize = true;
			this.label129.BackColor = System.Drawing.Color.Transparent;
			this.label129.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label129.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label129.Location = new System.Drawing.Point(12, 214);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(55, 20);
			this.label129.TabIndex = 364;
			this.label129.Text = "心跳(S)";
			//
			// label204
			//
			this.label204.AutoSize = true;
			this.label204.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label204.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label204.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label204.Location = new System.Drawing.Point(12, 182);
			this.label204.Name = "label204";
			this.label204.Size = new System.Drawing.Size(65, 20);
			this.label204.TabIndex = 378;
			this.label204.Text = "屏蔽订阅";
			//
			// Mqttheart2
			//
			this.Mqttheart2.Location = new System.Drawing.Point(85, 211);
			this.Mqttheart2.Name = "Mqttheart2";
			this.Mqttheart2.Size = new System.Drawing.Size(110, 21);
			this.Mqttheart2.TabIndex = 365;
			//
			// SSLConnect2
			//
			this.SSLConnect2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SSLConnect2.FormattingEnabled = true;
			this.SSLConnect2.Items.AddRange(new object[] {
            "不启用SSL",
            "SSL单向验证",
            "SSL双向验证"});
			this.SSLConnect2.Location = new System.Drawing.Point(85, 155);
			this.SSLConnect2.Name = "SSLConnect2";
			this.SSLConnect2.Size = new System.Drawing.Size(205, 20);
			this.SSLConnect2.TabIndex = 377;
			//
			// label106
			//
			this.label106.AutoSize = true;
			this.label106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label106.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label106.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label106.Location = new System.Drawing.Point(12, 154);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(60, 20);
			this.label106.TabIndex = 376;
			this.label106.Text = "SSL连接";
			//
			// label122
			//
			this.label122.AutoSize = true;
			this.label122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label122.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label122.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label122.Location = new System.Drawing.Point(10, 9);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(65, 20);
			this.label122.TabIndex = 333;
			this.label122.Text = "目标地址";
			//
			// label123
			//
			this.label123.AutoSize = true;
			this.label123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label123.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label123.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label123.Location = new System.Drawing.Point(10, 127);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(63, 20);
			this.label123.TabIndex = 373;
			this.label123.Text = "ClientID";
			//
			// cleardialog2
			//
			this.cleardialog2.BackColor = System.Drawing.Color.Transparent;
			this.cleardialog2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cleardialog2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cleardialog2.Location = new System.Drawing.Point(205, 38);
			this.cleardialog2.Name = "cleardialog2";
			this.cleardialog2.Size = new System.Drawing.Size(88, 20);
			this.cleardialog2.TabIndex = 361;
			this.cleardialog2.Text = "清除会话";
			this.cleardialog2.UseVisualStyleBackColor = false;
			//
			// label124
			//
			this.label124.AutoSize = true;
			this.label124.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label124.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label124.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label124.Location = new System.Drawing.Point(10, 65);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(65, 20);
			this.label124.TabIndex = 329;
			this.label124.Text = "设备账户";
			//
			// label125
			//
			this.label125.AutoSize = true;
			this.label125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label125.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label125.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label125.Location = new System.Drawing.Point(10, 96);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(65, 20);
			this.label125.TabIndex = 331;
			this.label125.Text = "设备密码";
			//
			// label126
			//
			this.label126.AutoSize = true;
			this.label126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label126.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label126.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label126.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label126.Location = new System.Drawing.Point(10, 38);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(65, 20);
			this.label126.TabIndex = 337;
			this.label126.Text = "目标端口";
			//
			// ClientID2
			//
			this.ClientID2.Location = new System.Drawing.Point(85, 127);
			this.ClientID2.Name = "ClientID2";
			this.ClientID2.Size = new System.Drawing.Size(205, 21);
			this.ClientID2.TabIndex = 359;
			//
			// MqttIP2
			//
			this.MqttIP2.Location = new System.Drawing.Point(85, 8);
			this.MqttIP2.Name = "MqttIP2";
			this.MqttIP2.Size = new System.Drawing.Size(208, 21);
			this.MqttIP2.TabIndex = 336;
			//
			// MqttPort2
			//
			this.MqttPort2.Location = new System.Drawing.Point(85, 37);
			this.MqttPort2.Name = "MqttPort2";
			this.MqttPort2.Size = new System.Drawing.Size(97, 21);
			this.MqttPort2.TabIndex = 338;
			//
			// mqttuserid2
			//
			this.mqttuserid2.Location = new System.Drawing.Point(85, 64);
			this.mqttuserid2.Name = "mqttuserid2";
			this.mqttuserid2.Size = new System.Drawing.Size(205, 21);
			this.mqttuserid2.TabIndex = 330;
			//
			// mqttpassword2
			//
			this.mqttpassword2.Location = new System.Drawing.Point(85, 96);
			this.mqttpassword2.Name = "mqttpassword2";
			this.mqttpassword2.Size = new System.Drawing.Size(205, 21);
			this.mqttpassword2.TabIndex = 332;
			//
			// MQTTSubscribeLablePanle2
			//
			this.MQTTSubscribeLablePanle2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.MQTTSubscribeLablePanle2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MQTTSubscribeLablePanle2.BackgroundImage")));
			this.MQTTSubscribeLablePanle2.Controls.Add(this.MQTTSUBPUBLable2);
			this.MQTTSubscribeLablePanle2.Location = new System.Drawing.Point(3, 836);
			this.MQTTSubscribeLablePanle2.Name = "MQTTSubscribeLablePanle2";
			this.MQTTSubscribeLablePanle2.Size = new System.Drawing.Size(347, 26);
			this.MQTTSubscribeLablePanle2.TabIndex = 343;
			//
			// MQTTSUBPUBLable2
			//
			this.MQTTSUBPUBLable2.AutoSize = true;
			this.MQTTSUBPUBLable2.BackColor = System.Drawing.Color.Transparent;
			this.MQTTSUBPUBLable2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.MQTTSUBPUBLable2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.MQTTSUBPUBLable2.Location = new System.Drawing.Point(4, 4);
			this.MQTTSUBPUBLable2.Name = "MQTTSUBPUBLable2";
			this.MQTTSUBPUBLable2.Size = new System.Drawing.Size(75, 19);
			this.MQTTSUBPUBLable2.TabIndex = 369;
			this.MQTTSUBPUBLable2.Text = "+ 订阅参数";
			this.MQTTSUBPUBLable2.Click += new System.EventHandler(this.MQTTSUBPUBLable2_Click);
			//
			// SubscribePanel2
			//
			this.SubscribePanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SubscribePanel2.Controls.Add(this.SubQos2);
			this.SubscribePanel2.Controls.Add(this.label209);
			this.SubscribePanel2.Controls.Add(this.subSwitch2);
			this.SubscribePanel2.Controls.Add(this.label235);
			this.SubscribePanel2.Controls.Add(this.Subtxt2);
			this.SubscribePanel2.Controls.Add(this.label236);
			this.SubscribePanel2.Location = new System.Drawing.Point(3, 868);
			this.SubscribePanel2.Name = "SubscribePanel2";
			this.SubscribePanel2.Size = new System.Drawing.Size(347, 100);
			this.SubscribePanel2.TabIndex = 344;
			//
			// SubQos2
			//
			this.SubQos2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SubQos2.FormattingEnabled = true;
			this.SubQos2.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
			this.SubQos2.Location = new System.Drawing.Point(106, 38);
			this.SubQos2.Name = "SubQos2";
			this.SubQos2.Size = new System.Drawing.Size(193, 20);
			this.SubQos2.TabIndex = 411;
			//
			// label209
			//
			this.label209.AutoSize = true;
			this.label209.BackColor = System.Drawing.Color.Transparent;
			this.label209.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label209.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label209.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label209.Location = new System.Drawing.Point(7, 7);
			this.label209.Name = "label209";
			this.label209.Size = new System.Drawing.Size(65, 20);
			this.label209.TabIndex = 405;
			this.label209.Text = "订阅开关";
			//
			// subSwitch2
			//
			this.subSwitch2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.subSwitch2.FormattingEnabled = true;
			this.subSwitch2.Items.AddRange(new object[] {
            "订阅  0+IMEI",
            "订阅  输入主题"});
			this.subSwitch2.Location = new System.Drawing.Point(106, 8);
			this.subSwitch2.Name = "subSwitch2";
			this.subSwitch2.Size = new System.Drawing.Size(193, 20);
			this.subSwitch2.TabIndex = 403;
			this.subSwitch2.SelectedIndexChanged += new System.EventHandler(this.subSwitch2_SelectedIndexChanged);
			//
			// label235
			//
			this.label235.AutoSize = true;
			this.label235.BackColor = System.Drawing.Color.Transparent;
			this.label235.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label235.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label235.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label235.Location = new System.Drawing.Point(7, 65);
			this.label235.Name = "label235";
			this.label235.Size = new System.Drawing.Size(65, 20);
			this.label235.TabIndex = 404;
			this.label235.Text = "订阅主题";
			//
			// Subtxt2
			//
			this.Subtxt2.Location = new System.Drawing.Point(106, 67);
			this.Subtxt2.Name = "Subtxt2";
			this.Subtxt2.Size = new System.Drawing.Size(193, 21);
			this.Subtxt2.TabIndex = 400;
			//
			// label236
			//
			this.label236.AutoSize = true;
			this.label236.BackColor = System.Drawing.Color.Transparent;
			this.label236.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label236.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label236.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label236.Location = new System.Drawing.Point(7, 36);
			this.label236.Name = "label236";
			this.label236.Size = new System.Drawing.Size(65, 20);
			this.label236.TabIndex = 401;
			this.label236.Text = "订阅质量";
			//
			// MQTTPubLabelPanel2
			//
			this.MQTTPubLabelPanel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.MQTTPubLabelPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MQTTPubLabelPanel2.BackgroundImage")));
			this.MQTTPubLabelPanel2.Controls.Add(this.MqttPubLabel2);
			this.MQTTPubLabelPanel2.Location = new System.Drawing.Point(3, 974);
			this.MQTTPubLabelPanel2.Name = "MQTTPubLabelPanel2";
			this.MQTTPubLabelPanel2.Size = new System.Drawing.Size(347, 26);
			this.MQTTPubLabelPanel2.TabIndex = 398;
			//
			// MqttPubLabel2
			//
			this.MqttPubLabel2.AutoSize = true;
			this.MqttPubLabel2.BackColor = System.Drawing.Color.Transparent;
			this.MqttPubLabel2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.MqttPubLabel2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.MqttPubLabel2.Location = new System.Drawing.Point(4, 4);
			this.MqttPubLabel2.Name = "MqttPubLabel2";
			this.MqttPubLabel2.Size = new System.Drawing.Size(75, 19);
			this.MqttPubLabel2.TabIndex = 369;
			this.MqttPubLabel2.Text = "+ 推送主题";
			this.MqttPubLabel2.Click += new System.EventHandler(this.MqttPubLabel2_Click);
			//
			// PubParameterPanel2
			//
			this.PubParameterPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PubParameterPanel2.Controls.Add(this.PubQos2);
			this.PubParameterPanel2.Controls.Add(this.label160);
			this.PubParameterPanel2.Controls.Add(this.label227);
			this.PubParameterPanel2.Controls.Add(this.sendTopic2En2);
			this.PubParameterPanel2.Controls.Add(this.sendTopic2Split2);
			this.PubParameterPanel2.Controls.Add(this.label228);
			this.PubParameterPanel2.Controls.Add(this.sendTopic1Split2);
			this.PubParameterPanel2.Controls.Add(this.label229);
			this.PubParameterPanel2.Controls.Add(this.sendTopicEn2);
			this.PubParameterPanel2.Controls.Add(this.label230);
			this.PubParameterPanel2.Controls.Add(this.secondPubSwitch2);
			this.PubParameterPanel2.Controls.Add(this.label231);
			this.PubParameterPanel2.Controls.Add(this.secondePubTopic2);
			this.PubParameterPanel2.Controls.Add(this.label232);
			this.PubParameterPanel2.Controls.Add(this.label233);
			this.PubParameterPanel2.Controls.Add(this.label234);
			this.PubParameterPanel2.Controls.Add(this.pubtxt2);
			this.PubParameterPanel2.Controls.Add(this.pubSwitch2);
			this.PubParameterPanel2.Location = new System.Drawing.Point(3, 1006);
			this.PubParameterPanel2.Name = "PubParameterPanel2";
			this.PubParameterPanel2.Size = new System.Drawing.Size(347, 294);
			this.PubParameterPanel2.TabIndex = 399;
			//
			// PubQos2
			//
			this.PubQos2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PubQos2.FormattingEnabled = true;
			this.PubQos2.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
			this.PubQos2.Location = new System.Drawing.Point(104, 8);
			this.PubQos2.Name = "PubQos2";
			this.PubQos2.Size = new System.Drawing.Size(193, 20);
			this.PubQos2.TabIndex = 411;
			//
			// label160
			//
			this.label160.AutoSize = true;
			this.label160.BackColor = System.Drawing.Color.Transparent;
			this.label160.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.label160.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label160.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label160.Location = new System.Drawing.Point(5, 235);
			this.label160.Name = "label160";
			this.label160.Size = new System.Drawing.Size(79, 16);
			this.label160.TabIndex = 410;
			this.label160.Text = "主题2区分开关";
			//
			// label227
			//
			this.label227.AutoSize = true;
			this.label227.BackColor = System.Drawing.Color.Transparent;
			this.label227.Font = new System.Drawing.Font("微软雅黑", 9.2F);
			this.label227.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label227.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label227.Location = new System.Drawing.Point(5, 262);
			this.label227.Name = "label227";
			this.label227.Size = new System.Drawing.Size(82, 19);
			this.label227.TabIndex = 406;
			this.label227.Text = "主题2区分符";
			//
			// sendTopic2En2
			//
			this.sendTopic2En2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sendTopic2En2.FormattingEnabled = true;
			this.sendTopic2En2.Items.AddRange(new object[] {
            "向两个主题同时推送",
            "根据主题区分字串，定向推送"});
			this.sendTopic2En2.Location = new System.Drawing.Point(104, 233);
			this.sendTopic2En2.Name = "sendTopic2En2";
			this.sendTopic2En2.Size = new System.Drawing.Size(193, 20);
			this.sendTopic2En2.TabIndex = 409;
			this.sendTopic2En2.SelectedIndexChanged += new System.EventHandler(this.sendTopic2En2_SelectedIndexChanged);
			//
			// sendTopic2Split2
			//
			this.sendTopic2Split2.Location = new System.Drawing.Point(104, 261);
			this.sendTopic2Split2.Name = "sendTopic2Split2";
			this.sendTopic2Split2.Size = new System.Drawing.Size(193, 21);
			this.sendTopic2Split2.TabIndex = 405;
			//
			// label228
			//
			this.label228.AutoSize = true;
			this.label228.BackColor = System.Drawing.Color.Transparent;
			this.label228.Font = new System.Drawing.Font("微软雅黑", 9.2F);
			this.label228.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label228.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label228.Location = new System.Drawing.Point(5, 205);
			this.label228.Name = "label228";
			this.label228.Size = new System.Drawing.Size(82, 19);
			this.label228.TabIndex = 404;
			this.label228.Text = "主题1区分符";
			//
			// sendTopic1Split2
			//
			this.sendTopic1Split2.Location = new System.Drawing.Point(104, 204);
			this.sendTopic1Split2.Name = "sendTopic1Split2";
			this.sendTopic1Split2.Size = new System.Drawing.Size(193, 21);
			this.sendTopic1Split2.TabIndex = 403;
			//
			// label229
			//
			this.label229.AutoSize = true;
			this.label229.BackColor = System.Drawing.Color.Transparent;
			this.label229.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.label229.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label229.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label229.Location = new System.Drawing.Point(5, 175);
			this.label229.Name = "label229";
			this.label229.Size = new System.Drawing.Size(79, 16);
			this.label229.TabIndex = 402;
			this.label229.Text = "主题1区分开关";
			//
			// sendTopicEn2
			//
			this.sendTopicEn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sendTopicEn2.FormattingEnabled = true;
			this.sendTopicEn2.Items.AddRange(new object[] {
            "向两个主题同时推送",
            "根据主题区分字串，定向推送"});
			this.sendTopicEn2.Location = new System.Drawing.Point(104, 176);
			this.sendTopicEn2.Name = "sendTopicEn2";
			this.sendTopicEn2.Size = new System.Drawing.Size(193, 20);
			this.sendTopicEn2.TabIndex = 401;
			this.sendTopicEn2.SelectedIndexChanged += new System.EventHandler(this.sendTopicEn2_SelectedIndexChanged);
			//
			// label230
			//
			this.label230.AutoSize = true;
			this.label230.BackColor = System.Drawing.Color.Transparent;
			this.label230.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label230.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label230.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label230.Location = new System.Drawing.Point(5, 107);
			this.label230.Name = "label230";
			this.label230.Size = new System.Drawing.Size(73, 20);
			this.label230.TabIndex = 400;
			this.label230.Text = "主题2开关";
			//
			// secondPubSwitch2
			//
			this.secondPubSwitch2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.secondPubSwitch2.FormattingEnabled = true;
			this.secondPubSwitch2.Items.AddRange(new object[] {
            "不使用，第二主题",
            "推送，第二主题2"});
			this.secondPubSwitch2.Location = new System.Drawing.Point(104, 108);
			this.secondPubSwitch2.Name = "secondPubSwitch2";
			this.secondPubSwitch2.Size = new System.Drawing.Size(193, 20);
			this.secondPubSwitch2.TabIndex = 399;
			this.secondPubSwitch2.SelectedIndexChanged += new System.EventHandler(this.secondPubSwitch2_SelectedIndexChanged);
			//
			// label231
			//
			this.label231.AutoSize = true;
			this.label231.BackColor = System.Drawing.Color.Transparent;
			this.label231.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label231.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label231.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label231.Location = new System.Drawing.Point(5, 134);
			this.label231.Name = "label231";
			this.label231.Size = new System.Drawing.Size(73, 20);
			this.label231.TabIndex = 398;
			this.label231.Text = "推送主题2";
			//
			// secondePubTopic2
			//
			this.secondePubTopic2.Location = new System.Drawing.Point(104, 136);
			this.secondePubTopic2.Name = "secondePubTopic2";
			this.secondePubTopic2.Size = new System.Drawing.Size(193, 21);
			this.secondePubTopic2.TabIndex = 397;
			//
			// label232
			//
			this.label232.AutoSize = true;
			this.label232.BackColor = System.Drawing.Color.Transparent;
			this.label232.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label232.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label232.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label232.Location = new System.Drawing.Point(5, 36);
			this.label232.Name = "label232";
			this.label232.Size = new System.Drawing.Size(73, 20);
			this.label232.TabIndex = 396;
			this.label232.Text = "主题1开关";
			//
			// label233
			//
			this.label233.AutoSize = true;
			this.label233.BackColor = System.Drawing.Color.Transparent;
			this.label233.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label233.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label233.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label233.Location = new System.Drawing.Point(5, 63);
			this.label233.Name = "label233";
			this.label233.Size = new System.Drawing.Size(73, 20);
			this.label233.TabIndex = 395;
			this.label233.Text = "推送主题1";
			//
			// label234
			//
			this.label234.AutoSize = true;
			this.label234.BackColor = System.Drawing.Color.Transparent;
			this.label234.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label234.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label234.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label234.Location = new System.Drawing.Point(5, 8);
			this.label234.Name = "label234";
			this.label234.Size = new System.Drawing.Size(65, 20);
			this.label234.TabIndex = 392;
			this.label234.Text = "推送质量";
			//
			// pubtxt2
			//
			this.pubtxt2.Location = new System.Drawing.Point(104, 65);
			this.pubtxt2.Name = "pubtxt2";
			this.pubtxt2.Size = new System.Drawing.Size(193, 21);
			this.pubtxt2.TabIndex = 391;
			//
			// pubSwitch2
			//
			this.pubSwitch2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pubSwitch2.FormattingEnabled = true;
			this.pubSwitch2.Items.AddRange(new object[] {
            "推送数据到0+IMEI主题",
            "数据推送到输入主题"});
			this.pubSwitch2.Location = new System.Drawing.Point(104, 37);
			this.pubSwitch2.Name = "pubSwitch2";
			this.pubSwitch2.Size = new System.Drawing.Size(193, 20);
			this.pubSwitch2.TabIndex = 394;
			this.pubSwitch2.SelectedIndexChanged += new System.EventHandler(this.pubSwitch2_SelectedIndexChanged);
			//
			// C2MQttReserveLabelPanel
			//
			this.C2MQttReserveLabelPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.C2MQttReserveLabelPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("C2MQttReserveLabelPanel.BackgroundImage")));
			this.C2MQttReserveLabelPanel.Controls.Add(this.C2ReserveMqttLabel);
			this.C2MQttReserveLabelPanel.Location = new System.Drawing.Point(3, 1306);
			this.C2MQttReserveLabelPanel.Name = "C2MQttReserveLabelPanel";
			this.C2MQttReserveLabelPanel.Size = new System.Drawing.Size(347, 26);
			this.C2MQttReserveLabelPanel.TabIndex = 359;
			//
			// C2ReserveMqttLabel
			//
			this.C2ReserveMqttLabel.AutoSize = true;
			this.C2ReserveMqttLabel.BackColor = System.Drawing.Color.Transparent;
			this.C2ReserveMqttLabel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.C2ReserveMqttLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.C2ReserveMqttLabel.Location = new System.Drawing.Point(4, 4);
			this.C2ReserveMqttLabel.Name = "C2ReserveMqttLabel";
			this.C2ReserveMqttLabel.Size = new System.Drawing.Size(139, 19);
			this.C2ReserveMqttLabel.TabIndex = 369;
			this.C2ReserveMqttLabel.Text = "+ 备用MQTT连接参数";
			this.C2ReserveMqttLabel.Click += new System.EventHandler(this.C2ReserveMqttLabel_Click);
			//
			// C2MqttReservePanel
			//
			this.C2MqttReservePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.C2MqttReservePanel.Controls.Add(this.RMPubQos2);
			this.C2MqttReservePanel.Controls.Add(this.RMSubQos2);
			this.C2MqttReservePanel.Controls.Add(this.RWillQos2);
			this.C2MqttReservePanel.Controls.Add(this.checkBox2);
			this.C2MqttReservePanel.Controls.Add(this.ReserveSSL2);
			this.C2MqttReservePanel.Controls.Add(this.label71);
			this.C2MqttReservePanel.Controls.Add(this.checkBox4);
			this.C2MqttReservePanel.Controls.Add(this.label76);
			this.C2MqttReservePanel.Controls.Add(this.RMqttSub2);
			this.C2MqttReservePanel.Controls.Add(this.RKeepLog2);
			this.C2MqttReservePanel.Controls.Add(this.RMqttHeart2);
			this.C2MqttReservePanel.Controls.Add(this.label193);
			this.C2MqttReservePanel.Controls.Add(this.checkBox6);
			this.C2MqttReservePanel.Controls.Add(this.RMqttPub2);
			this.C2MqttReservePanel.Controls.Add(this.label77);
			this.C2MqttReservePanel.Controls.Add(this.label78);
			this.C2MqttReservePanel.Controls.Add(this.RMqttAccount2);
			this.C2MqttReservePanel.Controls.Add(this.label79);
			this.C2MqttReservePanel.Controls.Add(this.label179);
			this.C2MqttReservePanel.Controls.Add(this.label80);
			this.C2MqttReservePanel.Controls.Add(this.RKWill2);
			this.C2MqttReservePanel.Controls.Add(this.RMqttClientId2);
			this.C2MqttReservePanel.Controls.Add(this.RWillTopic2);
			this.C2MqttReservePanel.Controls.Add(this.label180);
			this.C2MqttReservePanel.Controls.Add(this.label92);
			this.C2MqttReservePanel.Controls.Add(this.RWillInformation2);
			this.C2MqttReservePanel.Controls.Add(this.RMqttPassword2);
			this.C2MqttReservePanel.Controls.Add(this.RMqttip2);
			this.C2MqttReservePanel.Controls.Add(this.label184);
			this.C2MqttReservePanel.Controls.Add(this.label93);
			this.C2MqttReservePanel.Controls.Add(this.RMqttPort2);
			this.C2MqttReservePanel.Location = new System.Drawing.Point(3, 1338);
			this.C2MqttReservePanel.Name = "C2MqttReservePanel";
			this.C2MqttReservePanel.Size = new System.Drawing.Size(347, 353);
			this.C2MqttReservePanel.TabIndex = 363;
			//
			// RMPubQos2
			//
			this.RMPubQos2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RMPubQos2.FormattingEnabled = true;
			this.RMPubQos2.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
			this.RMPubQos2.Location = new System.Drawing.Point(244, 325);
			this.RMPubQos2.Name = "RMPubQos2";
			this.RMPubQos2.Size = new System.Drawing.Size(46, 20);
			this.RMPubQos2.TabIndex = 413;
			//
			// RMSubQos2
			//
			this.RMSubQos2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RMSubQos2.FormattingEnabled = true;
			this.RMSubQos2.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
			this.RMSubQos2.Location = new System.Drawing.Point(244, 296);
			this.RMSubQos2.Name = "RMSubQos2";
			this.RMSubQos2.Size = new System.Drawing.Size(46, 20);
			this.RMSubQos2.TabIndex = 412;
			//
			// RWillQos2
			//
			this.RWillQos2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RWillQos2.FormattingEnabled = true;
			this.RWillQos2.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
			this.RWillQos2.Location = new System.Drawing.Point(85, 239);
			this.RWillQos2.Name = "RWillQos2";
			this.RWillQos2.Size = new System.Drawing.Size(118, 20);
			this.RWillQos2.TabIndex = 411;
			//
			// checkBox2
			//
			this.checkBox2.BackColor = System.Drawing.Color.Transparent;
			this.checkBox2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkBox2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.checkBox2.Location = new System.Drawing.Point(212, 36);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(88, 20);
			this.checkBox2.TabIndex = 384;
			this.checkBox2.Text = "清除会话";
			this.checkBox2.UseVisualStyleBackColor = false;
			//
			// ReserveSSL2
			//
			this.ReserveSSL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ReserveSSL2.FormattingEnabled = true;
			this.ReserveSSL2.Items.AddRange(new object[] {
            "不启用SSL",
            "SSL单向验证",
            "SSL双向验证"});
			this.ReserveSSL2.Location = new System.Drawing.Point(85, 151);
			this.ReserveSSL2.Name = "ReserveSSL2";
			this.ReserveSSL2.Size = new System.Drawing.Size(205, 20);
			this.ReserveSSL2.TabIndex = 383;
			//
			// label71
			//
			this.label71.AutoSize = true;
			this.label71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label71.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label71.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label71.Location = new System.Drawing.Point(12, 150);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(60, 20);
			this.label71.TabIndex = 382;
			this.label71.Text = "SSL连接";
			//
			// checkBox4
			//
			this.checkBox4.BackColor = System.Drawing.Color.Transparent;
			this.checkBox4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkBox4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.checkBox4.Location = new System.Drawing.Point(4, 295);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(80, 20);
			this.checkBox4.TabIndex = 374;
			this.checkBox4.Text = "订阅主题";
			this.checkBox4.UseVisualStyleBackColor = false;
			//
			// label76
			//
			this.label76.AutoSize = true;
			this.label76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
			this.label76.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label76.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label76.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label76.Location = new System.Drawing.Point(206, 295);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(35, 20);
			this.label76.TabIndex = 376;
			this.label76.Text = "Qos";
			//
			// RMqttSub2
			//
			this.RMqttSub2.Location = new System.Drawing.Point(85, 295);
			this.RMqttSub2.Name = "RMqttSub2";
			this.RMqttSub2.Size = new System.Drawing.Size(118, 21);
			this.RMqttSub2.TabIndex = 375;
			//
			// RKeepLog2
			//
			this.RKeepLog2.BackColor = System.Drawing.Color.Transparent;
			this.RKeepLog2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.RKeepLog2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RKeepLog2.Location = new System.Drawing.Point(217, 267);
			this.RKeepLog2.Name = "RKeepLog2";
        }
    }
}
