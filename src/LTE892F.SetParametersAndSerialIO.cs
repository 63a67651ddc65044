/*
 * Sends the configuration held in the form's parameter objects to a device over the serial port as
 * AT commands, and reads the firmware version that decides which commands and UI options apply.
 * Each setter builds a command line, sends it with SerialPortWrite, checks the reply with
 * AtCmdIsOK and appends a failure note to strError; most setters keep going after a failure.
 * Several branches read equip and versionNumber, which AskVersion fills from the device reply, so
 * the version query has to come first for those branches to match the connected device.
 * SerialPortWrite empties the shared strComRecv buffer before each send and raises waitReturn for
 * commands containing "=". WaitStr then polls that buffer every 200 ms and echoes the reply to the
 * log once.
 */
namespace TALVEBEX
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Web.Script.Serialization;
    using System.Windows.Forms;

    public partial class LTE892F : Form
    {
        /// <summary>
        /// Sends the HTTP settings of one channel as four separate AT commands. The device channel
        /// number is chanCtrlIndex + 1. Every command is sent even if an earlier one fails, and
        /// each failure adds its own line to strError. The method never clears strError, so the
        /// caller owns resetting it.
        /// </summary>
        private void SetSocket1_Http_Parmeter(int chanCtrlIndex)
        {
            string str = "";
            // For chanCtrlIndex 0 the command starts "AT+HTTPEN=1," and is followed by the three
            // mode values as integers from Convert.ToInt32, separated by commas.
            str = "AT+HTTPEN=" + (chanCtrlIndex + 1).ToString() + "," + Convert.ToInt32(this.chanParmArry[chanCtrlIndex].HTTPMode1).ToString() + "," + Convert.ToInt32(this.chanParmArry[chanCtrlIndex].HTTPHeadMode1).ToString() + "," + Convert.ToInt32(this.chanParmArry[chanCtrlIndex].HTTPReconnectMode1).ToString();
            this.SerialPortWrite(str, true);
            if (!this.AtCmdIsOK("OK", 0x5dc))
            {
                this.strError = this.strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP模式  设置失败 \r\n";
            }
            // The URL and header text are appended as they are, without quotes or escaping, so any
            // comma inside them reaches the device unchanged.
            str = "AT+HTTPURL=" + (chanCtrlIndex + 1).ToString() + "," + this.chanParmArry[chanCtrlIndex].HTTPURL1;
            this.SerialPortWrite(str, true);
            if (!this.AtCmdIsOK("OK", 0x5dc))
            {
                this.strError = this.strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }
            str = "AT+HTTPHEAD=" + (chanCtrlIndex + 1).ToString() + "," + this.chanParmArry[chanCtrlIndex].HTTPHeadInformation1;
            this.SerialPortWrite(str, true);
            if (!this.AtCmdIsOK("OK", 0x5dc))
            {
                this.strError = this.strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP头内容  设置失败 \r\n";
            }
            // Unlike the three HTTP commands above, this command puts the SSL value first and the
            // channel number last.
            str = "AT+MQTTSSL=" + this.chanParmArry[chanCtrlIndex].SSLConnect1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(str, true);
            if (!this.AtCmdIsOK("OK", 0x5dc))
            {
                this.strError = this.strError + " 通道" + (chanCtrlIndex + 1).ToString() + " SSL 设置失败 \r\n";
            }
        }

        /// <summary>
        /// Sends the polling setup for the mode in dataCollect.PollMode. Mode 0 always sends
        /// AT+POLL. Mode 1 sends AT+POLL and the 20 poll strings, but only when PollingTime is
        /// above zero. Mode 2 sends AT+POLL and the JSON upload settings, but only when
        /// TxtJsonPubTime is above zero. Any other mode, or mode 1 or 2 with a zero or negative
        /// time, sends nothing. If an exception occurs, such as a non-numeric time in
        /// Convert.ToInt32, a message box shows it and the remaining commands are skipped.
        /// </summary>
        private void SetPollPanelHandle()
        {
            try
            {
                // strError is reset here, so the marker count in the POLLSTR loop only sees
                // failures from this run.
                this.strError = "";
                string s;
                if (this.dataCollect.PollMode == 0)
                {
                    // In mode 0 the time is sent without the positive-value check that the other
                    // two modes apply.
                    s = "AT+POLL=" + Convert.ToInt32(this.dataCollect.PollMode).ToString() + "," + this.dataCollect.PollingTime + ",1";
                    this.SerialPortWrite(s, true);
                    if (!this.AtCmdIsOK("OK", 0x5dc))
                    {
                        strError = strError + "\r\n 自定义轮询 设置失败\r\n";
                    }
                }
                else if (Convert.ToInt32(this.dataCollect.PollingTime) > 0 && this.dataCollect.PollMode == 1)
                {
                    // The mode value goes first, then the polling time, then a trailing 1. For
                    // example, mode 1 with time 5 gives "AT+POLL=1,5,1".
                    s = "AT+POLL=" + Convert.ToInt32(this.dataCollect.PollMode).ToString() + "," + this.dataCollect.PollingTime + ",1";
                    this.SerialPortWrite(s, true);
                    if (!this.AtCmdIsOK("OK", 0x5dc))
                    {
                        strError = strError + "\r\n 自定义轮询 设置失败\r\n";
                    }
                    // Sends one AT+POLLSTR per slot for all 20 slots, disabled ones included. The
                    // enable and CRC flags go out as 1 or 0.
                    for (int i = 0; i < 20; i++)
                    {
                        int num3;
                        int num2;
                        if (!this.dataCollect.pollEn[i])
                        {
                            num3 = 0;
                        }
                        else
                        {
                            num3 = 1;
                        }
                        if (!this.dataCollect.pollCrc[i])
                        {
                            num2 = 0;
                        }
                        else
                        {
                            num2 = 1;
                        }
                        // Spaces are removed from the stored string before it is quoted. For slot
                        // 0, enabled, with no CRC and text "AB CD", the line is
                        // AT+POLLSTR=1,1,0,"ABCD".
                        s = string.Concat(new object[] { "AT+POLLSTR=", i + 1, ",", num3, ",", num2, ",\"", this.dataCollect.pollStr[i].Replace(" ", ""), "\"" });
                        this.SerialPortWrite(s, true);
                        if (!this.AtCmdIsOK("OK", 0x5dc))
                        {
                            this.strError = this.strError + "\r\n 字串" + (i + 1).ToString() + " 设置失败\r\n";
                            // Counts the failed-string marker in strError by splitting on it: the
                            // part count minus one is the number of markers. Since strError was
                            // emptied at entry, the count reaches 2 on the second failed slot. At
                            // that point the error text is discarded and the remaining slots are
                            // not sent.
                            string[] strArray = this.strError.Split(new string[] { "字串" }, StringSplitOptions.None);
                            int num4 = strArray.Length - 1;
                            if (num4 == 2)
                            {
                                this.strError = "";
                                return;
                            }
                        }
                    }
                }
                else if (Convert.ToInt32(this.dataCollect.TxtJsonPubTime) > 0 && this.dataCollect.PollMode == 2)
                {
                    // In mode 2 the JSON publish interval is also the polling time. The same value
                    // is sent again below with AT+JSONPUBTIME.
                    s = "AT+POLL=" + Convert.ToInt32(this.dataCollect.PollMode).ToString() + "," + this.dataCollect.TxtJsonPubTime + ",1";
                    this.SerialPortWrite(s, true);
                    if (!this.AtCmdIsOK("OK", 0x5dc))
                    {
                        strError = strError + "\r\n 采集 设置失败\r\n";
                    }
                    s = "AT+JSONPUBTIME=" + this.dataCollect.TxtJsonPubTime;
                    this.SerialPortWrite(s, true);
                    if (!this.AtCmdIsOK("OK", 0x5dc))
                    {
                        strError = strError + "\r\n JSON 上报间隔 设置失败\r\n";
                    }
                    s = "AT+JSONFORMAT=" + this.dataCollect.jsonPacketFormat.ToString();
                    this.SerialPortWrite(s, true);
                    if (!this.AtCmdIsOK("OK", 0x5dc))
                    {
                        strError = strError + "\r\n JSON 打包格式 设置失败\r\n";
                    }
                    // JSONSET is sent only to TELLAVIA_4G firmware at or above 442 (version 4.4.2
                    // in AskVersion's encoding). AskVersion uses the same threshold to show or
                    // hide dataPoint1.comboBox1.
                    if (this.equip == eName.TELLAVIA_4G && this.versionNumber >= 0x1ba)
                    {
                        s = "AT+JSONSET=" + this.dataCollect.comboBox1.ToString() + "," + this.uart1.ToString();
                        this.SerialPortWrite(s, true);
                        if (!this.AtCmdIsOK("OK", 0x5dc))
                        {
                            strError = strError + "\r\n JSONSET 设置失败\r\n";
                        }
                    }
                    // Firmware below 402 on TELLAVIA_363E gets the speed, time and location field
                    // commands, and these use the larger 0x9c4 wait value. All other devices,
                    // including TELLAVIA_4G, take the else branch and get the per-group query
                    // interval instead.
                    if (this.equip == eName.TELLAVIA_363E && this.versionNumber < 0x192)
                    {
                        s = "AT+JSONSPEED=" + this.dataCollect.jsonSpeedEn.ToString() + "," + this.dataCollect.jsonSpeedFormat.ToString() + ",\"" + this.dataCollect.jsonSpeedKey + "\"";
                        this.SerialPortWrite(s, true);
                        // Each key is wrapped in double quotes. The location command carries two
                        // keys.
                        if (!this.AtCmdIsOK("OK", 0x9c4))
                        {
                            strError = strError + "\r\n JsonSpeed 设置失败";
                        }
                        s = "AT+JSONTIME=" + this.dataCollect.jsonTimeEn.ToString() + "," + this.dataCollect.jsonTimeFormat.ToString() + ",\"" + this.dataCollect.jsonTimeKey + "\"";
                        this.SerialPortWrite(s, true);
                        if (!this.AtCmdIsOK("OK", 0x9c4))
                        {
                            strError = strError + "\r\n JSONTIME 设置失败";
                        }
                        s = "AT+JSONLOCATION=" + this.dataCollect.jsonLocationEn.ToString() + "," + this.dataCollect.jsonLocationFormat.ToString() + ",\"" + this.dataCollect.jsonLocationKey1 + "\",\"" + this.dataCollect.jsonLocationKey2 + "\"";
                        this.SerialPortWrite(s, true);
                        if (!this.AtCmdIsOK("OK", 0x9c4))
                        {
                            strError = strError + "\r\n JSONLOCATION 设置失败";
                        }
                    }
                    else
                    {
                        // The interval is appended unquoted.
                        s = "AT+JSONASKINTERVAL=" + this.dataCollect.jsonInterval;
                        this.SerialPortWrite(s, true);
                        if (!this.AtCmdIsOK("OK", 0x5dc))
                        {
                            strError = strError + "\r\n JSON 每组查询间隔 设置失败\r\n";
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Failures here show a blocking message box, unlike SetJsonPanelHandle, which
                // writes to the log.
                MessageBox.Show("\r\n SetPollPanelHandle" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Uploads the JSON data point table in poll mode 2 only. It first clears the device's
        /// point list where the firmware supports that. It then compacts the 128 points so the
        /// enabled ones come first, and sends a JSON, register and optional custom-value command
        /// for each enabled point. At the end it resets the UI to show point 1. strError is not
        /// reset here, so earlier error text counts toward the early-exit checks below.
        /// </summary>
        private void SetJsonPanelHandle()
        {
            try
            {
                int num = 0;
                string s;
                if (this.dataCollect.PollMode == 2)
                {
                    // Older TELLAVIA_363E firmware (below 402) does not get the CLEAR; its JSON
                    // fields are set by JSONSPEED, JSONTIME and JSONLOCATION in
                    // SetPollPanelHandle.
                    if (!(this.equip == eName.TELLAVIA_363E && this.versionNumber < 0x192))
                    {
                        s = "AT+JSONCFG=\"CLEAR\"";
                        this.SerialPortWrite(s, true);
                        if (!this.AtCmdIsOK("OK", 0x9c4))
                        {
                            strError = strError + "\r\n初始化数据点  错误";
                        }
                    }
                    // After compaction, every enabled point sits before every disabled one. The
                    // device therefore receives point numbers 1..n with no gaps.
                    this.ArrangedPArry();
                    // 0x80 is 128 slots. Disabled slots still pass through the loop but send
                    // nothing.
                    for (num = 0; num < 0x80; num++)
                    {
                        // At indexes 0, 15, 30 and so on, the device is put back into command mode
                        // with GointoAT before the next group of commands. This only happens if
                        // that slot is enabled. If entering command mode fails, the method logs a
                        // hint about the serial settings and stops.
                        if (((num % 15) == 0) && (this.dataCollect.dP[num].CboEn == 1) && !this.GointoAT())
                        {
                            this.Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                            return;
                        }
                        string[] strArray;
                        int num3;
                        if (this.dataCollect.dP[num].CboEn == 1)
                        {
                            // The trailing 0 is fixed. For slot 0, enabled, with key "temp" and
                            // CboDFrom 0, the line is AT+JSONCFG=1,1,"temp",0,0.
                            s = string.Concat(new object[] { 
                                "AT+JSONCFG=", num + 1, ",", this.dataCollect.dP[num].CboEn, ",\"", this.dataCollect.dP[num].TxtKeyStr, "\",", this.dataCollect.dP[num].CboDFrom, ",0"
                             });
                            this.SerialPortWrite(s, true);
                            if (!this.AtCmdIsOK("OK", 0x9c4))
                            {
                                strError = strError + "\r\n第" + (num + 1).ToString() + "路Json设置   错误";
                                strArray = this.strError.Split(new string[] { "Json" }, StringSplitOptions.None);
                                num3 = strArray.Length - 1;
                                // The count includes any "Json" text already in strError, such as
                                // a JsonSpeed failure from SetPollPanelHandle. The match is
                                // case-sensitive, so the upper-case JSONCUSTOMVALUE messages do
                                // not count. On the second match, the error text is discarded and
                                // the upload stops.
                                if (num3 == 2)
                                {
                                    this.strError = "";
                                    return;
                                }
                            }
                            // Several fields are derived before sending. The function number is
                            // CboFNum + 1. The width field is "2" when CboDFormat is below 3 and
                            // "4" otherwise. CboMult is shifted down by 9. For example, CboFNum 2,
                            // CboDFormat 4 and CboMult 10 send 3, then 4 and 4, then 1 in those
                            // positions.
                            s = string.Concat(new object[] { 
                                "AT+REGCFG=", num + 1, ",", this.dataCollect.dP[num].TxtSAddr, ",", this.dataCollect.dP[num].CboFNum + 1, ",", this.dataCollect.dP[num].TxtRAddr, ",", (this.dataCollect.dP[num].CboDFormat < 3) ? "2" : "4", ",", this.dataCollect.dP[num].CboDFormat, ",1,", 
                                this.dataCollect.dP[num].CboDOrder, ",", this.dataCollect.dP[num].CboMult - 9, ",\"", this.dataCollect.dP[num].TxtUinit, "\",", this.dataCollect.dP[num].CboIsQuoto, ",", this.dataCollect.dP[num].TxtNextDelay
                             });
                            this.SerialPortWrite(s, true);
                            if (!this.AtCmdIsOK("OK", 0x9c4))
                            {
                                string[] strArray2;
                                int num4;
                                strError = strError + "\r\n第" + (num + 1).ToString() + "路REGCFG设置   错误";
                                strArray2 = this.strError.Split(new string[] { "REGCFG" }, StringSplitOptions.None);
                                // This uses the same second-failure rule as the JSON step, keyed
                                // on the "REGCFG" marker.
                                num4 = strArray2.Length - 1;
                                if (num4 == 2)
                                {
                                    this.strError = "";
                                    return;
                                }
                            }
                            // CboDFrom 1 and 2 match the second and third entries that AskVersion
                            // loads into dataPoint1.CboDFrom. Only those sources carry a custom
                            // value, and for source 2 the spaces are removed first.
                            if ((this.dataCollect.dP[num].CboDFrom == 1) || (this.dataCollect.dP[num].CboDFrom == 2))
                            {
                                s = "AT+JSONCUSTOMVALUE=" + (num + 1).ToString() + ",\"" + ((this.dataCollect.dP[num].CboDFrom == 1) ? this.dataCollect.dP[num].uIputStr : this.dataCollect.dP[num].uIputStr.Replace(" ", "")) + "\"";
                                this.SerialPortWrite(s, true);
                                if (!this.AtCmdIsOK("OK", 0x9c4))
                                {
                                    strError = strError + "\r\n第" + (num + 1).ToString() + "路JSONCUSTOMVALUE设置   错误";
                                    strArray = this.strError.Split(new string[] { "JSONCUSTOMVALUE" }, StringSplitOptions.None);
                                    num3 = strArray.Length - 1;
                                    if (num3 == 2)
                                    {
                                        this.strError = "";
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // The UI update is queued with BeginInvoke, so it runs later on the control's
                    // thread. The argument dPIndex + 1 is evaluated now and is always 1, so the
                    // panel shows data point 1.
                    this.dPIndex = 0;
                    this.BeginInvoke(new Action<int>(delegate(int a)  // 通过匿名函数实现
                    {
                        dataPoint1.RefreshControl(dataCollect);
                        dataCollect.TxtDPIndex = a.ToString();
                        dataCollect.LblJson = "第" + a.ToString() + "数据点";
                    }), dPIndex + 1);
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetJsonPanelHandle" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Moves enabled data points to the front of the 128-entry array, keeping their order. Each
        /// disabled slot is swapped with the nearest enabled slot after it. For example, enable
        /// flags 0,1,0,1 become 1,0,0,1 at i = 0 and then 1,1,0,0 at i = 1. The swap rearranges the
        /// shared dataCollect.dP array itself, so the UI sees the new order as well.
        /// </summary>
        private void ArrangedPArry()
        {
            for (int i = 0; i < 0x80; i++)
            {
                if (this.dataCollect.dP[i].CboEn == 0)
                {
                    for (int j = i + 1; j < 0x80; j++)
                    {
                        if (this.dataCollect.dP[j].CboEn == 1)
                        {
                            DataPointClass1 class2 = new DataPointClass1();
                            class2 = this.dataCollect.dP[i];
                            this.dataCollect.dP[i] = this.dataCollect.dP[j];
                            this.dataCollect.dP[j] = class2;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the backup MQTT server settings for one channel, but only when ReserveMode1 is 1.
        /// It sends the address and port, then the client id, then the account and password. All
        /// three commands put the channel number (index + 1) last, and a failure adds a line to
        /// strError without stopping the rest.
        /// </summary>
        private void Socket1_SetReserveMqtt_Parmeter(int chanCtrlIndex)
        {
            try
            {
                if (this.chanParmArry[chanCtrlIndex].ReserveMode1 == 1)
                {
                    string s = "AT+IP2PORT=\"" + this.chanParmArry[chanCtrlIndex].RMqttip1 + "\"," + this.chanParmArry[chanCtrlIndex].RMqttPort1 + "," + (chanCtrlIndex + 1).ToString();
                    this.SerialPortWrite(s, true);
                    // The address step waits with 0x3e8, a smaller value than the 0x5dc used for
                    // the other two steps.
                    if (!this.AtCmdIsOK("OK", 0x3e8))
                    {
                        this.strError = this.strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt备用服务器  设置失败 \r\n";
                    }
                    s = "AT+CLIENT2ID=\"" + this.chanParmArry[chanCtrlIndex].RMqttClientId1 + "\"," + (chanCtrlIndex + 1).ToString();
                    this.SerialPortWrite(s, true);
                    if (!this.AtCmdIsOK("OK", 0x5dc))
                    {
                        this.strError = this.strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt备用服务器 ClientId  设置失败 \r\n";
                    }
                    s = "AT+USER2PWD=\"" + this.chanParmArry[chanCtrlIndex].RMqttAccount1 + "\",\"" + this.chanParmArry[chanCtrlIndex].RMqttPassword1 + "\"," + (chanCtrlIndex + 1).ToString();
                    this.SerialPortWrite(s, true);
                    if (!this.AtCmdIsOK("OK", 0x5dc))
                    {
                        this.strError = this.strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt 备用服务器 用户名密码  设置失败 \r\n";
                    }
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n Socket1_SetReserveMqtt_Parmeter" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Asks the device for its revision string with AT+CGMR. From the reply it sets equip and
        /// versionNumber, and it adjusts several panels and combo box lists to match. Returns false
        /// when no OK arrives within waitTime, or when an exception occurs. On success
        /// versionNumber is packed as major*100 + minor*10 + patch, so every threshold below is a
        /// three-digit version.
        /// </summary>
        private bool AskVersion()
        {
            int num;
            bool flag;
            try
            {
                // The text already ends in CRLF and isCmd appends another. The string contains no
                // "=", so waitReturn is not raised and the reply is not echoed by WaitStr.
                this.SerialPortWrite("AT+CGMR\r\n", true);
                if (this.WaitStr("OK", waitTime))
                {
                    // Removing line breaks, spaces, OK and the "Revision:" prefix leaves the bare
                    // revision text. That text is shown in pFunction.Version and used for all the
                    // substring and regex checks below.
                    this.strComRecv = this.strComRecv.Replace("\r", "");
                    this.strComRecv = this.strComRecv.Replace("\n", "");
                    this.strComRecv = this.strComRecv.Replace(" ", "");
                    this.strComRecv = this.strComRecv.Replace("OK", "");
                    this.strComRecv = this.strComRecv.Replace("ok", "");
                    this.strComRecv = this.strComRecv.Replace("Revision:", "");
                    this.pFunction.Version = this.strComRecv;
                    // UI sizes are changed through Invoke so they run on the control's own thread.
                    // This height is the default, and the E-series branch below may reduce it.
                    this.pUControl.Invoke(new Action(delegate // 通过匿名函数实现
                    {
                        pUControl.SerialportPannel.Height = 125;
                    }));
                    // The branch order matters: these E-series strings also contain "363", "892"
                    // or "364", which the broader TELLAVIA_363 test further down would match. Keep
                    // this test and the 4G one above that catch-all.
                    if ((this.strComRecv.Contains("363E") || this.strComRecv.Contains("393E")) || (this.strComRecv.Contains("892E") || this.strComRecv.Contains("E36")) || ((this.strComRecv.Contains("892D") || this.strComRecv.Contains("892CE")) || (this.strComRecv.Contains("892C3-S2") || this.strComRecv.Contains("892C-S2"))) || this.strComRecv.Contains("364-S2"))
                    {
                        this.equip = eName.TELLAVIA_363E;
                        this.regex = new Regex(@"_V(\d)\.(\d)\.(\d)_D");
                        this.match = this.regex.Match(this.strComRecv);
                        if (this.match.Groups.Count == 4)
                        {
                            // With "_V1.3.2_D" in the reply the groups are 1, 3 and 2, so
                            // versionNumber = 100 + 30 + 2 = 132.
                            this.versionNumber = ((Convert.ToInt32(this.match.Groups[1].ToString()) * 100) + (Convert.ToInt32(this.match.Groups[2].ToString()) * 10)) + Convert.ToInt32(this.match.Groups[3].ToString());
                        }
                        this.pFunction.Certificatelabel = false;
                        this.pFunction.CertificatePanel = false;
                        this.pFunction.MessageLabel = false;
                        this.pFunction.MessagePannel = false;
                        this.chanControl.Invoke(new Action(delegate // 通过匿名函数实现
                        {
                            chanControl.WorkModePanel1.Height = 35;
                        }));
                        // 0x84 is 132, so these four models at version 1.3.2 or later get the
                        // shorter serial port panel.
                        if ((((this.strComRecv.Contains("892D") || this.strComRecv.Contains("892C3-S2")) || this.strComRecv.Contains("892C-S2")) || this.strComRecv.Contains("364-S2")) && (this.versionNumber >= 0x84))
                        {
                            this.pUControl.Invoke(new Action(delegate // 通过匿名函数实现
                            {
                                pUControl.SerialportPannel.Height = 68;
                            }));
                        }
                    }
                    else if (this.strComRecv.Contains("E39") || this.strComRecv.Contains("ML307"))
                    {
                        // E39 and ML307 revisions are classified before the generic checks below,
                        // which also match strings containing "E39"-free text such as "_C".
                        this.equip = eName.E39;
                        this.regex = new Regex(@"_V(\d)\.(\d)\.(\d)_D");
                        this.match = this.regex.Match(this.strComRecv);
                        if (this.match.Groups.Count == 4)
                        {
                            this.versionNumber = ((Convert.ToInt32(this.match.Groups[1].ToString()) * 100) + (Convert.ToInt32(this.match.Groups[2].ToString()) * 10)) + Convert.ToInt32(this.match.Groups[3].ToString());
                        }
                        this.pFunction.Certificatelabel = false;
                        this.pFunction.CertificatePanel = false;
                        this.chanControl.Invoke(new Action(delegate // 通过匿名函数实现
                        {
                            chanControl.WorkModePanel1.Height = 65;
                        }));
                    }
                    else if ((this.strComRecv.Contains("4G-363") || this.strComRecv.Contains("4G-363C") || this.strComRecv.Contains("4G-892C") || this.strComRecv.Contains("4G-892C3")) || this.strComRecv.Contains("4G-894D"))
                    {
                        this.equip = eName.TELLAVIA_4G;
                        // The 4G pattern skips the two numbers after C and L and uses the last
                        // three digits. For "_C12L3_4.4.2_D", versionNumber = 400 + 40 + 2 = 442.
                        Regex regex = new Regex(@"_C(\d+)L(\d+)_(\d)\.(\d)\.(\d)_D");
                        Match match = regex.Match(this.strComRecv);
                        if (match.Success)
                        {
                            this.versionNumber = ((Convert.ToInt32(match.Groups[3].ToString()) * 100) + (Convert.ToInt32(match.Groups[4].ToString()) * 10)) + Convert.ToInt32(match.Groups[5].ToString());
                            this.dataCollect.Equip = this.equip;
                            this.uart2 = 0;
                        }
                        // Copies the version into all four channel parameter objects so that
                        // channel-level logic can apply its own version checks.
                        for (int i = 0; i < 4; i++)
                        {
                            this.chanParmArry[i].versionNum = this.versionNumber;
                        }
                    }
                    else if ((((this.strComRecv.Contains("363") || this.strComRecv.Contains("_C")) || (this.strComRecv.Contains("-C") || this.strComRecv.Contains("E29"))) || ((this.strComRecv.Contains("E30") || this.strComRecv.Contains("E32")) || (this.strComRecv.Contains("364") || this.strComRecv.Contains("393")))) || (this.strComRecv.Contains("892") || this.strComRecv.Contains("4G")))
                    {
                        // This catch-all matches any revision containing "363", "892", "364",
                        // "393", "4G", "_C", "-C", "E29", "E30" or "E32". That is why the more
                        // specific E and 4G checks above must stay ahead of it.
                        this.equip = eName.TELLAVIA_363;
                        Regex regex2 = new Regex(@"_C(\d+)L(\d+)_(\d)\.(\d)\.(\d)_D");
                        Match match2 = regex2.Match(this.strComRecv);
                        if (match2.Groups.Count == 6)
                        {
                            this.versionNumber = ((Convert.ToInt32(match2.Groups[3].ToString()) * 100) + (Convert.ToInt32(match2.Groups[4].ToString()) * 10)) + Convert.ToInt32(match2.Groups[5].ToString());
                        }
                        for (int j = 0; j < 4; j++)
                        {
                            this.chanParmArry[j].versionNum = this.versionNumber;
                        }
                    }
                    else
                    {
                        // Unknown devices keep their previous equip value. versionNumber becomes
                        // -999 when no "_x.y.z_D" version is found, which falls below every
                        // threshold in this file.
                        this.regex = new Regex(@"_(\d)\.(\d)\.(\d)_D");
                        this.match = this.regex.Match(this.strComRecv);
                        if (this.match.Success)
                        {
                            this.versionNumber = ((Convert.ToInt32(this.match.Groups[1].ToString()) * 100) + (Convert.ToInt32(this.match.Groups[2].ToString()) * 10)) + Convert.ToInt32(this.match.Groups[3].ToString());
                        }
                        else
                        {
                            this.versionNumber = -999;
                        }
                        this.pFunction.Certificatelabel = false;
                        this.pFunction.CertificatePanel = false;
                        for (num = 0; num < 4; num++)
                        {
                            this.chanControl.WorkModePanel1.Height = 65;
                        }
                    }
                    // Below 442 the 4G data point panel is shrunk and the JSONSET selector is
                    // hidden. At 442 or above it is enlarged and shown, matching when
                    // SetPollPanelHandle sends AT+JSONSET.
                    if (this.equip == eName.TELLAVIA_4G)
                    {
                        if (this.versionNumber < 0x1ba)
                        {
                            this.Invoke(new Action(delegate // 通过匿名函数实现
                            {
                                dataPoint1.panel5.Size = new Size(0x15b, 0x5f);
                                dataPoint1.label15.Visible = false;
                                dataPoint1.comboBox1.Visible = false;
                            }));
                        }
                        else
                        {
                            this.Invoke(new Action(delegate // 通过匿名函数实现
                            {
                                dataPoint1.panel5.Size = new Size(0x15b, 0x7a);
                                dataPoint1.label15.Visible = true;
                                dataPoint1.comboBox1.Visible = true;
                            }));
                        }
                    }
                    // When IsSReadParm is set, the combo box lists are rebuilt for the detected
                    // firmware. Each rebuild clears the list and selects the first item, so any
                    // earlier selection is lost.
                    if (this.IsSReadParm)
                    {
                        if (this.equip == eName.TELLAVIA_363E)
                        {
                            // TELLAVIA_363E firmware below 120 (1.2.0) gets two data sources. From
                            // 120 on it gets the third source, which SetJsonPanelHandle handles as
                            // CboDFrom 2.
                            if (this.versionNumber < 120)
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    dataPoint1.CboDFrom.Items.Clear();
                                    ComboBox.ObjectCollection items = dataPoint1.CboDFrom.Items;
                                    object[] objects = new object[] { "MB RTU", "手动输入键值组" };
                                    items.AddRange(objects);
                                    dataPoint1.CboDFrom.SelectedIndex = 0;
                                }));
                            }
                            else
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    dataPoint1.CboDFrom.Items.Clear();
                                    ComboBox.ObjectCollection items = dataPoint1.CboDFrom.Items;
                                    object[] objects = new object[] { "MB RTU", "手动输入键值组", "自定义命令采集,结果JSON打包上传" };
                                    items.AddRange(objects);
                                    dataPoint1.CboDFrom.SelectedIndex = 0;
                                }));
                            }
                            // Below 0x80 (128, version 1.2.8) only the two "registration packet
                            // first" formats are offered. From 128 on, the two "registration
                            // packet last" formats are added after them.
                            if (this.versionNumber < 0x80)
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    chanControl.registformat1.Items.Clear();
                                    ComboBox.ObjectCollection items = chanControl.registformat1.Items;
                                    object[] objects = new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前" };
                                    items.AddRange(objects);
                                    chanControl.registformat1.SelectedIndex = 0;
                                }));
                            }
                            else
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    chanControl.registformat1.Items.Clear();
                                    ComboBox.ObjectCollection items = chanControl.registformat1.Items;
                                    object[] objects = new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前", "ASCII格式，注册包在后", "HEX格式，注册包在后" };
                                    items.AddRange(objects);
                                    chanControl.registformat1.SelectedIndex = 0;
                                }));
                            }
                        }
                        else if (this.equip == eName.TELLAVIA_363)
                        {
                            // For TELLAVIA_363 the same data source split happens at 0x1b2 (434,
                            // version 4.3.4).
                            if (this.versionNumber < 0x1b2)
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    dataPoint1.CboDFrom.Items.Clear();
                                    ComboBox.ObjectCollection items = dataPoint1.CboDFrom.Items;
                                    object[] objects = new object[] { "MB RTU", "手动输入键值组" };
                                    items.AddRange(objects);
                                    dataPoint1.CboDFrom.SelectedIndex = 0;
                                }));
                            }
                            else
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    dataPoint1.CboDFrom.Items.Clear();
                                    ComboBox.ObjectCollection items = dataPoint1.CboDFrom.Items;
                                    object[] objects = new object[] { "MB RTU", "手动输入键值组", "自定义命令采集,结果JSON打包上传" };
                                    items.AddRange(objects);
                                    dataPoint1.CboDFrom.SelectedIndex = 0;
                                }));
                            }
                            // For TELLAVIA_363 the same four-format list appears at 0x1b7 (439,
                            // version 4.3.9).
                            if (this.versionNumber < 0x1b7)
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    chanControl.registformat1.Items.Clear();
                                    ComboBox.ObjectCollection items = chanControl.registformat1.Items;
                                    object[] objects = new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前" };
                                    items.AddRange(objects);
                                    chanControl.registformat1.SelectedIndex = 0;
                                }));
                            }
                            else
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    chanControl.registformat1.Items.Clear();
                                    ComboBox.ObjectCollection items = chanControl.registformat1.Items;
                                    object[] objects = new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前", "ASCII格式，注册包在后", "HEX格式，注册包在后" };
                                    items.AddRange(objects);
                                    chanControl.registformat1.SelectedIndex = 0;
                                }));
                            }
                        }
                        else if (this.equip == eName.TELLAVIA_4G)
                        {
                            // This repeats the 4G panel sizing from above, using the same 442
                            // threshold.
                            if (this.versionNumber < 0x1ba)
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    dataPoint1.panel5.Size = new Size(0x15b, 0x5f);
                                    dataPoint1.label15.Visible = false;
                                    dataPoint1.comboBox1.Visible = false;
                                }));
                            }
                            else
                            {
                                this.Invoke(new Action(delegate // 通过匿名函数实现
                                {
                                    dataPoint1.panel5.Size = new Size(0x15b, 0x7a);
                                    dataPoint1.label15.Visible = true;
                                    dataPoint1.comboBox1.Visible = true;
                                }));
                            }
                        }
                    }
                    // This is true whenever OK was received, even if no device branch matched.
                    flag = true;
                }
                else
                {
                    this.strError = this.strError + "\r\n 读取 版本 错误\r\n";
                    flag = false;
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n AskVersion " + exception.Message.ToString());
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Waits for cmpStr to appear in strComRecv, checking after every 200 ms sleep. It returns
        /// false on timeout or when isSerialPortOpen goes false. The wait is rounded up to whole
        /// 200 ms steps: 1500 ms makes 8 checks, 1600 ms in total, while 2000 ms makes exactly 10.
        /// A zero or negative time returns false without checking.
        /// </summary>
        private bool WaitStr(string cmpStr, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(200);
                    millisecond -= 200;
                    // The check comes after the sleep, so even a reply that is already present
                    // costs 200 ms. strComRecv is emptied by SerialPortWrite before each send, so
                    // only text received since the last send can match.
                    if (this.strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (!this.isSerialPortOpen)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (ThreadAbortException)
            {
                return false;
            }
            catch (Exception exception)
            {
                this.Printf("\r\n WaitStr error" + exception.ToString());
                return false;
            }
            finally
            {
                // Runs on every exit path. If the last command raised waitReturn, the received
                // text is echoed once: red via Printf when it contains ERROR, lime when it
                // contains OK, and normal text otherwise. The flag is then cleared so later waits
                // stay silent.
                string strComRecv;
                if (waitReturn)
                {
                    waitReturn = false;
                    strComRecv = this.strComRecv;
                    if (this.strComRecv.IndexOf("ERROR") > -1)
                    {
                        this.Printf(strComRecv);
                    }
                    else if (this.strComRecv.IndexOf("OK") > -1)
                    {
                        this.Printf(strComRecv, Color.Lime);
                    }
                    else
                    {
                        this.Printf(strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }

        /// <summary>
        /// Works the same as the single-string WaitStr, but succeeds when either string appears.
        /// GointoAT uses it to accept OK or ERROR.
        /// </summary>
        private bool WaitStr(string cmpStr1, string cmpStr2, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(200);
                    millisecond -= 200;
                    if ((this.strComRecv.IndexOf(cmpStr1) >= 0) || (this.strComRecv.IndexOf(cmpStr2) >= 0))
                    {
                        return true;
                    }
                    if (!this.isSerialPortOpen)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (ThreadAbortException)
            {
                return false;
            }
            catch (Exception exception)
            {
                this.Printf("\r\n WaitStr error" + exception.ToString());
                return false;
            }
            finally
            {
                if (waitReturn)
                {
                    waitReturn = false;
                    string strComRecv = this.strComRecv;
                    if (this.strComRecv.IndexOf("ERROR") > -1)
                    {
                        this.Printf(strComRecv);
                    }
                    else if (this.strComRecv.IndexOf("OK") > -1)
                    {
                        this.Printf(strComRecv, Color.Lime);
                    }
                    else
                    {
                        this.Printf(strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }

        /// <summary>
        /// Sends text exactly as given, with no line ending added. Unlike the private overload, it
        /// tests serialPort1.IsOpen directly and does not update isSerialPortOpen.
        /// </summary>
        public bool SerialPortWrite(string text)
        {
            try
            {
                if (needDataSource)
                {
                    this.Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                // Any text containing "=" is treated as a setting command whose reply WaitStr
                // should echo to the log.
                if (text.IndexOf("=") != -1)
                {
                    waitReturn = true;
                }
                // The receive buffer is emptied before the port check, so a failed send still
                // discards earlier reply text.
                this.strComRecv = "";
                if (!this.serialPort1.IsOpen)
                {
                    this.Printf("未打开串口\r\n");
                    return false;
                }
                if (!this.serialPort1.IsOpen)
                {
                    return false;
                }
                this.serialPort1.Write(text);
                this.Printf(text + "\r\n", SystemColors.WindowText);
                return true;
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SerialPortWrite error" + exception.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// The main send path for AT commands. It clears strComRecv so the next wait only sees the
        /// new reply, appends CRLF when isCmd is true, and echoes the sent text to the log. It
        /// returns false without sending when the port is marked closed or is found closed.
        /// </summary>
        private bool SerialPortWrite(string text, bool isCmd)
        {
            try
            {
                if (needDataSource)
                {
                    this.Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                if (text.IndexOf("=") != -1)
                {
                    waitReturn = true;
                }
                this.strComRecv = "";
                // Checks the shared flag first. The real port state is checked below and resets
                // the flag if the port has closed underneath it.
                if (!this.isSerialPortOpen)
                {
                    this.Printf("未打开串口\r\n");
                    return false;
                }
                if (isCmd)
                {
                    text = text + "\r\n";
                }
                if (!this.serialPort1.IsOpen)
                {
                    this.isSerialPortOpen = false;
                    return false;
                }
                this.serialPort1.Write(text);
                this.Printf(text + "\r\n", SystemColors.WindowText);
                return true;
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SerialPortWrite error" + exception.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Tries twice to put the device into command mode, waiting 2000 ms (0x7d0) each time. The
        /// first try sends "+++" with no line ending and needs OK. The second sends "+++" followed
        /// by CRLF and accepts OK or ERROR, because either reply shows the device is answering
        /// commands. waitReturn is raised before each try so the reply is echoed, and it is cleared
        /// in finally.
        /// </summary>
        private bool GointoAT()
        {
            try
            {
                waitReturn = true;
                this.SerialPortWrite("+++", false);
                if (this.WaitStr("OK", 0x7d0))
                {
                    return true;
                }
                waitReturn = true;
                this.SerialPortWrite("+++", true);
                if (this.WaitStr("OK", "ERROR", 0x7d0))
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
                if (waitReturn)
                {
                    waitReturn = false;
                }
            }
        }

        /// <summary>
        /// Logs to the receive text box in red. This overload is used for errors and for replies
        /// containing ERROR. Exceptions from the text box are swallowed so logging cannot break a
        /// command sequence.
        /// </summary>
        private void Printf(string Data)
        {
            try
            {
                this.AddRichTextBoxText(this.textBox_comrev, Data, Color.Red);
            }
            catch (Exception)
            {
            }
        }

        private void Printf(string Str, Color color)
        {
            try
            {
                this.AddRichTextBoxText(this.textBox_comrev, Str, color);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes the serial port and hides the form so another product can be chosen. Setting
        /// closing and then pumping UI messages until listening turns false lets any in-progress
        /// receive handling finish before Close is called. Afterwards the port settings are
        /// unlocked and the open-port button image is reset.
        /// </summary>
        private void ChooseProductHandle()
        {
            try
            {
                if (this.serialPort1.IsOpen)
                {
                    this.closing = true;
                    while (this.listening)
                    {
                        Application.DoEvents();
                    }
                    this.serialPort1.Close();
                    this.closing = false;
                }
                // The flag is cleared even when the port was already closed, so later sends stop
                // at the isSerialPortOpen check.
                this.isSerialPortOpen = false;
                this.SerialSelecteEnabledChange(true);
                this.LoadLabelImage(this.OPenPort, Properties.Resources.软件图标01_16);
                this.Hide();
            }
            catch (Exception exception)
            {
                MessageBox.Show("\r\n ChooseProductHanlde" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Locks or unlocks the five port setting combo boxes and the refresh button together. It
        /// is passed true when the port is closed so settings can be edited.
        /// </summary>
        private void SerialSelecteEnabledChange(bool State)
        {
            try
            {
                this.LoadComboBoxEnabled(this.comboBox_comport, State);
                this.LoadComboBoxEnabled(this.comboBox_combaud, State);
                this.LoadComboBoxEnabled(this.comboBox_comdata, State);
                this.LoadComboBoxEnabled(this.comboBox_comparity, State);
                this.LoadComboBoxEnabled(this.comboBox_comstop, State);
                this.LoadButtonEnabled(this.RefreshPortButton, State);
            }
            catch (Exception exception)
            {
                this.Printf(exception.Message.ToString());
            }
        }

        /// <summary>
        /// Queues OpenSerialPort on the button's thread with BeginInvoke and returns at once. The
        /// catch below therefore only covers failure to queue the call; exceptions thrown by
        /// OpenSerialPort itself happen later, outside this handler.
        /// </summary>
        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {
                this.OPenPort.BeginInvoke(new SpecialDelegate(this.OpenSerialPort));
            }
            catch (Exception exception)
            {
                this.isSerialPortOpen = false;
                this.LoadLabelImage(this.OPenPort, Properties.Resources.软件图标01_16);
                this.SerialSelecteEnabledChange(true);
                this.Printf("\r\n OPenPort_Click" + exception.Message.ToString());
            }
        }
    }
}
