/*
 * Drives a device over the serial port from this form. It sends hand-typed hex frames, queries
 * identifiers and signal strength with AT commands, requests a system log, prints colored log text
 * and imports settings from a file. Each query runs on its own worker thread: SerialPortWrite
 * sends the command, AtCmdIsOK waits for OK in the receive buffer strComRecv, a regex pulls the
 * value into pFunction, and pUControl is redrawn from it. The log request and the file import set
 * isThreadAlive, and while it is set the queries return at once; GetVersion uses its own flag,
 * eventThreadAlive. Every query reuses the shared regex and match fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using System.Media;

namespace TALVEBEX
{
    public partial class LTE892F : Form
    {
        /// <summary>
        /// Parses a hex string typed by the user into bytes and writes them to serialPort1,
        /// optionally followed by a CRC16, then echoes the sent bytes as two-digit hex. Spaces
        /// anywhere and one trailing CRLF are removed first, so "01 03 00 00\r\n" becomes
        /// "01030000", which is eight characters.
        /// </summary>
        private void ButtonSendHexDataKey(string str)
        {
            try
            {
                Encoding encodingGB = Encoding.GetEncoding("GB2312");
                string formatStr = str.Replace(" ", "");

                if (formatStr.EndsWith("\r\n"))
                    formatStr = formatStr.Substring(0, formatStr.Length - 2);

                // Re-encoding to GB2312 keeps ASCII characters at one byte each, so the checks
                // below count characters. Any non-ASCII character becomes bytes outside the hex
                // ranges and is rejected.
                byte[] bytesAscii = Encoding.Convert(Encoding.UTF8, encodingGB, Encoding.UTF8.GetBytes(formatStr));
                // Two characters make one byte, so an odd count is refused before anything is
                // sent.
                if (bytesAscii.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < bytesAscii.Length; i++)
                {
                    // Accepts only '0'-'9' (0x30-0x39), 'A'-'F' (0x41-0x46) and 'a'-'f'
                    // (0x61-0x66); the first other character stops the send with the same message.
                    if (((bytesAscii[i] < 0x30) || (bytesAscii[i] > 0x39)) &&
                        ((bytesAscii[i] < 0x41) || (bytesAscii[i] > 0x46)) &&
                        ((bytesAscii[i] < 0x61) || (bytesAscii[i] > 0x66)))
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                byte[] bytesSend = MyConvert.StringToHex(bytesAscii, bytesAscii.Length);
                // The checksum covers the converted bytes and is appended low byte first. A CRC of
                // 0x1234 adds 34 and then 12, so the frame grows by two bytes.
                if (needCrc16Check)
                {
                    int crc16 = MyConvert.Crc16(bytesSend, bytesSend.Length);
                    int len = bytesSend.Length + 2;
                    byte[] bytesRead = new byte[len];
                    bytesSend.CopyTo(bytesRead, 0);

                    bytesRead[len - 2] = (byte)(crc16 & 0xff);
                    bytesRead[len - 1] = (byte)(crc16 >> 8);

                    serialPort1.Write(bytesRead, 0, bytesRead.Length);

                    // The echo is built from the same array that was written, so the log shows the
                    // bytes passed to Write, CRC included.
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < bytesRead.Length; i++)
                    {
                        Printf(bytesRead[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    serialPort1.Write(bytesSend, 0, bytesSend.Length);

                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < bytesSend.Length; i++)
                    {
                        Printf(bytesSend[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception err)
            {
                // Exceptions from encoding, conversion or the port write are only logged, and the
                // method never rethrows.
                Printf("\r\nButtonSendHexData" + err.Message.ToString());
            }
        }

        /// <summary>
        /// Starts the DEVICEID query on a new thread so the wait for the reply does not block the
        /// UI thread; nothing waits for or tracks that thread.
        /// </summary>
        private void GetDeviceID()
        {
            Thread receiveDeviceIDThread = new Thread(GetDeviceIdFunction);
            receiveDeviceIDThread.Start();
        }
        /// <summary>
        /// Returns without sending while another operation holds isThreadAlive. This method does
        /// not set the flag itself, so several queries can run at the same time.
        /// </summary>
        private void GetDeviceIdFunction()
        {
            try
            {
                if (isThreadAlive == true)
                {
                    return;
                }
                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                else
                {
                    // Waits up to 2000 ms for OK. On timeout it logs and returns before the
                    // refresh, so the panel keeps its old value.
                    SerialPortWrite("AT+DEVICEID?", true);
                    if (AtCmdIsOK("OK", 2000))
                    {
                        // Captures the text between the quotes after "+DEVICEID: " up to the
                        // carriage return; group 1 is that value and group 0 is the whole match.
                        regex = new System.Text.RegularExpressions.Regex("\\+DEVICEID: \\\"(.*)\\\"\r");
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
                    else
                    {
                        Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                        return;
                    }
                }
                pUControl.RefreshControl(pFunction);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取 DEVICEID error " + err.Message.ToString());
            }
        }

        private void GetIMEI()
        {
            Thread receiveIMEIThread = new Thread(GetIMEIFunction);
            receiveIMEIThread.Start();
        }
        private void GetIMEIFunction()
        {
            try
            {
                if (isThreadAlive == true)
                {
                    return;
                }
                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                else
                {
                    // The same pattern as the other queries: send, wait up to 2000 ms for OK, then
                    // parse strComRecv.
                    SerialPortWrite("AT+GSN?", true);
                    if (AtCmdIsOK("OK", 2000))
                    {
                        // The reply is matched with no prefix, so the first run of digits in the
                        // buffer that ends at a CRLF is taken as the IMEI.
                        regex = new System.Text.RegularExpressions.Regex("(\\d+)\\r\\n");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 2)
                        {
                            pFunction.TxtIMEI = match.Groups[1].ToString();
                        }
                        else
                        {
                            // Unlike the other queries, this branch adds its message to strError
                            // instead of printing it.
                            strError = strError + "\r\n 读取 IMEI 参数 错误\r\n";
                        }
                    }
                    else
                    {
                        Printf("\r\n 读取 IMEI 参数 错误\r\n");
                        return;
                    }
                }
                pUControl.RefreshControl(pFunction);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取 IMEI error " + err.Message.ToString());
            }
        }

        // 读取指令（ICCID）:AT+ICCID?
        private void GetICCID()
        {
            Thread receiveIMEIThread = new Thread(GetICCIDFunction);
            receiveIMEIThread.Start();
        }
        private void GetICCIDFunction()
        {
            try
            {
                if (isThreadAlive == true)
                {
                    return;
                }
                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                else
                {
                    SerialPortWrite("AT+ICCID?", true);
                    if (AtCmdIsOK("OK", 2000))
                    {
                        // Takes everything after "+ICCID: " up to the CRLF, so any quotes or
                        // spaces in the reply stay in the stored value.
                        regex = new System.Text.RegularExpressions.Regex("\\+ICCID: (.*)\\r\\n");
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
                    else
                    {
                        Printf("\r\n 读取 ICCID 参数 错误\r\n");
                        return;
                    }
                }
                pUControl.RefreshControl(pFunction);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取 ICCID error " + err.Message.ToString());
            }
        }

        // 读取指令（IMSI）:AT+IMSI? 
        private void GetIMSI()
        {
            Thread receiveIMEIThread = new Thread(GetIMSIFunction);
            receiveIMEIThread.Start();
        }
        private void GetIMSIFunction()
        {
            try
            {
                if (isThreadAlive == true)
                {
                    return;
                }
                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                else
                {
                    SerialPortWrite("AT+IMSI?", true);
                    if (AtCmdIsOK("OK", 2000))
                    {
                        // Same shape as the ICCID pattern: everything after "+IMSI: " up to the
                        // CRLF.
                        regex = new System.Text.RegularExpressions.Regex("\\+IMSI: (.*)\\r\\n");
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
                    else
                    {
                        Printf("\r\n 读取 IMSI 参数 错误\r\n");
                        return;
                    }
                }
                pUControl.RefreshControl(pFunction);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取 IMEI error " + err.Message.ToString());
            }
        }

        private void GetCSQ()
        {
            Thread receiveIMEIThread = new Thread(GetCSQFunction);
            receiveIMEIThread.Start();
        }
        private void GetCSQFunction()
        {
            try
            {
                if (isThreadAlive == true)
                {
                    return;
                }
                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                else
                {
                    SerialPortWrite("AT+CSQ?", true);
                    // Uses the shared waitTime instead of the fixed 2000 ms that the other queries
                    // use.
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // Only a reply whose second field is 99 matches; from "+CSQ: 23,99\r\n"
                        // group 1 is "23".
                        regex = new System.Text.RegularExpressions.Regex("\\+CSQ: (\\d+),99\\r\\n");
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
                    else
                    {
                        Printf("\r\n 读取 CSQ 参数 错误\r\n");
                        return;
                    }
                }
                pUControl.RefreshControl(pFunction);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取 CSQ error " + err.Message.ToString());
            }
        }
        private void GetVersion()
        {

            // The flag is set before the thread starts, so a second call while one is running
            // returns at once. This path does not look at isThreadAlive or at the port state.
            if (eventThreadAlive == true)
            {
                return;
            }
            else
            {
                eventThreadAlive = true;
                Thread receiveIMSIThread = new Thread(GetVersionFunction);
                receiveIMSIThread.Start();
            }

        }
        /// <summary>
        /// Runs the version query through AskVersion and redraws both pUControl and dataPoint1 from
        /// the data it fills. The finally clears eventThreadAlive even when AskVersion throws, so
        /// later calls can start again.
        /// </summary>
        private void GetVersionFunction()
        {
            try
            {
                AskVersion();
                pUControl.RefreshControl(pFunction);
                dataPoint1.RefreshControl(dataCollect);
            }
            catch (Exception err)
            {
                Printf("\r\n GetVersionFunction " + err.Message.ToString());
            }
            finally
            {
                eventThreadAlive = false;
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true)
                {
                    return;
                }
                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // Claims the flag before starting Systemlog, so queries and further clicks are
                // turned away until Systemlog clears it.
                isThreadAlive = true;
                myThread = new Thread(Systemlog);
                myThread.Start();
            }
            catch (ThreadAbortException err)
            {
                Printf("\r\n SYSTEMLOG " + err.Message.ToString());
            }

        }
        /// <summary>
        /// Clears strError, enters configuration mode with GointoAT, then sends AT+SYSTEMLOG? and
        /// allows up to 10000 ms for OK. The reply text is not parsed here.
        /// </summary>
        void Systemlog()
        {
            try
            {
                strError = "";
                if (!GointoAT())
                {
                    Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                    return;
                }
                else
                {
                    SerialPortWrite("AT+SYSTEMLOG?", true);
                    if (!AtCmdIsOK("OK", 10000))
                    {
                        Printf("\r\n读取系统日志  失败\r\n");
                    }

                }
            }
            catch (Exception err)
            {
                Printf("\r\n SYSTEMLOG " + err.Message.ToString());
                return;
            }
            finally
            {
                // Runs on every exit path, including the early return when GointoAT fails, so the
                // flag does not stay set after this thread ends.
                isThreadAlive = false;
            }
        }

        private void chanControl_Click(object sender, EventArgs e)
        {
        }

        public delegate void PrintInfodelegate(string str);
        /// <summary>
        /// Appends text to textBox_comrev and colors it by keyword. Calls from other threads are
        /// forwarded with Invoke, which blocks the caller until the UI thread has done the append.
        /// </summary>
        public void printInfo(string str)
        {
            if (textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate del = new PrintInfodelegate(printInfo);
                this.Invoke(del, new object[] { str });
            }
            else
            {
                Font fNote = new Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);

                // The length before the append is where the new text starts, so Select(nStart,
                // str.Length) covers exactly the appended part.
                int nStart = textBox_comrev.Text.Length;

                textBox_comrev.AppendText(str);     //显示原字符串

                textBox_comrev.Select(nStart, str.Length);
                Color fgColor = Color.DarkGray;

                // The checks run in order, so text containing both a success word and a failure
                // word turns green. Text matching none stays dark gray and uses 9-point instead of
                // 11-point.
                if (str.Contains("成功"))
                    fgColor = Color.Green;
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误"))
                    fgColor = Color.Red;
                else if (str.Contains("警告") || str.Contains("提示"))
                    fgColor = Color.Orange;
                else
                    fNote = new Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);

                textBox_comrev.SelectionColor = fgColor;
                // Selects the same range again before setting the font, so both style changes
                // apply only to the new text.
                textBox_comrev.Select(nStart, str.Length);
                textBox_comrev.SelectionFont = fNote;

                textBox_comrev.Update();
            }

        }

        private void label2_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }

            // The flag is cleared in ImportParmeterHandle's finally as soon as the work is posted,
            // not when the import finishes.
            isThreadAlive = true;

            thdTrigger = new System.Threading.Thread(ImportParmeterHandle);
            thdTrigger.Start();
        }

        private void ImportParmeterHandle()
        {
            try
            {
                // The file dialog has to run on the UI thread, so the whole import is posted back
                // to it. Because BeginInvoke does not wait, the finally clears isThreadAlive right
                // away, and exceptions inside the lambda are handled within it, not here.
                this.BeginInvoke((Action)(() =>
                {
                    // The file goes into a fixed 50000-byte buffer, so at most that many bytes are
                    // imported. The whole buffer, including any part the read did not fill, is
                    // decoded with Encoding.Default and handed to ConvertStringToControl.
                    byte[] arrFile = new byte[50000];
                    string strFileName = "";

                    try
                    {
                        OpenFileDialog dlg = new OpenFileDialog();
                        // Cancelling the dialog shows the same failure message as an exception
                        // does.
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            strFileName = dlg.FileName;
                            // FileMode.Open throws if the file no longer exists; that exception
                            // lands in the catch below.
                            FileStream fs = new FileStream(strFileName, FileMode.Open);
                            fs.Seek(0, SeekOrigin.Begin);
                            fs.Read(arrFile, 0, 50000);
                            fs.Close();

                            ConvertStringToControl(Encoding.Default.GetString(arrFile));
                            // 弹出对话框
                            MessageBox.Show("导入成功！");
                        }
                        else
                            MessageBox.Show("导入失败！");
                    }
                    catch (Exception ex)
                    {
                        printInfo("\r\n" + ex.ToString() + "\r\n");
                        MessageBox.Show("导入失败！");
                    }
                }));

            }
            catch (Exception err)
            {
                // Only exceptions from the BeginInvoke call itself reach this catch, for example
                // when the form's window handle has not been created.
                isThreadAlive = false;
                printInfo("\r\n" + err.ToString() + "\r\n");
            }
            finally
            {
                isThreadAlive = false;
            }

        }
    }


}
