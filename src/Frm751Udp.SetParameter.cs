/*
 * Pushes the form's configuration to a connected DTU device as a sequence of AT commands on a
 * background thread, then saves and restarts the device. SetInformation_Click toggles that thread:
 * one click starts SetParmeterFunction, and a second click while it runs aborts it. Each step
 * builds a command from CommandstrHead plus control values, sends it with SendHandle and waits for
 * an "OK" reply through AtCmdIsOK. A missing reply appends a message to the shared strError and
 * the sequence goes on, and the finally block then reports success or the collected errors.
 * BtnSetSecret runs a shorter save-and-restart sequence through the same threadSetParam and
 * isThreadAlive fields.
 */
using System;
using MyConvertSpace;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class Frm751Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// 设置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetInformation_Click(object sender, EventArgs e)
        {
            // Any exception while starting or aborting the thread lands in the catch below, which
            // clears both flags so the button can be used again.
            try
            {
                // A start needs both flags clear. BtnSetSecret sets only isThreadAlive, so while
                // its thread runs neither branch matches and a click here does nothing.
                if ((!isThreadAlive) && (!HavingSetParmeter))
                {
                    // Both flags are set on the UI thread before Start, so a quick second click
                    // already takes the abort branch. The worker's finally clears them again when
                    // it ends.
                    isThreadAlive = true;
                    HavingSetParmeter = true;
                    LoadPictureBoxImage(SetInformation, Properties.Resources.配置参数停止滑动);
                    LoadLabelText(Log2, "设置参数中......");
                    // The bar is set to 1 so the run shows progress before the first device reply
                    // arrives.
                    ReviseProgressBarValue(1);

                    // Each AtCmdIsOK call blocks while waiting for a reply, so the sequence runs
                    // off the UI thread. Controls are read through the Get* helpers rather than
                    // directly.
                    threadSetParam = new Thread(new ThreadStart(SetParmeterFunction));
                    threadSetParam.Start();
                }
                else if (isThreadAlive && (HavingSetParmeter == true))
                {
                    // Abort raises ThreadAbortException inside SetParmeterFunction. Its catch sets
                    // aborted, so the worker's finally discards strError and prints no result, and
                    // it clears the flags a second time.
                    threadSetParam.Abort();
                    isThreadAlive = false;
                    HavingSetParmeter = false;
                    LoadLabelText(Log2, "参数设置已停止");
                    ReviseProgressBarValue(0);
                    LoadPictureBoxImage(SetInformation, Properties.Resources.配置参数焦点);
                }
            }
            catch (Exception ex)
            {

                // Resets the state to idle and restores the normal button image, so a failed start
                // does not leave the button stuck in its running state.
                isThreadAlive = false;
                HavingSetParmeter = false;
                LoadPictureBoxImage(SetInformation, Properties.Resources.配置参数);
                Printf("\r\n"+ex.ToString()+ "\r\n");
            }
        }
        /// <summary>
        /// 参数设置函数
        /// </summary>
        private void SetParmeterFunction()
        {
            // Lets the finally block tell a user stop apart from a run that ended normally or with
            // errors.
            bool aborted = false;
            try
            {
                string atCmd;
                int NetTypeIndex = -1;
                // strError is a field shared with SetSecretManagement. It is cleared here, and
                // each failed step appends one line to it, so an empty string at the end means
                // every step got its OK.
                strError = "";
                // Every later command assumes the device is in configuration mode. On failure the
                // method returns at once, and finally still runs and reports the non-empty
                // strError as a failure.
                if (!GoATModeFunction(1))
                {
                    LoadLabelText(Log2, "未能进入配置状态");
                    ReviseProgressBarValue(0);
                    ReviseProgressBarValue(false);
                    strError += "\r\n【未能进入配置状态】\r\n";
                    return;
                }
                ReviseProgressBarValue(20);

                // DTU754 has three serial ports, and each gets its own AT+UARTCFG with the port
                // number first. Other devices get one command without a port field. Baud is the
                // combo box text, while data length, parity and stop bits are selected indexes.
                // Example: port 1, baud "9600", indexes 3,0,0 gives CommandstrHead +
                // "AT+UARTCFG=1,9600,3,0,0".
                if (deviceType == DeviceType.DTU754)
                {
                    atCmd = (CommandstrHead + "AT+UARTCFG=" + 1.ToString() + "," + GetComboBoxText(comboBox_baud) + "," + GetComboBoxSelectedIndex(comboBox_data_len).ToString()
                    + "," + GetComboBoxSelectedIndex(comboBox_parity).ToString() + "," + GetComboBoxSelectedIndex(comboBox_stop_bit).ToString());
                    SendHandle(atCmd, true);
                    // A missing OK within LeastWaitTime only records the port's failure. The
                    // following commands are still sent.
                    if (!AtCmdIsOK("OK", LeastWaitTime))
                    {
                        strError += "\r\n【串口1信息 设置失败】\r\n";
                    }
                    atCmd = (CommandstrHead + "AT+UARTCFG=" + 2.ToString() + "," + GetComboBoxText(comboBox_baud2) + "," + GetComboBoxSelectedIndex(comboBox_data_len2).ToString()
                    + "," + GetComboBoxSelectedIndex(comboBox_parity2).ToString() + "," + GetComboBoxSelectedIndex(comboBox_stop_bit2).ToString());
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", LeastWaitTime))
                    {
                        strError += "\r\n【串口2信息 设置失败】\r\n";
                    }
                    atCmd = (CommandstrHead + "AT+UARTCFG=" + 3.ToString() + "," + GetComboBoxText(comboBox_baud3) + "," + GetComboBoxSelectedIndex(comboBox_data_len3).ToString()
                    + "," + GetComboBoxSelectedIndex(comboBox_parity3).ToString() + "," + GetComboBoxSelectedIndex(comboBox_stop_bit3).ToString());
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", LeastWaitTime))
                    {
                        strError += "\r\n【串口3信息 设置失败】\r\n";
                    }
                }
                else
                {
                    // Same field order as the per-port form but without the leading port number,
                    // e.g. "AT+UARTCFG=9600,3,0,0".
                    atCmd = (CommandstrHead + "AT+UARTCFG=" + GetComboBoxText(comboBox_baud) + "," + GetComboBoxSelectedIndex(comboBox_data_len).ToString()
                    + "," + GetComboBoxSelectedIndex(comboBox_parity).ToString() + "," + GetComboBoxSelectedIndex(comboBox_stop_bit).ToString());
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", LeastWaitTime))
                    {
                        strError += "\r\n【串口信息 设置失败】\r\n";
                    }

                }
                ReviseProgressBarValue(25);

                // For packet time, combo index 0 sends 0 whatever the text box holds. Any other
                // index sends the text box text verbatim. Example: port 2, index 1, text "50"
                // gives "AT+UARTTIME=2,50".
                if (deviceType == DeviceType.DTU754)
                {
                    int index = GetComboBoxSelectedIndex(this.comboBoxUartPacket);
                    if (index == 0)
                    {
                        atCmd = (CommandstrHead + "AT+UARTTIME=" + 1.ToString() + "," + 0.ToString());
                    }
                    else
                    {
                        atCmd = (CommandstrHead + "AT+UARTTIME=" + 1.ToString() + "," + GetTextBoxText(this.uartPacketTime));
                    }
                    SendHandle(atCmd, true);
                    // The packet-time, keepalive and most later optional commands use a fixed 1500
                    // wait instead of LeastWaitTime.
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 串口1分包时间 设置失败\r\n"; }

                    index = GetComboBoxSelectedIndex(this.comboBoxUartPacket2);
                    if (index == 0)
                    {
                        atCmd = (CommandstrHead + "AT+UARTTIME=" + 2.ToString() + "," + 0.ToString());
                    }
                    else
                    {
                        atCmd = (CommandstrHead + "AT+UARTTIME=" + 2.ToString() + "," + GetTextBoxText(this.uartPacketTime2));
                    }
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 串口2分包时间 设置失败\r\n"; }

                    index = GetComboBoxSelectedIndex(this.comboBoxUartPacket3);
                    if (index == 0)
                    {
                        atCmd = (CommandstrHead + "AT+UARTTIME=" + 3.ToString() + "," + 0.ToString());
                    }
                    else
                    {
                        atCmd = (CommandstrHead + "AT+UARTTIME=" + 3.ToString() + "," + GetTextBoxText(this.uartPacketTime3));
                    }
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 串口3分包时间 设置失败\r\n"; }
                }
                else
                {
                    // Single-port devices use the same rule without the port field:
                    // "AT+UARTTIME=0" or "AT+UARTTIME=" followed by the text.
                    int index = GetComboBoxSelectedIndex(this.comboBoxUartPacket);
                    if (index == 0)
                    {
                        atCmd = (CommandstrHead + "AT+UARTTIME=" + 0.ToString());
                    }
                    else
                    {
                        atCmd = (CommandstrHead + "AT+UARTTIME=" + GetTextBoxText(this.uartPacketTime));
                    }
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 串口分包时间 设置失败\r\n"; }
                }

                // Fields are heart mode index, data type index, then the heart data and heart
                // interval texts. The data is not quoted, so it is sent exactly as typed.
                atCmd = (CommandstrHead + "AT+KEEPALIVE=" + GetComboBoxSelectedIndex(this.HeartMode).ToString() +
                    "," + GetComboBoxSelectedIndex(this.hDataType).ToString() +
                    "," + GetTextBoxText(textBox_heart_data) + "," + GetTextBoxText(textBox_heart_time));
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n【心跳参数 设置失败】\r\n";
                }
                // The selected network type index chooses which server, cloud, HTTP or MQTT
                // commands follow, and it is also sent as the third field of AT+TCPCFG.
                NetTypeIndex = GetComboBoxSelectedIndex(comboBox_NetType);
                // TCPCFG goes out for every network type when version is above 20210300, and only
                // for indexes 0 to 5 on older firmware. With newer firmware and index 9 it is
                // therefore sent here and again in the index 9 branch.
                if (version > 20210300 || (NetTypeIndex >= 0 && NetTypeIndex <= 5))
                {
                    // A server address that MyJudge.IsDomainName rejects is sent unquoted. A
                    // domain name is wrapped in double quotes. Example: local port "0", server
                    // port "8080", type 1 and a host name gives "AT+TCPCFG=0,8080,1,\"host\"". The
                    // 40 or 45 progress value only shows which form was used.
                    if (!(MyJudge.IsDomainName(GetTextBoxText(textBox_Sever_ip))))
                    {
                        ReviseProgressBarValue(40);
                        atCmd = (CommandstrHead + "AT+TCPCFG=" + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) +
                        "," + (NetTypeIndex).ToString() + "," + GetTextBoxText(textBox_Sever_ip));
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "\r\n【目标服务器 设置失败】\r\n";
                        }
                        // The AnalyseIP box is cleared after sending in both branches.
                        LoadTextBoxText(AnalyseIP, "");
                    }
                    else
                    {
                        ReviseProgressBarValue(45);
                        atCmd = (CommandstrHead + "AT+TCPCFG=" + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) +
                        "," + (NetTypeIndex).ToString() + ",\"" + GetTextBoxText(textBox_Sever_ip) + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "\r\n【目标服务器 设置失败】\r\n";
                        }
                        LoadTextBoxText(AnalyseIP, "");
                    }

                    ReviseProgressBarValue(50);
                }


                // Index 4 also sets a second server through AT+SECONDSERVERADDRESS, using the same
                // quoting rule for domain names.
                if (NetTypeIndex == 4)
                {
                    if (!(MyJudge.IsDomainName(GetTextBoxText(textBox_Sever_ip2))))
                    {
                        atCmd = (CommandstrHead + "AT+SECONDSERVERADDRESS=" + GetTextBoxText(textBox_local_IP_port2) + "," + GetTextBoxText(textBox_Sever_ip_port2) + "," + GetTextBoxText(textBox_Sever_ip2));
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "\r\n【目标服务器2 设置失败】\r\n";
                        }
                        LoadTextBoxText(AnalyseIP2, "");
                    }
                    else
                    {
                        atCmd = (CommandstrHead + "AT+SECONDSERVERADDRESS=" + GetTextBoxText(textBox_local_IP_port2) + "," + GetTextBoxText(textBox_Sever_ip_port2) + ",\"" + GetTextBoxText(textBox_Sever_ip2) + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "\r\n【目标服务器2 设置失败】\r\n";
                        }
                        LoadTextBoxText(AnalyseIP2, "");
                    }
                    // Only older firmware gets the cloud ID and password for index 4, as
                    // AT+DTUCLOUD with a leading 0 and both values quoted.
                    if (version <= 20210300)
                    {
                        atCmd = (CommandstrHead + "AT+DTUCLOUD=0,\"" + GetTextBoxText(DTUCloudID) + "\",\"" + GetTextBoxText(DTUPassword) + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n【 DTUCLOUD  设置失败】\r\n"; }
                    }
                }
                else if (NetTypeIndex == 6 || NetTypeIndex ==7)
                {
                    // Indexes 6 and 7 send the same ID and password. Older firmware puts a leading
                    // mode field of 1 before them, and newer firmware sends only the two quoted
                    // values.
                    if (version <= 20210300)
                    {
                        atCmd = (CommandstrHead + "AT+DTUCLOUD=1,\"" + GetTextBoxText(DTUCloudID) + "\",\"" + GetTextBoxText(DTUPassword) + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n【 DTUCLOUD 设置失败】\r\n"; }
                    }
                    else
                    {
                        atCmd = (CommandstrHead + "AT+DTUCLOUD=\"" + GetTextBoxText(DTUCloudID) + "\",\"" + GetTextBoxText(DTUPassword) + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n【 DTUCLOUD 设置失败】\r\n"; }
                    }
                }
                else if (NetTypeIndex == 8)
                {
                    // HTTP settings are sent only when version is above 20210300. Otherwise a
                    // message is appended to strError, so the run ends reported as failed,
                    // although the remaining steps still execute.
                    if (version > 20210300)
                    {
                        atCmd = (CommandstrHead + "AT+PATH=\"" + GetTextBoxText(rHttpPath) + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n【 HTTP 路径 设置失败】\r\n"; }


                        // Link mode, method and return-header choice are sent as three combo
                        // indexes.
                        atCmd = (CommandstrHead + "AT+HTTPCFG=" + GetComboBoxSelectedIndex(linkMode).ToString() + "," + GetComboBoxSelectedIndex(method).ToString() + "," + GetComboBoxSelectedIndex(isReturnHead).ToString());
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 【HTTP 工作参数 设置失败】\r\n"; }


                        int length = GetTextBoxText(httpHead).Length;
                        atCmd = (CommandstrHead + "AT+HTTPHEAD=" + length.ToString() + ",\"" + GetTextBoxText(httpHead) + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 【HTTP头 设置失败】\r\n"; }
                    }
                    else
                    {
                        strError += "\r\n 当前设备版本没有HTTP工作模式，可以联系商务购买支持该功能的设备\r\n";
                    }
                }
                else if (NetTypeIndex == 9)
                {
                    // Index 9 sends the server with the same quoting rule, then the keepalive,
                    // client ID, user and password, retain flag, clean-session flag, subscribe
                    // topic and publish topic as separate commands. Each failure is recorded
                    // independently.
                    if (!(MyJudge.IsDomainName(GetTextBoxText(textBox_Sever_ip))))
                    {
                        ReviseProgressBarValue(40);
                        atCmd = (CommandstrHead + "AT+TCPCFG=" + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) +
                        "," + NetTypeIndex.ToString() + "," + GetTextBoxText(textBox_Sever_ip));
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "\r\n【目标服务器 设置失败】\r\n";
                        }
                    }
                    else
                    {
                        ReviseProgressBarValue(45);
                        atCmd = (CommandstrHead + "AT+TCPCFG=" + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) +
                        "," + NetTypeIndex.ToString() + ",\"" + GetTextBoxText(textBox_Sever_ip) + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "\r\n【目标服务器 设置失败】\r\n";
                        }
                    }
                    // The keepalive text is sent unquoted, while client ID, credentials and topics
                    // below are wrapped in double quotes.
                    atCmd = (CommandstrHead + "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart));
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "Mqtt心跳 设置失败 \r\n"; }

                    atCmd = (CommandstrHead + "AT+CLIENTID=\"" + GetTextBoxText(ClientID1) + "\"");
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "Mqtt CLIENTID  设置失败 \r\n"; }

                    atCmd = (CommandstrHead + "AT+USERPWD=\"" + GetTextBoxText(mqttuserid) + "\",\"" + GetTextBoxText(mqttpassword) + "\"");
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "  Mqtt用户名密码  设置失败 \r\n"; }

                    atCmd = (CommandstrHead + "AT+RETAIN=" + GetComboBoxSelectedIndex(Keepdialog1).ToString());
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "  Mqtt保留推送  设置失败 \r\n"; }

                    atCmd = (CommandstrHead + "AT+CLEANSSION=" + GetComboBoxSelectedIndex(cleardialog1).ToString());
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "  Mqtt清除会话  设置失败 \r\n"; }

                    atCmd = (CommandstrHead + "AT+MQTTSUB=\"" + GetTextBoxText(Subtxt1) + "\"");
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "Mqtt 订阅主题  设置失败 \r\n"; }

                    atCmd = (CommandstrHead + "AT+MQTTPUB=\"" + GetTextBoxText(pubtxt1) + "\"");
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "Mqtt 推送主题  设置失败 \r\n"; }
                }

                // From here on, every device type and network type gets the same settings: local
                // IP, registration packet, Modbus, timings, log options, then save and restart.
                ReviseProgressBarValue(55);
                // The first field is the selected index of checkBox1_DHCP, followed by the local
                // IP, gateway, mask and DNS texts, all comma separated and unquoted.
                atCmd = (CommandstrHead + "AT+IPCONFIG=" + GetComboBoxSelectedIndex(this.checkBox1_DHCP).ToString() + "," + GetTextBoxText(textBox_local_IP) +
                        "," + GetTextBoxText(textBox_gate) + "," + GetTextBoxText(textBox_mask) + "," + GetTextBoxText(textBox_DNS));
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", LeastWaitTime))
                {
                    strError += "\r\n【本地IP 设置失败】\r\n";
                }
                ReviseProgressBarValue(60);
                // The registration packet is sent as three combo indexes followed by the packet
                // data text.
                atCmd = (CommandstrHead + "AT+REGIS=" + GetComboBoxSelectedIndex(this.comboBox_DTUID_mode).ToString() + "," + GetComboBoxSelectedIndex(this.RegisterMode).ToString()
                    + "," + GetComboBoxSelectedIndex(this.rDataType).ToString() + "," + GetTextBoxText(textBox_DTUID_data));
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", LeastWaitTime))
                {
                    strError += "\r\n【串口1注册包 设置失败】\r\n";
                }
                ReviseProgressBarValue(65);
                // This check uses VersionNum, a different field from version, so the registration
                // location is only sent when VersionNum is 225 or more.
                if (VersionNum >= 225)
                {
                    atCmd = (CommandstrHead + "AT+REGISLOCATION=" + GetComboBoxSelectedIndex(this.regisLocation).ToString());
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 注册包位置 设置失败\r\n";
                    }
                }

                ReviseProgressBarValue(70);
                atCmd = (CommandstrHead + "AT+TCPMODBUS=" + this.GetComboBoxSelectedIndex(TCPModbusEn).ToString());
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", LeastWaitTime))
                {
                    strError += "【TCPMODBUS 设置失败】\r\n";
                }
                ReviseProgressBarValue(75);
                int ModbusPollMode_SelectedIndex = this.GetComboBoxSelectedIndex(ModbusPollMode);
                // Spaces are removed before parsing. Text that is not an integer makes
                // Convert.ToInt32 throw, the catch below records the message, and every later step
                // is skipped, including save and restart.
                int ModbusPollTime = Convert.ToInt32(GetTextBoxText(PollingTime).Replace(" ", ""));

                // On older firmware polling counts as enabled only when both the mode index and
                // the time are above zero. Then AT+MODBUS=2,0,time and four string slots are sent.
                // Otherwise a single AT+MODBUS=0,0,0 is sent and the string slots are left alone.
                if (version <= 20210300)
                {
                    if (ModbusPollMode_SelectedIndex > 0 && ModbusPollTime > 0)
                    {
                        atCmd = (CommandstrHead + "AT+MODBUS=2,0," + ModbusPollTime);
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "【自定义轮询 设置失败】\r\n";
                        }
                        // POLLSTR fields are slot number, enable flag, CRC flag, then the quoted
                        // string with spaces removed. Example: slot 1 enabled, CRC unchecked, text
                        // "01 03 00 00" gives "AT+POLLSTR=1,1,0,\"01030000\"".
                        atCmd = (CommandstrHead + "AT+POLLSTR=1," + (Convert.ToInt32(GetCheckBoxChecked(Str1En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr1)) + ",\"" + GetTextBoxText(String1).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "【自定义字符串1 设置失败】\r\n";
                        }

                        ReviseProgressBarValue(85);
                        atCmd = (CommandstrHead + "AT+POLLSTR=2," + (Convert.ToInt32(GetCheckBoxChecked(Str2En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr2)) + ",\"" + GetTextBoxText(String2).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        // Slots 2 to 4 wait MidelWaitTime instead of LeastWaitTime.
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串2 设置失败】\r\n";
                        }
                        ReviseProgressBarValue(90);
                        atCmd = (CommandstrHead + "AT+POLLSTR=3," + (Convert.ToInt32(GetCheckBoxChecked(Str3En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr3)) + ",\"" + GetTextBoxText(String3).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串3 设置失败】\r\n";
                        }
                        ReviseProgressBarValue(95);
                        atCmd = (CommandstrHead + "AT+POLLSTR=4," + (Convert.ToInt32(GetCheckBoxChecked(Str4En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr4)) + ",\"" + GetTextBoxText(String4).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串4 设置失败】\r\n";
                        }
                    }
                    else
                    {
                        atCmd = (CommandstrHead + "AT+MODBUS=0,0,0");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "【自定义轮询 设置失败】\r\n";
                        }
                    }

                }
                else
                {
                    // Newer firmware always receives AT+POLL with the raw mode index and time, so
                    // disabling is expressed by mode 0 rather than a separate command. Example:
                    // mode 1, time 1000 gives "AT+POLL=1,1000".
                    atCmd = (CommandstrHead + "AT+POLL=" + ModbusPollMode_SelectedIndex + "," + ModbusPollTime);
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", LeastWaitTime))
                    {
                        strError += "【自定义轮询 设置失败】\r\n";
                    }
                    ReviseProgressBarValue(80);

                    // The string slots follow only when polling is enabled. This path has ten
                    // slots, and 5 to 10 exist only here. Each slot's failure is recorded on its
                    // own.
                    if (ModbusPollMode_SelectedIndex > 0 && ModbusPollTime > 0)
                    {
                        atCmd = (CommandstrHead + "AT+POLLSTR=1," + (Convert.ToInt32(GetCheckBoxChecked(Str1En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr1)) + ",\"" + GetTextBoxText(String1).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", LeastWaitTime))
                        {
                            strError += "【自定义字符串1 设置失败】\r\n";
                        }
                        ReviseProgressBarValue(85);
                        atCmd = (CommandstrHead + "AT+POLLSTR=2," + (Convert.ToInt32(GetCheckBoxChecked(Str2En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr2)) + ",\"" + GetTextBoxText(String2).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串2 设置失败】\r\n";
                        }
                        ReviseProgressBarValue(90);
                        atCmd = (CommandstrHead + "AT+POLLSTR=3," + (Convert.ToInt32(GetCheckBoxChecked(Str3En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr3)) + ",\"" + GetTextBoxText(String3).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串3 设置失败】\r\n";
                        }
                        ReviseProgressBarValue(95);
                        atCmd = (CommandstrHead + "AT+POLLSTR=4," + (Convert.ToInt32(GetCheckBoxChecked(Str4En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr4)) + ",\"" + GetTextBoxText(String4).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串4 设置失败】\r\n";
                        }
                        atCmd = (CommandstrHead + "AT+POLLSTR=5," + (Convert.ToInt32(GetCheckBoxChecked(Str5En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr5)) + ",\"" + GetTextBoxText(String5).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串5 设置失败】\r\n";
                        }
                        atCmd = (CommandstrHead + "AT+POLLSTR=6," + (Convert.ToInt32(GetCheckBoxChecked(Str6En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr6)) + ",\"" + GetTextBoxText(String6).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串6 设置失败】\r\n";
                        }
                        atCmd = (CommandstrHead + "AT+POLLSTR=7," + (Convert.ToInt32(GetCheckBoxChecked(Str7En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr7)) + ",\"" + GetTextBoxText(String7).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串7 设置失败】\r\n";
                        }
                        atCmd = (CommandstrHead + "AT+POLLSTR=8," + (Convert.ToInt32(GetCheckBoxChecked(Str8En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr8)) + ",\"" + GetTextBoxText(String8).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串8 设置失败】\r\n";
                        }
                        atCmd = (CommandstrHead + "AT+POLLSTR=9," + (Convert.ToInt32(GetCheckBoxChecked(Str9En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr9)) + ",\"" + GetTextBoxText(String9).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串9 设置失败】\r\n";
                        }
                        atCmd = (CommandstrHead + "AT+POLLSTR=10," + (Convert.ToInt32(GetCheckBoxChecked(Str10En)).ToString()) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr10)) + ",\"" + GetTextBoxText(String10).Replace(" ", "") + "\"");
                        SendHandle(atCmd, true);
                        if (!AtCmdIsOK("OK", MidelWaitTime))
                        {
                            strError += "【自定义字符串10 设置失败】\r\n";
                        }
                        
                    }
                }
                // Timing texts are trimmed before sending, but they are not parsed, so invalid
                // values surface only as a missing OK.
                ReviseProgressBarValue(96);
                atCmd = (CommandstrHead + "AT+DSCTIME=" + this.GetTextBoxText( textBox_Dsctime).Trim());
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", MidelWaitTime))
                {
                    strError += "【DSCTime 设置失败】\r\n";
                }

                // Three log options are sent as combo indexes.
                atCmd = (CommandstrHead + "AT+LOG=" + GetComboBoxSelectedIndex(this.CboNetState).ToString() + "," + GetComboBoxSelectedIndex(this.CboAtReady).ToString() + "," + GetComboBoxSelectedIndex(this.CboRestart).ToString());
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", MidelWaitTime))
                {
                    strError += "【LOG 设置失败】\r\n";
                }
                // Pin multiplexing is sent only for DTU755.
                if (deviceType == DeviceType.DTU755)
                {
                    atCmd = (CommandstrHead + "AT+PINMUX=" + GetComboBoxSelectedIndex(PinReuse).ToString());
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 引脚复用模式 设置失败\r\n";
                    }
                }
                ReviseProgressBarValue(97);
                atCmd = (CommandstrHead + "AT+ACKTIME=" + this.GetTextBoxText(Acktime).Trim());
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", MidelWaitTime))
                {
                    strError += "【ACKTime 设置失败】\r\n";
                }
                ReviseProgressBarValue(98);
                atCmd = (CommandstrHead + "AT+PORTTIME=" + this.GetTextBoxText(Porttime).Trim());
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", MidelWaitTime))
                {
                    strError += "【PORTTIME 设置失败】\r\n";
                }
                ReviseProgressBarValue(98);
                // The restart time is sent when version is 20210300 or higher.
                if (version >= 20210300)
                {
                    atCmd = (CommandstrHead + "AT+RESTTIME=" + this.GetTextBoxText(resttime).Trim());
                    SendHandle(atCmd, true);
                    if (!AtCmdIsOK("OK", MidelWaitTime))
                    {
                        strError += "【RESTTIME 设置失败】\r\n";
                    }
                }
                atCmd = (CommandstrHead + "AT+LINKDELAY=" + GetTextBoxText(relinkTime).Trim());
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", 1500)) { strError += "【重连延时 设置失败】\r\n"; }
                // AT&W comes after all settings so that the values sent above persist across the
                // restart that follows.
                atCmd = (CommandstrHead + @"AT&W");
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", MidelWaitTime))
                {
                    strError += "【保存参数 失败】\r\n";
                }
                ReviseProgressBarValue(100);
                // The restart gets two 2500 waits, and it counts as failed only if neither wait
                // sees OK.
                atCmd = (CommandstrHead + @"AT+CFUN=1,1");
                SendHandle(atCmd, true);
                if (!AtCmdIsOK("OK", 2500))
                {
                    if (!AtCmdIsOK("OK", 2500)) strError += "【重启 失败】\r\n";
                }

                // Reached only when no exception occurred. It runs even if some commands failed
                // and strError is non-empty.
                ParameterSave();//==保存参数到全局变量   由当前设置参数方法进行保存
            }
            catch (ThreadAbortException)
            {
                // The runtime rethrows ThreadAbortException at the end of this catch, but the
                // finally block still runs first. The flag makes that block stay silent.
                aborted = true;
            }
            catch (Exception ex)
            {
                // Any other exception ends the sequence at the failing step, and only its message
                // is recorded.
                strError += "\r\n" + ex.Message + "\r\n";
            }
            finally
            {
                // After an abort the errors are discarded. Otherwise an empty strError reports
                // success and anything else prints the collected lines. Both flags are cleared and
                // the idle image restored in every case, so the next click can start a new run.
                if (aborted)
                {
                    strError = "";
                }
                else if (strError == "")
                {
                    LoadLabelText(Log2, "\r\n设置参数成功");
                    Printf("\r\n【设置并保存所有参数成功】\r\n");
                }
                else
                {
                    LoadLabelText(Log2, "设置参数有误");
                    ReviseProgressBarValue(false);
                    Printf(strError + "\r\n");
                    Printf("\r\n【设置并保存所有参数失败】\r\n");
                    strError = "";
                }
                isThreadAlive = false;
                HavingSetParmeter = false;
                LoadPictureBoxImage(SetInformation, Properties.Resources.配置参数);
            }
        }

        /// <summary>
        /// Starts SetSecretManagement only when no thread is running, and it reuses threadSetParam.
        /// It sets isThreadAlive but not HavingSetParmeter, so SetInformation_Click cannot abort
        /// this thread.
        /// </summary>
        private void BtnSetSecret(object sender, EventArgs e)
        {
            try
            {
                if (!isThreadAlive)
                {
                    isThreadAlive = true;
                    LoadLabelText(Log2, "设备配置管控");
                    ReviseProgressBarValue(0);

                    threadSetParam = new Thread(new ThreadStart(SetSecretManagement));
                    threadSetParam.Start();
                }
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                Printf("\r\n设备配置管控 设置失败" + ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// 参数设置函数
        /// </summary>
        private void SetSecretManagement()
        {
            // The inner catch prints an exception with its full text but does not append it to
            // strError. The outer finally therefore bases its result only on the messages from
            // failed replies.
            try
            {
                try
                {
                    ReviseProgressBarValue(true);
                    strError = "";
                    // The run needs configuration mode first. On failure it returns, and the
                    // finally reports the non-empty strError as a failure.
                    if (!GoATModeFunction(1))
                    {
                        LoadLabelText(Log2, "未能进入配置状态");
                        ReviseProgressBarValue(0);
                        ReviseProgressBarValue(false);
                        strError += "\r\n【未能进入配置状态】\r\n";
                        return;
                    }
                    // No settings are sent between entering configuration mode and saving. This
                    // sequence only saves and restarts the device.
                    ReviseProgressBarValue(25);
                    ReviseProgressBarValue(75);
                    SendHandle(CommandstrHead + "AT&W", true);
                    // A save without an OK returns before the restart command is sent. Both early
                    // returns still pass through the finally.
                    if (!AtCmdIsOK("OK", LeastWaitTime)) { strError += "\r\n【保存，失败】\r\n"; return; }
                    ReviseProgressBarValue(80);
                    SendHandle(CommandstrHead + "AT+CFUN=1,1", true);
                    if (!AtCmdIsOK("OK", LeastWaitTime)) { strError += "\r\n【重启，失败】\r\n"; return; }
                    ReviseProgressBarValue(100);
                }
                catch (Exception ex)
                {

                    isThreadAlive = false;
                    Printf("\r\n SetSecretManagement 设置失败" + ex.ToString() + "\r\n");
                }

            }
            finally
            {
                // Prints the result, clears strError after a failure, and always clears
                // isThreadAlive so either button can start a new run.
                if (strError == "")
                {
                    LoadLabelText(Log2, "配置管控相关参数 成功");
                    Printf("\r\n【设置并保存所有参数成功】\r\n");
                }
                else
                {
                    LoadLabelText(Log2, "设置 失败");
                    ReviseProgressBarValue(false);
                    Printf(strError + "\r\n");
                    strError = "";
                }
                isThreadAlive = false;
            }
        }
    }
}
