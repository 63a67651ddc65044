/*
 * Lays out the form's diagnose, web-login, device-list and toolbar controls, wires their handlers,
 * sets the skinned window chrome, then calls EndInit and ResumeLayout on its panels and picture
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace TALVEBEX
{
    public partial class Frm751Udp
      : CCWin.CCSkinMain
    {

        /// <summary>
        /// The controls used here are not constructed in this method, so they must already exist
        /// before it runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm751Udp));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            "",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            "",
            "",
            ""}, -1);

            //// 
            //// pictureBox57
            //// 
            this.pictureBox57.TabStop = false;
            //// 
            //// label49
            //// 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label49.Location = new System.Drawing.Point(9, 123);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(58, 15);
            this.label49.TabIndex = 368;
            this.label49.Text = "重连延时:";
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
            this.pictureBox23.Location = new System.Drawing.Point(319, 92);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(20, 20);
            this.pictureBox23.TabIndex = 356;
            this.pictureBox23.TabStop = false;
            this.pictureBox23.Click += new System.EventHandler(this.pictureBox23_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label10.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label10.Location = new System.Drawing.Point(8, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 15);
            this.label10.TabIndex = 354;
            this.label10.Text = "设备定时重启时间:";
            // 
            // resttime
            // 
            this.resttime.BackColor = System.Drawing.Color.White;
            this.resttime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.resttime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.resttime.Location = new System.Drawing.Point(175, 92);
            this.resttime.Margin = new System.Windows.Forms.Padding(0);
            this.resttime.Name = "resttime";
            this.resttime.Size = new System.Drawing.Size(118, 21);
            this.resttime.TabIndex = 355;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(319, 63);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(20, 20);
            this.pictureBox18.TabIndex = 353;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Click += new System.EventHandler(this.Label73_Click);
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
            this.pictureBox19.Location = new System.Drawing.Point(319, 34);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(20, 20);
            this.pictureBox19.TabIndex = 352;
            this.pictureBox19.TabStop = false;
            this.pictureBox19.Click += new System.EventHandler(this.Label72_Click);
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
            this.pictureBox20.Location = new System.Drawing.Point(319, 5);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(20, 20);
            this.pictureBox20.TabIndex = 351;
            this.pictureBox20.TabStop = false;
            this.pictureBox20.Click += new System.EventHandler(this.Label71_Click);
            // 
            // PnlDiagnose
            // 
            this.PnlDiagnose.Controls.Add(this.panel14);
            this.PnlDiagnose.Controls.Add(this.panel13);
            this.PnlDiagnose.Controls.Add(this.panel5);
            this.PnlDiagnose.Location = new System.Drawing.Point(3, 1871);
            this.PnlDiagnose.Name = "PnlDiagnose";
            this.PnlDiagnose.Size = new System.Drawing.Size(351, 461);
            this.PnlDiagnose.TabIndex = 347;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.Controls.Add(this.CboRestart);
            this.panel14.Controls.Add(this.CboAtReady);
            this.panel14.Controls.Add(this.CboNetState);
            this.panel14.Controls.Add(this.pictureBox52);
            this.panel14.Controls.Add(this.label63);
            this.panel14.Controls.Add(this.pictureBox43);
            this.panel14.Controls.Add(this.label60);
            this.panel14.Controls.Add(this.pictureBox45);
            this.panel14.Controls.Add(this.label61);
            this.panel14.Location = new System.Drawing.Point(0, 87);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(349, 92);
            this.panel14.TabIndex = 348;
            // 
            // CboRestart
            // 
            this.CboRestart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRestart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CboRestart.FormattingEnabled = true;
            this.CboRestart.Items.AddRange(new object[] {
            "串口不打印重启日志",
            "串口打印重启日志"});
            this.CboRestart.Location = new System.Drawing.Point(85, 64);
            this.CboRestart.Name = "CboRestart";
            this.CboRestart.Size = new System.Drawing.Size(207, 21);
            this.CboRestart.TabIndex = 360;
            // 
            // CboAtReady
            // 
            this.CboAtReady.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboAtReady.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CboAtReady.FormattingEnabled = true;
            this.CboAtReady.Items.AddRange(new object[] {
            "串口不打印AT Ready",
            "串口打印ATReady"});
            this.CboAtReady.Location = new System.Drawing.Point(85, 35);
            this.CboAtReady.Name = "CboAtReady";
            this.CboAtReady.Size = new System.Drawing.Size(207, 21);
            this.CboAtReady.TabIndex = 359;
            // 
            // CboNetState
            // 
            this.CboNetState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboNetState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CboNetState.FormattingEnabled = true;
            this.CboNetState.Items.AddRange(new object[] {
            "串口不打印网络状态变化",
            "串口打印网络状态变化"});
            this.CboNetState.Location = new System.Drawing.Point(85, 6);
            this.CboNetState.Name = "CboNetState";
            this.CboNetState.Size = new System.Drawing.Size(207, 21);
            this.CboNetState.TabIndex = 358;
            // 
            // pictureBox52
            // 
            this.pictureBox52.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox52.Image = global::TALVEBEX.Properties.Resources.问号20x20;
            this.pictureBox52.Location = new System.Drawing.Point(319, 64);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new System.Drawing.Size(20, 20);
            this.pictureBox52.TabIndex = 357;
            this.pictureBox52.TabStop = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label63.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label63.Location = new System.Drawing.Point(6, 66);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(58, 13);
            this.label63.TabIndex = 356;
            this.label63.Text = "重启日志:";
            // 
            // pictureBox43
            // 
            this.pictureBox43.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox43.Image = global::TALVEBEX.Properties.Resources.问号20x20;
            this.pictureBox43.Location = new System.Drawing.Point(319, 35);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new System.Drawing.Size(20, 20);
            this.pictureBox43.TabIndex = 354;
            this.pictureBox43.TabStop = false;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label60.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label60.Location = new System.Drawing.Point(6, 38);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(58, 13);
            this.label60.TabIndex = 352;
            this.label60.Text = "开机状态:";
            // 
            // pictureBox45
            // 
            this.pictureBox45.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox45.Image = global::TALVEBEX.Properties.Resources.问号20x20;
            this.pictureBox45.Location = new System.Drawing.Point(319, 6);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(20, 20);
            this.pictureBox45.TabIndex = 350;
            this.pictureBox45.TabStop = false;

            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label61.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label61.Location = new System.Drawing.Point(6, 7);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(68, 17);
            this.label61.TabIndex = 325;
            this.label61.Text = "网络状态:";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.Controls.Add(this.dataGridView1);
            this.panel13.Controls.Add(this.label44);
            this.panel13.Location = new System.Drawing.Point(0, 180);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(349, 284);
            this.panel13.TabIndex = 339;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 22);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(349, 259);
            this.dataGridView1.TabIndex = 347;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label44.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label44.Location = new System.Drawing.Point(3, 4);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(191, 19);
            this.label44.TabIndex = 353;
            this.label44.Text = "最近十次采样到的设备重日志：";

            // 
            // panel5
            // 

            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.label64);
            this.panel5.Controls.Add(this.TxtWebAccount); 
            this.panel5.Controls.Add(this.TxtWebSercret);
            this.panel5.Controls.Add(this.pictureBox42);
            this.panel5.Controls.Add(this.CboEncrypt);
            this.panel5.Controls.Add(this.label19);
          this.panel5.Controls.Add(this.button_12);
            this.panel5.Controls.Add(this.pictureBox41);
            this.panel5.Controls.Add(this.label32);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(349, 85);
            this.panel5.TabIndex = 338;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label64.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label64.Location = new System.Drawing.Point(4, 65);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(82, 13);
            this.label64.TabIndex = 358;
            this.label64.Text = "网页登录账号:";
            this.label64.Click += new System.EventHandler(this.label64_Click_1);
            // 
            // TxtWebAccount
            // 
            this.TxtWebAccount.Font = new System.Drawing.Font("宋体", 8F);
            this.TxtWebAccount.Location = new System.Drawing.Point(87, 61);
            this.TxtWebAccount.Name = "TxtWebAccount";
            this.TxtWebAccount.Size = new System.Drawing.Size(207, 20);
            this.TxtWebAccount.TabIndex = 357;
            this.TxtWebAccount.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // TxtWebSercret
            // 
            this.TxtWebSercret.Font = new System.Drawing.Font("宋体", 8F);
            this.TxtWebSercret.Location = new System.Drawing.Point(87, 35);
            this.TxtWebSercret.Name = "TxtWebSercret";
            this.TxtWebSercret.Size = new System.Drawing.Size(207, 20);
            this.TxtWebSercret.TabIndex = 355;
            // 
            // pictureBox42
            // 
            this.pictureBox42.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox42.Image = global::TALVEBEX.Properties.Resources.问号20x20;
            this.pictureBox42.Location = new System.Drawing.Point(319, 33);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(20, 20);
            this.pictureBox42.TabIndex = 354;
            this.pictureBox42.TabStop = false;
            this.pictureBox42.Click += new System.EventHandler(this.pictureBox42_Click);
            // 
            // CboEncrypt
            // 
            this.CboEncrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboEncrypt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CboEncrypt.FormattingEnabled = true;
            this.CboEncrypt.Items.AddRange(new object[] {
            "UDP工具 配置不需要网页登录密码",
            "UDP工具 配置需要网页登录密码"});
            this.CboEncrypt.Location = new System.Drawing.Point(87, 6);
            this.CboEncrypt.Name = "CboEncrypt";
            this.CboEncrypt.Size = new System.Drawing.Size(207, 21);
            this.CboEncrypt.TabIndex = 353;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label19.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label19.Location = new System.Drawing.Point(4, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(82, 13);
            this.label19.TabIndex = 352;
            this.label19.Text = "网页登录密码:";
            // 
            // button_12
            // 
            this.button_12.Location = new System.Drawing.Point(306, 61);
            this.button_12.Name = "button_12";
            this.button_12.Size = new System.Drawing.Size(42, 23);
            this.button_12.TabIndex = 351;
            this.button_12.Text = "设置";
            this.button_12.UseVisualStyleBackColor = true;
            this.button_12.Visible = false;
            this.button_12.Click += new System.EventHandler(this.BtnSetSecret); 
  
            // 
            // pictureBox41
            // 
            this.pictureBox41.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox41.Image = global::TALVEBEX.Properties.Resources.问号20x20;
            this.pictureBox41.Location = new System.Drawing.Point(319, 7);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(20, 20);
            this.pictureBox41.TabIndex = 350;
            this.pictureBox41.TabStop = false;
            this.pictureBox41.Click += new System.EventHandler(this.pictureBox41_Click);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label32.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label32.Location = new System.Drawing.Point(4, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(68, 17);
            this.label32.TabIndex = 325;
            this.label32.Text = "配置管控：";

            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.EuqipmentListPanel);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.pictureBox49);
            this.panel2.Controls.Add(this.pictureBox47);
            this.panel2.Controls.Add(this.pictureBox50);
            this.panel2.Controls.Add(this.pictureBox48);
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(406, 178);
            this.panel2.TabIndex = 341;
            // 
            // EuqipmentListPanel
            // 
            this.EuqipmentListPanel.BackColor = System.Drawing.Color.White;
            this.EuqipmentListPanel.Controls.Add(this.EuqipmentListP);
            this.EuqipmentListPanel.Location = new System.Drawing.Point(-1, 32);
            this.EuqipmentListPanel.Name = "EuqipmentListPanel";
            this.EuqipmentListPanel.Size = new System.Drawing.Size(407, 119);
            this.EuqipmentListPanel.TabIndex = 346;
            // 
            // EuqipmentListP
            // 
            this.EuqipmentListP.Controls.Add(this.EuqipmentList);
            this.EuqipmentListP.Location = new System.Drawing.Point(2, 4);
            this.EuqipmentListP.Name = "EuqipmentListP";
            this.EuqipmentListP.Size = new System.Drawing.Size(386, 113);
            this.EuqipmentListP.TabIndex = 340;
            // 
            // EuqipmentList
            // 
            this.EuqipmentList.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.EuqipmentList.AllowColumnReorder = true;
            this.EuqipmentList.BackColor = System.Drawing.Color.White;
            this.EuqipmentList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.EuqipmentList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.EquipmentIP,
            this.EquipmentName,
            this.EquipmentMac,
            this.EquipmentVersion});
            this.EuqipmentList.Font = new System.Drawing.Font("宋体", 8F);
            this.EuqipmentList.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.EuqipmentList.FullRowSelect = true;
            this.EuqipmentList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.EuqipmentList.HideSelection = false;
            this.EuqipmentList.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EuqipmentList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.EuqipmentList.Location = new System.Drawing.Point(0, 0);
            this.EuqipmentList.Margin = new System.Windows.Forms.Padding(0);
            this.EuqipmentList.Name = "EuqipmentList";
            this.EuqipmentList.Scrollable = false;
            this.EuqipmentList.ShowGroups = false;
            this.EuqipmentList.Size = new System.Drawing.Size(391, 113);
            this.EuqipmentList.SmallImageList = this.imageList1;
            this.EuqipmentList.TabIndex = 300;
            this.EuqipmentList.TileSize = new System.Drawing.Size(5, 5);
            this.EuqipmentList.UseCompatibleStateImageBehavior = false;
            this.EuqipmentList.View = System.Windows.Forms.View.Details;
            this.EuqipmentList.VirtualListSize = 20; 
            this.EuqipmentList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.EuqipmentList_MouseDoubleClick_1);
            // 
            // EquipmentIP
            // 
            this.EquipmentIP.Text = "设备IP";
            this.EquipmentIP.Width = 120;
            // 
            // EquipmentName
            // 
            this.EquipmentName.Text = "设备名称";
            this.EquipmentName.Width = 99;
            // 
            // EquipmentMac
            // 
            this.EquipmentMac.Text = "MAC地址";
            this.EquipmentMac.Width = 95;
            // 
            // EquipmentVersion
            // 
            this.EquipmentVersion.Text = "软件版本";
            this.EquipmentVersion.Width = 69;


            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.pictureBox51);
            this.panel6.Controls.Add(this.label26);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Location = new System.Drawing.Point(1, 157);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(405, 20);
            this.panel6.TabIndex = 344;
            this.panel6.Click += new System.EventHandler(this.Button9_Click_1);
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);

            this.pictureBox51.Image = global::TALVEBEX.Properties.Resources.查看更多设备;
            this.pictureBox51.Location = new System.Drawing.Point(376, 3);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new System.Drawing.Size(15, 15);
            this.pictureBox51.TabIndex = 343;
            this.pictureBox51.TabStop = false;
            this.pictureBox51.Click += new System.EventHandler(this.Button9_Click_1);

            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("宋体", 9F);
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            this.label26.Location = new System.Drawing.Point(294, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 12);
            this.label26.TabIndex = 342;
            this.label26.Text = "查看更多设备";
            this.label26.Click += new System.EventHandler(this.Button9_Click_1);


            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label21.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label21.Location = new System.Drawing.Point(2, 2);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(82, 15);
            this.label21.TabIndex = 341;
            this.label21.Text = "在线设备总数:";
            // 
            // pictureBox49
            // 
            this.pictureBox49.Image = global::TALVEBEX.Properties.Resources.透明_03;
            this.pictureBox49.Location = new System.Drawing.Point(203, 1);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new System.Drawing.Size(105, 29);
            this.pictureBox49.TabIndex = 303;
            this.pictureBox49.TabStop = false;
            // 
            // pictureBox47
            // 
            this.pictureBox47.Image = global::TALVEBEX.Properties.Resources.透明_01;
            this.pictureBox47.Location = new System.Drawing.Point(-10, 1);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(114, 29);
            this.pictureBox47.TabIndex = 301;
            this.pictureBox47.TabStop = false;
            // 
            // pictureBox50
            // 
            this.pictureBox50.Image = global::TALVEBEX.Properties.Resources.透明_04;
            this.pictureBox50.Location = new System.Drawing.Point(299, 1);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new System.Drawing.Size(105, 29);
            this.pictureBox50.TabIndex = 304;
            this.pictureBox50.TabStop = false;
            // 
            // pictureBox48
            // 
            this.pictureBox48.Image = global::TALVEBEX.Properties.Resources.透明_02;
            this.pictureBox48.Location = new System.Drawing.Point(106, 1);
            this.pictureBox48.Name = "pictureBox48";
            this.pictureBox48.Size = new System.Drawing.Size(95, 29);
            this.pictureBox48.TabIndex = 302;
            this.pictureBox48.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox53);
            this.panel4.Controls.Add(this.PicExport);
            this.panel4.Controls.Add(this.SearchEquipment_button);
            this.panel4.Controls.Add(this.ReadAllInformation);
            this.panel4.Controls.Add(this.SetInformation);
            this.panel4.Location = new System.Drawing.Point(5, 23);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(253, 53);
            this.panel4.TabIndex = 338;
            // 
            // pictureBox53
            // 
            this.pictureBox53.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox53.ErrorImage = null;
            this.pictureBox53.Image = global::TALVEBEX.Properties.Resources.导入;
            this.pictureBox53.InitialImage = null;
            this.pictureBox53.Location = new System.Drawing.Point(202, 0);
            this.pictureBox53.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new System.Drawing.Size(51, 55);
            this.pictureBox53.TabIndex = 334;
            this.pictureBox53.TabStop = false;
            this.pictureBox53.Click += new System.EventHandler(this.Button7_Click_1);
            this.pictureBox53.MouseEnter += new System.EventHandler(this.PictureBox53_MouseEnter);
            this.pictureBox53.MouseLeave += new System.EventHandler(this.PictureBox53_MouseLeave);
            this.pictureBox53.MouseHover += new System.EventHandler(this.PictureBox53_MouseHover);
            // 
            // PicExport
            // 
            this.PicExport.BackColor = System.Drawing.Color.Transparent;
            this.PicExport.ErrorImage = null;
            this.PicExport.Image = global::TALVEBEX.Properties.Resources.导出1_01;
            this.PicExport.InitialImage = null;
            this.PicExport.Location = new System.Drawing.Point(151, 0);
            this.PicExport.Margin = new System.Windows.Forms.Padding(0);
            this.PicExport.Name = "PicExport";
            this.PicExport.Size = new System.Drawing.Size(51, 55);
            this.PicExport.TabIndex = 333;
            this.PicExport.TabStop = false;
            this.PicExport.Click += new System.EventHandler(this.Button6_Click);
            this.PicExport.MouseEnter += new System.EventHandler(this.PictureBox52_MouseEnter);
            this.PicExport.MouseLeave += new System.EventHandler(this.PictureBox52_MouseLeave);
            this.PicExport.MouseHover += new System.EventHandler(this.PictureBox52_MouseHover);


            // 
            // pictureBox56 恢复原厂设置
            // 
            this.pictureBox56.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox56.ErrorImage = null;
            this.pictureBox56.Image = global::TALVEBEX.Properties.Resources.恢复原厂设置;
            this.pictureBox56.InitialImage = null;
            this.pictureBox56.Location = new System.Drawing.Point(261, 23);
            this.pictureBox56.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox56.Name = "pictureBox56";
            this.pictureBox56.Size = new System.Drawing.Size(64, 55);
            this.pictureBox56.TabIndex = 339;
            this.pictureBox56.TabStop = false;
            this.pictureBox56.Click += new System.EventHandler(this.pictureBox56_Click);
            this.pictureBox56.MouseEnter += new System.EventHandler(this.pictureBox56_MouseEnter);
            this.pictureBox56.MouseLeave += new System.EventHandler(this.pictureBox56_MouseLeave);
            this.pictureBox56.MouseHover += new System.EventHandler(this.pictureBox56_MouseHover);
            // 
            // PicStore  //淘宝店铺
            // 
            this.PicStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PicStore.BackColor = System.Drawing.Color.Transparent;
            this.PicStore.ErrorImage = null;
            this.PicStore.Image = global::TALVEBEX.Properties.Resources.淘宝店铺02;
            this.PicStore.InitialImage = null;
            this.PicStore.Location = new System.Drawing.Point(1540, 23);
            this.PicStore.Margin = new System.Windows.Forms.Padding(0);
            this.PicStore.Name = "PicStore";
            this.PicStore.Size = new System.Drawing.Size(51, 55);
            this.PicStore.TabIndex = 337;
            this.PicStore.TabStop = false;
            this.PicStore.Click += new System.EventHandler(this.Button5_Click);
            this.PicStore.MouseEnter += new System.EventHandler(this.Button5_MouseEnter);
            this.PicStore.MouseLeave += new System.EventHandler(this.Button5_MouseLeave);
            this.PicStore.MouseHover += new System.EventHandler(this.Button5_MouseHover);
            // 
            // pictureBox64
            // 
            this.pictureBox64.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox64.ErrorImage = null;
            this.pictureBox64.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox64.Image")));
            this.pictureBox64.InitialImage = null;
            this.pictureBox64.Location = new System.Drawing.Point(328, 23);
            this.pictureBox64.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox64.Name = "pictureBox64";
            this.pictureBox64.Size = new System.Drawing.Size(64, 55);
            this.pictureBox64.TabIndex = 340;
            this.pictureBox64.TabStop = false;
            this.pictureBox64.Click += new System.EventHandler(this.pictureBox64_Click);

            // 
            // Frm751Udp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(71)))), ((int)(((byte)(143)))));
            BackRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            BackShade = false;
            BackToColor = false;
            BorderRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ClientSize = new System.Drawing.Size(1667, 717);

            CloseBoxSize = new System.Drawing.Size(27, 22);
            CloseDownBack = global::TALVEBEX.Properties.Resources.test3;
            CloseMouseBack = global::TALVEBEX.Properties.Resources.test3;
            CloseNormlBack = global::TALVEBEX.Properties.Resources._1;
            ControlBoxOffset = new Point(0, 0);
            this.Controls.Add(this.pictureBox64);
            this.Controls.Add(this.pictureBox56);

            this.Controls.Add(this.panel4);
            this.Controls.Add(this.PicStore);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DisplayAllParmeter);
            this.Controls.Add(this.MoreHelpButton);
            EffectBack = System.Drawing.Color.Transparent;

            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(410, 36);
            MaxDownBack = TALVEBEX.Properties.Resources.口2;
            MaxMouseBack = TALVEBEX.Properties.Resources.口2;
            MaxNormlBack = TALVEBEX.Properties.Resources.口2;
            MaxSize = new System.Drawing.Size(0, 0);
            MiniDownBack = TALVEBEX.Properties.Resources._444;
            MiniMouseBack = TALVEBEX.Properties.Resources._444;
            MiniNormlBack = TALVEBEX.Properties.Resources.一_透明底;
            MiniSize = new System.Drawing.Size(27, 22);
            this.Name = "Frm751Udp";
            RestoreDownBack = TALVEBEX.Properties.Resources.口2;
            RestoreMouseBack = TALVEBEX.Properties.Resources.口2;
            RestoreNormlBack = TALVEBEX.Properties.Resources.口2;
            RoundStyle = CCWin.RoundStyle.None;
            ShadowColor = System.Drawing.Color.Transparent;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jalnonex";
            TitleColor = System.Drawing.Color.White;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm460Udp_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.Frm751Udp_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SearchEquipment_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadAllInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetInformation)).EndInit();


            ((System.ComponentModel.ISupportInitialize)(this.MoreHelpButton)).EndInit();



            ((System.ComponentModel.ISupportInitialize)(this.DisplayAllParmeter)).EndInit();







            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).EndInit();





            this.panelHttpParameter.ResumeLayout(false);
            this.panelHttpParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();




            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).EndInit();




            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
   

            this.Modbuspanel.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();

            this.BasicPanel.ResumeLayout(false);

            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();



            this.panelMqttParameter.ResumeLayout(false);
            this.panelMqttParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).EndInit();

            this.panel1.ResumeLayout(false);


            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();


            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).EndInit();

            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).EndInit();


            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();


            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).EndInit();

            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();


            this.flowLayoutPanel1.ResumeLayout(false);
            this.LogPanel.ResumeLayout(false);
            this.LogPanel.PerformLayout();
            this.panel3.ResumeLayout(false);


            this.RegisterPanel.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();


            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).EndInit();      
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.PnlDiagnose.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();

            this.panel2.ResumeLayout(false);
            this.EuqipmentListPanel.ResumeLayout(false);
            this.EuqipmentListP.ResumeLayout(false);

            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).EndInit();

            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).EndInit();

            this.ResumeLayout(false);

        }



    }
}
