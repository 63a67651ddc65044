/*
 * Pushes the settings of socket channel 4 to the device as a fixed series of AT commands over
 * serialPort1, and handles the form's serial-port and UI events. Opening, closing and switching
 * product all use one shutdown handshake: set closing, pump messages until listening clears, close
 * the port, then clear closing. comport_opend, the port icon and the enabled state of the port
 * selectors are kept in step with that handshake. Paired work-mode and cloud handlers keep each
 * channel's two combo boxes consistent. printInfo is the log sink that can be called from any
 * thread and colours each message it appends by keyword.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Diagnostics;
using System.Xml.Serialization;
using TALVEBEX.Properties;

namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
        /// <summary>
        /// Sends one AT command per setting group and after each waits up to 1500 for "OK" through
        /// AtCmdIsOK. Channel 4 is the last argument of each command, except AT+DSCADDR and
        /// AT+TCPKEEP, where it comes first. A missing OK only appends a bracketed note to strError
        /// and the sequence goes on, so one rejected field does not block later ones; this method
        /// never clears strError. An exception skips every remaining command and is logged through
        /// Printf. Checkbox states become 0 or 1 via Convert.ToInt32.
        /// </summary>
        private void SetSocket4Handle()
        {
            try
            {
                // Example: workmode4 at index 2 gives "AT+DTUMODE=2,4". The same index is what
                // Workmode4_SelectedIndexChanged pairs with Dtucloud4.
                string s = "AT+DTUMODE=" + GetComboBoxSelectedIndex(workmode4).ToString() + ",4";
                SerialPortWrite(s, true);
                if (true == AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += "【Socket4 工作模式 设置失败】\r\n";
                }
                s = "AT+TCPMODBUS=" + Convert.ToInt32(GetCheckBoxChecked(TCPModbus4)).ToString() + ",4";
                SerialPortWrite(s, true);
                if (true == AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += "【Socket4 TCPModbus 设置失败】\r\n";
                }
                // Link mode travels as the combo's text rather than its index. The address goes in
                // quotes and the port goes bare, both as typed; link text L, address H and port
                // 5000 give AT+DSCADDR=4,"L","H",5000.
                s = "AT+DSCADDR=4,\"" + GetComboBoxText(dtulinkmode4) + "\",\"" + GetTextBoxText(targetip4) + "\"," + GetTextBoxText(targetport4);
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 目标ip 设置失败】\r\n";
                }
                // Field order is heartbeat interval, then a 0/1 format flag from heartformat4,
                // then the quoted heartbeat content.
                s = "AT+KEEPALIVE=" + GetTextBoxText(hearttime4) + "," + Convert.ToInt32(GetCheckBoxChecked(heartformat4)).ToString() + ",\"" + GetTextBoxText(heart4) + "\",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 心跳 设置失败】\r\n";
                }
                // Registration mode and content go as combo indices, the format box as 0/1 and the
                // data in quotes; indices 1 and 0, box checked and data D give
                // AT+DTUID=1,0,1,"D",4.
                s = "AT+DTUID=" + GetComboBoxSelectedIndex(registmode4).ToString() + "," +
                    GetComboBoxSelectedIndex(registcontent4).ToString() + "," +
                    Convert.ToInt32(GetCheckBoxChecked(registformat4)).ToString() + ",\"" +
                    GetTextBoxText(registdata4) + "\",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 注册包 设置失败】\r\n";
                }
                // Dtucloud4 is the combo kept in step with workmode4, so cloud 1 or 2 here matches
                // mode 3 or 4 in the AT+DTUMODE command sent first.
                s = "AT+DTUCLOUD=" + GetComboBoxSelectedIndex(Dtucloud4).ToString() + ",\"" +
                    GetTextBoxText(DtuCloudaccount4) + "\",\"" +
                    GetTextBoxText(DtuCloudPassword4) + "\",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 云 设置失败】\r\n";
                }
                // From here through AT+MQTTKEEP the commands carry MQTT settings: server, client
                // id, user and password, auto publish and subscribe, will, clean session and
                // keep-alive. They are sent whatever work mode is selected.
                s = "AT+IPPORT=\"" + GetTextBoxText(MqttIP4) + "\"," + GetTextBoxText(MqttPort4) + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 Mqtt服务器  设置失败】\r\n";
                }
                s = "AT+CLIENTID=\"" + GetTextBoxText(ClientID4) + "\",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 Mqtt服务器  设置失败】\r\n";
                }
                s = "AT+USERPWD=\"" + GetTextBoxText(mqttuserid4) + "\",\"" + GetTextBoxText(mqttpassword4) + "\",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 Mqtt用户名密码  设置失败】\r\n";
                }
                // Auto-publish packs the enable flag, the quoted topic, the QoS text and the
                // Keepdialog4 flag. QoS is sent as typed, with no range check here.
                s = "AT+AUTOPUB=" + Convert.ToInt32(GetCheckBoxChecked(PubEn4)).ToString() + ",\"" + GetTextBoxText(pubtxt4) + "\"," + GetTextBoxText(PubQos4) + "," +
                    Convert.ToInt32(GetCheckBoxChecked(Keepdialog4)).ToString() + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 Mqtt推送  设置失败】\r\n";
                }
                s = "AT+AUTOSUB=" + Convert.ToInt32(GetCheckBoxChecked(SubEn4)).ToString() + ",\"" + GetTextBoxText(Subtxt4) + "\"," + GetTextBoxText(SubQos4) + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 Mqtt订阅  设置失败】\r\n";
                }
                s = "AT+WILL=\"" + GetTextBoxText(willtopic4) + "\",\"" + GetTextBoxText(willmessage4) + "\"," + GetTextBoxText(willqos4) + "," +
                    Convert.ToInt32(GetCheckBoxChecked(KeepwillEn4)).ToString() + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 遗嘱 设置失败】\r\n";
                }
                s = "AT+CLEANSESSION=" + Convert.ToInt32(GetCheckBoxChecked(cleardialog4)).ToString() + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 清除回话 设置失败】\r\n";
                }
                s = "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart4) + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【Socket4 Mqtt心跳 设置失败】\r\n";
                }
                // Packet time and length are sent as raw text, so an empty box yields an empty
                // field, e.g. "AT+DTUPACKET=,100,4".
                s = "AT+DTUPACKET=" + GetTextBoxText(DTUPackedTime4) + "," + GetTextBoxText(DTUPackedLen4) + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【通道4 分包 设置失败】\r\n";
                }
                s = "AT+RECVTIMEO=" + GetTextBoxText(RECVTIMEO4) + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【通道4 接收超时使能 设置失败】\r\n";
                }
                // Fields follow the leading channel number: the enable flag, then the time, space
                // and frequency texts.
                s = "AT+TCPKEEP=4," + Convert.ToInt32(GetCheckBoxChecked(AgreementHeart4)).ToString() + "," + GetTextBoxText(AgreementTime4) +
                    "," + GetTextBoxText(AgreementSpace4) + "," + GetTextBoxText(AgreementFrequency4);
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【通道4 接收超时使能 设置失败】\r\n";
                }
                s = "AT+TCPHEX=" + Convert.ToInt32(GetCheckBoxChecked(DataConvert4)).ToString() + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【通道4 数据HEX/ASCII转换 设置失败】\r\n";
                }
                s = "AT+MQTTSSL=" + Convert.ToInt32(GetComboBoxSelectedIndex(SSLMode4)).ToString() + ",4";
                SerialPortWrite(s, true);
                if (false == AtCmdIsOK("OK", 1500))
                {
                    strError += "【通道4 SSL连接 设置失败】\r\n";
                }
            }
            catch (Exception ex)
            {
                // The method name is prefixed so the log shows which step failed. Commands already
                // accepted by the device stay applied.
                Printf("\r\n SetSocket4Handle" + ex.Message.ToString());
            }
        }
        /*************************界面相关控件触发函数************************/
        private void Taobao_Click(object sender, EventArgs e)
        {
            // Hands the shop address string to Process.Start. A failure is written to the log
            // through Printf and not shown to the user.
            try
            {
                Process.Start("https://shop-0000.example");
            }
            catch (Exception ex)
            {
                Printf("\r\n Taobao_Click" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Shows a fixed support-contact text in an information box that has only an OK button.
        /// </summary>
        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.MessageBox.Show("请添加微信号：support0000 \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Printf("\r\n FAE_Click" + ex.Message.ToString());
            }
        }
        private void button_comselect_Click(object sender, EventArgs e)
        {
            try
            {
                // OpenSerialPort sets panel_comport_visible to false when it hides the panel, so
                // the first click after a successful open shows the panel again instead of
                // toggling to hidden.
                panel_comport_visible = !panel_comport_visible;
                LoadPanelVisiable(panel_comport, panel_comport_visible);
            }
            catch (Exception ex)
            {
                Printf("\r\n button_comselect_Click" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Locks or unlocks the five port-setting combos and the refresh button as one group. It is
        /// called with false just before Open, and with true after a close or a failed open.
        /// </summary>
        private void SerialSelecteEnabledChange(bool State)
        {
            try
            {
                comboBox_comport.Enabled = State;
                comboBox_combaud.Enabled = State;
                comboBox_comdata.Enabled = State;
                comboBox_comparity.Enabled = State;
                comboBox_comstop.Enabled = State;
                RefreshSerialPortButton.Enabled = State;
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Toggles on comport_opend, not on serialPort1.IsOpen: false configures and opens the
        /// port, true closes it. Any exception lands in the catch, which logs it, restores the
        /// closed icon and re-enables the selectors. That includes a null SelectedItem when no port
        /// is listed, and Open failing. comport_opend stays false then, because it is set only
        /// after Open returns.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                if (comport_opend == false)
                {
                    // The flag can say closed while the port is still open, so the port is shut
                    // first with the handshake. Application.DoEvents keeps the UI message loop
                    // running while the code spins on listening.
                    if (this.serialPort1.IsOpen)
                    {
                        // Shut down the reading thread
                        closing = true;
                        // Wait for the reading thread to finish
                        while (listening) Application.DoEvents();
                        // Close the serial port
                        serialPort1.Close();
                        closing = false;
                    }
                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    Int32 BoundRate = Convert.ToInt32(comboBox_combaud.SelectedItem);
                    serialPort1.BaudRate = BoundRate;
                    // Slower rates get longer waits: 1200 gives 26000 and 2400 gives 13000, half
                    // the rate and twice the wait. 4800 gives 6000, and any other rate, 9600 and
                    // faster included, gives 5000.
                    if (BoundRate == 1200)
                    {
                        WaitTime = 26000;
                    }
                    else if (BoundRate == 2400)
                    {
                        WaitTime = 13000;
                    }
                    else if (BoundRate == 4800)
                    {
                        WaitTime = 6000;
                    }
                    else
                    {
                        WaitTime = 5000;
                    }
                    // Indices 0 to 3 map to None, Odd, Even and Space. Any other index leaves the
                    // port's previous Parity unchanged.
                    if (comboBox_comparity.SelectedIndex == 0)
                    {
                        serialPort1.Parity = Parity.None;
                    }
                    else if (comboBox_comparity.SelectedIndex == 1)
                    {
                        serialPort1.Parity = Parity.Odd;
                    }
                    else if (comboBox_comparity.SelectedIndex == 2)
                    {
                        serialPort1.Parity = Parity.Even;
                    }
                    else if (comboBox_comparity.SelectedIndex == 3)
                    {
                        serialPort1.Parity = Parity.Space;
                    }
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);
                    // Only indices 0 and 1 are mapped, to One and Two. Any other index keeps the
                    // earlier StopBits.
                    if (comboBox_comstop.SelectedIndex == 0)
                    {
                        serialPort1.StopBits = StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = StopBits.Two;
                    }
                    // The selectors are locked before Open; if Open throws, the catch unlocks
                    // them.
                    SerialSelecteEnabledChange(false);
                    serialPort1.Open();
                    // Both flags change only after Open succeeds, so after a failure the next
                    // click tries to open again.
                    comport_opend = true;
                    NeedReOpenPort = false;
                    panel_comport.Visible = false;
                    panel_comport_visible = false;
                    LoadLabelImage(this.OPenPort, Resources.图标_39);
                }
                else
                {
                    // If the port was already closed, only the flag and the icon are reset.
                    if (this.serialPort1.IsOpen)
                    {
                        // Shut down the reading thread
                        closing = true;
                        // Wait for the reading thread to finish
                        while (listening) Application.DoEvents();
                        // Close the serial port
                        serialPort1.Close();
                        closing = false;
                        SerialSelecteEnabledChange(true);
                        comport_opend = false;
                        LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                    }
                    else
                    {
                        comport_opend = false;
                        LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                    }
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n OpenSerialPort" + ex.Message.ToString());
                LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
            }
        }
        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues OpenSerialPort on the UI thread and returns at once, so
                // errors raised while opening never reach this catch; OpenSerialPort handles them
                // itself. This catch only sees a failure to queue the call.
                panel_comport.BeginInvoke(new SpecialDelegate(OpenSerialPort));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
            }
        }
        private void RefreshSerialPortButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Invoke makes this a blocking call (BeginInvoke with EndInvoke on the UI thread
                // never returns under Mono): the flag stays set until RefreshSerialPort has
                // finished, so a second click meanwhile returns early instead of clearing the list twice.
                comboBox_comport.Invoke(new SpecialDelegate(RefreshSerialPort));
            }
            catch (Exception ex)
            {
                Printf("\r\n RefreshSerialPortButton_Click" + ex.Message.ToString());
            }
            finally
            {
                // Runs whether the refresh succeeded or threw, so a single failure cannot leave
                // the button permanently ignored.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Rebuilds the list from SerialPort.GetPortNames. When at least one port exists, the first
        /// entry ends up selected. With no ports the list is empty and has no selection, and a
        /// later OpenSerialPort then fails on the null SelectedItem inside its own catch.
        /// </summary>
        private void RefreshSerialPort()
        {
            try
            {
                comboBox_comport.Items.Clear();
                foreach (string s in SerialPort.GetPortNames())
                {
                    comboBox_comport.Items.Add(s);
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n RefreshSerialPort" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Only the exact string "0" is false; anything else, such as "00", " 0" or null, is true.
        /// </summary>
        private bool ConvertStringToBool(string x)
        {
            if (x == "0")
                return false;
            else
                return true;
        }
        /// <summary>
        /// Stricter counterpart of ConvertStringToBool; the two names differ only in letter case.
        /// Only the exact string "1" is true, so "01", "true" and null are false, and picking the
        /// wrong one changes how unexpected text is read.
        /// </summary>
        private bool ConvertStringTobool(string x)
        {

            if (x == "1")
                return true;
            else
                return false;
        }
        /// <summary>
        /// Gives the same 0 and 1 that Convert.ToInt32 produces for a bool.
        /// </summary>
        private int ConvertboolToInt(bool x)
        {
            if (x == false)
                return 0;
            else
                return 1;
        }
        /// <summary>
        /// Any non-zero value, negatives included, is true.
        /// </summary>
        private bool ConvertIntToBool(int x)
        {
            if (x == 0)
                return false;
            else
                return true;
        }
        private bool SetUartInformation()
        {
            // Baud goes as the combo's text, but data length, parity and stop bits go as list
            // positions, not labels; text 9600 with indices 3, 0, 0 gives "AT+UARTCFG=9600,3,0,0".
            // The wait is 2500, longer than the per-channel commands use.
            string s = "AT+UARTCFG=" + GetComboBoxText(comboBox_baud) + "," + GetComboBoxSelectedIndex(comboBox_data_len).ToString()
                + "," + GetComboBoxSelectedIndex(comboBox_parity).ToString() + "," + GetComboBoxSelectedIndex(comboBox_stop_bit).ToString();
            SerialPortWrite(s, true);
            if (true == AtCmdIsOK("OK", 2500))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Tries for an OK in up to three writes of "+++". First it writes with false as the second
        /// argument and waits 1000 for OK. Failing that, it writes with true and waits 3000 for
        /// "ERROR". Only if ERROR arrives does it write with false again and wait 3000 for OK.
        /// Returns true at the first OK; a missing ERROR, or no OK on the last try, gives false.
        /// </summary>
        private bool GointoAT()
        {
            SerialPortWrite("+++", false);
            if (true == AtCmdIsOK("OK", 1000))
            {

                return true;
            }
            else
            {
                SerialPortWrite("+++", true);
                if (true == WaitStr("ERROR", 3000))
                {
                    SerialPortWrite("+++", false);
                    if (true == AtCmdIsOK("OK", 3000))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Work mode and cloud selection are kept consistent in both directions. Mode index 3 pairs
        /// with cloud 1, mode 4 with cloud 2, and every other mode with cloud 0. Picking cloud 0
        /// turns a cloud mode (3 or 4) into mode 1 and leaves any other mode as it is.
        /// </summary>
        private void Workmode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting Dtucloud1.SelectedIndex raises Dtucloud1_SelectedIndexChanged, if that
            // handler is attached and the index actually changes. Trace: choosing mode 3 sets
            // cloud 1, whose handler sets mode 3 again; that is no change, so no further event
            // fires.
            if(workmode1.SelectedIndex == 0)
            {
                Dtucloud1.SelectedIndex = 0;
            }
            else if(workmode1.SelectedIndex == 3)
            {
                Dtucloud1.SelectedIndex = 1;
            }
            else if(workmode1.SelectedIndex == 4)
            {
                Dtucloud1.SelectedIndex = 2;
            }
            else
            {
                Dtucloud1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Trace: with mode 3, setting the cloud back to 0 forces mode 1, whose handler then sets
        /// cloud 0, already current. Choosing mode 2 while cloud was 1 sets cloud 0, and this
        /// handler leaves mode 2 alone because it is neither 3 nor 4.
        /// </summary>
        private void Dtucloud1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Dtucloud1.SelectedIndex == 1)
            {
                workmode1.SelectedIndex = 3;
            }
            else if (Dtucloud1.SelectedIndex == 2)
            {
                workmode1.SelectedIndex = 4;
            }
            else if (workmode1.SelectedIndex == 3 || workmode1.SelectedIndex == 4)
            {
                workmode1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Same pairing as channel 1, applied to workmode2 and Dtucloud2.
        /// </summary>
        private void Workmode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (workmode2.SelectedIndex == 0)
            {
                Dtucloud2.SelectedIndex = 0;
            }
            else if (workmode2.SelectedIndex == 3)
            {
                Dtucloud2.SelectedIndex = 1;
            }
            else if (workmode2.SelectedIndex == 4)
            {
                Dtucloud2.SelectedIndex = 2;
            }
            else
            {
                Dtucloud2.SelectedIndex = 0;
            }
        }

        private void Dtucloud2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Dtucloud2.SelectedIndex == 1)
            {
                workmode2.SelectedIndex = 3;
            }
            else if (Dtucloud2.SelectedIndex == 2)
            {
                workmode2.SelectedIndex = 4;
            }
            else if (workmode2.SelectedIndex == 3 || workmode2.SelectedIndex == 4)
            {
                workmode2.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Same rule as Dtucloud1_SelectedIndexChanged, applied to channel 3's combo boxes.
        /// </summary>
        private void Dtucloud3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Dtucloud3.SelectedIndex == 1)
            {
                workmode3.SelectedIndex = 3;
            }
            else if (Dtucloud3.SelectedIndex == 2)
            {
                workmode3.SelectedIndex = 4;
            }
            else if (workmode3.SelectedIndex == 3 || workmode3.SelectedIndex == 4)
            {
                workmode3.SelectedIndex = 1;
            }
        }

        private void Workmode3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (workmode3.SelectedIndex == 0)
            {
                Dtucloud3.SelectedIndex = 0;
            }
            else if (workmode3.SelectedIndex == 3)
            {
                Dtucloud3.SelectedIndex = 1;
            }
            else if (workmode3.SelectedIndex == 4)
            {
                Dtucloud3.SelectedIndex = 2;
            }
            else
            {
                Dtucloud3.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Channel 4's pairing; these are the indices SetSocket4Handle sends in AT+DTUMODE and
        /// AT+DTUCLOUD.
        /// </summary>
        private void Workmode4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (workmode4.SelectedIndex == 0)
            {
                Dtucloud4.SelectedIndex = 0;
            }
            else if (workmode4.SelectedIndex == 3)
            {
                Dtucloud4.SelectedIndex = 1;
            }
            else if (workmode4.SelectedIndex == 4)
            {
                Dtucloud4.SelectedIndex = 2;
            }
            else
            {
                Dtucloud4.SelectedIndex = 0;
            }
        }

        private void Dtucloud4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Dtucloud4.SelectedIndex == 1)
            {
                workmode4.SelectedIndex = 3;
            }
            else if (Dtucloud4.SelectedIndex == 2)
            {
                workmode4.SelectedIndex = 4;
            }
            else if (workmode4.SelectedIndex == 3 || workmode4.SelectedIndex == 4)
            {
                workmode4.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Closes the port with the same handshake as OpenSerialPort, then resets comport_opend and
        /// the icon. Hide keeps this form instance and its control values for when it is shown
        /// again.
        /// </summary>
        private void ChooseProduct_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.serialPort1.IsOpen)
                {
                    closing = true;
                    while (listening) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;
                    comport_opend = false;
                    LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                }
                else
                {
                    comport_opend = false;
                    LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                }
                this.Hide();
            }
            catch (Exception ex)
            {
                // This handler reports failures in a message box, not through Printf like the
                // others.
                MessageBox.Show("\r\n ChooseProduct_Click" + ex.Message.ToString());
            }
            finally
            {

            }
        }

        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the checkbox into IsHexDisplay, so other code can read the setting
                // without touching the control.
                IsHexDisplay = GetCheckBoxChecked(HEXDisplay);
            }
            catch (Exception ex)
            {
                Printf("\r\n HEXDisplay_CheckedChanged" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// When called off the UI thread, it calls itself again through Invoke, which blocks the
        /// caller until the text is appended. On the UI thread it appends str, selects exactly the
        /// new range and styles it by the first matching keyword. 成功 gives green; 失败, 异常 or 错误 give
        /// red; 警告 or 提示 give orange, all at 11pt bold. Anything else is dark gray at 9pt. A
        /// message holding both 成功 and 失败 is green. A null str throws at str.Length.
        /// </summary>
        public void printInfo(string str)
        {
            if (textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate d = new PrintInfodelegate(printInfo);
                this.Invoke(d, new object[] { str });
            }
            else
            {
                Font RECVfont = new System.Drawing.Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);
                int printStartPos = textBox_comrev.Text.Length;
                textBox_comrev.AppendText(str);
                textBox_comrev.Select(printStartPos, str.Length);
                Color clrStatic = Color.DarkGray;
                if (str.Contains("成功")) clrStatic = Color.Green;
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误")) clrStatic = Color.Red;
                else if (str.Contains("警告") || str.Contains("提示")) clrStatic = Color.Orange;
                else RECVfont = new System.Drawing.Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);
                textBox_comrev.SelectionColor = clrStatic;
                // The same range is selected again before the font is set, so colour and font both
                // cover only the appended text.
                textBox_comrev.Select(printStartPos, str.Length);
                textBox_comrev.SelectionFont = RECVfont;
                // Update repaints at once, so a line shows before the current handler returns, for
                // example during a long AT command sequence.
                textBox_comrev.Update();//实时更新
            }
        }
    }
}
