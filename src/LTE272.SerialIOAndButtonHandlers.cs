/*
 * Drives an AT-command device over a serial port from a WinForms form: it opens and closes the
 * port, sends typed text or validated hex with an optional CRC16, and runs configuration command
 * sequences. A command goes out through SerialPortWrite, which empties strComRecv, and the caller
 * then polls strComRecv through WaitStr or AtCmdIsOK until an expected reply or a timeout. Shared
 * flags tie the parts together: isSerialPortOpen gates sending, isThreadAlive lets only one
 * button-started worker run at a time and is cleared in the workers' finally blocks, and
 * waitReturn makes the next WaitStr print the device reply once. Control access from worker
 * threads goes through the Load/Get helpers at the end, which marshal onto the UI thread.
 */
namespace TALVEBEX
{
    using TALVEBEX.Properties;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    public partial class LTE272 : Form
    {
        /// <summary>
        /// Pushes the four dP data-point settings to the device as AT commands, then refreshes the
        /// data-point view. A failed reply only appends a line to strError, so the remaining
        /// commands still go out and all failures are collected together. The final view refresh is
        /// posted with BeginInvoke, so this method can run on a worker thread.
        /// </summary>
        private void SetJsonPanelHandle()
        {
            try
            {
                int index;
                string str;
                // CLEAR is sent only when isEc600 is false and versionNumber is at least 0x192
                // (402). Under AskVersion's digit scheme, a revision containing _4.0.2_D gives
                // exactly 402. Both fields are set in AskVersion.
                if (!this.isEc600 && (this.versionNumber >= 0x192))
                {
                    str = "AT+JSONCFG=\"CLEAR\"";
                    SerialPortWrite(str, true);
                    if (!AtCmdIsOK("OK", 0x9c4))
                    {
                        this.strError = this.strError + "\r\n初始化数据点  错误";
                    }
                }
                // Compacts the enabled points to the front before numbering them, so the index+1
                // sent as the channel counts only enabled points. With enables [0,1,0,1], the
                // commands go out as channels 1 and 2.
                this.ArrangedPArry();
                for (index = 0; index < 4; index++)
                {
                    if (this.dataCollect.dP[index].CboEn == 1)
                    {
                        // Example: for index 0 with CboEn 1, TxtKeyStr temp and CboDFrom 0, the
                        // sent line is AT+JSONCFG=1,1,"temp",0,0 (SerialPortWrite adds the CRLF).
                        str = "AT+JSONCFG=" + (index + 1) + "," + this.dataCollect.dP[index].CboEn.ToString() + ",\"" + this.dataCollect.dP[index].TxtKeyStr + "\"," + this.dataCollect.dP[index].CboDFrom.ToString() + ",0";
                        SerialPortWrite(str, true);
                        if (!AtCmdIsOK("OK", 0x9c4))
                        {
                            this.strError = this.strError + "\r\n第" + (index + 1) + "路Json设置   错误";
                        }
                        // Fields in order: channel, TxtSAddr, CboFNum+1, TxtRAddr, then a literal
                        // 2 when CboDFormat is below 3 and 4 otherwise, CboDFormat, a fixed 1,
                        // CboDOrder, and CboMult minus 9 (10 sends 1, 9 sends 0). These are
                        // followed by the quoted TxtUinit, CboIsQuoto and TxtNextDelay.
                        str = string.Concat(new object[] { "AT+REGCFG=", (index + 1), ",", this.dataCollect.dP[index].TxtSAddr, ",", this.dataCollect.dP[index].CboFNum + 1, ",", this.dataCollect.dP[index].TxtRAddr, ",", (this.dataCollect.dP[index].CboDFormat < 3) ? "2" : "4", ",", this.dataCollect.dP[index].CboDFormat.ToString(), ",", 1.ToString(), ",", this.dataCollect.dP[index].CboDOrder.ToString(), ",", this.dataCollect.dP[index].CboMult - 9, ",\"", this.dataCollect.dP[index].TxtUinit, "\",", this.dataCollect.dP[index].CboIsQuoto.ToString(), ",", this.dataCollect.dP[index].TxtNextDelay });
                        SerialPortWrite(str, true);
                        if (!AtCmdIsOK("OK", 0x9c4))
                        {
                            this.strError = this.strError + "\r\n第" + (index + 1) + "路REGCFG设置   错误";
                        }
                        // The custom-value command is sent only for points whose CboDFrom is 1;
                        // uIputStr goes out inside quotes exactly as stored.
                        if (this.dataCollect.dP[index].CboDFrom == 1)
                        {
                            str = "AT+JSONCUSTOMVALUE=" + (index + 1) + ",\"" + this.dataCollect.dP[index].uIputStr + "\"";
                            SerialPortWrite(str, true);
                            if (!AtCmdIsOK("OK", 0x9c4))
                            {
                                this.strError = this.strError + "\r\n第" + (index + 1) + "路JSONCUSTOMVALUE设置   错误";
                            }
                        }
                    }
                }
                // dPIndex is reset to the first point. The posted delegate receives dPIndex+1
                // (that is, 1), shows that number after RefreshControl redraws the view from the
                // reordered dataCollect.
                this.dPIndex = 0;
                this.BeginInvoke(new Action<int>(delegate (int a)
                {
                    this.dataPoint1.RefreshControl(this.dataCollect);
                    this.dataCollect.TxtDPIndex = a.ToString();
                    this.dataCollect.LblJson = "第" + a + "数据点";
                }), new object[] { this.dPIndex + 1 });
            }
            catch (Exception exception)
            {
                // Any exception stops the remaining commands and is only logged in red to the
                // receive box; strError keeps whatever failures were already collected.
                Printf("\r\n SetJsonPanelHandle" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Reorders dataCollect.dP in place so enabled entries come before disabled ones, keeping
        /// the enabled ones in their original relative order. For each disabled slot i, it swaps in
        /// the first enabled slot after i. Trace [0,1,0,1]: i=0 swaps with 1, giving [1,0,0,1]; i=1
        /// swaps with 3, giving [1,1,0,0]. All four slots are assumed to exist.
        /// </summary>
        private void ArrangedPArry()
        {
            for (int i = 0; i < 4; i++)
            {
                if (this.dataCollect.dP[i].CboEn == 0)
                {
                    for (int j = i + 1; j < 4; j++)
                    {
                        if (this.dataCollect.dP[j].CboEn == 1)
                        {
                            DataPointClass1_272 class2 = new DataPointClass1_272();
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
        /// Sends AT+CGMR and waits up to waitTime (set from the baud rate in OpenSerialPort) for
        /// OK. It then strips CR, LF, spaces, OK/ok and the Revision: label from the reply and
        /// stores the rest as pFunction.Version. From that string it derives versionNumber and
        /// isEc600. It returns false on timeout, after adding to strError and refreshing pUControl,
        /// or on any exception.
        /// </summary>
        private bool AskVersion()
        {
            try
            {
                SerialPortWrite("AT+CGMR\r\n", true);
                if (WaitStr("OK", waitTime))
                {
                    this.strComRecv = this.strComRecv.Replace("\r", "");
                    this.strComRecv = this.strComRecv.Replace("\n", "");
                    this.strComRecv = this.strComRecv.Replace(" ", "");
                    this.strComRecv = this.strComRecv.Replace("OK", "");
                    this.strComRecv = this.strComRecv.Replace("ok", "");
                    this.strComRecv = this.strComRecv.Replace("Revision:", "");
                    this.pFunction.Version = this.strComRecv;
                    Match match = new Regex(@"_(\d)\.(\d)\.(\d)_D").Match(this.strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        // Each group holds a single digit, so a revision containing _4.0.2_D
                        // yields 4*100 + 0*10 + 2 = 402, the value SetJsonPanelHandle compares
                        // against 0x192.
                        this.versionNumber = ((Convert.ToInt32(match.Groups[1].ToString()) * 100) + (Convert.ToInt32(match.Groups[2].ToString()) * 10)) + Convert.ToInt32(match.Groups[3].ToString());
                    }
                    else
                    {
                        this.versionNumber = 0x3e7;
                    }
                    // Either marker 364B or 364N anywhere in the cleaned reply sets isEc600, which
                    // suppresses the CLEAR command in SetJsonPanelHandle regardless of version.
                    if ((this.strComRecv.IndexOf("364B") != -1) || (this.strComRecv.IndexOf("364N") != -1))
                    {
                        this.isEc600 = true;
                    }
                    else
                    {
                        this.isEc600 = false;
                    }
                    return true;
                }
                this.strError = this.strError + "\r\n 读取 版本 错误\r\n";
                this.pUControl.RefreshControl(this.pFunction);
                return false;
            }
            catch (Exception exception)
            {
                Printf("\r\n AskVersion " + exception.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Toggles the port-settings panel. panelComportVisible is the cached state; OpenSerialPort
        /// also sets it to false when it hides the panel after opening, so the next click here
        /// shows the panel again.
        /// </summary>
        private void button_comselect_Click(object sender, EventArgs e)
        {
            try
            {
                panelComportVisible = !panelComportVisible;
                LoadPanelVisiable(this.panel_comport, panelComportVisible);
            }
            catch (Exception exception)
            {
                Printf("\r\n Button_comselect_Click" + exception.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void button_send_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops any pending echo request left by an earlier command, so a later WaitStr
                // does not print a reply on behalf of this manual send.
                waitReturn = false;
                if (!this.isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                }
                else if (needHexSend)
                {
                    this.ButtonSendHexData();
                }
                else
                {
                    byte[] bytes;
                    // Text mode: the box text, plus CRLF when addNewLine is set, is re-encoded
                    // from UTF-8 to GB2312 bytes before writing, so non-ASCII characters reach the
                    // port as GB2312 bytes.
                    Encoding encoding = Encoding.GetEncoding("GB2312");
                    if (this.addNewLine)
                    {
                        bytes = Encoding.Convert(Encoding.UTF8, encoding, Encoding.UTF8.GetBytes(GetTextBoxText(this.textBox_comsend) + "\r\n"));
                    }
                    else
                    {
                        bytes = Encoding.Convert(Encoding.UTF8, encoding, Encoding.UTF8.GetBytes(GetTextBoxText(this.textBox_comsend)));
                    }
                    this.serialPort1.Write(bytes, 0, bytes.Length);
                    // With needDataSource on, each sent text is logged on a new line after a Tx->
                    // prefix; otherwise the raw text is appended directly to the log.
                    if (needDataSource)
                    {
                        Printf("\r\nTx->" + GetTextBoxText(this.textBox_comsend), SystemColors.WindowText);
                    }
                    else
                    {
                        Printf(GetTextBoxText(this.textBox_comsend), SystemColors.WindowText);
                    }
                }
            }
            catch (Exception exception)
            {
                Printf("\r\n ButtonSendClick" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the send box as hex bytes. It strips whitespace, rejects odd lengths and any
        /// non-hex character, and converts the text through MyConvert.StringToHex. When
        /// needCrc16Check is set, it appends a two-byte CRC16. Each byte that was sent is logged as
        /// two uppercase hex digits.
        /// </summary>
        private void ButtonSendHexData()
        {
            try
            {
                Encoding encoding = Encoding.GetEncoding("GB2312");
                // Spaces and line breaks are removed first, so "01 03 00 00" and "01030000"
                // produce the same input.
                string str = GetTextBoxText(this.textBox_comsend).Replace(" ", "").Replace("\r", "").Replace("\n", "");
                byte[] bytes = Encoding.Convert(Encoding.UTF8, encoding, Encoding.UTF8.GetBytes(str));
                // Each output byte needs two characters, so an odd count such as 0A1 is refused
                // with a message and nothing is sent.
                if ((bytes.Length % 2) != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Accepts only 0x30-0x39 ('0'-'9'), 0x41-70 ('A'-'F', since 70 is 0x46) and
                    // 0x61-0x66 ('a'-'f'); the first other byte aborts the send.
                    if (((bytes[i] < 0x30) || (bytes[i] > 0x39)) && ((bytes[i] < 0x41) || (bytes[i] > 70)) && ((bytes[i] < 0x61) || (bytes[i] > 0x66)))
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                byte[] buffer = MyConvert.StringToHex(bytes, bytes.Length);
                if (needCrc16Check)
                {
                    // The CRC goes after the data, low byte first. For example, a CRC of 0x1234
                    // makes the frame end in 34 12.
                    int num2 = MyConvert.Crc16(buffer, buffer.Length);
                    int length = buffer.Length + 2;
                    byte[] buffer3 = new byte[length];
                    buffer.CopyTo(buffer3, 0);
                    buffer3[length - 2] = (byte)(num2 & 0xff);
                    buffer3[length - 1] = (byte)(num2 >> 8);
                    this.serialPort1.Write(buffer3, 0, buffer3.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int j = 0; j < buffer3.Length; j++)
                    {
                        // X2 formats every byte as two uppercase hex digits followed by a space;
                        // for example, 10 prints as "0A ".
                        Printf(buffer3[j].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    this.serialPort1.Write(buffer, 0, buffer.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int k = 0; k < buffer.Length; k++)
                    {
                        Printf(buffer[k].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception exception)
            {
                Printf("\r\nButtonSendHexData" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Polls strComRecv every 200 ms for cmpStr until the time budget runs out. The budget is
        /// checked before each sleep, so 2500 gives 13 polls, about 2.6 s. It returns false early
        /// once isSerialPortOpen clears. Thread.Sleep blocks the caller, which is why the command
        /// buttons run their sequences on worker threads.
        /// </summary>
        private bool WaitStr(string cmpStr, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(200);
                    millisecond -= 200;
                    // strComRecv is emptied by SerialPortWrite just before each command, so a
                    // match here comes from text added after the last send.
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
                Printf("\r\n WaitStr error" + exception.ToString());
                return false;
            }
            finally
            {
                // The finally block runs on every exit, including the early returns. When a send
                // set waitReturn, the current reply is printed once: red if it contains ERROR,
                // Lime if it contains OK, the default colour otherwise. The flag is then cleared
                // so the next wait does not print the reply again.
                if (waitReturn)
                {
                    waitReturn = false;
                    if (this.strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(this.strComRecv);
                    }
                    else if (this.strComRecv.IndexOf("OK") > -1)
                    {
                        Printf(this.strComRecv, Color.Lime);
                    }
                    else
                    {
                        Printf(this.strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }

        /// <summary>
        /// Same polling and echo as the single-string overload, but succeeds when either string
        /// appears. GointoAT uses this to accept ERROR as well as OK on its second attempt.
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
                Printf("\r\n WaitStr error" + exception.ToString());
                return false;
            }
            finally
            {
                if (waitReturn)
                {
                    waitReturn = false;
                    if (this.strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(this.strComRecv);
                    }
                    else if (this.strComRecv.IndexOf("OK") > -1)
                    {
                        Printf(this.strComRecv, Color.Lime);
                    }
                    else
                    {
                        Printf(this.strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one text or command and prepares the wait that follows. It clears strComRecv, may
        /// set waitReturn, and appends CRLF when isCmd is true. It returns true only when the port
        /// was actually open and the write did not throw.
        /// </summary>
        private bool SerialPortWrite(string text, bool isCmd)
        {
            try
            {
                if (needDataSource)
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                // Any text containing '=' (a setting such as AT+JSONCFG=...) marks its reply for
                // echo by the next WaitStr. Commands without '=' need the caller to set waitReturn
                // itself, as FactoryFunction and GotoTrans do.
                if (text.IndexOf("=") != -1)
                {
                    waitReturn = true;
                }
                // The clear happens before the open checks, so a stale OK from an earlier reply
                // can never satisfy the next wait, even when this send fails.
                this.strComRecv = "";
                if (!this.isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return false;
                }
                if (isCmd)
                {
                    text = text + "\r\n";
                }
                // isSerialPortOpen can still be true after the port has closed; in that case the
                // flag is reset and false is returned without writing.
                if (this.serialPort1.IsOpen)
                {
                    // SerialPort.Write(string) encodes using the port's Encoding property, unlike
                    // the GB2312 byte path in button_send. The command is also echoed to the log.
                    this.serialPort1.Write(text);
                    Printf(text + "\r\n", SystemColors.WindowText);
                    return true;
                }
                this.isSerialPortOpen = false;
                return false;
            }
            catch (Exception exception)
            {
                Printf("\r\n SerialPortWrite error" + exception.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Tries to switch the device into AT mode with +++. The first attempt sends it bare and
        /// needs OK within 2000 ms. The second attempt sends it with CRLF and accepts OK or ERROR
        /// within another 2000 ms. Both attempts set waitReturn, so each reply is printed by
        /// WaitStr.
        /// </summary>
        private bool GointoAT()
        {
            try
            {
                waitReturn = true;
                SerialPortWrite("+++", false);
                if (WaitStr("OK", 0x7d0))
                {
                    return true;
                }
                waitReturn = true;
                SerialPortWrite("+++", true);
                return WaitStr("OK", "ERROR", 0x7d0);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Guarantees waitReturn is not left set for a later, unrelated wait, including
                // when an exception skipped WaitStr's own clearing.
                if (waitReturn)
                {
                    waitReturn = false;
                }
            }
        }

        /// <summary>
        /// The single-argument overload always prints in red; the code uses it for errors and
        /// warnings, while normal output passes an explicit colour.
        /// </summary>
        private void Printf(string Data)
        {
            try
            {
                AddRichTextBoxText(this.textBox_comrev, Data, Color.Red);
            }
            catch (Exception)
            {
            }
        }

        private void Printf(string Str, Color color)
        {
            try
            {
                AddRichTextBoxText(this.textBox_comrev, Str, color);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes the port if open, re-enables the port settings, restores the open-button icon and
        /// hides the form. The closing/listening handshake makes the loop pump UI messages with
        /// Application.DoEvents while listening stays set; Close runs only after listening clears,
        /// and closing is lowered afterwards.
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
                this.isSerialPortOpen = false;
                SerialSelecteEnabledChange(true);
                LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                base.Hide();
            }
            catch (Exception exception)
            {
                MessageBox.Show("\r\n ChooseProductHanlde" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Enables or disables all port-setting combo boxes and the refresh button together. They
        /// are locked while a port is open so settings cannot change under an open connection.
        /// </summary>
        private void SerialSelecteEnabledChange(bool State)
        {
            try
            {
                LoadComboBoxEnabled(this.comboBox_comport, State);
                LoadComboBoxEnabled(this.comboBox_combaud, State);
                LoadComboBoxEnabled(this.comboBox_comdata, State);
                LoadComboBoxEnabled(this.comboBox_comparity, State);
                LoadComboBoxEnabled(this.comboBox_comstop, State);
                LoadButtonEnabled(this.RefreshPortButton, State);
            }
            catch (Exception exception)
            {
                Printf(exception.Message.ToString());
            }
        }

        /// <summary>
        /// Posts OpenSerialPort onto the UI thread with BeginInvoke and returns at once. Errors
        /// inside it are handled there, so this catch only covers failures in posting.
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
                LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                Printf("\r\n OPenPort_Click" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Toggles the connection based on isSerialPortOpen. When closed, it applies the selected
        /// name, baud, parity, data bits and stop bits, opens the port, locks the settings and
        /// swaps the icon. When open, it closes the port and also clears isThreadAlive so buttons
        /// can start workers again.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                if (!this.isSerialPortOpen)
                {
                    // The port can be physically open while isSerialPortOpen is false; it is
                    // closed with the same closing/listening handshake before the settings are
                    // changed.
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
                    // A missing combo selection throws here; the general catch then resets the
                    // state and shows the open-failure message box.
                    this.serialPort1.PortName = this.comboBox_comport.SelectedItem.ToString();
                    int num = Convert.ToInt32(this.comboBox_combaud.SelectedItem);
                    this.serialPort1.BaudRate = num;
                    // Picks mustHaveDataTime and waitTime in ms by baud rate. 9600 and above:
                    // 1000/5000; exactly 4800: 2500/8000; exactly 2400: 2500/13000; exactly 1200:
                    // 3000/20000. Any other rate below 9600 keeps the previous values.
                    if (num >= 0x2580)
                    {
                        mustHaveDataTime = 1000;
                        waitTime = 0x1388;
                    }
                    else if (num == 0x12c0)
                    {
                        mustHaveDataTime = 0x9c4;
                        waitTime = 0x1f40;
                    }
                    else if (num == 0x960)
                    {
                        mustHaveDataTime = 0x9c4;
                        waitTime = 0x32c8;
                    }
                    else if (num == 0x4b0)
                    {
                        mustHaveDataTime = 0xbb8;
                        waitTime = 0x4e20;
                    }
                    // Combo indices 0, 1 and 2 map to None, Odd and Even; any other index leaves
                    // the port's current parity unchanged. Stop bits below follow the same pattern
                    // with One and Two.
                    if (this.comboBox_comparity.SelectedIndex == 0)
                    {
                        this.serialPort1.Parity = Parity.None;
                    }
                    else if (this.comboBox_comparity.SelectedIndex == 1)
                    {
                        this.serialPort1.Parity = Parity.Odd;
                    }
                    else if (this.comboBox_comparity.SelectedIndex == 2)
                    {
                        this.serialPort1.Parity = Parity.Even;
                    }
                    this.serialPort1.DataBits = Convert.ToInt32(this.comboBox_comdata.SelectedItem);
                    if (this.comboBox_comstop.SelectedIndex == 0)
                    {
                        this.serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    }
                    else if (this.comboBox_comstop.SelectedIndex == 1)
                    {
                        this.serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                    }
                    // The flags and UI change only after Open succeeds. If Open throws, the catch
                    // restores the unlocked settings and the closed icon.
                    this.serialPort1.Open();
                    this.isSerialPortOpen = true;
                    this.panel_comport.Visible = false;
                    panelComportVisible = false;
                    SerialSelecteEnabledChange(false);
                    LoadLabelImage(this.OPenPort, Resources.图标_39);
                }
                else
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
                    this.isSerialPortOpen = false;
                    isThreadAlive = false;
                    LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                    SerialSelecteEnabledChange(true);
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception exception)
            {
                SerialSelecteEnabledChange(true);
                this.isSerialPortOpen = false;
                LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                MessageBox.Show(exception.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Read_All_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive lets only one button-started worker run at a time; clicks while a
                // worker is running are ignored silently.
                if (!isThreadAlive)
                {
                    if (!this.isSerialPortOpen)
                    {
                        Printf("未打开串口\r\n");
                    }
                    else
                    {
                        isThreadAlive = true;
                        // button1 is disabled while the read worker runs; this handler re-enables
                        // it only if starting the thread throws.
                        LoadLabelEnabled(this.button1, false);
                        this.myThread = new Thread(new ThreadStart(this.StartGetParam));
                        this.myThread.Start();
                    }
                }
            }
            catch (ThreadAbortException)
            {
                isThreadAlive = false;
                LoadLabelEnabled(this.button1, true);
            }
            catch (Exception exception)
            {
                Printf("\r\n Read_All_Click error" + exception.Message.ToString());
                isThreadAlive = false;
                LoadLabelEnabled(this.button1, true);
            }
        }

        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isThreadAlive)
                {
                    if (!this.isSerialPortOpen)
                    {
                        Printf("未打开串口\r\n");
                    }
                    else
                    {
                        isThreadAlive = true;
                        this.myThread = new Thread(new ThreadStart(this.RestartSyastem));
                        this.myThread.Start();
                    }
                }
            }
            catch (Exception exception)
            {
                Printf("\r\n Restart_Click error" + exception.ToString());
            }
        }

        /// <summary>
        /// Worker for the restart button. It sends AT+CFUN=1,1 directly, and if AtCmdIsOK("OK",
        /// 2500) fails it enters AT mode through GointoAT and tries once more. The finally block
        /// clears isThreadAlive whatever the outcome, releasing the single-worker guard.
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
                if (!this.isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                }
                else
                {
                    SerialPortWrite("AT+CFUN=1,1", true);
                    if (AtCmdIsOK("OK", 0x9c4))
                    {
                        Printf("\r\n 设备重启 成功 \r\n", Color.Lime);
                    }
                    else
                    {
                        // The first attempt can fail because the device is not in AT mode; the
                        // second send happens only after GointoAT succeeds.
                        if (GointoAT())
                        {
                            SerialPortWrite("AT+CFUN=1,1", true);
                            if (AtCmdIsOK("OK", 0x9c4))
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
            }
            catch (Exception exception)
            {
                Printf("\r\n RestartSyastem error" + exception.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isThreadAlive)
                {
                    if (!this.isSerialPortOpen)
                    {
                        Printf("\r\n 未打开串口\r\n");
                    }
                    else
                    {
                        isThreadAlive = true;
                        this.myThread = new Thread(new ThreadStart(this.GetIntoAtModeFunction));
                        this.myThread.Start();
                    }
                }
            }
            catch (Exception exception)
            {
                Printf("\r\n Enter_Config_Click error " + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Worker for the enter-config button. It runs GointoAT (up to about 4 s of polling) and
        /// prints the result; the finally block releases the single-worker guard.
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
            catch (ThreadAbortException)
            {
            }
            catch (Exception exception)
            {
                Printf("\r\n GetIntoAtModeFunction error" + exception.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isThreadAlive)
                {
                    if (!this.isSerialPortOpen)
                    {
                        Printf("未打开串口\r\n");
                    }
                    else
                    {
                        isThreadAlive = true;
                        this.myThread = new Thread(new ThreadStart(this.FactoryFunction));
                        this.myThread.Start();
                    }
                }
            }
            catch (Exception exception)
            {
                Printf("\r\n Reset_Fac_Click" + exception.ToString());
            }
        }

        /// <summary>
        /// Worker for factory reset with the same try, enter-AT-mode, retry pattern as
        /// RestartSyastem, using AT&amp;F. It has no catch, but the finally block still clears
        /// isThreadAlive.
        /// </summary>
        private void FactoryFunction()
        {
            try
            {
                if (!this.isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                }
                else
                {
                    // AT&F contains no '=', so SerialPortWrite would not request an echo; setting
                    // waitReturn here makes the reply appear in the log. It is set again before
                    // each later send because every wait clears it.
                    waitReturn = true;
                    SerialPortWrite("AT&F", true);
                    if (AtCmdIsOK("OK", 0x9c4))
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
                            if (AtCmdIsOK("OK", 0x9c4))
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
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isThreadAlive)
                {
                    if (!this.isSerialPortOpen)
                    {
                        Printf("\r\n未打开串口\r\n");
                    }
                    else
                    {
                        isThreadAlive = true;
                        this.myThread = new Thread(new ThreadStart(this.GotoTrans));
                        this.myThread.Start();
                    }
                }
            }
            catch (Exception exception)
            {
                Printf("\r\n Exit_Config_Click error" + exception.ToString());
            }
        }

        /// <summary>
        /// Worker for the exit-config button. It sends ATO with an explicit echo request and checks
        /// for OK with a 1500 ms budget, the shortest used in this code.
        /// </summary>
        private void GotoTrans()
        {
            try
            {
                waitReturn = true;
                SerialPortWrite("ATO", true);
                if (AtCmdIsOK("OK", 0x5dc))
                {
                    Printf("\r\n 退出配置状态 成功\r\n", Color.Lime);
                }
                else
                {
                    Printf("\r\n 退出配置状态 失败\r\n");
                }
            }
            catch (Exception exception)
            {
                Printf("\r\n GotoTrans error" + exception.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Shows a fixed support-contact message box; nothing is sent to the port.
        /// </summary>
        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("请添加微信号：support_demo \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                Printf("\r\n FAE_Click" + exception.Message.ToString());
            }
        }

        private void Taobao_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a web address hands it to the shell, which opens it in the
                // default browser; failures are only logged.
                Process.Start("https://shop.example");
            }
            catch (Exception exception)
            {
                Printf("\r\n Taobao_Click" + exception.Message.ToString());
            }
        }

        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing replaces the whole receive box text with an empty string.
                BlockingLoadRichTextBoxText(this.textBox_comrev, "", SystemColors.WindowText);
            }
            catch (Exception exception)
            {
                MessageBox.Show("\r\n ClearButton" + exception.Message.ToString());
            }
        }

        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // needHexSend routes button_send to ButtonSendHexData instead of the GB2312 text
                // path.
                needHexSend = GetCheckBoxChecked(this.SendDataFormatIsHex);
            }
            catch (Exception exception)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + exception.Message.ToString());
            }
        }

        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only caches the checkbox state in isHexDisplay; the send paths here do not
                // consult it.
                isHexDisplay = GetCheckBoxChecked(this.HEXDisplay);
            }
            catch (Exception exception)
            {
                Printf("\r\n HEXDisplay_CheckedChanged" + exception.Message.ToString());
            }
        }

        private void CRC16Enable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // needCrc16Check is read by ButtonSendHexData to decide whether two CRC bytes are
                // appended.
                needCrc16Check = GetCheckBoxChecked(this.CRC16Enable);
            }
            catch (Exception exception)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + exception.Message.ToString());
            }
        }

        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // addNewLine makes the text path in button_send append CRLF after the box text.
                this.addNewLine = GetCheckBoxChecked(this.checkBox_newline);
            }
            catch (Exception exception)
            {
                Printf("\r\n AddNewLine" + exception.Message.ToString());
            }
        }

        private void DataSource_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // needDataSource adds the Tx prefixes to logged sends in SerialPortWrite and
                // button_send.
                needDataSource = GetCheckBoxChecked(this.DataSource);
            }
            catch (Exception exception)
            {
                Printf("\r\n DataSource " + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Sets a button's Enabled from any thread. Off the UI thread, it posts the change with
        /// BeginInvoke and returns without waiting; on the UI thread, it sets the property
        /// directly. The label, combo box, panel and image helpers below follow the same pattern.
        /// </summary>
        public void LoadButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateChangeButtonEnabled(this.AsynchrounousChangeButtonEnabled), new object[] { Name, Enabled });
                }
                else
                {
                    Name.Enabled = Enabled;
                }
            }
            catch (Exception)
            {
            }
        }

        private void AsynchrounousChangeButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                Name.Enabled = Enabled;
            }
            catch (Exception)
            {
            }
        }

        private void AsynchrounousChangeLabelEnabled(Label Name, bool Enabled)
        {
            try
            {
                Name.Enabled = Enabled;
            }
            catch (Exception)
            {
            }
        }

        public void LoadLabelEnabled(Label Name, bool Enabled)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateChangeLabelEnabled(this.AsynchrounousChangeLabelEnabled), new object[] { Name, Enabled });
                }
                else
                {
                    Name.Enabled = Enabled;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Appends coloured text to the log from any thread. Off the UI thread, EndInvoke makes the
        /// caller wait until the text has actually been appended. All exceptions are swallowed, so
        /// logging never breaks a worker.
        /// </summary>
        public void AddRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult asyncResult = Name.BeginInvoke(new ChangeRichTextBoxText(this.AsynchronousAddRichTextBoxText), new object[] { Name, Data, color });
                    Name.EndInvoke(asyncResult);
                }
                else
                {
                    // Moving the selection to the end and setting SelectionColor before AppendText
                    // gives the appended text that colour without recolouring earlier lines.
                    Name.SelectionStart = Name.Text.Length;
                    Name.SelectionLength = Data.Length;
                    Name.SelectionColor = color;
                    Name.AppendText(Data);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// UI-thread target for AddRichTextBoxText; it uses the same selection-then-append steps so
        /// the colour applies only to the new text.
        /// </summary>
        private void AsynchronousAddRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            try
            {
                Name.SelectionStart = Name.Text.Length;
                Name.SelectionLength = Data.Length;
                Name.SelectionColor = color;
                Name.AppendText(Data);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Swaps a label's image from any thread; OpenSerialPort and ChooseProductHandle use it to
        /// show the port's open or closed state on OPenPort.
        /// </summary>
        public void LoadLabelImage(Label name, Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLoadLabelImage(this.AsynchrounousLoadButtonImage), new object[] { name, imageName });
                }
                else
                {
                    name.Image = imageName;
                }
            }
            catch (Exception)
            {
            }
        }

        private void AsynchrounousLoadButtonImage(Label name, Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (Exception)
            {
            }
        }

        public void LoadComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxEnabled(this.AsynchronousChangeComboBoxEnabled), new object[] { Name, State });
                }
                else
                {
                    Name.Enabled = State;
                }
            }
            catch (Exception)
            {
            }
        }

        private void AsynchronousChangeComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                Name.Enabled = State;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows or hides a panel from any thread; button_comselect_Click uses it to toggle the
        /// port-settings panel.
        /// </summary>
        public void LoadPanelVisiable(Panel PN, bool State)
        {
            try
            {
                if (PN.InvokeRequired)
                {
                    PN.BeginInvoke(new DelegateChangePanelVisiable(this.AsynchrounousSetPanelVisiable), new object[] { PN, State });
                }
                else
                {
                    PN.Visible = State;
                }
            }
            catch (Exception)
            {
            }
        }

        private void AsynchrounousSetPanelVisiable(Panel PN, bool State)
        {
            try
            {
                PN.Visible = State;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads a text box from any thread. Off the UI thread, it waits with EndInvoke for the
        /// value, so workers can read the send box. Any failure returns an empty string.
        /// </summary>
        public string GetTextBoxText(TextBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult asyncResult = Name.BeginInvoke(new DelegateReadTextBoxText(this.AsynchronousReadTextBoxText), new object[] { Name });
                    return Name.EndInvoke(asyncResult).ToString();
                }
                return Name.Text;
            }
            catch (Exception)
            {
                return "";
            }
        }

        private string AsynchronousReadTextBoxText(TextBox Name)
        {
            try
            {
                return Name.Text;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Replaces the whole rich text box content. Off the UI thread, the change is only posted,
        /// and the caller does not wait for it to run.
        /// </summary>
        public void BlockingLoadRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult asyncResult = Name.BeginInvoke(new ChangeRichTextBoxText(this.AsynchrounousChangeRichTextBoxText), new object[] { Name, Data, color });
                }
                else
                {
                    // The selection colour is set before Text is replaced; the assignment then
                    // discards all earlier content.
                    Name.SelectionStart = Name.Text.Length;
                    Name.SelectionLength = Data.Length;
                    Name.SelectionColor = color;
                    Name.Text = Data;
                }
            }
            catch (Exception)
            {
            }
        }

        private void AsynchrounousChangeRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            try
            {
                Name.SelectionStart = Name.Text.Length;
                Name.SelectionLength = Data.Length;
                Name.SelectionColor = color;
                Name.Text = Data;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads a checkbox from any thread, waiting for the UI thread when needed. Any failure
        /// reads as unchecked, so a dependent flag becomes false.
        /// </summary>
        public bool GetCheckBoxChecked(CheckBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult asyncResult = Name.BeginInvoke(new DelegateReadCheckBoxChecked(this.AsynchronousCheckBoxChecked), new object[] { Name });
                    return (bool)Name.EndInvoke(asyncResult);
                }
                return Name.Checked;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// UI-thread target for GetCheckBoxChecked; it returns false instead of throwing so
        /// EndInvoke always gets a bool to unbox.
        /// </summary>
        private bool AsynchronousCheckBoxChecked(CheckBox Name)
        {
            try
            {
                return Name.Checked;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
