/*
 * Drives a serial-attached device through AT commands from a Windows Forms tool, covering opening
 * and closing the port, entering and leaving the device's configuration mode, reading its version
 * and pushing polling, JSON, register, threshold and backup MQTT settings. Each exchange follows
 * one pattern: SerialPortWrite clears the shared receive buffer strComRecv and sends a line, then
 * WaitStr or AtCmdIsOK polls that buffer for a reply text until a timeout runs out. The flags
 * isSerialPortOpen, waitReturn, isThreadAlive, closing and listening are shared across these
 * methods and the button handlers. Button handlers run one worker thread at a time, guarded by
 * isThreadAlive. Failures are collected as text in strError or printed to the receive log through
 * Printf.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Resources;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
namespace TALVEBEX
{
    public partial class IO_83X : System.Windows.Forms.Form
    {
        /// <summary>
        /// Enables the port selectors and the refresh button when State is true and disables them
        /// when false, so the settings of an open port cannot be edited.
        /// </summary>
        private void SerialSelecteEnabledChange(bool State)
        {
            try
            {
                LoadComboBoxEnabled(comboBox_comport, State);
                LoadComboBoxEnabled(comboBox_combaud, State);
                LoadComboBoxEnabled(comboBox_comdata, State);
                LoadComboBoxEnabled(comboBox_comparity, State);
                LoadComboBoxEnabled(comboBox_comstop, State);
                LoadButtonEnabled(RefreshPortButton, State);
            }
            catch (System.Exception ex)
            {
                Printf(ex.Message.ToString());
            }
        }

        #region .选择产品代码操作
        /// <summary>
        /// Closes the port if it is open, resets the open flag, selectors and icon to the closed
        /// state, then hides the form.
        /// </summary>
        private void ChooseProductHandle()
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    // Raises closing and pumps the message loop until listening drops, so Close is
                    // only called once the listening flag is clear.
                    closing = true;
                    while (listening) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;
                }
                isSerialPortOpen = false;
                SerialSelecteEnabledChange(true);
                LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                this.Hide();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("\r\n ChooseProductHanlde" + ex.Message.ToString());
            }
        }

        #endregion
        #region ..主要函数线程
        /// <summary>
        /// 软件读取版本号
        /// </summary>
        /// <returns></returns>
        private bool AskVersion()
        {
            // Reads the version reply and derives the numbers that later choose which commands and
            // menu entries apply; returns false on timeout or on any exception.
            System.Text.RegularExpressions.Regex regSeg;
            System.Text.RegularExpressions.Match match;
            try
            {
                // The write clears strComRecv first, so only text that arrives after this command
                // can satisfy the wait for "OK".
                SerialPortWrite("AT+CGMR\r\n", true);
                if (WaitStr("OK", waitTime))
                {
                    // Strips line breaks, spaces, both cases of "OK" and the "Revision:" label,
                    // leaving the bare version text that is stored and matched below.
                    strComRecv = strComRecv.Replace("\r", "");
                    strComRecv = strComRecv.Replace("\n", "");
                    strComRecv = strComRecv.Replace(" ", "");
                    strComRecv = strComRecv.Replace("OK", "");
                    strComRecv = strComRecv.Replace("ok", "");
                    strComRecv = strComRecv.Replace("Revision:", "");
                    pFunction.Version = strComRecv;
                    // Is363E is only ever set to true here, never reset, so it stays set for the
                    // rest of the session once any of these four substrings is seen.
                    if (strComRecv.Contains("363E") || strComRecv.Contains("892E") || strComRecv.Contains("ML307") || strComRecv.Contains("E39"))
                    {
                        Is363E = true;
                    }
                    // Packs the three single digits into one number as d1*100 + d2*10 + d3; for
                    // example "_C1L2_4.3.9_D" gives 4*100 + 3*10 + 9 = 439.
                    regSeg = new System.Text.RegularExpressions.Regex(@"_C(\d+)L(\d+)_(\d)\.(\d)\.(\d)_D");

                    match = regSeg.Match(strComRecv);
                    if (match.Success)
                    {
                        versionNumber = Convert.ToInt32(match.Groups[3].ToString()) * 100 + Convert.ToInt32(match.Groups[4].ToString()) * 10 + Convert.ToInt32(match.Groups[5].ToString());
                    }
                    // Same packing for the "_V" form: "_V1.2.0_D" gives 120, which meets the
                    // _VversionNumber >= 120 test below.
                    regSeg = new System.Text.RegularExpressions.Regex(@"_V(\d)\.(\d)\.(\d)_D");
                    match = regSeg.Match(strComRecv);
                    if (match.Success)
                    {
                        _VversionNumber = Convert.ToInt32(match.Groups[1].ToString()) * 100 + Convert.ToInt32(match.Groups[2].ToString()) * 10 + Convert.ToInt32(match.Groups[3].ToString());
                    }

                    // When IsSReadParm is set, the offered choices in the data-source and
                    // register-format lists depend on the version thresholds; Invoke runs each
                    // list update on the UI thread and waits for it to finish.
                    if (IsSReadParm)
                    {
                        if (versionNumber >= 434 || _VversionNumber >= 120)
                        {
                            IsCustomJson = true;
                            this.Invoke(new Action(delegate()
                            { dataPoint1.CboDFrom.Items.Clear(); dataPoint1.CboDFrom.Items.AddRange(new string[] { "MB RTU", "手动输入键值组", "自定义命令采集,结果JSON打包上传" });
                            dataPoint1.CboDFrom.SelectedIndex = 0;
                            }));
                        }
                        else
                        {
                            this.Invoke(new Action(delegate()
                            { dataPoint1.CboDFrom.Items.Clear(); dataPoint1.CboDFrom.Items.AddRange(new string[] { "MB RTU", "手动输入键值组" });
                            dataPoint1.CboDFrom.SelectedIndex = 0; }));
                        }

                        if (versionNumber >= 439)
                        {
                            this.Invoke(new Action(delegate()
                            {
                                chanControl.registformat1.Items.Clear(); chanControl.registformat1.Items.AddRange(new string[] { "ASCII格式，注册包在前", "HEX格式，注册包在前", "ASCII格式，注册包在后", "HEX格式，注册包在后" });
                                chanControl.registformat1.SelectedIndex = 0;
                            }));
                        }
                        else
                        {
                            this.Invoke(new Action(delegate()
                            {
                                chanControl.registformat1.Items.Clear(); chanControl.registformat1.Items.AddRange(new string[] { "ASCII格式，注册包在前", "HEX格式，注册包在前" });
                                chanControl.registformat1.SelectedIndex = 0;
                            }));
                        }
                    }

                    // Overwrites versionNumber from the first "_d.d.d_D" anywhere in the text, so
                    // the value after this method comes from this pattern and not from the
                    // "_C..L.." one used above; with no match it becomes -999, which fails every
                    // ">= threshold" test elsewhere.
                    regSeg = new System.Text.RegularExpressions.Regex(@"_(\d)\.(\d)\.(\d)_D");
                    match = regSeg.Match(strComRecv);
                    if (match.Success)
                    {

                        versionNumber = Convert.ToInt32(match.Groups[1].ToString()) * 100 + Convert.ToInt32(match.Groups[2].ToString()) * 10 + Convert.ToInt32(match.Groups[3].ToString());
                    }
                    else
                    {
                        versionNumber = -999;
                    }
                    return true;

                }
                else
                {
                    // On timeout the error text is appended and the panel is refreshed from
                    // pFunction before reporting failure.
                    strError += "\r\n 读取 版本 错误\r\n";
                    this.pUControl.RefreshControl(pFunction);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n AskVersion " + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sends the polling settings for the chosen PollMode; modes 1 and 2 are only sent when
        /// their interval parses to a positive number, otherwise nothing is written. strError is
        /// cleared first so only this run's failures are counted.
        /// </summary>
        private void SetPollPanelHandle()
        {
            try
            {
                strError = "";
                string cmd;
                if (dataCollect.PollMode == 0)
                {
                    // For example PollMode 0 with PollingTime "30" sends AT+POLL=0,30,1 followed
                    // by CR LF.
                    cmd = "AT+POLL=" + Convert.ToInt32(dataCollect.PollMode).ToString() + "," + dataCollect.PollingTime + "," + 1; //拼接指令
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 自定义轮询 设置失败\r\n"; }
                }
                else if (Convert.ToInt32(dataCollect.PollingTime) > 0 && dataCollect.PollMode == 1)
                {
                    cmd = "AT+POLL=" + Convert.ToInt32(dataCollect.PollMode).ToString() + "," + dataCollect.PollingTime + "," + 1; //拼接指令
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 自定义轮询 设置失败\r\n"; }

                    // Sends all 20 poll strings, each as AT+POLLSTR=slot,enable,crc,"text" with
                    // spaces removed; slot 1 enabled with CRC and text "01 03 00 00" becomes
                    // AT+POLLSTR=1,1,1,"01030000".
                    for (int index = 0; index < 20; index++)
                    {
                        int IsEnable;
                        if (dataCollect.pollEn[index] == false)
                        {
                            IsEnable = 0;
                        }
                        else
                        {
                            IsEnable = 1;
                        }
                        int IsCrc;
                        if (dataCollect.pollCrc[index] == false)
                        {
                            IsCrc = 0;
                        }
                        else
                        {
                            IsCrc = 1;
                        }
                        cmd = "AT+POLLSTR=" + (index + 1).ToString() + "," + IsEnable.ToString() + "," + IsCrc.ToString() + ",\"" + dataCollect.pollStr[index].Replace(" ", "") + "\"";//拼接指令
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 1500))
                        {
                            strError += "\r\n 字串" + (index + 1).ToString() + " 设置失败\r\n";
                            // Counts failures by splitting strError on the poll-string marker;
                            // after the second failure the split gives three pieces, so TimeOutLen
                            // is 2 and the loop stops with strError cleared.
                            string[] strArray = strError.Split(new string[] { "字串" }, StringSplitOptions.None);
                            int TimeOutLen = strArray.Length - 1;
                            if (TimeOutLen == 2)
                            {
                                strError = "";
                                return;
                            }

                        }
                    }

                }
                else if (Convert.ToInt32(dataCollect.TxtJsonPubTime) > 0 && dataCollect.PollMode == 2)
                {
                    cmd = "AT+POLL=" + Convert.ToInt32(dataCollect.PollMode).ToString() + "," + dataCollect.TxtJsonPubTime + "," + 1; //拼接指令
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n 采集 设置失败\r\n"; }

                    cmd = "AT+JSONPUBTIME=" + dataCollect.TxtJsonPubTime;
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n JSON 上报间隔 设置失败\r\n"; }

                    cmd = "AT+JSONFORMAT=" + dataCollect.jsonPacketFormat.ToString();
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n JSON 打包格式 设置失败\r\n"; }

                    // Which per-group JSON commands follow depends on Is363E and versionNumber;
                    // when Is363E is set neither branch sends anything.
                    if ((!Is363E) && (versionNumber >= 402))
                    {
                        cmd = "AT+JSONASKINTERVAL=" + dataCollect.jsonInterval;
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += "\r\n JSON 每组查询间隔 设置失败\r\n"; }
                    }
                    else if ((!Is363E) && (versionNumber < 402))
                    {
                        cmd = "AT+JSONSPEED=" + dataCollect.jsonSpeedEn.ToString() + "," + dataCollect.jsonSpeedFormat.ToString() + ",\"" + dataCollect.jsonSpeedKey + "\"";
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 2500)) { strError += "\r\n JsonSpeed 设置失败"; }
                        cmd = "AT+JSONTIME=" + dataCollect.jsonTimeEn.ToString() + "," + dataCollect.jsonTimeFormat.ToString() + ",\"" + dataCollect.jsonTimeKey + "\"";
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 2500)) { strError += "\r\n JSONTIME 设置失败"; }
                        cmd = "AT+JSONLOCATION=" + dataCollect.jsonLocationEn.ToString() + "," + dataCollect.jsonLocationFormat.ToString() + ",\"" + dataCollect.jsonLocationKey1 + "\",\"" + dataCollect.jsonLocationKey2 + "\"";
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 2500)) { strError += "\r\n JSONLOCATION 设置失败"; }
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n SetPollPanelHandle" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// In PollMode 2, clears the device's data-point table where supported, compacts the
        /// enabled points to the front, then sends the JSON key, register layout and optional
        /// custom value for every enabled point, numbered by its position after compaction.
        /// </summary>
        private void SetJsonPanelHandle()
        {
            try
            {
                string cmd;
                int index = 0;
                if (dataCollect.PollMode == 2)
                {
                    if (Is363E || (versionNumber >= 402))
                    {
                        cmd = "AT+JSONCFG=\"CLEAR\"";
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 2500)) { strError += "\r\n初始化数据点  错误"; }
                    }
                    // Must run before the loop, since slot numbers sent to the device are index +
                    // 1 in the compacted order.
                    ArrangedPArry();
                    for (index = 0; index < 128; index++)
                    {
                        // At index 0, 15, 30 and so on, when that point is enabled, configuration
                        // mode is entered again; if that fails the whole method stops without
                        // sending the rest.
                        if ((index % 15 == 0) && (dataCollect.dP[index].CboEn == 1))
                        {
                            if (!GointoAT())
                            {
                                Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                                return;
                            }
                        }
                        if (dataCollect.dP[index].CboEn == 1)
                        {
                            cmd = "AT+JSONCFG=" + (index + 1).ToString() + "," + dataCollect.dP[index].CboEn.ToString() + ",\"" + dataCollect.dP[index].TxtKeyStr + "\"," + dataCollect.dP[index].CboDFrom.ToString() + "," + 0;
                            SerialPortWrite(cmd, true);
                            if (!AtCmdIsOK("OK", 2500))
                            {
                                strError += "\r\n第" + (index + 1).ToString() + "路Json设置   错误";
                                // Counts failures by splitting on "Json" across all of strError,
                                // which this method does not clear, so earlier entries containing
                                // that text count too; at two occurrences the method clears
                                // strError and returns.
                                string[] strArray = strError.Split(new string[] { "Json" }, StringSplitOptions.None);
                                int TimeOutLen = strArray.Length - 1;
                                if (TimeOutLen == 2)
                                {
                                    strError = "";
                                    return;
                                }
                            }

                            // Builds the register command with derived fields: function number
                            // CboFNum + 1, width "2" when CboDFormat is below 3 and "4" otherwise,
                            // and multiplier CboMult - 9, so CboMult 9 sends 0 and CboMult 11
                            // sends 2.
                            cmd = "AT+REGCFG=" + (index + 1).ToString() + "," + dataCollect.dP[index].TxtSAddr + "," + (dataCollect.dP[index].CboFNum + 1).ToString() + "," + dataCollect.dP[index].TxtRAddr + "," + ((dataCollect.dP[index].CboDFormat < 3) ? "2" : "4") + "," + dataCollect.dP[index].CboDFormat.ToString() + "," + 1 + "," + dataCollect.dP[index].CboDOrder.ToString() + "," + (dataCollect.dP[index].CboMult - 9).ToString() + ",\"" + dataCollect.dP[index].TxtUinit + "\"," + dataCollect.dP[index].CboIsQuoto.ToString() + "," + dataCollect.dP[index].TxtNextDelay;
                            SerialPortWrite(cmd, true);
                            if (!AtCmdIsOK("OK", 2500))
                            {
                                strError += "\r\n第" + (index + 1).ToString() + "路REGCFG设置   错误";
                                string[] strArray = strError.Split(new string[] { "REGCFG" }, StringSplitOptions.None);
                                int TimeOutLen = strArray.Length - 1;
                                if (TimeOutLen == 2)
                                {
                                    strError = "";
                                    return;
                                }
                            }

                            // Only sources 1 and 2 carry a custom value; source 1 sends the text
                            // as typed, source 2 sends it with all spaces removed.
                            if (dataCollect.dP[index].CboDFrom == 1 || dataCollect.dP[index].CboDFrom == 2)
                            {
                                cmd = "AT+JSONCUSTOMVALUE=" + (index + 1).ToString() + ",\"" + ((dataCollect.dP[index].CboDFrom == 1) ? (dataCollect.dP[index].uIputStr) : (dataCollect.dP[index].uIputStr.Replace(" ", ""))) + "\"";
                                SerialPortWrite(cmd, true);
                                if (!AtCmdIsOK("OK", 2500))
                                {
                                    strError += "\r\n第" + (index + 1).ToString() + "路JSONCUSTOMVALUE设置   错误";
                                    string[] strArray = strError.Split(new string[] { "JSONCUSTOMVALUE" }, StringSplitOptions.None);
                                    int TimeOutLen = strArray.Length - 1;
                                    if (TimeOutLen == 2)
                                    {
                                        strError = "";
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // Resets the panel to the first data point; BeginInvoke queues the refresh on
                    // the UI thread with a = 1, so the index box shows "1".
                    dPIndex = 0;
                    this.BeginInvoke(new Action<int>((int a) =>
                    {
                        dataPoint1.RefreshControl(dataCollect);
                        dataCollect.TxtDPIndex = a.ToString();
                        dataCollect.LblJson = "第" + a.ToString() + "数据点";
                    }), dPIndex + 1);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SetJsonPanelHandle" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the slave address, then the threshold mode and limits; the threshold is skipped
        /// when the lower limit is above the upper one.
        /// </summary>
        private void SetModbusPanelHandle()
        {
            try
            {
                string cmd;
                cmd = "AT+SLAVEID=" + dataCollect.slaveAddr;
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK", 2500)) { strError += "\r\n从站地址设置  错误"; }
                // Both limits are parsed as Int16; a non-numeric or out-of-range value throws and
                // is reported by the catch. For example low "10" with high "5" prints the warning
                // and returns.
                if (Convert.ToInt16(dataCollect.low) > Convert.ToInt16(dataCollect.high))
                {
                    Printf("阈值上限应大于下限"); return;
                }
                cmd = "AT+THRESHOLD=" + dataCollect.effectMode.ToString() + "," + dataCollect.low + "," + dataCollect.high;
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK", 2500)) { strError += "\r\n阈值设置  错误"; }

            }
            catch (Exception ex)
            {
                Printf("\r\n SetModbusPanelHandle" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Moves enabled points ahead of disabled ones: each disabled slot is swapped with the next
        /// enabled slot after it. For example En flags 0,1,0,1 become 1,1,0,0 after two swaps.
        /// </summary>
        private void ArrangedPArry()
        {
            for (int i = 0; i < 128; i++)
            {
                if (dataCollect.dP[i].CboEn == 0)
                {
                    for (int j = i + 1; j < 128; j++)
                    {
                        if (dataCollect.dP[j].CboEn == 1)
                        {
                            DataPointClass1 TempPoint1 = new DataPointClass1();
                            TempPoint1 = dataCollect.dP[i];
                            dataCollect.dP[i] = dataCollect.dP[j];
                            dataCollect.dP[j] = TempPoint1;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only when the channel's backup mode is 1, sends the backup MQTT server address, client
        /// id and user/password, each tagged with the one-based channel number chanCtrlIndex + 1.
        /// </summary>
        private void Socket1_SetReserveMqtt_Parmeter(int chanCtrlIndex)
        {
            try
            {
                if (chanParmArry[chanCtrlIndex].ReserveMode1 == 1)
                {
                    {
                        // This step waits 1000 ms for "OK", shorter than the 1500 ms used by the
                        // next two.
                        string cmd = "AT+IP2PORT=" + "\"" + chanParmArry[chanCtrlIndex].RMqttip1 + "\"" + "," + chanParmArry[chanCtrlIndex].RMqttPort1 + "," + (chanCtrlIndex + 1).ToString();
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 1000)) { strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt备用服务器  设置失败 \r\n"; }
                    }
                    {
                        string cmd = "AT+CLIENT2ID=" + "\"" + chanParmArry[chanCtrlIndex].RMqttClientId1 + "\"" + "," + (chanCtrlIndex + 1).ToString();
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt备用服务器 ClientId  设置失败 \r\n"; }

                    }
                    {
                        string cmd = "AT+USER2PWD=" + "\"" + chanParmArry[chanCtrlIndex].RMqttAccount1 + "\"" + "," + "\"" + chanParmArry[chanCtrlIndex].RMqttPassword1 + "\",";
                        cmd += (chanCtrlIndex + 1).ToString();
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 1500)) { strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt 备用服务器 用户名密码  设置失败 \r\n"; }

                    }
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n Socket1_SetReserveMqtt_Parmeter" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 等待接收字符串
        /// </summary>
        /// <param name="cmpStr"></param>
        /// <param name="millisecond"></param>
        /// <returns></returns>
        private bool WaitStr(string cmpStr, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(200);
                    millisecond -= 200;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (!isSerialPortOpen)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (System.Threading.ThreadAbortException)
            { return false; }
            catch (Exception ex)
            {
                Printf("\r\n WaitStr error" + ex.ToString());
                return false;
            }
            finally
            {
                // Runs on every exit path; when a write set waitReturn, the reply is echoed once
                // in red if it contains "ERROR", lime if "OK", otherwise in the normal text
                // colour, and the flag is cleared.
                if (waitReturn)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") > -1)
                    {
                        Printf(strComRecv, Color.Lime);
                    }
                    else
                    {
                        Printf(strComRecv, SystemColors.WindowText);
                    }

                }
            }
        }
        /// <summary>
        /// Same polling as the single-string WaitStr, succeeding when either text appears; used
        /// where any reply at all shows the device is listening.
        /// </summary>
        private bool WaitStr(string cmpStr1, string cmpStr2, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(200);
                    millisecond -= 200;
                    if ((strComRecv.IndexOf(cmpStr1) >= 0) || (strComRecv.IndexOf(cmpStr2) >= 0))
                    {
                        return true;
                    }
                    if (!isSerialPortOpen)// 串口被关闭了
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (System.Threading.ThreadAbortException)
            { return false; }
            catch (Exception ex)
            {
                Printf("\r\n WaitStr error" + ex.ToString());
                return false;
            }
            finally
            {
                if (waitReturn)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") > -1)
                    {
                        Printf(strComRecv, Color.Lime);
                    }
                    else
                    {
                        Printf(strComRecv, SystemColors.WindowText);
                    }

                }
            }
        }

        /// <summary>
        /// Sends text exactly as given, checking the port object itself rather than
        /// isSerialPortOpen; returns false when the port is closed or the write throws.
        /// </summary>
        public bool SerialPortWrite(string text)
        {
            try
            {


                {
                    if (needDataSource)
                    {
                        Printf("\r\n<-Tx:", SystemColors.WindowText);
                    }
                    // Only commands containing "=" set waitReturn, so the next WaitStr echoes
                    // their reply; query commands without "=" leave it as it was.
                    if (text.IndexOf("=") != -1)//..盘点只有赋值没有查询
                    {
                        waitReturn = true;
                    }
                    // Clearing the buffer before sending keeps a stale "OK" from an earlier
                    // command from satisfying the next wait.
                    strComRecv = "";
                    if (!serialPort1.IsOpen)
                    {
                        Printf("未打开串口\r\n");
                        return false;
                    }
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(text);
                        Printf(text + "\r\n", SystemColors.WindowText);
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SerialPortWrite error" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Command form used by the configuration code: checks the isSerialPortOpen flag, appends
        /// CR LF when isCmd is true, and clears the flag if the port object turns out to be closed.
        /// </summary>
        private bool SerialPortWrite(string text, bool isCmd)
        {
            try
            {


                {
                    if (needDataSource)
                    {
                        Printf("\r\n<-Tx:", SystemColors.WindowText);
                    }
                    if (text.IndexOf("=") != -1)//..盘点只有赋值没有查询
                    {
                        waitReturn = true;
                    }
                    strComRecv = "";
                    if (!isSerialPortOpen)
                    {
                        Printf("未打开串口\r\n");
                        return false;
                    }
                    if (isCmd)
                    {
                        text += "\r\n";
                    }
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(text);
                        Printf(text + "\r\n", SystemColors.WindowText);
                    }
                    else
                    {
                        isSerialPortOpen = false;
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SerialPortWrite error" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Tries to switch the device into configuration mode in two attempts: a bare "+++" waiting
        /// up to 2000 ms for "OK", then "+++" with CR LF, where either "OK" or "ERROR" counts as
        /// success.
        /// </summary>
        private bool GointoAT()
        {
            try
            {
                // "+++" contains no "=", so waitReturn is set by hand to make WaitStr echo the
                // reply.
                waitReturn = true;

                SerialPortWrite("+++", false);
                if (WaitStr("OK", 2000))
                {
                    return true;
                }
                waitReturn = true;
                SerialPortWrite("+++", true);
                if (WaitStr("OK", "ERROR", 2000))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Clears waitReturn on every exit, so a pending echo cannot carry over into the
                // next command.
                if (waitReturn)
                {
                    waitReturn = false;
                }
            }
        }

        /// <summary>
        /// Appends text to the receive log in red; any exception from the log is swallowed.
        /// </summary>
        private void Printf(string Data)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Data, Color.Red);
            }
            catch (Exception)
            {

            }
        }
        private void Printf(string Str, Color color)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Str, color);
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// BeginInvoke queues OpenSerialPort on the control's UI thread instead of running it
        /// inside the click.
        /// </summary>
        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {
                OPenPort.BeginInvoke(new SpecialDelegate(OpenSerialPort));
            }
            catch (Exception ex)
            {
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                Printf("\r\n OPenPort_Click" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 打开、关闭串口
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                if (!isSerialPortOpen)      //打开串口
                {
                    if (serialPort1.IsOpen)
                    {
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    int baudRate = Convert.ToInt32(comboBox_combaud.SelectedItem);
                    serialPort1.BaudRate = baudRate;
                    // Sets the reply timeouts from the baud rate: 9600 and above use 1000/5000 ms,
                    // 4800 uses 2500/8000, 2400 uses 2500/13000, 1200 uses 3000/20000. Any other
                    // rate below 9600 keeps the previous values.
                    if (baudRate >= 9600)
                    {
                        mustHaveDataTime = 1000;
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

                    // Selector index 0, 1, 2 map to no, odd and even parity; any other index
                    // leaves the parity unchanged.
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
                    serialPort1.DataBits = System.Convert.ToInt32(comboBox_comdata.SelectedItem);
                    if (comboBox_comstop.SelectedIndex == 0)
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                    }
                    serialPort1.Open();
                    isSerialPortOpen = true;

                    panel_comport.Visible = false;
                    panelComportVisible = false;
                    SerialSelecteEnabledChange(false);
                    LoadLabelImage(OPenPort, Properties.Resources.图标_39);
                }
                else      //关闭串口
                {
                    if (serialPort1.IsOpen)
                    {
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    isSerialPortOpen = false;
                    isThreadAlive = false;
                    LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                    SerialSelecteEnabledChange(true);
                }
            }
            catch (System.Threading.ThreadAbortException)
            { }
            catch (Exception ex)
            {
                SerialSelecteEnabledChange(true);
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                System.Windows.Forms.MessageBox.Show(ex.Message, "error: 打开串口失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Starts the restart worker unless a worker is already running or the port is closed;
        /// isThreadAlive is set before the start, and the worker clears it when done.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(RestartSyastem);
                myThread.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\n Restart_Click error" + ex.ToString());
            }
        }
        /// <summary>
        /// 重启线程函数
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                SerialPortWrite("AT+CFUN=1,1", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 设备重启 成功 \r\n", Color.Lime);
                }
                else
                {
                    if (GointoAT())
                    {
                        SerialPortWrite("AT+CFUN=1,1", true);
                        if (AtCmdIsOK("OK", 2500))
                        {
                            Printf("\r\n设备重启 成功\r\n", Color.Lime);
                        }
                        else
                        {
                            Printf("\r\n设备重启 失败\r\n");
                        }
                    }
                    else
                    {
                        Printf("\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n\r\n设备重启 失败\r\n");
                    }

                }
            }
            catch (Exception ex)
            {
                Printf("\r\n RestartSyastem error" + ex.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Same single-worker guard as the restart button, starting the factory-reset worker.
        /// </summary>
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(FactoryFunction);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Reset_Fac_Click" + ex.ToString());
            }
        }
        /// <summary>
        /// 重置出厂内容线程函数
        /// </summary>
        private void FactoryFunction()
        {
            try
            {
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                waitReturn = true;
                SerialPortWrite("AT&F", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 恢复出厂设置 成功 \r\n", Color.Lime);
                }
                else
                {
                    waitReturn = true;
                    if (GointoAT())
                    {
                        waitReturn = true;
                        SerialPortWrite("AT&F", true);
                        if (AtCmdIsOK("OK", 2500))
                        {
                            Printf("\r\n恢复出厂设置 成功\r\n", Color.Lime);
                        }
                        else
                        {
                            Printf("\r\n恢复出厂设置 失败\r\n");
                        }
                    }
                    else
                    {
                        Printf("\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n恢复出厂设置 失败\r\n");
                    }
                }
            }
            finally
            {
                isThreadAlive = false;
            }
        }


        /// <summary>
        /// Same guard, starting the worker that leaves configuration mode.
        /// </summary>
        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (!isSerialPortOpen)
                {
                    Printf("\r\n未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(GotoTrans);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Exit_Config_Click error" + ex.ToString());
            }
        }

        /// <summary>
        /// Sends "ATO" and reports success only if "OK" arrives within 1500 ms.
        /// </summary>
        private void GotoTrans()
        {
            try
            {
                waitReturn = true;
                SerialPortWrite("ATO", true);
                if (AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 退出配置状态 成功\r\n", Color.Lime);
                }
                else
                {
                    Printf("\r\n 退出配置状态 失败\r\n");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n GotoTrans error" + ex.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Same guard, starting the worker that enters configuration mode.
        /// </summary>
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(GetIntoAtModeFunction);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Enter_Config_Click error " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Reports whether GointoAT reached configuration mode; isThreadAlive is cleared in finally
        /// so the next button can start a worker.
        /// </summary>
        private void GetIntoAtModeFunction()
        {
            try
            {
                if (GointoAT())
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                }
                else
                {
                    Printf("\r\n 未能进入配置模式 \r\n   请检查串口设置信息并等待AT Ready后在进行操作");
                }
            }
            catch (System.Threading.ThreadAbortException)
            { }
            catch (Exception ex)
            {
                Printf("\r\n GetIntoAtModeFunction error" + ex.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }




        /// <summary>
        /// Flips the port settings panel between shown and hidden on each click.
        /// </summary>
        private void button_comselect_Click(object sender, EventArgs e)
        {
            try
            {
                panelComportVisible = !panelComportVisible;
                LoadPanelVisiable(panel_comport, panelComportVisible);

            }
            catch (Exception ex)
            {
                Printf("\r\n Button_comselect_Click" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }


        /// <summary>
        /// Shows a fixed support message box.
        /// </summary>
        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.MessageBox.Show("请添加微信号：support-demo \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Printf("\r\n FAE_Click" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Process.Start opens the fixed address with the system's default handler, normally a
        /// browser.
        /// </summary>
        private void Taobao_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://shop.example");
            }
            catch (Exception ex)
            {
                Printf("\r\n Taobao_Click" + ex.Message.ToString());
            }
        }
        #endregion
    }
}
