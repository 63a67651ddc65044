/*
 * Handles the user events of a serial-port configuration form. It opens and closes the serial port
 * from the chosen port settings, and runs AT-command jobs (restart, factory reset, MAC and
 * multicast MAC) on background threads. It also shows, hides or enables groups of settings
 * controls as combo boxes and check boxes change. The port is shut through a handshake on the
 * shared closing and listening flags, while isSerialPortOpen and the port label's icon track
 * whether it is open. Each background job is guarded by isThreadAlive, collects failures in the
 * shared strError string and reports through Printf in its finally block.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using TALVEBEX.Properties;


namespace TALVEBEX
{
    public partial class LAN272R : NormalFromClass
    {
        #region 主菜单
        private void chooseProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // Invoke runs ChooseProductFunction on the label's UI thread and returns after it, so
                // the port is closed and the form hidden before the click handler returns (Mono's
                // EndInvoke on the UI thread itself would wait for ever).
                OPenPort.Invoke(new SpecialDelegate(ChooseProductFunction));
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n ChooseProduct460" + ex.Message.ToString());
            }
        }//选择型号

        private void ChooseProductFunction()
        {
            try
            {
                //如果在打开状态 则关闭串口
                if (serialPort1.IsOpen)
                {
                    // Close handshake: closing is raised first, then the UI thread keeps pumping
                    // window messages until listening drops to false, and only then is the port
                    // closed. DoEvents keeps this thread processing messages while it waits, so
                    // work queued onto it can still run. closing is lowered again once Close
                    // returns.
                    closing = true;
                    while (listening) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;
                }
                // The flags and the closed-port icon are reset even when the port was already
                // closed. The port settings are unlocked for the next session.
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                isThreadAlive = false;
                //关闭窗体
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\nChooseProductFunction" + ex.Message.ToString());
            }
        }//启动选择型号的窗体

        /// <summary>
        /// Opens a fixed datasheet address with Process.Start. Any failure to start it is written
        /// to the output box rather than shown as a dialog.
        /// </summary>
        private void UserGuide_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.vendor.example/download/GPRS/at/GPRS-DTU-350/GPRS-DTU-350_Datasheet.pdf");
            }
            catch (Exception ex)
            {
                this.Printf("\r\n UserGuide_Click" + ex.Message.ToString());
            }
        }//数据手册

        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows a fixed support notice in an information dialog. The only possible result
                // is OK.
                MessageBox.Show("请添加微信号：support_account \r\n关注微信公众号：物联网 \r\n" + "提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n FAE_Click" + ex.Message.ToString());
            }
        }//获取技术支持
        #endregion

        #region 串口操作
        private void RefreshPortButton_Click(object sender, EventArgs e)
        {
            //刷新串口号列表
            //一般情况不允许多线程直接操作winform的对象
            comboBox_comport.Items.Clear();
            // If no ports exist, the list stays empty and nothing is selected. Pressing open then
            // fails in OpenSerialPort at SelectedItem.ToString(), and its catch block shows the
            // error.
            foreach (string strPortName in System.IO.Ports.SerialPort.GetPortNames())
            {
                comboBox_comport.Items.Add(strPortName);

                // The index is set back to 0 on every pass, so after the loop the first port in
                // the list stays selected.
                comboBox_comport.SelectedIndex = 0;//索引从0开始
            }
        }
        /// <summary>
        /// All port-setting controls and the refresh button share one enabled state. They are
        /// locked while the port is open and unlocked whenever it is closed or fails to open.
        /// </summary>
        private void SerialSelecteEnabledChange(bool State)
        {
            comboBox_comport.Enabled = State;
            comboBox_combaud.Enabled = State;
            comboBox_comdata.Enabled = State;
            comboBox_comparity.Enabled = State;
            comboBox_comstop.Enabled = State;
            RefreshPortButton.Enabled = State;
        }//参数选择使能改变
        /// <summary>
        /// Toggles the port, using isSerialPortOpen rather than serialPort1.IsOpen to decide the
        /// direction. When opening, it copies the combo-box settings into serialPort1, picks
        /// timeouts from the baud rate, then opens. When closing, it uses the same handshake as
        /// ChooseProductFunction.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                // Stops the port label from taking focus before each toggle (see SetLabel).
                SetLabel(OPenPort);
                //没有打开 让他打开
                if (isSerialPortOpen == false)
                {
                    // The port can be open at the OS level while the flag says closed. It is shut
                    // first so the new name and settings can be applied.
                    if (serialPort1.IsOpen)
                    {
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();//串口号
                    // Convert.ToInt32 turns a null selection into 0. Assigning 0 to BaudRate
                    // throws, and the catch block handles it like any failed open.
                    int baudRate = Convert.ToInt32(comboBox_combaud.SelectedItem);//波特率
                    serialPort1.BaudRate = baudRate;
                    //根据波特率设置超时时间
                    if (baudRate == 9600)
                    {
                        waitTime = 1500;
                    }
                    else if (baudRate == 4800)
                    {
                        waitTime = 2000;
                    }
                    else if (baudRate == 2400)
                    {
                        waitTime = 5000;
                    }
                    else if (baudRate == 1200)
                    {
                        waitTime = 10000;
                    }
                    //必须有数据超时时间
                    if (baudRate >= 9600)
                    {
                        mustHaveDataTime = 500;
                        waitTime = 5000;
                    }
                    else if (baudRate == 4800)
                    {
                        mustHaveDataTime = 2500;
                        waitTime = 8000;
                    }
                    else if (baudRate == 2400)
                    {
                        mustHaveDataTime = 2500;
                        waitTime = 13000;
                    }
                    else if (baudRate == 1200)
                    {
                        mustHaveDataTime = 3000;
                        waitTime = 20000;
                    }
                    // Parity is chosen by index: 0 None, 1 Odd, 2 Even. Any other index leaves the
                    // port's current parity in place.
                    if (comboBox_comparity.SelectedIndex == 0)
                    {
                        serialPort1.Parity = System.IO.Ports.Parity.None;
                    }
                    else if (comboBox_comparity.SelectedIndex == 1)
                    {
                        serialPort1.Parity = System.IO.Ports.Parity.Odd;
                    }
                    else if (comboBox_comparity.SelectedIndex == 2)
                    {
                        serialPort1.Parity = System.IO.Ports.Parity.Even;
                    }


                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);

                    // Index 0 gives one stop bit and index 1 gives two. Other indices keep the
                    // port's current setting.
                    if (comboBox_comstop.SelectedIndex == 0)
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                    }
                    //开启串口
                    serialPort1.Open();
                    // The flag, panel and icon change only after Open returns. A failing Open
                    // therefore skips them and lands in the catch block with the UI still in its
                    // closed state.
                    isSerialPortOpen = true;
                    panel_comport.Visible = false;
                    panelComportVisible = false;

                    SerialSelecteEnabledChange(false);
                    LoadLabelImage(OPenPort, Resources.图标_39);

                }
                else
                {
                    //为打开状态 则关闭串口
                    if (serialPort1.IsOpen)
                    {
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                        isSerialPortOpen = false;
                        LoadLabelImage(OPenPort, Resources.软件图标01_16);
                    }
                    else
                    {
                        // The port was already closed by other means, so only the flag and icon
                        // are brought back in line.
                        isSerialPortOpen = false;
                        LoadLabelImage(OPenPort, Resources.软件图标01_16);
                    }
                    SerialSelecteEnabledChange(true);
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or closing leaves the form in the closed state: flag
                // false, closed icon, settings unlocked.
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Resources.软件图标01_16);

                SerialSelecteEnabledChange(true);

                MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//打开串口
        /// <summary>
        /// BeginInvoke queues OpenSerialPort on the label's UI thread and returns at once. The
        /// toggle runs after this click handler finishes, and the returned IAsyncResult is not
        /// used.
        /// </summary>
        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {
                //异步打开串口
                IAsyncResult bAsyncResult = OPenPort.BeginInvoke(new SpecialDelegate(OpenSerialPort));
            }
            catch (Exception ex)
            {
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                Printf("\r\n OPenPort_Click" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// SetStyle is a protected Control method, so it is reached by reflection. Calling it with
        /// Selectable and false stops the label from becoming a focus target.
        /// </summary>
        private void SetLabel(Label button)
        {
            //反射调用其方法
            MethodInfo methodInfo = button.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
            methodInfo.Invoke(button, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, new object[] { System.Windows.Forms.ControlStyles.Selectable, false }, System.Windows.Forms.Application.CurrentCulture);
        }//设置不可选中

        /// <summary>
        /// Starts the restart job only when no other job is running and the port is open. Either
        /// case otherwise returns silently.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true)//如果线程正在运行 禁止操作
                {
                    return;
                }
                if (isSerialPortOpen == false)//如果串口未打开
                {
                    return;
                }

                // The flag is set on the UI thread before the thread starts, so a second click
                // arriving before the worker runs is turned away by the guard above.
                isThreadAlive = true;

                myThread = new Thread(new ThreadStart(RestartSyastem));

                myThread.Start();//启动线程
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Worker thread: enters AT mode, sends the reboot command and reports. strError is cleared
        /// at the start and reported, then emptied, in finally.
        /// </summary>
        private void RestartSyastem()//软重启函数是多线程函数
        {
            try
            {
                strError = "";
                //先进入配置状态
                if (!GoIntoAtMode())
                {
                    strError += "\r\n进入配置状态失败\r\n";
                    return;
                }
                // The success message is printed only when no OK arrives within 1500 ms. If OK
                // does arrive, nothing is printed for this step.
                SerialPortWrite("AT+CFUN=1,1", true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n设备重启 成功\r\n", Color.Lime);
                }
            }
            finally
            {
                // The flag is freed before reporting, whatever path led here, including the early
                // return when AT mode could not be entered.
                isThreadAlive = false;
                if (strError == "") { }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }

        
        /// <summary>
        /// Unlike the restart button, this does not check the port here. FactoryFunction checks
        /// isSerialPortOpen itself and reports through strError.
        /// </summary>
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true)//如果线程正在运行 禁止操作
                {
                    return;
                }
                isThreadAlive = true;

                myThread = new Thread(new ThreadStart(FactoryFunction));

                myThread.Start();//启动线程
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }//恢复出厂
        /// <summary>
        /// Sends AT&amp;F straight away first. Only if no OK comes within 1500 ms does it enter AT
        /// mode with GointoAT and send AT&amp;F once more. strError is not cleared at entry; it
        /// relies on every job's finally block leaving it empty.
        /// </summary>
        private void FactoryFunction()//恢复出厂函数是多线程函数，不允许直接修改winform中的数据
        {
            try
            {
                // Setting strError and returning still runs finally, which prints this text and
                // frees isThreadAlive.
                if (isSerialPortOpen == false)
                {
                    strError = "未打开串口\r\n";
                    return;
                }
                //先向设备发送恢复出厂的数据
                SerialPortWrite("AT&F", true);
                // AtCmdIsOK is given the expected reply and a timeout of 1500, the same pair used
                // for each command in this file.
                if (AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n恢复出厂设置 成功\r\n");
                }
                else
                {
                    //失败则 清除串口缓存 再次进行恢复出厂设置
                    if (GointoAT())
                    {
                        SerialPortWrite("AT&F", true);

                        if (!AtCmdIsOK("OK", 1500))
                        {
                            strError = "\r\n恢复出厂设置 失败\r\n";
                        }
                    }
                    else
                    {
                        // GointoAT failed, so the second AT&F is never sent.
                        strError = "\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n\r\n恢复出厂设置 失败\r\n";
                    }
                }
            }
            finally
            {
                isThreadAlive = false;
                // An empty strError is treated as success. On the first-attempt path this message
                // follows the one already printed above.
                if (strError == "") { Printf("\r\n恢复出厂设置成功 \r\n",Color.Lime); }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }

        #endregion

        /// <summary>
        /// The port check comes before the busy check, so a closed port is reported even while
        /// another job is running. There is no try block here, unlike the other buttons.
        /// </summary>
        private void buttonMac_Click(object sender, EventArgs e)
        {
            if (!isSerialPortOpen) { Printf("未打开串口\r\n"); return; }
            if (isThreadAlive) { return; }
            isThreadAlive = true;
            myThread = new Thread(new ThreadStart(SetMACFunction));
            myThread.Start();
        }

        /// <summary>
        /// Worker thread: enter AT mode, send AT+MACADDR with the text of the mac box, then save
        /// with AT&amp;W. Each failing step appends to strError and returns, leaving finally to
        /// report.
        /// </summary>
        private void SetMACFunction()//多线程函数
        {
            try
            {

                strError = "";
                //先进入配置状态
                if (!GoIntoAtMode())
                {
                    strError += "\r\n未能进入配置状态\r\n\r\n设置组播 MAC地址失败\r\n";
                    return;
                }
                // The box text is appended unchanged. No format check is done here before sending.
                SerialPortWrite("AT+MACADDR=" + GetTextBoxText(mac), true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n设置组播 MAC地址失败\r\n";
                    return;
                }
                //保存
                SerialPortWrite("AT&W", true);
                // Saving is a separate command; the success text tells the user a restart is
                // needed before the new value takes effect.
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n保存失败\r\n";
                    return ;
                }
            }
            catch (Exception ex)
            {
                // An exception adds its full text to whatever error was already collected, so the
                // finally block prints both.
                strError = strError + "操作异常：" + ex.ToString();
            }
            finally
            {
                if (strError == "")
                {
                    Printf("\r\n设置MAC成功\r\n重启生效\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                // isThreadAlive is cleared only after the report is printed, so a new job cannot
                // start while this one is still writing to the output box.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Same guard order as the other job buttons: port check with a message, then a silent
        /// return if a job is running, then the flag is set before the thread starts.
        /// </summary>
        private void buttonMacMulCast_Click(object sender, EventArgs e)
        {

            try
            {
                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (isThreadAlive == true)//如果线程正在运行 禁止操作
                {
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(new ThreadStart(SetMulCastMACFunction));
                myThread.Start();//启动线程
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Same three steps as SetMACFunction, but it sends AT+MULMAC with the text of the
        /// macMulCast box.
        /// </summary>
        private void SetMulCastMACFunction()//设置组播MAC多线程函数，不允许直接修改winform中的数据
        {
            try
            {

                strError = "";
                //先进入配置状态
                if (!GoIntoAtMode())
                {
                    strError += "\r\n未能进入配置状态\r\n\r\n设置组播 MAC地址失败\r\n";
                    return;
                }
                SerialPortWrite("AT+MULMAC=" + GetTextBoxText(macMulCast), true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n设置组播 MAC地址失败\r\n";
                    return ;
                }
                //保存
                SerialPortWrite("AT&W", true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n保存失败\r\n";
                    return ;
                }
            }
            catch (Exception ex)
            {
                strError = strError + "操作异常：" + ex.ToString();
            }
            finally
            {
                if (strError == "")
                {
           
                    Printf("\r\n设置MAC成功\r\n重启生效\r\n",Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                isThreadAlive = false;
            }
        }
        //进入AT配置状态
        private bool GointoAT()
        {
            // First attempt: send +++ with false as the second argument and wait up to 1000 ms for
            // OK.
            SerialPortWrite("+++", false);
            if (AtCmdIsOK("OK", 1000))
            {
                return true;
            }
            else
            {
                // Fallback: send AT, pause 200 ms, and expect ERROR within 3000 ms. Only then is
                // AT sent again, and the result is true only if that draws OK within 3000 ms. Any
                // other outcome returns false.
                SerialPortWrite("AT", true);
                Thread.Sleep(200);
                if (AtCmdIsOK("ERROR", 3000))
                {
                    SerialPortWrite("AT", true);
                    Thread.Sleep(200);
                    if (AtCmdIsOK("OK", 3000))
                    {
                        return true;
                    }
                }
                return false;
            }
        }//进入AT配置状态

        /// <summary>
        /// Flips the port-settings panel on each click. panelComportVisible is the stored state,
        /// and OpenSerialPort sets it to false when it hides the panel.
        /// </summary>
        private void Button_comselect_Click_1(object sender, EventArgs e)
        {
            try
            {
                panelComportVisible = !panelComportVisible;
                LoadPanelVisiable(panel_comport, panelComportVisible);
            }
            catch (Exception ex)
            {
                Printf("\r\n Button_comselect_Click" + ex.Message.ToString());
            }
        }//选择串口号

        #region 左侧的每一个Panel 
        /// <summary>
        /// Each header-label handler from here on pairs one label with one panel: ReverseLabelText
        /// is called on the label and ReversePanelVisiable on the panel.
        /// </summary>
        private void DeviceLable_Click(object sender, EventArgs e)
        {
            ReverseLabelText(DeviceLable);

            ReversePanelVisiable(panel1);

        }
        private void label23_Click(object sender, EventArgs e)
        {
            ReverseLabelText(label23);

            ReversePanelVisiable(panel6);
        }

        private void label39_Click(object sender, EventArgs e)
        {
            ReverseLabelText(labelLocalNet);
            ReversePanelVisiable(panelLocalNet);
        }

        private void label40_Click(object sender, EventArgs e)
        {
            ReverseLabelText(labelClient);

            ReversePanelVisiable(panelClient);
        }

        private void label2_Click(object sender, EventArgs e)
        {
            ReverseLabelText(labelServer);
            ReversePanelVisiable(panelServer);
        }

        private void label48_Click(object sender, EventArgs e)
        {
            ReverseLabelText(labelDoubleServer);

            ReversePanelVisiable(panelDoubleServer);
        }

        private void label14_Click(object sender, EventArgs e)
        {
            ReverseLabelText(labelCloud);

            ReversePanelVisiable(panelCloud);
        }

        private void label27_Click(object sender, EventArgs e)
        {
            ReverseLabelText(labelHttp);

            ReversePanelVisiable(panelHttp);
        }

        private void label28_Click(object sender, EventArgs e)
        {
            ReverseLabelText(label28);

            ReversePanelVisiable(panel28);
        }

        private void label60_Click(object sender, EventArgs e)
        {
            ReverseLabelText(label60);

            ReversePanelVisiable(panel31);
        }

        private void label66_Click(object sender, EventArgs e)
        {
            ReverseLabelText(label66);

            ReversePanelVisiable(panel34);
        }

        private void label67_Click(object sender, EventArgs e)
        {
            ReverseLabelText(label67);

            ReversePanelVisiable(panel37);
        }

        private void label16_Click(object sender, EventArgs e)
        {
            ReverseLabelText(label16);

            ReversePanelVisiable(panel38);

        }

        private void label69_Click(object sender, EventArgs e)
        {
            ReverseLabelText(label69);

            ReversePanelVisiable(panel47);
        }

        /// <summary>
        /// Sets the server panel, its header panel and the header text together. A leading "-" goes
        /// with the shown state and "+" with the hidden state. The next four methods follow the
        /// same pattern for their own panels.
        /// </summary>
        private void ServerParmeterLinkage(bool state)
        {
            try
            {
                if (state)
                {
                    LoadPanelVisiable(panelServer, true);
                    LoadPanelVisiable(panelLabelServer, true);
                    LoadLabelText(labelServer, "- 服务器参数");
                }
                else
                {
                    LoadPanelVisiable(panelServer, false);
                    LoadPanelVisiable(panelLabelServer, false);
                    LoadLabelText(labelServer, "+ 服务器参数");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SaveParmeterLinkage" + ex.Message.ToString());
            }
        }//网络参数联动
        private void NetParmeterLinkage(bool state)
        {
            try
            {
                if (state)
                {
                    LoadPanelVisiable(panelClient, true);
                    LoadPanelVisiable(panelLabelClient, true);
                    LoadLabelText(labelClient, "- 客户端参数");
                }
                else
                {
                    LoadPanelVisiable(panelClient, false);
                    LoadPanelVisiable(panelLabelClient, false);
                    LoadLabelText(labelClient, "+ 客户端参数");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n NetParmeterLinkage" + ex.Message.ToString());
            }
        }
        private void DoubleClientParmeter(bool state)
        {
            try
            {
                if (state)
                {

                    LoadPanelVisiable(panelDoubleServer, true);
                    LoadPanelVisiable(panelLabelDoubleServer, true);
                    LoadLabelText(labelDoubleServer, "- 双服务器参数");
                }
                else
                {

                    LoadPanelVisiable(panelDoubleServer, false);
                    LoadPanelVisiable(panelLabelDoubleServer, false);
                    LoadLabelText(labelDoubleServer, "+ 双服务器参数");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n DoubleClientParmeter" + ex.Message.ToString());
            }
        }
        private void CloudParmter(bool state)
        {
            try
            {
                if (state)
                {

                    LoadPanelVisiable(panelCloud, true);
                    LoadPanelVisiable(panelLabelCloud, true);
                    LoadLabelText(labelCloud, "- 透传云参数");
                }
                else
                {
                    LoadPanelVisiable(panelCloud, false);
                    LoadPanelVisiable(panelLabelCloud, false);
                    LoadLabelText(labelCloud, "+ 透传云参数");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n CloudParmter" + ex.Message.ToString());
            }
        }
        private void HttpParmter(bool state)
        {
            try
            {
                if (state)
                {
                    LoadPanelVisiable(panelHttp, true);
                    LoadPanelVisiable(panelLabelHttp, true);
                    LoadLabelText(labelHttp, "- HTTP参数");
                }
                else
                {
                    LoadPanelVisiable(panelHttp, false);
                    LoadPanelVisiable(panelLabelHttp, false);
                    LoadLabelText(labelHttp, "+ HTTP参数");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n HttpParmeter" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// The same show/hide pattern, applied to the MQTT panels and the MQTT header label.
        /// </summary>
        private void MqttParmter(bool state)
        {
            try
            {
                if (state)
                {
                    LoadPanelVisiable(MQTTPanel1, true);
                    LoadPanelVisiable(MqttLabelPanel, true);
                    LoadLabelText(mqttlabel, "- MQTT参数");
                }
                else
                {
                    LoadPanelVisiable(MQTTPanel1, false);
                    LoadPanelVisiable(MqttLabelPanel, false);
                    LoadLabelText(mqttlabel, "+ MQTT参数");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n HttpParmeter" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Maps the work-mode index to one visible parameter group. Indices 0, 2 and 5 show the
        /// client group, 1 and 3 the server group, and 4 the double-server group. Cloud, HTTP and
        /// MQTT are hidden in every case. Any other index leaves all groups as they were.
        /// </summary>
        private void WorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (GetComboBoxSelectedIndex(WorkMode))
                {
                    case 0://TCP_Client
                        NetParmeterLinkage(true);
                        ServerParmeterLinkage(false);
                        DoubleClientParmeter(false);
                        CloudParmter(false);
                        HttpParmter(false);
                        MqttParmter(false);
                        break;
                    case 1://TCP_Server
                        NetParmeterLinkage(false);
                        ServerParmeterLinkage(true);
                        DoubleClientParmeter(false);
                        CloudParmter(false);
                        HttpParmter(false);
                        MqttParmter(false);
                        break;
                    case 4://Double_Client
                        NetParmeterLinkage(false);
                        ServerParmeterLinkage(false);
                        DoubleClientParmeter(true);
                        CloudParmter(false);
                        HttpParmter(false);
                        MqttParmter(false);
                        break;
                    case 2://UDP
                        NetParmeterLinkage(true);
                        ServerParmeterLinkage(false);
                        DoubleClientParmeter(false);
                        CloudParmter(false);
                        HttpParmter(false);
                        MqttParmter(false);
                        break;
                    case 3://UDP_Server
                        NetParmeterLinkage(false);
                        ServerParmeterLinkage(true);
                        DoubleClientParmeter(false);
                        CloudParmter(false);
                        HttpParmter(false);
                        MqttParmter(false);
                        break;
                    case 5:
                        NetParmeterLinkage(true);
                        ServerParmeterLinkage(false);
                        DoubleClientParmeter(false);
                        CloudParmter(false);
                        HttpParmter(false);
                        MqttParmter(false);
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n WorkMode_SelectedIndexChanged" + ex.Message.ToString());
            }
        }//工作参数联动

        #endregion

        /// <summary>
        /// Both overloads append to textBox_comrev through AddRichTextBoxText. This one takes a
        /// colour; the one-argument form always uses red. If appending fails, the error is shown in
        /// a message box instead.
        /// </summary>
        private void Printf(string Str, System.Drawing.Color color)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Str, color);

            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }//打印信息函数
        private void Printf(string Data)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Data, Color.Red);
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }//打印信息函数(异步代理函数，需要使用添加文本函数)

        #region ============网络参数函数==============

        /// <summary>
        /// The index is read now, but DhcpLinkage is queued with BeginInvoke and runs after this
        /// event handler returns.
        /// </summary>
        private void ComboBoxDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBoxDHCP.BeginInvoke(new DelegateInt(DhcpLinkage), new object[] { GetComboBoxSelectedIndex(ComboBoxDHCP) });
            }
            catch (Exception ex)
            {
                Printf("\r\n ComboBoxDHCP_SelectedIndexChanged" + ex.Message.ToString());
            }
        }//dhcp使能改变联动

        /// <summary>
        /// Index 1 disables the four static-address boxes (lIp, gw, dns, sub) and index 0 enables
        /// them. Other indices change nothing.
        /// </summary>
        private void DhcpLinkage(int SelectedIndex)
        {
            try
            {
                switch (SelectedIndex)
                {
                    case 1:
                        LoadTextBoxEnabled(lIp, false);
                        LoadTextBoxEnabled(gw, false);
                        LoadTextBoxEnabled(dns, false);
                        LoadTextBoxEnabled(sub, false);
                        break;
                    case 0:
                        LoadTextBoxEnabled(lIp, true);
                        LoadTextBoxEnabled(gw, true);
                        LoadTextBoxEnabled(dns, true);
                        LoadTextBoxEnabled(sub, true);
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n DhcpLinkage" + ex.Message.ToString());
            }
        }
        #endregion

        #region ========注册/绑定函数============
        private void regisEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            RegisLinkage(regisEn.SelectedIndex);
        }//regis使能改变联动
        /// <summary>
        /// Index 0 disables everything. Index 1 enables the send mode and register panel but not
        /// the data type or data. Index 2 enables all of them. Other indices leave the controls
        /// unchanged.
        /// </summary>
        private void RegisLinkage(int regisEn)
        {
            try
            {
                switch (regisEn)
                {
                    case 0://关闭
                        LoadComboBoxEnabled(sendMode, false);
                        LoadComboBoxEnabled(rDataType, false);
                        LoadComboBoxEnabled(regisData, false);
                        LoadPanelEnabled(PPnlRegister4G, false);
                        break;
                    case 1://注册
                        LoadComboBoxEnabled(sendMode, true);
                        LoadComboBoxEnabled(rDataType, false);
                        LoadComboBoxEnabled(regisData, false);
                        LoadPanelEnabled(PPnlRegister4G, true);
                        break;
                    case 2://绑定
                        LoadComboBoxEnabled(sendMode, true);
                        LoadComboBoxEnabled(rDataType, true);
                        LoadComboBoxEnabled(regisData, true);
                        LoadPanelEnabled(PPnlRegister4G, true);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n RegisLinkage" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Only the exact string "0" gives false. Null, an empty string, "1" or "false" all give
        /// true.
        /// </summary>
        public static bool StringToBool(string Str)
        {
            if (Str == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region 心跳/轮询
        private void heartEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            HeartLinkage(heartEn.SelectedIndex);
        }//hear使能改变联动
        /// <summary>
        /// Index 0 disables the heartbeat type, interval, data and panel; index 1 enables them all.
        /// Other indices change nothing.
        /// </summary>
        private void HeartLinkage(int heartEn)
        {
            try
            {
                switch (heartEn)
                {
                    case 0://关闭
                        LoadComboBoxEnabled(hDataType, false);
                        LoadComboBoxEnabled(heartTime, false);
                        LoadComboBoxEnabled(heartData, false);
                        LoadPanelEnabled(PPnlHeart4G, false);
                        break;
                    case 1://开启

                        LoadComboBoxEnabled(hDataType, true);
                        LoadComboBoxEnabled(heartTime, true);
                        LoadComboBoxEnabled(heartData, true);
                        LoadPanelEnabled(PPnlHeart4G, true);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n HeartLinkage" + ex.Message.ToString());
            }
        }
        private void pollEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                pollEn.BeginInvoke(new DelegateInt(PollEnLinkage), new object[] { GetComboBoxSelectedIndex(pollEn) });
            }
            catch (Exception ex)
            {
                Printf("\r\n pollEn_SelectedIndexChanged" + ex.Message.ToString());
            }
        }//poll使能改变联动
        /// <summary>
        /// Turning polling off disables the interval, all ten poll strings with their CRC boxes,
        /// and all ten enable boxes. Turning it on enables the interval and the enable boxes first,
        /// then sets each string and CRC box from its own enable box.
        /// </summary>
        private void PollEnLinkage(int pollEn)
        {
            try
            {
                switch (pollEn)
                {
                    case 0://关闭
                        LoadComboBoxEnabled(pollTime, false);
                        SetAllPollStrEnabled(false);
                        SetAllPollStrEnEnabled(false);
                        break;
                    case 1://开启

                        LoadComboBoxEnabled(pollTime, true);
                        SetAllPollStrEnEnabled(true);
                        SetAllPollStrEnabledAsChecked();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n PollEnLinkage" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Sets the enabled state of the ten poll-string enable check boxes, str1En to str10En, all
        /// to the same value.
        /// </summary>
        private void SetAllPollStrEnEnabled(bool state)
        {
            try
            {
                LoadCheckBoxEnabled(str1En, state);
                LoadCheckBoxEnabled(str2En, state);
                LoadCheckBoxEnabled(str3En, state);
                LoadCheckBoxEnabled(str4En, state);
                LoadCheckBoxEnabled(str5En, state);
                LoadCheckBoxEnabled(str6En, state);
                LoadCheckBoxEnabled(str7En, state);
                LoadCheckBoxEnabled(str8En, state);
                LoadCheckBoxEnabled(str9En, state);
                LoadCheckBoxEnabled(str10En, state);
            }
            catch (Exception ex)
            {
                Printf("\r\n SetAllPollStrEnabled" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Sets the ten CRC check boxes and the ten poll-string text boxes to the same enabled
        /// state, without looking at their enable boxes.
        /// </summary>
        private void SetAllPollStrEnabled(bool state)
        {
            try
            {
                LoadCheckBoxEnabled(crc1, state);
                LoadCheckBoxEnabled(crc2, state);
                LoadCheckBoxEnabled(crc3, state);
                LoadCheckBoxEnabled(crc4, state);
                LoadCheckBoxEnabled(crc5, state);
                LoadCheckBoxEnabled(crc6, state);
                LoadCheckBoxEnabled(crc7, state);
                LoadCheckBoxEnabled(crc8, state);
                LoadCheckBoxEnabled(crc9, state);
                LoadCheckBoxEnabled(crc10, state);

                LoadTextBoxEnabled(str1, state);
                LoadTextBoxEnabled(str2, state);
                LoadTextBoxEnabled(str3, state);
                LoadTextBoxEnabled(str4, state);
                LoadTextBoxEnabled(str5, state);
                LoadTextBoxEnabled(str6, state);
                LoadTextBoxEnabled(str7, state);
                LoadTextBoxEnabled(str8, state);
                LoadTextBoxEnabled(str9, state);
                LoadTextBoxEnabled(str10, state);
            }
            catch (Exception ex)
            {
                Printf("\r\n SetAllPollStrEnabled" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// For each of the ten rows, the string box and CRC box follow that row's enable box. For
        /// example, with str3En checked and str4En clear, str3 and crc3 are enabled while str4 and
        /// crc4 are disabled.
        /// </summary>
        private void SetAllPollStrEnabledAsChecked()
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str1En, str1);
                LoadTextBoxEnabledAsChecked(str2En, str2);
                LoadTextBoxEnabledAsChecked(str3En, str3);
                LoadTextBoxEnabledAsChecked(str4En, str4);
                LoadTextBoxEnabledAsChecked(str5En, str5);
                LoadTextBoxEnabledAsChecked(str6En, str6);
                LoadTextBoxEnabledAsChecked(str7En, str7);
                LoadTextBoxEnabledAsChecked(str8En, str8);
                LoadTextBoxEnabledAsChecked(str9En, str9);
                LoadTextBoxEnabledAsChecked(str10En, str10);

                LoadCheckBoxEnabledAsCheckBoxChecked(crc1, str1En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc2, str2En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc3, str3En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc4, str4En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc5, str5En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc6, str6En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc7, str7En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc8, str8En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc9, str9En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc10, str10En);
            }
            catch (Exception ex)
            {
                Printf("\r\n SetAllPollStrEnabledAsChecked" + ex.Message.ToString());
            }
        }

        #endregion

        #region 发送选项
        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the check state into needHexSend, which the class reads when sending
                // data.
                needHexSend = GetCheckBoxChecked(SendDataFormatIsHex);
            }
            catch (Exception ex)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + ex.Message.ToString());
            }
        }//十六进制发送事件响应函数
        #endregion

        #region 显示选项
        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the check state into isHexDisplay, the field that selects hex display of
                // received data.
                isHexDisplay = GetCheckBoxChecked(HEXDisplay);
            }
            catch (Exception ex)
            {
                Printf("\r\n HEXDisplay_CheckedChanged" + ex.Message.ToString());
            }
        }

        private void DataSource_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the check state into needDataSource.
                needDataSource = GetCheckBoxChecked(DataSource);
            }
            catch (Exception ex)
            {
                Printf("\r\n DataSource " + ex.Message.ToString());
            }
        }


        private void CRC16Enable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the check state into needCrc16Check.
                needCrc16Check = GetCheckBoxChecked(CRC16Enable);
            }
            catch (Exception ex)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + ex.Message.ToString());
            }
        }//CRC校验事件响应函数
        #endregion
        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the check state into addNewLine.
                addNewLine = GetCheckBoxChecked(checkBox_newline);
            }
            catch (Exception ex)
            {
                Printf("\r\n AddNewLine" + ex.Message.ToString());
            }
        }//添加新行事件响应函数

        #region ===========查询类型轮询模式下的CRC选项按键相应函数
        /// <summary>
        /// Each handler in this region keeps one poll row in step with its enable box: first the
        /// string box, then the CRC box. This is the same per-row rule
        /// SetAllPollStrEnabledAsChecked applies to every row.
        /// </summary>
        private void str1En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str1En, str1);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc1, str1En);
            }
            catch (Exception ex)
            {
                Printf("\r\nstr1En-CheckChanged" + ex.Message.ToString());
            }
        }
        private void str2En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str2En, str2);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc2, str2En);
            }
            catch (Exception ex)
            {
                Printf("\r\nstr2En-CheckChanged" + ex.Message.ToString());
            }
        }
        private void str3En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str3En, str3);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc3, str3En);
            }
            catch (Exception ex)
            {
                Printf("\r\nstr3En-CheckChanged" + ex.Message.ToString());
            }
        }
        private void str4En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str4En, str4);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc4, str4En);
            }
            catch (Exception ex)
            {
                Printf("\r\nstr4En-CheckChanged" + ex.Message.ToString());
            }
        }
        private void str5En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str5En, str5);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc5, str5En);
            }
            catch (Exception ex)
            {
                Printf("\r\nstr5En-CheckChanged" + ex.Message.ToString());
            }
        }
        private void str6En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str6En, str6);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc6, str6En);
            }
            catch (Exception ex)
            {
                Printf("\r\nstr6En-CheckChanged" + ex.Message.ToString());
            }
        }
        private void str7En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str7En, str7);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc7, str7En);
            }
            catch (Exception ex)
            {
                Printf("\r\nstr7En-CheckChanged" + ex.Message.ToString());
            }
        }
        private void str8En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str8En, str8);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc8, str8En);
            }
            catch (Exception ex)
            {
                Printf("\r\nstr8En-CheckChanged" + ex.Message.ToString());
            }
        }
        private void str9En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str9En, str9);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc9, str9En);
            }
            catch (Exception ex)
            {
                Printf("\r\nstr9En-CheckChanged" + ex.Message.ToString());
            }
        }
        #endregion
    }
}
