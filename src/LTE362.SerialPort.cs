/*
 * Runs a serial-port terminal inside the LTE362 form. It opens and closes the port from combo-box
 * settings, reads bytes on the port's event thread and echoes them to the receive box as text or
 * hex, and sends typed text or hex with an optional CRC16 tail. Received text builds up in
 * strComRecv: SerialPortWrite clears it before a command, and WaitStr or AtCmdIsOK poll it for the
 * reply. Shutdown uses two flags: closers set closing, pump messages until the receive handler
 * clears listening, then close. When a sent command contains '=', waitReturn holds back the live
 * echo so a wait method can print the whole reply once, coloured by OK or ERROR.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TALVEBEX.Properties;
namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        #region 串口初始化、状态修改
        #region Private sub functions

        /// <summary>
        /// Queues AsynchrounousSaveParmeter onto textBox_comrev's UI thread with BeginInvoke and
        /// returns at once. Only a failure to queue is caught here; exceptions inside the queued
        /// method do not reach this catch.
        /// </summary>
        private void SaveParmeter()
        {
            try
            {
                textBox_comrev.BeginInvoke(new SpecialDelegate(AsynchrounousSaveParmeter));
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Closes the port if it is open, puts the port controls back into their closed state, then
        /// hides the form. The form is hidden rather than closed, so its fields, including
        /// serialPort1, stay as they are.
        /// </summary>
        private void ChooseProductHandle()
        {
            try
            {
                if (serialPort1.IsOpen == true)
                {
                    // Setting closing first makes new DataReceived events return straight away.
                    // The DoEvents loop keeps the UI thread pumping until a handler already in
                    // progress reaches its finally and clears listening, and only then is Close
                    // called.
                    closing = true;
                    while (listening)
                        Application.DoEvents();
                    serialPort1.Close();
                    // Cleared after Close so the receive handler works again the next time the
                    // port is opened.
                    closing = false;
                }

                // The UI now matches a closed port: settings controls are enabled and the open
                // button shows the closed-state image.
                isSerialPortOpen = false;
                SerialSelecteEnabledChange(true);
                LoadButtonImage(OPenPort, Resources.软件图标01_16);
                
                this.Hide();

            }
            catch (Exception er)
            {
                MessageBox.Show($"{Environment.NewLine} ChooseProductHanlde{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        #endregion

        #region 主窗体-Mian窗口
        /// <summary>
        /// Makes sure ChooseProductHandle runs on the UI thread that owns OPenPort. When called
        /// from another thread the work is queued with BeginInvoke, so this method returns before
        /// the port is closed, and exceptions inside the queued lambda are not caught by this try.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (OPenPort.InvokeRequired)
                {
                    OPenPort.BeginInvoke(new Action(() =>
                    {
                        ChooseProductHandle();                        
                    }));
                }
                else
                {
                    ChooseProductHandle();
                    
                }
            }
            catch (Exception er)
            {
                MessageBox.Show($"{Environment.NewLine} ChooseProduct {er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        /// <summary>
        /// Appends text to the receive box in the given colour through AddRichTextBoxText. A
        /// failure is shown in a message box, so it does not propagate to callers.
        /// </summary>
        private void Printf(string Str, Color color)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Str, color);
            }
            catch (Exception er)
            {
                MessageBox.Show($"{Environment.NewLine} Printf{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        /// <summary>
        /// Overload that always uses red. It is used for warnings, errors and replies that contain
        /// ERROR.
        /// </summary>
        private void Printf(string Data)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Data, Color.Red);
            }
            catch (Exception er)
            {
                MessageBox.Show($"{Environment.NewLine} Printf{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        /// <summary>
        /// Runs on the SerialPort event thread, not the UI thread. listening marks a read in
        /// progress, and the outer finally clears it on every path, including the early return when
        /// closing is set and any exception, because the closing code spins until it is false.
        /// </summary>
        private void SerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                //包裹于try...catch...finally代码块中，在finally代码块最后必须要添加的语句：listening = false;
                //一定要把listening赋值为false以解除阻塞
                try
                {
                    if (closing == true)
                    {
                        return;
                    }
                    listening = true;
                    // The 200 ms pause lets more of a burst arrive, so one event usually reads a
                    // whole reply. Bytes that arrive after the Read raise another event.
                    Thread.Sleep(200);
                    // Reads exactly the count waiting at that moment. If num is 0, an empty buffer
                    // is read and only the prefix and line break get printed.
                    var num = serialPort1.BytesToRead;
                    var recBuf = new byte[num];
                    serialPort1.Read(recBuf, 0, num);
                    if (isHexDisplay)
                    {
                        // Even in hex mode the bytes are decoded with the system default code page
                        // and added to strComRecv, so WaitStr and AtCmdIsOK can still match OK or
                        // ERROR.
                        strComRecv += Encoding.Default.GetString(recBuf);
                        if (needDataSource) Printf("\r\n->Rx:", SystemColors.WindowText);
                        // Each byte becomes two upper-case hex digits and a space; for example,
                        // 0x41 0x0D prints as "41 0D ". Every byte is a separate Printf call.
                        for (int i = 0; i < num; i++)
                        {
                            Printf(recBuf[i].ToString("X2") + @" ", SystemColors.WindowText);
                        }
                        Printf("\r\n", SystemColors.WindowText);
                    }
                    else
                    {
                        var str3 = Encoding.Default.GetString(recBuf);
                        // While waitReturn is set, a text reply is not echoed here. The finally
                        // block of WaitStr or AtCmdIsOK prints the collected strComRecv once
                        // instead.
                        if (waitReturn)
                        {
                        }
                        else
                        {
                            if (needDataSource) Printf("\r\n->Rx" + str3, SystemColors.WindowText);
                            else Printf(str3, SystemColors.WindowText);
                        }
                        // Appended whether or not waitReturn is set, so the wait loops always see
                        // the new text.
                        strComRecv += str3;
                    }

                }
                catch (Exception er)
                {
                    // Read and decoding errors go to the receive box in red rather than a message
                    // box.
                    Printf(er.Message.ToString(CultureInfo.InvariantCulture) + "\r\n");
                }
            }
            finally
            {
                listening = false;
            }

        }

        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties the receive box only. strComRecv is not touched, so a pending wait still
                // sees earlier data.
                BlockingLoadRichTextBoxText(textBox_comrev, "", SystemColors.WindowText);
            }
            catch (Exception er)
            {
                MessageBox.Show($"{Environment.NewLine} ClearButton{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        /// <summary>
        /// Rebuilds the port list from SerialPort.GetPortNames. Setting SelectedIndex to 0 inside
        /// the loop reselects the first entry on each pass, so the first listed port ends up
        /// selected. With no ports the list stays empty and nothing is selected; OpenSerialPort's
        /// SelectedItem.ToString then throws, and its catch reports the failure.
        /// </summary>
        private void AsynchrousRefreshPort()
        {
            try
            {
                comboBox_comport.Items.Clear();
                foreach (string s in SerialPort.GetPortNames())
                {
                    comboBox_comport.Items.Add(s);
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} AsynchrousRefreshPort{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        private void RefreshPortButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Queued onto the UI thread. Only a failure to queue is reported by this catch.
                RefreshPortButton.BeginInvoke(new SpecialDelegate(AsynchrousRefreshPort));
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} RefreshPortButton_Click{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // isHexDisplay decides whether DataReceived prints bytes as hex pairs or as
                // decoded text.
                isHexDisplay = GetCheckBoxChecked(HEXDisplay);
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} HEXDisplay_CheckedChanged{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        private void DataSource_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // needDataSource adds the Rx and Tx direction prefixes to echoed data.
                needDataSource = GetCheckBoxChecked(DataSource);
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} DataSource {er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // needHexSend sends the send button's text through ButtonSendHexData instead of
                // the text path.
                needHexSend = GetCheckBoxChecked(SendDataFormatIsHex);
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} CRC16Enable_CheckedChanged {er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        private void CRC16Enable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // needCrc16Check makes both hex senders append two CRC bytes to the frame.
                needCrc16Check = GetCheckBoxChecked(CRC16Enable);
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} CRC16Enable_CheckedChanged {er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        private void Button_send_Click(object sender, EventArgs e)
        {

            try
            {
                // Cleared so that replies to a manual send are echoed live by the receive handler
                // instead of being held for a wait method.
                waitReturn = false;
                // The check uses the isSerialPortOpen flag, not serialPort1.IsOpen. The flag is
                // set only after a successful Open in OpenSerialPort.
                if (isSerialPortOpen == false)
                {
                    Printf($"未打开串口{Environment.NewLine}");
                    return;
                }
                if (needHexSend)
                {
                    ButtonSendHexData();
                }
                else
                {
                    byte[] Outdata;
                    // Text is encoded as UTF-8 and then converted to GB2312, so Chinese characters
                    // go out as GB2312 bytes. Characters GB2312 cannot represent are replaced by
                    // the converter's fallback.
                    Encoding payloadEncoding = Encoding.GetEncoding("GB2312");
                    if (addNewLine)
                    {
                        // With addNewLine set, CRLF is added before conversion; for example, "AT"
                        // is sent as the four bytes 'A' 'T' CR LF.
                        Outdata = Encoding.Convert(Encoding.UTF8, payloadEncoding,Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend)+"\r\n"));
                    }
                    else
                    {
                        Outdata = Encoding.Convert(Encoding.UTF8, payloadEncoding, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend)));
                    }

                    serialPort1.Write(Outdata, 0, Outdata.Length);
                    if (needDataSource)
                    {
                        // The echo shows the box text without the added CRLF.
                        Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                    else
                    {
                        Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                }
               
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} ButtonSendClick{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        /// <summary>
        /// Sends the send box's text as raw bytes written in hex. Spaces are removed first, so "01
        /// 03 00 00" becomes the eight characters "01030000". The validated bytes and their count
        /// go to MyConvert.StringToHex.
        /// </summary>
        private  void ButtonSendHexData()
        {
            try
            {
                Encoding payloadEncoding = System.Text.Encoding.GetEncoding("GB2312");
                string p_Msg = GetTextBoxText(textBox_comsend).Replace(" ", "");
                byte[] buff = Encoding.Convert(Encoding.UTF8, payloadEncoding, Encoding.UTF8.GetBytes(p_Msg));
                // Every byte needs two digits, so an odd character count is rejected before
                // anything is written. Non-ASCII characters become two GB2312 bytes but are still
                // rejected by the digit check below.
                if (buff.Length % 2 != 0)
                {
                    Printf($"请输入偶数位16进制字符！{Environment.NewLine}");
                    return;
                }
                for (int i = 0; i < buff.Length; i++)
                {
                    // Only the ASCII codes for 0-9, A-F and a-f pass. Any other byte, including a
                    // tab or a line break (only spaces were stripped), rejects the whole message.
                    if ((buff[i] < 48 || buff[i] > 57) && (buff[i] < 65 || buff[i] > 70) && (buff[i] < 97 || buff[i] > 102))
                    {
                        Printf($"请输入偶数位16进制字符！{Environment.NewLine}");
                        return;
                    }
                }
                var hexData = MyConvert.StringToHex(buff, buff.Length);
                if (needCrc16Check)
                {
                    // The CRC is computed over the decoded bytes only, then stored after them low
                    // byte first; for example, a result of 0x1234 appends 34 12. Only bits 0 to 15
                    // of the int result reach the frame.
                    int crc1 = MyConvert.Crc16(hexData, hexData.Length);
                    int len = hexData.Length + 2;
                    var data = new byte[len];
                    hexData.CopyTo(data, 0);
                    data[len - 2] = (byte)(crc1 & 0xFF);
                    data[len - 1] = (byte)(crc1 >> 8);
                    serialPort1.Write(data, 0, data.Length);
                    // The Tx prefix is always printed here, whatever needDataSource says, unlike
                    // on the text send path.
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < data.Length; i++)
                    {
                        Printf(data[i].ToString("X2") + @" ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    serialPort1.Write(hexData, 0, hexData.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < hexData.Length; i++)
                    {
                        Printf(hexData[i].ToString("X2") + @" ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine}ButtonSendHexData{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        /// <summary>
        /// Works like ButtonSendHexData but takes the hex text as a parameter. After spaces are
        /// removed, one trailing CRLF is also removed; for example, "01 02\r\n" becomes "0102". Any
        /// other CR or LF still fails the digit check.
        /// </summary>
        private void ButtonSendHexDataKey(string str)
        {
            try
            {
                Encoding payloadEncoding = System.Text.Encoding.GetEncoding("GB2312");
                string p_Msg = str.Replace(" ", "");
                if (p_Msg.EndsWith("\r\n"))
                {
                    p_Msg = p_Msg.Substring(0, p_Msg.Length - 2);
                }

                byte[] buff = Encoding.Convert(Encoding.UTF8, payloadEncoding,
                    Encoding.UTF8.GetBytes(p_Msg));
                if (buff.Length%2 != 0)
                {
                    Printf($"请输入偶数位16进制字符！{Environment.NewLine}");
                    return;
                }
                for (int i = 0; i < buff.Length; i++)
                {
                    if ((buff[i] < 48 || buff[i] > 57) && (buff[i] < 65 || buff[i] > 70) && (buff[i] < 97 || buff[i] > 102))
                    {
                        Printf($"请输入偶数位16进制字符！{Environment.NewLine}");
                        return;
                    }
                }

                var data1 = MyConvert.StringToHex(buff, buff.Length);
                if (needCrc16Check)
                {
                    // Same framing as the send button: the payload, then the CRC low byte, then
                    // the high byte.
                    int crc1 = MyConvert.Crc16(data1, data1.Length);
                    int len = data1.Length + 2;
                    var data = new byte[len];
                    data1.CopyTo(data, 0);
                    data[len - 2] = (byte) (crc1 & 0xFF);
                    data[len - 1] = (byte) (crc1 >> 8);
                    serialPort1.Write(data, 0, data.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < data.Length; i++)
                    {
                        Printf(data[i].ToString("X2") + @" ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    serialPort1.Write(data1, 0, data1.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < data1.Length; i++)
                    {
                        Printf(data1[i].ToString("X2") + @" ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine}ButtonSendHexData{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        /// <summary>
        /// 通过串口发送字符串
        /// </summary>
        /// <param name="text">发送的字符串</param>
        /// <param name="isCmd">是否为命令，命令末尾追加回车换行</param>
        /// <returns></returns>
        private bool SerialPortWrite(string text, bool isCmd)
        {
            try
            {
                
                // The Tx prefix is printed before the open check, so it appears even when the call
                // then fails.
                if (needDataSource)
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                // waitReturn is set before the open check as well. A failed call therefore leaves
                // it set until a wait method's finally or Button_send_Click clears it.
                if(text.IndexOf("=")!=-1)//有等于说明是AT指令，发送AT指令，如果没有确认结果是OK,就检查发送AT指令时串口发来的消息OK还是ERROR
                {
                    waitReturn = true;

                }

                // Clearing here means a following WaitStr or AtCmdIsOK only sees data that arrived
                // after this point.
                strComRecv = "";
                if (isSerialPortOpen == false)
                {
                    Printf($"未打开串口{Environment.NewLine}");
                    return false;
                }
                if(isCmd)
                {
                    // Commands get CRLF appended; for example, "AT+X=1" goes out as "AT+X=1\r\n".
                    // The echo below then adds a second line break.
                    text += "\r\n";
                }
                if(serialPort1.IsOpen)
                {
                    // Write(string) encodes with serialPort1.Encoding, not with the GB2312
                    // conversion used by the send button.
                    serialPort1.Write(text);
                    Printf(text+"\r\n", SystemColors.WindowText);
                }
                else
                {
                    // When the flag says open but the port is not, the flag is reset so later
                    // calls stop early. The settings controls are not re-enabled here.
                    isSerialPortOpen = false;
                    return false;
                }
             
                return true;
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} SerialPortWrite error{er.Message.ToString(CultureInfo.InvariantCulture)}");
                return false;
            }

        }

        /// <summary>
        ///     检查含有特定字符串cmpStr
        /// </summary>
        /// <param name="cmpStr">需要检查的字符串</param>
        /// <param name="millisecond">毫秒</param>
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
                    if (isSerialPortOpen == false)
                    {
                        return false;
                    }
                }

                return false;
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} WaitStr error{er.ToString()}");
                return false;
            }
            finally
            {
                // Runs on every exit, including return true. If SerialPortWrite set waitReturn,
                // the reply held back by the receive handler is printed once: red for ERROR, lime
                // for OK, otherwise the default colour. ERROR is tested first, so a reply
                // containing both prints red.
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
        ///     检查含有特定字符串cmpStr
        /// </summary>
        /// <param name="cmpStr">需要检查的字符串</param>
        /// <param name="millisecond">毫秒</param>
        /// <returns></returns>
        private bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            try
            {
                var checkstrcmd = 1500;

                if (comboBox_combaud.SelectedIndex > 6)
                {
                    checkstrcmd = 3000;
                }
                int counter = 0;
                var lastDateTime = DateTime.Now;


                //未收到设备串口消息最长等待时间60秒
                while (counter < 60000)
                {
                    // Bytes waiting in the input buffer reset the silence timer. The receive
                    // handler drains the buffer after its 200 ms pause, so this test sees bytes
                    // only while they are waiting to be read.
                    if (serialPort1.BytesToRead > 0)
                    {
                        ////有收到数据，接收超时复位为当前时间。
                        lastDateTime = DateTime.Now;
                    }
                    else
                    {
                        // Checked before OK and ERROR in each pass. For example, with the 1500 ms
                        // limit and no pending bytes ever seen, the pass at about 1600 ms returns
                        // false, even if the reply text arrived during that last interval.
                        if ((DateTime.Now - lastDateTime).TotalMilliseconds > checkstrcmd)
                        {
                            //检查发送正确还是错误，超时强制错误
                            return false;
                        }
                    }

                    if (strComRecv.Contains("OK"))
                    {
                        return true;
                    }
                    if (strComRecv.Contains("ERROR"))
                    {
                        return false;
                    }
                    Thread.Sleep(100);
                    counter += 100;

                }//检查结束
                return false;

            }
            catch (Exception er)
            {
                Printf($"AtcmdIsOK{er.ToString()}");
                return false;
            }
            finally
            {
                // Same held-back reply printing as in WaitStr: red for ERROR, lime for OK, default
                // otherwise. It is done once, then waitReturn is cleared.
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


        #endregion

        #region 通用页面--common

        
        #region FAE
        /* 淘宝首页按钮点击事件 */
        private void Taobao_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a URL hands it to the shell, which opens it in the default
                // browser. Any failure is printed to the receive box.
                System.Diagnostics.Process.Start("https://shop.example");
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} Taobao_Click{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows fixed support contact text in an information box with one OK button.
                MessageBox.Show("请添加微信号：support_example " + Environment.NewLine +
                                "关注微信公众号：物联网 " + Environment.NewLine +
                                "提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} FAE_Click{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }
        #endregion

        #region 串口配置页面

        /* 串口按钮点击系列方法   */
        private void Button_comselect_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the visibility of the port settings panel. OpenSerialPort also hides it
                // when it opens the port.
                panelComportVisible = !panelComportVisible;
                LoadPanelVisiable(panel_comport, panelComportVisible);
            }
            catch (Exception er)
            {
                Printf($"{Environment.NewLine} Button_comselect_Click{er.Message.ToString(CultureInfo.InvariantCulture)}");
                // The error path also clears isThreadAlive.
                isThreadAlive = false;
            }
        }

        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues OpenSerialPort onto the UI thread. This catch covers only a failure to
                // queue, and puts the UI back into the closed state.
                OPenPort.BeginInvoke(new SpecialDelegate(OpenSerialPort));
            }
            catch (Exception er)
            {
                isSerialPortOpen = false;
                SerialSelecteEnabledChange(true);
                LoadButtonImage(OPenPort, Resources.软件图标01_16);
                Printf($"{Environment.NewLine} OPenPort_Click{er.Message.ToString(CultureInfo.InvariantCulture)}");
            }
        }

        /// <summary>
        /// Opens or closes the port depending on the isSerialPortOpen flag, not on
        /// serialPort1.IsOpen. Opening hides the settings panel, applies the combo settings, opens
        /// the port and locks the settings. Closing uses the closing/listening handshake and
        /// unlocks them. Any failure leaves the flag false and the UI in the closed state.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                if (panelComportVisible && isSerialPortOpen == false)
                {
                    panel_comport.Visible = false;
                    panelComportVisible = false;
                }

                if (isSerialPortOpen == false)
                {
                    // A port object that is still open while the flag says closed is closed first
                    // with the same handshake. SerialPort does not allow PortName to be changed
                    // while it is open.
                    if (serialPort1.IsOpen == true)
                    {
                        closing = true;
                        while (listening)
                            Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }

                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();//选择串口
                    var baudrate = Convert.ToInt32(comboBox_combaud.SelectedItem);
                    serialPort1.BaudRate = baudrate;
                    // Sets the timing pair by baud rate: 9600 and above gives 1000 and 5000; 4800
                    // gives 2500 and 8000; 2400 gives 2500 and 13000; 1200 gives 3000 and 20000.
                    // Any other rate below 9600 keeps the values from before.
                    if (baudrate >= 9600)
                    {
                        mustHaveDataTime = 1000;
                        waitTime = 5000;
                    }
                    else if (baudrate == 4800)
                    {
                        mustHaveDataTime = 2500;
                        waitTime = 8000;
                    }
                    else if (baudrate == 2400)
                    {
                        mustHaveDataTime = 2500;
                        waitTime = 13000;
                    }
                    else if (baudrate == 1200)
                    {
                        mustHaveDataTime = 3000;
                        waitTime = 20000;
                    }

                    // Combo indices 0, 1 and 2 map to None, Odd and Even. Any other index keeps
                    // the port's current parity.
                    if (comboBox_comparity.SelectedIndex == 0)//选择串口奇偶校验
                    {
                        serialPort1.Parity = Parity.None;
                    }
                    else if (comboBox_comparity.SelectedIndex == 1)
                    {
                        serialPort1.Parity = Parity.Odd;
                    }
                    else if (comboBox_comparity.SelectedIndex == 2)
                    {
                        serialPort1.Parity = Parity.Even;
                    }

                    // The data bits come from the selected item's text. A missing or non-numeric
                    // item throws, and the catch below reports it.
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);//选择数据位

                    // Indices 0 and 1 map to one and two stop bits. Any other index keeps the
                    // current setting.
                    if (comboBox_comstop.SelectedIndex == 0)//选择串口停止位
                    {
                        serialPort1.StopBits = StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = StopBits.Two;
                    }


                    // Open throws if the port is missing or already in use. The catch then leaves
                    // the flag false, so the next click tries to open again.
                    serialPort1.Open();
                    isSerialPortOpen = true;
                    // The settings controls are locked only after a successful open, so they
                    // cannot change while the port is in use.
                    SerialSelecteEnabledChange(false);
                    LoadButtonImage(OPenPort, Resources.图标_39);
                }
                else
                {
                    // Same close handshake as ChooseProductHandle, but the form stays visible.
                    if (serialPort1.IsOpen == true)
                    {
                        closing = true;
                        while (listening)
                            Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    isSerialPortOpen = false;
                    LoadButtonImage(OPenPort, Resources.软件图标01_16);
                    SerialSelecteEnabledChange(true);
                }
            }
            catch (Exception er)
            {
                SerialSelecteEnabledChange(true);
                isSerialPortOpen = false;
                LoadButtonImage(OPenPort, Resources.软件图标01_16);
                MessageBox.Show(er.Message, @"error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passing true enables the five settings combo boxes and the refresh button, which is the
        /// closed-port state. Passing false disables them all together.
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
            catch (Exception e)
            {
                Printf(e.Message.ToString());
            }

        }
        #endregion

        #endregion


        #region C1页面
        
        #region LTE基础参数界面
        #region LTE基本信息配置界面

        private void DeviceLable_Click(object sender, EventArgs e)
        {
            // Each header click handler here pairs one label with the panel it heads. It passes
            // the panel to ReversePanelVisiable and the label to ReverseLabelText.
            ReversePanelVisiable(DevicePatmeterPanle);
            ReverseLabelText(DeviceLable);
        }

        private void SerialportLable_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(SerialportPannel);
            ReverseLabelText(SerialportLable);
        }

        private void OtherInformationLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(OtherInformationPannel);
            ReverseLabelText(OtherInformationLabel);
        }

        private void CustomizePollStrLable_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(Pollstrpannel);
            ReverseLabelText(CustomizePollStrLable);
        }

        private void APNLable_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(APNPannel);
            ReverseLabelText(APNLable);
        }

        private void MessageLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(MessagePannel);
            ReverseLabelText(MessageLabel);
        }
        private void OtherParmeterLable_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(OtherParmeterPanel);
            ReverseLabelText(OtherParmeterLable);
        }

        private void GPSParmeterLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(GPSParmeterPanel);
            ReverseLabelText(GPSParmeterLabel);
        }
        private void SerialPort2Label_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(SerialPort2Panel);             
            ReverseLabelText(SerialPort2Label);
        }


        #endregion
        #region 通道C1配置界面
        private void WorkModeLable1_Click(object sender, EventArgs e)
        {
            // In the C1 channel handlers, ReverseLabelText is called before ReversePanelVisiable.
            ReverseLabelText(WorkModeLable1);
            ReversePanelVisiable(WorkModePanel1);

        }

        private void ReserveTargetLabel1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(ReserveTargetLabel1);
            ReversePanelVisiable(ReserveTargetpanel1);
        }

        private void TargetLabele1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(TargetLabele1);
            ReversePanelVisiable(TargetPanel1);
        }

        private void ReserveServerLabel1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(ReserveServerLabel1);
            // This label heads panel101.
            ReversePanelVisiable(panel101);

        }

        private void CloudLable1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(CloudLable1);
            ReversePanelVisiable(CloudPanel1);
        }

        private void MQTTLinkLable1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(MQTTLinkLable1);
            ReversePanelVisiable(MQTTPanel1);
        }

        private void MQTTSUBPUBLable1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(MQTTSUBPUBLable1);
            // After toggling, the 24 children of flowLayoutPanel2 are given fixed indices 0 to 23.
            // FlowLayoutPanel lays out its controls in collection order. MqttPubLabel1_Click
            // repeats the same list, so a panel added to flowLayoutPanel2 must be added to both
            // lists for their orders to match.
            ReversePanelVisiable(SubscribePanel1);
            flowLayoutPanel2.Controls.SetChildIndex(panel16, 0);
            flowLayoutPanel2.Controls.SetChildIndex(WorkModePanel1, 1);
            flowLayoutPanel2.Controls.SetChildIndex(ReserveTargetLabelPanel1, 2);
            flowLayoutPanel2.Controls.SetChildIndex(ReserveTargetpanel1, 3);
            flowLayoutPanel2.Controls.SetChildIndex(TargetipLablepanel1, 4);
            flowLayoutPanel2.Controls.SetChildIndex(TargetPanel1, 5);
            flowLayoutPanel2.Controls.SetChildIndex(panel99, 6);
            flowLayoutPanel2.Controls.SetChildIndex(panel101, 7);
            flowLayoutPanel2.Controls.SetChildIndex(CloudLablePanel1, 8);
            flowLayoutPanel2.Controls.SetChildIndex(CloudPanel1, 9);                    
            flowLayoutPanel2.Controls.SetChildIndex(MQTTConnectLablePanel1,  10);
            flowLayoutPanel2.Controls.SetChildIndex(MQTTPanel1,  11);
            flowLayoutPanel2.Controls.SetChildIndex(MQTTSubscribeLablePanle1, 12);
            flowLayoutPanel2.Controls.SetChildIndex(SubscribePanel1,  13);
            flowLayoutPanel2.Controls.SetChildIndex(MQTTPubLabelPanel1, 14);
            flowLayoutPanel2.Controls.SetChildIndex(PubParameterPanel1,  15);
            flowLayoutPanel2.Controls.SetChildIndex(ReserveMqttLabelPanel1, 16);
            flowLayoutPanel2.Controls.SetChildIndex(ReserveMqttPanel1, 17);
            flowLayoutPanel2.Controls.SetChildIndex(MQTTWillLablePanel1, 18);
            flowLayoutPanel2.Controls.SetChildIndex(WillPanel1,  19);
            flowLayoutPanel2.Controls.SetChildIndex(ALYConnectLablePanle1,  20);
            flowLayoutPanel2.Controls.SetChildIndex(ALYParmeterPanle1,  21);
            flowLayoutPanel2.Controls.SetChildIndex(HTTPLablePanle1, 22);
            flowLayoutPanel2.Controls.SetChildIndex(HTTPParmeterPanle1,  23);
        }

        private void MqttPubLabel1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(MqttPubLabel1);
            // Same ordering as in MQTTSUBPUBLable1_Click, applied after toggling
            // PubParameterPanel1.
            ReversePanelVisiable(PubParameterPanel1);
            flowLayoutPanel2.Controls.SetChildIndex(panel16, 0);
            flowLayoutPanel2.Controls.SetChildIndex(WorkModePanel1, 1);
            flowLayoutPanel2.Controls.SetChildIndex(ReserveTargetLabelPanel1, 2);
            flowLayoutPanel2.Controls.SetChildIndex(ReserveTargetpanel1, 3);
            flowLayoutPanel2.Controls.SetChildIndex(TargetipLablepanel1, 4);
            flowLayoutPanel2.Controls.SetChildIndex(TargetPanel1, 5);
            flowLayoutPanel2.Controls.SetChildIndex(panel99, 6);
            flowLayoutPanel2.Controls.SetChildIndex(panel101, 7);
            flowLayoutPanel2.Controls.SetChildIndex(CloudLablePanel1, 8);
            flowLayoutPanel2.Controls.SetChildIndex(CloudPanel1, 9);
            flowLayoutPanel2.Controls.SetChildIndex(MQTTConnectLablePanel1, 10);
            flowLayoutPanel2.Controls.SetChildIndex(MQTTPanel1, 11);           
            flowLayoutPanel2.Controls.SetChildIndex(MQTTSubscribeLablePanle1, 12);
            flowLayoutPanel2.Controls.SetChildIndex(SubscribePanel1, 13);
            flowLayoutPanel2.Controls.SetChildIndex(MQTTPubLabelPanel1,  14);
            flowLayoutPanel2.Controls.SetChildIndex(PubParameterPanel1, 15);
            flowLayoutPanel2.Controls.SetChildIndex(ReserveMqttLabelPanel1, 16);
            flowLayoutPanel2.Controls.SetChildIndex(ReserveMqttPanel1, 17);
            flowLayoutPanel2.Controls.SetChildIndex(MQTTWillLablePanel1, 18);
            flowLayoutPanel2.Controls.SetChildIndex(WillPanel1, 19);
            flowLayoutPanel2.Controls.SetChildIndex(ALYConnectLablePanle1, 20);
            flowLayoutPanel2.Controls.SetChildIndex(ALYParmeterPanle1, 21);
            flowLayoutPanel2.Controls.SetChildIndex(HTTPLablePanle1, 22);
            flowLayoutPanel2.Controls.SetChildIndex(HTTPParmeterPanle1, 23);
        }

        private void C1RL3_Click(object sender, EventArgs e)
        {
            ReverseLabelText(C1RL3);
            // C1RL3 heads ReserveMqttPanel1, which sits at index 17 in the flowLayoutPanel2 order
            // above.
            ReversePanelVisiable(ReserveMqttPanel1);
        }

        private void MQTTWillLable1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(MQTTWillLable1);
            ReversePanelVisiable(WillPanel1);
        }

        private void ALYConnectLable1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(ALYConnectLable1);
            ReversePanelVisiable(ALYParmeterPanle1);
        }

        private void HTTPLable1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(HTTPLable1);
            ReversePanelVisiable(HTTPParmeterPanle1);
        }

        private void RegisterLeable1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(RegisterLeable1);
            ReversePanelVisiable(RegisterPannel1);
        }

        private void HeartLable1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(HeartLable1);
            ReversePanelVisiable(HeartPanel1);
        }

        private void DataConvertLable1_Click(object sender, EventArgs e)
        {
            ReverseLabelText(DataConvertLable1);
            ReversePanelVisiable(DataConvertPanle1);
        }
        #endregion
        #endregion



        #region 网络通道C2配置界面
        #region 网络通道C2-官方配置界面
        private void WorkModeLable2_Click(object sender, EventArgs e)
        {
            // The C2 channel handlers use the same pairing, calling ReversePanelVisiable before
            // ReverseLabelText. None of them reorder their container.
            ReversePanelVisiable(WorkModePanel2);
            ReverseLabelText(WorkModeLable2);
        }

        private void C2ReseveLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(C2ReservePanel);
            ReverseLabelText(C2ReseveLabel);
        }

        private void TargetLabele2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(TargetPanel2);
            ReverseLabelText(TargetLabele2);
        }

        private void C2ReseveTargeLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(C2ReserveTargetPanel);
            ReverseLabelText(C2ReseveTargeLabel);
        }

        private void CloudLable2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(CloudPanel2);
            ReverseLabelText(CloudLable2);
        }

        private void MQTTLinkLable2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(MQTTPanel2);
            ReverseLabelText(MQTTLinkLable2);
        }
        private void MQTTSUBPUBLable2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(SubscribePanel2);
            ReverseLabelText(MQTTSUBPUBLable2);
        }
        private void MqttPubLabel2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(PubParameterPanel2);
            ReverseLabelText(MqttPubLabel2);
        }

        private void C2ReserveMqttLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(C2MqttReservePanel);
            ReverseLabelText(C2ReserveMqttLabel);
        }

        private void MQTTWillLable2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(WillPanel2);
            ReverseLabelText(MQTTWillLable2);
        }

        private void ALYConnectLable2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(ALYParmeterPanle2);
            ReverseLabelText(ALYConnectLable2);
        }

        private void HTTPLable2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(HTTPParmeterPanle2);
            ReverseLabelText(HTTPLable2);
        }

        private void RegisterLeable2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(RegisterPannel2);
            ReverseLabelText(RegisterLeable2);
        }

        private void HeartLable2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(HeartPanel2);
            ReverseLabelText(HeartLable2);
        }

        #endregion
        #endregion
        #endregion
        #endregion

    }
}
