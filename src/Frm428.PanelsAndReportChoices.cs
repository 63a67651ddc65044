/*
 * Controls which settings panel of the form is visible, runs one background device read or write
 * at a time, and keeps the three linked drop-downs of each custom report row in step. Panel
 * switching and report-row updates are posted back to the owning control's thread with
 * BeginInvoke. Device work runs on a new Thread stored in MainThread. The isThreadAlive flag acts
 * as a one-job gate: every button handler here checks it and sets it before starting a thread, and
 * the wrapper methods shown clear it when their work ends. A change on s1…s10 passes a row number
 * 1–10 to TypeChangeFunction, which refills that row's ReportStartAddressArry entry from the type
 * in ReportTypeArry. A change on n1…n10 passes the row number to StartAddressChange, which refills
 * ReportAddressLenArry from the chosen type and start.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using TALVEBEX.UI.Combox;
using System.Threading;

namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {

        #region 界面切换
        /// <summary>
        /// 工作设置选择 切换界面
        /// </summary>
        private void SwitchingWorkModePanel()
        {
            try
            {
                // GetComboBoxSelectedIndex(ChosePanle) picks one of eleven layouts, 0 to 10. Every
                // case sets the visibility of the same nine panels. An index outside 0–10, such as
                // -1 when nothing is selected, matches no case and leaves the current layout as it
                // is.
                switch (GetComboBoxSelectedIndex(ChosePanle))   //工作设置
                {
                    case 0: //模块IO
                        {
                            // Module IO layout shows only IOPanel. panelMain is hidden, and
                            // frm_750, frm_AO and frm_Timer are not touched.
                            LoadPanelVisiable(IOPanel, true);
                            LoadPanelVisiable(panelMain, false);
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;

                    case 1: //模块AO
                        {
                            LoadPanelVisiable(IOPanel, false);
                            LoadPanelVisiable(panelMain, true);
                            // Cases 1, 4 and 9 all show panelMain and differ only in which of
                            // frm_750, frm_AO and frm_Timer is shown. The other two are hidden so
                            // an earlier choice does not stay visible alongside the new one.
                            frm_750.Hide();
                            frm_AO.Show();
                            frm_Timer.Hide();
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;
                    case 2:
                        {
                            LoadPanelVisiable(IOPanel, false);
                            LoadPanelVisiable(panelMain, false);
                            // Cases 2, 3, 5, 6, 7 and 8 each show a single panel. Like case 0,
                            // they hide panelMain and leave the three forms' own Show/Hide state
                            // unchanged.
                            LoadPanelVisiable(flowLayoutPanel2, true);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;
                    case 3:
                        {
                            LoadPanelVisiable(IOPanel, false);
                            LoadPanelVisiable(panelMain, false);
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, true);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;
                    case 4://模块750
                        {
                            LoadPanelVisiable(IOPanel, false);
                            // The 750 module layout shows panelMain with frm_750 and hides the AO
                            // and timer forms.
                            LoadPanelVisiable(panelMain, true);
                            frm_750.Show();
                            frm_AO.Hide();
                            frm_Timer.Hide();
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;
                    case 5:
                        {
                            LoadPanelVisiable(IOPanel, false);
                            LoadPanelVisiable(panelMain, false);
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, true);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;
                    case 6:
                        {
                            LoadPanelVisiable(IOPanel, false);
                            LoadPanelVisiable(panelMain, false);
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(CorrespondPanle2, true);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;
                    case 7:
                        {
                            LoadPanelVisiable(IOPanel, false);
                            LoadPanelVisiable(panelMain, false);
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(ReportPanel, true);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;
                    case 8:
                        {
                            LoadPanelVisiable(IOPanel, false);
                            LoadPanelVisiable(panelMain, false);
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(PollPanel, true);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;
                    case 9://模拟
                        {
                            LoadPanelVisiable(IOPanel, false);
                            // The simulation layout shows panelMain with only frm_Timer shown.
                            LoadPanelVisiable(panelMain, true);
                            frm_750.Hide();
                            frm_AO.Hide();
                            frm_Timer.Show();
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, false);
                        }
                        break;
                    case 10://日志
                        {
                            LoadPanelVisiable(IOPanel, false);
                            // In the log layout, panelMain stays visible while all three forms are
                            // hidden and LogPanel is shown as well. This is the only case that
                            // turns on two panels.
                            LoadPanelVisiable(panelMain, true);
                            frm_750.Hide();
                            frm_AO.Hide();
                            frm_Timer.Hide();
                            LoadPanelVisiable(flowLayoutPanel2, false);
                            LoadPanelVisiable(CommunicationMode, false);
                            LoadPanelVisiable(CorrespondPanle, false);
                            LoadPanelVisiable(ReportPanel, false);
                            LoadPanelVisiable(CorrespondPanle2, false);
                            LoadPanelVisiable(PollPanel, false);
                            LoadPanelVisiable(LogPanel, true);
                        }
                        break;
                }
            }
            catch (Exception exp)
            {
                // An exception from any panel or form call is only passed to Printf with this
                // method's name as a prefix. Panels changed before the failure keep their new
                // state.
                Printf("\r\n SwitchingWorkModePanel" + exp.Message.ToString());
            }
        }
        /// <summary>
        /// 工作模式切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChosePanle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues SwitchingWorkModePanel on the thread that owns ChosePanle and
                // returns at once, so the layout changes after this event handler finishes. An
                // exception raised during the switch is handled inside SwitchingWorkModePanel, not
                // by this catch.
                ChosePanle.BeginInvoke(new SpecialDelegate(SwitchingWorkModePanel));
            }
            catch (Exception exp)
            {
                Printf(exp.Message.ToString());
            }
        }
        #endregion

        #region  md_601 特点描述读取
        /// <summary>
        /// 读取单片机编译信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button23_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive is shared by every device job in this section. While one job runs,
                // a new press does not start a second thread, and MainThread keeps pointing at the
                // running one.
                if (isThreadAlive)
                {
                    // In this handler, a refused press also blanks MicoComplation.
                    LoadTextBoxText(MicoComplation, "");
                    return;
                }
                else
                {
                    // The flag is set before Start, so a second click that arrives before the
                    // worker begins is already refused. Read clears the flag in its finally block.
                    isThreadAlive = true;
                    MainThread = new Thread(new ThreadStart(Read));
                    MainThread.Start();
                }
            }
            catch (Exception exp)
            {
                // Reached only if creating or starting the thread fails. The flag is cleared here
                // because no worker will run to clear it.
                LoadTextBoxText(MicoComplation, "");
                Printf("\r\n 读取单片机编译信息：" + exp.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// 读取单片机编译信息
        /// </summary>
        private void Read()
        {
            try
            {
                // GetMicoComplationInformation reports failure by returning false. On false, or on
                // an exception, the MicoComplation box is blanked so no earlier text remains.
                if (!GetMicoComplationInformation())
                {
                    LoadTextBoxText(MicoComplation, "");
                    Printf("\r\n 读取单片机编译信息 错误");
                }

            }
            catch (Exception exp)
            {
                LoadTextBoxText(MicoComplation, "");
                Printf("\r\n 读取单片机编译信息 错误：" + exp.Message.ToString());
            }
            finally
            {
                // finally clears the gate on success, on a false return and on an exception alike,
                // so the next button press can start a new job.
                isThreadAlive = false;
            }
        }
        #endregion

        #region 设置通讯模块

        /// <summary>
        /// 读取通讯模块版本
        /// </summary>
        private void ReadTransactionCGMR()
        {
            try
            {
                // A false return from ReadTransModeVersion is only logged. textBox124 is blanked
                // only on an exception.
                if (!ReadTransModeVersion())
                {
                    Printf("\r\n 读取通讯模块版本 错误");
                }

            }
            catch (Exception exp)
            {
                LoadTextBoxText(textBox124, "");
                Printf("\r\n 读取通讯模块版本 错误：" + exp.Message.ToString());
            }
            finally
            {
                // Clears the gate for button95_Click whatever the outcome, like Read does for
                // Button23_Click.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Starts ReadTransactionCGMR on a new thread under the shared isThreadAlive gate. A
        /// refused press blanks textBox124.
        /// </summary>
        private void button95_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    LoadTextBoxText(textBox124, "");
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    MainThread = new Thread(new ThreadStart(ReadTransactionCGMR));
                    MainThread.Start();
                }
            }
            catch (Exception exp)
            {
                // Thread creation or start failed, so the flag set just above is cleared here.
                LoadTextBoxText(textBox124, "");
                Printf("\r\n 设置GPRS使能：" + exp.Message.ToString());
                isThreadAlive = false;
            }
        }

        #endregion


        #region 通讯测试

        #region IMMEI

        /// <summary>
        /// 读取IMEI号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button26_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    // Unlike Button23_Click and button95_Click, a refused press here just returns
                    // without clearing any text box.
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    MainThread = new Thread(new ThreadStart(Read2));
                    MainThread.Start();
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取IMEI号：" + exp.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Runs ReadIMEINumberFunction on the worker thread, then clears the gate once that call
        /// returns so the next job can start.
        /// </summary>
        private void Read2()
        {
            ReadIMEINumberFunction();
            isThreadAlive = false;
        }
        #endregion

        #region ICCID

        /// <summary>
        /// 读取ICCID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button27_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    // The thread body is the wrapper below, which clears isThreadAlive after
                    // ReadICCIDNumberFunction returns.
                    MainThread = new Thread(new ThreadStart(ReadICCIDNumberFunction1));
                    MainThread.Start();
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取ICCID 异常：" + exp.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void ReadICCIDNumberFunction1()
        {
            ReadICCIDNumberFunction();
            isThreadAlive = false;
        }
        #endregion


        #region CSQ

        private void Button28_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    // Same pattern for the signal-quality read: the wrapper clears the gate after
                    // ReadCSQNumberFucntion returns.
                    MainThread = new Thread(new ThreadStart(ReadCSQNumberFucntion1));
                    MainThread.Start();
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取ICCID 异常：" + exp.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread started by Button28_Click.
        /// </summary>
        private void ReadCSQNumberFucntion1()
        {
            ReadCSQNumberFucntion();
            isThreadAlive = false;
        }
        #endregion

        #region 基站信息
        /// <summary>
        /// 读取基站信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button29_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    // Base-station read under the same gate; the wrapper below clears the flag
                    // afterwards.
                    MainThread = new Thread(new ThreadStart(ReadBaseStationNumberFunction1));
                    MainThread.Start();
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取基站信息 异常：" + exp.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Runs ReadBaseStationNumberFunction, then reopens the gate.
        /// </summary>
        private void ReadBaseStationNumberFunction1()
        {
            ReadBaseStationNumberFunction();
            isThreadAlive = false;
        }
        #endregion


        #region GPS上报开关
        private void Button30_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    // Here the thread body is SetGPSReportEnableFunction itself rather than a
                    // wrapper from this section, so no line in this handler clears isThreadAlive
                    // after that job ends.
                    MainThread = new Thread(new ThreadStart(SetGPSReportEnableFunction));
                    MainThread.Start();
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 设置GPRS使能：" + exp.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 设置其他设置

        /// <summary>
        /// 保存其他设置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button32_Click(object sender, EventArgs e)
        {

            try
            {

                // Checked before the gate. When NotOpenPort() returns true, the handler returns
                // without setting isThreadAlive, so a refused click leaves no flag set.
                if (NotOpenPort()) return;

                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    // The lambda runs the six setting calls one after another on a single worker
                    // thread, then writes the save word to 0x5200.
                    MainThread = new Thread(new ThreadStart(() =>
                    {
                        SetTCPModbusFunction();
                        rtu_dtu_http_url_set();
                        rtu_dtu_http_relinkmode();
                        rtu_dtu_http_head_back();
                        rtu_dtu_http_relinkset();
                        rtu_dtu_http1_headset();

                        // The payload is the two bytes 0 and 1. data.Length / 2 gives 1, the
                        // number of 16-bit registers those two bytes fill.
                        byte[] data = new byte[2];
                        data[0] = 0;
                        data[1] = 1;
                        // saveModBusAddress gets the address 0x5200, the payload, 0x10 and the
                        // register count. A false return is logged, and both branches clear
                        // isThreadAlive so the gate reopens either way.
                        if (!saveModBusAddress(0x5200, data, 0x10, data.Length / 2))
                        {
                            Printf("\r\n保存其他网络信息失败 \r\n  ");
                            isThreadAlive = false;
                        }
                        else
                        {
                            isThreadAlive = false;
                        }
                    }));
                    MainThread.Start();
                }
            }
            catch (Exception exp)
            {
                // Only errors from creating or starting the thread land here. Exceptions thrown
                // inside the lambda occur on the worker thread and are not caught by this block.
                Printf("\r\n 设置其他网络信息异常：" + exp.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region GPS经纬度同步
        /// <summary>
        /// GPS经纬度同步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button31_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    // GPS coordinate read; the wrapper below clears the gate when
                    // ReadGPSInnformationFunction returns.
                    MainThread = new Thread(new ThreadStart(ReadGPSInnformationFunction1));
                    MainThread.Start();
                }
            }
            catch (Exception exp)
            {
                Printf("\r\n 读取经纬度：" + exp.Message.ToString());
                isThreadAlive = false;
            }
        }
        private void ReadGPSInnformationFunction1()
        {
            ReadGPSInnformationFunction();
            isThreadAlive = false;
        }
        #endregion

        #endregion
        #region 自定义数据上报下拉列表
        /// <summary>
        /// Each of s1…s10 posts TypeChangeFunction with its own 1-based row number. BeginInvoke
        /// defers the refill until after this SelectedIndexChanged handler has returned.
        /// </summary>
        private void S1_SelectedIndexChanged(object sender, EventArgs e)
        {
            s1.BeginInvoke(new DelegateInt(TypeChangeFunction),1);
        }

        private void S2_SelectedIndexChanged(object sender, EventArgs e)
        {
            s2.BeginInvoke(new DelegateInt(TypeChangeFunction),2);
        }

        private void S3_SelectedIndexChanged(object sender, EventArgs e)
        {
            s3.BeginInvoke(new DelegateInt(TypeChangeFunction), 3);
        }

        private void S4_SelectedIndexChanged(object sender, EventArgs e)
        {
            s4.BeginInvoke(new DelegateInt(TypeChangeFunction), 4);
        }

        private void S5_SelectedIndexChanged(object sender, EventArgs e)
        {
            s5.BeginInvoke(new DelegateInt(TypeChangeFunction), 5);
        }

        private void S6_SelectedIndexChanged(object sender, EventArgs e)
        {
            s6.BeginInvoke(new DelegateInt(TypeChangeFunction), 6);
        }

        private void S7_SelectedIndexChanged(object sender, EventArgs e)
        {
            s7.BeginInvoke(new DelegateInt(TypeChangeFunction), 7);
        }

        private void S8_SelectedIndexChanged(object sender, EventArgs e)
        {
            s8.BeginInvoke(new DelegateInt(TypeChangeFunction), 8);
        }

        private void S9_SelectedIndexChanged(object sender, EventArgs e)
        {
            s9.BeginInvoke(new DelegateInt(TypeChangeFunction), 9);
        }

        private void S10_SelectedIndexChanged(object sender, EventArgs e)
        {
            s10.BeginInvoke(new DelegateInt(TypeChangeFunction), 10);
        }

        /// <summary>
        /// n1…n10 likewise post StartAddressChange with their 1-based row number, so the length
        /// list is rebuilt from the row's current type and start choice.
        /// </summary>
        private void N1_SelectedIndexChanged(object sender, EventArgs e)
        {
            n1.BeginInvoke(new DelegateInt(StartAddressChange), 1);
        }

        private void N2_SelectedIndexChanged(object sender, EventArgs e)
        {
            n2.BeginInvoke(new DelegateInt(StartAddressChange), 2);
        }

        private void N3_SelectedIndexChanged(object sender, EventArgs e)
        {
            n3.BeginInvoke(new DelegateInt(StartAddressChange), 3);
        }

        private void N4_SelectedIndexChanged(object sender, EventArgs e)
        {
            n4.BeginInvoke(new DelegateInt(StartAddressChange), 4);
        }

        private void N5_SelectedIndexChanged(object sender, EventArgs e)
        {
            n5.BeginInvoke(new DelegateInt(StartAddressChange), 5);
        }

        private void N6_SelectedIndexChanged(object sender, EventArgs e)
        {
            n6.BeginInvoke(new DelegateInt(StartAddressChange), 6);
        }

        private void N7_SelectedIndexChanged(object sender, EventArgs e)
        {
            n7.BeginInvoke(new DelegateInt(StartAddressChange), 7);
        }

        private void N8_SelectedIndexChanged(object sender, EventArgs e)
        {
            n8.BeginInvoke(new DelegateInt(StartAddressChange), 8);
        }

        private void N9_SelectedIndexChanged(object sender, EventArgs e)
        {
            n9.BeginInvoke(new DelegateInt(StartAddressChange), 9);
        }

        private void N10_SelectedIndexChanged(object sender, EventArgs e)
        {
            n10.BeginInvoke(new DelegateInt(StartAddressChange), 10);
        }


        /// <summary>
        /// 下拉类型选择，跟随改变开始地址
        /// </summary>
        private void TypeChangeFunction(int Index)
        {
            try
            {
                // Row numbers arrive as 1–10 and the arrays are zero-based. For example, s3 passes
                // 3, which becomes 2, so the row's boxes are ReportTypeArry[2] and
                // ReportStartAddressArry[2]. A number beyond the arrays throws, and the catch
                // below only logs it.
                Index--;
                // The type index selects a start list. DO, DI, key and pulse offer 8 starts;
                // voltage and current offer 7; GPS and close offer a single fixed entry. A type of
                // -1 (nothing selected) matches no case and leaves the start box unchanged.
                switch (ReportTypeArry[Index].SelectedIndex)
                {
                    case 0://DO
                        // Clear empties the box and resets its selection to -1, so the list is
                        // rebuilt from nothing instead of being appended to.
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] { "DO1开始", "DO2开始", "DO3开始", "DO4开始", "DO5开始", "DO6开始", "DO7开始", "DO8开始", });
                        // Selecting entry 0 after the refill gives the box a valid selection. The
                        // change from -1 to 0 raises that box's SelectedIndexChanged event, so any
                        // handler attached to it runs next.
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 1://DI
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] { "DI1开始", "DI2开始", "DI3开始", "DI4开始", "DI5开始", "DI6开始", "DI7开始", "DI8开始", });
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 2://Voltage
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] { "电压1开始", "电压2开始", "电压3开始", "电压4开始", "电压5开始", "电压6开始", "电压7开始", });
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 3://current
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] { "电流1开始", "电流2开始", "电流3开始", "电流4开始", "电流5开始", "电流6开始", "电流7开始", });
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 4://按键
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] { "按键1开始", "按键2开始", "按键3开始", "按键4开始", "按键5开始", "按键6开始", "按键7开始", "按键8开始", });
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 5://脉冲
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] { "脉冲1开始", "脉冲2开始", "脉冲3开始", "脉冲4开始", "脉冲5开始", "脉冲6开始", "脉冲7开始", "脉冲8开始", });
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 6://GPS
                        ReportStartAddressArry[Index].Items.Clear();
                        // GPS and close rows get one start entry each, so the start box offers no
                        // real choice for them.
                        ReportStartAddressArry[Index].Items.AddRange(new object[] { "GPS信息", });
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 7://关闭
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] { "关闭", });
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                }
            }
            catch (Exception exp)
            {

                Printf("\r\n TypeChangeFunction" + exp.Message.ToString());
            }
        }

        /// <summary>
        /// 起始地址改变 
        /// </summary>
        private void StartAddressChange(int Index)
        {
            try
            {
                // Same 1-based to zero-based shift as in TypeChangeFunction. The per-type routines
                // below receive the already decremented index.
                Index--;
                // The row's type, not the start box, decides which routine rebuilds
                // ReportAddressLenArry[Index] from ReportStartAddressArry[Index]. A type of -1 or
                // above 7 matches no case and leaves the length box untouched.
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
                }
            }
            catch (Exception exp)
            {

                // Errors from any per-type routine, such as an index outside the arrays, end here
                // and are only logged.
                Printf("\r\n StartAddressChange" + exp.Message.ToString());
            }
        }

        private void DO_TypeChange(int Index)
        {
            // A start index k (0–7, DO1…DO8) yields 8 − k length options, ordered longest first,
            // and option j reports from DO(k+1) up to DO(8 − j). For k = 2 the box gets six
            // entries: entry 0 is DO3 to DO8, entry 5 is DO3 alone, and the chosen entry j covers
            // 6 − j channels.
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                case 0:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DO1,DO2,DO3,DO4,DO5,DO6,DO7,DO8上报", "DO1,DO2,DO3,DO4,DO5,DO6,DO7上报", "DO1,DO2,DO3,DO4,DO5,DO6上报", "DO1,DO2,DO3,DO4,DO5上报", "DO1,DO2,DO3,DO4上报", "DO1,DO2,DO3上报", "DO1,DO2上报", "仅DO1上报", });
                    // Entry 0, the widest range from this start, becomes the default after each
                    // refill.
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 1:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DO2,DO3,DO4,DO5,DO6,DO7,DO8上报",  "DO2,DO3,DO4,DO5,DO6,DO7上报",  "DO2,DO3,DO4,DO5,DO6上报", "DO2,DO3,DO4,DO5上报", "DO2,DO3,DO4上报", "DO2,DO3上报",  "仅DO2上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 2:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DO3,DO4,DO5,DO6,DO7,DO8上报",  "DO3,DO4,DO5,DO6,DO7上报",  "DO3,DO4,DO5,DO6上报", "DO3,DO4,DO5上报", "DO3,DO4上报", "仅DO3上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 3:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DO4,DO5,DO6,DO7,DO8上报",  "DO4,DO5,DO6,DO7上报",  "DO4,DO5,DO6上报", "DO4,DO5上报", "仅DO4上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 4:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DO5,DO6,DO7,DO8上报", "DO5,DO6,DO7上报",  "DO5,DO6上报","仅DO5上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 5:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DO6,DO7,DO8上报",  "DO6,DO7上报" ,  "仅DO6上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 6:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DO7,DO8上报",  "仅DO7上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 7:
                    ReportAddressLenArry[Index].Items.Clear();
                    // The last start leaves a single option, reporting DO8 alone.
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "仅DO8上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
            }
        }

        private void DI_TypeChange(int Index)
        {
            //DI
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                // Follows the same rule as DO_TypeChange: start k gives 8 − k options, longest
                // first. For example, k = 5 gives DI6–DI8, DI6–DI7 and DI6 alone.
                case 0:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DI1,DI2,DI3,DI4,DI5,DI6,DI7,DI8上报", "DI1,DI2,DI3,DI4,DI5,DI6,DI7上报", "DI1,DI2,DI3,DI4,DI5,DI6上报", "DI1,DI2,DI3,DI4,DI5上报", "DI1,DI2,DI3,DI4上报", "DI1，DI2，DI3上报", "DI1，DI2上报", "仅DI1上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 1:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DI2,DI3,DI4,DI5,DI6,DI7,DI8上报", "DI2,DI3,DI4,DI5,DI6,DI7上报", "DI2,DI3,DI4,DI5,DI6上报", "DI2,DI3,DI4,DI5上报", "DI2,DI3,DI4上报", "DI2，DI3上报", "仅DI2上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 2:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DI3,DI4,DI5,DI6,DI7,DI8上报", "DI3,DI4,DI5,DI6,DI7上报", "DI3,DI4,DI5,DI6上报", "DI3,DI4,DI5上报", "DI3,DI4上报", "仅DI3上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 3:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DI4,DI5,DI6,DI7,DI8上报", "DI4,DI5,DI6,DI7上报", "DI4,DI5,DI6上报", "DI4,DI5上报", "仅DI4上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 4:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DI5,DI6,DI7,DI8上报", "DI5,DI6,DI7上报", "DI5,DI6上报", "仅DI5上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 5:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DI6,DI7,DI8上报", "DI6,DI7上报", "仅DI6上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 6:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "DI7,DI8上报", "仅DI7上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 7:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "仅DI8上报", });
                    // As with DO, the default after a refill is entry 0, the widest range from the
                    // chosen start.
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
            }
        }

        private void Voltage_TypeChange(int Index)
        {
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                // Voltage ranges follow the same rule with channels numbered up to 8: start k
                // gives 8 − k options, and option j covers voltage k+1 through voltage 8 − j. For
                // k = 6 there are two entries, voltage 7–8 and voltage 7 alone.
                case 0:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压1,电压2,电压3,电压4,电压5,电压6,电压7,电压8上报", "电压1,电压2,电压3,电压4,电压5,电压6,电压7上报", "电压1,电压2,电压3,电压4,电压5,电压6上报", "电压1,电压2,电压3,电压4,电压5上报", "电压1,电压2,电压3,电压4上报", "电压1,电压2,电压3上报", "电压1，电压2上报", "仅电压1上报", });
                    // Entry 0 is chosen so the length box has a selection after each refill; an
                    // unmatched start index leaves the box as it was.
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 1:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压2,电压3,电压4,电压5,电压6,电压7,电压8上报", "电压2,电压3,电压4,电压5,电压6,电压7上报", "电压2,电压3,电压4,电压5,电压6上报", "电压2,电压3,电压4,电压5上报", "电压2,电压3,电压4上报", "电压2,电压3上报", "仅电电压2上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 2:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压3,电压4,电压5,电压6,电压7,电压8上报", "电压3,电压4,电压5,电压6,电压7上报", "电压3,电压4,电压5,电压6上报", "电压3,电压4,电压5上报", "电压3,电压4上报", "仅电压3上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 3:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压4,电压5,电压6,电压7,电压8上报", "电压4,电压5,电压6,电压7上报", "电压4,电压5,电压6上报", "电压4,电压5上报", "仅电压4上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 4:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压5,电压6,电压7,电压8上报", "电压5,电压6,电压7上报", "电压5,电压6上报", "仅电压5上报", });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 5:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压6,电压7,电压8上报", "电压6,电压7上报", "仅电压6上报"});
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 6:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压7,电压8上报", "仅电压7上报"});
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 7:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "仅电压8上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
            }
        }

      
        #endregion
    }
}
