/*
 * Event handlers and worker jobs for the LAN751 device form. The Open Port label opens or closes
 * serialPort1 using the baud, data, parity and stop settings from the combo boxes, and keeps the
 * closed/open icon and the lock on those combo boxes in step with isSerialPortOpen. The restart,
 * factory-reset and MAC buttons each start one background thread that sends AT commands. All of
 * these jobs share the isThreadAlive flag, which lets only one job start at a time, and the
 * strError buffer, whose text is printed when the job ends. Combo-box and check-box events show,
 * hide, enable or disable groups of related controls. Printf writes status text in colour to the
 * receive box.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Reflection;
using TALVEBEX.Properties;

namespace TALVEBEX
{
    public partial class LAN751 : NormalFromClass
    {
        /// <summary>
        /// Leaves the device page. Because Invoke is synchronous, the port is already closed and
        /// the form hidden by the time this handler returns. ChooseProductFunction catches its own
        /// errors, so the catch here mostly sees failures in posting the call.
        /// </summary>
        private void chooseProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // Invoke runs ChooseProductFunction on the label's UI thread and returns after it, so
                // the port is closed and the form hidden before the click handler returns (Mono's
                // EndInvoke on the UI thread itself would wait for ever).
                OPenPort.Invoke(new SpecialDelegate(ChooseProductFunction));
            }
            catch (Exception err)
            {
                MessageBox.Show("\r\n ChooseProduct460" + err.Message.ToString());
            }

        }
        /// <summary>
        /// Releases the serial port and resets the form to its idle state, then hides it. Hide
        /// keeps the form object and all its field values, so they are still there if the form is
        /// shown again. Clearing isThreadAlive lets the next button press start a new worker job.
        /// </summary>
        private void ChooseProductFunction()
        {
            try
            {
                if (serialPort1.IsOpen == true)
                {
                    // closing is raised before the wait. The loop spins until listening drops to
                    // false, so Close never runs while listening is set. Application.DoEvents
                    // keeps the UI message loop running during the spin.
                    closing = true;
                    while (listening == true) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;
                }
                // The flag and icon are reset even when the port was already closed, so the UI
                // always shows the closed state after this call.
                isSerialPortOpen = false;
                // This icon is the same one the close and error paths of OpenSerialPort use.
                LoadLabelImage(OPenPort, Resources.软件图标01_16);
                // Unlocks the port settings so a different port or baud can be chosen next time.
                SerialSelecteEnabledChange(true);
                isThreadAlive = false;
                this.Hide();
            }
            catch (Exception err)
            {
                MessageBox.Show("\r\nChooseProductFunction" + err.Message.ToString());
            }
        }
        private void UserGuide_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/download/GPRS/at/GPRS-DTU-350/GPRS-DTU-350_Datasheet.pdf");
            }
            catch (Exception err)
            {
                Printf("\r\n UserGuide_Click" + err.Message.ToString());
            }
        }
        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("请添加微信号：vendor_support \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                Printf("\r\n FAE_Click" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Rebuilds the port list from SerialPort.GetPortNames. When no ports exist, the list stays
        /// empty and nothing is selected.
        /// </summary>
        private void RefreshPortButton_Click(object sender, EventArgs e)
        {
            comboBox_comport.Items.Clear();
            foreach (string s in SerialPort.GetPortNames())
            {
                comboBox_comport.Items.Add(s);
                // This runs on every pass, so the result is always the first port in the list, as
                // long as at least one port was found.
                comboBox_comport.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Turns all five serial-setting combo boxes and the refresh button on or off together. It
        /// is passed false while the port is open, so settings cannot change under an open port.
        /// </summary>
        private void SerialSelecteEnabledChange(bool State)
        {
            comboBox_comport.Enabled = State;
            comboBox_combaud.Enabled = State;
            comboBox_comdata.Enabled = State;
            comboBox_comparity.Enabled = State;
            comboBox_comstop.Enabled = State;
            RefreshPortButton.Enabled = State;
        }
        /// <summary>
        /// Toggles the port. When isSerialPortOpen is false it configures and opens serialPort1;
        /// otherwise it closes it. Both paths and the error path update the icon and the settings
        /// lock so the UI matches the flag.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                // Makes the Open Port label non-selectable before each toggle.
                SetLabel(OPenPort);
                if (isSerialPortOpen == false)
                {
                    // Closes a port that is physically open even though the flag says closed, so
                    // that the PortName and other settings can be changed. It uses the same
                    // closing/listening handshake as the other close paths.
                    if (serialPort1.IsOpen == true)
                    {
                        closing = true;
                        while (listening == true) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    // With no port selected, SelectedItem is null and this throws. The catch at
                    // the end then resets the UI and shows the error.
                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    // Convert.ToInt32 turns a null selection into 0, and assigning a baud rate of
                    // 0 makes serialPort1 throw. The catch handles that case the same way.
                    int baud = Convert.ToInt32(comboBox_combaud.SelectedItem);

                    serialPort1.BaudRate = baud;
                    if (baud == 9600) { waitTime = 1500; }
                    if (baud == 4800) { waitTime = 2000; }
                    if (baud == 2400) { waitTime = 5000; }
                    if (baud == 1200) { waitTime = 10000; }

                    // These are the values that stand after this block. For example, 115200 gives
                    // mustHaveDataTime 500 and waitTime 5000; 4800 gives 2500/8000; 2400 gives
                    // 2500/13000; 1200 gives 3000/20000. A rate below 9600 that is none of these,
                    // such as 600, matches no branch. In that case both fields keep whatever
                    // values they held before.
                    if (baud >= 9600) { mustHaveDataTime = 500; waitTime = 5000; }
                    else if (baud == 4800) { mustHaveDataTime = 2500; waitTime = 8000; }
                    else if (baud == 2400) { mustHaveDataTime = 2500; waitTime = 13000; }
                    else if (baud == 1200) { mustHaveDataTime = 3000; waitTime = 20000; }


                    // Index 0 maps to None, 1 to Odd and 2 to Even. Any other index leaves the
                    // port's previous parity in place.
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

                    // As with the baud, a null selection converts to 0, and setting DataBits to 0
                    // throws into the catch.
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);

                    // Index 0 maps to One and 1 to Two. Any other index keeps the previous
                    // stop-bit setting.
                    if (comboBox_comstop.SelectedIndex == 0)
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                    }

                    // Open comes after every property is set. The flag, panel and icon below only
                    // change if Open succeeds, because a failure jumps straight to the catch.
                    serialPort1.Open();
                    isSerialPortOpen = true;

                    // panelComportVisible is kept in step with the panel, so the next
                    // settings-button click toggles from the real state.
                    panel_comport.Visible = false;
                    panelComportVisible = false;

                    // Locks the settings while the port is open.
                    SerialSelecteEnabledChange(false);

                    LoadLabelImage(OPenPort, Resources.图标_39);
                }
                else
                {
                    // This is the close path. The handshake is only needed when the port is really
                    // open. Either way, the flag and icon end up showing closed.
                    if (serialPort1.IsOpen == true)
                    {
                        closing = true;
                        while (listening == true) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                        isSerialPortOpen = false;
                        LoadLabelImage(OPenPort, Resources.软件图标01_16);
                    }
                    else
                    {
                        isSerialPortOpen = false;
                        LoadLabelImage(OPenPort, Resources.软件图标01_16);
                    }

                    SerialSelecteEnabledChange(true);
                }
            }
            catch (Exception err)
            {
                // On any failure the form is put back to the closed state: flag false, closed
                // icon, settings unlocked. Then the error is shown.
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                MessageBox.Show(err.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// BeginInvoke queues OpenSerialPort on the label's UI thread and returns at once, so the
        /// open or close runs after this handler ends. Exceptions inside OpenSerialPort are handled
        /// there. This catch only covers failures in queuing the call.
        /// </summary>
        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {

                OPenPort.BeginInvoke(new SpecialDelegate(OpenSerialPort));
            }
            catch (Exception err)
            {
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                Printf("\r\n OPenPort_Click" + err.Message.ToString());
            }
        }

        /// <summary>
        /// SetStyle is a non-public Control method, so it is reached through reflection. It is then
        /// invoked on the given label with ControlStyles.Selectable and false.
        /// </summary>
        private void SetLabel(Label button)
        {
            System.Reflection.MethodInfo MyMethodInfo = button.GetType().GetMethod("SetStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.InvokeMethod);//反射SetStyle方法并获取修饰符
            MyMethodInfo.Invoke(button, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.InvokeMethod, null, new object[] { ControlStyles.Selectable, false }, System.Windows.Forms.Application.CurrentCulture);
        }
        /// <summary>
        /// Starts the restart job on a new thread. It does nothing while another job is running or
        /// when the port is closed.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) { return; }
                if (isSerialPortOpen == false) { return; }
                // The flag is set on the UI thread before the thread starts. A second click that
                // arrives while the job runs therefore returns at the first check. The worker
                // clears the flag in its finally block.
                isThreadAlive = true;

                // Each click creates a fresh thread. myThread keeps only the most recent one.
                myThread = new Thread(new ThreadStart(RestartSyastem));
                myThread.Start();
            }
            catch (Exception err)
            {
                Printf(err.ToString()+"\r\n");
            }
        }
        /// <summary>
        /// Enters configuration mode, then sends AT+CFUN=1,1. Any error text collected in strError
        /// is printed when the method ends.
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
                // strError is shared by all the job methods. It is cleared so that text from a
                // previous job is not printed again.
                strError = "";

                // The early return still passes through finally, which prints this message and
                // clears isThreadAlive.
                if (!GoIntoAtMode()) { strError += "\r\n进入配置状态失败\r\n"; return; }

                // The success line is printed only when AtCmdIsOK, given OK and 1500, returns
                // false. When it returns true, nothing is printed.
                SerialPortWrite("AT+CFUN=1,1", true); if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n设备重启 成功\r\n", Color.Lime);
                }
            }
            finally
            {
                // Clearing the flag here lets a new job start even if the method leaves early.
                isThreadAlive = false;
                if (strError != "")
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }

        }
        /// <summary>
        /// Starts the factory-reset job. There is no port check here; FactoryFunction checks
        /// isSerialPortOpen itself and reports a closed port through strError.
        /// </summary>
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) { return; }
                isThreadAlive = true;

                myThread = new Thread(new ThreadStart(FactoryFunction));
                myThread.Start();
            }
            catch (Exception err)
            {
                Printf(err.ToString() + "\r\n");
            }

        }
        /// <summary>
        /// First tries AT&amp;F straight away. If no OK comes back, it enters configuration mode
        /// with GointoAT and tries AT&amp;F once more. Each failure leaves its message in strError
        /// for the finally block.
        /// </summary>
        private void FactoryFunction()
        {
            try
            {
                // The return still reaches finally, which prints this message instead of the
                // success line.
                if (!isSerialPortOpen) { strError = "未打开串口"; return; }
                SerialPortWrite("AT&F", true); if (AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n恢复出厂设置 成功\r\n");
                }
                else
                {
                    // This is the fallback for a device that did not accept AT&F directly.
                    if (GointoAT())
                    {
                        SerialPortWrite("AT&F", true); if (AtCmdIsOK("OK", 1500))
                        {
                        }
                        else { strError = "\r\n恢复出厂设置 失败\r\n"; }
                    }
                    else { strError = "\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n\r\n恢复出厂设置 失败\r\n"; }
                }
            }
            finally
            {
                // An empty strError is taken as success and printed in lime. Otherwise the
                // collected error text is printed in red and cleared.
                isThreadAlive = false;
                if (strError == "")
                {
                    Printf("\r\n恢复出厂设置成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }

        }

        /// <summary>
        /// Same guard pattern as the other job buttons: a closed port is reported, and a running
        /// job makes the click do nothing. This handler has no try/catch of its own.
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
        /// Enters configuration mode, sends AT+MACADDR with the mac text box contents, then saves
        /// with AT&amp;W. The first step that fails adds its message to strError and returns, so
        /// the later steps are skipped.
        /// </summary>
        private void SetMACFunction()
        {
            try
            {

                strError = "";

                if (!GoIntoAtMode()) { strError += "\r\n未能进入配置状态\r\n\r\n设置组播 MAC地址失败\r\n"; return; }

                SerialPortWrite("AT+MACADDR=" + GetTextBoxText(mac), true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n设置组播 MAC地址失败\r\n";
                    return;
                }

                // AT&W is only sent after the device accepted the new address. Its failure is
                // reported separately from a failure to set the address.
                SerialPortWrite("AT&W", true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n保存失败\r\n";
                    return;
                }

            }
            catch (Exception err)
            {
                // Exception text is appended after any message already collected, so both appear
                // in the final print.
                strError = strError + "操作异常：" + err.ToString();
            }
            finally
            {
                // The success message is printed only when no step wrote to strError.
                if (strError == "")
                {
                    Printf("\r\n设置MAC成功\r\n重启生效\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }

                // The flag is cleared last, after the message is printed, so a new job cannot
                // start before this one has reported.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Starts the multicast MAC job on a new thread. It reports a closed port and does nothing
        /// while another job runs.
        /// </summary>
        private void buttonMacMulCast_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isSerialPortOpen) { Printf("未打开串口\r\n"); return; }
                if (isThreadAlive) { return; }
                isThreadAlive = true;

                myThread = new Thread(new ThreadStart(SetMulCastMACFunction));
                myThread.Start();
            }
            catch (Exception err)
            {
                Printf(err.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Same three steps as SetMACFunction, but it sends AT+MULMAC with the macMulCast text box
        /// contents.
        /// </summary>
        private void SetMulCastMACFunction()
        {
            try
            {

                strError = "";

                // The early return passes through finally, which prints the error and clears
                // isThreadAlive.
                if (!GoIntoAtMode()) { strError += "\r\n未能进入配置状态\r\n\r\n设置组播 MAC地址失败\r\n"; return; }

                SerialPortWrite("AT+MULMAC=" + GetTextBoxText(macMulCast), true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n设置组播 MAC地址失败\r\n";
                    return;
                }

                // The save command runs only after AT+MULMAC was answered with OK.
                SerialPortWrite("AT&W", true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n保存失败\r\n";
                    return;
                }

            }
            catch (Exception err)
            {
                strError = strError + "操作异常：" + err.ToString();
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
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Tries to bring the device into command mode and returns true only when an OK is seen.
        /// First it sends +++ (with false as the second argument, unlike the AT commands) and
        /// checks for OK with 1000. If that fails, it sends AT and expects ERROR within 3000, then
        /// sends AT again and expects OK within 3000. For example, if the first AT draws OK instead
        /// of ERROR, the method returns false.
        /// </summary>
        private bool GointoAT()
        {
            SerialPortWrite("+++", false);
            if (AtCmdIsOK("OK", 1000)) { return true; }
            else
            {
                SerialPortWrite("AT", true);// 退出透传
                // The 200 ms pauses come after each AT write and before the reply check.
                Thread.Sleep(200);
                if (AtCmdIsOK("ERROR", 3000))
                {
                    SerialPortWrite("AT", true);
                    Thread.Sleep(200);
                    if (AtCmdIsOK("OK", 3000)) { return true; }
                }
            }
            return false;
        }

        /// <summary>
        /// Flips panelComportVisible and shows or hides the port-settings panel to match.
        /// OpenSerialPort also sets this flag when it hides the panel.
        /// </summary>
        private void Button_comselect_Click_1(object sender, EventArgs e)
        {
            try
            {
                panelComportVisible = !panelComportVisible;
                LoadPanelVisiable(panel_comport, panelComportVisible);
            }
            catch (Exception err)
            {
                Printf("\r\n Button_comselect_Click" + err.Message.ToString());
            }
        }

        /// <summary>
        /// Each header click flips the header text and the visibility of its own panel. The
        /// handlers below follow the same pattern, one header and one panel each.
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

        /// <summary>
        /// Despite the handler's name, this one toggles labelLocalNet and panelLocalNet.
        /// </summary>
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
        /// Shows or hides the server panel together with its header panel. The header text starts
        /// with "-" when the panel is shown and "+" when it is hidden, matching the toggle headers.
        /// </summary>
        private void ServerParmeterLinkage(bool state)
        {
            try
            {

                if (state == true)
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
            catch (Exception err)
            {
                Printf("\r\n SaveParmeterLinkage" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Same show/hide and "-"/"+" pattern as ServerParmeterLinkage, applied to the client panel
        /// and its header.
        /// </summary>
        private void NetParmeterLinkage(bool state)
        {
            try
            {

                if (state == true)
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
            catch (Exception err)
            {
                Printf("\r\n NetParmeterLinkage" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Same pattern, applied to the double-server panel and its header.
        /// </summary>
        private void DoubleClientParmeter(bool state)
        {
            try
            {

                if (state == true)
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
            catch (Exception err)
            {
                Printf("\r\n DoubleClientParmeter" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Same pattern, applied to the cloud panel and its header.
        /// </summary>
        private void CloudParmter(bool state)
        {
            try
            {

                if (state == true)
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
            catch (Exception err)
            {
                Printf("\r\n CloudParmter" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Same pattern, applied to the HTTP panel and its header.
        /// </summary>
        private void HttpParmter(bool state)
        {
            try
            {

                if (state == true)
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
            catch (Exception err)
            {
                Printf("\r\n HttpParmeter" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Same pattern, applied to the MQTT panel and its header label.
        /// </summary>
        private void MqttParmter(bool state)
        {
            try
            {
                if (state == true)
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
            catch (Exception err)
            {
                Printf("\r\n HttpParmeter" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Shows exactly one parameter group for the selected work mode and hides the other five.
        /// Modes 0, 2 and 5 show client; 1 and 3 show server; 4 shows double server; 6 and 7 show
        /// cloud; 8 shows HTTP; 9 shows MQTT. Any other index, such as -1 when nothing is selected,
        /// matches no case and leaves every panel as it was.
        /// </summary>
        private void WorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (GetComboBoxSelectedIndex(WorkMode))
                {
                    case 0:
                    case 2:
                    case 5:
                        {
                            NetParmeterLinkage(true);
                            ServerParmeterLinkage(false);
                            DoubleClientParmeter(false);
                            CloudParmter(false);
                            HttpParmter(false);
                            MqttParmter(false);
                        }
                        break;
                    case 1:
                    case 3:
                        {
                            NetParmeterLinkage(false);
                            ServerParmeterLinkage(true);
                            DoubleClientParmeter(false);
                            CloudParmter(false);
                            HttpParmter(false);
                            MqttParmter(false);
                        }
                        break;
                    case 4:
                        {
                            NetParmeterLinkage(false);
                            ServerParmeterLinkage(false);
                            DoubleClientParmeter(true);
                            CloudParmter(false);
                            HttpParmter(false);
                            MqttParmter(false);
                        }
                        break;
                    case 6:
                    case 7:
                        {
                            NetParmeterLinkage(false);
                            ServerParmeterLinkage(false);
                            DoubleClientParmeter(false);
                            CloudParmter(true);
                            HttpParmter(false);
                            MqttParmter(false);
                        }
                        break;
                    case 8:
                        {
                            NetParmeterLinkage(false);
                            ServerParmeterLinkage(false);
                            DoubleClientParmeter(false);
                            CloudParmter(false);
                            HttpParmter(true);
                            MqttParmter(false);
                        }
                        break;
                    case 9:
                        {
                            NetParmeterLinkage(false);
                            ServerParmeterLinkage(false);
                            DoubleClientParmeter(false);
                            CloudParmter(false);
                            HttpParmter(false);
                            MqttParmter(true);
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n WorkMode_SelectedIndexChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Appends text in the given colour to the receive box. If that fails, the error is shown
        /// in a message box instead of being written to the box.
        /// </summary>
        private void Printf(string Str, Color color)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Str, color);
            }
            catch (Exception err)
            {
                MessageBox.Show("\r\n Printf" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Same as the two-argument overload, with red as the fixed colour. The job methods use it
        /// for error messages.
        /// </summary>
        private void Printf(string Data)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Data, Color.Red);
            }
            catch (Exception err)
            {
                MessageBox.Show("\r\n Printf" + err.Message.ToString());
            }
        }
        #region  静态IP DHCP Linkage
        /// <summary>
        /// Reads the selected index now and passes it to DhcpLinkage through BeginInvoke.
        /// DhcpLinkage then runs on the UI thread after this handler returns.
        /// </summary>
        private void ComboBoxDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBoxDHCP.BeginInvoke(new DelegateInt(DhcpLinkage), GetComboBoxSelectedIndex(ComboBoxDHCP));
            }
            catch (Exception err)
            {
                Printf("\r\n ComboBoxDHCP_SelectedIndexChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Index 1 disables the IP, gateway, DNS and subnet boxes, and index 0 enables them. Any
        /// other index leaves them unchanged.
        /// </summary>
        private void DhcpLinkage(int SelectedIndex)
        {
            try
            {
                switch (SelectedIndex)
                {
                    case 1:
                        {
                            LoadTextBoxEnabled(lIp, false);
                            LoadTextBoxEnabled(gw, false);
                            LoadTextBoxEnabled(dns, false);
                            LoadTextBoxEnabled(sub, false);
                        }
                        break;
                    case 0:
                        {
                            LoadTextBoxEnabled(lIp, true);
                            LoadTextBoxEnabled(gw, true);
                            LoadTextBoxEnabled(dns, true);
                            LoadTextBoxEnabled(sub, true);
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n DhcpLinkage" + err.Message.ToString());
            }
        }
        #endregion
        #region 注册包数据 
        /// <summary>
        /// Same deferred pattern as the DHCP handler: the index is captured here and RegisLinkage
        /// runs later on the UI thread.
        /// </summary>
        private void regisEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                regisEn.BeginInvoke(new DelegateInt(RegisLinkage), GetComboBoxSelectedIndex(regisEn));
            }
            catch (Exception err)
            {
                Printf("\r\n regisEn_SelectedIndexChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Index 0 disables all four registration controls. Index 1 enables sendMode and
        /// regisLocation but keeps rDataType and regisData disabled. Index 2 enables all four.
        /// Other values change nothing.
        /// </summary>
        private void RegisLinkage(int regisEn)
        {
            try
            {
                switch (regisEn)
                {
                    case 0:
                        {
                            LoadComboBoxEnabled(sendMode, false);
                            LoadComboBoxEnabled(rDataType, false);
                            LoadComboBoxEnabled(regisData, false);
                            LoadComboBoxEnabled(regisLocation, false);
                        }
                        break;
                    case 1:
                        {
                            LoadComboBoxEnabled(sendMode, true);
                            LoadComboBoxEnabled(rDataType, false);
                            LoadComboBoxEnabled(regisData, false);
                            LoadComboBoxEnabled(regisLocation, true);
                        }
                        break;
                    case 2:
                        {
                            LoadComboBoxEnabled(sendMode, true);
                            LoadComboBoxEnabled(rDataType, true);
                            LoadComboBoxEnabled(regisData, true);
                            LoadComboBoxEnabled(regisLocation, true);
                        }
                        break;
                }

            }
            catch (Exception err)
            {
                Printf("\r\n RegisLinkage" + err.Message.ToString());
            }
        }
        #endregion
        #region 心跳包数据Linkage
        /// <summary>
        /// Captures the heartbeat selection and runs HeartLinkage later on the UI thread through
        /// BeginInvoke.
        /// </summary>
        private void heartEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                heartEn.BeginInvoke(new DelegateInt(HeartLinkage), GetComboBoxSelectedIndex(heartEn));
            }
            catch (Exception err)
            {
                Printf("\r\n heartEn_SelectedIndexChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Index 0 disables the three heartbeat controls and index 1 enables them. Any other index
        /// leaves them as they are.
        /// </summary>
        private void HeartLinkage(int heartEn)
        {
            try
            {
                switch (heartEn)
                {
                    case 0:
                        {
                            LoadComboBoxEnabled(hDataType, false);
                            LoadComboBoxEnabled(heartTime, false);
                            LoadComboBoxEnabled(heartData, false);
                        }
                        break;
                    case 1:
                        {
                            LoadComboBoxEnabled(hDataType, true);
                            LoadComboBoxEnabled(heartTime, true);
                            LoadComboBoxEnabled(heartData, true);
                        }
                        break;
                }

            }
            catch (Exception err)
            {
                Printf("\r\n HeartLinkage" + err.Message.ToString());
            }
        }
        #endregion
        #region 轮询

        /// <summary>
        /// Captures the polling selection and runs PollEnLinkage later through BeginInvoke.
        /// </summary>
        private void pollEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                pollEn.BeginInvoke(new DelegateInt(PollEnLinkage), GetComboBoxSelectedIndex(pollEn));
            }
            catch (Exception err)
            {
                Printf("\r\n pollEn_SelectedIndexChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Index 0 disables the poll time, all ten strings, their CRC boxes and their enable boxes.
        /// Indices 1 and 2 enable the poll time and the ten enable boxes. Each string and its CRC
        /// box then follows its own enable box, so unchecked rows stay disabled.
        /// </summary>
        private void PollEnLinkage(int pollEn)
        {
            try
            {
                switch (pollEn)
                {
                    case 0:
                        {
                            LoadComboBoxEnabled(pollTime, false);
                            SetAllPollStrEnabled(false);
                            SetAllPollStrEnEnabled(false);
                        }
                        break;
                    case 1:
                    case 2:
                        {
                            LoadComboBoxEnabled(pollTime, true);
                            SetAllPollStrEnEnabled(true);
                            SetAllPollStrEnabledAsChecked();//因为这里是  1 与2两个 所以直接调用
                        }
                        break;
                }

            }
            catch (Exception err)
            {
                Printf("\r\n PollEnLinkage" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Enables or disables only the ten per-row enable check boxes, str1En to str10En.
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
            catch (Exception err)
            {
                Printf("\r\n SetAllPollStrEnabled" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Enables or disables all ten CRC check boxes and all ten string text boxes, whatever
        /// state their enable boxes are in.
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
            catch (Exception err)
            {
                Printf("\r\n SetAllPollStrEnabled" + err.Message.ToString());
            }
        }

        /// <summary>
        /// For each of the ten rows, enables the string box and the CRC box only when that row's
        /// enable box is checked. It applies the same rule as the per-row CheckedChanged handlers,
        /// but to all rows at once.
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
            catch (Exception err)
            {
                Printf("\r\n SetAllPollStrEnabledAsChecked" + err.Message.ToString());
            }
        }
        #endregion

        #region 发送相关Check事件

        /// <summary>
        /// The check-box state is copied into needHexSend so that code reading the field does not
        /// have to touch the control. The next four handlers do the same for their own fields.
        /// </summary>
        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                needHexSend = GetCheckBoxChecked(SendDataFormatIsHex);
            }
            catch (Exception err)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + err.Message.ToString());
            }
        }
        /// <summary>
        /// Mirrors the HEX display check box into isHexDisplay.
        /// </summary>
        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                isHexDisplay = GetCheckBoxChecked(HEXDisplay);
            }
            catch (Exception err)
            {
                Printf("\r\n HEXDisplay_CheckedChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Mirrors the DataSource check box into needDataSource.
        /// </summary>
        private void DataSource_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                needDataSource = GetCheckBoxChecked(DataSource);
            }
            catch (Exception err)
            {
                Printf("\r\n DataSource " + err.Message.ToString());
            }
        }
        /// <summary>
        /// Mirrors the CRC16 check box into needCrc16Check.
        /// </summary>
        private void CRC16Enable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                needCrc16Check = GetCheckBoxChecked(CRC16Enable);
            }
            catch (Exception err)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + err.Message.ToString());
            }
        }
        /// <summary>
        /// Mirrors the new-line check box into addNewLine.
        /// </summary>
        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                addNewLine = GetCheckBoxChecked(checkBox_newline);
            }
            catch (Exception err)
            {
                Printf("\r\n AddNewLine" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Keeps row 1 in step with its enable box: str1 and crc1 are enabled exactly when str1En
        /// is checked. The handlers below do the same for rows 2 to 5.
        /// </summary>
        private void str1En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str1En, str1);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc1, str1En);

            }
            catch (Exception err)
            {
                Printf("\r\nstr1En-CheckChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Row 2: str2 and crc2 follow str2En.
        /// </summary>
        private void str2En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str2En, str2);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc2, str2En);

            }
            catch (Exception err)
            {

                Printf("\r\nstr2En-CheckChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Row 3: str3 and crc3 follow str3En.
        /// </summary>
        private void str3En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str3En, str3);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc3, str3En);

            }
            catch (Exception err)
            {
                Printf("\r\nstr3En-CheckChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Row 4: str4 and crc4 follow str4En.
        /// </summary>
        private void str4En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str4En, str4);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc4, str4En);
            }
            catch (Exception err)
            {
                Printf("\r\nstr4En-CheckChanged" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Row 5: str5 and crc5 follow str5En.
        /// </summary>
        private void str5En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str5En, str5);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc5, str5En);
            }
            catch (Exception err)
            {
                Printf("\r\nstr5En-CheckChanged" + err.Message.ToString());
            }
        }
        #endregion
    }
}
