using System;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
        /// <summary>
        /// The rest of the basic page (SMS, other settings, device, custom polling and GPS rows).
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.textBox8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox8.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox8.Location = new System.Drawing.Point(1, 83);
            this.textBox8.Multiline = true;
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(301, 24);
            this.textBox8.TabIndex = 501;
            this.textBox8.Text = "短信透传";

            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(3, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 19);
            this.label7.TabIndex = 502;
            this.label7.Text = "手机号码";

            this.PhoneNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PhoneNumber.BackColor = System.Drawing.Color.White;
            this.PhoneNumber.Location = new System.Drawing.Point(73, 112);
            this.PhoneNumber.Name = "PhoneNumber";
            this.PhoneNumber.Size = new System.Drawing.Size(122, 21);
            this.PhoneNumber.TabIndex = 503;

            this.MessageTransprant.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MessageTransprant.BackColor = System.Drawing.Color.Transparent;
            this.MessageTransprant.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MessageTransprant.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MessageTransprant.Location = new System.Drawing.Point(208, 112);
            this.MessageTransprant.Name = "MessageTransprant";
            this.MessageTransprant.Size = new System.Drawing.Size(88, 20);
            this.MessageTransprant.TabIndex = 504;
            this.MessageTransprant.Text = "短信透传";
            this.MessageTransprant.UseVisualStyleBackColor = false;

            this.textBox21.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox21.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox21.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox21.Location = new System.Drawing.Point(1, 168);
            this.textBox21.Multiline = true;
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(301, 24);
            this.textBox21.TabIndex = 505;
            this.textBox21.Text = "其他参数";

            this.RecvFrom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RecvFrom.BackColor = System.Drawing.Color.Transparent;
            this.RecvFrom.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RecvFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RecvFrom.Location = new System.Drawing.Point(110, 196);
            this.RecvFrom.Name = "RecvFrom";
            this.RecvFrom.Size = new System.Drawing.Size(96, 20);
            this.RecvFrom.TabIndex = 506;
            this.RecvFrom.Text = "显示来源";
            this.RecvFrom.UseVisualStyleBackColor = false;

            this.ERRNO.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ERRNO.BackColor = System.Drawing.Color.Transparent;
            this.ERRNO.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ERRNO.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ERRNO.Location = new System.Drawing.Point(208, 196);
            this.ERRNO.Name = "ERRNO";
            this.ERRNO.Size = new System.Drawing.Size(88, 20);
            this.ERRNO.TabIndex = 507;
            this.ERRNO.Text = "错误返回";
            this.ERRNO.UseVisualStyleBackColor = false;

            this.NetStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.NetStatus.BackColor = System.Drawing.Color.Transparent;
            this.NetStatus.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NetStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.NetStatus.Location = new System.Drawing.Point(8, 222);
            this.NetStatus.Name = "NetStatus";
            this.NetStatus.Size = new System.Drawing.Size(102, 20);
            this.NetStatus.TabIndex = 508;
            this.NetStatus.Text = "网络状态上报";
            this.NetStatus.UseVisualStyleBackColor = false;

            this.EquipStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EquipStatus.BackColor = System.Drawing.Color.Transparent;
            this.EquipStatus.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.EquipStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EquipStatus.Location = new System.Drawing.Point(110, 222);
            this.EquipStatus.Name = "EquipStatus";
            this.EquipStatus.Size = new System.Drawing.Size(102, 20);
            this.EquipStatus.TabIndex = 509;
            this.EquipStatus.Text = "设备状态上报";
            this.EquipStatus.UseVisualStyleBackColor = false;

            this.DataCacheEn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataCacheEn.BackColor = System.Drawing.Color.Transparent;
            this.DataCacheEn.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataCacheEn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DataCacheEn.Location = new System.Drawing.Point(212, 222);
            this.DataCacheEn.Name = "DataCacheEn";
            this.DataCacheEn.Size = new System.Drawing.Size(88, 20);
            this.DataCacheEn.TabIndex = 510;
            this.DataCacheEn.Text = "数据缓存";
            this.DataCacheEn.UseVisualStyleBackColor = false;

            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label38.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label38.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label38.Location = new System.Drawing.Point(3, 250);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(61, 19);
            this.label38.TabIndex = 511;
            this.label38.Text = "重连时间";

            this.RelinkTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RelinkTime.BackColor = System.Drawing.Color.White;
            this.RelinkTime.Location = new System.Drawing.Point(73, 250);
            this.RelinkTime.Name = "RelinkTime";
            this.RelinkTime.Size = new System.Drawing.Size(185, 21);
            this.RelinkTime.TabIndex = 512;

            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label31.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label31.Location = new System.Drawing.Point(3, 278);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(61, 19);
            this.label31.TabIndex = 513;
            this.label31.Text = "超时重启";

            this.textBox_Dsctime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox_Dsctime.BackColor = System.Drawing.Color.White;
            this.textBox_Dsctime.Location = new System.Drawing.Point(73, 278);
            this.textBox_Dsctime.Name = "textBox_Dsctime";
            this.textBox_Dsctime.Size = new System.Drawing.Size(185, 21);
            this.textBox_Dsctime.TabIndex = 514;

            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(3, 306);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 19);
            this.label6.TabIndex = 515;
            this.label6.Text = "设备ID";

            this.DeviceID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DeviceID.BackColor = System.Drawing.Color.White;
            this.DeviceID.Location = new System.Drawing.Point(73, 306);
            this.DeviceID.Name = "DeviceID";
            this.DeviceID.Size = new System.Drawing.Size(185, 21);
            this.DeviceID.TabIndex = 516;

            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label24.Location = new System.Drawing.Point(3, 334);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 19);
            this.label24.TabIndex = 517;
            this.label24.Text = "固件版本";

            this.Version.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Version.BackColor = System.Drawing.Color.White;
            this.Version.Location = new System.Drawing.Point(73, 334);
            this.Version.Name = "Version";
            this.Version.Size = new System.Drawing.Size(185, 21);
            this.Version.TabIndex = 518;

            this.textBox17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox17.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox17.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox17.Location = new System.Drawing.Point(1, 522);
            this.textBox17.Multiline = true;
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(301, 24);
            this.textBox17.TabIndex = 519;
            this.textBox17.Text = "自定义轮询";

            this.StrFormat.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.StrFormat.BackColor = System.Drawing.Color.Transparent;
            this.StrFormat.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StrFormat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.StrFormat.Location = new System.Drawing.Point(110, 552);
            this.StrFormat.Name = "StrFormat";
            this.StrFormat.Size = new System.Drawing.Size(80, 20);
            this.StrFormat.TabIndex = 520;
            this.StrFormat.Text = "HEX格式";
            this.StrFormat.UseVisualStyleBackColor = false;

            this.CrcEn1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn1.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn1.Location = new System.Drawing.Point(2, 582);
            this.CrcEn1.Name = "CrcEn1";
            this.CrcEn1.Size = new System.Drawing.Size(62, 20);
            this.CrcEn1.TabIndex = 521;
            this.CrcEn1.Text = "字串1";
            this.CrcEn1.UseVisualStyleBackColor = false;

            this.str1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str1.BackColor = System.Drawing.Color.White;
            this.str1.Location = new System.Drawing.Point(70, 582);
            this.str1.Name = "str1";
            this.str1.Size = new System.Drawing.Size(185, 21);
            this.str1.TabIndex = 522;

            this.crc1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc1.BackColor = System.Drawing.Color.Transparent;
            this.crc1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc1.Location = new System.Drawing.Point(258, 582);
            this.crc1.Name = "crc1";
            this.crc1.Size = new System.Drawing.Size(44, 20);
            this.crc1.TabIndex = 523;
            this.crc1.Text = "CRC";
            this.crc1.UseVisualStyleBackColor = false;

            this.CrcEn2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn2.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn2.Location = new System.Drawing.Point(2, 612);
            this.CrcEn2.Name = "CrcEn2";
            this.CrcEn2.Size = new System.Drawing.Size(62, 20);
            this.CrcEn2.TabIndex = 524;
            this.CrcEn2.Text = "字串2";
            this.CrcEn2.UseVisualStyleBackColor = false;

            this.str2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str2.BackColor = System.Drawing.Color.White;
            this.str2.Location = new System.Drawing.Point(70, 612);
            this.str2.Name = "str2";
            this.str2.Size = new System.Drawing.Size(185, 21);
            this.str2.TabIndex = 525;

            this.crc2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc2.BackColor = System.Drawing.Color.Transparent;
            this.crc2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc2.Location = new System.Drawing.Point(258, 612);
            this.crc2.Name = "crc2";
            this.crc2.Size = new System.Drawing.Size(44, 20);
            this.crc2.TabIndex = 526;
            this.crc2.Text = "CRC";
            this.crc2.UseVisualStyleBackColor = false;

            this.CrcEn3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn3.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn3.Location = new System.Drawing.Point(2, 642);
            this.CrcEn3.Name = "CrcEn3";
            this.CrcEn3.Size = new System.Drawing.Size(62, 20);
            this.CrcEn3.TabIndex = 527;
            this.CrcEn3.Text = "字串3";
            this.CrcEn3.UseVisualStyleBackColor = false;

            this.str3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str3.BackColor = System.Drawing.Color.White;
            this.str3.Location = new System.Drawing.Point(70, 642);
            this.str3.Name = "str3";
            this.str3.Size = new System.Drawing.Size(185, 21);
            this.str3.TabIndex = 528;

            this.crc3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc3.BackColor = System.Drawing.Color.Transparent;
            this.crc3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc3.Location = new System.Drawing.Point(258, 642);
            this.crc3.Name = "crc3";
            this.crc3.Size = new System.Drawing.Size(44, 20);
            this.crc3.TabIndex = 529;
            this.crc3.Text = "CRC";
            this.crc3.UseVisualStyleBackColor = false;

            this.CrcEn4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn4.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn4.Location = new System.Drawing.Point(2, 672);
            this.CrcEn4.Name = "CrcEn4";
            this.CrcEn4.Size = new System.Drawing.Size(62, 20);
            this.CrcEn4.TabIndex = 530;
            this.CrcEn4.Text = "字串4";
            this.CrcEn4.UseVisualStyleBackColor = false;

            this.str4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str4.BackColor = System.Drawing.Color.White;
            this.str4.Location = new System.Drawing.Point(70, 672);
            this.str4.Name = "str4";
            this.str4.Size = new System.Drawing.Size(185, 21);
            this.str4.TabIndex = 531;

            this.crc4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc4.BackColor = System.Drawing.Color.Transparent;
            this.crc4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc4.Location = new System.Drawing.Point(258, 672);
            this.crc4.Name = "crc4";
            this.crc4.Size = new System.Drawing.Size(44, 20);
            this.crc4.TabIndex = 532;
            this.crc4.Text = "CRC";
            this.crc4.UseVisualStyleBackColor = false;

            this.CrcEn5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn5.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn5.Location = new System.Drawing.Point(2, 702);
            this.CrcEn5.Name = "CrcEn5";
            this.CrcEn5.Size = new System.Drawing.Size(62, 20);
            this.CrcEn5.TabIndex = 533;
            this.CrcEn5.Text = "字串5";
            this.CrcEn5.UseVisualStyleBackColor = false;

            this.str5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str5.BackColor = System.Drawing.Color.White;
            this.str5.Location = new System.Drawing.Point(70, 702);
            this.str5.Name = "str5";
            this.str5.Size = new System.Drawing.Size(185, 21);
            this.str5.TabIndex = 534;

            this.crc5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc5.BackColor = System.Drawing.Color.Transparent;
            this.crc5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc5.Location = new System.Drawing.Point(258, 702);
            this.crc5.Name = "crc5";
            this.crc5.Size = new System.Drawing.Size(44, 20);
            this.crc5.TabIndex = 535;
            this.crc5.Text = "CRC";
            this.crc5.UseVisualStyleBackColor = false;

            this.CrcEn6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn6.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn6.Location = new System.Drawing.Point(2, 732);
            this.CrcEn6.Name = "CrcEn6";
            this.CrcEn6.Size = new System.Drawing.Size(62, 20);
            this.CrcEn6.TabIndex = 536;
            this.CrcEn6.Text = "字串6";
            this.CrcEn6.UseVisualStyleBackColor = false;

            this.str6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str6.BackColor = System.Drawing.Color.White;
            this.str6.Location = new System.Drawing.Point(70, 732);
            this.str6.Name = "str6";
            this.str6.Size = new System.Drawing.Size(185, 21);
            this.str6.TabIndex = 537;

            this.crc6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc6.BackColor = System.Drawing.Color.Transparent;
            this.crc6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc6.Location = new System.Drawing.Point(258, 732);
            this.crc6.Name = "crc6";
            this.crc6.Size = new System.Drawing.Size(44, 20);
            this.crc6.TabIndex = 538;
            this.crc6.Text = "CRC";
            this.crc6.UseVisualStyleBackColor = false;

            this.CrcEn7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn7.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn7.Location = new System.Drawing.Point(2, 762);
            this.CrcEn7.Name = "CrcEn7";
            this.CrcEn7.Size = new System.Drawing.Size(62, 20);
            this.CrcEn7.TabIndex = 539;
            this.CrcEn7.Text = "字串7";
            this.CrcEn7.UseVisualStyleBackColor = false;

            this.str7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str7.BackColor = System.Drawing.Color.White;
            this.str7.Location = new System.Drawing.Point(70, 762);
            this.str7.Name = "str7";
            this.str7.Size = new System.Drawing.Size(185, 21);
            this.str7.TabIndex = 540;

            this.crc7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc7.BackColor = System.Drawing.Color.Transparent;
            this.crc7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc7.Location = new System.Drawing.Point(258, 762);
            this.crc7.Name = "crc7";
            this.crc7.Size = new System.Drawing.Size(44, 20);
            this.crc7.TabIndex = 541;
            this.crc7.Text = "CRC";
            this.crc7.UseVisualStyleBackColor = false;

            this.CrcEn8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn8.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn8.Location = new System.Drawing.Point(2, 792);
            this.CrcEn8.Name = "CrcEn8";
            this.CrcEn8.Size = new System.Drawing.Size(62, 20);
            this.CrcEn8.TabIndex = 542;
            this.CrcEn8.Text = "字串8";
            this.CrcEn8.UseVisualStyleBackColor = false;

            this.str8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str8.BackColor = System.Drawing.Color.White;
            this.str8.Location = new System.Drawing.Point(70, 792);
            this.str8.Name = "str8";
            this.str8.Size = new System.Drawing.Size(185, 21);
            this.str8.TabIndex = 543;

            this.crc8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc8.BackColor = System.Drawing.Color.Transparent;
            this.crc8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc8.Location = new System.Drawing.Point(258, 792);
            this.crc8.Name = "crc8";
            this.crc8.Size = new System.Drawing.Size(44, 20);
            this.crc8.TabIndex = 544;
            this.crc8.Text = "CRC";
            this.crc8.UseVisualStyleBackColor = false;

            this.CrcEn9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn9.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn9.Location = new System.Drawing.Point(2, 822);
            this.CrcEn9.Name = "CrcEn9";
            this.CrcEn9.Size = new System.Drawing.Size(62, 20);
            this.CrcEn9.TabIndex = 545;
            this.CrcEn9.Text = "字串9";
            this.CrcEn9.UseVisualStyleBackColor = false;

            this.str9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str9.BackColor = System.Drawing.Color.White;
            this.str9.Location = new System.Drawing.Point(70, 822);
            this.str9.Name = "str9";
            this.str9.Size = new System.Drawing.Size(185, 21);
            this.str9.TabIndex = 546;

            this.crc9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc9.BackColor = System.Drawing.Color.Transparent;
            this.crc9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc9.Location = new System.Drawing.Point(258, 822);
            this.crc9.Name = "crc9";
            this.crc9.Size = new System.Drawing.Size(44, 20);
            this.crc9.TabIndex = 547;
            this.crc9.Text = "CRC";
            this.crc9.UseVisualStyleBackColor = false;

            this.CrcEn10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CrcEn10.BackColor = System.Drawing.Color.Transparent;
            this.CrcEn10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CrcEn10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CrcEn10.Location = new System.Drawing.Point(2, 852);
            this.CrcEn10.Name = "CrcEn10";
            this.CrcEn10.Size = new System.Drawing.Size(62, 20);
            this.CrcEn10.TabIndex = 548;
            this.CrcEn10.Text = "字串10";
            this.CrcEn10.UseVisualStyleBackColor = false;

            this.str10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.str10.BackColor = System.Drawing.Color.White;
            this.str10.Location = new System.Drawing.Point(70, 852);
            this.str10.Name = "str10";
            this.str10.Size = new System.Drawing.Size(185, 21);
            this.str10.TabIndex = 549;

            this.crc10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.crc10.BackColor = System.Drawing.Color.Transparent;
            this.crc10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.crc10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.crc10.Location = new System.Drawing.Point(258, 852);
            this.crc10.Name = "crc10";
            this.crc10.Size = new System.Drawing.Size(44, 20);
            this.crc10.TabIndex = 550;
            this.crc10.Text = "CRC";
            this.crc10.UseVisualStyleBackColor = false;

            this.textBox23.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox23.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox23.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox23.Location = new System.Drawing.Point(1, 884);
            this.textBox23.Multiline = true;
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.Size = new System.Drawing.Size(301, 24);
            this.textBox23.TabIndex = 551;
            this.textBox23.Text = "GPS参数";

            this.GPS1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GPS1.BackColor = System.Drawing.Color.Transparent;
            this.GPS1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GPS1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GPS1.Location = new System.Drawing.Point(3, 918);
            this.GPS1.Name = "GPS1";
            this.GPS1.Size = new System.Drawing.Size(104, 20);
            this.GPS1.TabIndex = 552;
            this.GPS1.Text = "通道1使能";
            this.GPS1.UseVisualStyleBackColor = false;
            this.GPS2.Text = "通道2使能";

            this.GPS3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GPS3.BackColor = System.Drawing.Color.Transparent;
            this.GPS3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GPS3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GPS3.Location = new System.Drawing.Point(3, 944);
            this.GPS3.Name = "GPS3";
            this.GPS3.Size = new System.Drawing.Size(104, 20);
            this.GPS3.TabIndex = 553;
            this.GPS3.Text = "通道3使能";
            this.GPS3.UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// Channel 1 and channel 2 tabs, laid out as channel 4.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(325, 427);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "通道1";
            this.tabPage2.UseVisualStyleBackColor = true;

            this.panel3.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.panel3.Controls.Add(this.label127);
            this.panel3.Controls.Add(this.RECVTIMEO1);
            this.panel3.Controls.Add(this.DTUPackedTime1);
            this.panel3.Controls.Add(this.DTUPackedLen1);
            this.panel3.Controls.Add(this.AgreementFrequency1);
            this.panel3.Controls.Add(this.label117);
            this.panel3.Controls.Add(this.SSLMode1);
            this.panel3.Controls.Add(this.label116);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.AgreementSpace1);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.AgreementTime1);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.AgreementHeart1);
            this.panel3.Controls.Add(this.label39);
            this.panel3.Controls.Add(this.textBox7);
            this.panel3.Controls.Add(this.textBox2);
            this.panel3.Controls.Add(this.Keepdialog1);
            this.panel3.Controls.Add(this.registcontent1);
            this.panel3.Controls.Add(this.label105);
            this.panel3.Controls.Add(this.label57);
            this.panel3.Controls.Add(this.textBox57);
            this.panel3.Controls.Add(this.cleardialog1);
            this.panel3.Controls.Add(this.Dtucloud1);
            this.panel3.Controls.Add(this.targetport1);
            this.panel3.Controls.Add(this.label58);
            this.panel3.Controls.Add(this.Mqttheart1);
            this.panel3.Controls.Add(this.label59);
            this.panel3.Controls.Add(this.label60);
            this.panel3.Controls.Add(this.TCPModbus1);
            this.panel3.Controls.Add(this.DataConvert1);
            this.panel3.Controls.Add(this.label61);
            this.panel3.Controls.Add(this.heartformat1);
            this.panel3.Controls.Add(this.textBox61);
            this.panel3.Controls.Add(this.DtuCloudPassword1);
            this.panel3.Controls.Add(this.ClientID1);
            this.panel3.Controls.Add(this.targetip1);
            this.panel3.Controls.Add(this.heart1);
            this.panel3.Controls.Add(this.KeepwillEn1);
            this.panel3.Controls.Add(this.PubQos1);
            this.panel3.Controls.Add(this.workmode1);
            this.panel3.Controls.Add(this.label62);
            this.panel3.Controls.Add(this.textBox25);
            this.panel3.Controls.Add(this.willqos1);
            this.panel3.Controls.Add(this.label35);
            this.panel3.Controls.Add(this.dtulinkmode1);
            this.panel3.Controls.Add(this.label63);
            this.panel3.Controls.Add(this.label64);
            this.panel3.Controls.Add(this.DtuCloudaccount1);
            this.panel3.Controls.Add(this.label65);
            this.panel3.Controls.Add(this.registformat1);
            this.panel3.Controls.Add(this.willmessage1);
            this.panel3.Controls.Add(this.registmode1);
            this.panel3.Controls.Add(this.label66);
            this.panel3.Controls.Add(this.label67);
            this.panel3.Controls.Add(this.label68);
            this.panel3.Controls.Add(this.label69);
            this.panel3.Controls.Add(this.willtopic1);
            this.panel3.Controls.Add(this.pubtxt1);
            this.panel3.Controls.Add(this.registdata1);
            this.panel3.Controls.Add(this.label70);
            this.panel3.Controls.Add(this.label71);
            this.panel3.Controls.Add(this.label72);
            this.panel3.Controls.Add(this.PubEn1);
            this.panel3.Controls.Add(this.textBox74);
            this.panel3.Controls.Add(this.SubQos1);
            this.panel3.Controls.Add(this.textBox76);
            this.panel3.Controls.Add(this.hearttime1);
            this.panel3.Controls.Add(this.textBox78);
            this.panel3.Controls.Add(this.label73);
            this.panel3.Controls.Add(this.label74);
            this.panel3.Controls.Add(this.mqttuserid1);
            this.panel3.Controls.Add(this.label75);
            this.panel3.Controls.Add(this.Subtxt1);
            this.panel3.Controls.Add(this.mqttpassword1);
            this.panel3.Controls.Add(this.label76);
            this.panel3.Controls.Add(this.SubEn1);
            this.panel3.Controls.Add(this.MqttIP1);
            this.panel3.Controls.Add(this.label77);
            this.panel3.Controls.Add(this.MqttPort1);
            this.panel3.Location = new System.Drawing.Point(2, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(303, 1170);
            this.panel3.TabIndex = 0;

            this.textBox7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox7.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox7.Location = new System.Drawing.Point(2, 3);
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(301, 24);
            this.textBox7.TabIndex = 554;
            this.textBox7.Text = "工作模式";

            this.textBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox2.Location = new System.Drawing.Point(2, 122);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(301, 24);
            this.textBox2.TabIndex = 555;
            this.textBox2.Text = "注册包";

            this.textBox57.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox57.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox57.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox57.Location = new System.Drawing.Point(2, 243);
            this.textBox57.Multiline = true;
            this.textBox57.Name = "textBox57";
            this.textBox57.ReadOnly = true;
            this.textBox57.Size = new System.Drawing.Size(301, 24);
            this.textBox57.TabIndex = 556;
            this.textBox57.Text = "心跳参数";

            this.textBox61.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox61.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox61.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox61.Location = new System.Drawing.Point(2, 332);
            this.textBox61.Multiline = true;
            this.textBox61.Name = "textBox61";
            this.textBox61.ReadOnly = true;
            this.textBox61.Size = new System.Drawing.Size(301, 24);
            this.textBox61.TabIndex = 557;
            this.textBox61.Text = "云参数";

            this.textBox25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox25.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox25.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox25.Location = new System.Drawing.Point(2, 443);
            this.textBox25.Multiline = true;
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            this.textBox25.Size = new System.Drawing.Size(301, 24);
            this.textBox25.TabIndex = 558;
            this.textBox25.Text = "MQTT信息";

            this.textBox74.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox74.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox74.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox74.Location = new System.Drawing.Point(2, 652);
            this.textBox74.Multiline = true;
            this.textBox74.Name = "textBox74";
            this.textBox74.ReadOnly = true;
            this.textBox74.Size = new System.Drawing.Size(301, 24);
            this.textBox74.TabIndex = 559;
            this.textBox74.Text = "MQTT参数";

            this.textBox76.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox76.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox76.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox76.Location = new System.Drawing.Point(2, 886);
            this.textBox76.Multiline = true;
            this.textBox76.Name = "textBox76";
            this.textBox76.ReadOnly = true;
            this.textBox76.Size = new System.Drawing.Size(301, 24);
            this.textBox76.TabIndex = 560;
            this.textBox76.Text = "其他参数";

            this.textBox78.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox78.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox78.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox78.Location = new System.Drawing.Point(2, 1026);
            this.textBox78.Multiline = true;
            this.textBox78.Name = "textBox78";
            this.textBox78.ReadOnly = true;
            this.textBox78.Size = new System.Drawing.Size(301, 24);
            this.textBox78.TabIndex = 561;
            this.textBox78.Text = "协议心跳";

            this.label127.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label127.AutoSize = true;
            this.label127.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label127.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label127.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label127.Location = new System.Drawing.Point(3, 31);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(61, 19);
            this.label127.TabIndex = 562;
            this.label127.Text = "工作模式";

            this.label117.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label117.AutoSize = true;
            this.label117.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label117.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label117.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label117.Location = new System.Drawing.Point(3, 60);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(35, 19);
            this.label117.TabIndex = 563;
            this.label117.Text = "端口";

            this.label116.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label116.AutoSize = true;
            this.label116.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label116.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label116.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label116.Location = new System.Drawing.Point(3, 90);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(35, 19);
            this.label116.TabIndex = 564;
            this.label116.Text = "地址";

            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label19.Location = new System.Drawing.Point(12, 154);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 19);
            this.label19.TabIndex = 565;
            this.label19.Text = "注册方式";

            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(12, 183);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 19);
            this.label16.TabIndex = 566;
            this.label16.Text = "注册内容";

            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Location = new System.Drawing.Point(12, 213);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 19);
            this.label10.TabIndex = 567;
            this.label10.Text = "注册数据";

            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label39.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label39.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label39.Location = new System.Drawing.Point(12, 275);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(61, 19);
            this.label39.TabIndex = 568;
            this.label39.Text = "心跳内容";

            this.label105.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label105.AutoSize = true;
            this.label105.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label105.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label105.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label105.Location = new System.Drawing.Point(12, 307);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(61, 19);
            this.label105.TabIndex = 569;
            this.label105.Text = "心跳时间";

            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label57.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label57.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label57.Location = new System.Drawing.Point(12, 360);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(49, 19);
            this.label57.TabIndex = 570;
            this.label57.Text = "云平台";

            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label58.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label58.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label58.Location = new System.Drawing.Point(13, 389);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(49, 19);
            this.label58.TabIndex = 571;
            this.label58.Text = "设备ID";

            this.label59.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label59.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label59.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label59.Location = new System.Drawing.Point(13, 417);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(61, 19);
            this.label59.TabIndex = 572;
            this.label59.Text = "设备密码";

            this.label60.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label60.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label60.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label60.Location = new System.Drawing.Point(1, 472);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(73, 19);
            this.label60.TabIndex = 573;
            this.label60.Text = "MQTT地址";

            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label61.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label61.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label61.Location = new System.Drawing.Point(40, 501);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(35, 19);
            this.label61.TabIndex = 574;
            this.label61.Text = "端口";

            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label62.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label62.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label62.Location = new System.Drawing.Point(29, 528);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(48, 19);
            this.label62.TabIndex = 575;
            this.label62.Text = "用户名";

            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label35.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label35.Location = new System.Drawing.Point(15, 559);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(61, 19);
            this.label35.TabIndex = 576;
            this.label35.Text = "用户密码";

            this.label63.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label63.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label63.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label63.Location = new System.Drawing.Point(204, 592);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(34, 19);
            this.label63.TabIndex = 577;
            this.label63.Text = "Qos";

            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label64.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label64.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label64.Location = new System.Drawing.Point(205, 624);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(34, 19);
            this.label64.TabIndex = 578;
            this.label64.Text = "Qos";

            this.label65.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label65.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label65.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label65.Location = new System.Drawing.Point(12, 680);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(65, 19);
            this.label65.TabIndex = 579;
            this.label65.Text = "客户端ID";

            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label66.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label66.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label66.Location = new System.Drawing.Point(12, 708);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(73, 19);
            this.label66.TabIndex = 580;
            this.label66.Text = "MQTT心跳";

            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label67.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label67.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label67.Location = new System.Drawing.Point(12, 770);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(61, 19);
            this.label67.TabIndex = 581;
            this.label67.Text = "遗嘱主题";

            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label68.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label68.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label68.Location = new System.Drawing.Point(13, 800);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(61, 19);
            this.label68.TabIndex = 582;
            this.label68.Text = "遗嘱信息";

            this.label69.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label69.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label69.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label69.Location = new System.Drawing.Point(14, 831);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(60, 19);
            this.label69.TabIndex = 583;
            this.label69.Text = "遗嘱Qos";

            this.label70.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label70.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label70.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label70.Location = new System.Drawing.Point(12, 858);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(61, 19);
            this.label70.TabIndex = 584;
            this.label70.Text = "SSL模式";

            this.label71.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label71.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label71.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label71.Location = new System.Drawing.Point(12, 914);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(61, 19);
            this.label71.TabIndex = 585;
            this.label71.Text = "分包时间";

            this.label72.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label72.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label72.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label72.Location = new System.Drawing.Point(240, 914);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(23, 19);
            this.label72.TabIndex = 586;
            this.label72.Text = "ms";

            this.label73.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label73.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label73.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label73.Location = new System.Drawing.Point(12, 942);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(61, 19);
            this.label73.TabIndex = 587;
            this.label73.Text = "分包长度";

            this.label74.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label74.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label74.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label74.Location = new System.Drawing.Point(12, 970);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(61, 19);
            this.label74.TabIndex = 588;
            this.label74.Text = "接收超时";

            this.label75.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label75.AutoSize = true;
            this.label75.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label75.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label75.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label75.Location = new System.Drawing.Point(12, 1082);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(61, 19);
            this.label75.TabIndex = 589;
            this.label75.Text = "心跳时间";

            this.label76.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label76.AutoSize = true;
            this.label76.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label76.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label76.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label76.Location = new System.Drawing.Point(12, 1110);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(61, 19);
            this.label76.TabIndex = 590;
            this.label76.Text = "心跳间隔";

            this.label77.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label77.AutoSize = true;
            this.label77.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label77.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label77.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label77.Location = new System.Drawing.Point(12, 1138);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(61, 19);
            this.label77.TabIndex = 591;
            this.label77.Text = "重试次数";

            this.workmode1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.workmode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.workmode1.FormattingEnabled = true;
            this.workmode1.Items.AddRange(new object[] {
            "无",
            "TCP/UDP 透传",
            "MQTT透传",
            "DTU云",
            "IOT云"});
            this.workmode1.Location = new System.Drawing.Point(83, 31);
            this.workmode1.Name = "workmode1";
            this.workmode1.Size = new System.Drawing.Size(213, 20);
            this.workmode1.TabIndex = 592;
            this.workmode1.SelectedIndexChanged += new System.EventHandler(this.Workmode1_SelectedIndexChanged);

            this.targetport1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.targetport1.BackColor = System.Drawing.Color.White;
            this.targetport1.Location = new System.Drawing.Point(40, 60);
            this.targetport1.Name = "targetport1";
            this.targetport1.Size = new System.Drawing.Size(97, 21);
            this.targetport1.TabIndex = 593;

            this.targetip1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.targetip1.BackColor = System.Drawing.Color.White;
            this.targetip1.Location = new System.Drawing.Point(40, 90);
            this.targetip1.Name = "targetip1";
            this.targetip1.Size = new System.Drawing.Size(205, 21);
            this.targetip1.TabIndex = 594;

            this.dtulinkmode1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtulinkmode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtulinkmode1.FormattingEnabled = true;
            this.dtulinkmode1.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.dtulinkmode1.Location = new System.Drawing.Point(250, 90);
            this.dtulinkmode1.Name = "dtulinkmode1";
            this.dtulinkmode1.Size = new System.Drawing.Size(48, 20);
            this.dtulinkmode1.TabIndex = 595;

            this.registmode1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registmode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registmode1.FormattingEnabled = true;
            this.registmode1.Items.AddRange(new object[] {
            "不启用注册包",
            "仅连接时上传",
            "和数据一起上传，在数据前",
            "连接上时与随数据上传"});
            this.registmode1.Location = new System.Drawing.Point(83, 154);
            this.registmode1.Name = "registmode1";
            this.registmode1.Size = new System.Drawing.Size(213, 20);
            this.registmode1.TabIndex = 596;

            this.registcontent1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registcontent1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registcontent1.FormattingEnabled = true;
            this.registcontent1.Items.AddRange(new object[] {
            "自定义注册包",
            "IMEI",
            "ICCID"});
            this.registcontent1.Location = new System.Drawing.Point(83, 183);
            this.registcontent1.Name = "registcontent1";
            this.registcontent1.Size = new System.Drawing.Size(213, 20);
            this.registcontent1.TabIndex = 597;

            this.registdata1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registdata1.BackColor = System.Drawing.Color.White;
            this.registdata1.Location = new System.Drawing.Point(83, 213);
            this.registdata1.Name = "registdata1";
            this.registdata1.Size = new System.Drawing.Size(150, 21);
            this.registdata1.TabIndex = 598;

            this.registformat1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registformat1.BackColor = System.Drawing.Color.Transparent;
            this.registformat1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.registformat1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.registformat1.Location = new System.Drawing.Point(246, 213);
            this.registformat1.Name = "registformat1";
            this.registformat1.Size = new System.Drawing.Size(52, 20);
            this.registformat1.TabIndex = 599;
            this.registformat1.Text = "Hex";
            this.registformat1.UseVisualStyleBackColor = false;

            this.heart1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.heart1.BackColor = System.Drawing.Color.White;
            this.heart1.Location = new System.Drawing.Point(83, 275);
            this.heart1.Name = "heart1";
            this.heart1.Size = new System.Drawing.Size(150, 21);
            this.heart1.TabIndex = 600;

            this.heartformat1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.heartformat1.BackColor = System.Drawing.Color.Transparent;
            this.heartformat1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.heartformat1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.heartformat1.Location = new System.Drawing.Point(246, 275);
            this.heartformat1.Name = "heartformat1";
            this.heartformat1.Size = new System.Drawing.Size(52, 20);
            this.heartformat1.TabIndex = 601;
            this.heartformat1.Text = "Hex";
            this.heartformat1.UseVisualStyleBackColor = false;

            this.hearttime1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.hearttime1.BackColor = System.Drawing.Color.White;
            this.hearttime1.Location = new System.Drawing.Point(83, 307);
            this.hearttime1.Name = "hearttime1";
            this.hearttime1.Size = new System.Drawing.Size(150, 21);
            this.hearttime1.TabIndex = 602;

            this.Dtucloud1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Dtucloud1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Dtucloud1.FormattingEnabled = true;
            this.Dtucloud1.Items.AddRange(new object[] {
            "无",
            "DTU云",
            "IOT云"});
            this.Dtucloud1.Location = new System.Drawing.Point(83, 360);
            this.Dtucloud1.Name = "Dtucloud1";
            this.Dtucloud1.Size = new System.Drawing.Size(205, 20);
            this.Dtucloud1.TabIndex = 603;
            this.Dtucloud1.SelectedIndexChanged += new System.EventHandler(this.Dtucloud1_SelectedIndexChanged);

            this.DtuCloudaccount1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DtuCloudaccount1.BackColor = System.Drawing.Color.White;
            this.DtuCloudaccount1.Location = new System.Drawing.Point(83, 389);
            this.DtuCloudaccount1.Name = "DtuCloudaccount1";
            this.DtuCloudaccount1.Size = new System.Drawing.Size(205, 21);
            this.DtuCloudaccount1.TabIndex = 604;

            this.DtuCloudPassword1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DtuCloudPassword1.BackColor = System.Drawing.Color.White;
            this.DtuCloudPassword1.Location = new System.Drawing.Point(83, 417);
            this.DtuCloudPassword1.Name = "DtuCloudPassword1";
            this.DtuCloudPassword1.Size = new System.Drawing.Size(205, 21);
            this.DtuCloudPassword1.TabIndex = 605;

            this.MqttIP1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MqttIP1.BackColor = System.Drawing.Color.White;
            this.MqttIP1.Location = new System.Drawing.Point(83, 471);
            this.MqttIP1.Name = "MqttIP1";
            this.MqttIP1.Size = new System.Drawing.Size(208, 21);
            this.MqttIP1.TabIndex = 606;

            this.MqttPort1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MqttPort1.BackColor = System.Drawing.Color.White;
            this.MqttPort1.Location = new System.Drawing.Point(83, 500);
            this.MqttPort1.Name = "MqttPort1";
            this.MqttPort1.Size = new System.Drawing.Size(97, 21);
            this.MqttPort1.TabIndex = 607;

            this.mqttuserid1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mqttuserid1.BackColor = System.Drawing.Color.White;
            this.mqttuserid1.Location = new System.Drawing.Point(83, 527);
            this.mqttuserid1.Name = "mqttuserid1";
            this.mqttuserid1.Size = new System.Drawing.Size(205, 21);
            this.mqttuserid1.TabIndex = 608;

            this.mqttpassword1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mqttpassword1.BackColor = System.Drawing.Color.White;
            this.mqttpassword1.Location = new System.Drawing.Point(83, 559);
            this.mqttpassword1.Name = "mqttpassword1";
            this.mqttpassword1.Size = new System.Drawing.Size(205, 21);
            this.mqttpassword1.TabIndex = 609;

            this.SubEn1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SubEn1.BackColor = System.Drawing.Color.Transparent;
            this.SubEn1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SubEn1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SubEn1.Location = new System.Drawing.Point(2, 592);
            this.SubEn1.Name = "SubEn1";
            this.SubEn1.Size = new System.Drawing.Size(82, 20);
            this.SubEn1.TabIndex = 610;
            this.SubEn1.Text = "使能订阅";
            this.SubEn1.UseVisualStyleBackColor = false;

            this.Subtxt1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Subtxt1.BackColor = System.Drawing.Color.White;
            this.Subtxt1.Location = new System.Drawing.Point(83, 592);
            this.Subtxt1.Name = "Subtxt1";
            this.Subtxt1.Size = new System.Drawing.Size(118, 21);
            this.Subtxt1.TabIndex = 611;

            this.SubQos1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SubQos1.BackColor = System.Drawing.Color.White;
            this.SubQos1.Location = new System.Drawing.Point(244, 592);
            this.SubQos1.Name = "SubQos1";
            this.SubQos1.Size = new System.Drawing.Size(44, 21);
            this.SubQos1.TabIndex = 612;

            this.PubEn1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PubEn1.BackColor = System.Drawing.Color.Transparent;
            this.PubEn1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PubEn1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PubEn1.Location = new System.Drawing.Point(2, 624);
            this.PubEn1.Name = "PubEn1";
            this.PubEn1.Size = new System.Drawing.Size(82, 20);
            this.PubEn1.TabIndex = 613;
            this.PubEn1.Text = "使能推送";
            this.PubEn1.UseVisualStyleBackColor = false;

            this.pubtxt1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pubtxt1.BackColor = System.Drawing.Color.White;
            this.pubtxt1.Location = new System.Drawing.Point(83, 624);
            this.pubtxt1.Name = "pubtxt1";
            this.pubtxt1.Size = new System.Drawing.Size(118, 21);
            this.pubtxt1.TabIndex = 614;

            this.PubQos1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PubQos1.BackColor = System.Drawing.Color.White;
            this.PubQos1.Location = new System.Drawing.Point(244, 624);
            this.PubQos1.Name = "PubQos1";
            this.PubQos1.Size = new System.Drawing.Size(44, 21);
            this.PubQos1.TabIndex = 615;

            this.ClientID1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ClientID1.BackColor = System.Drawing.Color.White;
            this.ClientID1.Location = new System.Drawing.Point(83, 680);
            this.ClientID1.Name = "ClientID1";
            this.ClientID1.Size = new System.Drawing.Size(205, 21);
            this.ClientID1.TabIndex = 616;

            this.Mqttheart1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Mqttheart1.BackColor = System.Drawing.Color.White;
            this.Mqttheart1.Location = new System.Drawing.Point(83, 708);
            this.Mqttheart1.Name = "Mqttheart1";
            this.Mqttheart1.Size = new System.Drawing.Size(118, 21);
            this.Mqttheart1.TabIndex = 617;

            this.cleardialog1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cleardialog1.BackColor = System.Drawing.Color.Transparent;
            this.cleardialog1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cleardialog1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cleardialog1.Location = new System.Drawing.Point(2, 736);
            this.cleardialog1.Name = "cleardialog1";
            this.cleardialog1.Size = new System.Drawing.Size(100, 20);
            this.cleardialog1.TabIndex = 618;
            this.cleardialog1.Text = "清除会话";
            this.cleardialog1.UseVisualStyleBackColor = false;

            this.Keepdialog1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Keepdialog1.BackColor = System.Drawing.Color.Transparent;
            this.Keepdialog1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Keepdialog1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Keepdialog1.Location = new System.Drawing.Point(150, 736);
            this.Keepdialog1.Name = "Keepdialog1";
            this.Keepdialog1.Size = new System.Drawing.Size(100, 20);
            this.Keepdialog1.TabIndex = 619;
            this.Keepdialog1.Text = "保留推送";
            this.Keepdialog1.UseVisualStyleBackColor = false;

            this.willtopic1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.willtopic1.BackColor = System.Drawing.Color.White;
            this.willtopic1.Location = new System.Drawing.Point(83, 770);
            this.willtopic1.Name = "willtopic1";
            this.willtopic1.Size = new System.Drawing.Size(205, 21);
            this.willtopic1.TabIndex = 620;

            this.willmessage1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.willmessage1.BackColor = System.Drawing.Color.White;
            this.willmessage1.Location = new System.Drawing.Point(83, 800);
            this.willmessage1.Name = "willmessage1";
            this.willmessage1.Size = new System.Drawing.Size(205, 21);
            this.willmessage1.TabIndex = 621;

            this.willqos1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.willqos1.BackColor = System.Drawing.Color.White;
            this.willqos1.Location = new System.Drawing.Point(83, 831);
            this.willqos1.Name = "willqos1";
            this.willqos1.Size = new System.Drawing.Size(118, 21);
            this.willqos1.TabIndex = 622;

            this.KeepwillEn1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.KeepwillEn1.BackColor = System.Drawing.Color.Transparent;
            this.KeepwillEn1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeepwillEn1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.KeepwillEn1.Location = new System.Drawing.Point(205, 831);
            this.KeepwillEn1.Name = "KeepwillEn1";
            this.KeepwillEn1.Size = new System.Drawing.Size(90, 20);
            this.KeepwillEn1.TabIndex = 623;
            this.KeepwillEn1.Text = "保留遗嘱";
            this.KeepwillEn1.UseVisualStyleBackColor = false;

            this.SSLMode1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SSLMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SSLMode1.FormattingEnabled = true;
            this.SSLMode1.Items.AddRange(new object[] {
            "不启用SSL",
            "SSL单向验证",
            "SSL双向验证"});
            this.SSLMode1.Location = new System.Drawing.Point(83, 858);
            this.SSLMode1.Name = "SSLMode1";
            this.SSLMode1.Size = new System.Drawing.Size(205, 20);
            this.SSLMode1.TabIndex = 624;

            this.DTUPackedTime1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DTUPackedTime1.BackColor = System.Drawing.Color.White;
            this.DTUPackedTime1.Location = new System.Drawing.Point(83, 914);
            this.DTUPackedTime1.Name = "DTUPackedTime1";
            this.DTUPackedTime1.Size = new System.Drawing.Size(150, 21);
            this.DTUPackedTime1.TabIndex = 625;

            this.DTUPackedLen1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DTUPackedLen1.BackColor = System.Drawing.Color.White;
            this.DTUPackedLen1.Location = new System.Drawing.Point(83, 942);
            this.DTUPackedLen1.Name = "DTUPackedLen1";
            this.DTUPackedLen1.Size = new System.Drawing.Size(150, 21);
            this.DTUPackedLen1.TabIndex = 626;

            this.RECVTIMEO1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RECVTIMEO1.BackColor = System.Drawing.Color.White;
            this.RECVTIMEO1.Location = new System.Drawing.Point(83, 970);
            this.RECVTIMEO1.Name = "RECVTIMEO1";
            this.RECVTIMEO1.Size = new System.Drawing.Size(150, 21);
            this.RECVTIMEO1.TabIndex = 627;

            this.TCPModbus1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TCPModbus1.BackColor = System.Drawing.Color.Transparent;
            this.TCPModbus1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCPModbus1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TCPModbus1.Location = new System.Drawing.Point(2, 998);
            this.TCPModbus1.Name = "TCPModbus1";
            this.TCPModbus1.Size = new System.Drawing.Size(116, 20);
            this.TCPModbus1.TabIndex = 628;
            this.TCPModbus1.Text = "TCP Modbus";
            this.TCPModbus1.UseVisualStyleBackColor = false;

            this.DataConvert1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataConvert1.BackColor = System.Drawing.Color.Transparent;
            this.DataConvert1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataConvert1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DataConvert1.Location = new System.Drawing.Point(150, 998);
            this.DataConvert1.Name = "DataConvert1";
            this.DataConvert1.Size = new System.Drawing.Size(130, 20);
            this.DataConvert1.TabIndex = 629;
            this.DataConvert1.Text = "HEX/ASCII转换";
            this.DataConvert1.UseVisualStyleBackColor = false;

            this.AgreementHeart1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementHeart1.BackColor = System.Drawing.Color.Transparent;
            this.AgreementHeart1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AgreementHeart1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AgreementHeart1.Location = new System.Drawing.Point(2, 1054);
            this.AgreementHeart1.Name = "AgreementHeart1";
            this.AgreementHeart1.Size = new System.Drawing.Size(150, 20);
            this.AgreementHeart1.TabIndex = 630;
            this.AgreementHeart1.Text = "使能协议心跳";
            this.AgreementHeart1.UseVisualStyleBackColor = false;

            this.AgreementTime1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementTime1.BackColor = System.Drawing.Color.White;
            this.AgreementTime1.Location = new System.Drawing.Point(83, 1082);
            this.AgreementTime1.Name = "AgreementTime1";
            this.AgreementTime1.Size = new System.Drawing.Size(150, 21);
            this.AgreementTime1.TabIndex = 631;

            this.AgreementSpace1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementSpace1.BackColor = System.Drawing.Color.White;
            this.AgreementSpace1.Location = new System.Drawing.Point(83, 1110);
            this.AgreementSpace1.Name = "AgreementSpace1";
            this.AgreementSpace1.Size = new System.Drawing.Size(150, 21);
            this.AgreementSpace1.TabIndex = 632;

            this.AgreementFrequency1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementFrequency1.BackColor = System.Drawing.Color.White;
            this.AgreementFrequency1.Location = new System.Drawing.Point(83, 1138);
            this.AgreementFrequency1.Name = "AgreementFrequency1";
            this.AgreementFrequency1.Size = new System.Drawing.Size(150, 21);
            this.AgreementFrequency1.TabIndex = 633;

            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(325, 427);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "通道2";
            this.tabPage3.UseVisualStyleBackColor = true;

            this.panel1.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.panel1.Controls.Add(this.label138);
            this.panel1.Controls.Add(this.RECVTIMEO2);
            this.panel1.Controls.Add(this.textBox18);
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Controls.Add(this.SSLMode2);
            this.panel1.Controls.Add(this.Keepdialog2);
            this.panel1.Controls.Add(this.DTUPackedTime2);
            this.panel1.Controls.Add(this.registcontent2);
            this.panel1.Controls.Add(this.DTUPackedLen2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.AgreementFrequency2);
            this.panel1.Controls.Add(this.label109);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label111);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label112);
            this.panel1.Controls.Add(this.cleardialog2);
            this.panel1.Controls.Add(this.label120);
            this.panel1.Controls.Add(this.Dtucloud2);
            this.panel1.Controls.Add(this.AgreementSpace2);
            this.panel1.Controls.Add(this.targetport2);
            this.panel1.Controls.Add(this.label121);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.AgreementTime2);
            this.panel1.Controls.Add(this.DataConvert2);
            this.panel1.Controls.Add(this.Mqttheart2);
            this.panel1.Controls.Add(this.label125);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.AgreementHeart2);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.TCPModbus2);
            this.panel1.Controls.Add(this.heartformat2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.textBox15);
            this.panel1.Controls.Add(this.DtuCloudPassword2);
            this.panel1.Controls.Add(this.ClientID2);
            this.panel1.Controls.Add(this.targetip2);
            this.panel1.Controls.Add(this.heart2);
            this.panel1.Controls.Add(this.KeepwillEn2);
            this.panel1.Controls.Add(this.PubQos2);
            this.panel1.Controls.Add(this.workmode2);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.textBox30);
            this.panel1.Controls.Add(this.willqos2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.dtulinkmode2);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.DtuCloudaccount2);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.registformat2);
            this.panel1.Controls.Add(this.willmessage2);
            this.panel1.Controls.Add(this.registmode2);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.willtopic2);
            this.panel1.Controls.Add(this.pubtxt2);
            this.panel1.Controls.Add(this.registdata2);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.PubEn2);
            this.panel1.Controls.Add(this.textBox40);
            this.panel1.Controls.Add(this.SubQos2);
            this.panel1.Controls.Add(this.textBox42);
            this.panel1.Controls.Add(this.hearttime2);
            this.panel1.Controls.Add(this.textBox44);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.mqttuserid2);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.Subtxt2);
            this.panel1.Controls.Add(this.mqttpassword2);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.SubEn2);
            this.panel1.Controls.Add(this.MqttIP2);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.MqttPort2);
            this.panel1.Location = new System.Drawing.Point(2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(303, 1170);
            this.panel1.TabIndex = 0;

            this.textBox18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox18.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox18.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox18.Location = new System.Drawing.Point(2, 3);
            this.textBox18.Multiline = true;
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new System.Drawing.Size(301, 24);
            this.textBox18.TabIndex = 634;
            this.textBox18.Text = "工作模式";

            this.textBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox3.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox3.Location = new System.Drawing.Point(2, 122);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(301, 24);
            this.textBox3.TabIndex = 635;
            this.textBox3.Text = "注册包";

            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox1.Location = new System.Drawing.Point(2, 243);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(301, 24);
            this.textBox1.TabIndex = 636;
            this.textBox1.Text = "心跳参数";

            this.textBox15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox15.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox15.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox15.Location = new System.Drawing.Point(2, 332);
            this.textBox15.Multiline = true;
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(301, 24);
            this.textBox15.TabIndex = 637;
            this.textBox15.Text = "云参数";

            this.textBox30.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox30.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox30.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox30.Location = new System.Drawing.Point(2, 443);
            this.textBox30.Multiline = true;
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.Size = new System.Drawing.Size(301, 24);
            this.textBox30.TabIndex = 638;
            this.textBox30.Text = "MQTT信息";

            this.textBox40.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox40.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox40.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox40.Location = new System.Drawing.Point(2, 652);
            this.textBox40.Multiline = true;
            this.textBox40.Name = "textBox40";
            this.textBox40.ReadOnly = true;
            this.textBox40.Size = new System.Drawing.Size(301, 24);
            this.textBox40.TabIndex = 639;
            this.textBox40.Text = "MQTT参数";

            this.textBox42.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox42.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox42.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox42.Location = new System.Drawing.Point(2, 886);
            this.textBox42.Multiline = true;
            this.textBox42.Name = "textBox42";
            this.textBox42.ReadOnly = true;
            this.textBox42.Size = new System.Drawing.Size(301, 24);
            this.textBox42.TabIndex = 640;
            this.textBox42.Text = "其他参数";

            this.textBox44.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox44.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox44.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox44.Location = new System.Drawing.Point(2, 1026);
            this.textBox44.Multiline = true;
            this.textBox44.Name = "textBox44";
            this.textBox44.ReadOnly = true;
            this.textBox44.Size = new System.Drawing.Size(301, 24);
            this.textBox44.TabIndex = 641;
            this.textBox44.Text = "协议心跳";

            this.label138.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label138.AutoSize = true;
            this.label138.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label138.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label138.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label138.Location = new System.Drawing.Point(3, 31);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(61, 19);
            this.label138.TabIndex = 642;
            this.label138.Text = "工作模式";

            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(3, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 19);
            this.label1.TabIndex = 643;
            this.label1.Text = "端口";

            this.label109.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label109.AutoSize = true;
            this.label109.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label109.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label109.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label109.Location = new System.Drawing.Point(3, 90);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(35, 19);
            this.label109.TabIndex = 644;
            this.label109.Text = "地址";

            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(12, 154);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 19);
            this.label2.TabIndex = 645;
            this.label2.Text = "注册方式";

            this.label111.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label111.AutoSize = true;
            this.label111.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label111.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label111.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label111.Location = new System.Drawing.Point(12, 183);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(61, 19);
            this.label111.TabIndex = 646;
            this.label111.Text = "注册内容";

            this.label112.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label112.AutoSize = true;
            this.label112.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label112.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label112.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label112.Location = new System.Drawing.Point(12, 213);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(61, 19);
            this.label112.TabIndex = 647;
            this.label112.Text = "注册数据";

            this.label120.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label120.AutoSize = true;
            this.label120.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label120.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label120.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label120.Location = new System.Drawing.Point(12, 275);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(61, 19);
            this.label120.TabIndex = 648;
            this.label120.Text = "心跳内容";

            this.label121.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label121.AutoSize = true;
            this.label121.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label121.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label121.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label121.Location = new System.Drawing.Point(12, 307);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(61, 19);
            this.label121.TabIndex = 649;
            this.label121.Text = "心跳时间";

            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(12, 360);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 19);
            this.label3.TabIndex = 650;
            this.label3.Text = "云平台";

            this.label125.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label125.AutoSize = true;
            this.label125.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label125.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label125.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label125.Location = new System.Drawing.Point(13, 389);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(49, 19);
            this.label125.TabIndex = 651;
            this.label125.Text = "设备ID";

            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(13, 417);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 19);
            this.label4.TabIndex = 652;
            this.label4.Text = "设备密码";

            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label12.Location = new System.Drawing.Point(1, 472);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 19);
            this.label12.TabIndex = 653;
            this.label12.Text = "MQTT地址";

            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(40, 501);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 19);
            this.label5.TabIndex = 654;
            this.label5.Text = "端口";

            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(29, 528);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 19);
            this.label13.TabIndex = 655;
            this.label13.Text = "用户名";

            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Location = new System.Drawing.Point(15, 559);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 19);
            this.label14.TabIndex = 656;
            this.label14.Text = "用户密码";

            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label15.Location = new System.Drawing.Point(204, 592);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 19);
            this.label15.TabIndex = 657;
            this.label15.Text = "Qos";

            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(205, 624);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 19);
            this.label17.TabIndex = 658;
            this.label17.Text = "Qos";

            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Location = new System.Drawing.Point(12, 680);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 19);
            this.label18.TabIndex = 659;
            this.label18.Text = "客户端ID";

            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label20.Location = new System.Drawing.Point(12, 708);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 19);
            this.label20.TabIndex = 660;
            this.label20.Text = "MQTT心跳";

            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label21.Location = new System.Drawing.Point(12, 770);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 19);
            this.label21.TabIndex = 661;
            this.label21.Text = "遗嘱主题";

            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label22.Location = new System.Drawing.Point(13, 800);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(61, 19);
            this.label22.TabIndex = 662;
            this.label22.Text = "遗嘱信息";

            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label23.Location = new System.Drawing.Point(14, 831);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 19);
            this.label23.TabIndex = 663;
            this.label23.Text = "遗嘱Qos";

            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label25.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label25.Location = new System.Drawing.Point(12, 858);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 19);
            this.label25.TabIndex = 664;
            this.label25.Text = "SSL模式";

            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label27.Location = new System.Drawing.Point(12, 914);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(61, 19);
            this.label27.TabIndex = 665;
            this.label27.Text = "分包时间";

            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label28.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label28.Location = new System.Drawing.Point(240, 914);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 19);
            this.label28.TabIndex = 666;
            this.label28.Text = "ms";

            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label29.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label29.Location = new System.Drawing.Point(12, 942);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 19);
            this.label29.TabIndex = 667;
            this.label29.Text = "分包长度";

            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label30.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label30.Location = new System.Drawing.Point(12, 970);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(61, 19);
            this.label30.TabIndex = 668;
            this.label30.Text = "接收超时";

            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label32.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label32.Location = new System.Drawing.Point(12, 1082);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(61, 19);
            this.label32.TabIndex = 669;
            this.label32.Text = "心跳时间";

            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label33.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label33.Location = new System.Drawing.Point(12, 1110);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(61, 19);
            this.label33.TabIndex = 670;
            this.label33.Text = "心跳间隔";

            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label34.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label34.Location = new System.Drawing.Point(12, 1138);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(61, 19);
            this.label34.TabIndex = 671;
            this.label34.Text = "重试次数";

            this.workmode2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.workmode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.workmode2.FormattingEnabled = true;
            this.workmode2.Items.AddRange(new object[] {
            "无",
            "TCP/UDP 透传",
            "MQTT透传",
            "DTU云",
            "IOT云"});
            this.workmode2.Location = new System.Drawing.Point(83, 31);
            this.workmode2.Name = "workmode2";
            this.workmode2.Size = new System.Drawing.Size(213, 20);
            this.workmode2.TabIndex = 672;
            this.workmode2.SelectedIndexChanged += new System.EventHandler(this.Workmode2_SelectedIndexChanged);

            this.targetport2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.targetport2.BackColor = System.Drawing.Color.White;
            this.targetport2.Location = new System.Drawing.Point(40, 60);
            this.targetport2.Name = "targetport2";
            this.targetport2.Size = new System.Drawing.Size(97, 21);
            this.targetport2.TabIndex = 673;

            this.targetip2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.targetip2.BackColor = System.Drawing.Color.White;
            this.targetip2.Location = new System.Drawing.Point(40, 90);
            this.targetip2.Name = "targetip2";
            this.targetip2.Size = new System.Drawing.Size(205, 21);
            this.targetip2.TabIndex = 674;

            this.dtulinkmode2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtulinkmode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtulinkmode2.FormattingEnabled = true;
            this.dtulinkmode2.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.dtulinkmode2.Location = new System.Drawing.Point(250, 90);
            this.dtulinkmode2.Name = "dtulinkmode2";
            this.dtulinkmode2.Size = new System.Drawing.Size(48, 20);
            this.dtulinkmode2.TabIndex = 675;

            this.registmode2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registmode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registmode2.FormattingEnabled = true;
            this.registmode2.Items.AddRange(new object[] {
            "不启用注册包",
            "仅连接时上传",
            "和数据一起上传，在数据前",
            "连接上时与随数据上传"});
            this.registmode2.Location = new System.Drawing.Point(83, 154);
            this.registmode2.Name = "registmode2";
            this.registmode2.Size = new System.Drawing.Size(213, 20);
            this.registmode2.TabIndex = 676;

            this.registcontent2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registcontent2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registcontent2.FormattingEnabled = true;
            this.registcontent2.Items.AddRange(new object[] {
            "自定义注册包",
            "IMEI",
            "ICCID"});
            this.registcontent2.Location = new System.Drawing.Point(83, 183);
            this.registcontent2.Name = "registcontent2";
            this.registcontent2.Size = new System.Drawing.Size(213, 20);
            this.registcontent2.TabIndex = 677;

            this.registdata2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registdata2.BackColor = System.Drawing.Color.White;
            this.registdata2.Location = new System.Drawing.Point(83, 213);
            this.registdata2.Name = "registdata2";
            this.registdata2.Size = new System.Drawing.Size(150, 21);
            this.registdata2.TabIndex = 678;

            this.registformat2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registformat2.BackColor = System.Drawing.Color.Transparent;
            this.registformat2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.registformat2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.registformat2.Location = new System.Drawing.Point(246, 213);
            this.registformat2.Name = "registformat2";
            this.registformat2.Size = new System.Drawing.Size(52, 20);
            this.registformat2.TabIndex = 679;
            this.registformat2.Text = "Hex";
            this.registformat2.UseVisualStyleBackColor = false;

            this.heart2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.heart2.BackColor = System.Drawing.Color.White;
            this.heart2.Location = new System.Drawing.Point(83, 275);
            this.heart2.Name = "heart2";
            this.heart2.Size = new System.Drawing.Size(150, 21);
            this.heart2.TabIndex = 680;

            this.heartformat2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.heartformat2.BackColor = System.Drawing.Color.Transparent;
            this.heartformat2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.heartformat2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.heartformat2.Location = new System.Drawing.Point(246, 275);
            this.heartformat2.Name = "heartformat2";
            this.heartformat2.Size = new System.Drawing.Size(52, 20);
            this.heartformat2.TabIndex = 681;
            this.heartformat2.Text = "Hex";
            this.heartformat2.UseVisualStyleBackColor = false;

            this.hearttime2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.hearttime2.BackColor = System.Drawing.Color.White;
            this.hearttime2.Location = new System.Drawing.Point(83, 307);
            this.hearttime2.Name = "hearttime2";
            this.hearttime2.Size = new System.Drawing.Size(150, 21);
            this.hearttime2.TabIndex = 682;

            this.Dtucloud2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Dtucloud2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Dtucloud2.FormattingEnabled = true;
            this.Dtucloud2.Items.AddRange(new object[] {
            "无",
            "DTU云",
            "IOT云"});
            this.Dtucloud2.Location = new System.Drawing.Point(83, 360);
            this.Dtucloud2.Name = "Dtucloud2";
            this.Dtucloud2.Size = new System.Drawing.Size(205, 20);
            this.Dtucloud2.TabIndex = 683;
            this.Dtucloud2.SelectedIndexChanged += new System.EventHandler(this.Dtucloud2_SelectedIndexChanged);

            this.DtuCloudaccount2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DtuCloudaccount2.BackColor = System.Drawing.Color.White;
            this.DtuCloudaccount2.Location = new System.Drawing.Point(83, 389);
            this.DtuCloudaccount2.Name = "DtuCloudaccount2";
            this.DtuCloudaccount2.Size = new System.Drawing.Size(205, 21);
            this.DtuCloudaccount2.TabIndex = 684;

            this.DtuCloudPassword2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DtuCloudPassword2.BackColor = System.Drawing.Color.White;
            this.DtuCloudPassword2.Location = new System.Drawing.Point(83, 417);
            this.DtuCloudPassword2.Name = "DtuCloudPassword2";
            this.DtuCloudPassword2.Size = new System.Drawing.Size(205, 21);
            this.DtuCloudPassword2.TabIndex = 685;

            this.MqttIP2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MqttIP2.BackColor = System.Drawing.Color.White;
            this.MqttIP2.Location = new System.Drawing.Point(83, 471);
            this.MqttIP2.Name = "MqttIP2";
            this.MqttIP2.Size = new System.Drawing.Size(208, 21);
            this.MqttIP2.TabIndex = 686;

            this.MqttPort2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MqttPort2.BackColor = System.Drawing.Color.White;
            this.MqttPort2.Location = new System.Drawing.Point(83, 500);
            this.MqttPort2.Name = "MqttPort2";
            this.MqttPort2.Size = new System.Drawing.Size(97, 21);
            this.MqttPort2.TabIndex = 687;

            this.mqttuserid2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mqttuserid2.BackColor = System.Drawing.Color.White;
            this.mqttuserid2.Location = new System.Drawing.Point(83, 527);
            this.mqttuserid2.Name = "mqttuserid2";
            this.mqttuserid2.Size = new System.Drawing.Size(205, 21);
            this.mqttuserid2.TabIndex = 688;

            this.mqttpassword2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mqttpassword2.BackColor = System.Drawing.Color.White;
            this.mqttpassword2.Location = new System.Drawing.Point(83, 559);
            this.mqttpassword2.Name = "mqttpassword2";
            this.mqttpassword2.Size = new System.Drawing.Size(205, 21);
            this.mqttpassword2.TabIndex = 689;

            this.SubEn2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SubEn2.BackColor = System.Drawing.Color.Transparent;
            this.SubEn2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SubEn2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SubEn2.Location = new System.Drawing.Point(2, 592);
            this.SubEn2.Name = "SubEn2";
            this.SubEn2.Size = new System.Drawing.Size(82, 20);
            this.SubEn2.TabIndex = 690;
            this.SubEn2.Text = "使能订阅";
            this.SubEn2.UseVisualStyleBackColor = false;

            this.Subtxt2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Subtxt2.BackColor = System.Drawing.Color.White;
            this.Subtxt2.Location = new System.Drawing.Point(83, 592);
            this.Subtxt2.Name = "Subtxt2";
            this.Subtxt2.Size = new System.Drawing.Size(118, 21);
            this.Subtxt2.TabIndex = 691;

            this.SubQos2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SubQos2.BackColor = System.Drawing.Color.White;
            this.SubQos2.Location = new System.Drawing.Point(244, 592);
            this.SubQos2.Name = "SubQos2";
            this.SubQos2.Size = new System.Drawing.Size(44, 21);
            this.SubQos2.TabIndex = 692;

            this.PubEn2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PubEn2.BackColor = System.Drawing.Color.Transparent;
            this.PubEn2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PubEn2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PubEn2.Location = new System.Drawing.Point(2, 624);
            this.PubEn2.Name = "PubEn2";
            this.PubEn2.Size = new System.Drawing.Size(82, 20);
            this.PubEn2.TabIndex = 693;
            this.PubEn2.Text = "使能推送";
            this.PubEn2.UseVisualStyleBackColor = false;

            this.pubtxt2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pubtxt2.BackColor = System.Drawing.Color.White;
            this.pubtxt2.Location = new System.Drawing.Point(83, 624);
            this.pubtxt2.Name = "pubtxt2";
            this.pubtxt2.Size = new System.Drawing.Size(118, 21);
            this.pubtxt2.TabIndex = 694;

            this.PubQos2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PubQos2.BackColor = System.Drawing.Color.White;
            this.PubQos2.Location = new System.Drawing.Point(244, 624);
            this.PubQos2.Name = "PubQos2";
            this.PubQos2.Size = new System.Drawing.Size(44, 21);
            this.PubQos2.TabIndex = 695;

            this.ClientID2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ClientID2.BackColor = System.Drawing.Color.White;
            this.ClientID2.Location = new System.Drawing.Point(83, 680);
            this.ClientID2.Name = "ClientID2";
            this.ClientID2.Size = new System.Drawing.Size(205, 21);
            this.ClientID2.TabIndex = 696;

            this.Mqttheart2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Mqttheart2.BackColor = System.Drawing.Color.White;
            this.Mqttheart2.Location = new System.Drawing.Point(83, 708);
            this.Mqttheart2.Name = "Mqttheart2";
            this.Mqttheart2.Size = new System.Drawing.Size(118, 21);
            this.Mqttheart2.TabIndex = 697;

            this.cleardialog2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cleardialog2.BackColor = System.Drawing.Color.Transparent;
            this.cleardialog2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cleardialog2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cleardialog2.Location = new System.Drawing.Point(2, 736);
            this.cleardialog2.Name = "cleardialog2";
            this.cleardialog2.Size = new System.Drawing.Size(100, 20);
            this.cleardialog2.TabIndex = 698;
            this.cleardialog2.Text = "清除会话";
            this.cleardialog2.UseVisualStyleBackColor = false;

            this.Keepdialog2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Keepdialog2.BackColor = System.Drawing.Color.Transparent;
            this.Keepdialog2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Keepdialog2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Keepdialog2.Location = new System.Drawing.Point(150, 736);
            this.Keepdialog2.Name = "Keepdialog2";
            this.Keepdialog2.Size = new System.Drawing.Size(100, 20);
            this.Keepdialog2.TabIndex = 699;
            this.Keepdialog2.Text = "保留推送";
            this.Keepdialog2.UseVisualStyleBackColor = false;

            this.willtopic2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.willtopic2.BackColor = System.Drawing.Color.White;
            this.willtopic2.Location = new System.Drawing.Point(83, 770);
            this.willtopic2.Name = "willtopic2";
            this.willtopic2.Size = new System.Drawing.Size(205, 21);
            this.willtopic2.TabIndex = 700;

            this.willmessage2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.willmessage2.BackColor = System.Drawing.Color.White;
            this.willmessage2.Location = new System.Drawing.Point(83, 800);
            this.willmessage2.Name = "willmessage2";
            this.willmessage2.Size = new System.Drawing.Size(205, 21);
            this.willmessage2.TabIndex = 701;

            this.willqos2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.willqos2.BackColor = System.Drawing.Color.White;
            this.willqos2.Location = new System.Drawing.Point(83, 831);
            this.willqos2.Name = "willqos2";
            this.willqos2.Size = new System.Drawing.Size(118, 21);
            this.willqos2.TabIndex = 702;

            this.KeepwillEn2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.KeepwillEn2.BackColor = System.Drawing.Color.Transparent;
            this.KeepwillEn2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeepwillEn2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.KeepwillEn2.Location = new System.Drawing.Point(205, 831);
            this.KeepwillEn2.Name = "KeepwillEn2";
            this.KeepwillEn2.Size = new System.Drawing.Size(90, 20);
            this.KeepwillEn2.TabIndex = 703;
            this.KeepwillEn2.Text = "保留遗嘱";
            this.KeepwillEn2.UseVisualStyleBackColor = false;

            this.SSLMode2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SSLMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SSLMode2.FormattingEnabled = true;
            this.SSLMode2.Items.AddRange(new object[] {
            "不启用SSL",
            "SSL单向验证",
            "SSL双向验证"});
            this.SSLMode2.Location = new System.Drawing.Point(83, 858);
            this.SSLMode2.Name = "SSLMode2";
            this.SSLMode2.Size = new System.Drawing.Size(205, 20);
            this.SSLMode2.TabIndex = 704;

            this.DTUPackedTime2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DTUPackedTime2.BackColor = System.Drawing.Color.White;
            this.DTUPackedTime2.Location = new System.Drawing.Point(83, 914);
            this.DTUPackedTime2.Name = "DTUPackedTime2";
            this.DTUPackedTime2.Size = new System.Drawing.Size(150, 21);
            this.DTUPackedTime2.TabIndex = 705;

            this.DTUPackedLen2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DTUPackedLen2.BackColor = System.Drawing.Color.White;
            this.DTUPackedLen2.Location = new System.Drawing.Point(83, 942);
            this.DTUPackedLen2.Name = "DTUPackedLen2";
            this.DTUPackedLen2.Size = new System.Drawing.Size(150, 21);
            this.DTUPackedLen2.TabIndex = 706;

            this.RECVTIMEO2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RECVTIMEO2.BackColor = System.Drawing.Color.White;
            this.RECVTIMEO2.Location = new System.Drawing.Point(83, 970);
            this.RECVTIMEO2.Name = "RECVTIMEO2";
            this.RECVTIMEO2.Size = new System.Drawing.Size(150, 21);
            this.RECVTIMEO2.TabIndex = 707;

            this.TCPModbus2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TCPModbus2.BackColor = System.Drawing.Color.Transparent;
            this.TCPModbus2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCPModbus2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TCPModbus2.Location = new System.Drawing.Point(2, 998);
            this.TCPModbus2.Name = "TCPModbus2";
            this.TCPModbus2.Size = new System.Drawing.Size(116, 20);
            this.TCPModbus2.TabIndex = 708;
            this.TCPModbus2.Text = "TCP Modbus";
            this.TCPModbus2.UseVisualStyleBackColor = false;

            this.DataConvert2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataConvert2.BackColor = System.Drawing.Color.Transparent;
            this.DataConvert2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataConvert2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DataConvert2.Location = new System.Drawing.Point(150, 998);
            this.DataConvert2.Name = "DataConvert2";
            this.DataConvert2.Size = new System.Drawing.Size(130, 20);
            this.DataConvert2.TabIndex = 709;
            this.DataConvert2.Text = "HEX/ASCII转换";
            this.DataConvert2.UseVisualStyleBackColor = false;

            this.AgreementHeart2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementHeart2.BackColor = System.Drawing.Color.Transparent;
            this.AgreementHeart2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AgreementHeart2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AgreementHeart2.Location = new System.Drawing.Point(2, 1054);
            this.AgreementHeart2.Name = "AgreementHeart2";
            this.AgreementHeart2.Size = new System.Drawing.Size(150, 20);
            this.AgreementHeart2.TabIndex = 710;
            this.AgreementHeart2.Text = "使能协议心跳";
            this.AgreementHeart2.UseVisualStyleBackColor = false;

            this.AgreementTime2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementTime2.BackColor = System.Drawing.Color.White;
            this.AgreementTime2.Location = new System.Drawing.Point(83, 1082);
            this.AgreementTime2.Name = "AgreementTime2";
            this.AgreementTime2.Size = new System.Drawing.Size(150, 21);
            this.AgreementTime2.TabIndex = 711;

            this.AgreementSpace2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementSpace2.BackColor = System.Drawing.Color.White;
            this.AgreementSpace2.Location = new System.Drawing.Point(83, 1110);
            this.AgreementSpace2.Name = "AgreementSpace2";
            this.AgreementSpace2.Size = new System.Drawing.Size(150, 21);
            this.AgreementSpace2.TabIndex = 712;

            this.AgreementFrequency2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementFrequency2.BackColor = System.Drawing.Color.White;
            this.AgreementFrequency2.Location = new System.Drawing.Point(83, 1138);
            this.AgreementFrequency2.Name = "AgreementFrequency2";
            this.AgreementFrequency2.Size = new System.Drawing.Size(150, 21);
            this.AgreementFrequency2.TabIndex = 713;
        }

        /// <summary>
        /// Channel 3 tab and the part of channel 4 that InitializeComponentPart5 does not set.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Controls.Add(this.panel2);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(325, 427);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "通道3";
            this.tabPage4.UseVisualStyleBackColor = true;

            this.panel2.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.panel2.Controls.Add(this.label139);
            this.panel2.Controls.Add(this.RECVTIMEO3);
            this.panel2.Controls.Add(this.SSLMode3);
            this.panel2.Controls.Add(this.textBox24);
            this.panel2.Controls.Add(this.textBox4);
            this.panel2.Controls.Add(this.Keepdialog3);
            this.panel2.Controls.Add(this.DTUPackedTime3);
            this.panel2.Controls.Add(this.registcontent3);
            this.panel2.Controls.Add(this.DTUPackedLen3);
            this.panel2.Controls.Add(this.label118);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.AgreementFrequency3);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Controls.Add(this.label114);
            this.panel2.Controls.Add(this.textBox50);
            this.panel2.Controls.Add(this.label115);
            this.panel2.Controls.Add(this.cleardialog3);
            this.panel2.Controls.Add(this.label122);
            this.panel2.Controls.Add(this.Dtucloud3);
            this.panel2.Controls.Add(this.AgreementSpace3);
            this.panel2.Controls.Add(this.targetport3);
            this.panel2.Controls.Add(this.label123);
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.DataConvert3);
            this.panel2.Controls.Add(this.AgreementTime3);
            this.panel2.Controls.Add(this.Mqttheart3);
            this.panel2.Controls.Add(this.label126);
            this.panel2.Controls.Add(this.TCPModbus3);
            this.panel2.Controls.Add(this.label41);
            this.panel2.Controls.Add(this.AgreementHeart3);
            this.panel2.Controls.Add(this.label43);
            this.panel2.Controls.Add(this.heartformat3);
            this.panel2.Controls.Add(this.label42);
            this.panel2.Controls.Add(this.textBox54);
            this.panel2.Controls.Add(this.DtuCloudPassword3);
            this.panel2.Controls.Add(this.ClientID3);
            this.panel2.Controls.Add(this.targetip3);
            this.panel2.Controls.Add(this.heart3);
            this.panel2.Controls.Add(this.KeepwillEn3);
            this.panel2.Controls.Add(this.PubQos3);
            this.panel2.Controls.Add(this.workmode3);
            this.panel2.Controls.Add(this.label44);
            this.panel2.Controls.Add(this.textBox65);
            this.panel2.Controls.Add(this.willqos3);
            this.panel2.Controls.Add(this.label45);
            this.panel2.Controls.Add(this.dtulinkmode3);
            this.panel2.Controls.Add(this.label46);
            this.panel2.Controls.Add(this.label47);
            this.panel2.Controls.Add(this.DtuCloudaccount3);
            this.panel2.Controls.Add(this.label48);
            this.panel2.Controls.Add(this.registformat3);
            this.panel2.Controls.Add(this.willmessage3);
            this.panel2.Controls.Add(this.registmode3);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Controls.Add(this.label50);
            this.panel2.Controls.Add(this.label51);
            this.panel2.Controls.Add(this.label52);
            this.panel2.Controls.Add(this.willtopic3);
            this.panel2.Controls.Add(this.pubtxt3);
            this.panel2.Controls.Add(this.registdata3);
            this.panel2.Controls.Add(this.label53);
            this.panel2.Controls.Add(this.label54);
            this.panel2.Controls.Add(this.label55);
            this.panel2.Controls.Add(this.PubEn3);
            this.panel2.Controls.Add(this.textBox88);
            this.panel2.Controls.Add(this.SubQos3);
            this.panel2.Controls.Add(this.textBox90);
            this.panel2.Controls.Add(this.hearttime3);
            this.panel2.Controls.Add(this.textBox92);
            this.panel2.Controls.Add(this.label56);
            this.panel2.Controls.Add(this.label78);
            this.panel2.Controls.Add(this.mqttuserid3);
            this.panel2.Controls.Add(this.label79);
            this.panel2.Controls.Add(this.Subtxt3);
            this.panel2.Controls.Add(this.mqttpassword3);
            this.panel2.Controls.Add(this.label80);
            this.panel2.Controls.Add(this.SubEn3);
            this.panel2.Controls.Add(this.MqttIP3);
            this.panel2.Controls.Add(this.label81);
            this.panel2.Controls.Add(this.MqttPort3);
            this.panel2.Location = new System.Drawing.Point(2, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(303, 1170);
            this.panel2.TabIndex = 0;

            this.textBox24.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox24.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox24.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox24.Location = new System.Drawing.Point(2, 3);
            this.textBox24.Multiline = true;
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new System.Drawing.Size(301, 24);
            this.textBox24.TabIndex = 714;
            this.textBox24.Text = "工作模式";

            this.textBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox4.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox4.Location = new System.Drawing.Point(2, 122);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(301, 24);
            this.textBox4.TabIndex = 715;
            this.textBox4.Text = "注册包";

            this.textBox50.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox50.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox50.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox50.Location = new System.Drawing.Point(2, 243);
            this.textBox50.Multiline = true;
            this.textBox50.Name = "textBox50";
            this.textBox50.ReadOnly = true;
            this.textBox50.Size = new System.Drawing.Size(301, 24);
            this.textBox50.TabIndex = 716;
            this.textBox50.Text = "心跳参数";

            this.textBox54.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox54.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox54.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox54.Location = new System.Drawing.Point(2, 332);
            this.textBox54.Multiline = true;
            this.textBox54.Name = "textBox54";
            this.textBox54.ReadOnly = true;
            this.textBox54.Size = new System.Drawing.Size(301, 24);
            this.textBox54.TabIndex = 717;
            this.textBox54.Text = "云参数";

            this.textBox65.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox65.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox65.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox65.Location = new System.Drawing.Point(2, 443);
            this.textBox65.Multiline = true;
            this.textBox65.Name = "textBox65";
            this.textBox65.ReadOnly = true;
            this.textBox65.Size = new System.Drawing.Size(301, 24);
            this.textBox65.TabIndex = 718;
            this.textBox65.Text = "MQTT信息";

            this.textBox88.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox88.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox88.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox88.Location = new System.Drawing.Point(2, 652);
            this.textBox88.Multiline = true;
            this.textBox88.Name = "textBox88";
            this.textBox88.ReadOnly = true;
            this.textBox88.Size = new System.Drawing.Size(301, 24);
            this.textBox88.TabIndex = 719;
            this.textBox88.Text = "MQTT参数";

            this.textBox90.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox90.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox90.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox90.Location = new System.Drawing.Point(2, 886);
            this.textBox90.Multiline = true;
            this.textBox90.Name = "textBox90";
            this.textBox90.ReadOnly = true;
            this.textBox90.Size = new System.Drawing.Size(301, 24);
            this.textBox90.TabIndex = 720;
            this.textBox90.Text = "其他参数";

            this.textBox92.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox92.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox92.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox92.Location = new System.Drawing.Point(2, 1026);
            this.textBox92.Multiline = true;
            this.textBox92.Name = "textBox92";
            this.textBox92.ReadOnly = true;
            this.textBox92.Size = new System.Drawing.Size(301, 24);
            this.textBox92.TabIndex = 721;
            this.textBox92.Text = "协议心跳";

            this.label139.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label139.AutoSize = true;
            this.label139.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label139.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label139.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label139.Location = new System.Drawing.Point(3, 31);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(61, 19);
            this.label139.TabIndex = 722;
            this.label139.Text = "工作模式";

            this.label118.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label118.AutoSize = true;
            this.label118.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label118.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label118.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label118.Location = new System.Drawing.Point(3, 60);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(35, 19);
            this.label118.TabIndex = 723;
            this.label118.Text = "端口";

            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label36.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label36.Location = new System.Drawing.Point(3, 90);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 19);
            this.label36.TabIndex = 724;
            this.label36.Text = "地址";

            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label37.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label37.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label37.Location = new System.Drawing.Point(12, 154);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(61, 19);
            this.label37.TabIndex = 725;
            this.label37.Text = "注册方式";

            this.label114.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label114.AutoSize = true;
            this.label114.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label114.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label114.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label114.Location = new System.Drawing.Point(12, 183);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(61, 19);
            this.label114.TabIndex = 726;
            this.label114.Text = "注册内容";

            this.label115.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label115.AutoSize = true;
            this.label115.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label115.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label115.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label115.Location = new System.Drawing.Point(12, 213);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(61, 19);
            this.label115.TabIndex = 727;
            this.label115.Text = "注册数据";

            this.label122.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label122.AutoSize = true;
            this.label122.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label122.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label122.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label122.Location = new System.Drawing.Point(12, 275);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(61, 19);
            this.label122.TabIndex = 728;
            this.label122.Text = "心跳内容";

            this.label123.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label123.AutoSize = true;
            this.label123.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label123.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label123.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label123.Location = new System.Drawing.Point(12, 307);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(61, 19);
            this.label123.TabIndex = 729;
            this.label123.Text = "心跳时间";

            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label40.Location = new System.Drawing.Point(12, 360);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(49, 19);
            this.label40.TabIndex = 730;
            this.label40.Text = "云平台";

            this.label126.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label126.AutoSize = true;
            this.label126.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label126.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label126.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label126.Location = new System.Drawing.Point(13, 389);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(49, 19);
            this.label126.TabIndex = 731;
            this.label126.Text = "设备ID";

            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label41.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label41.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label41.Location = new System.Drawing.Point(13, 417);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(61, 19);
            this.label41.TabIndex = 732;
            this.label41.Text = "设备密码";

            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label43.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label43.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label43.Location = new System.Drawing.Point(1, 472);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(73, 19);
            this.label43.TabIndex = 733;
            this.label43.Text = "MQTT地址";

            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label42.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label42.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label42.Location = new System.Drawing.Point(40, 501);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(35, 19);
            this.label42.TabIndex = 734;
            this.label42.Text = "端口";

            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label44.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label44.Location = new System.Drawing.Point(29, 528);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(48, 19);
            this.label44.TabIndex = 735;
            this.label44.Text = "用户名";

            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label45.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label45.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label45.Location = new System.Drawing.Point(15, 559);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(61, 19);
            this.label45.TabIndex = 736;
            this.label45.Text = "用户密码";

            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label46.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label46.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label46.Location = new System.Drawing.Point(204, 592);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(34, 19);
            this.label46.TabIndex = 737;
            this.label46.Text = "Qos";

            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label47.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label47.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label47.Location = new System.Drawing.Point(205, 624);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(34, 19);
            this.label47.TabIndex = 738;
            this.label47.Text = "Qos";

            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label48.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label48.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label48.Location = new System.Drawing.Point(12, 680);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 19);
            this.label48.TabIndex = 739;
            this.label48.Text = "客户端ID";

            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label49.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label49.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label49.Location = new System.Drawing.Point(12, 708);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(73, 19);
            this.label49.TabIndex = 740;
            this.label49.Text = "MQTT心跳";

            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label50.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label50.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label50.Location = new System.Drawing.Point(12, 770);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(61, 19);
            this.label50.TabIndex = 741;
            this.label50.Text = "遗嘱主题";

            this.label51.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label51.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label51.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label51.Location = new System.Drawing.Point(13, 800);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(61, 19);
            this.label51.TabIndex = 742;
            this.label51.Text = "遗嘱信息";

            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label52.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label52.Location = new System.Drawing.Point(14, 831);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(60, 19);
            this.label52.TabIndex = 743;
            this.label52.Text = "遗嘱Qos";

            this.label53.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label53.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label53.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label53.Location = new System.Drawing.Point(12, 858);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(61, 19);
            this.label53.TabIndex = 744;
            this.label53.Text = "SSL模式";

            this.label54.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label54.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label54.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label54.Location = new System.Drawing.Point(12, 914);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(61, 19);
            this.label54.TabIndex = 745;
            this.label54.Text = "分包时间";

            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label55.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label55.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label55.Location = new System.Drawing.Point(240, 914);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(23, 19);
            this.label55.TabIndex = 746;
            this.label55.Text = "ms";

            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label56.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label56.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label56.Location = new System.Drawing.Point(12, 942);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(61, 19);
            this.label56.TabIndex = 747;
            this.label56.Text = "分包长度";

            this.label78.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label78.AutoSize = true;
            this.label78.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label78.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label78.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label78.Location = new System.Drawing.Point(12, 970);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(61, 19);
            this.label78.TabIndex = 748;
            this.label78.Text = "接收超时";

            this.label79.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label79.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label79.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label79.Location = new System.Drawing.Point(12, 1082);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(61, 19);
            this.label79.TabIndex = 749;
            this.label79.Text = "心跳时间";

            this.label80.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label80.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label80.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label80.Location = new System.Drawing.Point(12, 1110);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(61, 19);
            this.label80.TabIndex = 750;
            this.label80.Text = "心跳间隔";

            this.label81.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label81.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label81.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label81.Location = new System.Drawing.Point(12, 1138);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(61, 19);
            this.label81.TabIndex = 751;
            this.label81.Text = "重试次数";

            this.workmode3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.workmode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.workmode3.FormattingEnabled = true;
            this.workmode3.Items.AddRange(new object[] {
            "无",
            "TCP/UDP 透传",
            "MQTT透传",
            "DTU云",
            "IOT云"});
            this.workmode3.Location = new System.Drawing.Point(83, 31);
            this.workmode3.Name = "workmode3";
            this.workmode3.Size = new System.Drawing.Size(213, 20);
            this.workmode3.TabIndex = 752;
            this.workmode3.SelectedIndexChanged += new System.EventHandler(this.Workmode3_SelectedIndexChanged);

            this.targetport3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.targetport3.BackColor = System.Drawing.Color.White;
            this.targetport3.Location = new System.Drawing.Point(40, 60);
            this.targetport3.Name = "targetport3";
            this.targetport3.Size = new System.Drawing.Size(97, 21);
            this.targetport3.TabIndex = 753;

            this.targetip3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.targetip3.BackColor = System.Drawing.Color.White;
            this.targetip3.Location = new System.Drawing.Point(40, 90);
            this.targetip3.Name = "targetip3";
            this.targetip3.Size = new System.Drawing.Size(205, 21);
            this.targetip3.TabIndex = 754;

            this.dtulinkmode3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtulinkmode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtulinkmode3.FormattingEnabled = true;
            this.dtulinkmode3.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.dtulinkmode3.Location = new System.Drawing.Point(250, 90);
            this.dtulinkmode3.Name = "dtulinkmode3";
            this.dtulinkmode3.Size = new System.Drawing.Size(48, 20);
            this.dtulinkmode3.TabIndex = 755;

            this.registmode3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registmode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registmode3.FormattingEnabled = true;
            this.registmode3.Items.AddRange(new object[] {
            "不启用注册包",
            "仅连接时上传",
            "和数据一起上传，在数据前",
            "连接上时与随数据上传"});
            this.registmode3.Location = new System.Drawing.Point(83, 154);
            this.registmode3.Name = "registmode3";
            this.registmode3.Size = new System.Drawing.Size(213, 20);
            this.registmode3.TabIndex = 756;

            this.registcontent3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registcontent3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registcontent3.FormattingEnabled = true;
            this.registcontent3.Items.AddRange(new object[] {
            "自定义注册包",
            "IMEI",
            "ICCID"});
            this.registcontent3.Location = new System.Drawing.Point(83, 183);
            this.registcontent3.Name = "registcontent3";
            this.registcontent3.Size = new System.Drawing.Size(213, 20);
            this.registcontent3.TabIndex = 757;

            this.registdata3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registdata3.BackColor = System.Drawing.Color.White;
            this.registdata3.Location = new System.Drawing.Point(83, 213);
            this.registdata3.Name = "registdata3";
            this.registdata3.Size = new System.Drawing.Size(150, 21);
            this.registdata3.TabIndex = 758;

            this.registformat3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registformat3.BackColor = System.Drawing.Color.Transparent;
            this.registformat3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.registformat3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.registformat3.Location = new System.Drawing.Point(246, 213);
            this.registformat3.Name = "registformat3";
            this.registformat3.Size = new System.Drawing.Size(52, 20);
            this.registformat3.TabIndex = 759;
            this.registformat3.Text = "Hex";
            this.registformat3.UseVisualStyleBackColor = false;

            this.heart3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.heart3.BackColor = System.Drawing.Color.White;
            this.heart3.Location = new System.Drawing.Point(83, 275);
            this.heart3.Name = "heart3";
            this.heart3.Size = new System.Drawing.Size(150, 21);
            this.heart3.TabIndex = 760;

            this.heartformat3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.heartformat3.BackColor = System.Drawing.Color.Transparent;
            this.heartformat3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.heartformat3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.heartformat3.Location = new System.Drawing.Point(246, 275);
            this.heartformat3.Name = "heartformat3";
            this.heartformat3.Size = new System.Drawing.Size(52, 20);
            this.heartformat3.TabIndex = 761;
            this.heartformat3.Text = "Hex";
            this.heartformat3.UseVisualStyleBackColor = false;

            this.hearttime3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.hearttime3.BackColor = System.Drawing.Color.White;
            this.hearttime3.Location = new System.Drawing.Point(83, 307);
            this.hearttime3.Name = "hearttime3";
            this.hearttime3.Size = new System.Drawing.Size(150, 21);
            this.hearttime3.TabIndex = 762;

            this.Dtucloud3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Dtucloud3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Dtucloud3.FormattingEnabled = true;
            this.Dtucloud3.Items.AddRange(new object[] {
            "无",
            "DTU云",
            "IOT云"});
            this.Dtucloud3.Location = new System.Drawing.Point(83, 360);
            this.Dtucloud3.Name = "Dtucloud3";
            this.Dtucloud3.Size = new System.Drawing.Size(205, 20);
            this.Dtucloud3.TabIndex = 763;
            this.Dtucloud3.SelectedIndexChanged += new System.EventHandler(this.Dtucloud3_SelectedIndexChanged);

            this.DtuCloudaccount3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DtuCloudaccount3.BackColor = System.Drawing.Color.White;
            this.DtuCloudaccount3.Location = new System.Drawing.Point(83, 389);
            this.DtuCloudaccount3.Name = "DtuCloudaccount3";
            this.DtuCloudaccount3.Size = new System.Drawing.Size(205, 21);
            this.DtuCloudaccount3.TabIndex = 764;

            this.DtuCloudPassword3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DtuCloudPassword3.BackColor = System.Drawing.Color.White;
            this.DtuCloudPassword3.Location = new System.Drawing.Point(83, 417);
            this.DtuCloudPassword3.Name = "DtuCloudPassword3";
            this.DtuCloudPassword3.Size = new System.Drawing.Size(205, 21);
            this.DtuCloudPassword3.TabIndex = 765;

            this.MqttIP3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MqttIP3.BackColor = System.Drawing.Color.White;
            this.MqttIP3.Location = new System.Drawing.Point(83, 471);
            this.MqttIP3.Name = "MqttIP3";
            this.MqttIP3.Size = new System.Drawing.Size(208, 21);
            this.MqttIP3.TabIndex = 766;

            this.MqttPort3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MqttPort3.BackColor = System.Drawing.Color.White;
            this.MqttPort3.Location = new System.Drawing.Point(83, 500);
            this.MqttPort3.Name = "MqttPort3";
            this.MqttPort3.Size = new System.Drawing.Size(97, 21);
            this.MqttPort3.TabIndex = 767;

            this.mqttuserid3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mqttuserid3.BackColor = System.Drawing.Color.White;
            this.mqttuserid3.Location = new System.Drawing.Point(83, 527);
            this.mqttuserid3.Name = "mqttuserid3";
            this.mqttuserid3.Size = new System.Drawing.Size(205, 21);
            this.mqttuserid3.TabIndex = 768;

            this.mqttpassword3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mqttpassword3.BackColor = System.Drawing.Color.White;
            this.mqttpassword3.Location = new System.Drawing.Point(83, 559);
            this.mqttpassword3.Name = "mqttpassword3";
            this.mqttpassword3.Size = new System.Drawing.Size(205, 21);
            this.mqttpassword3.TabIndex = 769;

            this.SubEn3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SubEn3.BackColor = System.Drawing.Color.Transparent;
            this.SubEn3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SubEn3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SubEn3.Location = new System.Drawing.Point(2, 592);
            this.SubEn3.Name = "SubEn3";
            this.SubEn3.Size = new System.Drawing.Size(82, 20);
            this.SubEn3.TabIndex = 770;
            this.SubEn3.Text = "使能订阅";
            this.SubEn3.UseVisualStyleBackColor = false;

            this.Subtxt3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Subtxt3.BackColor = System.Drawing.Color.White;
            this.Subtxt3.Location = new System.Drawing.Point(83, 592);
            this.Subtxt3.Name = "Subtxt3";
            this.Subtxt3.Size = new System.Drawing.Size(118, 21);
            this.Subtxt3.TabIndex = 771;

            this.SubQos3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SubQos3.BackColor = System.Drawing.Color.White;
            this.SubQos3.Location = new System.Drawing.Point(244, 592);
            this.SubQos3.Name = "SubQos3";
            this.SubQos3.Size = new System.Drawing.Size(44, 21);
            this.SubQos3.TabIndex = 772;

            this.PubEn3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PubEn3.BackColor = System.Drawing.Color.Transparent;
            this.PubEn3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PubEn3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PubEn3.Location = new System.Drawing.Point(2, 624);
            this.PubEn3.Name = "PubEn3";
            this.PubEn3.Size = new System.Drawing.Size(82, 20);
            this.PubEn3.TabIndex = 773;
            this.PubEn3.Text = "使能推送";
            this.PubEn3.UseVisualStyleBackColor = false;

            this.pubtxt3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pubtxt3.BackColor = System.Drawing.Color.White;
            this.pubtxt3.Location = new System.Drawing.Point(83, 624);
            this.pubtxt3.Name = "pubtxt3";
            this.pubtxt3.Size = new System.Drawing.Size(118, 21);
            this.pubtxt3.TabIndex = 774;

            this.PubQos3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PubQos3.BackColor = System.Drawing.Color.White;
            this.PubQos3.Location = new System.Drawing.Point(244, 624);
            this.PubQos3.Name = "PubQos3";
            this.PubQos3.Size = new System.Drawing.Size(44, 21);
            this.PubQos3.TabIndex = 775;

            this.ClientID3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ClientID3.BackColor = System.Drawing.Color.White;
            this.ClientID3.Location = new System.Drawing.Point(83, 680);
            this.ClientID3.Name = "ClientID3";
            this.ClientID3.Size = new System.Drawing.Size(205, 21);
            this.ClientID3.TabIndex = 776;

            this.Mqttheart3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Mqttheart3.BackColor = System.Drawing.Color.White;
            this.Mqttheart3.Location = new System.Drawing.Point(83, 708);
            this.Mqttheart3.Name = "Mqttheart3";
            this.Mqttheart3.Size = new System.Drawing.Size(118, 21);
            this.Mqttheart3.TabIndex = 777;

            this.cleardialog3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cleardialog3.BackColor = System.Drawing.Color.Transparent;
            this.cleardialog3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cleardialog3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cleardialog3.Location = new System.Drawing.Point(2, 736);
            this.cleardialog3.Name = "cleardialog3";
            this.cleardialog3.Size = new System.Drawing.Size(100, 20);
            this.cleardialog3.TabIndex = 778;
            this.cleardialog3.Text = "清除会话";
            this.cleardialog3.UseVisualStyleBackColor = false;

            this.Keepdialog3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Keepdialog3.BackColor = System.Drawing.Color.Transparent;
            this.Keepdialog3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Keepdialog3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Keepdialog3.Location = new System.Drawing.Point(150, 736);
            this.Keepdialog3.Name = "Keepdialog3";
            this.Keepdialog3.Size = new System.Drawing.Size(100, 20);
            this.Keepdialog3.TabIndex = 779;
            this.Keepdialog3.Text = "保留推送";
            this.Keepdialog3.UseVisualStyleBackColor = false;

            this.willtopic3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.willtopic3.BackColor = System.Drawing.Color.White;
            this.willtopic3.Location = new System.Drawing.Point(83, 770);
            this.willtopic3.Name = "willtopic3";
            this.willtopic3.Size = new System.Drawing.Size(205, 21);
            this.willtopic3.TabIndex = 780;

            this.willmessage3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.willmessage3.BackColor = System.Drawing.Color.White;
            this.willmessage3.Location = new System.Drawing.Point(83, 800);
            this.willmessage3.Name = "willmessage3";
            this.willmessage3.Size = new System.Drawing.Size(205, 21);
            this.willmessage3.TabIndex = 781;

            this.willqos3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.willqos3.BackColor = System.Drawing.Color.White;
            this.willqos3.Location = new System.Drawing.Point(83, 831);
            this.willqos3.Name = "willqos3";
            this.willqos3.Size = new System.Drawing.Size(118, 21);
            this.willqos3.TabIndex = 782;

            this.KeepwillEn3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.KeepwillEn3.BackColor = System.Drawing.Color.Transparent;
            this.KeepwillEn3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeepwillEn3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.KeepwillEn3.Location = new System.Drawing.Point(205, 831);
            this.KeepwillEn3.Name = "KeepwillEn3";
            this.KeepwillEn3.Size = new System.Drawing.Size(90, 20);
            this.KeepwillEn3.TabIndex = 783;
            this.KeepwillEn3.Text = "保留遗嘱";
            this.KeepwillEn3.UseVisualStyleBackColor = false;

            this.SSLMode3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SSLMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SSLMode3.FormattingEnabled = true;
            this.SSLMode3.Items.AddRange(new object[] {
            "不启用SSL",
            "SSL单向验证",
            "SSL双向验证"});
            this.SSLMode3.Location = new System.Drawing.Point(83, 858);
            this.SSLMode3.Name = "SSLMode3";
            this.SSLMode3.Size = new System.Drawing.Size(205, 20);
            this.SSLMode3.TabIndex = 784;

            this.DTUPackedTime3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DTUPackedTime3.BackColor = System.Drawing.Color.White;
            this.DTUPackedTime3.Location = new System.Drawing.Point(83, 914);
            this.DTUPackedTime3.Name = "DTUPackedTime3";
            this.DTUPackedTime3.Size = new System.Drawing.Size(150, 21);
            this.DTUPackedTime3.TabIndex = 785;

            this.DTUPackedLen3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DTUPackedLen3.BackColor = System.Drawing.Color.White;
            this.DTUPackedLen3.Location = new System.Drawing.Point(83, 942);
            this.DTUPackedLen3.Name = "DTUPackedLen3";
            this.DTUPackedLen3.Size = new System.Drawing.Size(150, 21);
            this.DTUPackedLen3.TabIndex = 786;

            this.RECVTIMEO3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RECVTIMEO3.BackColor = System.Drawing.Color.White;
            this.RECVTIMEO3.Location = new System.Drawing.Point(83, 970);
            this.RECVTIMEO3.Name = "RECVTIMEO3";
            this.RECVTIMEO3.Size = new System.Drawing.Size(150, 21);
            this.RECVTIMEO3.TabIndex = 787;

            this.TCPModbus3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TCPModbus3.BackColor = System.Drawing.Color.Transparent;
            this.TCPModbus3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCPModbus3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TCPModbus3.Location = new System.Drawing.Point(2, 998);
            this.TCPModbus3.Name = "TCPModbus3";
            this.TCPModbus3.Size = new System.Drawing.Size(116, 20);
            this.TCPModbus3.TabIndex = 788;
            this.TCPModbus3.Text = "TCP Modbus";
            this.TCPModbus3.UseVisualStyleBackColor = false;

            this.DataConvert3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataConvert3.BackColor = System.Drawing.Color.Transparent;
            this.DataConvert3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataConvert3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DataConvert3.Location = new System.Drawing.Point(150, 998);
            this.DataConvert3.Name = "DataConvert3";
            this.DataConvert3.Size = new System.Drawing.Size(130, 20);
            this.DataConvert3.TabIndex = 789;
            this.DataConvert3.Text = "HEX/ASCII转换";
            this.DataConvert3.UseVisualStyleBackColor = false;

            this.AgreementHeart3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementHeart3.BackColor = System.Drawing.Color.Transparent;
            this.AgreementHeart3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AgreementHeart3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AgreementHeart3.Location = new System.Drawing.Point(2, 1054);
            this.AgreementHeart3.Name = "AgreementHeart3";
            this.AgreementHeart3.Size = new System.Drawing.Size(150, 20);
            this.AgreementHeart3.TabIndex = 790;
            this.AgreementHeart3.Text = "使能协议心跳";
            this.AgreementHeart3.UseVisualStyleBackColor = false;

            this.AgreementTime3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementTime3.BackColor = System.Drawing.Color.White;
            this.AgreementTime3.Location = new System.Drawing.Point(83, 1082);
            this.AgreementTime3.Name = "AgreementTime3";
            this.AgreementTime3.Size = new System.Drawing.Size(150, 21);
            this.AgreementTime3.TabIndex = 791;

            this.AgreementSpace3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementSpace3.BackColor = System.Drawing.Color.White;
            this.AgreementSpace3.Location = new System.Drawing.Point(83, 1110);
            this.AgreementSpace3.Name = "AgreementSpace3";
            this.AgreementSpace3.Size = new System.Drawing.Size(150, 21);
            this.AgreementSpace3.TabIndex = 792;

            this.AgreementFrequency3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementFrequency3.BackColor = System.Drawing.Color.White;
            this.AgreementFrequency3.Location = new System.Drawing.Point(83, 1138);
            this.AgreementFrequency3.Name = "AgreementFrequency3";
            this.AgreementFrequency3.Size = new System.Drawing.Size(150, 21);
            this.AgreementFrequency3.TabIndex = 793;

            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.panel4);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(325, 427);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "通道4";
            this.tabPage5.UseVisualStyleBackColor = true;

            this.panel4.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.panel4.Controls.Add(this.SSLMode4);
            this.panel4.Controls.Add(this.label140);
            this.panel4.Controls.Add(this.RECVTIMEO4);
            this.panel4.Controls.Add(this.textBox16);
            this.panel4.Controls.Add(this.textBox6);
            this.panel4.Controls.Add(this.Keepdialog4);
            this.panel4.Controls.Add(this.label119);
            this.panel4.Controls.Add(this.DTUPackedTime4);
            this.panel4.Controls.Add(this.registcontent4);
            this.panel4.Controls.Add(this.DTUPackedLen4);
            this.panel4.Controls.Add(this.label82);
            this.panel4.Controls.Add(this.AgreementFrequency4);
            this.panel4.Controls.Add(this.label83);
            this.panel4.Controls.Add(this.label132);
            this.panel4.Controls.Add(this.textBox98);
            this.panel4.Controls.Add(this.label133);
            this.panel4.Controls.Add(this.cleardialog4);
            this.panel4.Controls.Add(this.label134);
            this.panel4.Controls.Add(this.DataConvert4);
            this.panel4.Controls.Add(this.Dtucloud4);
            this.panel4.Controls.Add(this.AgreementSpace4);
            this.panel4.Controls.Add(this.targetport4);
            this.panel4.Controls.Add(this.label135);
            this.panel4.Controls.Add(this.label84);
            this.panel4.Controls.Add(this.TCPModbus4);
            this.panel4.Controls.Add(this.AgreementTime4);
            this.panel4.Controls.Add(this.Mqttheart4);
            this.panel4.Controls.Add(this.label136);
            this.panel4.Controls.Add(this.label85);
            this.panel4.Controls.Add(this.AgreementHeart4);
            this.panel4.Controls.Add(this.label86);
            this.panel4.Controls.Add(this.label87);
            this.panel4.Controls.Add(this.heartformat4);
            this.panel4.Controls.Add(this.textBox102);
            this.panel4.Controls.Add(this.DtuCloudPassword4);
            this.panel4.Controls.Add(this.ClientID4);
            this.panel4.Controls.Add(this.targetip4);
            this.panel4.Controls.Add(this.heart4);
            this.panel4.Controls.Add(this.KeepwillEn4);
            this.panel4.Controls.Add(this.PubQos4);
            this.panel4.Controls.Add(this.workmode4);
            this.panel4.Controls.Add(this.label88);
            this.panel4.Controls.Add(this.textBox108);
            this.panel4.Controls.Add(this.willqos4);
            this.panel4.Controls.Add(this.label89);
            this.panel4.Controls.Add(this.dtulinkmode4);
            this.panel4.Controls.Add(this.label90);
            this.panel4.Controls.Add(this.label91);
            this.panel4.Controls.Add(this.DtuCloudaccount4);
            this.panel4.Controls.Add(this.label92);
            this.panel4.Controls.Add(this.registformat4);
            this.panel4.Controls.Add(this.willmessage4);
            this.panel4.Controls.Add(this.registmode4);
            this.panel4.Controls.Add(this.label93);
            this.panel4.Controls.Add(this.label94);
            this.panel4.Controls.Add(this.label95);
            this.panel4.Controls.Add(this.label96);
            this.panel4.Controls.Add(this.willtopic4);
            this.panel4.Controls.Add(this.pubtxt4);
            this.panel4.Controls.Add(this.registdata4);
            this.panel4.Controls.Add(this.label97);
            this.panel4.Controls.Add(this.label98);
            this.panel4.Controls.Add(this.label99);
            this.panel4.Controls.Add(this.PubEn4);
            this.panel4.Controls.Add(this.textBox116);
            this.panel4.Controls.Add(this.SubQos4);
            this.panel4.Controls.Add(this.textBox118);
            this.panel4.Controls.Add(this.hearttime4);
            this.panel4.Controls.Add(this.textBox120);
            this.panel4.Controls.Add(this.label100);
            this.panel4.Controls.Add(this.label101);
            this.panel4.Controls.Add(this.mqttuserid4);
            this.panel4.Controls.Add(this.label106);
            this.panel4.Controls.Add(this.Subtxt4);
            this.panel4.Controls.Add(this.mqttpassword4);
            this.panel4.Controls.Add(this.label107);
            this.panel4.Controls.Add(this.SubEn4);
            this.panel4.Controls.Add(this.MqttIP4);
            this.panel4.Controls.Add(this.label108);
            this.panel4.Controls.Add(this.MqttPort4);
            this.panel4.Location = new System.Drawing.Point(2, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(303, 1170);
            this.panel4.TabIndex = 0;

            this.textBox16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox16.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox16.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox16.Location = new System.Drawing.Point(2, 122);
            this.textBox16.Multiline = true;
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(301, 24);
            this.textBox16.TabIndex = 795;
            this.textBox16.Text = "注册包";

            this.textBox6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox6.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox6.Location = new System.Drawing.Point(2, 652);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(301, 24);
            this.textBox6.TabIndex = 799;
            this.textBox6.Text = "MQTT参数";

            this.textBox98.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox98.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox98.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox98.Location = new System.Drawing.Point(2, 886);
            this.textBox98.Multiline = true;
            this.textBox98.Name = "textBox98";
            this.textBox98.ReadOnly = true;
            this.textBox98.Size = new System.Drawing.Size(301, 24);
            this.textBox98.TabIndex = 800;
            this.textBox98.Text = "其他参数";

            this.textBox102.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBox102.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox102.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox102.Location = new System.Drawing.Point(2, 1026);
            this.textBox102.Multiline = true;
            this.textBox102.Name = "textBox102";
            this.textBox102.ReadOnly = true;
            this.textBox102.Size = new System.Drawing.Size(301, 24);
            this.textBox102.TabIndex = 801;
            this.textBox102.Text = "协议心跳";

            this.label140.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label140.AutoSize = true;
            this.label140.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label140.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label140.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label140.Location = new System.Drawing.Point(3, 60);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(35, 19);
            this.label140.TabIndex = 803;
            this.label140.Text = "端口";

            this.label119.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label119.AutoSize = true;
            this.label119.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label119.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label119.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label119.Location = new System.Drawing.Point(12, 213);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(61, 19);
            this.label119.TabIndex = 807;
            this.label119.Text = "注册数据";

            this.label82.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label82.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label82.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label82.Location = new System.Drawing.Point(12, 360);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(49, 19);
            this.label82.TabIndex = 810;
            this.label82.Text = "云平台";

            this.label83.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label83.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label83.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label83.Location = new System.Drawing.Point(12, 680);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(65, 19);
            this.label83.TabIndex = 819;
            this.label83.Text = "客户端ID";

            this.label132.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label132.AutoSize = true;
            this.label132.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label132.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label132.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label132.Location = new System.Drawing.Point(12, 708);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(73, 19);
            this.label132.TabIndex = 820;
            this.label132.Text = "MQTT心跳";

            this.label133.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label133.AutoSize = true;
            this.label133.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label133.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label133.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label133.Location = new System.Drawing.Point(12, 858);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(61, 19);
            this.label133.TabIndex = 824;
            this.label133.Text = "SSL模式";

            this.label134.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label134.AutoSize = true;
            this.label134.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label134.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label134.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label134.Location = new System.Drawing.Point(12, 914);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(61, 19);
            this.label134.TabIndex = 825;
            this.label134.Text = "分包时间";

            this.label135.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label135.AutoSize = true;
            this.label135.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label135.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label135.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label135.Location = new System.Drawing.Point(240, 914);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(23, 19);
            this.label135.TabIndex = 826;
            this.label135.Text = "ms";

            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label84.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label84.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label84.Location = new System.Drawing.Point(12, 942);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(61, 19);
            this.label84.TabIndex = 827;
            this.label84.Text = "分包长度";

            this.label136.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label136.AutoSize = true;
            this.label136.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label136.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label136.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label136.Location = new System.Drawing.Point(12, 970);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(61, 19);
            this.label136.TabIndex = 828;
            this.label136.Text = "接收超时";

            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label85.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label85.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label85.Location = new System.Drawing.Point(12, 1082);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(61, 19);
            this.label85.TabIndex = 829;
            this.label85.Text = "心跳时间";

            this.label86.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label86.AutoSize = true;
            this.label86.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label86.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label86.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label86.Location = new System.Drawing.Point(12, 1110);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(61, 19);
            this.label86.TabIndex = 830;
            this.label86.Text = "心跳间隔";

            this.label87.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label87.AutoSize = true;
            this.label87.BackColor = System.Drawing.Color.FromArgb(235, 235, 240);
            this.label87.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label87.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label87.Location = new System.Drawing.Point(12, 1138);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(61, 19);
            this.label87.TabIndex = 831;
            this.label87.Text = "重试次数";

            this.workmode4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.workmode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.workmode4.FormattingEnabled = true;
            this.workmode4.Items.AddRange(new object[] {
            "无",
            "TCP/UDP 透传",
            "MQTT透传",
            "DTU云",
            "IOT云"});
            this.workmode4.Location = new System.Drawing.Point(83, 31);
            this.workmode4.Name = "workmode4";
            this.workmode4.Size = new System.Drawing.Size(213, 20);
            this.workmode4.TabIndex = 832;
            this.workmode4.SelectedIndexChanged += new System.EventHandler(this.Workmode4_SelectedIndexChanged);

            this.targetport4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.targetport4.BackColor = System.Drawing.Color.White;
            this.targetport4.Location = new System.Drawing.Point(40, 60);
            this.targetport4.Name = "targetport4";
            this.targetport4.Size = new System.Drawing.Size(97, 21);
            this.targetport4.TabIndex = 833;

            this.targetip4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.targetip4.BackColor = System.Drawing.Color.White;
            this.targetip4.Location = new System.Drawing.Point(40, 90);
            this.targetip4.Name = "targetip4";
            this.targetip4.Size = new System.Drawing.Size(205, 21);
            this.targetip4.TabIndex = 834;

            this.registcontent4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.registcontent4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.registcontent4.FormattingEnabled = true;
            this.registcontent4.Items.AddRange(new object[] {
            "自定义注册包",
            "IMEI",
            "ICCID"});
            this.registcontent4.Location = new System.Drawing.Point(83, 183);
            this.registcontent4.Name = "registcontent4";
            this.registcontent4.Size = new System.Drawing.Size(213, 20);
            this.registcontent4.TabIndex = 837;

            this.heart4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.heart4.BackColor = System.Drawing.Color.White;
            this.heart4.Location = new System.Drawing.Point(83, 275);
            this.heart4.Name = "heart4";
            this.heart4.Size = new System.Drawing.Size(150, 21);
            this.heart4.TabIndex = 840;

            this.heartformat4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.heartformat4.BackColor = System.Drawing.Color.Transparent;
            this.heartformat4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.heartformat4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.heartformat4.Location = new System.Drawing.Point(246, 275);
            this.heartformat4.Name = "heartformat4";
            this.heartformat4.Size = new System.Drawing.Size(52, 20);
            this.heartformat4.TabIndex = 841;
            this.heartformat4.Text = "Hex";
            this.heartformat4.UseVisualStyleBackColor = false;

            this.Dtucloud4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Dtucloud4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Dtucloud4.FormattingEnabled = true;
            this.Dtucloud4.Items.AddRange(new object[] {
            "无",
            "DTU云",
            "IOT云"});
            this.Dtucloud4.Location = new System.Drawing.Point(83, 360);
            this.Dtucloud4.Name = "Dtucloud4";
            this.Dtucloud4.Size = new System.Drawing.Size(205, 20);
            this.Dtucloud4.TabIndex = 843;
            this.Dtucloud4.SelectedIndexChanged += new System.EventHandler(this.Dtucloud4_SelectedIndexChanged);

            this.DtuCloudPassword4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DtuCloudPassword4.BackColor = System.Drawing.Color.White;
            this.DtuCloudPassword4.Location = new System.Drawing.Point(83, 417);
            this.DtuCloudPassword4.Name = "DtuCloudPassword4";
            this.DtuCloudPassword4.Size = new System.Drawing.Size(205, 21);
            this.DtuCloudPassword4.TabIndex = 845;

            this.PubQos4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PubQos4.BackColor = System.Drawing.Color.White;
            this.PubQos4.Location = new System.Drawing.Point(244, 624);
            this.PubQos4.Name = "PubQos4";
            this.PubQos4.Size = new System.Drawing.Size(44, 21);
            this.PubQos4.TabIndex = 855;

            this.ClientID4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ClientID4.BackColor = System.Drawing.Color.White;
            this.ClientID4.Location = new System.Drawing.Point(83, 680);
            this.ClientID4.Name = "ClientID4";
            this.ClientID4.Size = new System.Drawing.Size(205, 21);
            this.ClientID4.TabIndex = 856;

            this.Mqttheart4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Mqttheart4.BackColor = System.Drawing.Color.White;
            this.Mqttheart4.Location = new System.Drawing.Point(83, 708);
            this.Mqttheart4.Name = "Mqttheart4";
            this.Mqttheart4.Size = new System.Drawing.Size(118, 21);
            this.Mqttheart4.TabIndex = 857;

            this.cleardialog4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cleardialog4.BackColor = System.Drawing.Color.Transparent;
            this.cleardialog4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cleardialog4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cleardialog4.Location = new System.Drawing.Point(2, 736);
            this.cleardialog4.Name = "cleardialog4";
            this.cleardialog4.Size = new System.Drawing.Size(100, 20);
            this.cleardialog4.TabIndex = 858;
            this.cleardialog4.Text = "清除会话";
            this.cleardialog4.UseVisualStyleBackColor = false;

            this.Keepdialog4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Keepdialog4.BackColor = System.Drawing.Color.Transparent;
            this.Keepdialog4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Keepdialog4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Keepdialog4.Location = new System.Drawing.Point(150, 736);
            this.Keepdialog4.Name = "Keepdialog4";
            this.Keepdialog4.Size = new System.Drawing.Size(100, 20);
            this.Keepdialog4.TabIndex = 859;
            this.Keepdialog4.Text = "保留推送";
            this.Keepdialog4.UseVisualStyleBackColor = false;

            this.KeepwillEn4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.KeepwillEn4.BackColor = System.Drawing.Color.Transparent;
            this.KeepwillEn4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeepwillEn4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.KeepwillEn4.Location = new System.Drawing.Point(205, 831);
            this.KeepwillEn4.Name = "KeepwillEn4";
            this.KeepwillEn4.Size = new System.Drawing.Size(90, 20);
            this.KeepwillEn4.TabIndex = 863;
            this.KeepwillEn4.Text = "保留遗嘱";
            this.KeepwillEn4.UseVisualStyleBackColor = false;

            this.SSLMode4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SSLMode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SSLMode4.FormattingEnabled = true;
            this.SSLMode4.Items.AddRange(new object[] {
            "不启用SSL",
            "SSL单向验证",
            "SSL双向验证"});
            this.SSLMode4.Location = new System.Drawing.Point(83, 858);
            this.SSLMode4.Name = "SSLMode4";
            this.SSLMode4.Size = new System.Drawing.Size(205, 20);
            this.SSLMode4.TabIndex = 864;

            this.DTUPackedTime4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DTUPackedTime4.BackColor = System.Drawing.Color.White;
            this.DTUPackedTime4.Location = new System.Drawing.Point(83, 914);
            this.DTUPackedTime4.Name = "DTUPackedTime4";
            this.DTUPackedTime4.Size = new System.Drawing.Size(150, 21);
            this.DTUPackedTime4.TabIndex = 865;

            this.DTUPackedLen4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DTUPackedLen4.BackColor = System.Drawing.Color.White;
            this.DTUPackedLen4.Location = new System.Drawing.Point(83, 942);
            this.DTUPackedLen4.Name = "DTUPackedLen4";
            this.DTUPackedLen4.Size = new System.Drawing.Size(150, 21);
            this.DTUPackedLen4.TabIndex = 866;

            this.RECVTIMEO4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RECVTIMEO4.BackColor = System.Drawing.Color.White;
            this.RECVTIMEO4.Location = new System.Drawing.Point(83, 970);
            this.RECVTIMEO4.Name = "RECVTIMEO4";
            this.RECVTIMEO4.Size = new System.Drawing.Size(150, 21);
            this.RECVTIMEO4.TabIndex = 867;

            this.TCPModbus4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TCPModbus4.BackColor = System.Drawing.Color.Transparent;
            this.TCPModbus4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TCPModbus4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TCPModbus4.Location = new System.Drawing.Point(2, 998);
            this.TCPModbus4.Name = "TCPModbus4";
            this.TCPModbus4.Size = new System.Drawing.Size(116, 20);
            this.TCPModbus4.TabIndex = 868;
            this.TCPModbus4.Text = "TCP Modbus";
            this.TCPModbus4.UseVisualStyleBackColor = false;

            this.DataConvert4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataConvert4.BackColor = System.Drawing.Color.Transparent;
            this.DataConvert4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataConvert4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DataConvert4.Location = new System.Drawing.Point(150, 998);
            this.DataConvert4.Name = "DataConvert4";
            this.DataConvert4.Size = new System.Drawing.Size(130, 20);
            this.DataConvert4.TabIndex = 869;
            this.DataConvert4.Text = "HEX/ASCII转换";
            this.DataConvert4.UseVisualStyleBackColor = false;

            this.AgreementHeart4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementHeart4.BackColor = System.Drawing.Color.Transparent;
            this.AgreementHeart4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AgreementHeart4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AgreementHeart4.Location = new System.Drawing.Point(2, 1054);
            this.AgreementHeart4.Name = "AgreementHeart4";
            this.AgreementHeart4.Size = new System.Drawing.Size(150, 20);
            this.AgreementHeart4.TabIndex = 870;
            this.AgreementHeart4.Text = "使能协议心跳";
            this.AgreementHeart4.UseVisualStyleBackColor = false;

            this.AgreementTime4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementTime4.BackColor = System.Drawing.Color.White;
            this.AgreementTime4.Location = new System.Drawing.Point(83, 1082);
            this.AgreementTime4.Name = "AgreementTime4";
            this.AgreementTime4.Size = new System.Drawing.Size(150, 21);
            this.AgreementTime4.TabIndex = 871;

            this.AgreementSpace4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementSpace4.BackColor = System.Drawing.Color.White;
            this.AgreementSpace4.Location = new System.Drawing.Point(83, 1110);
            this.AgreementSpace4.Name = "AgreementSpace4";
            this.AgreementSpace4.Size = new System.Drawing.Size(150, 21);
            this.AgreementSpace4.TabIndex = 872;

            this.AgreementFrequency4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AgreementFrequency4.BackColor = System.Drawing.Color.White;
            this.AgreementFrequency4.Location = new System.Drawing.Point(83, 1138);
            this.AgreementFrequency4.Name = "AgreementFrequency4";
            this.AgreementFrequency4.Size = new System.Drawing.Size(150, 21);
            this.AgreementFrequency4.TabIndex = 873;
        }
    }
}
