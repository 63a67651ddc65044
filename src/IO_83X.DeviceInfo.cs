/*
 * Serial-port handling for the IO_83X form: it fills the port list, maps baud rates to and from
 * list indexes, sends typed text or hex (with an optional CRC-16) on Ctrl+Enter, and reads device
 * values with AT commands. Each read runs on a new thread that writes a command through
 * SerialPortWrite, waits for "OK" through AtCmdIsOK or WaitStr, parses strComRecv with a regex
 * into a pFunction property, and then calls pUControl.RefreshControl. isThreadAlive, which the
 * system-log read sets and clears, makes the parameter reads return at once while it is true;
 * eventThreadAlive guards only the version read. Closing or disposing the form ends the process
 * through Environment.Exit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;                                       //用于串行口操作
using System.Threading;
using System.Text.RegularExpressions;

namespace TALVEBEX
{
	public partial class IO_83X : Form
    {
        //异步读取所有端口
        private void AsynchrousRefreshPort()
        {
            try
            {
                // The list is rebuilt from empty on every call, and any exception is printed
                // instead of thrown.
                comboBox_comport.Items.Clear();
                foreach (string port in SerialPort.GetPortNames())
                {
                    comboBox_comport.Items.Add(port);
                    // Setting SelectedIndex inside the loop leaves the first port selected; if no
                    // ports exist, the list stays empty and no index is set.
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n AsynchrousRefreshPort" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Inverse of GetBaudRate: a rate string gives its index from 0 for "115200" to 8 for
        /// "1200", for example "9600" gives 5, and any other string, including one with spaces,
        /// gives -1.
        /// </summary>
        public int ReturnBaudRateNum(string baudrate)
        {
            switch (baudrate)
            {
                case "115200": return 0;
                case "57600": return 1;
                case "38400": return 2;
                case "19200": return 3;
                case "14400": return 4;
                case "9600": return 5;
                case "4800": return 6;
                case "2400": return 7;
                case "1200": return 8;
                default: return -1;
            }
        }
        /// <summary>
        /// Index 5 gives 9600 and ReturnBaudRateNum("9600") gives 5 again, so the two tables must
        /// be changed together; indexes outside 0 to 8 give -1.
        /// </summary>
        public int GetBaudRate(int num)
        {
            switch (num)
            {
                case 0: return 115200;
                case 1: return 57600;
                case 2: return 38400;
                case 3: return 19200;
                case 4: return 14400;
                case 5: return 9600;
                case 6: return 4800;
                case 7: return 2400;
                case 8: return 1200;
                default: return -1;
            }
        }
        private void textBox_comsend_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the exact Ctrl+Enter combination matches, so Ctrl+Shift+Enter or a plain
                // Enter does nothing here.
                if (e.KeyData == (Keys.Control | Keys.Enter))
                {
                    string strSend = GetTextBoxText(textBox_comsend);
                    // The Enter keystroke has already put a CRLF at the caret before KeyUp
                    // fires, so it is removed to avoid sending it as data.
                    int caret = textBox_comsend.SelectionStart;
                    // The bounds check keeps Substring in range; for example, text "AB\r\n" with
                    // the caret at 4 reads "\r\n" at position 2 and strSend becomes "AB".
                    bool hasBreak = caret >= 2 && caret <= strSend.Length && strSend.Substring(caret - 2, 2) == "\r\n";
                    if (hasBreak)
                        strSend = strSend.Remove(caret - 2, 2);
                    else if (strSend.EndsWith("\r\n"))
                        strSend = strSend.Substring(0, strSend.Length - 2);
                    // waitReturn is cleared before the port check, so it is reset even when
                    // nothing is sent.
                    waitReturn = false;
                    if (!isSerialPortOpen)
                    {
                        Printf("未打开串口\r\n");
                        return;
                    }
                    if (needHexSend)
                    {
                        ButtonSendHexDataKey(strSend);
                    }
                    else
                    {
                        byte[] data;
                        // Text is encoded as UTF-8, and those bytes are converted to GB2312 before
                        // being written, so non-ASCII characters go out as GB2312 bytes.
                        Encoding targetCode = Encoding.GetEncoding("GB2312");
                        if (addNewLine)
                        {
                            data = Encoding.Convert(Encoding.UTF8, targetCode, Encoding.UTF8.GetBytes(strSend + "\r\n"));
                        }
                        else
                        {
                            data = Encoding.Convert(Encoding.UTF8, targetCode, Encoding.UTF8.GetBytes(strSend));
                        }
                        serialPort1.Write(data, 0, data.Length);
                        // The echo reads the text box again instead of using strSend, so it still
                        // shows the CRLF that Enter put in the box.
                        if (needDataSource)
                        {
                            Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }
                        else
                        {
                            Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }
                    }

                    // Queued with BeginInvoke so the edit runs after the key event has finished on
                    // the UI thread. It removes the CRLF typed by Enter,
                    // and puts the caret at the end. It runs even after a hex input error, but not
                    // when the port is closed.
                    textBox_comsend.BeginInvoke(new Action(() =>
                    {
                        textBox_comsend.Text = hasBreak ? textBox_comsend.Text.Remove(caret - 2, 2) : textBox_comsend.Text.Remove(
                        textBox_comsend.Text.Length - 2);
                        textBox_comsend.Focus();
                        textBox_comsend.Select(textBox_comsend.TextLength, 0);
                        textBox_comsend.ScrollToCaret();
                    }
                    ));
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ButtonSendClick" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Spaces and one trailing CRLF are removed, and the rest must be an even number of hex
        /// digits; for example, "01 03 00 00" becomes "01030000", which is 8 characters.
        /// </summary>
        private void ButtonSendHexDataKey(string str)
        {
            try
            {
                Encoding targetCode = Encoding.GetEncoding("GB2312");
                string strSend = str.Replace(" ", "");
                if (strSend.EndsWith("\r\n"))
                    strSend = strSend.Substring(0, strSend.Length - 2);
                byte[] data = Encoding.Convert(Encoding.UTF8, targetCode,
                                               Encoding.UTF8.GetBytes(strSend));
                // This length check runs on the encoded bytes, so an odd count such as "013" is
                // rejected before any character is checked.
                if (data.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                // Only the byte values of 0-9, A-F and a-f pass, so a CR or LF in the middle of
                // the input, as from a multi-line entry, also gives the error message.
                for (int i = 0; i < data.Length; i++)
                {
                    if ((data[i] >= 0x30 && data[i] <= 0x39) ||
                        (data[i] >= 0x41 && data[i] <= 0x46) ||
                        (data[i] >= 0x61 && data[i] <= 0x66)) { }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                byte[] hex = MyConvert.StringToHex(data, data.Length);
                if (needCrc16Check)
                {
                    // The CRC covers only the converted payload bytes, and the two CRC bytes are
                    // appended after them.
                    int Crc16 = MyConvert.Crc16(hex, hex.Length);
                    int j = hex.Length + 2;
                    byte[] Cmdstr = new byte[j];
                    hex.CopyTo(Cmdstr, 0);

                    // The low byte goes first: a Crc16 of 0x1234 appends 0x34 and then 0x12.
                    Cmdstr[j - 2] = (byte)(Crc16 & 0xFF);
                    Cmdstr[j - 1] = (byte)(Crc16 >> 8);
                    serialPort1.Write(Cmdstr, 0, Cmdstr.Length);
                    // The echo shows each byte as two uppercase hex digits followed by a space,
                    // for example "<-Tx:01 03 34 12 ".
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < Cmdstr.Length; i++)
                    {
                        Printf(Cmdstr[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    serialPort1.Write(hex, 0, hex.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < hex.Length; i++)
                    {
                        Printf(hex[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\nButtonSendHexData" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// A new thread is created on every call and nothing keeps a reference to it.
        /// </summary>
        private void GetDeviceID()
        {
            Thread thread = new Thread(GetDeviceIdFunction);
            thread.Start();
        }

        private void GetDeviceIdFunction()
        {
            try
            {
                // isThreadAlive is only read here and is not set, so the read is skipped while the
                // system-log thread runs, but two parameter reads can still run at once.
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                SerialPortWrite(@"AT+DEVICEID?", true);
                // The parse below runs only when AtCmdIsOK returns true; otherwise the method
                // returns before RefreshControl.
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                    return;
                }
                else
                {
                    // The pattern takes the quoted text after "+DEVICEID: " up to a CR, so a reply
                    // of +DEVICEID: "A1B2" followed by CR sets DeviceID to A1B2; regex and match
                    // are form fields shared by all these readers.
                    regex = new Regex("\\+DEVICEID: \\\"(.*)\\\"\r");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        pFunction.DeviceID = match.Groups[1].ToString();
                    }
                    else
                    {
                        Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                    }
                }
                // RefreshControl is called from this worker thread after each "OK" reply, whether
                // or not a property was set.
                this.pUControl.RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 DEVICEID error " + ex.Message.ToString());
            }
        }
        private void GetIMEI()
        {
            Thread thread = new Thread(GetIMEIFunction);
            thread.Start();
        }

        private void GetIMEIFunction()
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
                // AT+GSN? follows the same pattern as the device ID read: guard checks, command, a
                // wait for "OK" with 2000, regex parse and refresh.
                SerialPortWrite(@"AT+GSN?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 IMEI 参数 错误\r\n");
                    return;
                }
                else
                {
                    // The first run of digits directly followed by CRLF is taken, so
                    // "861234567890123\r\n" sets TxtIMEI to those digits.
                    regex = new Regex("(\\d+)\\r\\n");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        pFunction.TxtIMEI = match.Groups[1].ToString();
                    }
                    else
                    {
                        // This path adds to strError instead of printing, unlike the other
                        // readers.
                        strError += "\r\n 读取 IMEI 参数 错误\r\n";
                    }
                }
                this.pUControl.RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 IMEI error " + ex.Message.ToString());
            }
        }
        private void GetICCID()
        {
            Thread thread = new Thread(GetICCIDFunction);
            thread.Start();
        }
        private void GetICCIDFunction()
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
                SerialPortWrite(@"AT+ICCID?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 ICCID 参数 错误\r\n");
                    return;
                }
                else
                {
                    // Everything after "+ICCID: " up to the CRLF is captured, so letters in the
                    // ICCID are kept as well.
                    regex = new Regex("\\+ICCID: (.*)\\r\\n");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        pFunction.TxtICCID = match.Groups[1].ToString();
                    }
                    else
                    {
                        Printf("\r\n 读取 ICCID 参数 错误\r\n");
                    }
                }
                this.pUControl.RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 ICCID error " + ex.Message.ToString());
            }
        }
        private void GetIMSI()
        {
            Thread thread = new Thread(GetIMSIFunction);
            thread.Start();
        }

        private void GetIMSIFunction()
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
                SerialPortWrite(@"AT+IMSI?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 IMSI 参数 错误\r\n");
                    return;
                }
                else
                {
                    // Same structure as the ICCID read; the captured text after "+IMSI: " becomes
                    // TxtIMSI.
                    regex = new Regex("\\+IMSI: (.*)\\r\\n");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        pFunction.TxtIMSI = match.Groups[1].ToString();
                    }
                    else
                    {
                        Printf("\r\n 读取 IMSI 参数 错误\r\n");
                    }
                }
                this.pUControl.RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 IMEI error " + ex.Message.ToString());
            }
        }
        private void GetCSQ()
        {
            Thread thread = new Thread(GetCSQFunction);
            thread.Start();
        }
        private void GetCSQFunction()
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
                SerialPortWrite(@"AT+CSQ?", true);
                // This read waits with waitTime instead of the fixed 2000 used by the other
                // parameter reads.
                if (!AtCmdIsOK("OK", waitTime))
                {
                    Printf("\r\n 读取 CSQ 参数 错误\r\n");
                    return;
                }
                else
                {
                    // Only replies whose second field is 99 match; "+CSQ: 23,99\r\n" sets TxtCSQ
                    // to "23".
                    regex = new Regex("\\+CSQ: (\\d+),99\\r\\n");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        pFunction.TxtCSQ = match.Groups[1].ToString();
                    }
                    else
                    {
                        Printf("\r\n 读取 CSQ 参数 错误\r\n");
                    }
                }
                this.pUControl.RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 CSQ error " + ex.Message.ToString());
            }
        }

        private void GetVersion()
        {
            // eventThreadAlive is set on the calling thread before the worker starts, so a second
            // call returns until the finally block in GetVersionFunction clears it.
            if (eventThreadAlive) return;
            eventThreadAlive = true;
            Thread thread = new Thread(GetVersionFunction);
            thread.Start();
        }

        private void GetVersionFunction()
        {
            try
            {
                SerialPortWrite("AT+CGMR\r\n", true);
                if (WaitStr("OK", waitTime))
                {
                    // CR, LF, spaces, "OK", "ok" and "Revision:" are removed from the whole reply,
                    // and the result is stored as Version and then used for the regex.
                    strComRecv = strComRecv.Replace("\r", "");
                    strComRecv = strComRecv.Replace("\n", "");
                    strComRecv = strComRecv.Replace(" ", "");
                    strComRecv = strComRecv.Replace("OK", "");
                    strComRecv = strComRecv.Replace("ok", "");
                    strComRecv = strComRecv.Replace("Revision:", "");
                    pFunction.Version = strComRecv;
                    // A local regex and match are used here instead of the shared fields, and the
                    // pattern allows one digit per part.
                    Regex regexUartVersion = new Regex("_(\\d)\\.(\\d)\\.(\\d)_D");
                    Match match = regexUartVersion.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        // Each digit is weighted by position: "_1.2.3_D" gives 1*100 + 2*10 + 3 =
                        // 123.
                        versionNumber = Convert.ToInt32(match.Groups[1].ToString()) * 100
                            + Convert.ToInt32(match.Groups[2].ToString()) * 10
                            + Convert.ToInt32(match.Groups[3].ToString());
                    }
                    else
                    {
                        // -999 marks a version string that the pattern did not fit.
                        versionNumber = -999;
                    }
                    this.pUControl.RefreshControl(pFunction);
                    return;
                }
                Printf("\r\n 读取 版本 错误\r\n");
            }
            catch (Exception ex)
            {
                Printf("\r\n AskVersion " + ex.Message.ToString());
            }
            finally
            {
                // Cleared in finally, so a failed wait or an exception still allows the next
                // version read.
                eventThreadAlive = false;
            }
        }
        private void LTE363_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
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
                // The flag is set before the thread starts, so another click while the log is read
                // returns early and the parameter reads skip their work.
                isThreadAlive = true;

                myThread = new Thread(Systemlog);      //创建读取系统日志的线程
                myThread.Start();
            }
            catch (ThreadAbortException ex)
            {
                Printf("\r\n SYSTEMLOG " + ex.Message.ToString());
            }

        }
        private void Systemlog()
        {
            try
            {
                strError = "";
                // AT+SYSTEMLOG? is sent only after GointoAT succeeds; on failure the method
                // returns and the finally block still clears the flag.
                if (!GointoAT())
                {
                    Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                    return;
                }
                string content = "AT+SYSTEMLOG?";
                SerialPortWrite(content, true);
                // The wait here is 10000, longer than the 2000 used by the single-value reads.
                if (!AtCmdIsOK("OK", 10000))
                {
                    Printf("\r\n读取系统日志  失败\r\n");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SYSTEMLOG " + ex.Message.ToString());
            }
            finally
            {
                // isThreadAlive is always cleared here, whether the method returns early, succeeds
                // or throws.
                isThreadAlive = false;
            }
        }
        private void chanControl_Click(object sender, EventArgs e)
        {

        }

        private void Ex_2_Click(object sender, EventArgs e)
        {
            // When called off the UI thread, PortSelectedChange(6) is queued to the form with
            // BeginInvoke; otherwise it runs directly.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateInt(PortSelectedChange), 6);
            }
            else
            {
                PortSelectedChange(6);
            }
        }

        private void dataPoint1_Load(object sender, EventArgs e)
        {

        }

        private void IO_83X_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the whole process, including any worker threads still waiting
            // on the port.
            Environment.Exit(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // The process exits right after base.Dispose, whether disposing is true or false.
            Environment.Exit(0);
        }
    }
}
