/*
 * Sets the position, size, font, caption and click handler of controls on the keep-alive, Wi-Fi
 * and device panels, and adds those controls to their panels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        /// <summary>
        /// Only assigns properties to existing fields, so every control referenced here must
        /// already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.RelinkTime.Location = new System.Drawing.Point(138, 58);
            this.RelinkTime.Name = "RelinkTime";
            this.RelinkTime.Size = new System.Drawing.Size(247, 23);
            this.RelinkTime.TabIndex = 0;

            this.ReadAPN.Location = new System.Drawing.Point(352, 4);
            this.ReadAPN.Name = "ReadAPN";
            this.ReadAPN.Size = new System.Drawing.Size(75, 23);
            this.ReadAPN.TabIndex = 35;
            this.ReadAPN.Text = "读取参数";
            this.ReadAPN.UseVisualStyleBackColor = true;
            this.ReadAPN.Click += new System.EventHandler(this.ReadAPN_Click);

            this.HeartTime.BackColor = System.Drawing.SystemColors.Window;
            this.HeartTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.HeartTime.Location = new System.Drawing.Point(138, 265);
            this.HeartTime.Name = "HeartTime";
            this.HeartTime.Size = new System.Drawing.Size(247, 23);
            this.HeartTime.TabIndex = 0;

            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label73.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label73.Location = new System.Drawing.Point(1, 74);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(139, 23);
            this.label73.TabIndex = 3;
            this.label73.Text = "APN密码";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.dtu_apn_pwd.BackColor = System.Drawing.SystemColors.Window;
            this.dtu_apn_pwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtu_apn_pwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dtu_apn_pwd.Location = new System.Drawing.Point(139, 74);
            this.dtu_apn_pwd.Name = "dtu_apn_pwd";
            this.dtu_apn_pwd.Size = new System.Drawing.Size(247, 23);
            this.dtu_apn_pwd.TabIndex = 0;
            this.dtu_apn_pwd.Text = "\"\"";

            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label74.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.Location = new System.Drawing.Point(1, 51);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(139, 23);
            this.label74.TabIndex = 2;
            this.label74.Text = "APN用户名";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.dtu_apn_user.BackColor = System.Drawing.SystemColors.Window;
            this.dtu_apn_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtu_apn_user.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dtu_apn_user.Location = new System.Drawing.Point(139, 51);
            this.dtu_apn_user.Name = "dtu_apn_user";
            this.dtu_apn_user.Size = new System.Drawing.Size(247, 23);
            this.dtu_apn_user.TabIndex = 0;
            this.dtu_apn_user.Text = "\"\"";

            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label75.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label75.Location = new System.Drawing.Point(1, 28);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(139, 23);
            this.label75.TabIndex = 1;
            this.label75.Text = "APN地址";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.dtu_apn_name.BackColor = System.Drawing.SystemColors.Window;
            this.dtu_apn_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtu_apn_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dtu_apn_name.Location = new System.Drawing.Point(139, 28);
            this.dtu_apn_name.Name = "dtu_apn_name";
            this.dtu_apn_name.Size = new System.Drawing.Size(247, 23);
            this.dtu_apn_name.TabIndex = 0;
            this.dtu_apn_name.Text = "CMNET";
            

            this.dtu_reg.BackColor = System.Drawing.SystemColors.Window;
            this.dtu_reg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtu_reg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dtu_reg.Location = new System.Drawing.Point(138, 196);
            this.dtu_reg.Name = "dtu_reg";
            this.dtu_reg.Size = new System.Drawing.Size(247, 23);
            this.dtu_reg.TabIndex = 0;

            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(0, 150);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(139, 23);
            this.label28.TabIndex = 1;
            this.label28.Text = "注册包发送方式";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.comboBox_reg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox_reg.FormattingEnabled = true;
            this.comboBox_reg.Items.AddRange(new object[] {
            "禁止发送",
            "连接上服务器发送",
            "连接上后每次发送",
            "连接上服务器发送IMEI",
            "连接上服务器发送ICCID",
            "连接上服务器发送MAC(仅WIFI)",
            "连接上传并且随数据上传"});
            this.comboBox_reg.Location = new System.Drawing.Point(138, 150);
            this.comboBox_reg.Name = "comboBox_reg";
            this.comboBox_reg.Size = new System.Drawing.Size(247, 23);
            this.comboBox_reg.TabIndex = 36;

            this.PnlKAlive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlKAlive.Controls.Add(this.button3);
            this.PnlKAlive.Controls.Add(this.label50);
            this.PnlKAlive.Controls.Add(this.label51);
            this.PnlKAlive.Controls.Add(this.label52);
            this.PnlKAlive.Controls.Add(this.panel10);
            this.PnlKAlive.Controls.Add(this.panel9);
            this.PnlKAlive.Controls.Add(this.HeartTime);
            this.PnlKAlive.Controls.Add(this.HeartData);
            this.PnlKAlive.Controls.Add(this.dtu_reg);
            this.PnlKAlive.Controls.Add(this.comboBox_reg);
            this.PnlKAlive.Controls.Add(this.ResetTime);
            this.PnlKAlive.Controls.Add(this.ReceiveOutTimes);
            this.PnlKAlive.Controls.Add(this.RelinkOutTime);
            this.PnlKAlive.Controls.Add(this.RelinkTime);
            this.PnlKAlive.Controls.Add(this.HeartDataLenLabel);
            this.PnlKAlive.Controls.Add(this.RegisterDataLenLabel);
            this.PnlKAlive.Controls.Add(this.label84);
            this.PnlKAlive.Controls.Add(this.label86);
            this.PnlKAlive.Controls.Add(this.label5);
            this.PnlKAlive.Controls.Add(this.label28);
            this.PnlKAlive.Controls.Add(this.label341);
            this.PnlKAlive.Controls.Add(this.label82);
            this.PnlKAlive.Controls.Add(this.label111);
            this.PnlKAlive.Controls.Add(this.label114);
            this.PnlKAlive.Controls.Add(this.button24);
            this.PnlKAlive.Controls.Add(this.label6);
            this.PnlKAlive.Location = new System.Drawing.Point(3, 1810);
            this.PnlKAlive.Name = "PnlKAlive";
            this.PnlKAlive.Size = new System.Drawing.Size(430, 445);
            this.PnlKAlive.TabIndex = 228;


            this.button3.BackColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button3.Location = new System.Drawing.Point(384, 59);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(45, 229);
            this.button3.TabIndex = 433;
            this.button3.Text = "设置";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);

            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label50.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.Location = new System.Drawing.Point(0, 37);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(139, 23);
            this.label50.TabIndex = 432;
            this.label50.Text = "项目名称";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label51.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.Location = new System.Drawing.Point(384, 37);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(46, 23);
            this.label51.TabIndex = 431;
            this.label51.Text = " 操作";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(138, 37);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(247, 23);
            this.label52.TabIndex = 430;
            this.label52.Text = "项目数据";

            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.checkBox2);
            this.panel10.Location = new System.Drawing.Point(0, 219);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(139, 23);
            this.panel10.TabIndex = 214;

            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.checkBox1);
            this.panel9.Location = new System.Drawing.Point(0, 173);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(139, 23);
            this.panel9.TabIndex = 213;

            this.ResetTime.BackColor = System.Drawing.SystemColors.Window;
            this.ResetTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResetTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ResetTime.Location = new System.Drawing.Point(138, 127);
            this.ResetTime.Name = "ResetTime";
            this.ResetTime.Size = new System.Drawing.Size(247, 23);
            this.ResetTime.TabIndex = 0;

            this.label341.BackColor = System.Drawing.Color.Transparent;
            this.label341.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label341.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label341.Location = new System.Drawing.Point(0, 127);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(139, 23);
            this.label341.TabIndex = 3;
            this.label341.Text = "定时重启(0-65535)";
            this.label341.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.PnlWifi.BackColor = System.Drawing.Color.Transparent;
            this.PnlWifi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlWifi.Controls.Add(this.button73);
            this.PnlWifi.Controls.Add(this.panel2);
            this.PnlWifi.Controls.Add(this.label160);
            this.PnlWifi.Controls.Add(this.label302);
            this.PnlWifi.Controls.Add(this.label303);
            this.PnlWifi.Controls.Add(this.TxtWifiTargetIp);
            this.PnlWifi.Controls.Add(this.TxtWifiTargetPort);
            this.PnlWifi.Controls.Add(this.TxtLocalIp);
            this.PnlWifi.Controls.Add(this.TxtWifiGateway);
            this.PnlWifi.Controls.Add(this.TxtWifiDns);
            this.PnlWifi.Controls.Add(this.TxtWifiSubnetMask);
            this.PnlWifi.Controls.Add(this.label335);
            this.PnlWifi.Controls.Add(this.label334);
            this.PnlWifi.Controls.Add(this.label333);
            this.PnlWifi.Controls.Add(this.label332);
            this.PnlWifi.Controls.Add(this.label331);
            this.PnlWifi.Controls.Add(this.label329);
            this.PnlWifi.Controls.Add(this.label327);
            this.PnlWifi.Controls.Add(this.label324);
            this.PnlWifi.Controls.Add(this.label309);
            this.PnlWifi.Controls.Add(this.label307);
            this.PnlWifi.Controls.Add(this.label301);
            this.PnlWifi.Controls.Add(this.CboWifiDhcp);
            this.PnlWifi.Controls.Add(this.CboWifiNetMode);
            this.PnlWifi.Controls.Add(this.button98);
            this.PnlWifi.Controls.Add(this.textBox4);
            this.PnlWifi.Controls.Add(this.textBox13);
            this.PnlWifi.Controls.Add(this.textBox14);
            this.PnlWifi.Controls.Add(this.button101);
            this.PnlWifi.Controls.Add(this.label300);
            this.PnlWifi.Location = new System.Drawing.Point(3, 908);
            this.PnlWifi.Name = "PnlWifi";
            this.PnlWifi.Size = new System.Drawing.Size(430, 445);
            this.PnlWifi.TabIndex = 1;

            this.button73.BackColor = System.Drawing.SystemColors.Window;
            this.button73.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button73.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button73.Location = new System.Drawing.Point(382, 83);
            this.button73.Margin = new System.Windows.Forms.Padding(0);
            this.button73.Name = "button73";
            this.button73.Size = new System.Drawing.Size(44, 230);
            this.button73.TabIndex = 448;
            this.button73.Text = "设置";
            this.button73.UseVisualStyleBackColor = false;
            this.button73.Click += new System.EventHandler(this.button73_Click_1);

            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.textBox36);
            this.panel2.Controls.Add(this.textBox37);
            this.panel2.Controls.Add(this.textBox38);
            this.panel2.Controls.Add(this.textBox39);
            this.panel2.Controls.Add(this.textBox40);
            this.panel2.Controls.Add(this.textBox41);
            this.panel2.Controls.Add(this.label146);
            this.panel2.Controls.Add(this.label147);
            this.panel2.Controls.Add(this.label148);
            this.panel2.Controls.Add(this.label149);
            this.panel2.Controls.Add(this.label150);
            this.panel2.Controls.Add(this.label151);
            this.panel2.Controls.Add(this.label154);
            this.panel2.Controls.Add(this.label155);
            this.panel2.Controls.Add(this.label156);
            this.panel2.Controls.Add(this.label157);
            this.panel2.Controls.Add(this.label158);
            this.panel2.Controls.Add(this.button55);
            this.panel2.Controls.Add(this.button104);
            this.panel2.Controls.Add(this.button105);
            this.panel2.Controls.Add(this.button106);
            this.panel2.Controls.Add(this.button107);
            this.panel2.Controls.Add(this.comboBox57);
            this.panel2.Controls.Add(this.button108);
            this.panel2.Controls.Add(this.button109);
            this.panel2.Controls.Add(this.button110);
            this.panel2.Controls.Add(this.comboBox58);
            this.panel2.Controls.Add(this.button111);
            this.panel2.Controls.Add(this.button112);
            this.panel2.Controls.Add(this.button113);
            this.panel2.Controls.Add(this.textBox42);
            this.panel2.Controls.Add(this.textBox43);
            this.panel2.Controls.Add(this.textBox44);
            this.panel2.Controls.Add(this.button114);
            this.panel2.Controls.Add(this.label159);
            this.panel2.Location = new System.Drawing.Point(1016, 150);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(478, 645);
            this.panel2.TabIndex = 444;

            this.textBox36.BackColor = System.Drawing.SystemColors.Window;
            this.textBox36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox36.ForeColor = System.Drawing.Color.Transparent;
            this.textBox36.Location = new System.Drawing.Point(138, 140);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(246, 23);
            this.textBox36.TabIndex = 0;

            this.textBox37.BackColor = System.Drawing.SystemColors.Window;
            this.textBox37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox37.ForeColor = System.Drawing.Color.Transparent;
            this.textBox37.Location = new System.Drawing.Point(137, 163);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(247, 23);
            this.textBox37.TabIndex = 0;

            this.textBox38.BackColor = System.Drawing.SystemColors.Window;
            this.textBox38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox38.ForeColor = System.Drawing.Color.Transparent;
            this.textBox38.Location = new System.Drawing.Point(138, 209);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(247, 23);
            this.textBox38.TabIndex = 0;

            this.textBox39.BackColor = System.Drawing.SystemColors.Window;
            this.textBox39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox39.ForeColor = System.Drawing.Color.Transparent;
            this.textBox39.Location = new System.Drawing.Point(138, 232);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(247, 23);
            this.textBox39.TabIndex = 0;

            this.textBox40.BackColor = System.Drawing.SystemColors.Window;
            this.textBox40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox40.ForeColor = System.Drawing.Color.Transparent;
            this.textBox40.Location = new System.Drawing.Point(138, 255);
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new System.Drawing.Size(247, 23);
            this.textBox40.TabIndex = 0;

            this.textBox41.BackColor = System.Drawing.SystemColors.Window;
            this.textBox41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox41.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox41.ForeColor = System.Drawing.Color.Transparent;
            this.textBox41.Location = new System.Drawing.Point(138, 278);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new System.Drawing.Size(247, 23);
            this.textBox41.TabIndex = 0;




            this.label146.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label146.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label146.Location = new System.Drawing.Point(0, 278);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(139, 23);
            this.label146.TabIndex = 4;
            this.label146.Text = "子网掩码";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label147.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label147.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label147.Location = new System.Drawing.Point(0, 255);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(139, 23);
            this.label147.TabIndex = 4;
            this.label147.Text = "设备DNS";
            this.label147.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label148.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label148.Location = new System.Drawing.Point(0, 232);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(139, 23);
            this.label148.TabIndex = 4;
            this.label148.Text = "设备网关";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label149.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label149.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label149.Location = new System.Drawing.Point(0, 209);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(139, 23);
            this.label149.TabIndex = 4;
            this.label149.Text = "设备IP";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label150.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label150.Location = new System.Drawing.Point(0, 186);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(139, 23);
            this.label150.TabIndex = 4;
            this.label150.Text = "DHCP";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label151.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label151.Location = new System.Drawing.Point(0, 163);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(139, 23);
            this.label151.TabIndex = 4;
            this.label151.Text = "远程连接端口(1-66535)";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            
            this.label154.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label154.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label154.Location = new System.Drawing.Point(0, 140);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(139, 23);
            this.label154.TabIndex = 4;
            this.label154.Text = "远程服务器地址";
            this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label155.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label155.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label155.Location = new System.Drawing.Point(0, 117);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(139, 23);
            this.label155.TabIndex = 368;
            this.label155.Text = "网络模式";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label156.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label156.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label156.Location = new System.Drawing.Point(0, 94);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(139, 23);
            this.label156.TabIndex = 368;
            this.label156.Text = "WIFI密码";
            this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label157.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label157.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label157.Location = new System.Drawing.Point(0, 71);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(139, 23);
            this.label157.TabIndex = 368;
            this.label157.Text = "WIFI 账号";
            this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label158.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label158.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label158.Location = new System.Drawing.Point(0, 48);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(139, 23);
            this.label158.TabIndex = 368;
            this.label158.Text = "WIFI MAC地址";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.button55.BackColor = System.Drawing.SystemColors.Window;
            this.button55.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button55.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button55.Location = new System.Drawing.Point(382, 278);
            this.button55.Margin = new System.Windows.Forms.Padding(0);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(61, 23);
            this.button55.TabIndex = 443;
            this.button55.Text = "设置";
            this.button55.UseVisualStyleBackColor = false;


            this.button104.BackColor = System.Drawing.SystemColors.Window;
            this.button104.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button104.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button104.Location = new System.Drawing.Point(382, 255);
            this.button104.Margin = new System.Windows.Forms.Padding(0);
            this.button104.Name = "button104";
            this.button104.Size = new System.Drawing.Size(61, 23);
            this.button104.TabIndex = 442;
            this.button104.Text = "设置";
            this.button104.UseVisualStyleBackColor = false;

            this.button105.BackColor = System.Drawing.SystemColors.Window;
            this.button105.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button105.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button105.Location = new System.Drawing.Point(382, 232);
            this.button105.Margin = new System.Windows.Forms.Padding(0);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(61, 23);
            this.button105.TabIndex = 441;
            this.button105.Text = "设置";
            this.button105.UseVisualStyleBackColor = false;

            this.button106.BackColor = System.Drawing.SystemColors.Window;
            this.button106.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button106.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button106.Location = new System.Drawing.Point(382, 209);
            this.button106.Margin = new System.Windows.Forms.Padding(0);
            this.button106.Name = "button106";
            this.button106.Size = new System.Drawing.Size(61, 23);
            this.button106.TabIndex = 440;
            this.button106.Text = "设置";
            this.button106.UseVisualStyleBackColor = false;


            this.button107.BackColor = System.Drawing.SystemColors.Window;
            this.button107.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button107.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button107.Location = new System.Drawing.Point(382, 186);
            this.button107.Margin = new System.Windows.Forms.Padding(0);
            this.button107.Name = "button107";
            this.button107.Size = new System.Drawing.Size(61, 23);
            this.button107.TabIndex = 427;
            this.button107.Text = "设置";
            this.button107.UseVisualStyleBackColor = false;


            this.comboBox57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox57.ForeColor = System.Drawing.Color.Transparent;
            this.comboBox57.FormattingEnabled = true;
            this.comboBox57.Items.AddRange(new object[] {
            "静态IP地址",
            "动态IP地址"});
            this.comboBox57.Location = new System.Drawing.Point(138, 186);
            this.comboBox57.Name = "comboBox57";
            this.comboBox57.Size = new System.Drawing.Size(247, 23);
            this.comboBox57.TabIndex = 426;


            this.button108.BackColor = System.Drawing.SystemColors.Window;
            this.button108.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button108.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button108.Location = new System.Drawing.Point(382, 163);
            this.button108.Margin = new System.Windows.Forms.Padding(0);
            this.button108.Name = "button108";
            this.button108.Size = new System.Drawing.Size(61, 23);
            this.button108.TabIndex = 423;
            this.button108.Text = "设置";
            this.button108.UseVisualStyleBackColor = false;

            this.button109.BackColor = System.Drawing.SystemColors.Window;
            this.button109.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button109.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button109.Location = new System.Drawing.Point(382, 140);
            this.button109.Margin = new System.Windows.Forms.Padding(0);
            this.button109.Name = "button109";
            this.button109.Size = new System.Drawing.Size(61, 23);
            this.button109.TabIndex = 419;
            this.button109.Text = "设置";
            this.button109.UseVisualStyleBackColor = false;

            this.button110.BackColor = System.Drawing.SystemColors.Window;
            this.button110.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button110.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button110.Location = new System.Drawing.Point(382, 117);
            this.button110.Margin = new System.Windows.Forms.Padding(0);
            this.button110.Name = "button110";
            this.button110.Size = new System.Drawing.Size(61, 23);
            this.button110.TabIndex = 415;
            this.button110.Text = "设置";
            this.button110.UseVisualStyleBackColor = false;

            this.comboBox58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBox58.ForeColor = System.Drawing.Color.Transparent;
            this.comboBox58.FormattingEnabled = true;
            this.comboBox58.Items.AddRange(new object[] {
            "TCP Client 模式",
            "TCP Server 模式"});
            this.comboBox58.Location = new System.Drawing.Point(136, 117);
            this.comboBox58.Name = "comboBox58";
            this.comboBox58.Size = new System.Drawing.Size(247, 23);
            this.comboBox58.TabIndex = 414;

            this.button111.BackColor = System.Drawing.SystemColors.Window;
            this.button111.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button111.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button111.Location = new System.Drawing.Point(382, 48);
            this.button111.Margin = new System.Windows.Forms.Padding(0);
            this.button111.Name = "button111";
            this.button111.Size = new System.Drawing.Size(61, 23);
            this.button111.TabIndex = 395;
            this.button111.Text = "查询";
            this.button111.UseVisualStyleBackColor = false;

            this.button112.BackColor = System.Drawing.SystemColors.Window;
            this.button112.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button112.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button112.Location = new System.Drawing.Point(382, 71);
            this.button112.Margin = new System.Windows.Forms.Padding(0);
            this.button112.Name = "button112";
            this.button112.Size = new System.Drawing.Size(61, 23);
            this.button112.TabIndex = 396;
            this.button112.Text = "设置";
            this.button112.UseVisualStyleBackColor = false;
            
            this.button113.BackColor = System.Drawing.SystemColors.Window;
            this.button113.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button113.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button113.Location = new System.Drawing.Point(382, 94);
            this.button113.Margin = new System.Windows.Forms.Padding(0);
            this.button113.Name = "button113";
            this.button113.Size = new System.Drawing.Size(61, 23);
            this.button113.TabIndex = 397;
            this.button113.Text = "设置";
            this.button113.UseVisualStyleBackColor = false;


            this.textBox42.BackColor = System.Drawing.SystemColors.Window;
            this.textBox42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox42.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox42.ForeColor = System.Drawing.Color.Transparent;
            this.textBox42.Location = new System.Drawing.Point(136, 48);
            this.textBox42.MaxLength = 12;
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(247, 23);
            this.textBox42.TabIndex = 398;

            this.textBox43.BackColor = System.Drawing.SystemColors.Window;
            this.textBox43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox43.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox43.ForeColor = System.Drawing.Color.Transparent;
            this.textBox43.Location = new System.Drawing.Point(136, 71);
            this.textBox43.MaxLength = 60;
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(247, 23);
            this.textBox43.TabIndex = 399;

            this.textBox44.BackColor = System.Drawing.SystemColors.Window;
            this.textBox44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox44.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox44.ForeColor = System.Drawing.Color.Transparent;
            this.textBox44.Location = new System.Drawing.Point(136, 94);
            this.textBox44.MaxLength = 60;
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(247, 23);
            this.textBox44.TabIndex = 400;

            this.button114.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button114.Location = new System.Drawing.Point(233, 9);
            this.button114.Name = "button114";
            this.button114.Size = new System.Drawing.Size(99, 25);
            this.button114.TabIndex = 411;
            this.button114.Text = "读取通信参数";
            this.button114.UseVisualStyleBackColor = true;


            this.label159.AutoSize = true;
            this.label159.BackColor = System.Drawing.Color.Transparent;
            this.label159.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(11, 12);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(85, 12);
            this.label159.TabIndex = 394;
            this.label159.Text = "Wifi通讯参数";


            this.label160.BackColor = System.Drawing.Color.Transparent;
            this.label160.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label160.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label160.Location = new System.Drawing.Point(-1, 37);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(139, 23);
            this.label160.TabIndex = 447;
            this.label160.Text = "项目名称";
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;


            this.label302.BackColor = System.Drawing.Color.Transparent;
            this.label302.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label302.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label302.Location = new System.Drawing.Point(382, 37);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(44, 23);
            this.label302.TabIndex = 446;
            this.label302.Text = " 操作";
            this.label302.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;


            this.label303.BackColor = System.Drawing.Color.Transparent;
            this.label303.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label303.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label303.Location = new System.Drawing.Point(135, 37);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(248, 23);
            this.label303.TabIndex = 445;
            this.label303.Text = "项目数据";


            this.TxtWifiTargetIp.BackColor = System.Drawing.SystemColors.Window;
            this.TxtWifiTargetIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtWifiTargetIp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.TxtWifiTargetIp.ForeColor = System.Drawing.Color.Black;
            this.TxtWifiTargetIp.Location = new System.Drawing.Point(137, 152);
            this.TxtWifiTargetIp.Margin = new System.Windows.Forms.Padding(0);
            this.TxtWifiTargetIp.Name = "TxtWifiTargetIp";
            this.TxtWifiTargetIp.Size = new System.Drawing.Size(247, 23);
            this.TxtWifiTargetIp.TabIndex = 0;

            this.TxtWifiTargetPort.BackColor = System.Drawing.SystemColors.Window;
            this.TxtWifiTargetPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtWifiTargetPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.TxtWifiTargetPort.ForeColor = System.Drawing.Color.Black;
            this.TxtWifiTargetPort.Location = new System.Drawing.Point(137, 175);
            this.TxtWifiTargetPort.Margin = new System.Windows.Forms.Padding(0);
            this.TxtWifiTargetPort.Name = "TxtWifiTargetPort";
            this.TxtWifiTargetPort.Size = new System.Drawing.Size(247, 23);
            this.TxtWifiTargetPort.TabIndex = 0;

            this.TxtLocalIp.BackColor = System.Drawing.SystemColors.Window;
            this.TxtLocalIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtLocalIp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.TxtLocalIp.ForeColor = System.Drawing.Color.Black;
            this.TxtLocalIp.Location = new System.Drawing.Point(137, 221);
            this.TxtLocalIp.Margin = new System.Windows.Forms.Padding(0);
            this.TxtLocalIp.Name = "TxtLocalIp";
            this.TxtLocalIp.Size = new System.Drawing.Size(247, 23);
            this.TxtLocalIp.TabIndex = 0;

            this.TxtWifiGateway.BackColor = System.Drawing.SystemColors.Window;
            this.TxtWifiGateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtWifiGateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.TxtWifiGateway.ForeColor = System.Drawing.Color.Black;
            this.TxtWifiGateway.Location = new System.Drawing.Point(137, 244);
            this.TxtWifiGateway.Margin = new System.Windows.Forms.Padding(0);
            this.TxtWifiGateway.Name = "TxtWifiGateway";
            this.TxtWifiGateway.Size = new System.Drawing.Size(247, 23);
            this.TxtWifiGateway.TabIndex = 0;

            this.TxtWifiDns.BackColor = System.Drawing.SystemColors.Window;
            this.TxtWifiDns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtWifiDns.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.TxtWifiDns.ForeColor = System.Drawing.Color.Black;
            this.TxtWifiDns.Location = new System.Drawing.Point(137, 267);
            this.TxtWifiDns.Margin = new System.Windows.Forms.Padding(0);
            this.TxtWifiDns.Name = "TxtWifiDns";
            this.TxtWifiDns.Size = new System.Drawing.Size(247, 23);
            this.TxtWifiDns.TabIndex = 0;

            this.TxtWifiSubnetMask.BackColor = System.Drawing.SystemColors.Window;
            this.TxtWifiSubnetMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtWifiSubnetMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.TxtWifiSubnetMask.ForeColor = System.Drawing.Color.Black;
            this.TxtWifiSubnetMask.Location = new System.Drawing.Point(137, 290);
            this.TxtWifiSubnetMask.Margin = new System.Windows.Forms.Padding(0);
            this.TxtWifiSubnetMask.Name = "TxtWifiSubnetMask";
            this.TxtWifiSubnetMask.Size = new System.Drawing.Size(247, 23);
            this.TxtWifiSubnetMask.TabIndex = 0;

            this.label335.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label335.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label335.Location = new System.Drawing.Point(-1, 290);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(139, 23);
            this.label335.TabIndex = 4;
            this.label335.Text = "子网掩码";
            this.label335.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label334.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label334.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label334.Location = new System.Drawing.Point(-1, 267);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(139, 23);
            this.label334.TabIndex = 4;
            this.label334.Text = "设备DNS";
            this.label334.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label333.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label333.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label333.Location = new System.Drawing.Point(-1, 244);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(139, 23);
            this.label333.TabIndex = 4;
            this.label333.Text = "设备网关";
            this.label333.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label332.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label332.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label332.Location = new System.Drawing.Point(-1, 221);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(139, 23);
            this.label332.TabIndex = 4;
            this.label332.Text = "设备IP";
            this.label332.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label331.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label331.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label331.Location = new System.Drawing.Point(-1, 198);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(139, 23);
            this.label331.TabIndex = 4;
            this.label331.Text = "DHCP";
            this.label331.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label329.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label329.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label329.Location = new System.Drawing.Point(-1, 175);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(139, 23);
            this.label329.TabIndex = 4;
            this.label329.Text = "远程连接端口(1-66535)";
            this.label329.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label327.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label327.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label327.Location = new System.Drawing.Point(-1, 152);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(139, 23);
            this.label327.TabIndex = 4;
            this.label327.Text = "远程服务器地址";
            this.label327.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label324.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label324.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label324.Location = new System.Drawing.Point(-1, 129);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(139, 23);
            this.label324.TabIndex = 368;
            this.label324.Text = "网络模式";
            this.label324.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label309.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label309.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label309.Location = new System.Drawing.Point(-1, 106);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(139, 23);
            this.label309.TabIndex = 368;
            this.label309.Text = "WIFI密码";
            this.label309.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label307.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label307.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label307.Location = new System.Drawing.Point(-1, 83);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(139, 23);
            this.label307.TabIndex = 368;
            this.label307.Text = "WIFI 账号";
            this.label307.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label301.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label301.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label301.Location = new System.Drawing.Point(-1, 60);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(139, 23);
            this.label301.TabIndex = 368;
            this.label301.Text = "WIFI MAC地址";
            this.label301.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CboWifiDhcp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.CboWifiDhcp.ForeColor = System.Drawing.Color.Black;
            this.CboWifiDhcp.FormattingEnabled = true;
            this.CboWifiDhcp.Items.AddRange(new object[] {
            "静态IP地址",
            "动态IP地址"});
            this.CboWifiDhcp.Location = new System.Drawing.Point(137, 198);
            this.CboWifiDhcp.Margin = new System.Windows.Forms.Padding(0);
            this.CboWifiDhcp.Name = "CboWifiDhcp";
            this.CboWifiDhcp.Size = new System.Drawing.Size(247, 23);
            this.CboWifiDhcp.TabIndex = 426;


            this.CboWifiNetMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.CboWifiNetMode.ForeColor = System.Drawing.Color.Black;
            this.CboWifiNetMode.FormattingEnabled = true;
            this.CboWifiNetMode.Items.AddRange(new object[] {
            "TCP Client 模式",
            "TCP Server 模式"});
            this.CboWifiNetMode.Location = new System.Drawing.Point(136, 129);
            this.CboWifiNetMode.Margin = new System.Windows.Forms.Padding(0);
            this.CboWifiNetMode.Name = "CboWifiNetMode";
            this.CboWifiNetMode.Size = new System.Drawing.Size(248, 23);
            this.CboWifiNetMode.TabIndex = 414;


            this.button98.BackColor = System.Drawing.SystemColors.Window;
            this.button98.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button98.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button98.Location = new System.Drawing.Point(382, 60);
            this.button98.Margin = new System.Windows.Forms.Padding(0);
            this.button98.Name = "button98";
            this.button98.Size = new System.Drawing.Size(43, 23);
            this.button98.TabIndex = 395;
            this.button98.Text = "查询";
            this.button98.UseVisualStyleBackColor = false;
            this.button98.Click += new System.EventHandler(this.button98_Click);


            this.textBox4.BackColor = System.Drawing.SystemColors.Window;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox4.ForeColor = System.Drawing.Color.Black;
            this.textBox4.Location = new System.Drawing.Point(135, 60);
            this.textBox4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox4.MaxLength = 12;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(249, 23);
            this.textBox4.TabIndex = 398;


            this.textBox13.BackColor = System.Drawing.SystemColors.Window;
            this.textBox13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox13.ForeColor = System.Drawing.Color.Black;
            this.textBox13.Location = new System.Drawing.Point(137, 83);
            this.textBox13.Margin = new System.Windows.Forms.Padding(0);
            this.textBox13.MaxLength = 60;
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(247, 23);
            this.textBox13.TabIndex = 399;

            this.textBox14.BackColor = System.Drawing.SystemColors.Window;
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox14.ForeColor = System.Drawing.Color.Black;
            this.textBox14.Location = new System.Drawing.Point(135, 106);
            this.textBox14.Margin = new System.Windows.Forms.Padding(0);
            this.textBox14.MaxLength = 60;
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(249, 23);
            this.textBox14.TabIndex = 400;

            this.button101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button101.Location = new System.Drawing.Point(326, 5);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(99, 25);
            this.button101.TabIndex = 411;
            this.button101.Text = "读取通信参数";
            this.button101.UseVisualStyleBackColor = true;
            this.button101.Click += new System.EventHandler(this.button101_Click);


            this.label300.AutoSize = true;
            this.label300.BackColor = System.Drawing.Color.Transparent;
            this.label300.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label300.Location = new System.Drawing.Point(11, 12);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(85, 12);
            this.label300.TabIndex = 394;
            this.label300.Text = "Wifi通讯参数";


            this.label_v4.BackColor = System.Drawing.Color.Transparent;
            this.label_v4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_v4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_v4.Location = new System.Drawing.Point(364, 317);
            this.label_v4.Name = "label_v4";
            this.label_v4.Size = new System.Drawing.Size(65, 22);
            this.label_v4.TabIndex = 268;
            this.label_v4.Text = "0";
            this.label_v4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label318.BackColor = System.Drawing.Color.DarkGray;
            this.label318.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label318.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label318.Location = new System.Drawing.Point(364, 339);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(65, 22);
            this.label318.TabIndex = 266;
            this.label318.Text = "电压4";
            this.label318.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label_current4.BackColor = System.Drawing.Color.Transparent;
            this.label_current4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_current4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_current4.Location = new System.Drawing.Point(364, 37);
            this.label_current4.Name = "label_current4";
            this.label_current4.Size = new System.Drawing.Size(65, 22);
            this.label_current4.TabIndex = 263;
            this.label_current4.Text = "0";
            this.label_current4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label314.BackColor = System.Drawing.Color.DarkGray;
            this.label314.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label314.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label314.Location = new System.Drawing.Point(364, 58);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(65, 22);
            this.label314.TabIndex = 261;
            this.label314.Text = "电流4";
            this.label314.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.PnlDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.PnlDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlDevice.Controls.Add(this.BtnStartRefresh);
            this.PnlDevice.Controls.Add(this.BtnVolateChange);
            this.PnlDevice.Controls.Add(this.panel5);
            this.PnlDevice.Controls.Add(this.BtnReadTime);
            this.PnlDevice.Controls.Add(this.label_time);
            this.PnlDevice.Controls.Add(this.label316);
            this.PnlDevice.Controls.Add(this.BtnCheckTime);
            this.PnlDevice.Controls.Add(this.panel4);
            this.PnlDevice.Controls.Add(this.label49);
            this.PnlDevice.Controls.Add(this.label12);
            this.PnlDevice.Controls.Add(this.panel3);
            this.PnlDevice.Controls.Add(this.label_v4);
            this.PnlDevice.Controls.Add(this.label_v3);
            this.PnlDevice.Controls.Add(this.label318);
            this.PnlDevice.Controls.Add(this.label_v2);
            this.PnlDevice.Controls.Add(this.label_v1);
            this.PnlDevice.Controls.Add(this.label66);
            this.PnlDevice.Controls.Add(this.label64);
            this.PnlDevice.Controls.Add(this.label61);
            this.PnlDevice.Controls.Add(this.button_do_4);
            this.PnlDevice.Controls.Add(this.button_do_3);
            this.PnlDevice.Controls.Add(this.button_do_2);
            this.PnlDevice.Controls.Add(this.label11);
            this.PnlDevice.Controls.Add(this.button_do_1);
            this.PnlDevice.Controls.Add(this.label10);
            this.PnlDevice.Controls.Add(this.label9);
            this.PnlDevice.Controls.Add(this.label8);
            this.PnlDevice.Location = new System.Drawing.Point(3, 1359);
            this.PnlDevice.Name = "PnlDevice";
            this.PnlDevice.Size = new System.Drawing.Size(430, 445);
            this.PnlDevice.TabIndex = 234;

            
            this.BtnStartRefresh.BackColor = System.Drawing.Color.Transparent;
            this.BtnStartRefresh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnStartRefresh.Location = new System.Drawing.Point(377, 3);
            this.BtnStartRefresh.Name = "BtnStartRefresh";
            this.BtnStartRefresh.Size = new System.Drawing.Size(40, 20);
            this.BtnStartRefresh.TabIndex = 302;
            this.BtnStartRefresh.Text = "开启";
            this.BtnStartRefresh.UseVisualStyleBackColor = false;
            this.BtnStartRefresh.Click += new System.EventHandler(this.BtnStartRefresh_Click);

            this.BtnVolateChange.BackColor = System.Drawing.Color.Transparent;
            this.BtnVolateChange.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnVolateChange.Location = new System.Drawing.Point(81, 284);
            this.BtnVolateChange.Name = "BtnVolateChange";
            this.BtnVolateChange.Size = new System.Drawing.Size(40, 20);
            this.BtnVolateChange.TabIndex = 300;
            this.BtnVolateChange.Text = "切换";
            this.BtnVolateChange.UseVisualStyleBackColor = false;
            this.BtnVolateChange.Click += new System.EventHandler(this.BtnVolateChange_Click);

            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.BtnTemperatureChange);
            this.panel5.Controls.Add(this.LblTemperature);
            this.panel5.Controls.Add(this.label_temp1);
            this.panel5.Controls.Add(this.label60);
            this.panel5.Controls.Add(this.label321);
            this.panel5.Controls.Add(this.label_temp2);
            this.panel5.Controls.Add(this.label325);
            this.panel5.Controls.Add(this.label_temp4);
            this.panel5.Controls.Add(this.label323);
            this.panel5.Controls.Add(this.label_temp3);
            this.panel5.Location = new System.Drawing.Point(-1, 361);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(430, 83);
            this.panel5.TabIndex = 294;

            this.BtnTemperatureChange.BackColor = System.Drawing.Color.Transparent;
            this.BtnTemperatureChange.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTemperatureChange.Location = new System.Drawing.Point(81, 7);
            this.BtnTemperatureChange.Name = "BtnTemperatureChange";
            this.BtnTemperatureChange.Size = new System.Drawing.Size(40, 20);
            this.BtnTemperatureChange.TabIndex = 299;
            this.BtnTemperatureChange.Text = "切换";
            this.BtnTemperatureChange.UseVisualStyleBackColor = false;
            this.BtnTemperatureChange.Click += new System.EventHandler(this.BtnTemperatureChange_Click);
            this.LblTemperature.AutoSize = true;
            this.LblTemperature.BackColor = System.Drawing.Color.Transparent;
            this.LblTemperature.Location = new System.Drawing.Point(2, 13);
            this.LblTemperature.Name = "LblTemperature";
            this.LblTemperature.Size = new System.Drawing.Size(59, 12);
            this.LblTemperature.TabIndex = 298;
            this.LblTemperature.Text = "1路温度℃";
            this.label321.BackColor = System.Drawing.Color.DarkGray;
            this.label321.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label321.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label321.Location = new System.Drawing.Point(120, 59);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(65, 22);
            this.label321.TabIndex = 263;
            this.label321.Text = "温度2";
            this.label321.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label_temp2.BackColor = System.Drawing.Color.Transparent;
            this.label_temp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_temp2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp2.Location = new System.Drawing.Point(120, 37);
            this.label_temp2.Name = "label_temp2";
            this.label_temp2.Size = new System.Drawing.Size(65, 22);
            this.label_temp2.TabIndex = 264;
            this.label_temp2.Text = "0";

            this.label325.BackColor = System.Drawing.Color.DarkGray;
            this.label325.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label325.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label325.Location = new System.Drawing.Point(364, 59);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(65, 22);
            this.label325.TabIndex = 267;
            this.label325.Text = "温度4";
            this.label325.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label_temp4.BackColor = System.Drawing.Color.Transparent;
            this.label_temp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_temp4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp4.Location = new System.Drawing.Point(364, 37);
            this.label_temp4.Name = "label_temp4";
            this.label_temp4.Size = new System.Drawing.Size(65, 22);
            this.label_temp4.TabIndex = 268;
            this.label_temp4.Text = "0";
            this.label323.BackColor = System.Drawing.Color.DarkGray;
            this.label323.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label323.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label323.Location = new System.Drawing.Point(244, 59);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(65, 22);
            this.label323.TabIndex = 271;
            this.label323.Text = "温度3";
            this.label323.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label_temp3.BackColor = System.Drawing.Color.Transparent;
            this.label_temp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_temp3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_temp3.Location = new System.Drawing.Point(244, 37);
            this.label_temp3.Name = "label_temp3";
            this.label_temp3.Size = new System.Drawing.Size(65, 22);
            this.label_temp3.TabIndex = 272;
            this.label_temp3.Text = "0";

            this.BtnReadTime.BackColor = System.Drawing.Color.Transparent;
            this.BtnReadTime.Font = new System.Drawing.Font("宋体", 9F);
            this.BtnReadTime.Location = new System.Drawing.Point(3, 3);
            this.BtnReadTime.Name = "BtnReadTime";
            this.BtnReadTime.Size = new System.Drawing.Size(40, 20);
            this.BtnReadTime.TabIndex = 244;
            this.BtnReadTime.Text = "读时";
            this.BtnReadTime.UseVisualStyleBackColor = false;
            this.BtnReadTime.Click += new System.EventHandler(this.BtnReadTime_Click);

            this.label_time.AutoSize = true;
            this.label_time.BackColor = System.Drawing.Color.Transparent;
            this.label_time.Font = new System.Drawing.Font("宋体", 9F);
            this.label_time.Location = new System.Drawing.Point(95, 7);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(11, 12);
            this.label_time.TabIndex = 243;
            this.label_time.Text = "0";

            this.label316.AutoSize = true;
            this.label316.BackColor = System.Drawing.Color.Transparent;
            this.label316.Location = new System.Drawing.Point(2, 289);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(53, 12);
            this.label316.TabIndex = 297;
            this.label316.Text = "4路电压V";
            this.BtnCheckTime.BackColor = System.Drawing.Color.Transparent;
            this.BtnCheckTime.Font = new System.Drawing.Font("宋体", 9F);
        }
    }
}
