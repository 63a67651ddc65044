using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Runtime.InteropServices; //enable import of dll
using Microsoft.Win32.SafeHandles;
using System.Net.Sockets;
using System.Security.Cryptography;


namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {

        #region 键盘按下检查函数
        /// <summary>
        /// Allows only the digits 0-9 (48-57), backspace (8) and the minus sign (45). Any other key
        /// is swallowed by setting Handled, so the character never reaches the text box.
        /// </summary>
        private void textBox_Conditional_8_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只能輸入數字、負號與backspace
            if (((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && e.KeyChar != 45))
            {
                ////如果不是数字，是否退格键
                e.Handled = true;
            }

            // A minus sign passes the first filter but is then blocked unless the box is still
            // empty, so it can only be typed as the first character. For example, with text "12" a
            // '-' is dropped, and with an empty box it is accepted.
            if (e.KeyChar.Equals('-'))
            {
                if (textBox_Conditional_8_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }


        }

        /// <summary>
        /// Port entry accepts only digits and backspace, with no minus sign, so typed text can only
        /// form a non-negative integer. This filters keys only and does not check the numeric range
        /// of the value.
        /// </summary>
        private void dtu_port_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只能輸入數字與backspace
            if (((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8))
            {
                //如果不是数字，是否退格键
                e.Handled = true;
            }

        }


        /// <summary>
        /// Same digit-and-backspace filter as the port box, applied to the Modbus address field.
        /// </summary>
        private void modbus_addr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只能輸入數字與backspace
            if (((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8))
            {
                //如果不是数字，是否退格键
                e.Handled = true;
            }

        }


        /// <summary>
        /// Same digit-and-backspace filter, applied to the output status field.
        /// </summary>
        private void output_status_KeyPress(object sender, KeyPressEventArgs e)
        {

            //只能輸入數字與backspace
            if (((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8))
            {
                //如果不是数字，是否退格键
                e.Handled = true;
            }

        }

        /// <summary>
        /// Same digit-and-backspace filter, applied to the RS485 mode field.
        /// </summary>
        private void rs485_mode_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只能輸入數字與backspace
            if (((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8))
            {
                //如果不是数字，是否退格键
                e.Handled = true;
            }

        }
        #endregion

        #region  压力value指示仪表盘绘制
        /// <summary>
        /// Draws the needle at its rest position. Because value is fixed at 0, the angle is 195
        /// degrees, measured clockwise from the positive X axis since screen Y grows downward, so
        /// the needle points left and slightly up. With centre (150, 200) and radius 100, cos 195°
        /// ≈ -0.966 and sin 195° ≈ -0.259 give an end point of (53, 174) after the int casts
        /// truncate.
        /// </summary>
        private void DrawPin(Graphics g, Point cer, int radius)
        {
            float valueStart = 195;
            float value = 0;

            // Converts degrees to radians, because Math.Cos and Math.Sin take radians.
            double so = (value + valueStart) * Math.PI / 180;
            int cx = cer.X;
            int cy = cer.Y;
            Pen p = new Pen(_pinColor, 1);
            int ex = (int)(cx + radius * Math.Cos(so));
            int ey = (int)(cy + radius * Math.Sin(so));
            g.DrawLine(p, new Point(cx, cy), new Point(ex, ey));

        }


        /// <summary>
        /// Paints one gauge needle for control c. Type 1 takes voltage channel index from
        /// g_v1_value..g_v8_value with V_maxValue as full scale. Type 2 takes current channel index
        /// from g_a1_value..g_a8_value with A_maxValue as full scale. Any other type, or an index
        /// outside 1-8, leaves value at 0, so the needle sits at the 195-degree rest angle.
        /// </summary>
        private void DrawForeImg(Graphics gp, Control c, int type, int index)
        {

            // Renders the needle on a control-sized bitmap and copies it over in one DrawImage
            // call. A new bitmap starts fully transparent, so only the line covers whatever the
            // control already shows.
            Bitmap bm = new Bitmap(c.Width, c.Height);
            Graphics g = Graphics.FromImage(bm);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The pivot is centred horizontally and sits 14 pixels above the bottom edge; for a
            // 200x120 control it is (100, 106).
            Point cer = new Point(c.Width / 2, c.Height - 14);

            // The radius is half the smaller side minus 8 pixels, which keeps the needle inside
            // the control. A 200x120 control gives 120/2-8 = 52, while a 100x160 control takes the
            // width branch and gives 100/2-8 = 42.
            int radius = c.Height / 2 - 8;
            if (c.Width < c.Height)
            {
                radius = c.Width / 2 - 8;
            }

            // valueStart is the zero angle of the dial, and value adds 0 to 150 degrees on top of
            // it, so a reading between 0 and full scale sweeps the needle from 195 to 345 degrees.
            float valueStart = 195;
            float value = 0;


            if (type == 1)
            {
                double tempResValue = 0;
                // Each channel branch clamps the shared field to V_maxValue before reading it, so
                // the stored reading itself is capped, not only the drawn copy. Readings below
                // zero are not clamped and produce an angle below 195 degrees.
                if (index == 1)
                {
                    // A reading equal to or above the maximum gives the full 150-degree
                    // deflection.
                    if (g_v1_value >= V_maxValue)
                    {
                        g_v1_value = V_maxValue;
                    }

                    tempResValue = g_v1_value;
                }
                if (index == 2)
                {
                    if (g_v2_value >= V_maxValue)
                    {
                        g_v2_value = V_maxValue;
                    }

                    tempResValue = g_v2_value;
                }
                if (index == 3)
                {
                    if (g_v3_value >= V_maxValue)
                    {
                        g_v3_value = V_maxValue;
                    }

                    tempResValue = g_v3_value;
                }
                if (index == 4)
                {
                    if (g_v4_value >= V_maxValue)
                    {
                        g_v4_value = V_maxValue;
                    }

                    tempResValue = g_v4_value;
                }
                if (index == 5)
                {
                    if (g_v5_value >= V_maxValue)
                    {
                        g_v5_value = V_maxValue;
                    }

                    tempResValue = g_v5_value;
                }
                if (index == 6)
                {
                    if (g_v6_value >= V_maxValue)
                    {
                        g_v6_value = V_maxValue;
                    }

                    tempResValue = g_v6_value;
                }

                if (index == 7)
                {
                    if (g_v7_value >= V_maxValue)
                    {
                        g_v7_value = V_maxValue;
                    }

                    tempResValue = g_v7_value;
                }
                if (index == 8)
                {
                    if (g_v8_value >= V_maxValue)
                    {
                        g_v8_value = V_maxValue;
                    }

                    tempResValue = g_v8_value;
                }


                // Maps the reading linearly to degrees. With V_maxValue 10 and a reading of 5,
                // value = 5/10*150 = 75, so the angle is 195+75 = 270 degrees, which points
                // straight up from the pivot on screen.
                value = (float)((tempResValue) / V_maxValue * 150);
            }
            else if (type == 2)
            {
                // Current mode follows the voltage branch, using the g_a fields and A_maxValue as
                // full scale.
                double tempResValue = 0;
                if (index == 1)
                {
                    if (g_a1_value >= A_maxValue)
                    {
                        g_a1_value = A_maxValue;
                    }

                    tempResValue = g_a1_value;
                }

                if (index == 2)
                {
                    if (g_a2_value >= A_maxValue)
                    {
                        g_a2_value = A_maxValue;
                    }

                    tempResValue = g_a2_value;

                }

                if (index == 3)
                {
                    if (g_a3_value >= A_maxValue)
                    {
                        g_a3_value = A_maxValue;
                    }

                    tempResValue = g_a3_value;
                }

                if (index == 4)
                {
                    if (g_a4_value >= A_maxValue)
                    {
                        g_a4_value = A_maxValue;
                    }

                    tempResValue = g_a4_value;
                }

                if (index == 5)
                {
                    if (g_a5_value >= A_maxValue)
                    {
                        g_a5_value = A_maxValue;
                    }

                    tempResValue = g_a5_value;
                }
                if (index == 6)
                {
                    if (g_a6_value >= A_maxValue)
                    {
                        g_a6_value = A_maxValue;
                    }

                    tempResValue = g_a6_value;
                }
                if (index == 7)
                {
                    if (g_a7_value >= A_maxValue)
                    {
                        g_a7_value = A_maxValue;
                    }

                    tempResValue = g_a7_value;
                }

                if (index == 8)
                {
                    if (g_a8_value >= A_maxValue)
                    {
                        g_a8_value = A_maxValue;
                    }
                    tempResValue = g_a8_value;
                }

                // Uses the same mapping with the current full scale: A_maxValue 20 and a reading
                // of 20 give 150, the end of the arc at 345 degrees.
                value = (float)((tempResValue) / A_maxValue * 150);
            }


            // From here the geometry matches DrawPin but uses the computed value. cx, cy is the
            // pivot and ex, ey the needle tip, both truncated toward zero by the int casts.
            double so = (value + valueStart) * Math.PI / 180;
            int cx = cer.X;
            int cy = cer.Y;
            Pen p = new Pen(_pinColor, 1);
            int ex = (int)(cx + radius * Math.Cos(so));
            int ey = (int)(cy + radius * Math.Sin(so));
            g.DrawLine(p, new Point(cx, cy), new Point(ex, ey));


            // Draws the finished bitmap onto the paint event's Graphics at the origin; it covers
            // the control exactly because it was created at the control's size. The bitmap's
            // Graphics is disposed before the bitmap it draws on.
            gp.DrawImage(bm, new Point(0, 0));
            g.Dispose();
            bm.Dispose();
        }

        /// <summary>
        /// Each paint handler redraws the needle of its own gauge. InputVoltageMode + 1 becomes
        /// DrawForeImg's type, so mode 0 shows voltages and mode 1 shows currents on the same eight
        /// gauges.
        /// </summary>
        private void A1_Paint(object sender, PaintEventArgs e)
        {
            DrawForeImg(e.Graphics, inputVoltage1, InputVoltageMode + 1, 1);
        }

        private void A2_Paint(object sender, PaintEventArgs e)
        {
            DrawForeImg(e.Graphics, inputVoltage2, InputVoltageMode + 1, 2);
        }

        private void A3_Paint(object sender, PaintEventArgs e)
        {
            DrawForeImg(e.Graphics, inputVoltage3, InputVoltageMode + 1, 3);
        }


        private void A4_Paint(object sender, PaintEventArgs e)
        {
            DrawForeImg(e.Graphics, inputVoltage4, InputVoltageMode + 1, 4);
        }

        private void A5_Paint(object sender, PaintEventArgs e)
        {
            DrawForeImg(e.Graphics, inputVoltage5, InputVoltageMode + 1, 5);
        }

        private void A6_Paint(object sender, PaintEventArgs e)
        {
            DrawForeImg(e.Graphics, inputVoltage6, InputVoltageMode + 1, 6);
        }

        private void A7_Paint(object sender, PaintEventArgs e)
        {
            DrawForeImg(e.Graphics, inputVoltage7, InputVoltageMode + 1, 7);
        }

        /// <summary>
        /// Channel 8 is the last gauge. DrawForeImg draws any index above 8 at the rest position,
        /// so a further gauge would need a matching branch there.
        /// </summary>
        private void A8_Paint(object sender, PaintEventArgs e)
        {
            DrawForeImg(e.Graphics, inputVoltage8, InputVoltageMode + 1, 8);
        }
        #endregion


        #region mode 模式选择与页面切换
        private void MQTTEnable_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        //Main_Mode_A000,A001                
        private void SwitchingWorkModePanel()
        {
            try
            {
                // Each case from 0 to 10 sets the visibility of all nine panels, so the result
                // does not depend on which mode was shown before. An index outside 0-10, such as
                // -1 when nothing is selected, falls to default and leaves the panels unchanged.
                switch (GetComboBoxSelectedIndex(ChosePanle))
                {
                    case 0://IO
                        LoadPanelVisiable(IOPanel, true);
                        LoadPanelVisiable(panelMain, false);
                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(ReportPanel, false);

                        LoadPanelVisiable(CorrespondPanle2, false);

                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, false);

                        break;

                    // Cases 1, 4 and 9 all show panelMain and choose which of three embedded forms
                    // it holds: 1 shows frm_AO_udp, 4 shows frm_750_udp and 9 shows frm_Timer_udp,
                    // hiding the other two each time.
                    case 1://模拟量
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, true);

                        frm_750_udp.Hide();
                        frm_AO_udp.Show();
                        frm_Timer_udp.Hide();

                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(ReportPanel, false);

                        LoadPanelVisiable(CorrespondPanle2, false);
                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, false);

                        break;

                    // Upgrade mode shows flowLayoutPanel2 only.
                    case 2://升级
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, false);
                        LoadPanelVisiable(flowLayoutPanel2, true);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(ReportPanel, false);

                        LoadPanelVisiable(CorrespondPanle2, false);
                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, false);

                        break;

                    case 3://云连接参数
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, false);
                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, true);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(ReportPanel, false);

                        LoadPanelVisiable(CorrespondPanle2, false);
                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, false);

                        break;

                    case 4://模拟量采样，也就是750，760，762
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, true);

                        frm_750_udp.Show();
                        frm_AO_udp.Hide();
                        frm_Timer_udp.Hide();

                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(ReportPanel, false);

                        LoadPanelVisiable(CorrespondPanle2, false);
                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, false);

                        break;


                    case 5://自定义Modbus通讯方式1
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, false);
                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, true);
                        LoadPanelVisiable(ReportPanel, false);

                        LoadPanelVisiable(CorrespondPanle2, false);
                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, false);

                        break;


                    case 6://自定义Modbus通讯方式2
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, false);
                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(CorrespondPanle2, true);

                        LoadPanelVisiable(ReportPanel, false);
                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, false);

                        break;

                    case 7://上报轮询
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, false);
                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(CorrespondPanle2, false);

                        LoadPanelVisiable(ReportPanel, true);

                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, false);

                        break;

                    case 8://轮询
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, false);
                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(CorrespondPanle2, false);

                        LoadPanelVisiable(ReportPanel, false);

                        LoadPanelVisiable(PollPanel, true);

                        LoadPanelVisiable(LogPanel, false);

                        break;

                    case 9://时间继电器
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, true);

                        frm_750_udp.Hide();
                        frm_AO_udp.Hide();
                        frm_Timer_udp.Show();

                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(ReportPanel, false);

                        LoadPanelVisiable(CorrespondPanle2, false);
                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, false);

                        break;
                    // Log mode leaves LogPanel as the only visible panel of the nine.
                    case 10://日志
                        LoadPanelVisiable(IOPanel, false);
                        LoadPanelVisiable(panelMain, false);

                        frm_750_udp.Hide();
                        frm_AO_udp.Hide();
                        frm_Timer_udp.Show();

                        LoadPanelVisiable(flowLayoutPanel2, false);
                        LoadPanelVisiable(CommunicationMode, false);
                        LoadPanelVisiable(CorrespondPanle, false);
                        LoadPanelVisiable(ReportPanel, false);

                        LoadPanelVisiable(CorrespondPanle2, false);
                        LoadPanelVisiable(PollPanel, false);

                        LoadPanelVisiable(LogPanel, true);

                        break;

                    default:
                        break;
                }

            }
            catch (Exception abc)
            {
                // An exception while toggling panels is logged through Printf with the method name
                // as prefix. Panels already switched before the failure keep their new state.
                Printf("\r\n SwitchingWorkModePanel" + abc.Message.ToString());
            }
        }

        private void ChosePanle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke posts SwitchingWorkModePanel to the UI thread's message queue
                // instead of calling it directly, so the switch runs after this handler returns.
                // The catch here only sees failures to post the call, because errors inside the
                // switch are caught there.
                ChosePanle.BeginInvoke(new SpecialDelegate(SwitchingWorkModePanel));

            }
            catch (Exception abc)
            {
                Printf(abc.Message.ToString());
            }


        }
        #endregion mode 模式选择与页面切换

        #region 读取模块SN号和芯片ID号
        //获取单片机编译版本
        private void Button23_Click(object sender, EventArgs e)
        {
            try
            {
                // While one query runs, a second click clears the result box and returns without
                // starting another thread.
                if (isThreadAlive)
                {
                    LoadTextBoxText(MicoComplation, "");
                    return;
                }

                // The flag is raised on the UI thread before the worker starts, so a quick second
                // click cannot start a second query; the worker lowers it when done.
                isThreadAlive = true;

                // MainThread holds only the most recent worker and is replaced by each new query.
                MainThread = new Thread(Read);
                MainThread.Start();
            }
            catch (Exception abc)
            {
                // If creating or starting the thread throws, the flag is lowered here, because no
                // worker exists to lower it.
                LoadTextBoxText(MicoComplation, "");
                Printf("\r\n 读取单片机编译信息：" + abc.Message.ToString());

                isThreadAlive = false;
            }
        }



        private void Read()
        {
            // Worker body for Button23_Click. A false result from GetMicoComplationInformation and
            // an exception both end with an empty MicoComplation box and a log line.
            try
            {
                if (!GetMicoComplationInformation())
                {
                    LoadTextBoxText(MicoComplation, "");
                    Printf("\r\n 读取单片机编译信息 错误");
                }
            }
            catch (Exception abc)
            {
                LoadTextBoxText(MicoComplation, "");
                Printf("\r\n 读取单片机编译信息 错误：" + abc.Message.ToString());
            }
            finally
            {
                // The finally block lowers the guard on every path, including exceptions, so the
                // query buttons become usable again.
                isThreadAlive = false;
            }
        }


        //获取通讯模块版本
        private void ReadTransactionCGMR()
        {
            // Worker for button95_Click. Unlike Read, a false return only logs and leaves
            // textBox124 as it is; only an exception clears the box.
            try
            {
                if (!ReadTransModeVersion())
                {
                    Printf("\r\n 读取通讯模块版本 错误");
                }
            }
            catch (Exception abc)
            {
                LoadTextBoxText(textBox124, "");
                Printf("\r\n 读取通讯模块版本 错误：" + abc.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        private void button95_Click(object sender, EventArgs e)
        {

            try
            {
                // Uses the same isThreadAlive guard; a click while another query runs empties
                // textBox124 and starts nothing.
                if (isThreadAlive)
                {
                    LoadTextBoxText(textBox124, "");
                    return;
                }

                isThreadAlive = true;

                MainThread = new Thread(ReadTransactionCGMR);
                MainThread.Start();
            }
            catch (Exception abc)
            {
                LoadTextBoxText(textBox124, "");
                Printf("\r\n 设置GPRS使能：" + abc.Message.ToString());
                isThreadAlive = false;
            }
        }








        //IMEI
        private void Button26_Click(object sender, EventArgs e)
        {


            try
            {
                // For the IMEI query, a click while another query runs is ignored without clearing
                // any box.
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                MainThread = new Thread(Read2);
                MainThread.Start();


            }
            catch (Exception abc)
            {
                Printf("\r\n 读取IMEI号：" + abc.Message.ToString());

                isThreadAlive = false;
            }
        }

        private void Read2()
        {
            // The boolean from ReadIMEINumberFunction leads to no action, and the flag is lowered
            // once the call returns normally.
            if (!ReadIMEINumberFunction())
            {
            }

            isThreadAlive = false;
        }


        //ICCID
        private void Button27_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                MainThread = new Thread(ReadICCIDNumberFunction1);
                MainThread.Start();


            }
            catch (Exception abc)
            {
                Printf("\r\n 读取ICCID 异常：" + abc.Message.ToString());

                isThreadAlive = false;
            }
        }


        private void ReadICCIDNumberFunction1()
        {
            // Gives the ICCID query a thread entry point and lowers the guard flag after the query
            // returns.
            ReadICCIDNumberFunction();
            isThreadAlive = false;
        }


        //读取信号强度
        private void Button28_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                MainThread = new Thread(ReadCSQNumberFucntion1);
                MainThread.Start();

            }
            catch (Exception abc)
            {
                Printf("\r\n 读取ICCID 异常：" + abc.Message.ToString());

                isThreadAlive = false;
            }
        }


        private void ReadCSQNumberFucntion1()
        {
            // Same wrapper pattern for the signal-strength query.
            ReadCSQNumberFucntion();
            isThreadAlive = false;
        }

        //读取基站信息
        private void Button29_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                MainThread = new Thread(ReadBaseStationNumberFunction1);
                MainThread.Start();

            }
            catch (Exception abc)
            {
                Printf("\r\n 读取基站信息 异常：" + abc.Message.ToString());

                isThreadAlive = false;
            }

        }

        private void ReadBaseStationNumberFunction1()
        {
            // Same wrapper pattern for the base-station query.
            ReadBaseStationNumberFunction();
            isThreadAlive = false;
        }
        #endregion



        #region 实时回传数据
        //设置回传使能
        private void Button30_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                // The lambda runs the setter and lowers the guard in one thread body, in place of
                // a separate wrapper method. The flag drops only after SetGPSReportEnableFunction
                // returns.
                MainThread = new Thread(() => { SetGPSReportEnableFunction(); isThreadAlive = false; });
                MainThread.Start();

            }
            catch (Exception abc)
            {
                Printf("\r\n 设置GPRS使能：" + abc.Message.ToString());

                isThreadAlive = false;
            }
        }

        //回传数据格式，2，4字节
        private void Button32_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                // Same inline pattern for SetTCPModbusFunction, which Button32 uses to set the
                // reporting data format.
                MainThread = new Thread(() => { SetTCPModbusFunction(); isThreadAlive = false; });
                MainThread.Start();

            }
            catch (Exception abc)
            {
                Printf("\r\n 设置GPRS数据格式：" + abc.Message.ToString());

                isThreadAlive = false;
            }
        }
        #endregion

        #region  readGPS
        private void Button31_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                MainThread = new Thread(ReadGPSInnformationFunction1);
                MainThread.Start();

            }
            catch (Exception abc)
            {
                Printf("\r\n 读取经纬度：" + abc.Message.ToString());

                isThreadAlive = false;
            }
        }


        private void ReadGPSInnformationFunction1()
        {
            // Wrapper for the GPS query, lowering the guard after ReadGPSInnformationFunction
            // returns.
            ReadGPSInnformationFunction();
            isThreadAlive = false;
        }


        #endregion



        #region NO1事件

        private void S1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of the ten report-type combos posts TypeChangeFunction with its 1-based row
            // number. BeginInvoke lets the current SelectedIndexChanged finish before the
            // dependent list is rebuilt.
            s1.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 1 });
        }

        private void S2_SelectedIndexChanged(object sender, EventArgs e)
        {
            s2.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 2 });
        }

        private void S3_SelectedIndexChanged(object sender, EventArgs e)
        {
            s3.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 3 });
        }

        private void S4_SelectedIndexChanged(object sender, EventArgs e)
        {
            s4.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 4 });
        }

        private void S5_SelectedIndexChanged(object sender, EventArgs e)
        {
            s5.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 5 });
        }

        private void S6_SelectedIndexChanged(object sender, EventArgs e)
        {
            s6.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 6 });
        }

        private void S7_SelectedIndexChanged(object sender, EventArgs e)
        {
            s7.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 7 });
        }

        private void S8_SelectedIndexChanged(object sender, EventArgs e)
        {
            s8.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 8 });

        }

        private void S9_SelectedIndexChanged(object sender, EventArgs e)
        {
            s9.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 9 });

        }

        private void S10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Row 10 is the last row. TypeChangeFunction indexes the arrays with row-1, so each
            // array needs at least ten entries.
            s10.BeginInvoke(new DelegateInt(TypeChangeFunction), new object[] { 10 });
        }
        #endregion NO1事件


        #region 新的自定义上报模式配置项目
        private void N1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The start-address combos n1..n10 post StartAddressChange with the same 1-based row
            // numbers as the type combos.
            n1.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 1 });
        }

        private void N2_SelectedIndexChanged(object sender, EventArgs e)
        {
            n2.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 2 });
        }

        private void N3_SelectedIndexChanged(object sender, EventArgs e)
        {
            n3.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 3 });
        }

        private void N4_SelectedIndexChanged(object sender, EventArgs e)
        {
            n4.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 4 });
        }

        private void N5_SelectedIndexChanged(object sender, EventArgs e)
        {
            n5.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 5 });
        }

        private void N6_SelectedIndexChanged(object sender, EventArgs e)
        {
            n6.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 6 });
        }

        private void N7_SelectedIndexChanged(object sender, EventArgs e)
        {
            n7.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 7 });
        }

        private void N8_SelectedIndexChanged(object sender, EventArgs e)
        {
            n8.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 8 });
        }

        private void N9_SelectedIndexChanged(object sender, EventArgs e)
        {
            n9.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 9 });
        }

        private void N10_SelectedIndexChanged(object sender, EventArgs e)
        {
            n10.BeginInvoke(new DelegateInt(StartAddressChange), new object[] { 10 });
        }


        private void TypeChangeFunction(int Index)
        {
            try
            {
                // Index arrives 1-based from the S handlers and becomes 0-based here, so row 1
                // uses element 0 of ReportTypeArry and ReportStartAddressArry.
                Index--;

                // Types 0, 1, 4 and 5 list eight starting channels, types 2 and 3 list seven, and
                // types 6 and 7 have one fixed entry. A type index outside 0-7, such as -1 with
                // nothing selected, leaves the start list untouched.
                switch (ReportTypeArry[Index].SelectedIndex)
                {
                    case 0:
                        // Clearing drops the old selection to -1, so the later SelectedIndex = 0
                        // is a change and raises that combo's SelectedIndexChanged, letting
                        // whatever handler listens to it rebuild the next list in the chain.
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[]{
                            "DO1开始",
                            "DO2开始",
                            "DO3开始",
                            "DO4开始",
                            "DO5开始",
                            "DO6开始",
                            "DO7开始",
                            "DO8开始"
                        });

                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;

                    case 1:
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[]{
                            "DI1开始",
                            "DI2开始",
                            "DI3开始",
                            "DI4开始",
                            "DI5开始",
                            "DI6开始",
                            "DI7开始",
                            "DI8开始"
                        });

                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;

                    // The voltage list offers channels 1 to 7, one fewer than the DO, DI, key and
                    // pulse lists.
                    case 2:
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[]{
                            "电压1开始",
                            "电压2开始",
                            "电压3开始",
                            "电压4开始",
                            "电压5开始",
                            "电压6开始",
                            "电压7开始"
                        });

                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;

                    // The current list offers channels 1 to 7, the same count as the voltage list.
                    case 3:
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[]{
                            "电流1开始",
                            "电流2开始",
                            "电流3开始",
                            "电流4开始",
                            "电流5开始",
                            "电流6开始",
                            "电流7开始"
                        });

                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;

                    case 4:
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[]{
                            "按键1开始",
                            "按键2开始",
                            "按键3开始",
                            "按键4开始",
                            "按键5开始",
                            "按键6开始",
                            "按键7开始",
                            "按键8开始"
                        });

                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;

                    case 5:
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[]{
                            "脉冲1开始",
                            "脉冲2开始",
                            "脉冲3开始",
                            "脉冲4开始",
                            "脉冲5开始",
                            "脉冲6开始",
                            "脉冲7开始",
                            "脉冲8开始"
                        });

                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;


                    // GPS has a single entry, so the start address cannot vary for this type.
                    case 6:
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[]{
                            "GPS信息",

                        });

                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;


                    // Type 7 turns the row off. Its one entry keeps the combo non-empty, so
                    // SelectedIndex = 0 stays a valid position.
                    case 7:
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[]{
                            "关闭",

                        });

                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;


                    default:
                        break;
                }
            }
            catch (Exception abc)
            {
                // An index outside the arrays, or any other failure during the rebuild, is logged
                // with the method name, and the row keeps whatever was already filled.
                Printf("\r\n TypeChangeFunction" + abc.Message.ToString());
            }
        }


        private void StartAddressChange(int Index)
        {
            try
            {
                // Second step of the chain: turns the 1-based row into a 0-based index and sends
                // it to the builder for the row's current report type. The helpers receive this
                // 0-based Index and must not decrement it again.
                Index--;

                // These case numbers must stay in step with TypeChangeFunction, which filled the
                // start list using the same type index; for example, type 2 means voltage in both
                // places.
                switch (ReportTypeArry[Index].SelectedIndex)
                {
                    case 0:
                        DO_TypeChange(Index);
                        break;

                    case 1:
                        DI_TypeChange(Index);
                        break;

                    case 2:
                        Voltage_TypeChange(Index);
                        break;

                    case 3:
                        Current_TypeChange(Index);
                        break;

                    case 4:
                        Key_TypeChange(Index);
                        break;

                    case 5:
                        Pulse_TypeChange(Index);
                        break;

                    case 6:
                        GPS_Info(Index);
                        break;

                    case 7:
                        CloseChange(Index);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception abc)
            {
                Printf("\r\n StartAddressChange" + abc.Message.ToString());
            }
        }
        #region DO
        /// <summary>
        /// Fills the length list for a DO report starting at DO(k+1), where k is the start combo's
        /// SelectedIndex. It lists runs from the start channel up to DO8, longest first, ending
        /// with the start channel alone, so there are 8-k entries.
        /// </summary>
        private void DO_TypeChange(int Index)
        {

            // Worked example: start index 2 (DO3) gives 8-2 = 6 entries, from DO3..DO8 down to DO3
            // alone.
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                case 0://DO1开始
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[]{
                            "DO1,DO2,DO3,DO4,DO5,DO6,DO7,DO8上报",
                            "DO1,DO2,DO3,DO4,DO5,DO6,DO7上报",
                            "DO1,DO2,DO3,DO4,DO5,DO6上报",
                            "DO1,DO2,DO3,DO4,DO5上报",
                            "DO1,DO2,DO3,DO4上报",
                            "DO1,DO2,DO3上报",
                            "DO1,DO2上报",
                            "仅DO1上报",
                        });

                    // Selecting entry 0 makes the default report cover every channel from the
                    // start up to DO8; setting it also raises the length combo's
                    // SelectedIndexChanged.
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;

                case 1://DO2开始
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[]{
                            "DO2,DO3,DO4,DO5,DO6,DO7,DO8上报",
                            "DO2,DO3,DO4,DO5,DO6,DO7上报",
                            "DO2,DO3,DO4,DO5,DO6上报",
                            "DO2,DO3,DO4,DO5上报",
                            "DO2,DO3,DO4上报",
                            "DO2,DO3上报",
                            "仅DO2上报",
                        });

                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                
                case 2://DO3开始
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[]{
                            "DO3,DO4,DO5,DO6,DO7,DO8上报",
                            "DO3,DO4,DO5,DO6,DO7上报",
                            "DO3,DO4,DO5,DO6上报",
                            "DO3,DO4,DO5上报",
                            "DO3,DO4上报",
                            "仅DO3上报",
                        });

                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;

                case 3://DO4开始
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[]{
                            "DO4,DO5,DO6,DO7,DO8上报",
                            "DO4,DO5,DO6,DO7上报",
                            "DO4,DO5,DO6上报",
                            "DO4,DO5上报",
                            "仅DO4上报",
                        });

                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;

                case 4://DO5开始
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[]{
                            "DO5,DO6,DO7,DO8上报",
                            "DO5,DO6,DO7上报",
                            "DO5,DO6上报",
                            "仅DO5上报",
                        });

                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;

                case 5://DO6开始
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[]{
                            "DO6,DO7,DO8上报",
                            "DO6,DO7上报",
                            "仅DO6上报",
                        });

                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;

                case 6://DO7开始
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[]{
                            "DO7,DO8上报",
                            "仅DO7上报",
                        });

                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;

                // Starting at DO8 leaves a single choice.
                case 7://DO8开始
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[]{
                            "仅DO8上报",
                        });

                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;

                // A start index of -1 or above 7 changes nothing, so the length list keeps its
                // previous contents.
                default:
                    break;

            }

        }
        #endregion
        #endregion 新的自定义上报模式配置项目
    }
}
