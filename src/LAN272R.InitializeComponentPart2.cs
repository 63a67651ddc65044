/*
 * Sets layout, fonts, dropdown items and event handlers for the device-parameter and registration
 * panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;


namespace TALVEBEX
{
    public partial class LAN272R : NormalFromClass
    {
         #region 其他代码-界面设计代码
        /// <summary>
        /// Needs every control it touches to be constructed first, since it only sets properties.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.panel5.Size = new System.Drawing.Size(310, 22);
            this.panel5.TabIndex = 330;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label23.Location = new System.Drawing.Point(-2, 1);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 19);
            this.label23.TabIndex = 369;
            this.label23.Text = "- 工作参数";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.PinReuse);
            this.panel6.Controls.Add(this.label76);
            this.panel6.Controls.Add(this.WorkMode);
            this.panel6.Controls.Add(this.label38);
            this.panel6.Location = new System.Drawing.Point(3, 440);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(315, 42);
            this.panel6.TabIndex = 340;
            // 
            // PinReuse
            // 
            this.PinReuse.FormattingEnabled = true;
            this.PinReuse.Items.AddRange(new object[] {
            "网络状态指示",
            "硬件流控",
            "485收发控制"});
            this.PinReuse.Location = new System.Drawing.Point(78, 41);
            this.PinReuse.Name = "PinReuse";
            this.PinReuse.Size = new System.Drawing.Size(225, 20);
            this.PinReuse.TabIndex = 336;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label76.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label76.Location = new System.Drawing.Point(2, 42);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(65, 20);
            this.label76.TabIndex = 335;
            this.label76.Text = "引脚复用";
            // 
            // WorkMode
            // 
            this.WorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorkMode.FormattingEnabled = true;
            this.WorkMode.Items.AddRange(new object[] {
            "TCP 客户端",
            "TCP 服务器",
            "UDP 客户端",
            "UDP 服务器",
            "TCP 双服务器",
            "UDP 组播"});
            this.WorkMode.Location = new System.Drawing.Point(78, 10);
            this.WorkMode.Name = "WorkMode";
            this.WorkMode.Size = new System.Drawing.Size(225, 20);
            this.WorkMode.TabIndex = 334;
            this.WorkMode.SelectedIndexChanged += new System.EventHandler(this.WorkMode_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label38.Location = new System.Drawing.Point(2, 11);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 20);
            this.label38.TabIndex = 333;
            this.label38.Text = "工作模式";
            // 
            // panelLabelLocalNet
            // 
            this.panelLabelLocalNet.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelLabelLocalNet.Controls.Add(this.panel8);
            this.panelLabelLocalNet.Location = new System.Drawing.Point(3, 488);
            this.panelLabelLocalNet.Name = "panelLabelLocalNet";
            this.panelLabelLocalNet.Size = new System.Drawing.Size(315, 26);
            this.panelLabelLocalNet.TabIndex = 341;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel8.Controls.Add(this.labelLocalNet);
            this.panel8.Location = new System.Drawing.Point(2, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(310, 22);
            this.panel8.TabIndex = 330;
            // 
            // labelLocalNet
            // 
            this.labelLocalNet.AutoSize = true;
            this.labelLocalNet.BackColor = System.Drawing.Color.Transparent;
            this.labelLocalNet.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelLocalNet.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelLocalNet.Location = new System.Drawing.Point(-2, 1);
            this.labelLocalNet.Name = "labelLocalNet";
            this.labelLocalNet.Size = new System.Drawing.Size(123, 19);
            this.labelLocalNet.TabIndex = 369;
            this.labelLocalNet.Text = "- 设备本地网络参数";
            this.labelLocalNet.Click += new System.EventHandler(this.label39_Click);
            // 
            // panelLocalNet
            // 
            this.panelLocalNet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLocalNet.Controls.Add(this.label70);
            this.panelLocalNet.Controls.Add(this.ComboBoxDHCP);
            this.panelLocalNet.Controls.Add(this.label1);
            this.panelLocalNet.Controls.Add(this.dns);
            this.panelLocalNet.Controls.Add(this.label5);
            this.panelLocalNet.Controls.Add(this.gw);
            this.panelLocalNet.Controls.Add(this.lIp);
            this.panelLocalNet.Controls.Add(this.sub);
            this.panelLocalNet.Controls.Add(this.label3);
            this.panelLocalNet.Controls.Add(this.label4);
            this.panelLocalNet.Controls.Add(this.mac);
            this.panelLocalNet.Controls.Add(this.label12);
            this.panelLocalNet.Location = new System.Drawing.Point(3, 520);
            this.panelLocalNet.Name = "panelLocalNet";
            this.panelLocalNet.Size = new System.Drawing.Size(315, 185);
            this.panelLocalNet.TabIndex = 342;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label70.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label70.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label70.Location = new System.Drawing.Point(3, 152);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(70, 20);
            this.label70.TabIndex = 336;
            this.label70.Text = "MAC地址";
            this.label70.Click += new System.EventHandler(this.buttonMac_Click);
            // 
            // ComboBoxDHCP
            // 
            this.ComboBoxDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxDHCP.FormattingEnabled = true;
            this.ComboBoxDHCP.Items.AddRange(new object[] {
            "静态IP地址",
            "动态IP地址"});
            this.ComboBoxDHCP.Location = new System.Drawing.Point(78, 8);
            this.ComboBoxDHCP.Name = "ComboBoxDHCP";
            this.ComboBoxDHCP.Size = new System.Drawing.Size(225, 20);
            this.ComboBoxDHCP.TabIndex = 335;
            this.ComboBoxDHCP.SelectedIndexChanged += new System.EventHandler(this.ComboBoxDHCP_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(3, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.TabIndex = 274;
            this.label1.Text = "设备IP";
            // 
            // dns
            // 
            this.dns.Location = new System.Drawing.Point(78, 93);
            this.dns.Name = "dns";
            this.dns.Size = new System.Drawing.Size(225, 21);
            this.dns.TabIndex = 283;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(3, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 20);
            this.label5.TabIndex = 282;
            this.label5.Text = "设备DNS";
            // 
            // gw
            // 
            this.gw.Location = new System.Drawing.Point(78, 65);
            this.gw.Name = "gw";
            this.gw.Size = new System.Drawing.Size(225, 21);
            this.gw.TabIndex = 281;
            // 
            // lIp
            // 
            this.lIp.Location = new System.Drawing.Point(78, 36);
            this.lIp.Name = "lIp";
            this.lIp.Size = new System.Drawing.Size(225, 21);
            this.lIp.TabIndex = 275;
            // 
            // sub
            // 
            this.sub.Location = new System.Drawing.Point(78, 122);
            this.sub.Name = "sub";
            this.sub.Size = new System.Drawing.Size(225, 21);
            this.sub.TabIndex = 279;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(3, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 278;
            this.label3.Text = "子网掩码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(3, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 280;
            this.label4.Text = "设备网关";
            // 
            // mac
            // 
            this.mac.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.mac.Location = new System.Drawing.Point(78, 152);
            this.mac.Name = "mac";
            this.mac.Size = new System.Drawing.Size(225, 21);
            this.mac.TabIndex = 287;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label12.Location = new System.Drawing.Point(3, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 20);
            this.label12.TabIndex = 238;
            this.label12.Text = "DHCP";
            // 
            // panelLabelClient
            // 
            this.panelLabelClient.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelLabelClient.Controls.Add(this.panel11);
            this.panelLabelClient.Location = new System.Drawing.Point(3, 711);
            this.panelLabelClient.Name = "panelLabelClient";
            this.panelLabelClient.Size = new System.Drawing.Size(315, 26);
            this.panelLabelClient.TabIndex = 343;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel11.Controls.Add(this.labelClient);
            this.panel11.Location = new System.Drawing.Point(2, 2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(310, 22);
            this.panel11.TabIndex = 330;
            // 
            // labelClient
            // 
            this.labelClient.AutoSize = true;
            this.labelClient.BackColor = System.Drawing.Color.Transparent;
            this.labelClient.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelClient.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelClient.Location = new System.Drawing.Point(-2, 1);
            this.labelClient.Name = "labelClient";
            this.labelClient.Size = new System.Drawing.Size(84, 19);
            this.labelClient.TabIndex = 369;
            this.labelClient.Text = "- 客户端参数";
            this.labelClient.Click += new System.EventHandler(this.label40_Click);
            // 
            // panelClient
            // 
            this.panelClient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelClient.Controls.Add(this.label44);
            this.panelClient.Controls.Add(this.buttonMacMulCast);
            this.panelClient.Controls.Add(this.macMulCast);
            this.panelClient.Controls.Add(this.label41);
            this.panelClient.Controls.Add(this.label42);
            this.panelClient.Controls.Add(this.label43);
            this.panelClient.Controls.Add(this.rClientTargetIp);
            this.panelClient.Controls.Add(this.rClientAnalyseIp);
            this.panelClient.Controls.Add(this.rClientPort);
            this.panelClient.Controls.Add(this.lClientPort);
            this.panelClient.Location = new System.Drawing.Point(3, 743);
            this.panelClient.Name = "panelClient";
            this.panelClient.Size = new System.Drawing.Size(315, 153);
            this.panelClient.TabIndex = 344;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label44.Location = new System.Drawing.Point(3, 95);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 20);
            this.label44.TabIndex = 336;
            this.label44.Text = "本地端口";
            // 
            // buttonMacMulCast
            // 
            this.buttonMacMulCast.BackColor = System.Drawing.Color.Transparent;
            this.buttonMacMulCast.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.buttonMacMulCast.ForeColor = System.Drawing.Color.Black;
            this.buttonMacMulCast.Location = new System.Drawing.Point(4, 122);
            this.buttonMacMulCast.Margin = new System.Windows.Forms.Padding(9);
            this.buttonMacMulCast.Name = "buttonMacMulCast";
            this.buttonMacMulCast.Size = new System.Drawing.Size(60, 23);
            this.buttonMacMulCast.TabIndex = 330;
            this.buttonMacMulCast.Text = "组播MAC";
            this.buttonMacMulCast.UseVisualStyleBackColor = false;
            this.buttonMacMulCast.Click += new System.EventHandler(this.buttonMacMulCast_Click);
            // 
            // macMulCast
            // 
            this.macMulCast.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.macMulCast.Location = new System.Drawing.Point(78, 124);
            this.macMulCast.Name = "macMulCast";
            this.macMulCast.Size = new System.Drawing.Size(225, 21);
            this.macMulCast.TabIndex = 329;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label41.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label41.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label41.Location = new System.Drawing.Point(3, 38);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(64, 20);
            this.label41.TabIndex = 328;
            this.label41.Text = "已解析IP";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label42.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label42.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label42.Location = new System.Drawing.Point(3, 7);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(65, 20);
            this.label42.TabIndex = 323;
            this.label42.Text = "目标地址";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label43.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label43.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label43.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label43.Location = new System.Drawing.Point(3, 65);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 20);
            this.label43.TabIndex = 325;
            this.label43.Text = "目标端口";
            // 
            // rClientTargetIp
            // 
            this.rClientTargetIp.Location = new System.Drawing.Point(78, 8);
            this.rClientTargetIp.Name = "rClientTargetIp";
            this.rClientTargetIp.Size = new System.Drawing.Size(225, 21);
            this.rClientTargetIp.TabIndex = 239;
            // 
            // rClientAnalyseIp
            // 
            this.rClientAnalyseIp.HideSelection = false;
            this.rClientAnalyseIp.Location = new System.Drawing.Point(78, 37);
            this.rClientAnalyseIp.Name = "rClientAnalyseIp";
            this.rClientAnalyseIp.ReadOnly = true;
            this.rClientAnalyseIp.Size = new System.Drawing.Size(225, 21);
            this.rClientAnalyseIp.TabIndex = 321;
            // 
            // rClientPort
            // 
            this.rClientPort.Location = new System.Drawing.Point(78, 66);
            this.rClientPort.Name = "rClientPort";
            this.rClientPort.Size = new System.Drawing.Size(225, 21);
            this.rClientPort.TabIndex = 242;
            // 
            // lClientPort
            // 
            this.lClientPort.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lClientPort.Location = new System.Drawing.Point(78, 95);
            this.lClientPort.Name = "lClientPort";
            this.lClientPort.Size = new System.Drawing.Size(225, 21);
            this.lClientPort.TabIndex = 266;
            // 
            // panelLabelServer
            // 
            this.panelLabelServer.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelLabelServer.Controls.Add(this.panel14);
            this.panelLabelServer.Location = new System.Drawing.Point(3, 902);
            this.panelLabelServer.Name = "panelLabelServer";
            this.panelLabelServer.Size = new System.Drawing.Size(315, 26);
            this.panelLabelServer.TabIndex = 345;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel14.Controls.Add(this.labelServer);
            this.panel14.Location = new System.Drawing.Point(2, 2);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(310, 22);
            this.panel14.TabIndex = 330;
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.BackColor = System.Drawing.Color.Transparent;
            this.labelServer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelServer.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelServer.Location = new System.Drawing.Point(-2, 1);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(84, 19);
            this.labelServer.TabIndex = 369;
            this.labelServer.Text = "- 服务器参数";
            this.labelServer.Click += new System.EventHandler(this.label2_Click);
            // 
            // panelServer
            // 
            this.panelServer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelServer.Controls.Add(this.label10);
            this.panelServer.Controls.Add(this.lServerPort);
            this.panelServer.Controls.Add(this.label13);
            this.panelServer.Controls.Add(this.keepServerAlive);
            this.panelServer.Location = new System.Drawing.Point(3, 934);
            this.panelServer.Name = "panelServer";
            this.panelServer.Size = new System.Drawing.Size(315, 69);
            this.panelServer.TabIndex = 346;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Location = new System.Drawing.Point(3, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 20);
            this.label10.TabIndex = 338;
            this.label10.Text = "本地端口";
            // 
            // lServerPort
            // 
            this.lServerPort.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lServerPort.Location = new System.Drawing.Point(78, 37);
            this.lServerPort.Name = "lServerPort";
            this.lServerPort.Size = new System.Drawing.Size(225, 21);
            this.lServerPort.TabIndex = 337;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(3, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 20);
            this.label13.TabIndex = 330;
            this.label13.Text = "连接保活";
            // 
            // keepServerAlive
            // 
            this.keepServerAlive.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.keepServerAlive.AutoCompleteCustomSource.AddRange(new string[] {
            "TCP Client 模式",
            "TCP Server 模式",
            "UDP Client 模式",
            "UDP Server 模式",
            "双服务器透传"});
            this.keepServerAlive.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.keepServerAlive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.keepServerAlive.FormattingEnabled = true;
            this.keepServerAlive.Items.AddRange(new object[] {
            "关闭连接保活",
            "客户端任意时间可连接"});
            this.keepServerAlive.Location = new System.Drawing.Point(78, 9);
            this.keepServerAlive.Name = "keepServerAlive";
            this.keepServerAlive.Size = new System.Drawing.Size(224, 20);
            this.keepServerAlive.TabIndex = 273;
            // 
            // panelLabelDoubleServer
            // 
            this.panelLabelDoubleServer.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelLabelDoubleServer.Controls.Add(this.panel17);
            this.panelLabelDoubleServer.Location = new System.Drawing.Point(3, 1009);
            this.panelLabelDoubleServer.Name = "panelLabelDoubleServer";
            this.panelLabelDoubleServer.Size = new System.Drawing.Size(315, 26);
            this.panelLabelDoubleServer.TabIndex = 347;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel17.Controls.Add(this.labelDoubleServer);
            this.panel17.Location = new System.Drawing.Point(2, 2);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(310, 22);
            this.panel17.TabIndex = 330;
            // 
            // labelDoubleServer
            // 
            this.labelDoubleServer.AutoSize = true;
            this.labelDoubleServer.BackColor = System.Drawing.Color.Transparent;
            this.labelDoubleServer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDoubleServer.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelDoubleServer.Location = new System.Drawing.Point(-2, 1);
            this.labelDoubleServer.Name = "labelDoubleServer";
            this.labelDoubleServer.Size = new System.Drawing.Size(97, 19);
            this.labelDoubleServer.TabIndex = 369;
            this.labelDoubleServer.Text = "- 双服务器参数";
            this.labelDoubleServer.Click += new System.EventHandler(this.label48_Click);
            // 
            // panelDoubleServer
            // 
            this.panelDoubleServer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDoubleServer.Controls.Add(this.rDoubleAnalyseIp2);
            this.panelDoubleServer.Controls.Add(this.lDoublePort2);
            this.panelDoubleServer.Controls.Add(this.label6);
            this.panelDoubleServer.Controls.Add(this.lDoublePort1);
            this.panelDoubleServer.Controls.Add(this.label52);
            this.panelDoubleServer.Controls.Add(this.label32);
            this.panelDoubleServer.Controls.Add(this.label53);
            this.panelDoubleServer.Controls.Add(this.label54);
            this.panelDoubleServer.Controls.Add(this.rDoubleTarget2);
            this.panelDoubleServer.Controls.Add(this.label49);
            this.panelDoubleServer.Controls.Add(this.label50);
            this.panelDoubleServer.Controls.Add(this.label51);
            this.panelDoubleServer.Controls.Add(this.rDoubleTargetIP1);
            this.panelDoubleServer.Controls.Add(this.rDoublePort2);
            this.panelDoubleServer.Controls.Add(this.rDoubleAnalyseIp1);
            this.panelDoubleServer.Controls.Add(this.rDoublePort1);
            this.panelDoubleServer.Location = new System.Drawing.Point(3, 1041);
            this.panelDoubleServer.Name = "panelDoubleServer";
            this.panelDoubleServer.Size = new System.Drawing.Size(315, 255);
            this.panelDoubleServer.TabIndex = 348;
            // 
            // rDoubleAnalyseIp2
            // 
            this.rDoubleAnalyseIp2.Location = new System.Drawing.Point(78, 167);
            this.rDoubleAnalyseIp2.Name = "rDoubleAnalyseIp2";
            this.rDoubleAnalyseIp2.Size = new System.Drawing.Size(225, 21);
            this.rDoubleAnalyseIp2.TabIndex = 339;
            // 
            // lDoublePort2
            // 
            this.lDoublePort2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDoublePort2.Location = new System.Drawing.Point(78, 225);
            this.lDoublePort2.Name = "lDoublePort2";
            this.lDoublePort2.Size = new System.Drawing.Size(225, 21);
            this.lDoublePort2.TabIndex = 337;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(3, 226);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 20);
            this.label6.TabIndex = 338;
            this.label6.Text = "本地端口2";
            // 
            // lDoublePort1
            // 
            this.lDoublePort1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDoublePort1.Location = new System.Drawing.Point(78, 95);
            this.lDoublePort1.Name = "lDoublePort1";
            this.lDoublePort1.Size = new System.Drawing.Size(225, 21);
            this.lDoublePort1.TabIndex = 335;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label52.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label52.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label52.Location = new System.Drawing.Point(3, 167);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(72, 20);
            this.label52.TabIndex = 334;
            this.label52.Text = "已解析IP2";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label32.Location = new System.Drawing.Point(3, 96);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(73, 20);
            this.label32.TabIndex = 336;
            this.label32.Text = "本地端口1";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label53.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label53.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label53.Location = new System.Drawing.Point(3, 136);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(73, 20);
            this.label53.TabIndex = 332;
            this.label53.Text = "目标地址2";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label54.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label54.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label54.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label54.Location = new System.Drawing.Point(3, 195);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(73, 20);
            this.label54.TabIndex = 333;
            this.label54.Text = "目标端口2";
            // 
            // rDoubleTarget2
            // 
            this.rDoubleTarget2.Location = new System.Drawing.Point(78, 137);
            this.rDoubleTarget2.Name = "rDoubleTarget2";
            this.rDoubleTarget2.Size = new System.Drawing.Size(225, 21);
            this.rDoubleTarget2.TabIndex = 329;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label49.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label49.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label49.Location = new System.Drawing.Point(3, 38);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(72, 20);
            this.label49.TabIndex = 328;
            this.label49.Text = "已解析IP1";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label50.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label50.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label50.Location = new System.Drawing.Point(3, 8);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(73, 20);
            this.label50.TabIndex = 323;
            this.label50.Text = "目标地址1";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label51.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label51.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label51.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label51.Location = new System.Drawing.Point(3, 66);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(73, 20);
            this.label51.TabIndex = 325;
            this.label51.Text = "目标端口1";
            // 
            // rDoubleTargetIP1
            // 
            this.rDoubleTargetIP1.Location = new System.Drawing.Point(78, 8);
            this.rDoubleTargetIP1.Name = "rDoubleTargetIP1";
            this.rDoubleTargetIP1.Size = new System.Drawing.Size(225, 21);
            this.rDoubleTargetIP1.TabIndex = 239;
            // 
            // rDoublePort2
            // 
            this.rDoublePort2.Location = new System.Drawing.Point(78, 196);
            this.rDoublePort2.Name = "rDoublePort2";
            this.rDoublePort2.Size = new System.Drawing.Size(225, 21);
            this.rDoublePort2.TabIndex = 326;
            // 
            // rDoubleAnalyseIp1
            // 
            this.rDoubleAnalyseIp1.HideSelection = false;
            this.rDoubleAnalyseIp1.Location = new System.Drawing.Point(78, 37);
            this.rDoubleAnalyseIp1.Name = "rDoubleAnalyseIp1";
            this.rDoubleAnalyseIp1.ReadOnly = true;
            this.rDoubleAnalyseIp1.Size = new System.Drawing.Size(225, 21);
            this.rDoubleAnalyseIp1.TabIndex = 321;
            // 
            // rDoublePort1
            // 
            this.rDoublePort1.Location = new System.Drawing.Point(78, 66);
            this.rDoublePort1.Name = "rDoublePort1";
            this.rDoublePort1.Size = new System.Drawing.Size(225, 21);
            this.rDoublePort1.TabIndex = 242;
            // 
            // panelLabelCloud
            // 
            this.panelLabelCloud.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelLabelCloud.Controls.Add(this.panel20);
            this.panelLabelCloud.Location = new System.Drawing.Point(3, 1302);
            this.panelLabelCloud.Name = "panelLabelCloud";
            this.panelLabelCloud.Size = new System.Drawing.Size(315, 26);
            this.panelLabelCloud.TabIndex = 349;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel20.Controls.Add(this.labelCloud);
            this.panel20.Location = new System.Drawing.Point(2, 2);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(310, 22);
            this.panel20.TabIndex = 330;
            // 
            // labelCloud
            // 
            this.labelCloud.AutoSize = true;
            this.labelCloud.BackColor = System.Drawing.Color.Transparent;
            this.labelCloud.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCloud.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelCloud.Location = new System.Drawing.Point(-2, 1);
            this.labelCloud.Name = "labelCloud";
            this.labelCloud.Size = new System.Drawing.Size(58, 19);
            this.labelCloud.TabIndex = 369;
            this.labelCloud.Text = "- 云参数";
            this.labelCloud.Click += new System.EventHandler(this.label14_Click);
            // 
            // panelCloud
            // 
            this.panelCloud.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelCloud.Controls.Add(this.label2);
            this.panelCloud.Controls.Add(this.lCloudPort);
            this.panelCloud.Controls.Add(this.label22);
            this.panelCloud.Controls.Add(this.cloudId);
            this.panelCloud.Controls.Add(this.label25);
            this.panelCloud.Controls.Add(this.cloudPassword);
            this.panelCloud.Location = new System.Drawing.Point(3, 1334);
            this.panelCloud.Name = "panelCloud";
            this.panelCloud.Size = new System.Drawing.Size(315, 97);
            this.panelCloud.TabIndex = 350;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(3, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 340;
            this.label2.Text = "本地端口";
            // 
            // lCloudPort
            // 
            this.lCloudPort.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lCloudPort.Location = new System.Drawing.Point(78, 67);
            this.lCloudPort.Name = "lCloudPort";
            this.lCloudPort.Size = new System.Drawing.Size(225, 21);
            this.lCloudPort.TabIndex = 339;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label22.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label22.Location = new System.Drawing.Point(3, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 20);
            this.label22.TabIndex = 317;
            this.label22.Text = "设备序号";
            // 
            // cloudId
            // 
            this.cloudId.Location = new System.Drawing.Point(78, 9);
            this.cloudId.Name = "cloudId";
            this.cloudId.Size = new System.Drawing.Size(225, 21);
            this.cloudId.TabIndex = 318;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label25.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label25.Location = new System.Drawing.Point(3, 38);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 20);
            this.label25.TabIndex = 320;
            this.label25.Text = "设备密码";
            // 
            // cloudPassword
            // 
            this.cloudPassword.Location = new System.Drawing.Point(78, 38);
            this.cloudPassword.Name = "cloudPassword";
            this.cloudPassword.Size = new System.Drawing.Size(225, 21);
            this.cloudPassword.TabIndex = 321;
            // 
            // MqttLabelPanel
            // 
            this.MqttLabelPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MqttLabelPanel.Controls.Add(this.panel9);
            this.MqttLabelPanel.Location = new System.Drawing.Point(3, 1437);
            this.MqttLabelPanel.Name = "MqttLabelPanel";
            this.MqttLabelPanel.Size = new System.Drawing.Size(315, 26);
            this.MqttLabelPanel.TabIndex = 352;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel9.Controls.Add(this.mqttlabel);
            this.panel9.Location = new System.Drawing.Point(3, 2);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(310, 22);
            this.panel9.TabIndex = 330;
            // 
            // mqttlabel
            // 
            this.mqttlabel.AutoSize = true;
            this.mqttlabel.BackColor = System.Drawing.Color.Transparent;
            this.mqttlabel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mqttlabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.mqttlabel.Location = new System.Drawing.Point(-2, 1);
            this.mqttlabel.Name = "mqttlabel";
            this.mqttlabel.Size = new System.Drawing.Size(83, 19);
            this.mqttlabel.TabIndex = 369;
            this.mqttlabel.Text = "- MQTT参数";
            this.mqttlabel.Click += new System.EventHandler(this.mqttlabel_Click);
            // 
            // MQTTPanel1
            // 
            this.MQTTPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MQTTPanel1.Controls.Add(this.label75);
            this.MQTTPanel1.Controls.Add(this.AnalyseIp);
            this.MQTTPanel1.Controls.Add(this.MqttAddressToolTip);
            this.MQTTPanel1.Controls.Add(this.MqttIP);
            this.MQTTPanel1.Controls.Add(this.label74);
            this.MQTTPanel1.Controls.Add(this.Keepdialog1);
            this.MQTTPanel1.Controls.Add(this.label71);
            this.MQTTPanel1.Controls.Add(this.cleardialog1);
            this.MQTTPanel1.Controls.Add(this.label73);
            this.MQTTPanel1.Controls.Add(this.pubtxt1);
            this.MQTTPanel1.Controls.Add(this.label207);
            this.MQTTPanel1.Controls.Add(this.Subtxt1);
            this.MQTTPanel1.Controls.Add(this.label72);
            this.MQTTPanel1.Controls.Add(this.MqttLocalPort);
            this.MQTTPanel1.Controls.Add(this.mqttuserid);
            this.MQTTPanel1.Controls.Add(this.MqttClientIDToolTip);
            this.MQTTPanel1.Controls.Add(this.MqttAccountToolTip);
            this.MQTTPanel1.Controls.Add(this.ClientID1);
            this.MQTTPanel1.Controls.Add(this.MqttPasswordToolTip);
            this.MQTTPanel1.Controls.Add(this.mqttpassword);
            this.MQTTPanel1.Controls.Add(this.mqttPortToolTip);
            this.MQTTPanel1.Controls.Add(this.MqttPort);
            this.MQTTPanel1.Controls.Add(this.Mqttheart);
            this.MQTTPanel1.Controls.Add(this.MqttHeartToolTip);
            this.MQTTPanel1.Location = new System.Drawing.Point(3, 1469);
            this.MQTTPanel1.Name = "MQTTPanel1";
            this.MQTTPanel1.Size = new System.Drawing.Size(315, 352);
            this.MQTTPanel1.TabIndex = 382;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label75.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label75.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label75.Location = new System.Drawing.Point(8, 104);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(72, 20);
            this.label75.TabIndex = 401;
            this.label75.Text = "已解析IP1";
            // 
            // AnalyseIp
            // 
            this.AnalyseIp.HideSelection = false;
            this.AnalyseIp.Location = new System.Drawing.Point(83, 103);
            this.AnalyseIp.Name = "AnalyseIp";
            this.AnalyseIp.ReadOnly = true;
            this.AnalyseIp.Size = new System.Drawing.Size(218, 21);
            this.AnalyseIp.TabIndex = 400;
            // 
            // MqttAddressToolTip
            // 
            this.MqttAddressToolTip.AutoSize = true;
            this.MqttAddressToolTip.BackColor = System.Drawing.Color.Transparent;
            this.MqttAddressToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttAddressToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttAddressToolTip.Location = new System.Drawing.Point(8, 76);
            this.MqttAddressToolTip.Name = "MqttAddressToolTip";
            this.MqttAddressToolTip.Size = new System.Drawing.Size(65, 20);
            this.MqttAddressToolTip.TabIndex = 398;
            this.MqttAddressToolTip.Text = "远程地址";
            // 
            // MqttIP
            // 
            this.MqttIP.Location = new System.Drawing.Point(83, 75);
            this.MqttIP.Name = "MqttIP";
            this.MqttIP.Size = new System.Drawing.Size(218, 21);
            this.MqttIP.TabIndex = 399;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label74.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label74.Location = new System.Drawing.Point(157, 280);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(65, 20);
            this.label74.TabIndex = 397;
            this.label74.Text = "保留推送";
            // 
            // Keepdialog1
            // 
            this.Keepdialog1.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.Keepdialog1.AutoCompleteCustomSource.AddRange(new string[] {
            "TCP Client 模式",
            "TCP Server 模式",
            "UDP Client 模式",
            "UDP Server 模式",
            "双服务器透传"});
            this.Keepdialog1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Keepdialog1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Keepdialog1.FormattingEnabled = true;
            this.Keepdialog1.Items.AddRange(new object[] {
            "不保留",
            "保留"});
            this.Keepdialog1.Location = new System.Drawing.Point(234, 280);
            this.Keepdialog1.Name = "Keepdialog1";
            this.Keepdialog1.Size = new System.Drawing.Size(67, 20);
            this.Keepdialog1.TabIndex = 396;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label71.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label71.Location = new System.Drawing.Point(7, 280);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(65, 20);
            this.label71.TabIndex = 395;
            this.label71.Text = "清除会话";
            // 
            // cleardialog1
            // 
            this.cleardialog1.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.cleardialog1.AutoCompleteCustomSource.AddRange(new string[] {
            "TCP Client 模式",
            "TCP Server 模式",
            "UDP Client 模式",
            "UDP Server 模式",
            "双服务器透传"});
            this.cleardialog1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cleardialog1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cleardialog1.FormattingEnabled = true;
            this.cleardialog1.Items.AddRange(new object[] {
            "不清除",
            "清除"});
            this.cleardialog1.Location = new System.Drawing.Point(83, 280);
            this.cleardialog1.Name = "cleardialog1";
            this.cleardialog1.Size = new System.Drawing.Size(61, 20);
            this.cleardialog1.TabIndex = 394;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label73.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label73.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label73.Location = new System.Drawing.Point(8, 251);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(65, 20);
            this.label73.TabIndex = 393;
            this.label73.Text = "推送主题";
            // 
            // pubtxt1
            // 
            this.pubtxt1.Location = new System.Drawing.Point(83, 252);
            this.pubtxt1.Name = "pubtxt1";
            this.pubtxt1.Size = new System.Drawing.Size(219, 21);
            this.pubtxt1.TabIndex = 392;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.BackColor = System.Drawing.Color.Transparent;
            this.label207.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label207.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label207.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label207.Location = new System.Drawing.Point(8, 222);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(65, 20);
            this.label207.TabIndex = 391;
            this.label207.Text = "订阅主题";
            // 
            // Subtxt1
            // 
            this.Subtxt1.Location = new System.Drawing.Point(83, 223);
            this.Subtxt1.Name = "Subtxt1";
            this.Subtxt1.Size = new System.Drawing.Size(219, 21);
            this.Subtxt1.TabIndex = 390;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label72.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label72.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label72.Location = new System.Drawing.Point(9, 17);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(65, 20);
            this.label72.TabIndex = 378;
            this.label72.Text = "本地端口";
            // 
            // MqttLocalPort
            // 
            this.MqttLocalPort.Location = new System.Drawing.Point(83, 16);
            this.MqttLocalPort.Name = "MqttLocalPort";
            this.MqttLocalPort.Size = new System.Drawing.Size(218, 21);
            this.MqttLocalPort.TabIndex = 379;
            // 
            // mqttuserid
            // 
            this.mqttuserid.Location = new System.Drawing.Point(83, 133);
            this.mqttuserid.Name = "mqttuserid";
            this.mqttuserid.Size = new System.Drawing.Size(218, 21);
            this.mqttuserid.TabIndex = 330;
            // 
            // MqttClientIDToolTip
            // 
            this.MqttClientIDToolTip.AutoSize = true;
            this.MqttClientIDToolTip.BackColor = System.Drawing.Color.Transparent;
            this.MqttClientIDToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttClientIDToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttClientIDToolTip.Location = new System.Drawing.Point(8, 194);
            this.MqttClientIDToolTip.Name = "MqttClientIDToolTip";
            this.MqttClientIDToolTip.Size = new System.Drawing.Size(63, 20);
            this.MqttClientIDToolTip.TabIndex = 373;
            this.MqttClientIDToolTip.Text = "ClientID";
            // 
            // MqttAccountToolTip
            // 
            this.MqttAccountToolTip.AutoSize = true;
            this.MqttAccountToolTip.BackColor = System.Drawing.Color.Transparent;
            this.MqttAccountToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttAccountToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttAccountToolTip.Location = new System.Drawing.Point(8, 134);
            this.MqttAccountToolTip.Name = "MqttAccountToolTip";
            this.MqttAccountToolTip.Size = new System.Drawing.Size(51, 20);
            this.MqttAccountToolTip.TabIndex = 329;
            this.MqttAccountToolTip.Text = "用户名";
            // 
            // ClientID1
            // 
            this.ClientID1.Location = new System.Drawing.Point(83, 194);
            this.ClientID1.Name = "ClientID1";
            this.ClientID1.Size = new System.Drawing.Size(218, 21);
            this.ClientID1.TabIndex = 359;
            // 
            // MqttPasswordToolTip
            // 
            this.MqttPasswordToolTip.AutoSize = true;
            this.MqttPasswordToolTip.BackColor = System.Drawing.Color.Transparent;
            this.MqttPasswordToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttPasswordToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttPasswordToolTip.Location = new System.Drawing.Point(8, 163);
            this.MqttPasswordToolTip.Name = "MqttPasswordToolTip";
            this.MqttPasswordToolTip.Size = new System.Drawing.Size(37, 20);
            this.MqttPasswordToolTip.TabIndex = 331;
            this.MqttPasswordToolTip.Text = "密码";
            // 
            // mqttpassword
            // 
            this.mqttpassword.Location = new System.Drawing.Point(83, 163);
            this.mqttpassword.Name = "mqttpassword";
            this.mqttpassword.Size = new System.Drawing.Size(218, 21);
            this.mqttpassword.TabIndex = 332;
            // 
            // mqttPortToolTip
            // 
            this.mqttPortToolTip.AutoSize = true;
            this.mqttPortToolTip.BackColor = System.Drawing.Color.Transparent;
            this.mqttPortToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mqttPortToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mqttPortToolTip.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mqttPortToolTip.Location = new System.Drawing.Point(8, 46);
            this.mqttPortToolTip.Name = "mqttPortToolTip";
            this.mqttPortToolTip.Size = new System.Drawing.Size(65, 20);
            this.mqttPortToolTip.TabIndex = 337;
            this.mqttPortToolTip.Text = "远程端口";
            // 
            // MqttPort
            // 
            this.MqttPort.Location = new System.Drawing.Point(83, 45);
            this.MqttPort.Name = "MqttPort";
            this.MqttPort.Size = new System.Drawing.Size(218, 21);
            this.MqttPort.TabIndex = 338;
            // 
            // Mqttheart
            // 
            this.Mqttheart.Location = new System.Drawing.Point(83, 306);
            this.Mqttheart.Name = "Mqttheart";
            this.Mqttheart.Size = new System.Drawing.Size(218, 21);
            this.Mqttheart.TabIndex = 365;
            // 
            // MqttHeartToolTip
            // 
            this.MqttHeartToolTip.AutoSize = true;
            this.MqttHeartToolTip.BackColor = System.Drawing.Color.Transparent;
            this.MqttHeartToolTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MqttHeartToolTip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MqttHeartToolTip.Location = new System.Drawing.Point(8, 307);
            this.MqttHeartToolTip.Name = "MqttHeartToolTip";
            this.MqttHeartToolTip.Size = new System.Drawing.Size(55, 20);
            this.MqttHeartToolTip.TabIndex = 364;
            this.MqttHeartToolTip.Text = "心跳(S)";
            // 
            // panelLabelHttp
            // 
            this.panelLabelHttp.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelLabelHttp.Controls.Add(this.panel23);
            this.panelLabelHttp.Location = new System.Drawing.Point(3, 1827);
            this.panelLabelHttp.Name = "panelLabelHttp";
            this.panelLabelHttp.Size = new System.Drawing.Size(315, 26);
            this.panelLabelHttp.TabIndex = 351;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel23.Controls.Add(this.labelHttp);
            this.panel23.Location = new System.Drawing.Point(2, 2);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(310, 22);
            this.panel23.TabIndex = 330;
            // 
            // labelHttp
            // 
            this.labelHttp.AutoSize = true;
            this.labelHttp.BackColor = System.Drawing.Color.Transparent;
            this.labelHttp.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelHttp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelHttp.Location = new System.Drawing.Point(-2, 1);
            this.labelHttp.Name = "labelHttp";
            this.labelHttp.Size = new System.Drawing.Size(77, 19);
            this.labelHttp.TabIndex = 369;
            this.labelHttp.Text = "- HTTP参数";
            this.labelHttp.Click += new System.EventHandler(this.label27_Click);
            // 
            // panelHttp
            // 
            this.panelHttp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelHttp.Controls.Add(this.label18);
            this.panelHttp.Controls.Add(this.isReturnHead);
            this.panelHttp.Controls.Add(this.label14);
            this.panelHttp.Controls.Add(this.lHttpPort);
            this.panelHttp.Controls.Add(this.httpHead);
            this.panelHttp.Controls.Add(this.label19);
            this.panelHttp.Controls.Add(this.label55);
            this.panelHttp.Controls.Add(this.linkMode);
            this.panelHttp.Controls.Add(this.label46);
            this.panelHttp.Controls.Add(this.method);
            this.panelHttp.Controls.Add(this.label45);
            this.panelHttp.Controls.Add(this.rHttpPath);
            this.panelHttp.Controls.Add(this.label29);
            this.panelHttp.Controls.Add(this.label30);
            this.panelHttp.Controls.Add(this.label31);
            this.panelHttp.Controls.Add(this.rHttpTarget);
            this.panelHttp.Controls.Add(this.rHttpTargetAnalyseIp);
            this.panelHttp.Controls.Add(this.rHttpPort);
            this.panelHttp.Location = new System.Drawing.Point(324, 3);
            this.panelHttp.Name = "panelHttp";
            this.panelHttp.Size = new System.Drawing.Size(315, 350);
            this.panelHttp.TabIndex = 352;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Location = new System.Drawing.Point(3, 208);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 20);
            this.label18.TabIndex = 348;
            this.label18.Text = "返回输出";
            // 
            // isReturnHead
            // 
            this.isReturnHead.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.isReturnHead.AutoCompleteCustomSource.AddRange(new string[] {
            "TCP Client 模式",
            "TCP Server 模式",
            "UDP Client 模式",
            "UDP Server 模式",
            "双服务器透传"});
            this.isReturnHead.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.isReturnHead.FormattingEnabled = true;
            this.isReturnHead.Items.AddRange(new object[] {
            "不返回包头",
            "全部返回"});
            this.isReturnHead.Location = new System.Drawing.Point(78, 210);
            this.isReturnHead.Name = "isReturnHead";
            this.isReturnHead.Size = new System.Drawing.Size(224, 20);
            this.isReturnHead.TabIndex = 347;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Location = new System.Drawing.Point(3, 95);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 20);
            this.label14.TabIndex = 346;
            this.label14.Text = "本地端口";
            // 
            // lHttpPort
            // 
            this.lHttpPort.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lHttpPort.Location = new System.Drawing.Point(78, 95);
            this.lHttpPort.Name = "lHttpPort";
            this.lHttpPort.Size = new System.Drawing.Size(225, 21);
            this.lHttpPort.TabIndex = 345;
            // 
            // httpHead
            // 
            this.httpHead.HideSelection = false;
            this.httpHead.Location = new System.Drawing.Point(78, 238);
            this.httpHead.Multiline = true;
            this.httpHead.Name = "httpHead";
            this.httpHead.Size = new System.Drawing.Size(225, 81);
            this.httpHead.TabIndex = 344;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label19.Location = new System.Drawing.Point(3, 236);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 19);
            this.label19.TabIndex = 343;
            this.label19.Text = "HttpHead";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label55.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label55.Location = new System.Drawing.Point(3, 180);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(65, 20);
            this.label55.TabIndex = 342;
            this.label55.Text = "网络状态";
            // 
            // linkMode
            // 
            this.linkMode.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.linkMode.AutoCompleteCustomSource.AddRange(new string[] {
            "TCP Client 模式",
            "TCP Server 模式",
            "UDP Client 模式",
            "UDP Server 模式",
            "双服务器透传"});
            this.linkMode.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.linkMode.FormattingEnabled = true;
            this.linkMode.Items.AddRange(new object[] {
            "有串口数据发送时建立连接",
            "实时保持连接"});
            this.linkMode.Location = new System.Drawing.Point(78, 182);
            this.linkMode.Name = "linkMode";
            this.linkMode.Size = new System.Drawing.Size(224, 20);
            this.linkMode.TabIndex = 341;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label46.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label46.Location = new System.Drawing.Point(3, 152);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(67, 20);
            this.label46.TabIndex = 338;
            this.label46.Text = "Http方法";
            // 
            // method
            // 
            this.method.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.method.AutoCompleteCustomSource.AddRange(new string[] {
            "TCP Client 模式",
            "TCP Server 模式",
            "UDP Client 模式",
            "UDP Server 模式",
            "双服务器透传"});
            this.method.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.method.FormattingEnabled = true;
            this.method.Items.AddRange(new object[] {
            "POST 方法",
            "GET 方法"});
            this.method.Location = new System.Drawing.Point(78, 153);
            this.method.Name = "method";
            this.method.Size = new System.Drawing.Size(224, 20);
            this.method.TabIndex = 337;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label45.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label45.Location = new System.Drawing.Point(3, 123);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 20);
            this.label45.TabIndex = 336;
            this.label45.Text = "目标路径";
            // 
            // rHttpPath
            // 
            this.rHttpPath.Location = new System.Drawing.Point(78, 124);
            this.rHttpPath.Name = "rHttpPath";
            this.rHttpPath.Size = new System.Drawing.Size(225, 21);
            this.rHttpPath.TabIndex = 335;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label29.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label29.Location = new System.Drawing.Point(3, 38);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(64, 20);
            this.label29.TabIndex = 334;
            this.label29.Text = "已解析IP";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label30.Location = new System.Drawing.Point(3, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 20);
            this.label30.TabIndex = 332;
            this.label30.Text = "目标地址";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label31.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label31.Location = new System.Drawing.Point(3, 65);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 20);
            this.label31.TabIndex = 333;
            this.label31.Text = "目标端口";
            // 
            // rHttpTarget
            // 
            this.rHttpTarget.Location = new System.Drawing.Point(78, 8);
            this.rHttpTarget.Name = "rHttpTarget";
            this.rHttpTarget.Size = new System.Drawing.Size(225, 21);
            this.rHttpTarget.TabIndex = 329;
            // 
            // rHttpTargetAnalyseIp
            // 
            this.rHttpTargetAnalyseIp.Enabled = false;
            this.rHttpTargetAnalyseIp.HideSelection = false;
            this.rHttpTargetAnalyseIp.Location = new System.Drawing.Point(78, 37);
            this.rHttpTargetAnalyseIp.Name = "rHttpTargetAnalyseIp";
            this.rHttpTargetAnalyseIp.Size = new System.Drawing.Size(225, 21);
            this.rHttpTargetAnalyseIp.TabIndex = 331;
            // 
            // rHttpPort
            // 
            this.rHttpPort.Location = new System.Drawing.Point(78, 66);
            this.rHttpPort.Name = "rHttpPort";
            this.rHttpPort.Size = new System.Drawing.Size(225, 21);
            this.rHttpPort.TabIndex = 330;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.tabPage3.Controls.Add(this.flowLayoutPanel2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(341, 421);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "注册信息";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panel26);
            this.flowLayoutPanel2.Controls.Add(this.panel28);
            this.flowLayoutPanel2.Controls.Add(this.panel29);
            this.flowLayoutPanel2.Controls.Add(this.panel31);
            this.flowLayoutPanel2.Controls.Add(this.panel32);
            this.flowLayoutPanel2.Controls.Add(this.panel34);
            this.flowLayoutPanel2.Controls.Add(this.panel35);
            this.flowLayoutPanel2.Controls.Add(this.panel37);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(319, 702);
            this.flowLayoutPanel2.TabIndex = 331;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Location = new System.Drawing.Point(3, 3);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(315, 26);
            this.panel26.TabIndex = 339;
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel27.Controls.Add(this.label28);
            this.panel27.Location = new System.Drawing.Point(2, 2);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(310, 22);
            this.panel27.TabIndex = 330;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label28.Location = new System.Drawing.Point(-2, 1);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(71, 19);
            this.label28.TabIndex = 369;
            this.label28.Text = "- 注册参数";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel28.Controls.Add(this.regisData);
            this.panel28.Controls.Add(this.label59);
            this.panel28.Controls.Add(this.rDataType);
            this.panel28.Controls.Add(this.label56);
            this.panel28.Controls.Add(this.regisEn);
            this.panel28.Controls.Add(this.label57);
            this.panel28.Controls.Add(this.label58);
            this.panel28.Controls.Add(this.sendMode);
            this.panel28.Location = new System.Drawing.Point(3, 35);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(315, 125);
            this.panel28.TabIndex = 340;
            this.panel28.Paint += new System.Windows.Forms.PaintEventHandler(this.panel28_Paint);
            // 
            // regisData
            // 
            this.regisData.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.regisData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.regisData.FormattingEnabled = true;
            this.regisData.Location = new System.Drawing.Point(74, 93);
            this.regisData.MaxLength = 256;
            this.regisData.Name = "regisData";
            this.regisData.Size = new System.Drawing.Size(204, 20);
            this.regisData.TabIndex = 323;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label59.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label59.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label59.Location = new System.Drawing.Point(3, 65);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(65, 20);
            this.label59.TabIndex = 321;
            this.label59.Text = "数据格式";
            // 
            // rDataType
            // 
            this.rDataType.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.rDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rDataType.FormattingEnabled = true;
            this.rDataType.Items.AddRange(new object[] {
            "ASCII格式",
            "HEX格式"});
            this.rDataType.Location = new System.Drawing.Point(74, 65);
            this.rDataType.Name = "rDataType";
            this.rDataType.Size = new System.Drawing.Size(204, 20);
            this.rDataType.TabIndex = 322;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label56.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label56.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label56.Location = new System.Drawing.Point(3, 93);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 20);
            this.label56.TabIndex = 317;
            this.label56.Text = "注册内容";
            // 
            // regisEn
            // 
            this.regisEn.AutoCompleteCustomSource.AddRange(new string[] {
            "不启用注册包包功能",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.regisEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.regisEn.FormattingEnabled = true;
        }    
        #endregion
    }
}
