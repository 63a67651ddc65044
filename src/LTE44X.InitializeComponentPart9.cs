/*
 * Lays out a paged log table: numbered rows of timestamp and reason fields, page buttons wired to
 * click handlers, and LogPanel4 filled with its controls.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing;
using System.Timers;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        /// <summary>
        /// Rows sit 19 pixels apart, from y 63 to 424, giving 20 rows per page in columns at x -1,
        /// 137 and 285.
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.timestamp56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp56.Location = new System.Drawing.Point(137, 348);
            this.timestamp56.Name = "timestamp56";
            this.timestamp56.Size = new System.Drawing.Size(149, 19);
            this.timestamp56.TabIndex = 499;
            this.timestamp55.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp55.Location = new System.Drawing.Point(137, 329);
            this.timestamp55.Name = "timestamp55";
            this.timestamp55.Size = new System.Drawing.Size(149, 19);
            this.timestamp55.TabIndex = 498;
            this.timestamp54.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp54.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp54.Location = new System.Drawing.Point(137, 310);
            this.timestamp54.Name = "timestamp54";
            this.timestamp54.Size = new System.Drawing.Size(149, 19);
            this.timestamp54.TabIndex = 497;
            this.timestamp53.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp53.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp53.Location = new System.Drawing.Point(137, 291);
            this.timestamp53.Name = "timestamp53";
            this.timestamp53.Size = new System.Drawing.Size(149, 19);
            this.timestamp53.TabIndex = 496;
            this.timestamp52.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp52.Location = new System.Drawing.Point(137, 272);
            this.timestamp52.Name = "timestamp52";
            this.timestamp52.Size = new System.Drawing.Size(149, 19);
            this.timestamp52.TabIndex = 495;
            this.timestamp51.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp51.Location = new System.Drawing.Point(137, 253);
            this.timestamp51.Name = "timestamp51";
            this.timestamp51.Size = new System.Drawing.Size(149, 19);
            this.timestamp51.TabIndex = 494;
            this.timestamp50.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp50.Location = new System.Drawing.Point(137, 234);
            this.timestamp50.Name = "timestamp50";
            this.timestamp50.Size = new System.Drawing.Size(149, 19);
            this.timestamp50.TabIndex = 493;
            this.timestamp49.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp49.Location = new System.Drawing.Point(137, 215);
            this.timestamp49.Name = "timestamp49";
            this.timestamp49.Size = new System.Drawing.Size(149, 19);
            this.timestamp49.TabIndex = 492;
            this.timestamp48.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp48.Location = new System.Drawing.Point(137, 196);
            this.timestamp48.Name = "timestamp48";
            this.timestamp48.Size = new System.Drawing.Size(149, 19);
            this.timestamp48.TabIndex = 491;
            this.timestamp47.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp47.Location = new System.Drawing.Point(137, 177);
            this.timestamp47.Name = "timestamp47";
            this.timestamp47.Size = new System.Drawing.Size(149, 19);
            this.timestamp47.TabIndex = 490;
            this.timestamp46.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp46.Location = new System.Drawing.Point(137, 158);
            this.timestamp46.Name = "timestamp46";
            this.timestamp46.Size = new System.Drawing.Size(149, 19);
            this.timestamp46.TabIndex = 488;
            this.timestamp45.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp45.Location = new System.Drawing.Point(137, 139);
            this.timestamp45.Name = "timestamp45";
            this.timestamp45.Size = new System.Drawing.Size(149, 19);
            this.timestamp45.TabIndex = 487;
            this.timestamp44.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp44.Location = new System.Drawing.Point(137, 120);
            this.timestamp44.Name = "timestamp44";
            this.timestamp44.Size = new System.Drawing.Size(149, 19);
            this.timestamp44.TabIndex = 486;
            this.timestamp43.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp43.Location = new System.Drawing.Point(137, 101);
            this.timestamp43.Name = "timestamp43";
            this.timestamp43.Size = new System.Drawing.Size(149, 19);
            this.timestamp43.TabIndex = 485;
            this.timestamp42.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp42.Location = new System.Drawing.Point(137, 82);
            this.timestamp42.Name = "timestamp42";
            this.timestamp42.Size = new System.Drawing.Size(149, 19);
            this.timestamp42.TabIndex = 489;
            this.timestamp41.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp41.Location = new System.Drawing.Point(137, 63);
            this.timestamp41.Name = "timestamp41";
            this.timestamp41.Size = new System.Drawing.Size(149, 19);
            this.timestamp41.TabIndex = 484;
            this.label206.BackColor = System.Drawing.Color.Transparent;
            this.label206.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label206.Font = new System.Drawing.Font("宋体", 9F);
            this.label206.Location = new System.Drawing.Point(137, 40);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(149, 23);
            this.label206.TabIndex = 483;
            this.label206.Text = "触发时间";
            this.label206.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.reason60.BackColor = System.Drawing.SystemColors.Window;
            this.reason60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason60.Location = new System.Drawing.Point(285, 424);
            this.reason60.Name = "reason60";
            this.reason60.Size = new System.Drawing.Size(142, 19);
            this.reason60.TabIndex = 458;
            this.reason59.BackColor = System.Drawing.SystemColors.Window;
            this.reason59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason59.Location = new System.Drawing.Point(285, 405);
            this.reason59.Name = "reason59";
            this.reason59.Size = new System.Drawing.Size(142, 19);
            this.reason59.TabIndex = 457;
            this.reason58.BackColor = System.Drawing.SystemColors.Window;
            this.reason58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason58.Location = new System.Drawing.Point(285, 386);
            this.reason58.Name = "reason58";
            this.reason58.Size = new System.Drawing.Size(142, 19);
            this.reason58.TabIndex = 456;
            this.reason57.BackColor = System.Drawing.SystemColors.Window;
            this.reason57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason57.Location = new System.Drawing.Point(285, 367);
            this.reason57.Name = "reason57";
            this.reason57.Size = new System.Drawing.Size(142, 19);
            this.reason57.TabIndex = 455;
            this.reason56.BackColor = System.Drawing.SystemColors.Window;
            this.reason56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason56.Location = new System.Drawing.Point(285, 348);
            this.reason56.Name = "reason56";
            this.reason56.Size = new System.Drawing.Size(142, 19);
            this.reason56.TabIndex = 454;
            this.reason55.BackColor = System.Drawing.SystemColors.Window;
            this.reason55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason55.Location = new System.Drawing.Point(285, 329);
            this.reason55.Name = "reason55";
            this.reason55.Size = new System.Drawing.Size(142, 19);
            this.reason55.TabIndex = 453;
            this.reason54.BackColor = System.Drawing.SystemColors.Window;
            this.reason54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason54.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason54.Location = new System.Drawing.Point(285, 310);
            this.reason54.Name = "reason54";
            this.reason54.Size = new System.Drawing.Size(142, 19);
            this.reason54.TabIndex = 452;
            this.reason53.BackColor = System.Drawing.SystemColors.Window;
            this.reason53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason53.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason53.Location = new System.Drawing.Point(285, 291);
            this.reason53.Name = "reason53";
            this.reason53.Size = new System.Drawing.Size(142, 19);
            this.reason53.TabIndex = 451;
            this.reason52.BackColor = System.Drawing.SystemColors.Window;
            this.reason52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason52.Location = new System.Drawing.Point(285, 272);
            this.reason52.Name = "reason52";
            this.reason52.Size = new System.Drawing.Size(142, 19);
            this.reason52.TabIndex = 450;
            this.reason51.BackColor = System.Drawing.SystemColors.Window;
            this.reason51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason51.Location = new System.Drawing.Point(285, 253);
            this.reason51.Name = "reason51";
            this.reason51.Size = new System.Drawing.Size(142, 19);
            this.reason51.TabIndex = 449;
            this.reason50.BackColor = System.Drawing.SystemColors.Window;
            this.reason50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason50.Location = new System.Drawing.Point(285, 234);
            this.reason50.Name = "reason50";
            this.reason50.Size = new System.Drawing.Size(142, 19);
            this.reason50.TabIndex = 448;
            this.reason49.BackColor = System.Drawing.SystemColors.Window;
            this.reason49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason49.Location = new System.Drawing.Point(285, 215);
            this.reason49.Name = "reason49";
            this.reason49.Size = new System.Drawing.Size(142, 19);
            this.reason49.TabIndex = 447;
            this.reason48.BackColor = System.Drawing.SystemColors.Window;
            this.reason48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason48.Location = new System.Drawing.Point(285, 196);
            this.reason48.Name = "reason48";
            this.reason48.Size = new System.Drawing.Size(142, 19);
            this.reason48.TabIndex = 446;
            this.reason47.BackColor = System.Drawing.SystemColors.Window;
            this.reason47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason47.Location = new System.Drawing.Point(285, 177);
            this.reason47.Name = "reason47";
            this.reason47.Size = new System.Drawing.Size(142, 19);
            this.reason47.TabIndex = 445;
            this.label207.BackColor = System.Drawing.Color.Transparent;
            this.label207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label207.Font = new System.Drawing.Font("宋体", 9F);
            this.label207.Location = new System.Drawing.Point(-1, 424);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(139, 19);
            this.label207.TabIndex = 444;
            this.label207.Text = "日志60";
            this.label207.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label208.BackColor = System.Drawing.Color.Transparent;
            this.label208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label208.Font = new System.Drawing.Font("宋体", 9F);
            this.label208.Location = new System.Drawing.Point(-1, 405);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(139, 19);
            this.label208.TabIndex = 443;
            this.label208.Text = "日志59";
            this.label208.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label209.BackColor = System.Drawing.Color.Transparent;
            this.label209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label209.Font = new System.Drawing.Font("宋体", 9F);
            this.label209.Location = new System.Drawing.Point(-1, 386);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(139, 19);
            this.label209.TabIndex = 442;
            this.label209.Text = "日志58";
            this.label209.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label210.BackColor = System.Drawing.Color.Transparent;
            this.label210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label210.Font = new System.Drawing.Font("宋体", 9F);
            this.label210.Location = new System.Drawing.Point(-1, 367);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(139, 19);
            this.label210.TabIndex = 441;
            this.label210.Text = "日志57";
            this.label210.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label211.BackColor = System.Drawing.Color.Transparent;
            this.label211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label211.Font = new System.Drawing.Font("宋体", 9F);
            this.label211.Location = new System.Drawing.Point(-1, 348);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(139, 19);
            this.label211.TabIndex = 440;
            this.label211.Text = "日志56";
            this.label211.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label212.BackColor = System.Drawing.Color.Transparent;
            this.label212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label212.Font = new System.Drawing.Font("宋体", 9F);
            this.label212.Location = new System.Drawing.Point(-1, 329);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(139, 19);
            this.label212.TabIndex = 439;
            this.label212.Text = "日志55";
            this.label212.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label213.BackColor = System.Drawing.Color.Transparent;
            this.label213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label213.Font = new System.Drawing.Font("宋体", 9F);
            this.label213.Location = new System.Drawing.Point(-1, 310);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(139, 19);
            this.label213.TabIndex = 438;
            this.label213.Text = "日志54";
            this.label213.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label214.BackColor = System.Drawing.Color.Transparent;
            this.label214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label214.Font = new System.Drawing.Font("宋体", 9F);
            this.label214.Location = new System.Drawing.Point(-1, 291);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(139, 19);
            this.label214.TabIndex = 437;
            this.label214.Text = "日志53";
            this.label214.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label215.BackColor = System.Drawing.Color.Transparent;
            this.label215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label215.Font = new System.Drawing.Font("宋体", 9F);
            this.label215.Location = new System.Drawing.Point(-1, 272);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(139, 19);
            this.label215.TabIndex = 436;
            this.label215.Text = "日志52";
            this.label215.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label216.BackColor = System.Drawing.Color.Transparent;
            this.label216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label216.Font = new System.Drawing.Font("宋体", 9F);
            this.label216.Location = new System.Drawing.Point(-1, 253);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(139, 19);
            this.label216.TabIndex = 435;
            this.label216.Text = "日志51";
            this.label216.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label217.BackColor = System.Drawing.Color.Transparent;
            this.label217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label217.Font = new System.Drawing.Font("宋体", 9F);
            this.label217.Location = new System.Drawing.Point(-1, 234);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(139, 19);
            this.label217.TabIndex = 434;
            this.label217.Text = "日志50";
            this.label217.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label218.BackColor = System.Drawing.Color.Transparent;
            this.label218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label218.Font = new System.Drawing.Font("宋体", 9F);
            this.label218.Location = new System.Drawing.Point(-1, 215);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(139, 19);
            this.label218.TabIndex = 433;
            this.label218.Text = "日志49";
            this.label218.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label221.BackColor = System.Drawing.Color.Transparent;
            this.label221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label221.Font = new System.Drawing.Font("宋体", 9F);
            this.label221.Location = new System.Drawing.Point(-1, 196);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(139, 19);
            this.label221.TabIndex = 432;
            this.label221.Text = "日志48";
            this.label221.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label222.BackColor = System.Drawing.Color.Transparent;
            this.label222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label222.Font = new System.Drawing.Font("宋体", 9F);
            this.label222.Location = new System.Drawing.Point(-1, 177);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(139, 19);
            this.label222.TabIndex = 431;
            this.label222.Text = "日志47";
            this.label222.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button21.Location = new System.Drawing.Point(329, 9);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(99, 25);
            this.button21.TabIndex = 430;
            this.button21.Text = "下一页";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click_1);
            this.label224.BackColor = System.Drawing.Color.Transparent;
            this.label224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label224.Font = new System.Drawing.Font("宋体", 9F);
            this.label224.Location = new System.Drawing.Point(-1, 40);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(139, 23);
            this.label224.TabIndex = 429;
            this.label224.Text = "日志编号";
            this.label224.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label226.BackColor = System.Drawing.Color.Transparent;
            this.label226.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label226.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label226.Location = new System.Drawing.Point(285, 40);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(142, 23);
            this.label226.TabIndex = 427;
            this.label226.Text = "重启原因";
            this.label226.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.reason46.BackColor = System.Drawing.SystemColors.Window;
            this.reason46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason46.Location = new System.Drawing.Point(285, 158);
            this.reason46.Name = "reason46";
            this.reason46.Size = new System.Drawing.Size(142, 19);
            this.reason46.TabIndex = 250;
            this.reason45.BackColor = System.Drawing.SystemColors.Window;
            this.reason45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason45.Location = new System.Drawing.Point(285, 139);
            this.reason45.Name = "reason45";
            this.reason45.Size = new System.Drawing.Size(142, 19);
            this.reason45.TabIndex = 250;
            this.reason44.BackColor = System.Drawing.SystemColors.Window;
            this.reason44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason44.Location = new System.Drawing.Point(285, 120);
            this.reason44.Name = "reason44";
            this.reason44.Size = new System.Drawing.Size(142, 19);
            this.reason44.TabIndex = 250;
            this.reason43.BackColor = System.Drawing.SystemColors.Window;
            this.reason43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason43.Location = new System.Drawing.Point(285, 101);
            this.reason43.Name = "reason43";
            this.reason43.Size = new System.Drawing.Size(142, 19);
            this.reason43.TabIndex = 250;
            this.reason42.BackColor = System.Drawing.SystemColors.Window;
            this.reason42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason42.Location = new System.Drawing.Point(285, 82);
            this.reason42.Name = "reason42";
            this.reason42.Size = new System.Drawing.Size(142, 19);
            this.reason42.TabIndex = 250;
            this.reason41.BackColor = System.Drawing.SystemColors.Window;
            this.reason41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason41.Location = new System.Drawing.Point(285, 63);
            this.reason41.Name = "reason41";
            this.reason41.Size = new System.Drawing.Size(142, 19);
            this.reason41.TabIndex = 250;
            this.label227.BackColor = System.Drawing.Color.Transparent;
            this.label227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label227.Font = new System.Drawing.Font("宋体", 9F);
            this.label227.Location = new System.Drawing.Point(-1, 158);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(139, 19);
            this.label227.TabIndex = 426;
            this.label227.Text = "日志46";
            this.label227.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label228.BackColor = System.Drawing.Color.Transparent;
            this.label228.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label228.Font = new System.Drawing.Font("宋体", 9F);
            this.label228.Location = new System.Drawing.Point(-1, 139);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(139, 19);
            this.label228.TabIndex = 426;
            this.label228.Text = "日志45";
            this.label228.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label229.BackColor = System.Drawing.Color.Transparent;
            this.label229.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label229.Font = new System.Drawing.Font("宋体", 9F);
            this.label229.Location = new System.Drawing.Point(-1, 120);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(139, 19);
            this.label229.TabIndex = 426;
            this.label229.Text = "日志44";
            this.label229.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label230.BackColor = System.Drawing.Color.Transparent;
            this.label230.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label230.Font = new System.Drawing.Font("宋体", 9F);
            this.label230.Location = new System.Drawing.Point(-1, 101);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(139, 19);
            this.label230.TabIndex = 426;
            this.label230.Text = "日志43";
            this.label230.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label231.BackColor = System.Drawing.Color.Transparent;
            this.label231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label231.Font = new System.Drawing.Font("宋体", 9F);
            this.label231.Location = new System.Drawing.Point(-1, 82);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(139, 19);
            this.label231.TabIndex = 426;
            this.label231.Text = "日志42";
            this.label231.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label232.BackColor = System.Drawing.Color.Transparent;
            this.label232.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label232.Font = new System.Drawing.Font("宋体", 9F);
            this.label232.Location = new System.Drawing.Point(-1, 63);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(139, 19);
            this.label232.TabIndex = 425;
            this.label232.Text = "日志41";
            this.label232.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button22.Location = new System.Drawing.Point(647, 1);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(99, 25);
            this.button22.TabIndex = 366;
            this.button22.Text = "读取轮询参数";
            this.button22.UseVisualStyleBackColor = true;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.Location = new System.Drawing.Point(2, 16);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(40, 12);
            this.label255.TabIndex = 34;
            this.label255.Text = "日志参数3";
            // 
            // LogPanel4
            // 
            this.LogPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogPanel4.Controls.Add(this.button43);
            this.LogPanel4.Controls.Add(this.timestamp80);
            this.LogPanel4.Controls.Add(this.timestamp79);
            this.LogPanel4.Controls.Add(this.timestamp78);
            this.LogPanel4.Controls.Add(this.timestamp77);
            this.LogPanel4.Controls.Add(this.timestamp76);
            this.LogPanel4.Controls.Add(this.timestamp75);
            this.LogPanel4.Controls.Add(this.timestamp74);
            this.LogPanel4.Controls.Add(this.timestamp73);
            this.LogPanel4.Controls.Add(this.timestamp72);
            this.LogPanel4.Controls.Add(this.timestamp71);
            this.LogPanel4.Controls.Add(this.timestamp70);
            this.LogPanel4.Controls.Add(this.timestamp69);
            this.LogPanel4.Controls.Add(this.timestamp68);
            this.LogPanel4.Controls.Add(this.timestamp67);
            this.LogPanel4.Controls.Add(this.timestamp66);
            this.LogPanel4.Controls.Add(this.timestamp65);
            this.LogPanel4.Controls.Add(this.timestamp64);
            this.LogPanel4.Controls.Add(this.timestamp63);
            this.LogPanel4.Controls.Add(this.timestamp62);
            this.LogPanel4.Controls.Add(this.timestamp61);
            this.LogPanel4.Controls.Add(this.label256);
            this.LogPanel4.Controls.Add(this.reason80);
            this.LogPanel4.Controls.Add(this.reason79);
            this.LogPanel4.Controls.Add(this.reason78);
            this.LogPanel4.Controls.Add(this.reason77);
            this.LogPanel4.Controls.Add(this.reason76);
            this.LogPanel4.Controls.Add(this.reason75);
            this.LogPanel4.Controls.Add(this.reason74);
            this.LogPanel4.Controls.Add(this.reason73);
            this.LogPanel4.Controls.Add(this.reason72);
            this.LogPanel4.Controls.Add(this.reason71);
            this.LogPanel4.Controls.Add(this.reason70);
            this.LogPanel4.Controls.Add(this.reason69);
            this.LogPanel4.Controls.Add(this.reason68);
            this.LogPanel4.Controls.Add(this.reason67);
            this.LogPanel4.Controls.Add(this.label257);
            this.LogPanel4.Controls.Add(this.label258);
            this.LogPanel4.Controls.Add(this.label259);
            this.LogPanel4.Controls.Add(this.label260);
            this.LogPanel4.Controls.Add(this.label261);
            this.LogPanel4.Controls.Add(this.label262);
            this.LogPanel4.Controls.Add(this.label263);
            this.LogPanel4.Controls.Add(this.label264);
            this.LogPanel4.Controls.Add(this.label265);
            this.LogPanel4.Controls.Add(this.label266);
            this.LogPanel4.Controls.Add(this.label267);
            this.LogPanel4.Controls.Add(this.label268);
            this.LogPanel4.Controls.Add(this.label269);
            this.LogPanel4.Controls.Add(this.label270);
            this.LogPanel4.Controls.Add(this.button32);
            this.LogPanel4.Controls.Add(this.label271);
            this.LogPanel4.Controls.Add(this.label272);
            this.LogPanel4.Controls.Add(this.reason66);
            this.LogPanel4.Controls.Add(this.reason65);
            this.LogPanel4.Controls.Add(this.reason64);
            this.LogPanel4.Controls.Add(this.reason63);
            this.LogPanel4.Controls.Add(this.reason62);
            this.LogPanel4.Controls.Add(this.reason61);
            this.LogPanel4.Controls.Add(this.label273);
            this.LogPanel4.Controls.Add(this.label274);
            this.LogPanel4.Controls.Add(this.label275);
            this.LogPanel4.Controls.Add(this.label304);
            this.LogPanel4.Controls.Add(this.label305);
            this.LogPanel4.Controls.Add(this.label306);
            this.LogPanel4.Controls.Add(this.button39);
            this.LogPanel4.Controls.Add(this.label308);
            this.LogPanel4.Location = new System.Drawing.Point(3, 6869);
            this.LogPanel4.Name = "LogPanel4";
            this.LogPanel4.Size = new System.Drawing.Size(432, 453);
            this.LogPanel4.TabIndex = 456;
            // 
            // button43
            // 
            this.button43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button43.Location = new System.Drawing.Point(222, 9);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(99, 25);
            this.button43.TabIndex = 505;
            this.button43.Text = "上一页";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click_1);
            // 
            // timestamp80
            // 
            this.timestamp80.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp80.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp80.Location = new System.Drawing.Point(137, 424);
            this.timestamp80.Name = "timestamp80";
            this.timestamp80.Size = new System.Drawing.Size(149, 19);
            this.timestamp80.TabIndex = 503;
            // 
            // timestamp79
            // 
            this.timestamp79.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp79.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp79.Location = new System.Drawing.Point(137, 405);
            this.timestamp79.Name = "timestamp79";
            this.timestamp79.Size = new System.Drawing.Size(149, 19);
            this.timestamp79.TabIndex = 502;
            // 
            // timestamp78
            // 
            this.timestamp78.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp78.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp78.Location = new System.Drawing.Point(137, 386);
            this.timestamp78.Name = "timestamp78";
            this.timestamp78.Size = new System.Drawing.Size(149, 19);
            this.timestamp78.TabIndex = 501;
            // 
            // timestamp77
            // 
            this.timestamp77.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp77.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp77.Location = new System.Drawing.Point(137, 367);
            this.timestamp77.Name = "timestamp77";
            this.timestamp77.Size = new System.Drawing.Size(149, 19);
            this.timestamp77.TabIndex = 500;
            // 
            // timestamp76
            // 
            this.timestamp76.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp76.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp76.Location = new System.Drawing.Point(137, 348);
            this.timestamp76.Name = "timestamp76";
            this.timestamp76.Size = new System.Drawing.Size(149, 19);
            this.timestamp76.TabIndex = 499;
            // 
            // timestamp75
            // 
            this.timestamp75.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp75.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp75.Location = new System.Drawing.Point(137, 329);
            this.timestamp75.Name = "timestamp75";
            this.timestamp75.Size = new System.Drawing.Size(149, 19);
            this.timestamp75.TabIndex = 498;
            // 
            // timestamp74
            // 
            this.timestamp74.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp74.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp74.Location = new System.Drawing.Point(137, 310);
            this.timestamp74.Name = "timestamp74";
            this.timestamp74.Size = new System.Drawing.Size(149, 19);
            this.timestamp74.TabIndex = 497;
            // 
            // timestamp73
            // 
            this.timestamp73.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp73.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp73.Location = new System.Drawing.Point(137, 291);
            this.timestamp73.Name = "timestamp73";
            this.timestamp73.Size = new System.Drawing.Size(149, 19);
            this.timestamp73.TabIndex = 496;
            // 
            // timestamp72
            // 
            this.timestamp72.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp72.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp72.Location = new System.Drawing.Point(137, 272);
            this.timestamp72.Name = "timestamp72";
            this.timestamp72.Size = new System.Drawing.Size(149, 19);
            this.timestamp72.TabIndex = 495;
            // 
            // timestamp71
            // 
            this.timestamp71.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp71.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp71.Location = new System.Drawing.Point(137, 253);
            this.timestamp71.Name = "timestamp71";
            this.timestamp71.Size = new System.Drawing.Size(149, 19);
            this.timestamp71.TabIndex = 494;
            // 
            // timestamp70
            // 
            this.timestamp70.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp70.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp70.Location = new System.Drawing.Point(137, 234);
            this.timestamp70.Name = "timestamp70";
            this.timestamp70.Size = new System.Drawing.Size(149, 19);
            this.timestamp70.TabIndex = 493;
            // 
            // timestamp69
            // 
            this.timestamp69.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp69.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp69.Location = new System.Drawing.Point(137, 215);
            this.timestamp69.Name = "timestamp69";
            this.timestamp69.Size = new System.Drawing.Size(149, 19);
            this.timestamp69.TabIndex = 492;
            // 
            // timestamp68
            // 
            this.timestamp68.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp68.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp68.Location = new System.Drawing.Point(137, 196);
            this.timestamp68.Name = "timestamp68";
            this.timestamp68.Size = new System.Drawing.Size(149, 19);
            this.timestamp68.TabIndex = 491;
            // 
            // timestamp67
            // 
            this.timestamp67.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp67.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp67.Location = new System.Drawing.Point(137, 177);
            this.timestamp67.Name = "timestamp67";
            this.timestamp67.Size = new System.Drawing.Size(149, 19);
            this.timestamp67.TabIndex = 490;
            // 
            // timestamp66
            // 
            this.timestamp66.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp66.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp66.Location = new System.Drawing.Point(137, 158);
            this.timestamp66.Name = "timestamp66";
            this.timestamp66.Size = new System.Drawing.Size(149, 19);
            this.timestamp66.TabIndex = 488;
            // 
            // timestamp65
            // 
            this.timestamp65.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp65.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp65.Location = new System.Drawing.Point(137, 139);
            this.timestamp65.Name = "timestamp65";
            this.timestamp65.Size = new System.Drawing.Size(149, 19);
            this.timestamp65.TabIndex = 487;
            // 
            // timestamp64
            // 
            this.timestamp64.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp64.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp64.Location = new System.Drawing.Point(137, 120);
            this.timestamp64.Name = "timestamp64";
            this.timestamp64.Size = new System.Drawing.Size(149, 19);
            this.timestamp64.TabIndex = 486;
            // 
            // timestamp63
            // 
            this.timestamp63.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp63.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp63.Location = new System.Drawing.Point(137, 101);
            this.timestamp63.Name = "timestamp63";
            this.timestamp63.Size = new System.Drawing.Size(149, 19);
            this.timestamp63.TabIndex = 485;
            // 
            // timestamp62
            // 
            this.timestamp62.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp62.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp62.Location = new System.Drawing.Point(137, 82);
            this.timestamp62.Name = "timestamp62";
            this.timestamp62.Size = new System.Drawing.Size(149, 19);
            this.timestamp62.TabIndex = 489;
            // 
            // timestamp61
            // 
            this.timestamp61.BackColor = System.Drawing.SystemColors.Window;
            this.timestamp61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timestamp61.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.timestamp61.Location = new System.Drawing.Point(137, 63);
            this.timestamp61.Name = "timestamp61";
            this.timestamp61.Size = new System.Drawing.Size(149, 19);
            this.timestamp61.TabIndex = 484;
            // 
            // label256
            // 
            this.label256.BackColor = System.Drawing.Color.Transparent;
            this.label256.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label256.Font = new System.Drawing.Font("宋体", 9F);
            this.label256.Location = new System.Drawing.Point(137, 40);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(149, 23);
            this.label256.TabIndex = 483;
            this.label256.Text = "触发时间";
            this.label256.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reason80
            // 
            this.reason80.BackColor = System.Drawing.SystemColors.Window;
            this.reason80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason80.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason80.Location = new System.Drawing.Point(285, 424);
            this.reason80.Name = "reason80";
            this.reason80.Size = new System.Drawing.Size(142, 19);
            this.reason80.TabIndex = 458;
            // 
            // reason79
            // 
            this.reason79.BackColor = System.Drawing.SystemColors.Window;
            this.reason79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason79.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason79.Location = new System.Drawing.Point(285, 405);
            this.reason79.Name = "reason79";
            this.reason79.Size = new System.Drawing.Size(142, 19);
            this.reason79.TabIndex = 457;
            // 
            // reason78
            // 
            this.reason78.BackColor = System.Drawing.SystemColors.Window;
            this.reason78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason78.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason78.Location = new System.Drawing.Point(285, 386);
            this.reason78.Name = "reason78";
            this.reason78.Size = new System.Drawing.Size(142, 19);
            this.reason78.TabIndex = 456;
            // 
            // reason77
            // 
            this.reason77.BackColor = System.Drawing.SystemColors.Window;
            this.reason77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason77.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason77.Location = new System.Drawing.Point(285, 367);
            this.reason77.Name = "reason77";
            this.reason77.Size = new System.Drawing.Size(142, 19);
            this.reason77.TabIndex = 455;
            // 
            // reason76
            // 
            this.reason76.BackColor = System.Drawing.SystemColors.Window;
            this.reason76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason76.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason76.Location = new System.Drawing.Point(285, 348);
            this.reason76.Name = "reason76";
            this.reason76.Size = new System.Drawing.Size(142, 19);
            this.reason76.TabIndex = 454;
            // 
            // reason75
            // 
            this.reason75.BackColor = System.Drawing.SystemColors.Window;
            this.reason75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason75.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason75.Location = new System.Drawing.Point(285, 329);
            this.reason75.Name = "reason75";
            this.reason75.Size = new System.Drawing.Size(142, 19);
            this.reason75.TabIndex = 453;
            // 
            // reason74
            // 
            this.reason74.BackColor = System.Drawing.SystemColors.Window;
            this.reason74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason74.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason74.Location = new System.Drawing.Point(285, 310);
            this.reason74.Name = "reason74";
            this.reason74.Size = new System.Drawing.Size(142, 19);
            this.reason74.TabIndex = 452;
            // 
            // reason73
            // 
            this.reason73.BackColor = System.Drawing.SystemColors.Window;
            this.reason73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason73.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason73.Location = new System.Drawing.Point(285, 291);
            this.reason73.Name = "reason73";
            this.reason73.Size = new System.Drawing.Size(142, 19);
            this.reason73.TabIndex = 451;
            // 
            // reason72
            // 
            this.reason72.BackColor = System.Drawing.SystemColors.Window;
            this.reason72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason72.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason72.Location = new System.Drawing.Point(285, 272);
            this.reason72.Name = "reason72";
            this.reason72.Size = new System.Drawing.Size(142, 19);
            this.reason72.TabIndex = 450;
            // 
            // reason71
            // 
            this.reason71.BackColor = System.Drawing.SystemColors.Window;
            this.reason71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason71.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason71.Location = new System.Drawing.Point(285, 253);
            this.reason71.Name = "reason71";
            this.reason71.Size = new System.Drawing.Size(142, 19);
            this.reason71.TabIndex = 449;
            // 
            // reason70
            // 
            this.reason70.BackColor = System.Drawing.SystemColors.Window;
            this.reason70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason70.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason70.Location = new System.Drawing.Point(285, 234);
            this.reason70.Name = "reason70";
            this.reason70.Size = new System.Drawing.Size(142, 19);
            this.reason70.TabIndex = 448;
            // 
            // reason69
            // 
            this.reason69.BackColor = System.Drawing.SystemColors.Window;
            this.reason69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason69.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason69.Location = new System.Drawing.Point(285, 215);
            this.reason69.Name = "reason69";
            this.reason69.Size = new System.Drawing.Size(142, 19);
            this.reason69.TabIndex = 447;
            // 
            // reason68
            // 
            this.reason68.BackColor = System.Drawing.SystemColors.Window;
            this.reason68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason68.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason68.Location = new System.Drawing.Point(285, 196);
            this.reason68.Name = "reason68";
            this.reason68.Size = new System.Drawing.Size(142, 19);
            this.reason68.TabIndex = 446;
            // 
            // reason67
            // 
            this.reason67.BackColor = System.Drawing.SystemColors.Window;
            this.reason67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason67.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason67.Location = new System.Drawing.Point(285, 177);
            this.reason67.Name = "reason67";
            this.reason67.Size = new System.Drawing.Size(142, 19);
            this.reason67.TabIndex = 445;
            // 
            // label257
            // 
            this.label257.BackColor = System.Drawing.Color.Transparent;
            this.label257.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label257.Font = new System.Drawing.Font("宋体", 9F);
            this.label257.Location = new System.Drawing.Point(-1, 424);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(139, 19);
            this.label257.TabIndex = 444;
            this.label257.Text = "日志80";
            this.label257.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label258
            // 
            this.label258.BackColor = System.Drawing.Color.Transparent;
            this.label258.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label258.Font = new System.Drawing.Font("宋体", 9F);
            this.label258.Location = new System.Drawing.Point(-1, 405);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(139, 19);
            this.label258.TabIndex = 443;
            this.label258.Text = "日志79";
            this.label258.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label259
            // 
            this.label259.BackColor = System.Drawing.Color.Transparent;
            this.label259.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label259.Font = new System.Drawing.Font("宋体", 9F);
            this.label259.Location = new System.Drawing.Point(-1, 386);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(139, 19);
            this.label259.TabIndex = 442;
            this.label259.Text = "日志78";
            this.label259.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label260
            // 
            this.label260.BackColor = System.Drawing.Color.Transparent;
            this.label260.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label260.Font = new System.Drawing.Font("宋体", 9F);
            this.label260.Location = new System.Drawing.Point(-1, 367);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(139, 19);
            this.label260.TabIndex = 441;
            this.label260.Text = "日志77";
            this.label260.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label261
            // 
            this.label261.BackColor = System.Drawing.Color.Transparent;
            this.label261.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label261.Font = new System.Drawing.Font("宋体", 9F);
            this.label261.Location = new System.Drawing.Point(-1, 348);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(139, 19);
            this.label261.TabIndex = 440;
            this.label261.Text = "日志76";
            this.label261.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label262
            // 
            this.label262.BackColor = System.Drawing.Color.Transparent;
            this.label262.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label262.Font = new System.Drawing.Font("宋体", 9F);
            this.label262.Location = new System.Drawing.Point(-1, 329);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(139, 19);
            this.label262.TabIndex = 439;
            this.label262.Text = "日志75";
            this.label262.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label263
            // 
            this.label263.BackColor = System.Drawing.Color.Transparent;
            this.label263.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label263.Font = new System.Drawing.Font("宋体", 9F);
            this.label263.Location = new System.Drawing.Point(-1, 310);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(139, 19);
            this.label263.TabIndex = 438;
            this.label263.Text = "日志74";
            this.label263.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label264
            // 
            this.label264.BackColor = System.Drawing.Color.Transparent;
            this.label264.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label264.Font = new System.Drawing.Font("宋体", 9F);
            this.label264.Location = new System.Drawing.Point(-1, 291);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(139, 19);
            this.label264.TabIndex = 437;
            this.label264.Text = "日志73";
            this.label264.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label265
            // 
            this.label265.BackColor = System.Drawing.Color.Transparent;
            this.label265.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label265.Font = new System.Drawing.Font("宋体", 9F);
            this.label265.Location = new System.Drawing.Point(-1, 272);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(139, 19);
            this.label265.TabIndex = 436;
            this.label265.Text = "日志72";
            this.label265.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label266
            // 
            this.label266.BackColor = System.Drawing.Color.Transparent;
            this.label266.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label266.Font = new System.Drawing.Font("宋体", 9F);
            this.label266.Location = new System.Drawing.Point(-1, 253);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(139, 19);
            this.label266.TabIndex = 435;
            this.label266.Text = "日志71";
            this.label266.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label267
            // 
            this.label267.BackColor = System.Drawing.Color.Transparent;
            this.label267.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label267.Font = new System.Drawing.Font("宋体", 9F);
            this.label267.Location = new System.Drawing.Point(-1, 234);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(139, 19);
            this.label267.TabIndex = 434;
            this.label267.Text = "日志70";
            this.label267.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label268
            // 
            this.label268.BackColor = System.Drawing.Color.Transparent;
            this.label268.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label268.Font = new System.Drawing.Font("宋体", 9F);
            this.label268.Location = new System.Drawing.Point(-1, 215);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(139, 19);
            this.label268.TabIndex = 433;
            this.label268.Text = "日志69";
            this.label268.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label269
            // 
            this.label269.BackColor = System.Drawing.Color.Transparent;
            this.label269.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label269.Font = new System.Drawing.Font("宋体", 9F);
            this.label269.Location = new System.Drawing.Point(-1, 196);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(139, 19);
            this.label269.TabIndex = 432;
            this.label269.Text = "日志68";
            this.label269.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label270
            // 
            this.label270.BackColor = System.Drawing.Color.Transparent;
            this.label270.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label270.Font = new System.Drawing.Font("宋体", 9F);
            this.label270.Location = new System.Drawing.Point(-1, 177);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(139, 19);
            this.label270.TabIndex = 431;
            this.label270.Text = "日志67";
            this.label270.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button32
            // 
            this.button32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button32.Location = new System.Drawing.Point(329, 9);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(99, 25);
            this.button32.TabIndex = 430;
            this.button32.Text = "下一页";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click_1);
            // 
            // label271
            // 
            this.label271.BackColor = System.Drawing.Color.Transparent;
            this.label271.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label271.Font = new System.Drawing.Font("宋体", 9F);
            this.label271.Location = new System.Drawing.Point(-1, 40);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(139, 23);
            this.label271.TabIndex = 429;
            this.label271.Text = "日志编号";
            this.label271.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label272
            // 
            this.label272.BackColor = System.Drawing.Color.Transparent;
            this.label272.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label272.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label272.Location = new System.Drawing.Point(285, 40);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(142, 23);
            this.label272.TabIndex = 427;
            this.label272.Text = "重启原因";
            this.label272.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reason66
            // 
            this.reason66.BackColor = System.Drawing.SystemColors.Window;
            this.reason66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason66.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason66.Location = new System.Drawing.Point(285, 158);
            this.reason66.Name = "reason66";
            this.reason66.Size = new System.Drawing.Size(142, 19);
            this.reason66.TabIndex = 250;
            // 
            // reason65
            // 
            this.reason65.BackColor = System.Drawing.SystemColors.Window;
            this.reason65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason65.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason65.Location = new System.Drawing.Point(285, 139);
            this.reason65.Name = "reason65";
            this.reason65.Size = new System.Drawing.Size(142, 19);
            this.reason65.TabIndex = 250;
            // 
            // reason64
            // 
            this.reason64.BackColor = System.Drawing.SystemColors.Window;
            this.reason64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason64.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason64.Location = new System.Drawing.Point(285, 120);
            this.reason64.Name = "reason64";
            this.reason64.Size = new System.Drawing.Size(142, 19);
            this.reason64.TabIndex = 250;
            // 
            // reason63
            // 
            this.reason63.BackColor = System.Drawing.SystemColors.Window;
            this.reason63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason63.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason63.Location = new System.Drawing.Point(285, 101);
            this.reason63.Name = "reason63";
            this.reason63.Size = new System.Drawing.Size(142, 19);
            this.reason63.TabIndex = 250;
            // 
            // reason62
            // 
            this.reason62.BackColor = System.Drawing.SystemColors.Window;
            this.reason62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason62.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason62.Location = new System.Drawing.Point(285, 82);
            this.reason62.Name = "reason62";
            this.reason62.Size = new System.Drawing.Size(142, 19);
            this.reason62.TabIndex = 250;
            // 
            // reason61
            // 
            this.reason61.BackColor = System.Drawing.SystemColors.Window;
            this.reason61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reason61.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.reason61.Location = new System.Drawing.Point(285, 63);
            this.reason61.Name = "reason61";
            this.reason61.Size = new System.Drawing.Size(142, 19);
            this.reason61.TabIndex = 250;
            // 
            // label273
            // 
            this.label273.BackColor = System.Drawing.Color.Transparent;
            this.label273.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label273.Font = new System.Drawing.Font("宋体", 9F);
            this.label273.Location = new System.Drawing.Point(-1, 158);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(139, 19);
            this.label273.TabIndex = 426;
            this.label273.Text = "日志66";
            this.label273.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label274
            // 
            this.label274.BackColor = System.Drawing.Color.Transparent;
            this.label274.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label274.Font = new System.Drawing.Font("宋体", 9F);
            this.label274.Location = new System.Drawing.Point(-1, 139);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(139, 19);
            this.label274.TabIndex = 426;
            this.label274.Text = "日志65";
            this.label274.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label275
            // 
            this.label275.BackColor = System.Drawing.Color.Transparent;
            this.label275.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label275.Font = new System.Drawing.Font("宋体", 9F);
            this.label275.Location = new System.Drawing.Point(-1, 120);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(139, 19);
            this.label275.TabIndex = 426;
            this.label275.Text = "日志64";
            this.label275.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label304
            // 
            this.label304.BackColor = System.Drawing.Color.Transparent;
            this.label304.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label304.Font = new System.Drawing.Font("宋体", 9F);
            this.label304.Location = new System.Drawing.Point(-1, 101);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(139, 19);
            this.label304.TabIndex = 426;
            this.label304.Text = "日志63";
            this.label304.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label305
            // 
            this.label305.BackColor = System.Drawing.Color.Transparent;
            this.label305.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label305.Font = new System.Drawing.Font("宋体", 9F);
            this.label305.Location = new System.Drawing.Point(-1, 82);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(139, 19);
            this.label305.TabIndex = 426;
            this.label305.Text = "日志62";
            this.label305.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label306
            // 
            this.label306.BackColor = System.Drawing.Color.Transparent;
            this.label306.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label306.Font = new System.Drawing.Font("宋体", 9F);
            this.label306.Location = new System.Drawing.Point(-1, 63);
            this.label306.Name = "label306";
        }
    }
}
