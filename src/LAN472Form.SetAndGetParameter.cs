/*
 * Reads and writes a device's settings over a serial port using AT commands, from a WinForms form.
 * Saving runs on a worker thread: it enters command mode, builds one AT command per setting from
 * the form's controls, checks each for OK, and ends with AT&W. Reading sends AT+ALL?, parses each
 * "+TAG:" reply out of strComRecv, and queues the values to the control loaders on the UI thread.
 * Every write clears the shared strComRecv buffer, and AtCmdIsOK then polls the same buffer, so a
 * check only sees replies that arrive after its own command. isThreadAlive keeps a save and a read
 * from running together, strError collects failure notes, and Printf sends all log text to the UI
 * thread.
 */
using System;
using System.Windows.Forms;
using SScanfSpace;
using MyConvertSpace;
namespace TALVEBEX
{
    public partial class LAN472Form : NormalFromClass
    {
        /// <summary>
        /// Sends "+++" without a line ending and expects OK. If that fails, it sends "+++" as a
        /// command with CRLF and waits for ERROR, then sends a bare "+++" again. Returns true only
        /// after an OK.
        /// </summary>
        private bool Get_intot_ATMode()
        {
            // Any exception from a write or a wait is logged and reported as false, so callers
            // treat it the same as a device that never answered.
            try
            {
                // Because SerialPortWrite clears strComRecv first, the OK check below can only
                // match text that arrives after this escape is sent.
                SerialPortWrite("+++", false);
                if (AtCmdIsOK("OK", WaitTime))
                {
                    // Success on the first attempt skips the CRLF and ERROR steps entirely.
                    Printf("\r\n已经进入AT模式");
                    return true;
                }
                else
                {
                    // This write clears strComRecv again, so the reply to the first attempt is
                    // thrown away. The 200 ms sleep comes on top of AtCmdIsOK's own first 100 ms
                    // wait, so the first ERROR check happens about 300 ms after sending.
                    SerialPortWrite("+++", true);
                    System.Threading.Thread.Sleep(200);
                    // The second "+++" is sent only to get an ERROR reply. A third bare "+++"
                    // follows it, and only that one is checked for OK.
                    if (AtCmdIsOK("ERROR", WaitTime))
                    {
                        // Clearing strComRecv here also removes the ERROR text that was just
                        // matched, so it cannot be read by the OK check that follows.
                        SerialPortWrite("+++", false);
                        System.Threading.Thread.Sleep(200);

                        if (AtCmdIsOK("OK", WaitTime))
                        {
                            Printf("\r\n已经进入AT模式");
                            return true;
                        }
                    }
                }
                // This line is reached when either check times out. If the ERROR check fails, the
                // third "+++" is never sent. In the worst case the method waits about 3 × WaitTime
                // + 400 ms; for example, a WaitTime of 1000 gives about 3.4 s before it returns
                // false.
                Printf("\r\n 未能进入配置模式 \r\n");
                return false;
            }
            catch (System.Exception ex)
            {
                // The exception is logged and not rethrown, so the caller only sees false.
                Printf(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Polls strComRecv every 100 ms until cmpStr appears or millisecond runs out. For example,
        /// 1000 gives at most 10 checks, about 1 s. A value of 0 or less returns false without
        /// checking at all.
        /// </summary>
        private bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            try
            {
                // millisecond goes down by 100 on each pass, so a value that is not a multiple of
                // 100 is rounded up. For example, 250 goes 150, 50, -50, which gives three checks
                // at about 100, 200 and 300 ms.
                while (millisecond > 0)
                {
                    System.Threading.Thread.Sleep(100);
                    millisecond -= 100;
                    // The reply text can appear anywhere in the accumulated buffer, and any
                    // occurrence of cmpStr counts as a match. String.IndexOf(string) compares
                    // using the current culture.
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        // After a match it waits another 50 ms so more of the reply can reach
                        // strComRecv before the caller reads it.
                        System.Threading.Thread.Sleep(50);
                        return true;
                    }

                    // Stops waiting as soon as the port is closed, rather than sleeping through
                    // the rest of the timeout.
                    if (comport_opend == false)
                        return false;
                }
                // The timeout ran out without cmpStr appearing in strComRecv.
                return false;
            }
            catch (System.Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
                return false;
            }
        }
        /// <summary>
        /// Clears strComRecv before every write, so each AtCmdIsOK check and the later parse see
        /// only the replies to this command.
        /// </summary>
        private void SerialPortWrite(string text, bool isCmd)
        {
            try
            {

                // This clear runs even when the port is closed and nothing is sent.
                strComRecv = "";
                // When the port is closed, a note is logged and nothing is sent. The caller's next
                // AtCmdIsOK returns false after its first 100 ms sleep, because it checks
                // comport_opend.
                if (comport_opend == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (isCmd)
                {
                    // When isCmd is true, CRLF is added to end the AT command. The "+++" escape is
                    // sent without it.
                    text += "\r\n";
                }
                // SerialPort.Write(string) encodes the text with the port's Encoding and sends it
                // without waiting for a reply. Replies only show up later in strComRecv.
                serialPort1.Write(text);
                // The sent text is echoed to the log, including the CRLF for commands, so each
                // command appears on its own line.
                Printf(text);
                return;
            }
            catch (System.Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
                return;
            }

        }
        /// <summary>
        /// Called from worker threads, so text is marshalled to the UI thread with BeginInvoke. The
        /// call does not wait for the text to be appended.
        /// </summary>
        private void Printf(string Str)
        {
            // BeginInvoke queues the append and returns at once. Log lines from one thread
            // therefore appear in the order they were queued, without the worker blocking on the
            // UI.
            this.textBox_comrev.BeginInvoke(new delegatestring(PrintfStr), Str);
        }
        private void PrintfStr(String Str)
        {
            // Runs on the UI thread and appends to the earlier log text, so nothing is
            // overwritten.
            this.textBox_comrev.AppendText(Str);
        }
        /// <summary>
        /// Runs the whole save on a worker thread, so the UI stays responsive through many timed
        /// waits. Unlike Read_All_Click, it does not check comport_opend first. With the port
        /// closed, Get_intot_ATMode fails after a few short waits, and the finally block in
        /// SetAllParmeter still runs.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive is the single guard shared by save and read, so only one of them
                // runs at a time. The check and the set are two separate steps.
                if (isThreadAlive == true)
                    return;
                isThreadAlive = true;
                // SetAllParmeter owns isThreadAlive from here on and clears it in its finally
                // block.
                System.Threading.Thread SetAllParmeterThread = new System.Threading.Thread(SetAllParmeter);
                SetAllParmeterThread.Start();
            }
            catch (System.Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Writes every setting in turn. A failed command only adds to strError and the sequence
        /// goes on, so one bad field does not stop the rest from being written.
        /// </summary>
        private void SetAllParmeter()
        {
            // i is declared outside the try and reused by both poll-string loops.
            int i = 0;
            try
            {
                // Clearing strError at the start means the finally block prints only this run's
                // failures.
                strError = "";
                string strtosend = "";
                // If command mode cannot be entered, it returns at once. The finally block still
                // calls SaveParmeter and clears isThreadAlive.
                if (!Get_intot_ATMode())
                    return;
                // Combo box selections are sent as their index numbers, while free-form fields are
                // sent as their text.
                strtosend = "AT+IPCONFIG=" + GetComboBoxSelectedIndex(DHCP).ToString() + ","
                    + GetComboBoxText(LocalIp) + "," + GetComboBoxText(Gateway) + ","
                    + GetComboBoxText(SubMask) + "," + GetComboBoxText(DNS);
                // A command with no OK costs the full WaitTime. This save sends 39 commands: 18
                // settings, 20 poll strings and AT&W. If every one fails, the save waits about 39
                // × WaitTime plus the time to enter command mode.
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n 本地网络参数 错误\r";


                // The three timeout values are sent as the controls' text, so whatever is typed
                // goes to the device unchanged.
                strtosend = "AT+DSCTIME=" + this.GetComboBoxText(DscTime);
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n DscTime 错误\r";

                strtosend = "AT+ACKTIME=" + GetComboBoxText(AckTime);
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n ACKTIME 错误\r";

                strtosend = "AT+PORTTIME=" + GetComboBoxText(PortTime);
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n PortTime 错误\r";

                // The baud rate is sent as text, followed by the index numbers of the data-bit,
                // parity and stop-bit selections. On load, these same positions are accepted only
                // below 2, 3 and 2, so the combo item order must match the device's codes.
                strtosend = "AT+UARTCFG1=" + this.GetComboBoxText(BaudRate1) + "," + this.GetComboBoxSelectedIndex(DataBit1).ToString() + ","
                          + this.GetComboBoxSelectedIndex(Parity1).ToString() + "," + this.GetComboBoxSelectedIndex(StopBit1).ToString();
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n UARTCFG1 错误\r";

                strtosend = "AT+UARTCFG2=" + this.GetComboBoxText(BaudRate2) + "," + this.GetComboBoxSelectedIndex(DataBit2).ToString() + ","
                          + this.GetComboBoxSelectedIndex(Parity2).ToString() + "," + this.GetComboBoxSelectedIndex(StopBit2).ToString();
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n UARTCFG2 错误\r";

                // Mode, style and format are sent as indexes, and the information text is sent in
                // double quotes. The read side parses four fields from +REGIS1:.
                strtosend = "AT+REGIS1=" + this.GetComboBoxSelectedIndex(RegistMode1).ToString()
                          + "," + this.GetComboBoxSelectedIndex(RegistStyle1).ToString()
                          + "," + this.GetComboBoxSelectedIndex(RegistFormat1).ToString()
                          + ",\"" + this.GetComboBoxText(RegistInformation1) + "\"";
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n REGIST1 错误\r";

                strtosend = "AT+REGIS2=" + this.GetComboBoxSelectedIndex(RegistMode2).ToString()
                          + "," + this.GetComboBoxSelectedIndex(RegistStyle2).ToString()
                          + "," + this.GetComboBoxSelectedIndex(RegistFormat2).ToString()
                          + ",\"" + this.GetComboBoxText(RegistInformation2) + "\"";
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n REGIST2 错误\r";

                // Field order is enable index, format index, quoted information text, then the
                // interval text unquoted at the end. The read side parses four fields in this
                // order from +KEEPALIVE1:.
                strtosend = "AT+KEEPALIVE1=" + GetComboBoxSelectedIndex(HeartEn1).ToString()
                         + "," + GetComboBoxSelectedIndex(HeartFormat1).ToString()
                         + ",\"" + GetComboBoxText(HeartInformation1) + "\""
                         + "," + GetComboBoxText(HeartTime1);
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n KEEPALIVE1 错误\r";

                strtosend = "AT+KEEPALIVE2=" + GetComboBoxSelectedIndex(HeartEn2).ToString()
                         + "," + GetComboBoxSelectedIndex(HeartFormat2).ToString()
                         + ",\"" + GetComboBoxText(HeartInformation2) + "\""
                         + "," + GetComboBoxText(HeartTime2);
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n KEEPALIVE2 错误\r";

                // A domain-name target is sent in quotes and an IP address is sent bare.
                if (MyJudge.IsDomainName(GetComboBoxText(TargetIp1)) == true)
                    strtosend = "AT+TCPCFG1=" + GetComboBoxText(LocalPort1)
                        + "," + GetComboBoxText(TargetPort1)
                        + "," + GetComboBoxSelectedIndex(NetWorkMode1).ToString()
                        + ",\"" + GetComboBoxText(TargetIp1) + "\"";

                else
                    strtosend = "AT+TCPCFG1=" + GetComboBoxText(LocalPort1)
                       + "," + GetComboBoxText(TargetPort1)
                       + "," + GetComboBoxSelectedIndex(NetWorkMode1).ToString()
                       + "," + GetComboBoxText(TargetIp1);
                // Field order is local port, target port, mode index, target. On read, +TCPCFG1:
                // is accepted with either four or five fields, and the fields are reordered into
                // the control slots.
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n TCPCFG1 错误\r";

                // The same quoting rule applies to port 2's target.
                if (MyJudge.IsDomainName(GetComboBoxText(TargetIp2)) == true)
                    strtosend = "AT+TCPCFG2=" + GetComboBoxText(LocalPort2)
                        + "," + GetComboBoxText(TargetPort2)
                        + "," + GetComboBoxSelectedIndex(NetWorkMode2).ToString()
                        + ",\"" + GetComboBoxText(TargetIp2) + "\"";

                else
                    strtosend = "AT+TCPCFG2=" + GetComboBoxText(LocalPort2)
                       + "," + GetComboBoxText(TargetPort2)
                       + "," + GetComboBoxSelectedIndex(NetWorkMode2).ToString()
                       + "," + GetComboBoxText(TargetIp2);
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n TCPCFG2 错误\r";

                // KEEPSERVE and TCPMODBUS are each sent as a single selection index. When read
                // back, only 0 or 1 is shown as a selection.
                strtosend = "AT+KEEPSERVE1=" + GetComboBoxSelectedIndex(KeepServe1).ToString();
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n S1 KEEPSERVE 错误\r";

                strtosend = "AT+KEEPSERVE2=" + GetComboBoxSelectedIndex(KeepServe2).ToString();
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n S2 KEEPSERVE 错误\r";

                strtosend = "AT+TCPMODBUS1=" + GetComboBoxSelectedIndex(TcpModbus1).ToString();
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n S1 TCPMODBUS 错误\r";

                strtosend = "AT+TCPMODBUS2=" + GetComboBoxSelectedIndex(TcpModbus2).ToString();
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n S2 TCPMODBUS 错误\r";



                // The enable index and the poll time text are sent together. On read, +POLL1:
                // fills PollData[0] and PollData[1].
                strtosend = "AT+POLL1=" + GetComboBoxSelectedIndex(S1PollEn).ToString() + "," +
                        GetComboBoxText(S1PollTime);
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n S1 自定义轮询 错误\r";

                strtosend = "AT+POLL2=" + GetComboBoxSelectedIndex(S2PollEn).ToString() + "," +
                        GetComboBoxText(S2PollTime);
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n S2 自定义轮询 错误\r";



                // Sends ten strings for each port, numbered 1 to 10. Spaces are stripped before
                // each string is quoted, and each enable checkbox is sent as 0 or 1.
                for (i = 0; i < 10; i++)
                {
                    // For example, if entry 3 is checked and its text is "01 03 00 00", the
                    // command is AT+POLLSTR1=3,1,"01030000". Convert.ToInt32 on a bool gives 1 for
                    // true and 0 for false.
                    strtosend = "AT+POLLSTR1=" + (i + 1).ToString() +
                          "," + System.Convert.ToInt32(GetCheckBoxChecked(S1.PollStrEnControls[i])).ToString()+

                          ",\"" + GetComboBoxText(S1.PollStrControls[i]).Replace(" ", "")+ "\"";
                    // The failure note includes the 1-based entry number, so a single bad poll
                    // string can be identified.
                    SerialPortWrite(strtosend, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n S1 自定义轮询" + (i + 1).ToString() + " 错误\r";
                }

                for (i = 0; i < 10; i++)
                {
                    // The same ten-entry loop is used for port 2, with S2's controls.
                    strtosend = "AT+POLLSTR2=" + (i + 1).ToString() +
                   "," + System.Convert.ToInt32(GetCheckBoxChecked(S2.PollStrEnControls[i])).ToString() +

                          ",\"" + GetComboBoxText(S2.PollStrControls[i]).Replace(" ", "") + "\"";


                    SerialPortWrite(strtosend, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n S2 自定义轮询" + (i + 1).ToString() + " 错误\r";
                }

                // AT&W comes last so that the values accepted above are saved in one step.
                strtosend = "AT&W";
                // If AT&W gets no OK, the values accepted above may still be in effect, but this
                // run reports that saving failed.
                SerialPortWrite(strtosend, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n 参数保存失败\r";
            }
            catch (System.Exception ex)
            {
                // An exception stops the remaining commands. The notes gathered so far are still
                // printed by the finally block.
                Printf(ex.ToString() + "\r\n");
            }
            finally
            {
                // SaveParmeter runs on every exit, including early return and exception, and then
                // the busy flag is released.
                SaveParmeter();
                // All failure notes are printed in one Printf after SaveParmeter, rather than one
                // by one as they happen.
                if (strError != "")
                    Printf(strError);
                // The flag is cleared last, so a new save or read cannot start before SaveParmeter
                // and the error report have run.
                isThreadAlive = false;
            }

        }
        /// <summary>
        /// Unlike the save handler, this one refuses to start when the port is not open.
        /// </summary>
        private void Read_All_Click(object sender, EventArgs e)
        {
            if (comport_opend == false)
            {
                Printf("未打开串口\r\n");
                return;
            }
            try
            {
                if (isThreadAlive == true)
                    return;

                // The thread is started before isThreadAlive is set, so for a short moment a
                // second click can still pass the check.
                threadGetParam = new System.Threading.Thread(startGetParam);
                // startGetParam clears isThreadAlive in its finally block when it ends.
                threadGetParam.Start();
                isThreadAlive = true;
            }
            catch (System.Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Asks for everything with AT+ALL?. If there is no OK, it enters command mode and asks
        /// again.
        /// </summary>
        private void startGetParam()
        {
            try
            {
                // The first attempt is made without the "+++" escape, so a device that already
                // accepts commands answers without going through Get_intot_ATMode's waits.
                SerialPortWrite("AT+ALL?", true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                {
                    if (!Get_intot_ATMode())
                    {
                        Printf("\r\n 读取参数失败\r\n");
                        return;
                    }
                    SerialPortWrite("AT+ALL?", true);
                    // The result of the second wait is ignored. GetParmeter parses whatever has
                    // arrived, and any tag that is missing becomes "-1" with a note.
                    AtCmdIsOK("OK", WaitTime);
                }
                // Only the reply to the last AT+ALL? is parsed, because each SerialPortWrite
                // cleared strComRecv before sending.
                GetParmeter();
                return;
            }
            catch (System.Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
                return;
            }
            finally
            {
                // The flag is cleared on every exit, including a failed entry into command mode
                // and an exception.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Scans strComRecv for each "+TAG:" reply. A field that is missing or has the wrong field
        /// count becomes "-1" and a note is added to strError.
        /// </summary>
        private void GetParmeter()
        {
            // NetParmeter is the shared output buffer for every sscanf call. It is cleared before
            // each call so that values from the previous tag cannot fill in fields for a failed
            // one.
            string[] NetParmeter = new string[10];
            int[] Para = new int[3];
            // Resetting strError here means that only this read's missing tags are reported in the
            // finally block.
            strError = "";
            try
            {
                // Slots 0 to 4 hold the IPCONFIG fields and slot 5 holds the MAC address.
                // LoadComonNetControls treats slot 0 as the DHCP selection and shows slots 1 to 5
                // as text.
                string[] tempCommonNetData = new string[10];
                Array.Clear(tempCommonNetData, 0, 10);

                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                // The sscanf result is compared with the number of fields asked for, so a partial
                // parse counts as a failure.
                if (ScanfClass.sscanf(strComRecv, "+IPCONFIG:", 5, ref NetParmeter, Para) == 5)
                {
                    // The fields are copied in device order: DHCP, local ip, gateway, mask, dns.
                    for (int i = 0; i < 5; i++)
                    {
                        tempCommonNetData[i] = NetParmeter[i];
                    }
                }
                else
                {
                    for (int i = 0; i < 5; i++)
                    {
                        tempCommonNetData[i] = "-1";
                    }
                    strError += "\r\n【未读取到 本地网络地址 参数】\r";
                }
                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                // The MAC is parsed as a single field, and it goes into slot 5, after the five
                // IPCONFIG fields.
                if (ScanfClass.sscanf(strComRecv, "+MACADDR:", 1, ref NetParmeter, Para) == 1)
                {
                    tempCommonNetData[5] = NetParmeter[0];

                }
                else
                {
                    tempCommonNetData[5] = "-1";
                    strError += "\r\n【未读取到 本地MAC地址 参数】\r";
                }
                // Each group is sent to the UI thread with BeginInvoke. The arrays are new for
                // each group, so later parsing does not change data that is still queued.
                MAC.BeginInvoke(new delegateStringArry(LoadComonNetControls), new object[] { tempCommonNetData });

                // Slots 0 to 3 are DSCTIME, ACKTIME, PORTTIME and CGMR. LoadCommonNetAliveControls
                // writes exactly these four slots into CommonNetLiveControls as text.
                string[] tempCommonNetAliveData = new string[10];
                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+DSCTIME:", 1, ref NetParmeter, Para) == 1)
                {
                    tempCommonNetAliveData[0] = NetParmeter[0];

                }
                else
                {
                    tempCommonNetAliveData[0] = "-1";
                    strError += "\r\n【未读取到 连接超时重启 参数】\r";
                }
                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+ACKTIME:", 1, ref NetParmeter, Para) == 1)
                {
                    tempCommonNetAliveData[1] = NetParmeter[0];

                }
                else
                {
                    tempCommonNetAliveData[1] = "-1";
                    strError += "\r\n【未读取到 上行无数据超时重启 参数】\r";
                }
                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+PORTTIME:", 1, ref NetParmeter, Para) == 1)
                {
                    tempCommonNetAliveData[2] = NetParmeter[0];

                }
                else
                {
                    tempCommonNetAliveData[2] = "-1";
                    strError += "\r\n【未读取到 下行无数据超时重启 参数】\r";
                }

                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+CGMR:", 1, ref NetParmeter, Para) == 1)
                {
                    tempCommonNetAliveData[3] = NetParmeter[0];
                }
                else
                {
                    tempCommonNetAliveData[3] = "-1";
                    strError += "\r\n【未读取到 固件 参数】\r";
                }
                // Queued on SoftVersion's thread. From this point on, the worker does not touch
                // tempCommonNetAliveData again.
                SoftVersion.BeginInvoke(new delegateStringArry(LoadCommonNetAliveControls), new object[] { tempCommonNetAliveData });






                // The slots follow the UARTCFG1 write order: baud rate, data bits, parity, stop
                // bits.
                string[] SerialData = new string[10];
                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+UARTCFG1:", 4, ref NetParmeter, Para) == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        SerialData[i] = NetParmeter[i];
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        SerialData[i] = "-1";
                    }
                    strError += "\r\n【未读取到 串口1串口 参数】\r";
                }
                // The first argument after the delegate is 1, which makes
                // LoadSerialParmertControls fill S1's controls.
                this.BaudRate1.BeginInvoke(new delegateIntStringArry(LoadSerialParmertControls), 1, SerialData);

                // The same four-field parse is done for port 2, and it is loaded with index 2.
                string[] SerialData2 = new string[10];
                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+UARTCFG2:", 4, ref NetParmeter, Para) == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        SerialData2[i] = NetParmeter[i];
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        SerialData2[i] = "-1";
                    }
                    strError += "\r\n【未读取到 串口2串口 参数】\r";
                }
                this.BaudRate2.BeginInvoke(new delegateIntStringArry(LoadSerialParmertControls), 2, SerialData2);


                string[] NetData = new string[10];
                // Para[0] is 4 for the five-field attempt and is raised to 10 only for the
                // four-field retry. Para is passed to ScanfClass.sscanf on every call and its
                // effect is not shown here.
                Para[0] = 4;
                Array.Clear(NetParmeter, 0, 10);
                // tPara holds the start of the +TCPCFG1: line, or -1 if that tag is not in the
                // reply.
                int tPara = -1;
                // Only the +TCPCFG1: line up to and including its '\r' is scanned, so the scan
                // cannot run past the end of that line into the next response line.
                tPara = strComRecv.IndexOf("+TCPCFG1:");
                if (tPara != -1)
                {
                    // ttPara is the first '\r' after the tag. For example, with the tag at 40 and
                    // '\r' at 75, the substring is the 36 characters from 40 to 75.
                    int ttPara = strComRecv.IndexOf("\r", tPara);
                    if (ttPara != -1)
                    {
                        // The five-field form maps device order to the form's control order: field
                        // 2 (the mode index) goes to slot 0, field 4 to slot 1, field 3 to slot 2,
                        // field 1 to slot 3 and field 0 to slot 4.
                        if (ScanfClass.sscanf(strComRecv.Substring(tPara, ttPara - tPara + 1), "+TCPCFG1:", 5, ref NetParmeter, Para) == 5)
                        {
                            NetData[0] = NetParmeter[2];
                            NetData[1] = NetParmeter[4];
                            NetData[2] = NetParmeter[3];
                            NetData[3] = NetParmeter[1];
                            NetData[4] = NetParmeter[0];
                        }
                        else
                        {
                            // When the five-field parse fails, NetData is reset and the line is
                            // tried again as four fields. In that case slot 2 is left empty.
                            System.Array.Clear(NetData, 0, 10);
                            Para[0] = 10;
                            if (ScanfClass.sscanf(strComRecv.Substring(tPara, ttPara - tPara + 1), "+TCPCFG1:", 4, ref NetParmeter, Para) == 4)
                            {
                                // Read against the write order (local port, target port, mode,
                                // target), this mapping puts the mode in slot 0, the target in
                                // slot 1, the target port in slot 3 and the local port in slot 4.
                                NetData[0] = NetParmeter[2];
                                NetData[1] = NetParmeter[3];
                                // Setting slot 2 to an empty string, rather than leaving it null,
                                // clears that text box when the data is loaded.
                                NetData[2] = "";
                                NetData[3] = NetParmeter[1];
                                NetData[4] = NetParmeter[0];
                            }
                            else
                            {
                                // Only slots 0 to 3 are set to "-1" here, so slot 4 stays null. If
                                // +TCPCFG1: or its '\r' is missing entirely, slots 0 to 4 all stay
                                // null, and Convert.ToInt32 then reads null as 0 for the mode
                                // index.
                                for (int i = 0; i < 4; i++)
                                {
                                    NetData[i] = "-1";
                                }
                                strError += "\r\n【未读取到 串口1网络 参数】\r";
                            }
                        }
                    }
                }
                // KEEPSERVE1 and TCPMODBUS1 are parsed from the full reply even when the TCPCFG1
                // parse failed. They fill slots 5 and 6 of the same array.
                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+KEEPSERVE1:", 1, ref NetParmeter, Para) == 1)
                {
                    NetData[5] = NetParmeter[0];

                }
                else
                {
                    NetData[5] = "-1";
                    strError += "\r\n【未读取到 串口1网络保活 参数】\r";
                }
                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+TCPMODBUS1:", 1, ref NetParmeter, Para) == 1)
                {
                    NetData[6] = NetParmeter[0];

                }
                else
                {
                    NetData[6] = "-1";
                    strError += "\r\n【未读取到 TCPMODUS 参数】\r";
                }
                // LoadSerialNetParmertControls checks slots 0, 5 and 6 as numbers and shows slots
                // 1 to 4 as text.
                this.TcpModbus1.BeginInvoke(new delegateIntStringArry(LoadSerialNetParmertControls), 1, NetData);




                // NetData2 is a separate array, because NetData may still be waiting in the UI
                // queue.
                string[] NetData2 = new string[10];
                // This is the same per-line, five-then-four-field parse as for TCPCFG1, but for
                // port 2.
                Para[0] = 4;
                Array.Clear(NetParmeter, 0, 10);
                // The +TCPCFG2: line is located and cut out in the same way as for port 1.
                tPara = strComRecv.IndexOf("+TCPCFG2:");
                if (tPara != -1)
                {
                    int ttPara = strComRecv.IndexOf("\r", tPara);
                    if (ttPara != -1)
                    {
                        if (ScanfClass.sscanf(strComRecv.Substring(tPara, ttPara - tPara + 1), "+TCPCFG2:", 5, ref NetParmeter, Para) == 5)
                        {
                            NetData2[0] = NetParmeter[2];
                            NetData2[1] = NetParmeter[4];
                            NetData2[2] = NetParmeter[3];
                            NetData2[3] = NetParmeter[1];
                            NetData2[4] = NetParmeter[0];
                        }
                        else
                        {
                            System.Array.Clear(NetData2, 0, 10);
                            Para[0] = 10;
                            if (ScanfClass.sscanf(strComRecv.Substring(tPara, ttPara - tPara + 1), "+TCPCFG2:", 4, ref NetParmeter, Para) == 4)
                            {
                                // This uses the same four-field slot mapping as port 1, with slot
                                // 2 left empty.
                                NetData2[0] = NetParmeter[2];
                                NetData2[1] = NetParmeter[3];
                                NetData2[2] = "";
                                NetData2[3] = NetParmeter[1];
                                NetData2[4] = NetParmeter[0];
                            }
                            else
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    NetData2[i] = "-1";
                                }
                                strError += "\r\n【未读取到 串口2 网络 参数】\r";
                            }
                        }
                    }
                }
                // Slots 5 and 6 for port 2 come from KEEPSERVE2 and TCPMODBUS2.
                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+KEEPSERVE2:", 1, ref NetParmeter, Para) == 1)
                {
                    NetData2[5] = NetParmeter[0];

                }
                else
                {
                    NetData2[5] = "-1";
                    strError += "\r\n【未读取到 串口2 网络保活 参数】\r";
                }

                Para[0] = 10;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+TCPMODBUS2:", 1, ref NetParmeter, Para) == 1)
                {
                    NetData2[6] = NetParmeter[0];

                }
                else
                {
                    NetData2[6] = "-1";
                    strError += "\r\n【未读取到 串口2 TCPMODBUS 参数】\r";
                }

                // Loaded with index 2, so S2's network controls are filled.
                this.TcpModbus2.BeginInvoke(new delegateIntStringArry(LoadSerialNetParmertControls), 2, NetData2);

                // The four fields follow the REGIS1 write order: mode, style and format indexes,
                // then the information text.
                string[] RegistData1 = new string[10];
                Para[0] = 3;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+REGIS1:", 4, ref NetParmeter, Para) == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        RegistData1[i] = NetParmeter[i];
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        RegistData1[i] = "-1";
                    }
                    strError += "\r\n【未读取到 串口1 注册包 参数】\r";
                }
                // Queued with index 1. The array is not touched again after it is queued.
                this.RegistInformation1.BeginInvoke(new delegateIntStringArry(LoadSerialRegistParmeterControls), 1, RegistData1);


                string[] RegistData2 = new string[10];
                Para[0] = 3;
                Array.Clear(NetParmeter, 0, 10);
                // This is the same four-field registration parse for port 2.
                if (ScanfClass.sscanf(strComRecv, "+REGIS2:", 4, ref NetParmeter, Para) == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        RegistData2[i] = NetParmeter[i];
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        RegistData2[i] = "-1";
                    }
                    strError += "\r\n【未读取到 串口2 注册包 参数】\r";
                }
                this.RegistInformation2.BeginInvoke(new delegateIntStringArry(LoadSerialRegistParmeterControls), 2, RegistData2);



                // The four fields follow the KEEPALIVE1 write order: enable, format, information
                // text and interval.
                string[] HeartData1 = new string[10];
                Para[0] = 2;
                Array.Clear(NetParmeter, 0, 10);
                if (ScanfClass.sscanf(strComRecv, "+KEEPALIVE1:", 4, ref NetParmeter, Para) == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        HeartData1[i] = NetParmeter[i];
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        HeartData1[i] = "-1";
                    }
                    strError += "\r\n【未读取到 串口1 心跳 参数】\r";
                }
                this.HeartInformation1.BeginInvoke(new delegateIntStringArry(LoadSerialHeartParmeterControls), 1, HeartData1);


                string[] HeartData2 = new string[10];
                Para[0] = 2;
                Array.Clear(NetParmeter, 0, 10);
                // This is the same four-field heartbeat parse for port 2.
                if (ScanfClass.sscanf(strComRecv, "+KEEPALIVE2:", 4, ref NetParmeter, Para) == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        HeartData2[i] = NetParmeter[i];
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        HeartData2[i] = "-1";
                    }
                    strError += "\r\n【未读取到 串口2 心跳 参数】\r";
                }
                this.HeartInformation2.BeginInvoke(new delegateIntStringArry(LoadSerialHeartParmeterControls), 2, HeartData2);



                // Entry i (1 to 10) is stored at index i - 1. A failed entry gets the text "-1"
                // and an enable value of false.
                string[] PollStrData = new string[10];
                bool[] PollStrEnData = new bool[10];
                string strPara = "";
                // Poll tags include the index and a comma, for example "+POLLSTR1:3,", so each of
                // the ten entries is matched on its own. Field 0 is the enable value and field 1
                // is the string.
                for (int i = 1; i < 11; i++)
                {
                    // For i = 10 the tag is "+POLLSTR1:10,". Because of the trailing comma, entry
                    // 1's tag "+POLLSTR1:1," is not a prefix of entry 10's line.
                    strPara = "+POLLSTR1:" + i.ToString() + ",";
                    Array.Clear(NetParmeter, 0, 10);
                    Para[0] = 1;
                    if (ScanfClass.sscanf(strComRecv, strPara, 2, ref NetParmeter, Para) == 2)
                    {

                        PollStrData[i - 1] = NetParmeter[1];
                        PollStrEnData[i - 1] = MyConvert.StringToBool(NetParmeter[0]);
                    }
                    else
                    {
                        // Unlike the other groups, a missing poll string adds no note to strError.
                        PollStrData[i - 1] = "-1";
                        PollStrEnData[i - 1] = false;
                    }
                }
                // The enable and text arrays are passed together with port index 1.
                this.S1PollStr1.BeginInvoke(new delegateIntBoolArryStringArry(LoadPollStrParmeter), 1, PollStrEnData, PollStrData);


                string[] PollStrData2 = new string[10];
                bool[] PollStrEnData2 = new bool[10];
                string strPara2 = "";
                for (int i = 1; i < 11; i++)
                {
                    // This builds the same tag for port 2, for example "+POLLSTR2:10," for the
                    // last entry.
                    strPara2 = "+POLLSTR2:" + i.ToString() + ",";
                    Array.Clear(NetParmeter, 0, 10);
                    Para[0] = 1;
                    if (ScanfClass.sscanf(strComRecv, strPara2, 2, ref NetParmeter, Para) == 2)
                    {
                        PollStrData2[i - 1] = NetParmeter[1];
                        PollStrEnData2[i - 1] = MyConvert.StringToBool(NetParmeter[0]);
                    }
                    else
                    {
                        PollStrData2[i - 1] = "-1";
                        PollStrEnData2[i - 1] = false;
                    }
                }
                // Loaded with index 2 and port 2's arrays.
                this.S2PollStr1.BeginInvoke(new delegateIntBoolArryStringArry(LoadPollStrParmeter), 2, PollStrEnData2, PollStrData2);

                ///////////////////轮询
                string[] PollData = new string[10];
                // PollData[0] and PollData[1] come from +POLL1:, and PollData[2] and PollData[3]
                // come from +POLL2:. In each pair, the enable value comes first and then the time.
                // A missing +POLL line adds no note to strError.
                Array.Clear(NetParmeter, 0, 10);
                Para[0] = 10;
                if (ScanfClass.sscanf(strComRecv, "+POLL1:", 2, ref NetParmeter, Para) == 2)
                {
                    PollData[0] = NetParmeter[0];
                    PollData[1] = NetParmeter[1];
                }
                else
                {
                    PollData[0] = "-1";
                    PollData[1] = "-1";
                }
                Array.Clear(NetParmeter, 0, 10);
                Para[0] = 10;
                if (ScanfClass.sscanf(strComRecv, "+POLL2:", 2, ref NetParmeter, Para) == 2)
                {
                    PollData[2] = NetParmeter[0];
                    PollData[3] = NetParmeter[1];
                }
                else
                {
                    PollData[2] = "-1";
                    PollData[3] = "-1";
                }
                // Both ports' poll settings go to LoadPollEnabledParmeterControls in one array.
                this.S1PollEn.BeginInvoke(new delegateStringArry(LoadPollEnabledParmeterControls), new object[] { PollData });
            }
            catch (System.Exception ex)
            {
                // An exception stops parsing at that point. Groups that were already queued still
                // load into the form.
                Printf(ex.ToString() + "\r\n");
            }
            finally
            {
                // The missing-tag notes are printed once, after all the groups have been queued.
                if (strError != "")
                    Printf(strError + "\r\n");

            }
        }
        /// <summary>
        /// Runs on the UI thread through BeginInvoke from GetParmeter, with the array built there.
        /// </summary>
        private void LoadComonNetControls(string[] Data)
        {
            try
            {
                // Only "1" selects index 1. Any other value, including "-1" after a failed read,
                // selects 0.
                if (Data[0] == "1")
                    CommonClass.CommonNetControls[0].SelectedIndex = 1;
                else
                    CommonClass.CommonNetControls[0].SelectedIndex = 0;
                // Slots 1 to 5 are shown as text. After a failed read, these boxes show "-1"
                // literally.
                for (int i = 1; i < 6; i++)
                {
                    CommonClass.CommonNetControls[i].Text = Data[i];
                }

                return;
            }
            catch (System.Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }
        private void LoadCommonNetAliveControls(string[] Data)
        {
            try
            {
                // All four slots are shown as text, so a failed tag shows as "-1".
                for (int i = 0; i < 4; i++)
                {
                    CommonClass.CommonNetLiveControls[i].Text = Data[i];
                }

                return;
            }
            catch (System.Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// An Index of 1 fills S1's controls. Any other value fills S2's.
        /// </summary>
        private void LoadSerialParmertControls(int Index, string[] Data)
        {
            try
            {
                if (Index == 1)
                {
                    // The baud rate is shown as text exactly as the device reported it.
                    S1.SerialControls[0].Text = Data[0];
                    // Values at or above the item limit are shown as no selection. A failed read's
                    // "-1" is below the limit and becomes SelectedIndex -1. Text that is not a
                    // number makes Convert.ToInt32 throw, which is logged here.
                    if (System.Convert.ToInt32(Data[1]) < 2)
                        S1.SerialControls[1].SelectedIndex = System.Convert.ToInt32(Data[1]);
                    else
                        S1.SerialControls[1].SelectedIndex = -1;
                    // Parity allows indexes 0 to 2. For example, "2" selects the third item and
                    // "5" clears the selection.
                    if (System.Convert.ToInt32(Data[2]) < 3)
                        S1.SerialControls[2].SelectedIndex = System.Convert.ToInt32(Data[2]);
                    else
                        S1.SerialControls[2].SelectedIndex = -1;
                    if (System.Convert.ToInt32(Data[3]) < 2)
                        S1.SerialControls[3].SelectedIndex = System.Convert.ToInt32(Data[3]);
                    else
                        S1.SerialControls[3].SelectedIndex = -1;
                }
                else
                {
                    // This is the same baud, data-bit, parity and stop-bit handling, applied to
                    // S2's controls.
                    S2.SerialControls[0].Text = Data[0];
                    if (System.Convert.ToInt32(Data[1]) < 2)
                        S2.SerialControls[1].SelectedIndex = System.Convert.ToInt32(Data[1]);
                    else
                        S2.SerialControls[1].SelectedIndex = -1;
                    if (System.Convert.ToInt32(Data[2]) < 3)
                        S2.SerialControls[2].SelectedIndex = System.Convert.ToInt32(Data[2]);
                    else
                        S2.SerialControls[2].SelectedIndex = -1;
                    if (System.Convert.ToInt32(Data[3]) < 2)
                        S2.SerialControls[3].SelectedIndex = System.Convert.ToInt32(Data[3]);
                    else
                        S2.SerialControls[3].SelectedIndex = -1;
                }
                return;
            }
            catch (System.Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }

        }
        /// <summary>
        /// An Index of 1 fills S1's network controls. Any other value fills S2's.
        /// </summary>
        private void LoadSerialNetParmertControls(int Index, string[] Data)
        {
            try
            {
                if (Index == 1)
                {
                    // The mode index must be between 0 and 4. Fields 5 and 6 must be 0 or 1, and
                    // anything else clears the selection.
                    if (System.Convert.ToInt32(Data[0]) < 5 && System.Convert.ToInt32(Data[0]) > -1)
                        S1.NetControls[0].SelectedIndex = System.Convert.ToInt32(Data[0]);
                    else
                        S1.NetControls[0].SelectedIndex = -1;
                    if (System.Convert.ToInt32(Data[5]) == 0 || System.Convert.ToInt32(Data[5]) == 1)
                        S1.NetControls[5].SelectedIndex = System.Convert.ToInt32(Data[5]);
                    else
                        S1.NetControls[5].SelectedIndex = -1;

                    if (System.Convert.ToInt32(Data[6]) == 0 || System.Convert.ToInt32(Data[6]) == 1)
                        S1.NetControls[6].SelectedIndex = System.Convert.ToInt32(Data[6]);
                    else
                        S1.NetControls[6].SelectedIndex = -1;

                    // Slots 1 to 4 go straight into the text boxes. In the four-field case slot 2
                    // is "", so that box is emptied.
                    for (int i = 1; i < 5; i++)
                    {
                        S1.NetControls[i].Text = Data[i];
                    }
                }
                else
                {
                    // This is the same range check on the mode index, for S2.
                    if (System.Convert.ToInt32(Data[0]) < 5 && System.Convert.ToInt32(Data[0]) > -1)
                        S2.NetControls[0].SelectedIndex = System.Convert.ToInt32(Data[0]);
                    else
                        S2.NetControls[0].SelectedIndex = -1;
                    if (System.Convert.ToInt32(Data[5]) == 0 || System.Convert.ToInt32(Data[5]) == 1)
                        S2.NetControls[5].SelectedIndex = System.Convert.ToInt32(Data[5]);
                    else
                        S2.NetControls[5].SelectedIndex = -1;

                    if (System.Convert.ToInt32(Data[6]) == 0 || System.Convert.ToInt32(Data[6]) == 1)
                        S2.NetControls[6].SelectedIndex = System.Convert.ToInt32(Data[6]);
                    else
                        S2.NetControls[6].SelectedIndex = -1;

                    // The same text copy is made into S2's boxes for slots 1 to 4.
                    for (int i = 1; i < 5; i++)
                    {
                        S2.NetControls[i].Text = Data[i];
                    }
                }
                return;
            }
            catch (System.Exception ex)
            {
                // A bad number or a null slot ends the load here. Controls set before the failure
                // keep their new values.
                Printf(ex.ToString() + "\r\n");
            }

        }

    }
}
