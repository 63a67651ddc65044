/*
 * Saves the form's serial and device settings to the application settings, sends text or hex data
 * over serialPort1, and runs an AT-command session that configures the device.
 * serialPort1_DataReceived appends every received chunk to strComRecv, and in hex mode also to
 * strComRecvHex. waitStr and AtCmdIsOK poll strComRecv every 100 ms, and SerialPortWrite clears it
 * before each write, so those waits only match text that arrived after the last write.
 * Save_Config_Click runs startSetParam on a worker thread, which sends one command per setting and
 * gathers failure texts in strError. The click handlers share isThreadAlive as a busy flag: a
 * click while it is set returns at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace TALVEBEX
{
    public partial class NB161 : NormalFromClass
    {
        /// <summary>
        /// Copies each control's current SelectedIndex, Text or Checked value into
        /// Properties.Settings.Default and persists them with one Save() at the end. It reads
        /// controls directly, so ParameterSave marshals it onto the UI thread. If an assignment
        /// throws, the exception is printed and not rethrown; the values assigned so far stay in
        /// memory but Save() is skipped.
        /// </summary>
        private void AsynchrounousSaveParmeter()
        {
            try
            {
                TALVEBEX.Properties.Settings.Default.ComParity = comboBox_comparity.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.ComData = comboBox_comdata.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.ComStop = comboBox_comstop.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_parityMode = comboBox_parity.SelectedIndex;
                // The baud rate is stored twice: as its text here and as its list index in
                // comboBox_baudMode below.
                TALVEBEX.Properties.Settings.Default.comboBox_baudInformation = comboBox_baud.Text;

                TALVEBEX.Properties.Settings.Default.ComEnter = checkBox_newline.Checked;

                TALVEBEX.Properties.Settings.Default.comboBox_baudMode = comboBox_baud.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_parityMode = comboBox_parity.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_data_len_Save = comboBox_data_len.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_stop_bit_Save = comboBox_stop_bit.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_parity_Save = comboBox_parity.SelectedIndex;
                // Timing fields are stored as the raw text typed by the user, with no numeric
                // check, so an empty or non-numeric box is saved as it is.
                TALVEBEX.Properties.Settings.Default.RelinkTime_Save = RelinkTime.Text;
                TALVEBEX.Properties.Settings.Default.textBox_Dsctime_Save = textBox_Dsctime.Text;
                TALVEBEX.Properties.Settings.Default.PortTime_Save = PortTime.Text;
                TALVEBEX.Properties.Settings.Default.AckTime_Save = AckTime.Text;
                TALVEBEX.Properties.Settings.Default.AgreementHeart_Save = AgreementHeart.Text;
                TALVEBEX.Properties.Settings.Default.comboBox1_Save = comboBox1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.PollingTime_Save = PollingTime.Text;
                TALVEBEX.Properties.Settings.Default.str1_Save = str1.Text;
                TALVEBEX.Properties.Settings.Default.str2_Save = str2.Text;
                TALVEBEX.Properties.Settings.Default.str3_Save = str3.Text;
                TALVEBEX.Properties.Settings.Default.str4_Save = str4.Text;
                TALVEBEX.Properties.Settings.Default.str5_Save = str5.Text;
                TALVEBEX.Properties.Settings.Default.str6_Save = str6.Text;
                TALVEBEX.Properties.Settings.Default.str7_Save = str7.Text;
                TALVEBEX.Properties.Settings.Default.str8_Save = str8.Text;
                TALVEBEX.Properties.Settings.Default.str9_Save = str9.Text;
                TALVEBEX.Properties.Settings.Default.str10_Save = str10.Text;
                TALVEBEX.Properties.Settings.Default.CrcEn1_Save = CrcEn1.Checked;
                TALVEBEX.Properties.Settings.Default.CrcEn2_Save = CrcEn2.Checked;
                TALVEBEX.Properties.Settings.Default.CrcEn3_Save = CrcEn3.Checked;
                TALVEBEX.Properties.Settings.Default.CrcEn4_Save = CrcEn4.Checked;
                TALVEBEX.Properties.Settings.Default.CrcEn5_Save = CrcEn5.Checked;
                TALVEBEX.Properties.Settings.Default.CrcEn6_Save = CrcEn6.Checked;
                TALVEBEX.Properties.Settings.Default.CrcEn7_Save = CrcEn7.Checked;
                TALVEBEX.Properties.Settings.Default.CrcEn8_Save = CrcEn8.Checked;
                TALVEBEX.Properties.Settings.Default.CrcEn9_Save = CrcEn9.Checked;
                TALVEBEX.Properties.Settings.Default.CrcEn10_Save = CrcEn10.Checked;
                TALVEBEX.Properties.Settings.Default.ATReadyReport_Save = ATReadyReport.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.ConnectReport_Save = ConnectReport.SelectedIndex;

                TALVEBEX.Properties.Settings.Default.RestarTime_Save = RestarTime.Text;
                TALVEBEX.Properties.Settings.Default.AUTOATO_Save = AUTOATO.Text;

                // The work mode and link mode are stored as list indices. startSetParam uses the
                // same indices to choose which AT commands to send.
                TALVEBEX.Properties.Settings.Default.workmode1_Save = workmode1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.dtulinkmode1_Save = dtulinkmode1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.targetport1_Save = targetport1.Text;
                TALVEBEX.Properties.Settings.Default.targetip1_Save = targetip1.Text;

                TALVEBEX.Properties.Settings.Default.Dtucloud1_Save = Dtucloud1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.DtuCloudaccount1_Save = DtuCloudaccount1.Text;
                TALVEBEX.Properties.Settings.Default.DtuCloudPassword1_Save = DtuCloudPassword1.Text;

                TALVEBEX.Properties.Settings.Default.MqttIP1_Save = MqttIP1.Text;
                TALVEBEX.Properties.Settings.Default.MqttPort1_Save = MqttPort1.Text;
                TALVEBEX.Properties.Settings.Default.mqttuserid1_Save = mqttuserid1.Text;
                TALVEBEX.Properties.Settings.Default.mqttpassword1_Save = mqttpassword1.Text;
                TALVEBEX.Properties.Settings.Default.ClientID1_Save = ClientID1.Text;
                TALVEBEX.Properties.Settings.Default.cleardialog1_Save = cleardialog1.Checked;

                TALVEBEX.Properties.Settings.Default.checkBox1_Save = checkBox1.Checked;
                TALVEBEX.Properties.Settings.Default.checkBox2_Save = checkBox2.Checked;
                TALVEBEX.Properties.Settings.Default.checkBox3_Save = checkBox3.Checked;
                TALVEBEX.Properties.Settings.Default.checkBox4_Save = checkBox4.Checked;

                TALVEBEX.Properties.Settings.Default.Subtxt1_Save = Subtxt1.Text;
                TALVEBEX.Properties.Settings.Default.Subtxt2_Save = Subtxt2.Text;
                TALVEBEX.Properties.Settings.Default.Subtxt3_Save = Subtxt3.Text;
                TALVEBEX.Properties.Settings.Default.Subtxt4_Save = Subtxt4.Text;

                TALVEBEX.Properties.Settings.Default.SubQos1_Save = SubQos1.Text;
                TALVEBEX.Properties.Settings.Default.SubQos2_Save = SubQos2.Text;
                TALVEBEX.Properties.Settings.Default.SubQos3_Save = SubQos3.Text;
                TALVEBEX.Properties.Settings.Default.SubQos4_Save = SubQos4.Text;
                TALVEBEX.Properties.Settings.Default.pub1_Save = pub1.Text;
                TALVEBEX.Properties.Settings.Default.pubqos1_Save = pubqos1.Text;
                TALVEBEX.Properties.Settings.Default.Mqttheart1_Save = Mqttheart1.Text;
                TALVEBEX.Properties.Settings.Default.Keepdialog1_Save = Keepdialog1.Checked;
                TALVEBEX.Properties.Settings.Default.willtopic1_Save = willtopic1.Text;
                TALVEBEX.Properties.Settings.Default.willmessage1_Save = willmessage1.Text;
                TALVEBEX.Properties.Settings.Default.willqos1_Save = willqos1.Text;
                TALVEBEX.Properties.Settings.Default.KeepwillEn1_Save = KeepwillEn1.Checked;

                TALVEBEX.Properties.Settings.Default.HTTPMode1_Save = HTTPMode1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.HTTPURL1_Save = HTTPURL1.Text;

                TALVEBEX.Properties.Settings.Default.registmode1_Save = registmode1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.registcontent1_Save = registcontent1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.registdata1_Save = registdata1.Text;
                TALVEBEX.Properties.Settings.Default.registformat1_Save = registformat1.Checked;

                TALVEBEX.Properties.Settings.Default.heart1_Save = heart1.Text;
                TALVEBEX.Properties.Settings.Default.hearttime1_Save = hearttime1.Text;
                TALVEBEX.Properties.Settings.Default.heartformat1_Save = heartformat1.Checked;

                TALVEBEX.Properties.Settings.Default.TCPModbus1_Save = TCPModbus1.Checked;

                TALVEBEX.Properties.Settings.Default.BlockInfoSave = BlockInfoChoose.SelectedIndex;

                // Nothing is persisted until this single call, so an exception in any assignment
                // above leaves the stored settings as they were before.
                TALVEBEX.Properties.Settings.Default.Save();
            }
            catch (System.Exception ex)
            {
                Printf("\r\n AsynchrounousSaveParmeter" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Called from startSetParam's finally block on the worker thread. BeginInvoke queues
        /// AsynchrounousSaveParmeter on textBox_comrev's UI thread and returns without waiting. The
        /// catch here only sees failures to queue the call, such as a control whose handle is not
        /// created yet. Exceptions inside the save are handled by AsynchrounousSaveParmeter itself.
        /// </summary>
        private void ParameterSave()
        {
            try
            {
                textBox_comrev.BeginInvoke(new SpecialDelegate(AsynchrounousSaveParmeter));
            }
            catch (System.Exception ea)
            {
                Printf("\r\n" + ea.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// SerialPort raises this event on a secondary thread, not the UI thread. The handler takes
        /// the byte count first, sleeps 200 ms, then reads only that many bytes. Bytes that arrive
        /// during the sleep stay in the driver buffer for a later event. Example: 5 bytes are
        /// pending and 3 more arrive while sleeping; 5 are read now and the other 3 later.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                if (closing)
                {
                    return;//如果正在关闭，忽略操作，直接返回，尽快的完成串口监听线程的一次循环
                }
                listening = true;//设置标记，说明我已经开始处理数据，一会儿要使用系统UI的
                int num = this.serialPort1.BytesToRead;//serialPort1.BytesToRead它的用法是判断接收缓冲区是否有信息
                Thread.Sleep(200);
                // The buffer is sized from the count taken before the sleep, not from what is
                // pending after it.
                byte[] recvBuf = new byte[num];

                this.serialPort1.Read(recvBuf, 0, num);
                // isDiaplaySource only decides whether the "->Rx:" header and the trailing line
                // break are printed. Every branch below appends the decoded bytes to strComRecv in
                // the same way.
                if (isDiaplaySource)
                {
                    if (isHexDispaly)//16进制模式
                    {
                        // strComRecv is filled even in hex display mode, decoded with
                        // Encoding.Default. This lets waitStr and AtCmdIsOK match replies such as
                        // "OK" whatever the display mode.
                        strComRecv += Encoding.Default.GetString(recvBuf);
                        Printf("\r\n->Rx:");
                        for (int i = 0; i < num; i++)
                        {
                            // Each byte is printed as two uppercase hex digits and a space, so
                            // 0x0D 0x0A shows as "0D 0A ".
                            Printf(recvBuf[i].ToString("X2"));
                            Printf(" ");
                        }
                        // Received bytes are copied into strComRecvHex at the current index, and
                        // the index is then advanced by this chunk's length; a chunk that no
                        // longer fits starts again at 0. button_send_Click resets it to 0 before
                        // each send.
                        if (strComRecvHexIndex + num > strComRecvHex.Length)
                            strComRecvHexIndex = 0;
                        recvBuf.CopyTo(strComRecvHex, strComRecvHexIndex);
                        Printf("\r\n");
                        strComRecvHexIndex += num;
                    }
                    else
                    {
                        Printf("\r\n->Rx:");
                        strComRecv += Encoding.Default.GetString(recvBuf);
                        Printf(Encoding.Default.GetString(recvBuf));
                        Printf("\r\n");
                    }
                }
                else//不显示应答
                {
                    // Same handling as the branch above, but without the "->Rx:" header and
                    // trailing line break.
                    if (isHexDispaly)//16进制模式
                    {
                        strComRecv += Encoding.Default.GetString(recvBuf);
                        for (int i = 0; i < num; i++)
                        {
                            Printf(recvBuf[i].ToString("X2"));
                            Printf(" ");
                        }
                        // Worked case of the wrap rule, with a 16-byte strComRecvHex: index 12 and
                        // a 6-byte chunk give 18 > 16, so the chunk is copied to offset 0 and the
                        // index becomes 6.
                        if (strComRecvHexIndex + num > strComRecvHex.Length)
                            strComRecvHexIndex = 0;
                        recvBuf.CopyTo(strComRecvHex, strComRecvHexIndex);
                        strComRecvHexIndex += num;
                    }
                    else
                    {
                        strComRecv += Encoding.Default.GetString(recvBuf);
                        Printf(Encoding.Default.GetString(recvBuf));
                    }
                }

            }
            catch (System.Exception ea)
            {
                Printf("\r\n" + ea.ToString() + "\r\n");
            }
            finally
            {
                listening = false;//我用完了，ui可以关闭串口了。
            }
        }
        /// <summary>
        /// Clears strComRecv before writing, so a following wait only sees replies to this write.
        /// The buffer is cleared even when the port is closed and nothing is sent. With isCmd true,
        /// CRLF is appended: "AT" goes out as "AT\r\n". "+++" is sent with isCmd false, so it has
        /// no line ending. The text is echoed with Printf only after a successful Write.
        /// </summary>
        private void SerialPortWrite(string text, bool isCmd)
        {
            try
            {
                strComRecv = "";
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (isCmd)
                {
                    text += "\r\n";
                }

                serialPort1.Write(text);

                Printf(text);
            }
            catch (System.Exception ea)
            {
                Printf("\r\n" + ea.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Takes the send box text, removes spaces, and converts it from UTF-8 to GB2312 bytes. It
        /// requires an even count of ASCII hex digits and stops with a printed notice otherwise.
        /// The checked digit bytes go to MyConvert.StringToHex, and its result s is what is
        /// written, with a CRC16 added when isAddCrc16 is set. Example: "0A 1B" becomes "0A1B", 4
        /// bytes, even and all hex, so it passes.
        /// </summary>
        private void ButtonSendHexData()
        {
            Encoding dstEncoding = Encoding.GetEncoding("GB2312");

            string str = GetTextBoxText(textBox_comsend).Replace(" ", "");

            byte[] bytes = Encoding.Convert(Encoding.UTF8, dstEncoding, Encoding.UTF8.GetBytes(str));
            // The count is in bytes after conversion, so "ABC" (3 bytes) is rejected here before
            // any character check.
            if (bytes.Length % 2 != 0)
            {
                Printf("请输入偶数位16进制字符！");
                Printf("\r\n");
                return;
            }
            for (int i = 0; i < bytes.Length; i++)
            {
                // Accepts only '0'-'9', 'A'-'F' and 'a'-'f'. Any other byte aborts before anything
                // is written, for example the 'x' of a "0x" prefix, a tab, or either byte of a
                // two-byte GB2312 character.
                if ((bytes[i] >= 48 && bytes[i] <= 57) || ((bytes[i] >= 65 && bytes[i] <= 70) || (bytes[i] >= 97 && bytes[i] <= 102)))
                {
                    ; //可能是正确的字符，继续
                }
                else//否则是错误的字符
                {
                    Printf("请输入偶数位16进制字符！");
                    Printf("\r\n");
                    return;
                }
            }
            byte[] s = MyConvert.StringToHex(bytes, bytes.Length);
            if (isDiaplaySource)
            {
                if (isAddCrc16)
                {
                    int crcVal;
                    int len_crc16;
                    byte[] crc16_buf;
                    // The CRC is placed after the payload, low byte first. Example: crcVal 0x1234
                    // gives ... 0x34 0x12, and the frame is two bytes longer than s.
                    crcVal = MyConvert.Crc16(s, s.Length);
                    len_crc16 = s.Length + 2;
                    crc16_buf = new byte[len_crc16];
                    s.CopyTo(crc16_buf, 0);
                    crc16_buf[len_crc16 - 2] = (byte)((crcVal) & 0xff);
                    crc16_buf[len_crc16 - 1] = (byte)(crcVal >> 8);
                    serialPort1.Write(crc16_buf, 0, crc16_buf.Length);
                    Printf("\r\n<-Tx:");
                    for (int i = 0; i < crc16_buf.Length; i++)
                    {
                        Printf(crc16_buf[i].ToString("X2"));
                        Printf(" ");
                    }
                    Printf("\r\n");
                }
                else
                {
                    serialPort1.Write(s, 0, s.Length);
                    Printf("\r\n<-Tx:");
                    for (int i = 0; i < s.Length; i++)
                    {
                        Printf(s[i].ToString("X2"));
                        Printf(" ");
                    }
                    Printf("\r\n");
                }
            }
            else//不显示应答
            {
                // Builds the same frame as the displayed branch, but without the "<-Tx:" header
                // and line breaks.
                if (isAddCrc16)
                {
                    int crcVal;
                    int len_crc16;
                    byte[] crc16_buf;
                    crcVal = MyConvert.Crc16(s, s.Length);
                    len_crc16 = s.Length + 2;
                    crc16_buf = new byte[len_crc16];
                    s.CopyTo(crc16_buf, 0);
                    crc16_buf[len_crc16 - 2] = (byte)((crcVal) & 0xff);
                    crc16_buf[len_crc16 - 1] = (byte)(crcVal >> 8);
                    serialPort1.Write(crc16_buf, 0, crc16_buf.Length);

                    for (int i = 0; i < crc16_buf.Length; i++)
                    {
                        Printf(crc16_buf[i].ToString("X2"));
                        Printf(" ");
                    }
                }
                else
                {
                    serialPort1.Write(s, 0, s.Length);

                    for (int i = 0; i < s.Length; i++)
                    {
                        Printf(s[i].ToString("X2"));
                        Printf(" ");
                    }
                }
            }
        }

        /// <summary>
        /// Needs an open port. It resets strComRecvHexIndex so the hex copy of the reply starts at
        /// offset 0. hexSend chooses ButtonSendHexData. Otherwise the text is converted to GB2312
        /// and written as it is. When isAddCR is set, CRLF goes out as a second write after the
        /// payload and is not part of the echo.
        /// </summary>
        private void button_send_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                Printf("未打开串口\r\n");
                return;
            }
            strComRecvHexIndex = 0;
            if (hexSend)
            {
                ButtonSendHexData();
            }
            else
            {
                Encoding dstEncoding = Encoding.GetEncoding("GB2312");
                byte[] bufs = Encoding.Convert(Encoding.UTF8, dstEncoding, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend)));
                serialPort1.Write(bufs, 0, bufs.Length);
                if (isDiaplaySource)
                {
                    if (isAddCR)
                        serialPort1.Write("\r\n");
                    Printf("\r\n<-Tx:");
                    if (isHexDispaly)
                    {
                        for (int i = 0; i < bufs.Length; i++)
                        {
                            Printf(bufs[i].ToString("X2"));
                            Printf(" ");
                        }
                        Printf("\r\n");
                    }
                    else
                    {
                        string score = "";
                        for (int i = 0; i < bufs.Length; ++i)
                        {
                            // Each byte becomes the char with the same code. ASCII echoes as
                            // typed, but each byte of a two-byte GB2312 character appears as a
                            // separate char.
                            score += Convert.ToChar(bufs[i]).ToString();
                        }
                        Printf(score);
                    }
                }
                else//不显示应答
                {
                    if (isAddCR)
                        serialPort1.Write("\r\n");
                    if (isHexDispaly)
                    {
                        for (int i = 0; i < bufs.Length; i++)
                        {
                            Printf(bufs[i].ToString("X2"));
                            Printf(" ");
                        }
                    }
                    else
                    {
                        string score = "";
                        for (int i = 0; i < bufs.Length; ++i)
                        {
                            score += Convert.ToChar(bufs[i]).ToString();
                        }
                        Printf(score);
                    }
                }
            }
        }

        private void button_clr_Click(object sender, EventArgs e)
        {
            textBox_comrev.Clear();
        }
        /// <summary>
        /// Sleeps 100 ms before each check of strComRecv and returns true once cmpStr appears,
        /// after another 50 ms pause. It does not look for ERROR. Example: 250 runs checks with the
        /// counter at 150, 50 and -50, so about 300 ms in total. Zero or a negative value returns
        /// false without any check.
        /// </summary>
        private bool waitStr(string cmpStr, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(100);
                    millisecond -= 100;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        Thread.Sleep(50);
                        return true;
                    }
                }
                return false;
            }
            catch (System.Exception ea)
            {
                Printf("\r\n" + ea.ToString() + "\r\n");
                return false;
            }
        }
        /// <summary>
        /// Polls every 100 ms. It returns true as soon as cmpStr appears and false as soon as
        /// "ERROR" appears; cmpStr is tested first, so true wins when both are present. If the
        /// first window ends with some text received but neither match, a second full window runs.
        /// Worst case is twice the timeout: 3000 can take up to 6 s. With nothing received, it
        /// returns false after one window.
        /// </summary>
        private bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            try
            {
                int atTimeoutCount = 0;
                while (millisecond > atTimeoutCount)
                {
                    Thread.Sleep(100);
                    atTimeoutCount += 100;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (strComRecv.IndexOf("ERROR") >= 0)
                    {
                        return false;
                    }
                }
                if (strComRecv.Length > 0)
                {
                    atTimeoutCount = 0;
                    while (millisecond > atTimeoutCount)
                    {
                        Thread.Sleep(100);
                        atTimeoutCount += 100;
                        if (strComRecv.IndexOf(cmpStr) >= 0)
                        {
                            return true;
                        }
                        if (strComRecv.IndexOf("ERROR") >= 0)
                        {
                            return false;
                        }
                    }
                }
                return false;
            }
            catch (System.Exception ea)
            {
                Printf(ea.ToString() + "\r\n");
                return false;
            }
        }
        /// <summary>
        /// Like the other set* helpers, it returns "" on success or a failure text that
        /// startSetParam appends to strError. Exceptions also come back as text instead of being
        /// thrown. It sends AT+TCPMODBUS with the TCPModbus1 state as a number.
        /// </summary>
        private string SetDataConvertParmter()
        {
            try
            {
                string delStr = "";
                if (!setParmeter("AT+TCPMODBUS=" + Convert.ToInt32(GetCheckBoxChecked(TCPModbus1)).ToString()))
                {
                    delStr += "\r\n【TCP Modbus  配置失败】\r\n";
                }
                return delStr;
            }
            catch (System.Exception ea)
            {
                return ("\r\n setDtuHeartParmeter" + ea.Message.ToString());
            }
        }
        private string setDtuHeartParmeter()
        {
            try
            {
                string delStr = "";
                // Builds AT+KEEPALIVE=<hearttime1>,<heartformat1 flag>,"<heart1>". For example, a
                // time of "60" and the text "ping" give AT+KEEPALIVE=60,<flag>,"ping".
                if (!setParmeter("AT+KEEPALIVE=" + GetTextBoxText(hearttime1) + "," + Convert.ToInt32(GetCheckBoxChecked(heartformat1)).ToString() + ",\"" + GetTextBoxText(heart1) + "\""))
                {
                    delStr += "\r\n【心跳包  配置失败】\r\n";
                }

                return delStr;
            }
            catch (System.Exception ea)
            {
                return ("\r\n setDtuHeartParmeter" + ea.Message.ToString());
            }
        }
        private string setRegistParmeter()
        {
            try
            {
                string delStr = "";
                // Sends both combo indices as numbers, then the format flag, then the quoted
                // registration data.
                if (!setParmeter("AT+DTUID=" + GetComboBoxSelectedIndex(registmode1).ToString() + "," + GetComboBoxSelectedIndex(registcontent1).ToString() +
                                                                                  "," + Convert.ToInt32(GetCheckBoxChecked(registformat1)).ToString() + ",\"" + GetTextBoxText(registdata1) + "\""))
                {
                    delStr += "\r\n【注册包  配置失败】\r\n";
                }

                return delStr;
            }
            catch (System.Exception ea)
            {
                return ("\r\n SetRegistParmeter" + ea.Message.ToString());
            }
        }
        /// <summary>
        /// Sends AT+HTTPEN with the HTTPMode1 index, then AT+HTTPURL with the quoted URL. The
        /// second is sent even if the first fails, and each failure adds its own line.
        /// </summary>
        private string setHttpParmeter()
        {
            try
            {
                string delStr = "";
                if (!setParmeter("AT+HTTPEN=1," + GetComboBoxSelectedIndex(HTTPMode1).ToString()))
                {
                    delStr += "\r\n【HTTP传输模式  配置失败】\r\n";
                }
                if (!setParmeter("AT+HTTPURL=1,\"" + GetTextBoxText(HTTPURL1) + "\""))
                {
                    delStr += "\r\n【HTTP URL  配置失败】\r\n";
                }
                return delStr;
            }
            catch (System.Exception ea)
            {
                Printf("\r\n setTcpAndUdpParmeter" + ea.Message.ToString());
                return ea.Message.ToString();
            }
        }
        private string setCloudParmeter()
        {
            try
            {
                string delStr = "";
                // Sends the Dtucloud1 index followed by the quoted account and password.
                if (!setParmeter("AT+DTUCLOUD=" + GetComboBoxSelectedIndex(Dtucloud1).ToString() + ",\"" + GetTextBoxText(DtuCloudaccount1) + "\",\"" + GetTextBoxText(DtuCloudPassword1) + "\""))
                {
                    delStr += "\r\n【目标服务器参数  配置失败】\r\n";
                }
                return delStr;
            }
            catch (System.Exception ea)
            {
                Printf("\r\n setTcpAndUdpParmeter" + ea.Message.ToString());
                return ea.Message.ToString();
            }
        }
        /// <summary>
        /// Sends ten MQTT commands in a fixed order. Each one is tried whether or not earlier ones
        /// failed, and the failure texts are joined into the returned string. An exception stops
        /// the rest and returns its message instead.
        /// </summary>
        private string setMqttParmeter()
        {
            try
            {
                string delStr = "";
                if (!setParmeter("AT+IPPORT=\"" + GetTextBoxText(MqttIP1) + "\"," + GetTextBoxText(MqttPort1)))
                {
                    delStr += "\r\n【Mqtt服务器参数  配置失败】\r\n";
                }
                if (!setParmeter("AT+CLIENTID=\"" + GetTextBoxText(ClientID1) + "\""))
                {
                    delStr += "\r\n【Client ID  配置失败】\r\n";
                }
                if (!setParmeter("AT+USERPWD=\"" + GetTextBoxText(mqttuserid1) + "\",\"" + GetTextBoxText(mqttpassword1) + "\""))
                {
                    delStr += "\r\n【Client ID  配置失败】\r\n";
                }
                // Convert.ToInt32 turns the checkbox bool into 1 or 0. The last field is the
                // subscription slot fixed in code (1 to 4). Example: checkBox2 checked, Subtxt2
                // "a/b", SubQos2 "1" gives AT+AUTOSUB=1,"a/b",1,2.
                if (!setParmeter("AT+AUTOSUB=" + Convert.ToInt32(checkBox1.Checked).ToString() + ",\"" + GetTextBoxText(Subtxt1) + "\"," + GetTextBoxText(SubQos1) + ",1"))
                {
                    delStr += "\r\n【订阅主题1 配置失败】\r\n";
                }
                if (!setParmeter("AT+AUTOSUB=" + Convert.ToInt32(checkBox2.Checked).ToString() + ",\"" + GetTextBoxText(Subtxt2) + "\"," + GetTextBoxText(SubQos2) + ",2"))
                {
                    delStr += "\r\n【订阅主题2  配置失败】\r\n";
                }
                if (!setParmeter("AT+AUTOSUB=" + Convert.ToInt32(checkBox3.Checked).ToString() + ",\"" + GetTextBoxText(Subtxt3) + "\"," + GetTextBoxText(SubQos3) + ",3"))
                {
                    delStr += "\r\n【订阅主题3  配置失败】\r\n";
                }
                if (!setParmeter("AT+AUTOSUB=" + Convert.ToInt32(checkBox4.Checked).ToString() + ",\"" + GetTextBoxText(Subtxt4) + "\"," + GetTextBoxText(SubQos4) + ",4"))
                {
                    delStr += "\r\n【订阅主题4  配置失败】\r\n";
                }
                // The first field is always 1. The Keepdialog1 state is sent last.
                if (!setParmeter("AT+AUTOPUB=1,\"" + GetTextBoxText(pub1) + "\"," + GetTextBoxText(pubqos1) + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog1)).ToString()))
                {
                    delStr += "\r\n【推送主题  配置失败】\r\n";
                }
                if (!setParmeter("AT+WILL=\"" + GetTextBoxText(willtopic1) + "\",\"" + GetTextBoxText(willmessage1) + "\"," + GetTextBoxText(willqos1) + "," + Convert.ToInt32(GetCheckBoxChecked(KeepwillEn1)).ToString()))
                {
                    delStr += "\r\n【遗嘱  配置失败】\r\n";
                }
                if (!setParmeter("AT+BLOCKINFO=" + GetComboBoxSelectedIndex(BlockInfoChoose).ToString()))
                {
                    delStr += "\r\n【屏蔽非订阅主题推送  配置失败】\r\n";
                }
                if (!setParmeter("AT+CLEANSSION=" + Convert.ToInt32(GetCheckBoxChecked(cleardialog1)).ToString()))
                {
                    delStr += "\r\n【清除回话标志  配置失败】\r\n";
                }
                return delStr;
            }
            catch (System.Exception ea)
            {
                Printf("\r\n setMqttParmeter" + ea.Message.ToString());
                return ea.Message.ToString();
            }
        }
        private string setTcpAndUdpParmeter()
        {
            try
            {
                string delStr = "";
                // A dtulinkmode1 index of 1 selects "UDP"; any other index selects "TCP". The IP
                // and port text are inserted as typed.
                string lianJie = (GetComboBoxSelectedIndex(dtulinkmode1) == 1) ? "AT+DSCADDR=1,\"UDP\",\"" + GetTextBoxText(targetip1) + "\"," + GetTextBoxText(targetport1) :
                                                                              "AT+DSCADDR=1,\"TCP\",\"" + GetTextBoxText(targetip1) + "\"," + GetTextBoxText(targetport1);
                if (!setParmeter(lianJie))
                {
                    delStr += "\r\n【目标服务器参数  配置失败】\r\n";
                }

                return delStr;
            }
            catch (System.Exception ea)
            {
                Printf("\r\n setTcpAndUdpParmeter" + ea.Message.ToString());
                return ea.Message.ToString();
            }
        }
        /// <summary>
        /// Runs on threadSetParam, started by Save_Config_Click. The first command also checks
        /// whether the device is answering. Each later setting is sent in turn, and a failure only
        /// adds a line to strError. The work-mode block, AT&amp;W and AT+CFUN=1,1 follow. The
        /// finally block runs on every path, including the early return, and re-enables button1 and
        /// clears isThreadAlive there.
        /// </summary>
        private void startSetParam()
        {
            try
            {

                strError = "";
                Printf("\r\n【设置并保存所有参数】\r\n");

                // Example: baud text "115200", data length index 3 and indices 0 for parity and
                // stop give AT+UARTCFG=115200,3,0,0. If this fails, Get_intot_AT tries to enter
                // command mode. When that works, the run continues with the next command without
                // resending AT+UARTCFG.
                if (!setParmeter("AT+UARTCFG=" + GetComboBoxText(comboBox_baud) + "," + GetComboBoxSelectedIndex(comboBox_data_len).ToString() +
                    "," + GetComboBoxSelectedIndex(comboBox_parity).ToString() + "," + GetComboBoxSelectedIndex(comboBox_stop_bit).ToString()))
                {
                    if (Get_intot_AT() == false)
                    {
                        Printf("\r\n【未能进入配置状态】\r\n");
                        // A single space makes strError non-empty, so the finally block skips the
                        // success message.
                        strError = " ";
                        return;
                    }
                }
                if (!setParmeter("AT+RELINKTIME=" + GetTextBoxText(RelinkTime)))
                {
                    strError += "\r\n【重连间隔  配置失败】\r\n";
                }
                if (!setParmeter("AT+DSCTIME=" + GetTextBoxText(textBox_Dsctime)))
                {
                    strError += "\r\n【连接超时重启  配置失败】\r\n";
                }
                if (!setParmeter("AT+PORTTIME=" + GetTextBoxText(PortTime)))
                {
                    strError += "\r\n【上行无数据超时重启  配置失败】\r\n";
                }
                if (!setParmeter("AT+ACKTIME=" + GetTextBoxText(AckTime)))
                {
                    strError += "\r\n【下行无数据超时重启  配置失败】\r\n";
                }
                if (!setParmeter("AT+AGREEMENTTIME=" + GetTextBoxText(AgreementHeart)))
                {
                    strError += "\r\n【底层心跳  配置失败】\r\n";
                }
                if (!setParmeter("AT+AUTOSTATUS=" + GetComboBoxSelectedIndex(ConnectReport).ToString() + "," + GetComboBoxSelectedIndex(ATReadyReport).ToString()))
                {
                    strError += "\r\n【开机状态与网络状态  配置失败】\r\n";
                }
                if (!setParmeter("AT+RESTTIME=" + GetComboBoxText(RestarTime)))
                {
                    strError += "\r\n【自动重启  配置失败】\r\n";
                }
                if (!setParmeter("AT+AUTOATO=" + GetComboBoxText(AUTOATO)))
                {
                    strError += "\r\n【自动ATO  配置失败】\r\n";
                }
                if (!setParmeter("AT+POLL=" + GetComboBoxSelectedIndex(comboBox1).ToString() + "," + GetTextBoxText(PollingTime)))
                {
                    strError += "\r\n【自定义轮询  配置失败】\r\n";
                }
                // The ten poll strings are sent only when comboBox1 index is 1. Loop index i maps
                // to slot i+1, and spaces are removed from each string. For example, i=0 sends
                // AT+POLLSTR=1,<flag>,"<string>".
                if (GetComboBoxSelectedIndex(comboBox1) == 1)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (!setParmeter("AT+POLLSTR=" + (i + 1).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(pollEnChecked[i])).ToString() + ",\"" + GetTextBoxText(pollStrText[i]).Replace(" ", "") + "\""))
                        {
                            strError += ("\r\n【自定义轮询字串" + (i + 1).ToString() + "  配置失败】\r\n");
                        }
                    }
                }
                if (!setParmeter("AT+DTUMODE=" + GetComboBoxSelectedIndex(workmode1).ToString()))
                {
                    strError += "\r\n【工作模式  配置失败】\r\n";
                }
                // Runs whether or not AT+DTUMODE succeeded. Index 0 adds nothing. Indices 1, 2,
                // 3/4 and 5 first send the TCP/UDP, MQTT, cloud or HTTP settings. Each then sends
                // registration, heartbeat and TCP Modbus, in that order. Any other index sends
                // nothing here.
                switch (GetComboBoxSelectedIndex(workmode1))
                {
                    case 0:
                        break;
                    case 1:
                        strError += setTcpAndUdpParmeter();
                        strError += setRegistParmeter();
                        strError += setDtuHeartParmeter();
                        strError += SetDataConvertParmter();
                        break;
                    case 2:

                        strError += setMqttParmeter();
                        strError += setRegistParmeter();
                        strError += setDtuHeartParmeter();
                        strError += SetDataConvertParmter();
                        break;
                    case 3:
                    case 4:
                        strError += setCloudParmeter();
                        strError += setRegistParmeter();
                        strError += setDtuHeartParmeter();
                        strError += SetDataConvertParmter();
                        break;
                    case 5:
                        strError += setHttpParmeter();
                        strError += setRegistParmeter();
                        strError += setDtuHeartParmeter();
                        strError += SetDataConvertParmter();
                        break;
                }
                // Save and restart are sent even when earlier settings failed. The restart comes
                // last, after the save.
                if (!setParmeter("AT&W"))
                {
                    strError += "\r\n【参数保存  失败】\r\n";
                }
                if (!setParmeter("AT+CFUN=1,1"))
                {
                    strError += "\r\n【设备重启  失败】\r\n";
                }
            }
            catch (System.Exception ef)
            {
                strError += "操作异常：" + ef.ToString();
            }
            finally
            {
                // ParameterSave only queues the local settings save on the UI thread.
                // isThreadAlive is cleared last, after button1 is enabled again, so another run
                // can start.
                ParameterSave();
                if (strError == "")
                {
                    Printf("\r\n【设置并保存所有参数成功】\r\n");
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                LoadLabelEnabled(button1, true);
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Runs on threadGetParam, started by Enter_Config_Click. It makes up to three attempts:
        /// "+++" with a 1 s wait, then "AT" twice with 3 s each. Because of AtCmdIsOK's second
        /// window, each wait can run twice as long. The finally block clears the isThreadAlive flag
        /// set by the click handler.
        /// </summary>
        private void Get_into_ATMode()
        {
            try
            {
                SerialPortWrite("+++", false);
                if (AtCmdIsOK("OK", 1000))
                {
                    Printf("\r\n【已进入配置状态】");
                    return;
                }
                else
                {
                    SerialPortWrite("AT", true);
                    if (AtCmdIsOK("OK", 3000))
                    {
                        Printf("\r\n【已进入配置状态】");
                        return;
                    }
                    else
                    {
                        SerialPortWrite("AT", true);
                        if (AtCmdIsOK("OK", 3000))
                        {
                            Printf("\r\n【已进入配置状态】");
                            return;
                        }
                        Printf("\r\n【进入配置状态 失败】");
                    }
                }
            }
            catch (System.Exception ee)
            {
                Printf("\r\n Get_into_ATMode" + ee.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Used by startSetParam when AT+UARTCFG fails, and it clears strError first. After "+++"
        /// it waits up to 1 s for OK only. Otherwise it sends "AT" and needs an ERROR reply within
        /// 3 s before sending a second "AT" that must return OK. If no ERROR arrives, it returns
        /// false without the second try. There is a 200 ms pause after each AT write before
        /// polling.
        /// </summary>
        private bool Get_intot_AT()
        {
            strError = "";
            SerialPortWrite("+++", false);
            if (waitStr("OK", 1000))
            {
                return true;
            }
            else
            {
                SerialPortWrite("AT", true);
                Thread.Sleep(200);
                if (waitStr("ERROR", 3000))
                {
                    SerialPortWrite("AT", true);
                    Thread.Sleep(200);
                    if (AtCmdIsOK("OK", 3000))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Sets isThreadAlive and disables button1 before starting the worker; startSetParam's
        /// finally undoes both. If creating or starting the thread throws, the catch restores both
        /// at once.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                LoadLabelEnabled(button1, false);
                threadSetParam = new Thread(new ThreadStart(startSetParam));
                threadSetParam.Start();
            }
            catch (System.Exception ea)
            {
                Printf("\r\n Save_Config_Click" + ea.ToString() + "\r\n");
                isThreadAlive = false;
                LoadLabelEnabled(button1, true);
            }
        }
        /// <summary>
        /// Sends "ATO\r\n" on the UI thread and does not wait for a reply. isThreadAlive is set
        /// only for the length of the write.
        /// </summary>
        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                SerialPortWrite("ATO", true);
                isThreadAlive = false;
            }
            catch (System.Exception ea)
            {
                Printf("\r\n Exit_Config_Click" + ea.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Sends "AT&amp;F\r\n" on the UI thread without waiting for a reply. The busy flag is set
        /// and cleared around the write.
        /// </summary>
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                SerialPortWrite("AT&F", true);
                isThreadAlive = false;
            }
            catch (System.Exception ea)
            {
                Printf("\r\n Reset_Fac_Click" + ea.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Starts Get_into_ATMode on threadGetParam. That method's finally clears isThreadAlive. No
        /// button is disabled here.
        /// </summary>
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                threadGetParam = new Thread(new ThreadStart(Get_into_ATMode));
                threadGetParam.Start();
            }
            catch (System.Exception ea)
            {
                Printf("\r\n" + ea.ToString() + "\r\n");
                isThreadAlive = false;
            }
        }
    }
}
