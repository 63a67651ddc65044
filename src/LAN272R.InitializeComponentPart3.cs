/*
 * Lays out the parameter tabs by setting each control's position, size, text, choice list and
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Web;
using System.IO.Ports;

namespace TALVEBEX
{
    public partial class LAN272R : NormalFromClass
    {
        /// <summary>
        /// Every control field it touches must already be constructed, or a NullReferenceException
        /// follows.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.regisEn.Items.AddRange(new object[] {
            "不启用注册包包功能",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.regisEn.Location = new System.Drawing.Point(74, 9);
            this.regisEn.Name = "regisEn";
            this.regisEn.Size = new System.Drawing.Size(204, 20);
            this.regisEn.TabIndex = 316;
            this.regisEn.SelectedIndexChanged += new System.EventHandler(this.regisEn_SelectedIndexChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label57.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label57.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label57.Location = new System.Drawing.Point(3, 9);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 20);
            this.label57.TabIndex = 315;
            this.label57.Text = "注册类型";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label58.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label58.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label58.Location = new System.Drawing.Point(3, 37);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 20);
            this.label58.TabIndex = 319;
            this.label58.Text = "发送方式";
            // 
            // sendMode
            // 
            this.sendMode.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.sendMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sendMode.FormattingEnabled = true;
            this.sendMode.Items.AddRange(new object[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.sendMode.Location = new System.Drawing.Point(74, 37);
            this.sendMode.Name = "sendMode";
            this.sendMode.Size = new System.Drawing.Size(204, 20);
            this.sendMode.TabIndex = 320;
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel29.Controls.Add(this.panel30);
            this.panel29.Location = new System.Drawing.Point(3, 166);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(315, 26);
            this.panel29.TabIndex = 341;
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel30.Controls.Add(this.label60);
            this.panel30.Location = new System.Drawing.Point(2, 2);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(310, 22);
            this.panel30.TabIndex = 330;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label60.Location = new System.Drawing.Point(-2, 1);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(71, 19);
            this.label60.TabIndex = 369;
            this.label60.Text = "- 心跳参数";
            this.label60.Click += new System.EventHandler(this.label60_Click);
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel31.Controls.Add(this.heartTime);
            this.panel31.Controls.Add(this.heartData);
            this.panel31.Controls.Add(this.label65);
            this.panel31.Controls.Add(this.hDataType);
            this.panel31.Controls.Add(this.label61);
            this.panel31.Controls.Add(this.label62);
            this.panel31.Controls.Add(this.label63);
            this.panel31.Controls.Add(this.heartEn);
            this.panel31.Controls.Add(this.label64);
            this.panel31.Location = new System.Drawing.Point(3, 198);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(315, 125);
            this.panel31.TabIndex = 342;
            // 
            // heartTime
            // 
            this.heartTime.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.heartTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.heartTime.FormattingEnabled = true;
            this.heartTime.Location = new System.Drawing.Point(74, 93);
            this.heartTime.Name = "heartTime";
            this.heartTime.Size = new System.Drawing.Size(204, 20);
            this.heartTime.TabIndex = 342;
            // 
            // heartData
            // 
            this.heartData.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.heartData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.heartData.FormattingEnabled = true;
            this.heartData.Location = new System.Drawing.Point(74, 65);
            this.heartData.Name = "heartData";
            this.heartData.Size = new System.Drawing.Size(204, 20);
            this.heartData.TabIndex = 341;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label65.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label65.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label65.Location = new System.Drawing.Point(3, 36);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(65, 20);
            this.label65.TabIndex = 339;
            this.label65.Text = "数据格式";
            // 
            // hDataType
            // 
            this.hDataType.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.hDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hDataType.FormattingEnabled = true;
            this.hDataType.Items.AddRange(new object[] {
            "ASCII格式",
            "HEX格式"});
            this.hDataType.Location = new System.Drawing.Point(74, 37);
            this.hDataType.Name = "hDataType";
            this.hDataType.Size = new System.Drawing.Size(204, 20);
            this.hDataType.TabIndex = 340;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label61.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label61.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label61.Location = new System.Drawing.Point(278, 93);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(23, 20);
            this.label61.TabIndex = 338;
            this.label61.Text = "秒";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label62.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label62.Location = new System.Drawing.Point(3, 9);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 20);
            this.label62.TabIndex = 336;
            this.label62.Text = "心跳使能";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label63.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label63.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label63.Location = new System.Drawing.Point(3, 65);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(65, 20);
            this.label63.TabIndex = 334;
            this.label63.Text = "心跳内容";
            // 
            // heartEn
            // 
            this.heartEn.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.heartEn.AutoCompleteCustomSource.AddRange(new string[] {
            "不使用心跳包",
            "串口心跳包",
            "网口心跳包"});
            this.heartEn.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.heartEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.heartEn.FormattingEnabled = true;
            this.heartEn.Items.AddRange(new object[] {
            "不使用心跳包",
            "网口心跳包"});
            this.heartEn.Location = new System.Drawing.Point(74, 9);
            this.heartEn.Name = "heartEn";
            this.heartEn.Size = new System.Drawing.Size(203, 20);
            this.heartEn.TabIndex = 337;
            this.heartEn.SelectedIndexChanged += new System.EventHandler(this.heartEn_SelectedIndexChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label64.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label64.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label64.Location = new System.Drawing.Point(3, 93);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 20);
            this.label64.TabIndex = 333;
            this.label64.Text = "心跳时间";
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel32.Controls.Add(this.panel33);
            this.panel32.Location = new System.Drawing.Point(3, 329);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(315, 26);
            this.panel32.TabIndex = 343;
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel33.Controls.Add(this.label66);
            this.panel33.Location = new System.Drawing.Point(2, 2);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(310, 22);
            this.panel33.TabIndex = 330;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label66.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label66.Location = new System.Drawing.Point(-2, 1);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(97, 19);
            this.label66.TabIndex = 369;
            this.label66.Text = "- 网络保活参数";
            this.label66.Click += new System.EventHandler(this.label66_Click);
            // 
            // panel34
            // 
            this.panel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel34.Controls.Add(this.relinkTime);
            this.panel34.Controls.Add(this.label48);
            this.panel34.Controls.Add(this.resttime);
            this.panel34.Controls.Add(this.label27);
            this.panel34.Controls.Add(this.label24);
            this.panel34.Controls.Add(this.porttime);
            this.panel34.Controls.Add(this.dsctime);
            this.panel34.Controls.Add(this.label36);
            this.panel34.Controls.Add(this.label35);
            this.panel34.Controls.Add(this.acktime);
            this.panel34.Location = new System.Drawing.Point(3, 361);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(315, 157);
            this.panel34.TabIndex = 344;
            // 
            // relinkTime
            // 
            this.relinkTime.Location = new System.Drawing.Point(201, 125);
            this.relinkTime.Name = "relinkTime";
            this.relinkTime.Size = new System.Drawing.Size(77, 21);
            this.relinkTime.TabIndex = 342;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label48.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label48.Location = new System.Drawing.Point(3, 125);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(82, 19);
            this.label48.TabIndex = 341;
            this.label48.Text = "重连延时(秒)";
            // 
            // resttime
            // 
            this.resttime.Location = new System.Drawing.Point(201, 96);
            this.resttime.Name = "resttime";
            this.resttime.Size = new System.Drawing.Size(77, 21);
            this.resttime.TabIndex = 332;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label27.Location = new System.Drawing.Point(3, 96);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(134, 19);
            this.label27.TabIndex = 331;
            this.label27.Text = "设备定时重启时间(秒)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label24.Location = new System.Drawing.Point(3, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(173, 19);
            this.label24.TabIndex = 267;
            this.label24.Text = "无网络连接超时重启时间(秒)";
            // 
            // porttime
            // 
            this.porttime.Location = new System.Drawing.Point(201, 66);
            this.porttime.Name = "porttime";
            this.porttime.Size = new System.Drawing.Size(77, 21);
            this.porttime.TabIndex = 330;
            // 
            // dsctime
            // 
            this.dsctime.Location = new System.Drawing.Point(201, 8);
            this.dsctime.Name = "dsctime";
            this.dsctime.Size = new System.Drawing.Size(77, 21);
            this.dsctime.TabIndex = 277;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label36.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label36.Location = new System.Drawing.Point(3, 66);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(173, 19);
            this.label36.TabIndex = 329;
            this.label36.Text = "上行无数据超时重启时间(秒)";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label35.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label35.Location = new System.Drawing.Point(3, 37);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(173, 19);
            this.label35.TabIndex = 327;
            this.label35.Text = "下行无数据超时重启时间(秒)";
            // 
            // acktime
            // 
            this.acktime.Location = new System.Drawing.Point(201, 37);
            this.acktime.Name = "acktime";
            this.acktime.Size = new System.Drawing.Size(77, 21);
            this.acktime.TabIndex = 328;
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel35.Controls.Add(this.panel36);
            this.panel35.Location = new System.Drawing.Point(3, 524);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(315, 26);
            this.panel35.TabIndex = 345;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel36.Controls.Add(this.label67);
            this.panel36.Location = new System.Drawing.Point(2, 2);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(310, 22);
            this.panel36.TabIndex = 330;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label67.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label67.Location = new System.Drawing.Point(-2, 1);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(71, 19);
            this.label67.TabIndex = 369;
            this.label67.Text = "- 其他参数";
            this.label67.Click += new System.EventHandler(this.label67_Click);
            // 
            // panel37
            // 
            this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel37.Controls.Add(this.label47);
            this.panel37.Controls.Add(this.CboCIPHead);
            this.panel37.Controls.Add(this.label7);
            this.panel37.Controls.Add(this.restartLogState);
            this.panel37.Controls.Add(this.netState);
            this.panel37.Controls.Add(this.label15);
            this.panel37.Controls.Add(this.label21);
            this.panel37.Controls.Add(this.startState);
            this.panel37.Controls.Add(this.version);
            this.panel37.Controls.Add(this.label34);
            this.panel37.Location = new System.Drawing.Point(3, 556);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(315, 146);
            this.panel37.TabIndex = 346;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label47.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label47.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label47.Location = new System.Drawing.Point(3, 120);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(79, 20);
            this.label47.TabIndex = 349;
            this.label47.Text = "网络数据头";
            // 
            // CboCIPHead
            // 
            this.CboCIPHead.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.CboCIPHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboCIPHead.FormattingEnabled = true;
            this.CboCIPHead.Items.AddRange(new object[] {
            "关闭",
            "使能"});
            this.CboCIPHead.Location = new System.Drawing.Point(88, 120);
            this.CboCIPHead.Name = "CboCIPHead";
            this.CboCIPHead.Size = new System.Drawing.Size(190, 20);
            this.CboCIPHead.TabIndex = 350;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(3, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            this.label7.TabIndex = 347;
            this.label7.Text = "重启日志";
            // 
            // restartLogState
            // 
            this.restartLogState.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.restartLogState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.restartLogState.FormattingEnabled = true;
            this.restartLogState.Items.AddRange(new object[] {
            "重启无日志",
            "重启串口输出原因"});
            this.restartLogState.Location = new System.Drawing.Point(74, 92);
            this.restartLogState.Name = "restartLogState";
            this.restartLogState.Size = new System.Drawing.Size(204, 20);
            this.restartLogState.TabIndex = 348;
            // 
            // netState
            // 
            this.netState.AutoCompleteCustomSource.AddRange(new string[] {
            "不启用注册包包功能",
            "使用MAC注册包",
            "使用自定义注册包"});
            this.netState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.netState.FormattingEnabled = true;
            this.netState.Items.AddRange(new object[] {
            "不提示网络状态",
            "串口提示TCP Client网络状态"});
            this.netState.Location = new System.Drawing.Point(74, 36);
            this.netState.Name = "netState";
            this.netState.Size = new System.Drawing.Size(204, 20);
            this.netState.TabIndex = 344;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label15.Location = new System.Drawing.Point(3, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 20);
            this.label15.TabIndex = 343;
            this.label15.Text = "网络状态";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label21.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label21.Location = new System.Drawing.Point(3, 64);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 20);
            this.label21.TabIndex = 345;
            this.label21.Text = "开机状态";
            // 
            // startState
            // 
            this.startState.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.startState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.startState.FormattingEnabled = true;
            this.startState.Items.AddRange(new object[] {
            "不提示开机状态",
            "开机串口上报AT Ready"});
            this.startState.Location = new System.Drawing.Point(74, 64);
            this.startState.Name = "startState";
            this.startState.Size = new System.Drawing.Size(204, 20);
            this.startState.TabIndex = 346;
            // 
            // version
            // 
            this.version.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.version.FormattingEnabled = true;
            this.version.Location = new System.Drawing.Point(74, 8);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(204, 20);
            this.version.TabIndex = 342;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label34.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label34.Location = new System.Drawing.Point(1, 7);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 20);
            this.label34.TabIndex = 325;
            this.label34.Text = "软件版本";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.flowLayoutPanel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(341, 421);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Modbus信息";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel3.Controls.Add(this.panel2);
            this.flowLayoutPanel3.Controls.Add(this.panel38);
            this.flowLayoutPanel3.Controls.Add(this.panel45);
            this.flowLayoutPanel3.Controls.Add(this.panel47);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(321, 510);
            this.flowLayoutPanel3.TabIndex = 331;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(315, 26);
            this.panel2.TabIndex = 341;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel3.Controls.Add(this.label16);
            this.panel3.Location = new System.Drawing.Point(2, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(310, 22);
            this.panel3.TabIndex = 330;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label16.Location = new System.Drawing.Point(-2, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 19);
            this.label16.TabIndex = 369;
            this.label16.Text = "- 数据转换";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // panel38
            // 
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel38.Controls.Add(this.tcpModbusEn);
            this.panel38.Controls.Add(this.label17);
            this.panel38.Location = new System.Drawing.Point(3, 35);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(315, 43);
            this.panel38.TabIndex = 342;
            // 
            // tcpModbusEn
            // 
            this.tcpModbusEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcpModbusEn.FormattingEnabled = true;
            this.tcpModbusEn.Items.AddRange(new object[] {
            "透明传输",
            "ModbusRTU转ModbusTCP"});
            this.tcpModbusEn.Location = new System.Drawing.Point(74, 10);
            this.tcpModbusEn.Name = "tcpModbusEn";
            this.tcpModbusEn.Size = new System.Drawing.Size(169, 20);
            this.tcpModbusEn.TabIndex = 334;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(2, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 20);
            this.label17.TabIndex = 333;
            this.label17.Text = "转换开关";
            // 
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel45.Controls.Add(this.panel46);
            this.panel45.Location = new System.Drawing.Point(3, 84);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(315, 26);
            this.panel45.TabIndex = 347;
            // 
            // panel46
            // 
            this.panel46.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel46.Controls.Add(this.label69);
            this.panel46.Location = new System.Drawing.Point(2, 2);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(310, 22);
            this.panel46.TabIndex = 330;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label69.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label69.Location = new System.Drawing.Point(-2, 1);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(110, 19);
            this.label69.TabIndex = 369;
            this.label69.Text = "- 自定义轮询参数";
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // panel47
            // 
            this.panel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel47.Controls.Add(this.label68);
            this.panel47.Controls.Add(this.label33);
            this.panel47.Controls.Add(this.crc10);
            this.panel47.Controls.Add(this.pollEn);
            this.panel47.Controls.Add(this.str10);
            this.panel47.Controls.Add(this.str9En);
            this.panel47.Controls.Add(this.label20);
            this.panel47.Controls.Add(this.pollTime);
            this.panel47.Controls.Add(this.str10En);
            this.panel47.Controls.Add(this.str9);
            this.panel47.Controls.Add(this.label8);
            this.panel47.Controls.Add(this.crc9);
            this.panel47.Controls.Add(this.str5);
            this.panel47.Controls.Add(this.str5En);
            this.panel47.Controls.Add(this.crc5);
            this.panel47.Controls.Add(this.crc8);
            this.panel47.Controls.Add(this.str6En);
            this.panel47.Controls.Add(this.str6);
            this.panel47.Controls.Add(this.str8);
            this.panel47.Controls.Add(this.crc6);
            this.panel47.Controls.Add(this.str7En);
            this.panel47.Controls.Add(this.str8En);
            this.panel47.Controls.Add(this.str7);
            this.panel47.Controls.Add(this.crc7);
            this.panel47.Controls.Add(this.str1);
            this.panel47.Controls.Add(this.str1En);
            this.panel47.Controls.Add(this.crc1);
            this.panel47.Controls.Add(this.crc4);
            this.panel47.Controls.Add(this.str2En);
            this.panel47.Controls.Add(this.str2);
            this.panel47.Controls.Add(this.str4);
            this.panel47.Controls.Add(this.crc2);
            this.panel47.Controls.Add(this.str3En);
            this.panel47.Controls.Add(this.str4En);
            this.panel47.Controls.Add(this.str3);
            this.panel47.Controls.Add(this.crc3);
            this.panel47.Location = new System.Drawing.Point(3, 116);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(315, 385);
            this.panel47.TabIndex = 348;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label68.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label68.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label68.Location = new System.Drawing.Point(249, 36);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(23, 20);
            this.label68.TabIndex = 343;
            this.label68.Text = "秒";
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label33.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(164, 361);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(143, 16);
            this.label33.TabIndex = 313;
            this.label33.Text = "注:自定义轮询为16进制输入";
            // 
            // crc10
            // 
            this.crc10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc10.Location = new System.Drawing.Point(252, 329);
            this.crc10.Name = "crc10";
            this.crc10.Size = new System.Drawing.Size(52, 20);
            this.crc10.TabIndex = 346;
            this.crc10.Text = "crc";
            this.crc10.UseVisualStyleBackColor = true;
            // 
            // pollEn
            // 
            this.pollEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pollEn.FormattingEnabled = true;
            this.pollEn.Items.AddRange(new object[] {
            "不使用轮询",
            "自定义轮询"});
            this.pollEn.Location = new System.Drawing.Point(72, 8);
            this.pollEn.Name = "pollEn";
            this.pollEn.Size = new System.Drawing.Size(171, 20);
            this.pollEn.TabIndex = 334;
            this.pollEn.SelectedIndexChanged += new System.EventHandler(this.pollEn_SelectedIndexChanged);
            // 
            // str10
            // 
            this.str10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str10.Location = new System.Drawing.Point(73, 329);
            this.str10.MaxLength = 48;
            this.str10.Name = "str10";
            this.str10.Size = new System.Drawing.Size(170, 21);
            this.str10.TabIndex = 345;
            // 
            // str9En
            // 
            this.str9En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str9En.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.str9En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str9En.Location = new System.Drawing.Point(6, 300);
            this.str9En.Name = "str9En";
            this.str9En.Size = new System.Drawing.Size(63, 20);
            this.str9En.TabIndex = 341;
            this.str9En.Text = "字串9";
            this.str9En.UseVisualStyleBackColor = true;
            this.str9En.CheckedChanged += new System.EventHandler(this.str9En_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(3, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 20);
            this.label20.TabIndex = 333;
            this.label20.Text = "轮询使能";
            // 
            // pollTime
            // 
            this.pollTime.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.pollTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.pollTime.FormattingEnabled = true;
            this.pollTime.Location = new System.Drawing.Point(72, 36);
            this.pollTime.Name = "pollTime";
            this.pollTime.Size = new System.Drawing.Size(171, 20);
            this.pollTime.TabIndex = 342;
            // 
            // str10En
            // 
            this.str10En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str10En.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.str10En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str10En.Location = new System.Drawing.Point(6, 329);
            this.str10En.Name = "str10En";
            this.str10En.Size = new System.Drawing.Size(63, 20);
            this.str10En.TabIndex = 344;
            this.str10En.Text = "字串10";
            this.str10En.UseVisualStyleBackColor = true;
            this.str10En.CheckedChanged += new System.EventHandler(this.str10En_CheckedChanged);
            // 
            // str9
            // 
            this.str9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str9.Location = new System.Drawing.Point(73, 300);
            this.str9.MaxLength = 48;
            this.str9.Name = "str9";
            this.str9.Size = new System.Drawing.Size(170, 21);
            this.str9.TabIndex = 342;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label8.Location = new System.Drawing.Point(2, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 20);
            this.label8.TabIndex = 296;
            this.label8.Text = "轮询间隔";
            // 
            // crc9
            // 
            this.crc9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc9.Location = new System.Drawing.Point(252, 300);
            this.crc9.Name = "crc9";
            this.crc9.Size = new System.Drawing.Size(52, 20);
            this.crc9.TabIndex = 343;
            this.crc9.Text = "crc";
            this.crc9.UseVisualStyleBackColor = true;
            // 
            // str5
            // 
            this.str5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str5.Location = new System.Drawing.Point(72, 184);
            this.str5.MaxLength = 48;
            this.str5.Name = "str5";
            this.str5.Size = new System.Drawing.Size(170, 21);
            this.str5.TabIndex = 330;
            // 
            // str5En
            // 
            this.str5En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str5En.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.str5En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str5En.Location = new System.Drawing.Point(5, 184);
            this.str5En.Name = "str5En";
            this.str5En.Size = new System.Drawing.Size(63, 20);
            this.str5En.TabIndex = 329;
            this.str5En.Text = "字串5";
            this.str5En.UseVisualStyleBackColor = true;
            this.str5En.CheckedChanged += new System.EventHandler(this.str5En_CheckedChanged);
            // 
            // crc5
            // 
            this.crc5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc5.Location = new System.Drawing.Point(251, 184);
            this.crc5.Name = "crc5";
            this.crc5.Size = new System.Drawing.Size(52, 20);
            this.crc5.TabIndex = 331;
            this.crc5.Text = "crc";
            this.crc5.UseVisualStyleBackColor = true;
            // 
            // crc8
            // 
            this.crc8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc8.Location = new System.Drawing.Point(251, 271);
            this.crc8.Name = "crc8";
            this.crc8.Size = new System.Drawing.Size(52, 20);
            this.crc8.TabIndex = 340;
            this.crc8.Text = "crc";
            this.crc8.UseVisualStyleBackColor = true;
            // 
            // str6En
            // 
            this.str6En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str6En.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.str6En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str6En.Location = new System.Drawing.Point(5, 213);
            this.str6En.Name = "str6En";
            this.str6En.Size = new System.Drawing.Size(63, 20);
            this.str6En.TabIndex = 332;
            this.str6En.Text = "字串6";
            this.str6En.UseVisualStyleBackColor = true;
            this.str6En.CheckedChanged += new System.EventHandler(this.str6En_CheckedChanged);
            // 
            // str6
            // 
            this.str6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str6.Location = new System.Drawing.Point(72, 213);
            this.str6.MaxLength = 48;
            this.str6.Name = "str6";
            this.str6.Size = new System.Drawing.Size(170, 21);
            this.str6.TabIndex = 333;
            // 
            // str8
            // 
            this.str8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str8.Location = new System.Drawing.Point(72, 271);
            this.str8.MaxLength = 48;
            this.str8.Name = "str8";
            this.str8.Size = new System.Drawing.Size(170, 21);
            this.str8.TabIndex = 339;
            // 
            // crc6
            // 
            this.crc6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc6.Location = new System.Drawing.Point(251, 213);
            this.crc6.Name = "crc6";
            this.crc6.Size = new System.Drawing.Size(52, 20);
            this.crc6.TabIndex = 334;
            this.crc6.Text = "crc";
            this.crc6.UseVisualStyleBackColor = true;
            // 
            // str7En
            // 
            this.str7En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str7En.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.str7En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str7En.Location = new System.Drawing.Point(5, 242);
            this.str7En.Name = "str7En";
            this.str7En.Size = new System.Drawing.Size(63, 20);
            this.str7En.TabIndex = 335;
            this.str7En.Text = "字串7";
            this.str7En.UseVisualStyleBackColor = true;
            this.str7En.CheckedChanged += new System.EventHandler(this.str7En_CheckedChanged);
            // 
            // str8En
            // 
            this.str8En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str8En.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.str8En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str8En.Location = new System.Drawing.Point(5, 271);
            this.str8En.Name = "str8En";
            this.str8En.Size = new System.Drawing.Size(63, 20);
            this.str8En.TabIndex = 338;
            this.str8En.Text = "字串8";
            this.str8En.UseVisualStyleBackColor = true;
            this.str8En.CheckedChanged += new System.EventHandler(this.str8En_CheckedChanged);
            // 
            // str7
            // 
            this.str7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str7.Location = new System.Drawing.Point(72, 242);
            this.str7.MaxLength = 48;
            this.str7.Name = "str7";
            this.str7.Size = new System.Drawing.Size(170, 21);
            this.str7.TabIndex = 336;
            // 
            // crc7
            // 
            this.crc7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc7.Location = new System.Drawing.Point(251, 242);
            this.crc7.Name = "crc7";
            this.crc7.Size = new System.Drawing.Size(52, 20);
            this.crc7.TabIndex = 337;
            this.crc7.Text = "crc";
            this.crc7.UseVisualStyleBackColor = true;
            // 
            // str1
            // 
            this.str1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str1.Location = new System.Drawing.Point(72, 68);
            this.str1.MaxLength = 48;
            this.str1.Name = "str1";
            this.str1.Size = new System.Drawing.Size(170, 21);
            this.str1.TabIndex = 318;
            // 
            // str1En
            // 
            this.str1En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str1En.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.str1En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str1En.Location = new System.Drawing.Point(5, 68);
            this.str1En.Name = "str1En";
            this.str1En.Size = new System.Drawing.Size(63, 20);
            this.str1En.TabIndex = 317;
            this.str1En.Text = "字串1";
            this.str1En.UseVisualStyleBackColor = true;
            this.str1En.CheckedChanged += new System.EventHandler(this.str1En_CheckedChanged);
            // 
            // crc1
            // 
            this.crc1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc1.Location = new System.Drawing.Point(251, 68);
            this.crc1.Name = "crc1";
            this.crc1.Size = new System.Drawing.Size(52, 20);
            this.crc1.TabIndex = 319;
            this.crc1.Text = "crc";
            this.crc1.UseVisualStyleBackColor = true;
            // 
            // crc4
            // 
            this.crc4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc4.Location = new System.Drawing.Point(251, 155);
            this.crc4.Name = "crc4";
            this.crc4.Size = new System.Drawing.Size(52, 20);
            this.crc4.TabIndex = 328;
            this.crc4.Text = "crc";
            this.crc4.UseVisualStyleBackColor = true;
            // 
            // str2En
            // 
            this.str2En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str2En.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.str2En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str2En.Location = new System.Drawing.Point(5, 97);
            this.str2En.Name = "str2En";
            this.str2En.Size = new System.Drawing.Size(63, 20);
            this.str2En.TabIndex = 320;
            this.str2En.Text = "字串2";
            this.str2En.UseVisualStyleBackColor = true;
            this.str2En.CheckedChanged += new System.EventHandler(this.str2En_CheckedChanged);
            // 
            // str2
            // 
            this.str2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str2.Location = new System.Drawing.Point(72, 97);
            this.str2.MaxLength = 48;
            this.str2.Name = "str2";
            this.str2.Size = new System.Drawing.Size(170, 21);
            this.str2.TabIndex = 321;
            // 
            // str4
            // 
            this.str4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str4.Location = new System.Drawing.Point(72, 155);
            this.str4.MaxLength = 48;
            this.str4.Name = "str4";
            this.str4.Size = new System.Drawing.Size(170, 21);
            this.str4.TabIndex = 327;
            // 
            // crc2
            // 
            this.crc2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc2.Location = new System.Drawing.Point(251, 97);
            this.crc2.Name = "crc2";
            this.crc2.Size = new System.Drawing.Size(52, 20);
            this.crc2.TabIndex = 322;
            this.crc2.Text = "crc";
            this.crc2.UseVisualStyleBackColor = true;
            // 
            // str3En
            // 
            this.str3En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str3En.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.str3En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str3En.Location = new System.Drawing.Point(5, 126);
            this.str3En.Name = "str3En";
            this.str3En.Size = new System.Drawing.Size(63, 20);
            this.str3En.TabIndex = 323;
            this.str3En.Text = "字串3";
            this.str3En.UseVisualStyleBackColor = true;
            this.str3En.CheckedChanged += new System.EventHandler(this.str3En_CheckedChanged);
            // 
            // str4En
            // 
            this.str4En.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str4En.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.str4En.ForeColor = System.Drawing.SystemColors.WindowText;
            this.str4En.Location = new System.Drawing.Point(5, 155);
            this.str4En.Name = "str4En";
            this.str4En.Size = new System.Drawing.Size(63, 20);
            this.str4En.TabIndex = 326;
            this.str4En.Text = "字串4";
            this.str4En.UseVisualStyleBackColor = true;
            this.str4En.CheckedChanged += new System.EventHandler(this.str4En_CheckedChanged);
            // 
            // str3
            // 
            this.str3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str3.Location = new System.Drawing.Point(72, 126);
            this.str3.MaxLength = 48;
            this.str3.Name = "str3";
            this.str3.Size = new System.Drawing.Size(170, 21);
            this.str3.TabIndex = 324;
            // 
            // crc3
            // 
            this.crc3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc3.Location = new System.Drawing.Point(251, 126);
            this.crc3.Name = "crc3";
            this.crc3.Size = new System.Drawing.Size(52, 20);
            this.crc3.TabIndex = 325;
            this.crc3.Text = "crc";
            this.crc3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Controls.Add(this.flowLayoutPanel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(341, 421);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Lora参数";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoScroll = true;
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel4.Controls.Add(this.panel18);
            this.flowLayoutPanel4.Controls.Add(this.panel21);
            this.flowLayoutPanel4.Controls.Add(this.panel22);
            this.flowLayoutPanel4.Controls.Add(this.panel39);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(321, 423);
            this.flowLayoutPanel4.TabIndex = 332;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel18.Controls.Add(this.panel19);
            this.panel18.Location = new System.Drawing.Point(3, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(315, 26);
            this.panel18.TabIndex = 339;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel19.Controls.Add(this.label83);
            this.panel19.Location = new System.Drawing.Point(2, 2);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(310, 22);
            this.panel19.TabIndex = 330;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label83.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label83.Location = new System.Drawing.Point(-2, 1);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(71, 19);
            this.label83.TabIndex = 369;
            this.label83.Text = "- 基本参数";
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel21.Controls.Add(this.comboBox1);
            this.panel21.Controls.Add(this.label91);
            this.panel21.Location = new System.Drawing.Point(3, 35);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(315, 54);
            this.panel21.TabIndex = 340;
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(74, 14);
            this.comboBox1.MaxLength = 256;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(204, 20);
            this.comboBox1.TabIndex = 323;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label91.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label91.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label91.Location = new System.Drawing.Point(9, 12);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(51, 20);
            this.label91.TabIndex = 317;
            this.label91.Text = "版本号";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel22.Controls.Add(this.panel24);
            this.panel22.Location = new System.Drawing.Point(3, 95);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(315, 26);
            this.panel22.TabIndex = 341;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel24.Controls.Add(this.label94);
            this.panel24.Location = new System.Drawing.Point(2, 2);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(310, 22);
            this.panel24.TabIndex = 330;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label94.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label94.Location = new System.Drawing.Point(-2, 1);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(71, 19);
            this.label94.TabIndex = 369;
            this.label94.Text = "- 网络参数";
            // 
            // panel39
            // 
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel39.Controls.Add(this.LoraMode);
            this.panel39.Controls.Add(this.label122);
            this.panel39.Controls.Add(this.MLADDR);
            this.panel39.Controls.Add(this.label132);
            this.panel39.Controls.Add(this.ReceiveFrequency);
            this.panel39.Controls.Add(this.label90);
            this.panel39.Controls.Add(this.RadiateFrequency);
            this.panel39.Controls.Add(this.ConveyingSpeed);
            this.panel39.Controls.Add(this.label92);
            this.panel39.Controls.Add(this.RadiatePower);
            this.panel39.Controls.Add(this.label93);
            this.panel39.Controls.Add(this.label95);
            this.panel39.Location = new System.Drawing.Point(3, 127);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(315, 179);
            this.panel39.TabIndex = 342;
            // 
            // LoraMode
            // 
            this.LoraMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoraMode.FormattingEnabled = true;
            this.LoraMode.Items.AddRange(new object[] {
            "透传模式",
            "定点模式",
            "主从模式"});
            this.LoraMode.Location = new System.Drawing.Point(125, 6);
            this.LoraMode.Name = "LoraMode";
            this.LoraMode.Size = new System.Drawing.Size(153, 20);
            this.LoraMode.TabIndex = 354;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label122.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label122.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label122.Location = new System.Drawing.Point(9, 6);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(65, 20);
            this.label122.TabIndex = 353;
            this.label122.Text = "工作模式";
            // 
            // MLADDR
            // 
            this.MLADDR.Location = new System.Drawing.Point(125, 34);
            this.MLADDR.Name = "MLADDR";
            this.MLADDR.Size = new System.Drawing.Size(153, 21);
            this.MLADDR.TabIndex = 351;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label132.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label132.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label132.Location = new System.Drawing.Point(9, 34);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(65, 20);
            this.label132.TabIndex = 352;
            this.label132.Text = "传输地址";
            // 
            // ReceiveFrequency
            // 
            this.ReceiveFrequency.Location = new System.Drawing.Point(125, 149);
            this.ReceiveFrequency.Name = "ReceiveFrequency";
            this.ReceiveFrequency.Size = new System.Drawing.Size(153, 21);
            this.ReceiveFrequency.TabIndex = 350;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label90.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label90.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label90.Location = new System.Drawing.Point(9, 149);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(93, 20);
            this.label90.TabIndex = 349;
            this.label90.Text = "模块接收频率";
            // 
            // RadiateFrequency
            // 
            this.RadiateFrequency.Location = new System.Drawing.Point(125, 120);
            this.RadiateFrequency.Name = "RadiateFrequency";
            this.RadiateFrequency.Size = new System.Drawing.Size(153, 21);
            this.RadiateFrequency.TabIndex = 348;
            // 
            // ConveyingSpeed
            // 
            this.ConveyingSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConveyingSpeed.FormattingEnabled = true;
            this.ConveyingSpeed.Items.AddRange(new object[] {
            "300",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "76800"});
            this.ConveyingSpeed.Location = new System.Drawing.Point(125, 63);
            this.ConveyingSpeed.Name = "ConveyingSpeed";
            this.ConveyingSpeed.Size = new System.Drawing.Size(153, 20);
            this.ConveyingSpeed.TabIndex = 347;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label92.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label92.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label92.Location = new System.Drawing.Point(9, 63);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(93, 20);
            this.label92.TabIndex = 346;
            this.label92.Text = "空中传输速率";
            // 
            // RadiatePower
            // 
            this.RadiatePower.Location = new System.Drawing.Point(125, 91);
            this.RadiatePower.Name = "RadiatePower";
            this.RadiatePower.Size = new System.Drawing.Size(153, 21);
            this.RadiatePower.TabIndex = 343;
            this.RadiatePower.Text = "20";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label93.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label93.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label93.Location = new System.Drawing.Point(9, 91);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(93, 20);
            this.label93.TabIndex = 344;
            this.label93.Text = "模块发射功率";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label95.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label95.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label95.Location = new System.Drawing.Point(9, 121);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(93, 20);
            this.label95.TabIndex = 345;
            this.label95.Text = "模块发射频率";
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.flowLayoutPanel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(341, 421);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "4G/Wifi参数";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.flowLayoutPanel5.Controls.Add(this.PnlBasic4G);
            this.flowLayoutPanel5.Controls.Add(this.PPnlBasic4G);
            this.flowLayoutPanel5.Controls.Add(this.PnlNet4G);
            this.flowLayoutPanel5.Controls.Add(this.PPnlNet4G);
            this.flowLayoutPanel5.Controls.Add(this.PnlHeart4G);
            this.flowLayoutPanel5.Controls.Add(this.PPnlHeart4G);
            this.flowLayoutPanel5.Controls.Add(this.PnlRegister4G);
            this.flowLayoutPanel5.Controls.Add(this.PPnlRegister4G);
            this.flowLayoutPanel5.Controls.Add(this.PnlBasicWifi);
            this.flowLayoutPanel5.Controls.Add(this.PPnlBasicWifi);
            this.flowLayoutPanel5.Controls.Add(this.PnlLocalNetWifi);
            this.flowLayoutPanel5.Controls.Add(this.PPnlLocalNetWifi);
            this.flowLayoutPanel5.Controls.Add(this.PnlNetWifi);
            this.flowLayoutPanel5.Controls.Add(this.PPnlNetWifi);
            this.flowLayoutPanel5.Controls.Add(this.PnlHeartWifi);
            this.flowLayoutPanel5.Controls.Add(this.PPnlHeartWifi);
            this.flowLayoutPanel5.Controls.Add(this.PnlRegisterWifi);
            this.flowLayoutPanel5.Controls.Add(this.PPnlRegisterWifi);
            this.flowLayoutPanel5.Controls.Add(this.LabelMqtt);
            this.flowLayoutPanel5.Controls.Add(this.MqttPanel);
            this.flowLayoutPanel5.Controls.Add(this.PnlDataConvertWifi);
            this.flowLayoutPanel5.Controls.Add(this.PPnlDataConvertWifi);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(321, 1939);
            this.flowLayoutPanel5.TabIndex = 333;
            // 
            // PnlBasic4G
            // 
            this.PnlBasic4G.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.PnlBasic4G.Controls.Add(this.panel41);
            this.PnlBasic4G.Location = new System.Drawing.Point(3, 3);
            this.PnlBasic4G.Name = "PnlBasic4G";
            this.PnlBasic4G.Size = new System.Drawing.Size(315, 26);
            this.PnlBasic4G.TabIndex = 339;
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel41.Controls.Add(this.label96);
            this.panel41.Location = new System.Drawing.Point(2, 2);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(310, 22);
            this.panel41.TabIndex = 330;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label96.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label96.Location = new System.Drawing.Point(-2, 1);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(71, 19);
            this.label96.TabIndex = 369;
            this.label96.Text = "- 基本参数";
            // 
            // PPnlBasic4G
            // 
            this.PPnlBasic4G.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PPnlBasic4G.Controls.Add(this.comboBox7);
            this.PPnlBasic4G.Controls.Add(this.label106);
            this.PPnlBasic4G.Controls.Add(this.comboBox5);
            this.PPnlBasic4G.Controls.Add(this.label104);
            this.PPnlBasic4G.Controls.Add(this.comboBox6);
            this.PPnlBasic4G.Controls.Add(this.label105);
            this.PPnlBasic4G.Controls.Add(this.comboBox4);
            this.PPnlBasic4G.Controls.Add(this.label103);
            this.PPnlBasic4G.Controls.Add(this.comboBox2);
            this.PPnlBasic4G.Controls.Add(this.label97);
            this.PPnlBasic4G.Location = new System.Drawing.Point(3, 35);
            this.PPnlBasic4G.Name = "PPnlBasic4G";
            this.PPnlBasic4G.Size = new System.Drawing.Size(315, 154);
            this.PPnlBasic4G.TabIndex = 340;
            // 
            // comboBox7
            // 
            this.comboBox7.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(84, 123);
            this.comboBox7.MaxLength = 256;
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(194, 20);
            this.comboBox7.TabIndex = 331;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label106.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label106.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label106.Location = new System.Drawing.Point(9, 121);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(51, 20);
            this.label106.TabIndex = 330;
            this.label106.Text = "信号值";
            // 
            // comboBox5
            // 
            this.comboBox5.AutoCompleteCustomSource.AddRange(new string[] {
            "连接成功时上传",
            "连同数据一起上传",
            "连接成功时上传和连同数据一起上传"});
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(84, 95);
            this.comboBox5.MaxLength = 256;
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(194, 20);
            this.comboBox5.TabIndex = 329;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.label104.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label104.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label104.Location = new System.Drawing.Point(9, 93);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(46, 20);
            this.label104.TabIndex = 328;
        }
    }
}
