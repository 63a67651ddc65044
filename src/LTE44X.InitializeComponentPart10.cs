/*
 * Finishes building the form by laying out the log rows and top bar, then resuming layout on every
 * panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE44X
    {
        private void InitializeComponentPart10()
        {
            ComponentResourceManager LTE44X_Res = new ComponentResourceManager(typeof(LTE44X));

            label306.Size = new Size(139, 19);
            label306.TabIndex = 425;
            label306.Text = "日志61";
            label306.TextAlign = ContentAlignment.MiddleRight;

            button39.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button39.Location = new Point(647, 1);
            button39.Name = "button39";
            button39.Size = new Size(99, 25);
            button39.TabIndex = 366;
            button39.Text = "读取轮询参数";
            button39.UseVisualStyleBackColor = true;

            //
            // label308
            //
            label308.AutoSize = true;
            label308.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label308.Location = new Point(2, 16);
            label308.Name = "label308";
            label308.Size = new Size(KEY, 12);
            label308.TabIndex = 34;
            label308.Text = "日志参数4";

            //
            // LogPanel5
            //
            LogPanel5.BorderStyle = BorderStyle.FixedSingle;
            LogPanel5.Controls.Add(button44);
            LogPanel5.Controls.Add(timestamp100);
            LogPanel5.Controls.Add(timestamp99);
            LogPanel5.Controls.Add(timestamp98);
            LogPanel5.Controls.Add(timestamp97);
            LogPanel5.Controls.Add(timestamp96);
            LogPanel5.Controls.Add(timestamp95);
            LogPanel5.Controls.Add(timestamp94);
            LogPanel5.Controls.Add(timestamp93);
            LogPanel5.Controls.Add(timestamp92);
            LogPanel5.Controls.Add(timestamp91);
            LogPanel5.Controls.Add(timestamp90);
            LogPanel5.Controls.Add(timestamp89);
            LogPanel5.Controls.Add(timestamp88);
            LogPanel5.Controls.Add(timestamp87);
            LogPanel5.Controls.Add(timestamp86);
            LogPanel5.Controls.Add(timestamp85);
            LogPanel5.Controls.Add(timestamp84);
            LogPanel5.Controls.Add(timestamp83);
            LogPanel5.Controls.Add(timestamp82);
            LogPanel5.Controls.Add(timestamp81);
            LogPanel5.Controls.Add(label310);
            LogPanel5.Controls.Add(reason100);
            LogPanel5.Controls.Add(reason99);
            LogPanel5.Controls.Add(reason98);
            LogPanel5.Controls.Add(reason97);
            LogPanel5.Controls.Add(reason96);
            LogPanel5.Controls.Add(reason95);
            LogPanel5.Controls.Add(reason94);
            LogPanel5.Controls.Add(reason93);
            LogPanel5.Controls.Add(reason92);
            LogPanel5.Controls.Add(reason91);
            LogPanel5.Controls.Add(reason90);
            LogPanel5.Controls.Add(reason89);
            LogPanel5.Controls.Add(reason88);
            LogPanel5.Controls.Add(reason87);
            LogPanel5.Controls.Add(label311);
            LogPanel5.Controls.Add(label312);
            LogPanel5.Controls.Add(label313);
            LogPanel5.Controls.Add(label317);
            LogPanel5.Controls.Add(label319);
            LogPanel5.Controls.Add(label322);
            LogPanel5.Controls.Add(label326);
            LogPanel5.Controls.Add(label328);
            LogPanel5.Controls.Add(label330);
            LogPanel5.Controls.Add(label336);
            LogPanel5.Controls.Add(label337);
            LogPanel5.Controls.Add(label338);
            LogPanel5.Controls.Add(label339);
            LogPanel5.Controls.Add(label340);
            LogPanel5.Controls.Add(label343);
            LogPanel5.Controls.Add(label344);
            LogPanel5.Controls.Add(reason86);
            LogPanel5.Controls.Add(reason85);
            LogPanel5.Controls.Add(reason84);
            LogPanel5.Controls.Add(reason83);
            LogPanel5.Controls.Add(reason82);
            LogPanel5.Controls.Add(reason81);
            LogPanel5.Controls.Add(label345);
            LogPanel5.Controls.Add(label346);
            LogPanel5.Controls.Add(label347);
            LogPanel5.Controls.Add(label348);
            LogPanel5.Controls.Add(label349);
            LogPanel5.Controls.Add(label350);
            LogPanel5.Controls.Add(button41);
            LogPanel5.Controls.Add(label351);
            LogPanel5.Location = new Point(3, 7328);
            LogPanel5.Name = "LogPanel5";
            LogPanel5.Size = new Size(432, 453);
            LogPanel5.TabIndex = 457;
            //
            // button44
            //
            button44.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button44.Location = new Point(328, 9);
            button44.Name = "button44";
            button44.Size = new Size(99, 25);
            button44.TabIndex = 505;
            button44.Text = "上一页";
            button44.UseVisualStyleBackColor = true;
            button44.Click += new EventHandler(button44_Click_1);
            //
            // timestamp100
            //
            timestamp100.BackColor = SystemColors.Window;
            timestamp100.BorderStyle = BorderStyle.FixedSingle;
            timestamp100.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp100.Location = new Point(137, 424);
            timestamp100.Name = "timestamp100";
            timestamp100.Size = new Size(149, 19);
            timestamp100.TabIndex = 503;
            //
            // timestamp99
            //
            timestamp99.BackColor = SystemColors.Window;
            timestamp99.BorderStyle = BorderStyle.FixedSingle;
            timestamp99.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp99.Location = new Point(137, 405);
            timestamp99.Name = "timestamp99";
            timestamp99.Size = new Size(149, 19);
            timestamp99.TabIndex = 502;
            //
            // timestamp98
            //
            timestamp98.BackColor = SystemColors.Window;
            timestamp98.BorderStyle = BorderStyle.FixedSingle;
            timestamp98.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp98.Location = new Point(137, 386);
            timestamp98.Name = "timestamp98";
            timestamp98.Size = new Size(149, 19);
            timestamp98.TabIndex = 501;
            //
            // timestamp97
            //
            timestamp97.BackColor = SystemColors.Window;
            timestamp97.BorderStyle = BorderStyle.FixedSingle;
            timestamp97.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp97.Location = new Point(137, 367);
            timestamp97.Name = "timestamp97";
            timestamp97.Size = new Size(149, 19);
            timestamp97.TabIndex = 500;
            //
            // timestamp96
            //
            timestamp96.BackColor = SystemColors.Window;
            timestamp96.BorderStyle = BorderStyle.FixedSingle;
            timestamp96.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp96.Location = new Point(137, 348);
            timestamp96.Name = "timestamp96";
            timestamp96.Size = new Size(149, 19);
            timestamp96.TabIndex = 499;
            //
            // timestamp95
            //
            timestamp95.BackColor = SystemColors.Window;
            timestamp95.BorderStyle = BorderStyle.FixedSingle;
            timestamp95.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp95.Location = new Point(137, 329);
            timestamp95.Name = "timestamp95";
            timestamp95.Size = new Size(149, 19);
            timestamp95.TabIndex = 498;
            //
            // timestamp94
            //
            timestamp94.BackColor = SystemColors.Window;
            timestamp94.BorderStyle = BorderStyle.FixedSingle;
            timestamp94.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp94.Location = new Point(137, 310);
            timestamp94.Name = "timestamp94";
            timestamp94.Size = new Size(149, 19);
            timestamp94.TabIndex = 497;
            //
            // timestamp93
            //
            timestamp93.BackColor = SystemColors.Window;
            timestamp93.BorderStyle = BorderStyle.FixedSingle;
            timestamp93.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp93.Location = new Point(137, 291);
            timestamp93.Name = "timestamp93";
            timestamp93.Size = new Size(149, 19);
            timestamp93.TabIndex = 496;
            //
            // timestamp92
            //
            timestamp92.BackColor = SystemColors.Window;
            timestamp92.BorderStyle = BorderStyle.FixedSingle;
            timestamp92.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp92.Location = new Point(137, 272);
            timestamp92.Name = "timestamp92";
            timestamp92.Size = new Size(149, 19);
            timestamp92.TabIndex = 495;
            //
            // timestamp91
            //
            timestamp91.BackColor = SystemColors.Window;
            timestamp91.BorderStyle = BorderStyle.FixedSingle;
            timestamp91.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp91.Location = new Point(137, 253);
            timestamp91.Name = "timestamp91";
            timestamp91.Size = new Size(149, 19);
            timestamp91.TabIndex = 494;
            //
            // timestamp90
            //
            timestamp90.BackColor = SystemColors.Window;
            timestamp90.BorderStyle = BorderStyle.FixedSingle;
            timestamp90.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp90.Location = new Point(137, 234);
            timestamp90.Name = "timestamp90";
            timestamp90.Size = new Size(149, 19);
            timestamp90.TabIndex = 493;
            //
            // timestamp89
            //
            timestamp89.BackColor = SystemColors.Window;
            timestamp89.BorderStyle = BorderStyle.FixedSingle;
            timestamp89.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp89.Location = new Point(137, 215);
            timestamp89.Name = "timestamp89";
            timestamp89.Size = new Size(149, 19);
            timestamp89.TabIndex = 492;
            //
            // timestamp88
            //
            timestamp88.BackColor = SystemColors.Window;
            timestamp88.BorderStyle = BorderStyle.FixedSingle;
            timestamp88.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp88.Location = new Point(137, 196);
            timestamp88.Name = "timestamp88";
            timestamp88.Size = new Size(149, 19);
            timestamp88.TabIndex = 491;
            //
            // timestamp87
            //
            timestamp87.BackColor = SystemColors.Window;
            timestamp87.BorderStyle = BorderStyle.FixedSingle;
            timestamp87.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp87.Location = new Point(137, 177);
            timestamp87.Name = "timestamp87";
            timestamp87.Size = new Size(149, 19);
            timestamp87.TabIndex = 490;
            //
            // timestamp86
            //
            timestamp86.BackColor = SystemColors.Window;
            timestamp86.BorderStyle = BorderStyle.FixedSingle;
            timestamp86.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp86.Location = new Point(137, 158);
            timestamp86.Name = "timestamp86";
            timestamp86.Size = new Size(149, 19);
            timestamp86.TabIndex = 488;
            //
            // timestamp85
            //
            timestamp85.BackColor = SystemColors.Window;
            timestamp85.BorderStyle = BorderStyle.FixedSingle;
            timestamp85.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp85.Location = new Point(137, 139);
            timestamp85.Name = "timestamp85";
            timestamp85.Size = new Size(149, 19);
            timestamp85.TabIndex = 487;
            //
            // timestamp84
            //
            timestamp84.BackColor = SystemColors.Window;
            timestamp84.BorderStyle = BorderStyle.FixedSingle;
            timestamp84.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp84.Location = new Point(137, 120);
            timestamp84.Name = "timestamp84";
            timestamp84.Size = new Size(149, 19);
            timestamp84.TabIndex = 486;
            //
            // timestamp83
            //
            timestamp83.BackColor = SystemColors.Window;
            timestamp83.BorderStyle = BorderStyle.FixedSingle;
            timestamp83.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp83.Location = new Point(137, 101);
            timestamp83.Name = "timestamp83";
            timestamp83.Size = new Size(149, 19);
            timestamp83.TabIndex = 485;
            //
            // timestamp82
            //
            timestamp82.BackColor = SystemColors.Window;
            timestamp82.BorderStyle = BorderStyle.FixedSingle;
            timestamp82.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp82.Location = new Point(137, 82);
            timestamp82.Name = "timestamp82";
            timestamp82.Size = new Size(149, 19);
            timestamp82.TabIndex = 489;
            //
            // timestamp81
            //
            timestamp81.BackColor = SystemColors.Window;
            timestamp81.BorderStyle = BorderStyle.FixedSingle;
            timestamp81.Font = new Font("Microsoft Sans Serif", 7.5F);
            timestamp81.Location = new Point(137, 63);
            timestamp81.Name = "timestamp81";
            timestamp81.Size = new Size(149, 19);
            timestamp81.TabIndex = 484;
            //
            // label310
            //
            label310.BackColor = Color.Transparent;
            label310.BorderStyle = BorderStyle.FixedSingle;
            label310.Font = new Font("宋体", 9F);
            label310.Location = new Point(137, 40);
            label310.Name = "label310";
            label310.Size = new Size(149, 23);
            label310.TabIndex = 483;
            label310.Text = "触发时间";
            label310.TextAlign = ContentAlignment.MiddleCenter;
            //
            // reason100
            //
            reason100.BackColor = SystemColors.Window;
            reason100.BorderStyle = BorderStyle.FixedSingle;
            reason100.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason100.Location = new Point(285, 424);
            reason100.Name = "reason100";
            reason100.Size = new Size(142, 19);
            reason100.TabIndex = 458;
            //
            // reason99
            //
            reason99.BackColor = SystemColors.Window;
            reason99.BorderStyle = BorderStyle.FixedSingle;
            reason99.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason99.Location = new Point(285, 405);
            reason99.Name = "reason99";
            reason99.Size = new Size(142, 19);
            reason99.TabIndex = 457;
            //
            // reason98
            //
            reason98.BackColor = SystemColors.Window;
            reason98.BorderStyle = BorderStyle.FixedSingle;
            reason98.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason98.Location = new Point(285, 386);
            reason98.Name = "reason98";
            reason98.Size = new Size(142, 19);
            reason98.TabIndex = 456;
            //
            // reason97
            //
            reason97.BackColor = SystemColors.Window;
            reason97.BorderStyle = BorderStyle.FixedSingle;
            reason97.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason97.Location = new Point(285, 367);
            reason97.Name = "reason97";
            reason97.Size = new Size(142, 19);
            reason97.TabIndex = 455;
            //
            // reason96
            //
            reason96.BackColor = SystemColors.Window;
            reason96.BorderStyle = BorderStyle.FixedSingle;
            reason96.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason96.Location = new Point(285, 348);
            reason96.Name = "reason96";
            reason96.Size = new Size(142, 19);
            reason96.TabIndex = 454;
            //
            // reason95
            //
            reason95.BackColor = SystemColors.Window;
            reason95.BorderStyle = BorderStyle.FixedSingle;
            reason95.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason95.Location = new Point(285, 329);
            reason95.Name = "reason95";
            reason95.Size = new Size(142, 19);
            reason95.TabIndex = 453;
            //
            // reason94
            //
            reason94.BackColor = SystemColors.Window;
            reason94.BorderStyle = BorderStyle.FixedSingle;
            reason94.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason94.Location = new Point(285, 310);
            reason94.Name = "reason94";
            reason94.Size = new Size(142, 19);
            reason94.TabIndex = 452;
            //
            // reason93
            //
            reason93.BackColor = SystemColors.Window;
            reason93.BorderStyle = BorderStyle.FixedSingle;
            reason93.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason93.Location = new Point(285, 291);
            reason93.Name = "reason93";
            reason93.Size = new Size(142, 19);
            reason93.TabIndex = 451;
            //
            // reason92
            //
            reason92.BackColor = SystemColors.Window;
            reason92.BorderStyle = BorderStyle.FixedSingle;
            reason92.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason92.Location = new Point(285, 272);
            reason92.Name = "reason92";
            reason92.Size = new Size(142, 19);
            reason92.TabIndex = 450;
            //
            // reason91
            //
            reason91.BackColor = SystemColors.Window;
            reason91.BorderStyle = BorderStyle.FixedSingle;
            reason91.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason91.Location = new Point(285, 253);
            reason91.Name = "reason91";
            reason91.Size = new Size(142, 19);
            reason91.TabIndex = 449;
            //
            // reason90
            //
            reason90.BackColor = SystemColors.Window;
            reason90.BorderStyle = BorderStyle.FixedSingle;
            reason90.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason90.Location = new Point(285, 234);
            reason90.Name = "reason90";
            reason90.Size = new Size(142, 19);
            reason90.TabIndex = 448;
            //
            // reason89
            //
            reason89.BackColor = SystemColors.Window;
            reason89.BorderStyle = BorderStyle.FixedSingle;
            reason89.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason89.Location = new Point(285, 215);
            reason89.Name = "reason89";
            reason89.Size = new Size(142, 19);
            reason89.TabIndex = 447;
            //
            // reason88
            //
            reason88.BackColor = SystemColors.Window;
            reason88.BorderStyle = BorderStyle.FixedSingle;
            reason88.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason88.Location = new Point(285, 196);
            reason88.Name = "reason88";
            reason88.Size = new Size(142, 19);
            reason88.TabIndex = 446;
            //
            // reason87
            //
            reason87.BackColor = SystemColors.Window;
            reason87.BorderStyle = BorderStyle.FixedSingle;
            reason87.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason87.Location = new Point(285, 177);
            reason87.Name = "reason87";
            reason87.Size = new Size(142, 19);
            reason87.TabIndex = 445;
            //
            // label311
            //
            label311.BackColor = Color.Transparent;
            label311.BorderStyle = BorderStyle.FixedSingle;
            label311.Font = new Font("宋体", 9F);
            label311.Location = new Point(-1, 424);
            label311.Name = "label311";
            label311.Size = new Size(139, 19);
            label311.TabIndex = 444;
            label311.Text = "日志100";
            label311.TextAlign = ContentAlignment.MiddleRight;
            //
            // label312
            //
            label312.BackColor = Color.Transparent;
            label312.BorderStyle = BorderStyle.FixedSingle;
            label312.Font = new Font("宋体", 9F);
            label312.Location = new Point(-1, 405);
            label312.Name = "label312";
            label312.Size = new Size(139, 19);
            label312.TabIndex = 443;
            label312.Text = "日志99";
            label312.TextAlign = ContentAlignment.MiddleRight;
            //
            // label313
            //
            label313.BackColor = Color.Transparent;
            label313.BorderStyle = BorderStyle.FixedSingle;
            label313.Font = new Font("宋体", 9F);
            label313.Location = new Point(-1, 386);
            label313.Name = "label313";
            label313.Size = new Size(139, 19);
            label313.TabIndex = 442;
            label313.Text = "日志98";
            label313.TextAlign = ContentAlignment.MiddleRight;
            //
            // label317
            //
            label317.BackColor = Color.Transparent;
            label317.BorderStyle = BorderStyle.FixedSingle;
            label317.Font = new Font("宋体", 9F);
            label317.Location = new Point(-1, 367);
            label317.Name = "label317";
            label317.Size = new Size(139, 19);
            label317.TabIndex = 441;
            label317.Text = "日志97";
            label317.TextAlign = ContentAlignment.MiddleRight;
            //
            // label319
            //
            label319.BackColor = Color.Transparent;
            label319.BorderStyle = BorderStyle.FixedSingle;
            label319.Font = new Font("宋体", 9F);
            label319.Location = new Point(-1, 348);
            label319.Name = "label319";
            label319.Size = new Size(139, 19);
            label319.TabIndex = 440;
            label319.Text = "日志96";
            label319.TextAlign = ContentAlignment.MiddleRight;
            //
            // label322
            //
            label322.BackColor = Color.Transparent;
            label322.BorderStyle = BorderStyle.FixedSingle;
            label322.Font = new Font("宋体", 9F);
            label322.Location = new Point(-1, 329);
            label322.Name = "label322";
            label322.Size = new Size(139, 19);
            label322.TabIndex = 439;
            label322.Text = "日志95";
            label322.TextAlign = ContentAlignment.MiddleRight;
            //
            // label326
            //
            label326.BackColor = Color.Transparent;
            label326.BorderStyle = BorderStyle.FixedSingle;
            label326.Font = new Font("宋体", 9F);
            label326.Location = new Point(-1, 310);
            label326.Name = "label326";
            label326.Size = new Size(139, 19);
            label326.TabIndex = 438;
            label326.Text = "日志94";
            label326.TextAlign = ContentAlignment.MiddleRight;
            //
            // label328
            //
            label328.BackColor = Color.Transparent;
            label328.BorderStyle = BorderStyle.FixedSingle;
            label328.Font = new Font("宋体", 9F);
            label328.Location = new Point(-1, 291);
            label328.Name = "label328";
            label328.Size = new Size(139, 19);
            label328.TabIndex = 437;
            label328.Text = "日志93";
            label328.TextAlign = ContentAlignment.MiddleRight;
            //
            // label330
            //
            label330.BackColor = Color.Transparent;
            label330.BorderStyle = BorderStyle.FixedSingle;
            label330.Font = new Font("宋体", 9F);
            label330.Location = new Point(-1, 272);
            label330.Name = "label330";
            label330.Size = new Size(139, 19);
            label330.TabIndex = 436;
            label330.Text = "日志92";
            label330.TextAlign = ContentAlignment.MiddleRight;
            //
            // label336
            //
            label336.BackColor = Color.Transparent;
            label336.BorderStyle = BorderStyle.FixedSingle;
            label336.Font = new Font("宋体", 9F);
            label336.Location = new Point(-1, 253);
            label336.Name = "label336";
            label336.Size = new Size(139, 19);
            label336.TabIndex = 435;
            label336.Text = "日志91";
            label336.TextAlign = ContentAlignment.MiddleRight;
            //
            // label337
            //
            label337.BackColor = Color.Transparent;
            label337.BorderStyle = BorderStyle.FixedSingle;
            label337.Font = new Font("宋体", 9F);
            label337.Location = new Point(-1, 234);
            label337.Name = "label337";
            label337.Size = new Size(139, 19);
            label337.TabIndex = 434;
            label337.Text = "日志90";
            label337.TextAlign = ContentAlignment.MiddleRight;
            //
            // label338
            //
            label338.BackColor = Color.Transparent;
            label338.BorderStyle = BorderStyle.FixedSingle;
            label338.Font = new Font("宋体", 9F);
            label338.Location = new Point(-1, 215);
            label338.Name = "label338";
            label338.Size = new Size(139, 19);
            label338.TabIndex = 433;
            label338.Text = "日志89";
            label338.TextAlign = ContentAlignment.MiddleRight;
            //
            // label339
            //
            label339.BackColor = Color.Transparent;
            label339.BorderStyle = BorderStyle.FixedSingle;
            label339.Font = new Font("宋体", 9F);
            label339.Location = new Point(-1, 196);
            label339.Name = "label339";
            label339.Size = new Size(139, 19);
            label339.TabIndex = 432;
            label339.Text = "日志88";
            label339.TextAlign = ContentAlignment.MiddleRight;
            //
            // label340
            //
            label340.BackColor = Color.Transparent;
            label340.BorderStyle = BorderStyle.FixedSingle;
            label340.Font = new Font("宋体", 9F);
            label340.Location = new Point(-1, 177);
            label340.Name = "label340";
            label340.Size = new Size(139, 19);
            label340.TabIndex = 431;
            label340.Text = "日志87";
            label340.TextAlign = ContentAlignment.MiddleRight;
            //
            // label343
            //
            label343.BackColor = Color.Transparent;
            label343.BorderStyle = BorderStyle.FixedSingle;
            label343.Font = new Font("宋体", 9F);
            label343.Location = new Point(-1, 40);
            label343.Name = "label343";
            label343.Size = new Size(139, 23);
            label343.TabIndex = 429;
            label343.Text = "日志编号";
            label343.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label344
            //
            label344.BackColor = Color.Transparent;
            label344.BorderStyle = BorderStyle.FixedSingle;
            label344.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label344.Location = new Point(285, 40);
            label344.Name = "label344";
            label344.Size = new Size(142, 23);
            label344.TabIndex = 427;
            label344.Text = "重启原因";
            label344.TextAlign = ContentAlignment.MiddleCenter;
            //
            // reason86
            //
            reason86.BackColor = SystemColors.Window;
            reason86.BorderStyle = BorderStyle.FixedSingle;
            reason86.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason86.Location = new Point(285, 158);
            reason86.Name = "reason86";
            reason86.Size = new Size(142, 19);
            reason86.TabIndex = 250;
            //
            // reason85
            //
            reason85.BackColor = SystemColors.Window;
            reason85.BorderStyle = BorderStyle.FixedSingle;
            reason85.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason85.Location = new Point(285, 139);
            reason85.Name = "reason85";
            reason85.Size = new Size(142, 19);
            reason85.TabIndex = 250;
            //
            // reason84
            //
            reason84.BackColor = SystemColors.Window;
            reason84.BorderStyle = BorderStyle.FixedSingle;
            reason84.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason84.Location = new Point(285, 120);
            reason84.Name = "reason84";
            reason84.Size = new Size(142, 19);
            reason84.TabIndex = 250;
            //
            // reason83
            //
            reason83.BackColor = SystemColors.Window;
            reason83.BorderStyle = BorderStyle.FixedSingle;
            reason83.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason83.Location = new Point(285, 101);
            reason83.Name = "reason83";
            reason83.Size = new Size(142, 19);
            reason83.TabIndex = 250;
            //
            // reason82
            //
            reason82.BackColor = SystemColors.Window;
            reason82.BorderStyle = BorderStyle.FixedSingle;
            reason82.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason82.Location = new Point(285, 82);
            reason82.Name = "reason82";
            reason82.Size = new Size(142, 19);
            reason82.TabIndex = 250;
            //
            // reason81
            //
            reason81.BackColor = SystemColors.Window;
            reason81.BorderStyle = BorderStyle.FixedSingle;
            reason81.Font = new Font("Microsoft Sans Serif", 7.5F);
            reason81.Location = new Point(285, 63);
            reason81.Name = "reason81";
            reason81.Size = new Size(142, 19);
            reason81.TabIndex = 250;
            //
            // label345
            //
            label345.BackColor = Color.Transparent;
            label345.BorderStyle = BorderStyle.FixedSingle;
            label345.Font = new Font("宋体", 9F);
            label345.Location = new Point(-1, 158);
            label345.Name = "label345";
            label345.Size = new Size(139, 19);
            label345.TabIndex = 426;
            label345.Text = "日志86";
            label345.TextAlign = ContentAlignment.MiddleRight;
            //
            // label346
            //
            label346.BackColor = Color.Transparent;
            label346.BorderStyle = BorderStyle.FixedSingle;
            label346.Font = new Font("宋体", 9F);
            label346.Location = new Point(-1, 139);
            label346.Name = "label346";
            label346.Size = new Size(139, 19);
            label346.TabIndex = 426;
            label346.Text = "日志85";
            label346.TextAlign = ContentAlignment.MiddleRight;
            //
            // label347
            //
            label347.BackColor = Color.Transparent;
            label347.BorderStyle = BorderStyle.FixedSingle;
            label347.Font = new Font("宋体", 9F);
            label347.Location = new Point(-1, 120);
            label347.Name = "label347";
            label347.Size = new Size(139, 19);
            label347.TabIndex = 426;
            label347.Text = "日志84";
            label347.TextAlign = ContentAlignment.MiddleRight;
            //
            // label348
            //
            label348.BackColor = Color.Transparent;
            label348.BorderStyle = BorderStyle.FixedSingle;
            label348.Font = new Font("宋体", 9F);
            label348.Location = new Point(-1, 101);
            label348.Name = "label348";
            label348.Size = new Size(139, 19);
            label348.TabIndex = 426;
            label348.Text = "日志83";
            label348.TextAlign = ContentAlignment.MiddleRight;
            //
            // label349
            //
            label349.BackColor = Color.Transparent;
            label349.BorderStyle = BorderStyle.FixedSingle;
            label349.Font = new Font("宋体", 9F);
            label349.Location = new Point(-1, 82);
            label349.Name = "label349";
            label349.Size = new Size(139, 19);
            label349.TabIndex = 426;
            label349.Text = "日志82";
            label349.TextAlign = ContentAlignment.MiddleRight;
            //
            // label350
            //
            label350.BackColor = Color.Transparent;
            label350.BorderStyle = BorderStyle.FixedSingle;
            label350.Font = new Font("宋体", 9F);
            label350.Location = new Point(-1, 63);
            label350.Name = "label350";
            label350.Size = new Size(139, 19);
            label350.TabIndex = 425;
            label350.Text = "日志81";
            label350.TextAlign = ContentAlignment.MiddleRight;
            //
            // button41
            //
            button41.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button41.Location = new Point(647, 1);
            button41.Name = "button41";
            button41.Size = new Size(99, 25);
            button41.TabIndex = 366;
            button41.Text = "读取轮询参数";
            button41.UseVisualStyleBackColor = true;
            //
            // label351
            //
            label351.AutoSize = true;
            label351.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label351.Location = new Point(2, 16);
            label351.Name = "label351";
            label351.Size = new Size(KEY, 12);
            label351.TabIndex = 34;
            label351.Text = "日志参数5";

            //
            // panel1
            //
            panel1.AutoScroll = true;
            panel1.BackColor = Color.Transparent;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(flowLayoutPanel1);
            panel1.Location = new Point(1, 91);
            panel1.Name = "panel1";
            panel1.Size = new Size(453, 456);
            panel1.TabIndex = 237;
            //
            // label78
            //
            label78.AutoSize = true;
            label78.BackColor = Color.Transparent;
            label78.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label78.Location = new Point(2, 9);
            label78.Name = "label78";
            label78.Size = new Size(56, 17);
            label78.TabIndex = 241;
            label78.Text = "设备地址";
            //
            // BtnSearch
            //
            BtnSearch.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            BtnSearch.Location = new Point(137, 7);
            BtnSearch.Name = "BtnSearch";
            BtnSearch.Size = new Size(43, 22);
            BtnSearch.TabIndex = 240;
            BtnSearch.Text = "搜索";
            BtnSearch.UseVisualStyleBackColor = true;
            BtnSearch.Click += new EventHandler(BtnSearch_Click);
            //
            // comboBox_dev
            //
            comboBox_dev.FormattingEnabled = true;
            comboBox_dev.Location = new Point(58, 8);
            comboBox_dev.Name = "comboBox_dev";
            comboBox_dev.Size = new Size(78, 20);
            comboBox_dev.TabIndex = 245;
            comboBox_dev.Text = "17";
            comboBox_dev.SelectedIndexChanged += new EventHandler(comboBox_dev_SelectedIndexChanged);
            comboBox_dev.TabStopChanged += new EventHandler(comboBox_dev_TabStopChanged);
            comboBox_dev.MouseLeave += new EventHandler(comboBox_dev_MouseLeave);
            //
            // label83
            //
            label83.AutoSize = true;
            label83.BackColor = Color.Transparent;
            label83.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label83.Location = new Point(210, 9);
            label83.Name = "label83";
            label83.Size = new Size(80, 17);
            label83.TabIndex = 246;
            label83.Text = "选择配置表盘";
            //
            // CboChoosePnl
            //
            CboChoosePnl.FormattingEnabled = true;
            CboChoosePnl.Items.AddRange(new object[] { "基本参数表盘", "设备IO表盘", "4G 相关工作参数", "LoRa 通信参数表盘", "Wifi 通信表盘", "工作模式表盘", "网络保活参数表盘", "定时轮询参数表盘",
                                                         "主动上报参数表盘", "定时上报参数表盘", "条件控制参数表盘", "日志参数表盘" });
            CboChoosePnl.Location = new Point(297, 8);
            CboChoosePnl.Name = "CboChoosePnl";
            CboChoosePnl.Size = new Size(151, 20);
            CboChoosePnl.TabIndex = 247;
            CboChoosePnl.SelectedIndexChanged += new EventHandler(CboChoosePnl_SelectedIndexChanged);
            //
            // panel6
            //
            panel6.BackColor = Color.Transparent;
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(label78);
            panel6.Controls.Add(BtnSearch);
            panel6.Controls.Add(CboChoosePnl);
            panel6.Controls.Add(comboBox_dev);
            panel6.Controls.Add(label83);
            panel6.Location = new Point(1, 57);
            panel6.Name = "panel6";
            panel6.Size = new Size(453, 35);
            panel6.TabIndex = 450;
            //
            // button14
            //
            button14.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button14.Font = new Font("微软雅黑", 10F);
            button14.ForeColor = Color.Black;
            button14.Location = new Point(662, 515);
            button14.Name = "button14";
            button14.Size = new Size(SerialPortWatiTime, 30);
            button14.TabIndex = 451;
            button14.Text = "运行日志";
            button14.UseVisualStyleBackColor = true;
            button14.Click += new EventHandler(button14_Click_1);

            //
            // LTE44X
            //
            AllowDrop = true;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(235, 235, 240);
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(UART_CFG, 551);
            Controls.Add(panel_comport);
            Controls.Add(button14);
            Controls.Add(textBox_comrev);
            Controls.Add(com_send);
            Controls.Add(send);
            Controls.Add(panel6);
            Controls.Add(clear);
            Controls.Add(panel1);
            Controls.Add(SaveAllParmeter);
            Controls.Add(button93);
            Controls.Add(reset_dev);
            Controls.Add(reset_fac);
            Controls.Add(FAE);
            Controls.Add(Taobao);
            Controls.Add(cfg_flow);
            Controls.Add(read_all);
            Controls.Add(com_select);
            Controls.Add(open_com);
            Cursor = Cursors.Default;
            ForeColor = SystemColors.ControlText;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            HelpButton = true;
            Icon = ((System.Drawing.Icon)(LTE44X_Res.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "LTE44X";
            Text = "0";
            FormClosed += new FormClosedEventHandler(LTE44X_FormClosed);
            Load += new EventHandler(Form1_Load);

            //
            // panel_comport
            //
            panel_comport.ResumeLayout(false);

            //
            // PnlTimeReport
            //
            PnlTimeReport.ResumeLayout(false);
            PnlTimeReport.PerformLayout();

            //
            // PnlNet
            //
            PnlNet.ResumeLayout(false);
            PnlNet.PerformLayout();

            //
            // PnlKAlive
            //
            PnlKAlive.ResumeLayout(false);
            PnlKAlive.PerformLayout();

            //
            // panel10
            //
            panel10.ResumeLayout(false);
            panel10.PerformLayout();

            //
            // panel9
            //
            panel9.ResumeLayout(false);
            panel9.PerformLayout();

            //
            // PnlWifi
            //
            PnlWifi.ResumeLayout(false);
            PnlWifi.PerformLayout();

            //
            // panel2
            //
            panel2.ResumeLayout(false);
            panel2.PerformLayout();

            //
            // PnlDevice
            //
            PnlDevice.ResumeLayout(false);
            PnlDevice.PerformLayout();

            //
            // panel5
            //
            panel5.ResumeLayout(false);
            panel5.PerformLayout();

            //
            // panel4
            //
            panel4.ResumeLayout(false);
            panel4.PerformLayout();

            //
            // panel3
            //
            panel3.ResumeLayout(false);
            panel3.PerformLayout();

            //
            // button_di_1
            //
            ((System.ComponentModel.ISupportInitialize)(button_di_1)).EndInit();
            //
            // button_di_2
            //
            ((System.ComponentModel.ISupportInitialize)(button_di_2)).EndInit();
            //
            // button_di_3
            //
            ((System.ComponentModel.ISupportInitialize)(button_di_3)).EndInit();
            //
            // button_di_4
            //
            ((System.ComponentModel.ISupportInitialize)(button_di_4)).EndInit();
            //
            // button_do_4
            //
            ((System.ComponentModel.ISupportInitialize)(button_do_4)).EndInit();
            //
            // button_do_3
            //
            ((System.ComponentModel.ISupportInitialize)(button_do_3)).EndInit();
            //
            // button_do_2
            //
            ((System.ComponentModel.ISupportInitialize)(button_do_2)).EndInit();
            //
            // button_do_1
            //
            ((System.ComponentModel.ISupportInitialize)(button_do_1)).EndInit();

            //
            // PnlLoRa
            //
            PnlLoRa.ResumeLayout(false);
            PnlLoRa.PerformLayout();

            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();

            //
            // PollPanel
            //
            PollPanel.ResumeLayout(false);
            PollPanel.PerformLayout();

            //
            // Pnlbasic
            //
            Pnlbasic.ResumeLayout(false);
            Pnlbasic.PerformLayout();

            //
            // PnlConditions
            //
            PnlConditions.ResumeLayout(false);
            PnlConditions.PerformLayout();

            //
            // Pnl4G
            //
            Pnl4G.ResumeLayout(false);
            Pnl4G.PerformLayout();

            //
            // PnlReport
            //
            PnlReport.ResumeLayout(false);
            PnlReport.PerformLayout();

            //
            // PnlDTUWorkMode
            //
            PnlDTUWorkMode.ResumeLayout(false);

            //
            // PnlTasCloud
            //
            PnlTasCloud.ResumeLayout(false);
            PnlTasCloud.PerformLayout();

            //
            // PnlMqtt
            //
            PnlMqtt.ResumeLayout(false);
            PnlMqtt.PerformLayout();

            //
            // PnlHttp
            //
            PnlHttp.ResumeLayout(false);
            PnlHttp.PerformLayout();

            //
            // PnlCT
            //
            PnlCT.ResumeLayout(false);

            //
            // LogPanel1
            //
            LogPanel1.ResumeLayout(false);
            LogPanel1.PerformLayout();

            //
            // LogPanel2
            //
            LogPanel2.ResumeLayout(false);
            LogPanel2.PerformLayout();

            //
            // LogPanel3
            //
            LogPanel3.ResumeLayout(false);
            LogPanel3.PerformLayout();

            //
            // LogPanel4
            //
            LogPanel4.ResumeLayout(false);
            LogPanel4.PerformLayout();

            //
            // LogPanel5
            //
            LogPanel5.ResumeLayout(false);
            LogPanel5.PerformLayout();

            //
            // panel1
            //
            panel1.ResumeLayout(false);

            //
            // panel6
            //
            panel6.ResumeLayout(false);
            panel6.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }
    }
}
