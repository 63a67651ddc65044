/*
 * Part of the LTE272 form that talks to a device over serialPort1 and loads saved settings into
 * the form's parameter objects. Hex sending turns typed hex text into bytes, can append a CRC16,
 * writes the frame to the port and echoes it to the log. The identity, signal and version queries
 * each send an AT command from a new thread and wait for OK. Each then parses the shared reply
 * buffer strComRecv with a regex into pFunction and refreshes pUControl. Importing reads a text
 * file on the UI thread, fills pFunction and chanParmArry section by section, and then refreshes
 * the channel and product controls. The flags isThreadAlive and eventThreadAlive keep some of
 * these operations from starting while another one runs.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class LTE272 : Form
    {
        #region 通用函数

        /// <summary>
        /// 发送字符串 16进制
        /// </summary>
        private void ButtonSendHexDataKey(string str)
        {
            try
            {
                // GB2312 is used only to re-encode the text before the character check. ASCII hex
                // digits keep their byte values, while a non-ASCII character yields bytes outside
                // the accepted ranges and is refused.
                Encoding gb2312 = Encoding.GetEncoding("GB2312");

                // Spaces are removed first, so "01 03 00" and "010300" give the same bytes. Only
                // one trailing CRLF is trimmed; tabs or inner line breaks reach the check below
                // and are rejected.
                string str_out = str.Replace(" ", "");
                if (str_out.EndsWith("\r\n")) str_out = str_out.Substring(0, str_out.Length - 2);

                // The length check counts characters after conversion, two per output byte. "0103"
                // (4 characters) passes, while "010" is refused with a message and nothing is
                // written.
                byte[] point = Encoding.Convert(Encoding.UTF8, gb2312, System.Text.Encoding.UTF8.GetBytes(str_out));
                //字符总数量不是偶数 求余为0  不是偶数
                if (point.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }


                // Accepts only ASCII '0'-'9', 'A'-'F' and 'a'-'f'. The first other byte aborts the
                // send, so the port gets either the whole frame or nothing.
                for (int i = 0; i < point.Length; i++)
                {
                    if ((point[i] >= 0x30 && point[i] <= 0x39) || (point[i] >= 0x41 && point[i] <= 0x46) || (point[i] >= 0x61 && point[i] <= 0x66))
                    { }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }

                // MyConvert.StringToHex receives the validated character bytes and their count.
                // Its result is the payload written below, with or without the CRC.
                byte[] buf = MyConvert.StringToHex(point, point.Length);

                //计算 crc
                if (needCrc16Check)
                {
                    // When needCrc16Check is set, the value from MyConvert.Crc16 over the whole
                    // payload is appended low byte first. For example, 0x1234 goes out as 34 12
                    // after the data.
                    int count = MyConvert.Crc16(buf, buf.Length);
                    int buf_len = buf.Length + 2;
                    byte[] crc_buf = new byte[buf_len];

                    buf.CopyTo(crc_buf, 0);

                    crc_buf[buf_len - 2] = (byte)(count % 256);
                    crc_buf[buf_len - 1] = (byte)(count / 256);

                    // The log echo comes after the port write, so a write that throws skips the
                    // echo and ends in the catch below.
                    serialPort1.Write(crc_buf, 0, crc_buf.Length);

                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < crc_buf.Length; i++)
                    {
                        Printf(crc_buf[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    // Without a CRC the converted bytes go out unchanged, and the same
                    // space-separated X2 dump is logged.
                    serialPort1.Write(buf, 0, buf.Length);

                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < buf.Length; i++)
                    {
                        Printf(buf[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception error)
            {
                // Any exception from encoding, conversion or the port write ends here as a log
                // line and is not rethrown to the caller.
                Printf("\r\nButtonSendHexData" + error.Message.ToString());
            }
        }

        private void GetDeviceID()
        {
            // The query runs on a new, untracked thread so the serial wait does not block the UI.
            Thread thread1 = new Thread(GetDeviceIdFunction);
            thread1.Start();
        }

        private void GetDeviceIdFunction()
        {
            try
            {
                // Skips the query while an operation that holds isThreadAlive is running. These
                // query methods only read the flag and never set it, so two of them can run at the
                // same time.
                if (isThreadAlive)
                {
                    return;
                }

                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                // The reply is read from strComRecv, which must hold the device's answer once
                // AtCmdIsOK returns true. On false the method returns before parsing, and the
                // control is not refreshed.
                SerialPortWrite("AT+DEVICEID?", true);

                if (AtCmdIsOK("OK", 2000) == false)
                {
                    Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                    return;
                }
                // regex and match are fields shared by the query methods, not locals. The pattern
                // takes the quoted text after "+DEVICEID: " up to a closing quote before CR, so
                // +DEVICEID: "ABC123"\r gives ABC123.
                regex = new Regex(@"\+DEVICEID: \""(.*)\""\r");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.DeviceID = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 DEVICEID 参数 错误\r\n");
                }
                // The control is refreshed whether or not the parse succeeded, and it shows
                // whatever pFunction currently holds.
                pUControl.RefreshControl(pFunction);
            }
            catch (Exception error)
            {
                Printf("\r\n 读取 DEVICEID error " + error.Message.ToString());
            }
        }

        private void GetIMEI()
        {
            // Uses the same launch pattern as GetDeviceID: a fresh thread per call, with no flag
            // set here.
            Thread thread1 = new Thread(GetIMEIFunction);
            thread1.Start();
        }

        private void GetIMEIFunction()
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                SerialPortWrite("AT+GSN?", true);

                if (AtCmdIsOK("OK", 2000) == false)
                {
                    Printf("\r\n 读取 IMEI 参数 错误\r\n");
                    return;
                }
                // Takes the first run of digits that ends a line. In "\r\n123456\r\n\r\nOK\r\n"
                // that gives 123456. An echoed "AT+GSN?" line is skipped because a '?' comes
                // before its CR LF.
                regex = new Regex(@"(\d+)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtIMEI = match.Groups[1].ToString();
                }
                else
                {
                    // On this path the message is appended to strError rather than printed, so
                    // nothing appears in the log here.
                    strError += "\r\n 读取 IMEI 参数 错误\r\n";
                }
                pUControl.RefreshControl(pFunction);
            }
            catch (Exception error)
            {
                Printf("\r\n 读取 IMEI error " + error.Message.ToString());
            }
        }

        private void GetICCID()
        {
            Thread thread1 = new Thread(GetICCIDFunction);
            thread1.Start();
        }

        private void GetICCIDFunction()
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                SerialPortWrite("AT+ICCID?", true);

                if (AtCmdIsOK("OK", 2000) == false)
                {
                    Printf("\r\n 读取 ICCID 参数 错误\r\n");
                    return;
                }
                // Takes everything after "+ICCID: " up to the line end. ".*" does not cross a
                // newline, so only that one line is captured.
                regex = new Regex(@"\+ICCID: (.*)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtICCID = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 ICCID 参数 错误\r\n");
                }

                pUControl.RefreshControl(pFunction);
            }
            catch (Exception error)
            {
                Printf("\r\n 读取 ICCID error " + error.Message.ToString());
            }
        }

        private void GetIMSI()
        {
            Thread thread1 = new Thread(GetIMSIFunction);
            thread1.Start();
        }

        private void GetIMSIFunction()
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                SerialPortWrite("AT+IMSI?", true);

                if (AtCmdIsOK("OK", 2000) == false)
                {
                    Printf("\r\n 读取 IMSI 参数 错误\r\n");
                    return;
                }
                // Uses the same one-line capture as ICCID, keyed on "+IMSI: ".
                regex = new Regex(@"\+IMSI: (.*)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtIMSI = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 IMSI 参数 错误\r\n");
                }

                pUControl.RefreshControl(pFunction);
            }
            catch (Exception error)
            {
                Printf("\r\n 读取 IMEI error " + error.Message.ToString());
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

                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                SerialPortWrite("AT+CSQ?", true);

                // The signal query waits with waitTime, while the identity queries pass a fixed
                // 2000.
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    Printf("\r\n 读取 CSQ 参数 错误\r\n");
                    return;
                }
                // Matches only when the second field is literally 99. "+CSQ: 23,99\r\n" yields
                // "23", and a reply with any other second value does not match this pattern.
                regex = new Regex(@"\+CSQ: (\d+),99\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtCSQ = match.Groups[1].ToString();
                }
                else
                {
                    Printf("\r\n 读取 CSQ 参数 错误\r\n");
                }

                pUControl.RefreshControl(pFunction);
            }
            catch (Exception error)
            {
                Printf("\r\n 读取 CSQ error " + error.Message.ToString());
            }
        }

        private void GetVersion()
        {
            // Uses its own flag, eventThreadAlive, separate from isThreadAlive. The flag is set
            // before the thread starts, so a second call made before the first thread runs is
            // already refused.
            if (eventThreadAlive)
            {
                return;
            }
            eventThreadAlive = true;
            Thread thread1 = new Thread(GetVersionFunction);
            thread1.Start();
        }

        private void GetVersionFunction()
        {
            try
            {
                // Unlike the other queries, this one adds CRLF itself and checks neither
                // isThreadAlive nor isSerialPortOpen before writing.
                SerialPortWrite("AT+CGMR\r\n", true);

                if (WaitStr("OK", waitTime) == true)
                {
                    // The cleanup edits the shared strComRecv in place, removing CR, LF, spaces,
                    // "OK", "ok" and "Revision:". "Revision: X_1.2.3_D\r\n\r\nOK" becomes
                    // "X_1.2.3_D". Any "OK" inside the version text is removed as well.
                    strComRecv = strComRecv.Replace("\r", "");
                    strComRecv = strComRecv.Replace("\n", "");
                    strComRecv = strComRecv.Replace(" ", "");
                    strComRecv = strComRecv.Replace("OK", "");
                    strComRecv = strComRecv.Replace("ok", "");
                    strComRecv = strComRecv.Replace("Revision:", "");
                    pFunction.Version = strComRecv;
                    // Three single digits between "_" and "_D" are folded into one number:
                    // _1.2.3_D gives 1*100 + 2*10 + 3 = 123. A part with two digits, such as
                    // _1.10.3_D, does not match this pattern.
                    Regex regex = new Regex(@"_(\d)\.(\d)\.(\d)_D");      //创建匹配规则
                    Match match = regex.Match(strComRecv);
                    if (match.Groups.Count == 4)
                    {
                        versionNumber = (Convert.ToInt32(match.Groups[1].ToString()) * 100) + (Convert.ToInt32(match.Groups[2].ToString()) * 10) + Convert.ToInt32(match.Groups[3].ToString());
                    }
                    else
                    {
                        versionNumber = 999;
                    }

                    // isEc600 depends only on whether the cleaned text contains "364B" or "364N".
                    // Every successful read overwrites it.
                    if (strComRecv.IndexOf("364B") != -1 || strComRecv.IndexOf("364N") != -1)
                    {//库版本是364B 供OEM修改   供OEM使用
                        isEc600 = true;
                    }
                    else
                    {
                        isEc600 = false;
                    }

                    pUControl.RefreshControl(pFunction);
                }
                else
                {
                    // When the wait fails, versionNumber, isEc600 and pFunction.Version keep their
                    // earlier values.
                    Printf("\r\n 读取 版本 错误\r\n");
                }

            }
            catch (Exception error)
            {
                Printf("\r\n AskVersion " + error.Message.ToString());
            }
            finally
            {
                // The flag is cleared in finally so that an exception does not leave GetVersion
                // refusing every later call.
                eventThreadAlive = false;
            }


        }
        #endregion

        #region Test功能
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

                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // isThreadAlive is set on the UI thread before Systemlog starts. Operations that
                // check the flag refuse to start until Systemlog's finally clears it.
                isThreadAlive = true;


                myThread = new Thread(Systemlog);
                myThread.Start();
            }
            catch (ThreadAbortException error)
            {
                Printf("\r\n SYSTEMLOG " + error.Message.ToString());
            }
        }

        private void Systemlog()
        {
            try
            {
                strError = "";
                // GointoAT must succeed first. If it fails the method returns, and finally still
                // clears the flag.
                if (GointoAT() == false)
                {
                    Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                    return;
                }
                // The log text is not parsed here. Only the final OK is waited for, with 10000
                // passed instead of the 2000 used by the single-value queries.
                SerialPortWrite("AT+SYSTEMLOG?", true);

                if (AtCmdIsOK("OK", 10000) == false)
                {
                    Printf("\r\n读取系统日志  失败\r\n");
                }
            }
            catch (Exception error)
            {
                Printf("\r\n SYSTEMLOG " + error.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
                
            }
        }


        #endregion
        #region 导入参数
        public void printInfo(string str)   //这个代表页面上的文本框也可以是其他类型
        {            //判断textBox1是不是被多个线程同时访问
            // Can be called from any thread. Off the UI thread it re-invokes itself synchronously
            // through Invoke, so the caller waits until the text has been appended.
            if (textBox_comrev.InvokeRequired)   //System.InvalidOperationException :线程间操作无效:从不是创建控件 的线程访问它。
            {
                PrintInfodelegate fn = new PrintInfodelegate(printInfo);
                this.Invoke(fn, str);
            }
            else
            {
                Font InsertFont = new Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);
                // len is taken before the append, so it marks where the new text starts. Only that
                // range is styled, and earlier output keeps its colours.
                int len = textBox_comrev.Text.Length;
                textBox_comrev.AppendText(str);
                textBox_comrev.Select(len, str.Length);

                Color InsertColor = Color.DarkGray;
                // The checks run in order and the first keyword wins, so a line with both 成功 and
                // 失败 is green. Lines with no keyword stay dark gray and drop from 11 to 9 point.
                if (str.Contains("成功") ) InsertColor = Color.Green;   
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误")) InsertColor = Color.Red;      
                else if (str.Contains("警告") || str.Contains("提示")) InsertColor = Color.Orange;                           
                else InsertFont = new Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);
                

                textBox_comrev.SelectionColor = InsertColor;
                // The range is selected again before the font is set, so the colour and the font
                // apply to the same text.
                textBox_comrev.Select(len, str.Length);
                textBox_comrev.SelectionFont = InsertFont;

                // Update repaints at once, so the text shows even while the calling thread keeps
                // working.
                textBox_comrev.Update();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }

            // Import uses the same isThreadAlive guard as the other operations, and the flag is
            // set on the UI thread before the worker starts.
            isThreadAlive = true;
            //开启线程
            thdTrigger = new Thread(ImportParmeterHandle);
            thdTrigger.Start();
        }

        /// <summary>
        /// Its finally clears isThreadAlive as soon as the work is posted. The flag therefore does
        /// not cover the time the file dialog is open or the file is parsed.
        /// </summary>
        private void ImportParmeterHandle()
        {
            try
            {
                // The file dialog and the control updates must run on the UI thread, so the work
                // is posted with BeginInvoke. The worker thread ends right away, and exceptions
                // thrown inside the lambda are caught by the lambda's own try block.
                BeginInvoke(new Action(() =>
                {
                    try
                    {
                    // Reads at most 50000 bytes with a single Read, so a longer file is cut off. A
                    // shorter file leaves zero bytes after the text, which decode as '\0'
                    // characters; a section ending the file with a free-text field and no line
                    // break takes them into that field.
                    byte[] buf = new byte[50000];
                    string strFile = "";
                    OpenFileDialog dlg = new OpenFileDialog();
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        strFile = dlg.FileName;
                        // FileMode.Open needs an existing file. A missing or locked file throws
                        // into the catch below, which prints the full exception.
                        FileStream readStream = new FileStream(strFile, FileMode.Open);
                        readStream.Seek(0, SeekOrigin.Begin);
                        readStream.Read(buf, 0, 50000);
                        readStream.Close();
                        // Encoding.Default is the system ANSI code page, so the Chinese section
                        // keys match only if the file was saved in that code page.
                        ConvertStringToControl(Encoding.Default.GetString(buf));
                        // "导入成功" is shown once ConvertStringToControl returns, even if some
                        // sections failed. Failed sections are listed in the log instead.
                        MessageBox.Show("导入成功！");
                    }
                    else
                    {
                        // Cancelling the dialog is reported as 导入失败, and no fields are changed.
                        MessageBox.Show("导入失败！");
                    }
                    }
                    catch (Exception ex)
                    {
                        printInfo("\r\n" + ex.ToString() + "\r\n");
                    }
                }));
            }
            catch (Exception error)
            {
                isThreadAlive = false;
                printInfo("\r\n" + error.ToString() + "\r\n");
            }
            finally
            {
                isThreadAlive = false;
            }




        }

        /// <summary>
        /// Each section is found on its own by its key with Regex.Match, which takes the first
        /// occurrence anywhere in the text. Section order in the file does not matter, and a
        /// missing or malformed section only adds a line to retStr while the others still apply.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            try
            {
                Regex r;        //定义正则表达式变量
                Match m;        //用于获取得到的正则表达式后的值
                // The text is matched as exported, with no padding around "=" or ",", so spaces
                // inside values such as passwords or topics are kept.
                string str = Str;
                string retStr = "";
                // Fields are split on commas with a greedy [^\r\n]*, so extra commas land in the
                // first free-text group. "产品信息=A,B,1,2,3,4" gives A, B, 1, 2, 3, 4, but
                // "A,X,B,1,2,3,4" gives "A,X" and then B. The last four fields accept only digits
                // and may be empty.
                r = new Regex(@"产品信息=([^\r\n]*),([^\r\n]*),(\d*),(\d*),(\d*),(\d*)");   //创建匹配规则
                m = r.Match(str);                                                      //在str上根据r匹配
                if (m.Success)
                {
                    pFunction.DeviceID = m.Groups[1].Value;
                    pFunction.Version = m.Groups[2].Value;
                    pFunction.TxtIMEI = m.Groups[3].Value;                          //获取[]中的值           
                    pFunction.TxtICCID = m.Groups[4].Value;
                    pFunction.TxtIMSI = m.Groups[5].Value;
                    pFunction.TxtCSQ = m.Groups[6].Value;
                }
                else
                {
                    retStr += "\r\n 产品信息读取失败";
                }
                // Convert.ToInt32 is used only on groups that must hold at least one digit, so it
                // is never handed an empty string. The two (\d+) values at the end are kept as
                // strings.
                r = new Regex(@"串口参数=(\d),(\d),(\d),(\d),(\d+),(\d+)");   //创建匹配规则
                m = r.Match(str);                                                      //在str上根据r匹配
                if (m.Success)
                {
                    pFunction.comboBox_baud = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.comboBox_data_len = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.comboBox_parity = Convert.ToInt32(m.Groups[3].Value);
                    pFunction.comboBox_stop_bit = Convert.ToInt32(m.Groups[4].Value);
                    pFunction.packetTime = m.Groups[5].Value;
                    pFunction.packetLen = m.Groups[6].Value;
                }
                else
                {
                    retStr += "\r\n 串口参数读取失败";
                }
                // All five values are digit runs and are stored as strings.
                r = new Regex(@"网络保活参数=(\d+),(\d+),(\d+),(\d+),(\d+)");   //创建匹配规则
                m = r.Match(str);                                                      //在str上根据r匹配
                if (m.Success)
                {
                    pFunction.RelinkTime = m.Groups[1].Value;
                    pFunction.textBox_Dsctime = m.Groups[2].Value;
                    pFunction.PortTime = m.Groups[3].Value;
                    pFunction.AckTime = m.Groups[4].Value;
                    pFunction.RestarTime = m.Groups[5].Value;
                }
                else
                {
                    retStr += "\r\n 网络保活参数读取失败";
                }
                // The encryption mode is a single digit that anchors the end. Commas inside the
                // three text fields shift into the first one, as with 产品信息.
                r = new Regex(@"APN=([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)");   //创建匹配规则
                m = r.Match(str);                                                      //在str上根据r匹配
                if (m.Success)
                {
                    pFunction.APNpoint = m.Groups[1].Value;
                    pFunction.APNaccount = m.Groups[2].Value;
                    pFunction.APNPassword = m.Groups[3].Value;
                    pFunction.APNEncryptionMode = Convert.ToInt32(m.Groups[4].Value);
                }
                else
                {
                    retStr += "\r\n APN读取失败";
                }
                // Exactly five single digits are expected; a two-digit value makes the whole
                // section fail to match.
                r = new Regex(@"其它参数=(\d),(\d),(\d),(\d),(\d)");   //创建匹配规则
                m = r.Match(str);                                                      //在str上根据r匹配
                if (m.Success)
                {
                    pFunction.CacheSaveMode = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.ChannelProcotol = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.ATReadyReport = Convert.ToInt32(m.Groups[3].Value);
                    pFunction.ConnectReport = Convert.ToInt32(m.Groups[4].Value);
                    pFunction.CboRCmdCloudEn = Convert.ToInt32(m.Groups[5].Value);
                    
                }
                else
                {
                    retStr += "\r\n 其它参数读取失败";
                }
                // The single-digit groups 2 and 6 anchor the split; the free-text groups take
                // everything between the commas around them.
                r = new Regex(@"Lora参数=([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*)");   //创建匹配规则
                m = r.Match(str);                                                      //在str上根据r匹配
                if (m.Success)
                {
                    pFunction.MODCGMRText = m.Groups[1].Value;
                    pFunction.ConveyingSpeed = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.RadiatePower = m.Groups[3].Value;
                    pFunction.RadiateFrequency = m.Groups[4].Value;
                    pFunction.ReceiveFrequency = m.Groups[5].Value;
                    pFunction.MODWorkMode = Convert.ToInt32(m.Groups[6].Value);
                    pFunction.MLADDR = m.Groups[7].Value;
                    
                }
                else
                {
                    retStr += "\r\n Lora参数读取失败";
                }

                // Runs once for each of chanNum channels. Keys carry the 1-based channel number
                // and a comma, so channel 1's "工作模式=1," does not match "工作模式=11,".
                for (int i = 0; i < chanNum; i++)
                {
                    r = new Regex(@"工作模式=" + (i + 1).ToString() + @",(\d),(\d)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        chanParmArry[i].workmode1 = Convert.ToInt32(m.Groups[1].Value);
                        chanParmArry[i].SSLConnect1 = Convert.ToInt32(m.Groups[2].Value);
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + " 工作模式读取失败";
                    }
                    // The port is on the key's line and the address is on the next line.
                    // ([^\r\n]*) takes that whole line, so the three \.*(\d*) groups match empty.
                    // "目标服务器参数=1,0,8080\r\nhost.example" gives mode 0, port 8080 and address
                    // host.example.
                    r = new Regex(@"目标服务器参数=" + (i + 1).ToString() + @",(\d),(\d*)\r\n([^\r\n]*)\.*(\d*)\.*(\d*)\.*(\d*)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        chanParmArry[i].dtulinkmode1 = Convert.ToInt32(m.Groups[1].Value);
                        chanParmArry[i].targetport1 = m.Groups[2].Value;
                        chanParmArry[i].targetip1 = m.Groups[3].Value;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "目标服务器参数读取失败";
                    }
                    r = new Regex(@"云参数=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        chanParmArry[i].DtuCloudaccount1 = m.Groups[1].Value;
                        chanParmArry[i].DtuCloudPassword1 = m.Groups[2].Value;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "云参数读取失败";
                    }
                    // This section also has three lines. Group 1 takes the address line whole and
                    // groups 2–4 match empty, which is why the port on the next line is group 5
                    // and the remaining settings are groups 6–12.
                    r = new Regex(@"MQTT连接参数=" + (i + 1).ToString() + @",([^\r\n]*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d),(\d*),(\d)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        chanParmArry[i].MqttIP1 = m.Groups[1].Value;
                        chanParmArry[i].MqttPort1 = m.Groups[5].Value;
                        // Only "1" becomes true. The same rule applies to every flag converted
                        // with == "1" below.
                        chanParmArry[i].cleardialog1 = m.Groups[6].Value == "1" ? true : false;
                        chanParmArry[i].mqttuserid1 = m.Groups[7].Value;
                        chanParmArry[i].mqttpassword1 = m.Groups[8].Value;
                        chanParmArry[i].ClientID1 = m.Groups[9].Value;
                        chanParmArry[i].CloseSubtopic1 = Convert.ToInt32(m.Groups[10].Value);
                        chanParmArry[i].Mqttheart1 = m.Groups[11].Value;
                        chanParmArry[i].Keepdialog1 = m.Groups[12].Value == "1" ? true : false;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "MQTT连接参数读取失败";
                    }
                    // Five QoS/topic pairs. Each single-digit QoS group anchors where a topic
                    // ends, and the topics cannot contain line breaks.
                    r = new Regex(@"订阅参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        chanParmArry[i].SubQos1 = Convert.ToInt32(m.Groups[1].Value);
                        chanParmArry[i].Subtxt1 = m.Groups[2].Value;
                        chanParmArry[i].SubQos2 = Convert.ToInt32(m.Groups[3].Value);
                        chanParmArry[i].Subtxt2 = m.Groups[4].Value;
                        chanParmArry[i].SubQos3 = Convert.ToInt32(m.Groups[5].Value);
                        chanParmArry[i].Subtxt3 = m.Groups[6].Value;
                        chanParmArry[i].SubQos4 = Convert.ToInt32(m.Groups[7].Value);
                        chanParmArry[i].Subtxt4 = m.Groups[8].Value;
                        chanParmArry[i].SubQos5 = Convert.ToInt32(m.Groups[9].Value);
                        chanParmArry[i].Subtxt5 = m.Groups[10].Value;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "订阅参数读取失败";
                    }
                    // Four switch/text pairs, where each switch is a single digit.
                    r = new Regex(@"推送主题=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*),(\d),([^\r\n]*)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        chanParmArry[i].pubSwitch1 = Convert.ToInt32(m.Groups[1].Value);
                        chanParmArry[i].pubtxt1 = m.Groups[2].Value;
                        chanParmArry[i].secondPubSwitch1 = Convert.ToInt32(m.Groups[3].Value);
                        chanParmArry[i].secondePubTopic1 = m.Groups[4].Value;
                        chanParmArry[i].sendTopicEn1 = Convert.ToInt32(m.Groups[5].Value);
                        chanParmArry[i].sendTopic1Split1 = m.Groups[6].Value;
                        chanParmArry[i].sendTopic2En1 = Convert.ToInt32(m.Groups[7].Value);
                        chanParmArry[i].sendTopic2Split1 = m.Groups[8].Value;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "推送主题读取失败";
                    }
                    r = new Regex(@"MQTT遗嘱参数=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*),(\d),(\d)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        // The will topic and message are free text; only the QoS and the keep flag
                        // after them must be single digits.
                        chanParmArry[i].willtopic1 = m.Groups[1].Value;
                        chanParmArry[i].willmessage1 = m.Groups[2].Value;
                        chanParmArry[i].willqos1 = Convert.ToInt32(m.Groups[3].Value);
                        chanParmArry[i].KeepwillEn1 = m.Groups[4].Value == "1" ? true : false;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "MQTT遗嘱参数读取失败";
                    }
                    // Twelve groups are spread over three lines: the settings, the address, and
                    // then the port and the close-subtopic flag.
                    r = new Regex(@"阿里云直连参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        chanParmArry[i].ALYStateModeSelected1 = Convert.ToInt32(m.Groups[1].Value);
                        chanParmArry[i].ALYProductKey1 = m.Groups[2].Value;
                        chanParmArry[i].ALYDeviceSecret1 = m.Groups[3].Value;
                        chanParmArry[i].ALYDeviceName1 = m.Groups[4].Value;
                        chanParmArry[i].RegionID1 = m.Groups[5].Value;
                        chanParmArry[i].ALYServerMode1 = Convert.ToInt32(m.Groups[6].Value);
                        // Group 7 takes the whole address line, so groups 8–10 are empty and the
                        // port comes from group 11.
                        chanParmArry[i].MqttIP1_1 = m.Groups[7].Value;
                        chanParmArry[i].MqttPort1_1 = m.Groups[11].Value;
                        chanParmArry[i].ALYCloseSubtopic = Convert.ToInt32(m.Groups[12].Value);
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "阿里云直连参数读取失败";
                    }
                    r = new Regex(@"HTTP参数=" + (i + 1).ToString() + @",(\d),([^\r\n]*),(\d),(\d),([^\r\n]*)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        // The mode, head mode and reconnect mode are single digits that fix where
                        // the URL and the header text end.
                        chanParmArry[i].HTTPMode1 = Convert.ToInt32(m.Groups[1].Value);
                        chanParmArry[i].HTTPURL1 = m.Groups[2].Value;
                        chanParmArry[i].HTTPHeadMode1 = Convert.ToInt32(m.Groups[3].Value);
                        chanParmArry[i].HTTPReconnectMode1 = Convert.ToInt32(m.Groups[4].Value);
                        chanParmArry[i].HTTPHeadInformation1 = m.Groups[5].Value;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "HTTP参数读取失败";
                    }
                    r = new Regex(@"注册包参数=" + (i + 1).ToString() + @",(\d),(\d),([^\r\n]*),(\d)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        // The registration data is free text between two single-digit fields and a
                        // trailing format flag.
                        chanParmArry[i].registmode1 = Convert.ToInt32(m.Groups[1].Value);
                        chanParmArry[i].registcontent1 = Convert.ToInt32(m.Groups[2].Value);
                        chanParmArry[i].registdata1 = m.Groups[3].Value;
                        chanParmArry[i].registformat1 = m.Groups[4].Value == "1" ? true : false;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "注册包参数读取失败";
                    }
                    r = new Regex(@"心跳参数=" + (i + 1).ToString() + @",([^\r\n]*),(\d*),(\d)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        // The heartbeat text is greedy, the interval may be empty and stays a
                        // string, and the last digit sets the format flag.
                        chanParmArry[i].heart1 = m.Groups[1].Value;
                        chanParmArry[i].hearttime1 = m.Groups[2].Value;
                        chanParmArry[i].heartformat1 = m.Groups[3].Value == "1" ? true : false;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "心跳参数读取失败";
                    }
                    r = new Regex(@"数据转换=" + (i + 1).ToString() + @",(\d)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        // Only the first digit after the channel number is read.
                        chanParmArry[i].TCPHex1 = m.Groups[1].Value == "1" ? true : false;
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "数据转换读取失败";
                    }
                    r = new Regex(@"ONENET直连参数=" + (i + 1).ToString() + @",([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)\r\n([^\r\n]*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        chanParmArry[i].ONENETProductKey1 = m.Groups[1].Value;
                        chanParmArry[i].ONENETClientId1 = m.Groups[2].Value;
                        chanParmArry[i].ONENETUsername1 = m.Groups[3].Value;
                        chanParmArry[i].ONENETServerMode1 = Convert.ToInt32(m.Groups[4].Value);
                        // As with the other three-line sections, groups 6–8 match empty, so the
                        // port is group 9 and the close-subtopic flag is group 10.
                        chanParmArry[i].ONENETMqttIP1_1 = m.Groups[5].Value;
                        chanParmArry[i].ONENETMqttPort1_1 = m.Groups[9].Value;
                        chanParmArry[i].OnenetCloseSubtopic = Convert.ToInt32(m.Groups[10].Value);
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "ONENET直连参数读取失败";
                    }
                    r = new Regex(@"WEBSOCKET参数=" + (i + 1).ToString() + @",([^\r\n]*),(\d)");   //创建匹配规则
                    m = r.Match(str);                                                      //在str上根据r匹配
                    if (m.Success)
                    {
                        // The URL is greedy, so commas inside it stay in the URL. The last single
                        // digit sets URLFormat.
                        chanParmArry[i].HTTPURL2 = m.Groups[1].Value;
                        chanParmArry[i].URLFormat = Convert.ToInt32(m.Groups[2].Value);
                    }
                    else
                    {
                        retStr += "\r\n 通道" + (i + 1).ToString() + "WEBSOCKET参数读取失败";
                    }
                }
                // Failure lines are built with "读取" and shown with "导入". When every section
                // matched, retStr is empty and nothing visible is appended.
                printInfo(retStr.Replace("读取", "导入"));
                // Only the channel at chanCtrlIndex, when it is below 4, is pushed back into
                // chanControl. pUControl is refreshed last with the product-level fields.
                if (chanCtrlIndex < 4) chanControl.RefreshControl(chanParmArry[chanCtrlIndex]);
                pUControl.RefreshControl(pFunction);
            }
            catch (Exception error)
            {
                // An exception stops parsing at that point. Sections already applied to pFunction
                // and chanParmArry stay changed, but the controls are not refreshed.
                printInfo("\r\n ConvertStringToControl" + error.Message.ToString());
            }
            finally
            {
                // Clears the flag again. By this point ImportParmeterHandle has normally already
                // cleared it.
                isThreadAlive = false;
            }
        }


        private void button4_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }

            // Export runs OutPutParmeterFunction on its own thread, under the same isThreadAlive
            // guard as import.
            isThreadAlive = true;
            //开启线程
            thdTrigger = new Thread(OutPutParmeterFunction);
            thdTrigger.Start();
        }
        #endregion
    }
}
