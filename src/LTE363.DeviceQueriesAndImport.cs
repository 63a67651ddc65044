/*
 * Backs the LTE363 form's serial-port actions: sending a typed hex string with an optional CRC16
 * trailer, querying device identifiers and signal level with AT commands, reading the system log,
 * writing colored log text, and importing parameters from a file. Each query worker follows the
 * same path: check the shared isThreadAlive busy flag and isSerialPortOpen, write the command,
 * wait for "OK" through AtCmdIsOK, parse strComRecv with a regex into pFunction, then call
 * pUControl.RefreshControl. The regex and match fields are shared by every worker. GetVersion uses
 * its own eventThreadAlive flag, while Systemlog and the import set and clear isThreadAlive so the
 * query workers back off while they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TALVEBEX;
using System.IO;
using System.Threading;
using static TALVEBEX.UserControl3;

namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        /// <summary>
        /// Sends a hex string as raw bytes. It normalises the text, rejects odd-length or non-hex
        /// input, converts the characters with MyConvert.StringToHex, optionally appends a CRC16,
        /// writes the bytes to serialPort1 and echoes them as hex.
        /// </summary>
        private void ButtonSendHexDataKey(string str)
        {

            try
            {
                System.Text.Encoding Units = System.Text.Encoding.GetEncoding("GB2312");
                // Spaces are removed before validation, so "01 03 00 0A" is checked as the eight
                // characters "0103000A".
                string strTosend = str.Replace(" ", "");
                // Only a CR LF pair at the very end is dropped; a CR or LF anywhere else fails the
                // hex check below.
                if (strTosend.EndsWith("\r\n"))
                    strTosend = strTosend.Substring(0, strTosend.Length - 2);
                // Hex digits are ASCII, so each becomes one byte here and the byte count equals
                // the character count. A non-ASCII character produces bytes outside the accepted
                // ranges and is rejected by the loop below.
                byte[] dataBuffer = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, Units, System.Text.Encoding.UTF8.GetBytes(strTosend));

                // An empty string has length 0, which is even, and it passes both checks.
                if (dataBuffer.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < dataBuffer.Length; i++)
                {
                    if (!((dataBuffer[i] >= '0' && dataBuffer[i] <= '9') || (dataBuffer[i] >= 'A' && dataBuffer[i] <= 'F') || (dataBuffer[i] >= 'a' && dataBuffer[i] <= 'f')))
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                byte[] buf = MyConvert.StringToHex(dataBuffer, dataBuffer.Length);
                // needCrc16Check decides whether a two-byte CRC trailer is added to the frame.
                if (needCrc16Check == true)
                {
                    //如果需要进行16位的冗余校验码计算
                    int crcResult = 0;
                    crcResult = MyConvert.Crc16(buf, buf.Length);

                    // The CRC goes out low byte first: for a crcResult of 0x1234 the frame ends
                    // with 0x34, 0x12.
                    int newLen = buf.Length + 2;
                    byte[] newBytes = new byte[newLen];
                    buf.CopyTo(newBytes, 0);
                    //先把低位加入到新数组
                    newBytes[newLen - 2] = (byte)(crcResult & 0x00ff);
                    //在加入校验码的高位
                    newBytes[newLen - 1] = (byte)((crcResult & 0xff00) >> 8);

                    // The full frame, including the CRC, is written and then echoed after "<-Tx:"
                    // as two-digit uppercase hex bytes.
                    serialPort1.Write(newBytes, 0, newBytes.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < newBytes.Length; i++)
                    {
                        Printf(newBytes[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {

                    serialPort1.Write(buf, 0, buf.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < buf.Length; i++)
                    {
                        Printf(buf[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }

            }
            catch (Exception exp)
            {
                Printf("\r\nButtonSendHexData" + exp.Message.ToString());
            }
        }


        /// <summary>
        /// Starts a new thread on every call. The worker only reads isThreadAlive and never sets
        /// it, so several query workers can run at the same time.
        /// </summary>
        private void GetDeviceID()
        {
            System.Threading.Thread thd = new System.Threading.Thread(new ThreadStart(GetDeviceIdFunction));
            thd.Start();
        }

        private void GetDeviceIdFunction()
        {
            try
            {
                // Backs off while Systemlog or the parameter import holds the shared busy flag.
                if (isThreadAlive == true)
                {
                    return;
                }

                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                SerialPortWrite("AT+DEVICEID?", true);
                // If "OK" is not seen with a wait argument of 2000, nothing is parsed and the
                // controls are not refreshed.
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                    return;
                }
                // Captures the text between the quotes, up to a carriage return. For example, the
                // reply +DEVICEID: "ABC123" followed by CR yields ABC123.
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

                // Refreshes the control even when parsing failed, so it shows whatever pFunction
                // already held.
                this.pUControl.RefreshControl(pFunction);

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 DEVICEID error " + ex.Message.ToString());
            }
        }

        private void GetIMEI()
        {
            System.Threading.Thread thd = new System.Threading.Thread(new ThreadStart(GetIMEIFunction));
            thd.Start();
        }

        /// <summary>
        /// Same sequence as GetDeviceIdFunction, but for the IMEI, which is read from a bare line
        /// of digits.
        /// </summary>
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


                SerialPortWrite("AT+GSN?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 IMEI 参数 错误\r\n");
                    return;
                }
                // Takes the first run of digits that is followed by CR LF. For example,
                // "123456789012345\r\nOK" yields 123456789012345.
                regex = new Regex("(\\d+)\\r\\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtIMEI = match.Groups[1].ToString();
                }
                else
                {
                    // Unlike the other queries, a parse failure here is appended to strError
                    // instead of being printed.
                    strError += "\r\n 读取 IMEI 参数 错误\r\n";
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
            System.Threading.Thread thd = new System.Threading.Thread(new ThreadStart(GetICCIDFunction));
            thd.Start();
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

                SerialPortWrite("AT+ICCID?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 ICCID 参数 错误\r\n");
                    return;
                }
                // The capture stops before the CR LF that ends the line. For example, "+ICCID:
                // 8986001\r\n" gives 8986001.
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

                this.pUControl.RefreshControl(pFunction);

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 ICCID error " + ex.Message.ToString());
            }
        }
        private void GetIMSI()
        {
            System.Threading.Thread thd = new System.Threading.Thread(new ThreadStart(GetIMSIFunction));
            thd.Start();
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
                SerialPortWrite("AT+IMSI?", true);
                if (!AtCmdIsOK("OK", 2000))
                {
                    Printf("\r\n 读取 IMSI 参数 错误\r\n");
                    return;
                }
                // Same pattern as the ICCID query: the text after "+IMSI: " up to the end of the
                // line.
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

                this.pUControl.RefreshControl(pFunction);

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 IMSI error " + ex.Message.ToString());
            }
        }

        private void GetCSQ()
        {
            System.Threading.Thread thd = new System.Threading.Thread(new ThreadStart(GetCSQFunction));
            thd.Start();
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

                SerialPortWrite("AT+CSQ?", true);
                // Uses the waitTime field rather than the fixed 2000 used by the other queries.
                if (!AtCmdIsOK("OK", waitTime))
                {
                    Printf("\r\n 读取 CSQ 参数 错误\r\n");
                    return;
                }
                // Matches only when the second field is exactly 99. "+CSQ: 23,99\r\n" gives 23,
                // while "+CSQ: 23,5\r\n" leaves TxtCSQ unchanged and reports an error.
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

                this.pUControl.RefreshControl(pFunction);


            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 CSQ error " + ex.Message.ToString());
            }
        }


        /// <summary>
        /// The flag is set here, before the thread starts, and cleared in the worker's finally. A
        /// second click while a version query runs is therefore ignored, whatever isThreadAlive
        /// holds.
        /// </summary>
        private void GetVersion()
        {
            if (eventThreadAlive == true)
            {
                return;
            }
            eventThreadAlive = true;
            System.Threading.Thread thd = new System.Threading.Thread(new ThreadStart(GetVersionFunction));
            thd.Start();
        }

        private void GetVersionFunction()
        {
            try
            {
                // AskVersion fills pFunction and dataCollect, which the two RefreshControl calls
                // then display.
                AskVersion();
                this.pUControl.RefreshControl(pFunction);
                this.dataPoint1.RefreshControl(this.dataCollect);

            }
            catch (Exception ex)
            {
                Printf("\r\n GetVersionFunction " + ex.Message.ToString());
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


                // The busy flag is set on the UI thread before the worker starts, so the query
                // workers and the import refuse to start until Systemlog clears it in its finally.
                isThreadAlive = true;
                myThread = new System.Threading.Thread(new ThreadStart(Systemlog));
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
                // strError is reset so that errors collected during this run start from empty.
                strError = "";
                if (!GointoAT())        //进入 AT 配置
                {
                    Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                    return;
                }


                SerialPortWrite("AT+SYSTEMLOG?", true);
                // The log reply is given a wait argument of 10000, five times the 2000 used by the
                // identifier queries. The reply is not parsed in this method.
                if (!AtCmdIsOK("OK", 10000))
                {
                    Printf("\r\n读取系统日志  失败\r\n");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SYSTEMLOG " + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        private void chanControl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends text to textBox_comrev and colors it by keywords. Calls from worker threads are
        /// re-sent to the UI thread through Invoke.
        /// </summary>
        public void printInfo(string str)
        {
            if (this.textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate fd = new PrintInfodelegate(printInfo);
                this.Invoke(fd, new object[] { str });
            }
            else
            {
                // 记录插入前的长度
                int prelen, len;
                System.Drawing.Font font = new System.Drawing.Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);
                // The length before appending is the start of the new text, so selecting from
                // prelen for str.Length covers exactly the appended part.
                prelen = textBox_comrev.Text.Length;
                this.textBox_comrev.AppendText(str);
                this.textBox_comrev.Select(prelen, str.Length);
                System.Drawing.Color t_color = System.Drawing.Color.DarkGray;                             //设置为默认颜色：深灰
                // Keywords are tested in order, so text containing both 成功 and 失败 is shown in
                // green. Colored text keeps the 11-point font, and only uncolored dark-gray text
                // drops to 9 points.
                if (str.Contains("成功")) t_color = System.Drawing.Color.Green;                           //设置为绿色
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误"))
                    t_color = System.Drawing.Color.Red;//设置为红色
                else if (str.Contains("警告") || str.Contains("提示"))
                    t_color = System.Drawing.Color.Orange;
                else font = new System.Drawing.Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);

                this.textBox_comrev.SelectionColor = t_color;

                // The range is selected again before the font is set, so the font applies to the
                // same appended text.
                this.textBox_comrev.Select(prelen, str.Length);
                this.textBox_comrev.SelectionFont = font;
                this.textBox_comrev.Update();
            }
        }

        /// <summary>
        /// 导入配置参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label2_Click(object sender, EventArgs e)
        {
            if (isThreadAlive == true)
            {
                return;
            }

            // The flag is set before the thread starts so that a second click cannot start another
            // import.
            isThreadAlive = true;
            thdTrigger = new System.Threading.Thread(new ThreadStart(ImportParmeterHandle));
            thdTrigger.Start();
        }

        /// <summary>
        /// BeginInvoke only queues the lambda and returns, so the finally below clears
        /// isThreadAlive as soon as the dialog is queued, not when the import finishes.
        /// </summary>
        private void ImportParmeterHandle()
        {
            try
            {
                // The dialog and the file read run on the UI thread through BeginInvoke, because
                // OpenFileDialog needs the UI thread. Exceptions thrown inside the lambda
                // therefore are not caught by the surrounding catch, so the file read catches its own.
                this.BeginInvoke(new Action(() =>
                {
                    // A single read of at most 50000 bytes is done. A longer file is cut at 50000
                    // bytes, and a shorter one leaves zero bytes that decode into trailing NUL
                    // characters in the text passed to ConvertStringToControl.
                    Byte[] b = new byte[50000];
                    string fname = "";
                    OpenFileDialog op = new OpenFileDialog();
                    if (op.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                        fname = op.FileName;
                        // FileMode.Open throws if the file does not exist, and that exception
                        // lands in the catch below.
                        FileStream fs = new FileStream(fname, FileMode.Open);
                        fs.Seek(0, SeekOrigin.Begin);
                        fs.Read(b, 0, 50000);
                        fs.Close();
                        ConvertStringToControl(Encoding.Default.GetString(b));

                        MessageBox.Show("导入成功！");
                        // Success returns here; a cancelled dialog or a caught exception falls
                        // through to the failure message.
                        return;
                        }
                        catch (Exception ex)
                        {
                            printInfo("\r\n" + ex.ToString() + "\r\n");
                        }
                    }
                    MessageBox.Show("导入失败！");
                    return;


                }));
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                printInfo("\r\n" + ex.ToString() + "\r\n");
                return;
            }
            finally
            {
                isThreadAlive = false;
            }
        }
    }
}
