/*
 * Drives a serial link to a device from a WinForms form: opening and closing the port, sending
 * typed text or hex bytes with an optional CRC16, and running AT command sessions that read, write
 * or save the device's parameters. Each AT exchange calls SerialPortWrite, which clears the shared
 * reply buffer strComRecv and writes the command, and then AtCmdIsOK, which polls that buffer for
 * a reply. The longer sessions run on worker threads. The isThreadAlive flag lets only one of them
 * start at a time and is cleared in each worker's finally block. Feedback goes to the receive text
 * box through Printf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using MyConvertSpace;
namespace TALVEBEX
{
    public partial class WifiF1:NormalFromClass
    {
        /// <summary>
        /// Every status and echo line in this code passes through here to textBox_comrev via
        /// AddTextBoxText. If that call throws, the error is shown in a message box and is not
        /// rethrown.
        /// </summary>
        private void Printf(string Str)//打印函数重新定义
        {
            try
            {

                AddTextBoxText(textBox_comrev, Str);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("\r\n Printf" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Toggles the port on isSerialPortOpen, not on serialPort1.IsOpen. Opening applies the
        /// combo box settings, and closing unlocks them again. The catch block leaves the form in
        /// the closed state with the settings editable.
        /// </summary>
        private void OpenPortHandle()
        {
            try
            {
                // A port object that is already open while the flag says closed is closed first,
                // because PortName and the other settings are assigned below.
                if (isSerialPortOpen == false)
                {
                    if (serialPort1.IsOpen)
                    {
                        closing = true;//告诉事件接收函数我们现在要关掉串口啦
                        // The loop pumps UI messages with DoEvents until listening turns false, so
                        // Close does not run while that flag is set. closing stays true for the
                        // whole wait.
                        while (listening)
                            System.Windows.Forms.Application.DoEvents();//等待串口事件处理完毕    
                        serialPort1.Close();//关闭
                        closing = false;//程序重新允许串口数据接收
                    }
                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    serialPort1.BaudRate = Convert.ToInt32(comboBox_combaud.SelectedItem);//设置波特率
                    // WaitTime is the reply timeout that the AT sessions pass to AtCmdIsOK. For
                    // example, 115200 baud is above 9600 and gets 2000 ms, while 9600 itself gets
                    // 4000 ms.
                    if (serialPort1.BaudRate > 9600)
                    {
                        WaitTime = 2000;
                    }
                    else
                    {
                        WaitTime = 4000;
                    }
                    // Index 0 maps to None, 1 to Odd and 2 to Even. Any other index leaves the
                    // port's previous parity unchanged.
                    if (this.comboBox_comparity.SelectedIndex == 0)//奇偶检验
                    {
                        serialPort1.Parity = System.IO.Ports.Parity.None;
                    }
                    else if (this.comboBox_comparity.SelectedIndex == 1)
                    {
                        serialPort1.Parity = System.IO.Ports.Parity.Odd;
                    }
                    else if (this.comboBox_comparity.SelectedIndex == 2)
                    {
                        serialPort1.Parity = System.IO.Ports.Parity.Even;
                    }
                    serialPort1.DataBits = Convert.ToInt32(this.comboBox_comdata.SelectedItem);//数据位
                    // Only indices 0 (One) and 1 (Two) are mapped. Any other index keeps the
                    // earlier StopBits value.
                    if (this.comboBox_comstop.SelectedIndex == 0)//停止位
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    }
                    else if (this.comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                    }
                    serialPort1.Open();//设置完成后打开串口

                    // The flag is set only after Open succeeds. An exception thrown by Open skips
                    // these UI changes and goes to the catch block.
                    isSerialPortOpen = true;
                    panel_comport.Visible = false;//串口参数选择窗口隐藏
                    // The port settings are locked while the port is open, so they cannot drift
                    // from what serialPort1 actually uses.
                    SerialSelecteEnabledChange(false);
                    LoadButtonImage(OPenPort, Properties.Resources.图标_39);
                }
                else
                {
                    if (serialPort1.IsOpen)
                    {
                        closing = true;//告诉事件接收函数我们现在要关掉串口啦
                        while (listening)//循环等待中断处理的完成
                            System.Windows.Forms.Application.DoEvents();//等待串口事件处理完毕    
                        serialPort1.Close();//关闭
                        closing = false;//程序重新允许串口数据接收
                    }
                    // The closed state is recorded even when the port was not actually open, which
                    // brings the flag and the UI back in step.
                    isSerialPortOpen = false;
                    panel_comport.Visible = true;
                    LoadButtonImage(OPenPort, Properties.Resources.软件图标01_16);
                    SerialSelecteEnabledChange(true);
                }
            }
            catch (Exception ee)
            {
                // On any failure, in either direction, the form is reset to look closed and the
                // message goes to the receive box.
                isSerialPortOpen = false;
                LoadButtonImage(OPenPort, Properties.Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                Printf("\r\n OpenPortHandle" + ee.Message.ToString());
            }
        }

        /// <summary>
        /// BeginInvoke queues OpenPortHandle on the UI thread, so it runs after this click handler
        /// returns. This catch only covers a failure to queue the call. Errors inside
        /// OpenPortHandle are handled there.
        /// </summary>
        private void OPenPort_Click(object sender, EventArgs e)//串口打开按钮
        {

            try
            {
                panel_comport.BeginInvoke(new SpecialDelegate(OpenPortHandle));
            }
            catch (Exception ee)
            {
                isSerialPortOpen = false;
                LoadButtonImage(OPenPort, Properties.Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                System.Windows.Forms.MessageBox.Show(ee.Message, "error: 打开串口失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// true unlocks the port, baud, data bit, parity and stop bit selectors and the refresh
        /// button. false locks them all.
        /// </summary>
        private void SerialSelecteEnabledChange(bool State)
        {
            comboBox_comport.Enabled = State;
            comboBox_combaud.Enabled = State;
            comboBox_comdata.Enabled = State;
            comboBox_comparity.Enabled = State;
            comboBox_comstop.Enabled = State;
            RefreshPortButton.Enabled = State;
        }

        /// <summary>
        /// The list is rebuilt from the system's current port names. SelectedIndex is reset to 0 on
        /// each pass, so the first port ends up selected whenever at least one exists. With no
        /// ports the list stays empty.
        /// </summary>
        private void RefreshPortButton_Click(object sender, EventArgs e)//刷新串口
        {
            comboBox_comport.Items.Clear();
            foreach (string s in System.IO.Ports.SerialPort.GetPortNames())//获取有多少个COM口
            {
                comboBox_comport.Items.Add(s);
                comboBox_comport.SelectedIndex = 0;//默认选择第一个端口
            }
        }

        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {
            // The clear is queued on the UI thread, but original_len is reset at once, before the
            // text is actually cleared.
            ClearReceiveTextBoxButton.BeginInvoke(new delegatevoid(CleartextBox_comrev));

            original_len = 0;
        }

        private void CleartextBox_comrev()
        {
            textBox_comrev.Text = "";
        }

        /// <summary>
        /// Hex mode is handed to ButtonSendHexData. Text mode sends the box contents encoded as
        /// GB2312 and echoes them. strComRecvHexIndex is reset on each send, before the port check
        /// passes either way.
        /// </summary>
        private void Button_send_Click(object sender, EventArgs e)//按通道发送
        {
            try
            {
                if (isSerialPortOpen == false)//串口未打开
                {
                    Printf("\r\n未打开串口\r\n");
                    return;
                }
                strComRecvHexIndex = 0;

                if (SendDataFormatIsHex.Checked == true)
                {
                    ButtonSendHexData();
                    return;
                }
                else
                {
                    System.Text.Encoding chinese = System.Text.Encoding.GetEncoding("GB2312");
                    // The text is first encoded as UTF-8 and then converted to GB2312. Plain ASCII
                    // keeps one byte per character, and other characters take the GB2312 byte
                    // length.
                    byte[] sendDataASCIIBytes = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, chinese, System.Text.Encoding.UTF8.GetBytes(textBox_comsend.Text));
                    serialPort1.Write(sendDataASCIIBytes, 0, sendDataASCIIBytes.Length);

                    // When DataSource is checked, the echo carries a "<-Tx:" prefix, and the hex
                    // echo ends with a line break. Otherwise the bytes are echoed with no prefix.
                    if (this.DataSource.Checked == true)
                    {
                        // The optional CR LF goes out as a second write after the payload. It is
                        // not included in the echo, and it applies only to text mode, because the
                        // hex branch has already returned.
                        if (this.checkBox_newline.Checked == true)
                            serialPort1.Write("\r\n");
                        Printf("\r\n<-Tx:");
                        if (HEXDisplay.Checked == true)
                        {
                            for (int i = 0; i < sendDataASCIIBytes.Length; i++)
                            {
                                Printf(sendDataASCIIBytes[i].ToString("X2"));
                                Printf(" ");
                            }
                            Printf("\r\n");
                        }
                        else
                        {
                            string sadd = "";
                            for (int i = 0; i < sendDataASCIIBytes.Length; i++)
                            {
                                // Each byte is turned into a char on its own, so a two-byte GB2312
                                // character is echoed as two separate characters, not as the typed
                                // character.
                                sadd += Convert.ToChar(sendDataASCIIBytes[i]).ToString();
                            }
                            Printf(sadd);
                        }

                    }
                    else
                    {
                        if (this.checkBox_newline.Checked == true)
                            serialPort1.Write("\r\n");
                        if (HEXDisplay.Checked == true)
                        {
                            for (int i = 0; i < sendDataASCIIBytes.Length; i++)
                            {
                                Printf(sendDataASCIIBytes[i].ToString("X2"));
                                Printf(" ");
                            }
                        }
                        else
                        {
                            string sadd = "";
                            for (int i = 0; i < sendDataASCIIBytes.Length; i++)
                            {
                                sadd += Convert.ToChar(sendDataASCIIBytes[i]).ToString();
                            }
                            Printf(sadd);
                        }
                    }



                }

            }
            catch (Exception ee)
            {
                Printf(ee.ToString() + "\r\n");
            }

        }

        /// <summary>
        /// Spaces are stripped, then the input must contain an even number of bytes and only the
        /// ASCII hex digits 0-9, A-F or a-f. For example, "01 03 A0" becomes "0103A0", six valid
        /// bytes. Any failed check prints a message and sends nothing.
        /// </summary>
        private void ButtonSendHexData()
        {
            Encoding chinese = Encoding.GetEncoding("GB2312");
            string str = textBox_comsend.Text.Replace(" ", "");
            byte[] sendDataASCIIBytes = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, chinese, System.Text.Encoding.UTF8.GetBytes(str));
            // The count is taken on the encoded bytes. A non-ASCII character therefore changes the
            // length, and it fails the digit check below in any case.
            if ((sendDataASCIIBytes.Length % 2) != 0)
            {
                Printf("请输入偶数位16进制字符！");
                Printf("\r\n");
                return;
            }

            for (int i = 0; i < sendDataASCIIBytes.Length; i++)
            {
                // The empty statement after the condition is the accepting branch. Only bytes
                // outside all three ASCII ranges reach the else branch and stop the send.
                if (((sendDataASCIIBytes[i] >= 48) && (sendDataASCIIBytes[i] <= 57)) || ((sendDataASCIIBytes[i] >= 65) && (sendDataASCIIBytes[i] <= 70)) || ((sendDataASCIIBytes[i] >= 97) && (sendDataASCIIBytes[i] <= 102))) ;
                else
                {
                    Printf("请输入偶数位16进制字符！");
                    Printf("\r\n");
                    return;
                }
            }


            // buf is the byte array that CRC16Class.StringToHex builds from the validated digit
            // bytes. It is what goes on the wire when CRC is off.
            byte[] buf = CRC16Space.CRC16Class.StringToHex(sendDataASCIIBytes, sendDataASCIIBytes.Length);
            if (this.DataSource.Checked == true)
            {
                if (this.CRC16Enable.Checked == true)
                {
                    // The CRC is computed over buf only and appended low byte first. For example,
                    // a CRC of 0x1234 appends 0x34 and then 0x12, giving a frame of buf.Length + 2
                    // bytes.
                    Int32 srcCrc = CRC16Space.CRC16Class.Crc16(buf, buf.Length);
                    Int32 length;
                    length = buf.Length + 2;
                    byte[] crcnew = new byte[length];
                    buf.CopyTo(crcnew, 0);

                    crcnew[length - 2] = (byte)(srcCrc & 0x00ff);
                    crcnew[length - 1] = (byte)(srcCrc >> 8);
                    serialPort1.Write(crcnew, 0, crcnew.Length);

                    Printf("\r\n<-Tx:");
                    for (int i = 0; i < crcnew.Length; i++)
                    {
                        Printf(crcnew[i].ToString("X2"));
                        Printf(" ");
                    }
                    Printf("\r\n");

                }
                else
                {
                    // Without CRC, buf is sent unchanged. The echo lists each byte as two hex
                    // digits followed by a space.
                    serialPort1.Write(buf, 0, buf.Length);
                    Printf("\r\n<-Tx:");
                    for (int i = 0; i < buf.Length; i++)
                    {
                        Printf(buf[i].ToString("X2"));
                        Printf(" ");
                    }
                    Printf("\r\n");



                }







            }
            else
            {
                // Same framing as the branch above, low CRC byte then high byte. The echo here has
                // no "<-Tx:" prefix and no closing line break, matching the unchecked DataSource
                // text echo.
                if (this.CRC16Enable.Checked == true)
                {                   
                    Int32 srcCrc = CRC16Space.CRC16Class.Crc16(buf, buf.Length);
                    Int32 length;
                    length = buf.Length + 2;
                    byte[] crcnew = new byte[length];
                    buf.CopyTo(crcnew, 0);
                    crcnew[length - 2] = (byte)(srcCrc & 0x00ff);
                    crcnew[length - 1] = (byte)(srcCrc >> 8);
                    serialPort1.Write(crcnew, 0, crcnew.Length);
                    for (int i = 0; i < crcnew.Length; i++)
                    {
                        Printf(crcnew[i].ToString("X2"));
                        Printf(" ");
                    }

                }
                else
                {
                    serialPort1.Write(buf, 0, buf.Length);
                    for (int i = 0; i < buf.Length; i++)
                    {
                        Printf(buf[i].ToString("X2"));
                        Printf(" ");
                    }
                }

            }

        }
        /// <summary>
        /// strComRecv is emptied before anything else, even when the port is closed, so AtCmdIsOK
        /// only sees replies that arrive after this call. isCmd appends Environment.NewLine as the
        /// AT line terminator, while raw strings such as "+++" go out as given.
        /// </summary>
        private void SerialPortWrite(string text, bool isCmd)//发送指令给串口
        {
            try
            {
                strComRecv = "";
                if (isSerialPortOpen == false)//串口未打开
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (isCmd == true)
                {
                    text = text + System.Environment.NewLine;
                }
                serialPort1.Write(text);

                // The echo includes the terminator added above, so each command shows up on its
                // own line.
                Printf(text);
            }
            catch (Exception ee)
            {
                Printf(ee.ToString() + "\r\n");
            }
        }


        /// <summary>
        /// Makes up to two attempts to get the device answering AT commands. Each attempt sends
        /// "+++" and counts either an OK or an ERROR reply as success, since both show that the
        /// device parsed it as a command. Returns false only when neither attempt gets a reply.
        /// </summary>
        private bool Get_intot_ATMode()
        {
            try
            {
                // SerialPortWrite still clears strComRecv before this write, whatever the trailing
                // comment says.
                SerialPortWrite("+++", false);//由于是非命令，strcomRecv不会复位

                if (AtCmdIsOK("OK", WaitTime) == true)
                {
                    Printf("\r\n已经进入AT模式");
                    return true;
                }
                // This short check matters because AtCmdIsOK("OK") returns false as soon as the
                // buffer holds ERROR. The 100 ms call then sees that same ERROR at once.
                if (AtCmdIsOK("ERROR", 100) == true)
                {
                    Printf("\r\n已经进入AT模式");
                    return true;
                }

                // The second attempt sends "+++" followed by a line terminator, which gives a
                // device that did not react to the bare form another chance.
                SerialPortWrite("+++", true);//主动退出透传模式回复OK/可能也会失败，万一还是可以退出的
                if (AtCmdIsOK("OK", WaitTime) == true)
                {
                    Printf("\r\n 已经进入AT模式");
                    return true;
                }
                if (AtCmdIsOK("ERROR", 100) == true)
                {
                    Printf("\r\n已经进入AT模式");
                    return true;
                }
                Printf("\r\n进入配置状态失败");
                return false;
            }
            catch (Exception e)
            {
                Printf("\r\n Get_intot_ATMode " + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns true once strComRecv contains cmpStr, and false on ERROR, on silence or on the
        /// time cap. Each pass sleeps 100 ms and adds 100 to Count, so millisecond = 2500 allows at
        /// most 25 passes, about 2.5 s plus check time. millisecond &lt;= 0 returns false at once
        /// without looking at the buffer.
        /// </summary>
        private bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            try
            {
                int Count = 0;//计时
                DateTime RecevieOverTime = DateTime.Now;
                // Polls every 100 ms for at most millisecond ms. It returns true as soon
                // as strComRecv contains cmpStr and false as soon as it contains "ERROR". It also
                // returns false once 1500 ms pass with no unread bytes in the port buffer.
                while (Count < millisecond)
                {
                    if (serialPort1.BytesToRead > 0)
                    {
                        // Any unread byte restarts the 1500 ms silence window, so a steady stream
                        // keeps the wait going until the millisecond cap.
                        RecevieOverTime = DateTime.Now;
                    }
                    else
                    if ((DateTime.Now - RecevieOverTime).TotalMilliseconds > 1500)
                    {
                        return false;//1500ms内没有收到任何数据，跳出
                    }
                    // cmpStr is tested before ERROR, so a buffer holding both counts as success.
                    if (strComRecv.Contains(cmpStr))
                    {
                        return true;
                    }
                    if (strComRecv.Contains("ERROR"))
                    {
                        return false;
                    }
                    Thread.Sleep(100);
                    Count += 100;
                }
                return false;
            }
            catch (Exception e)
            {
                Printf("AtcmdIsOK" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sends the station MAC setting on a worker thread, after a warning box. It passes mode 0
        /// to startSetMAC. It does nothing if a worker session is already running.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (isSerialPortOpen == false)//串口未打开
            {
                Printf("未打开串口\r\n");
                return;
            }
            try
            {
                if (isThreadAlive == true)
                {
                    return;
                }

                System.Windows.Forms.MessageBox.Show("点击后将修改MAC地址。\r\nMAC地址的首字节应为偶数，不然无法使用。", "提示");
                // The flag is set before the thread starts, so a second click arriving before the
                // thread runs is turned away. startSetMAC clears it in its finally block.
                isThreadAlive = true;
                threadGetParam = new Thread(new ParameterizedThreadStart(startSetMAC));

                threadGetParam.Start((object)0);
            }
            catch (Exception ee)
            {
                Printf(ee.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Same flow as Button2_Click, but it passes mode 1, so startSetMAC sends the AP MAC from
        /// the MAC1 box.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (isSerialPortOpen == false)//串口未打开
            {
                Printf("未打开串口\r\n");
                return;
            }
            try
            {
               
                if (isThreadAlive == true)
                {
                    return;
                }

                System.Windows.Forms.MessageBox.Show("点击后将修改MAC地址。\r\nMAC地址的首字节应为偶数，不然无法使用。", "提示");
                
                isThreadAlive = true;
                threadGetParam = new Thread(new ParameterizedThreadStart(startSetMAC));

                threadGetParam.Start((object)1);

            }
            catch (Exception ee)
            {
                Printf(ee.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// The parameter wifimode hides the form's wifimode control within this method. It is the
        /// boxed int 0 or 1 passed to Thread.Start. The command is sent directly, without
        /// Get_intot_ATMode being called first.
        /// </summary>
        private void startSetMAC(object wifimode)
        {
            try
            {
                strError = "";
                string Command = "";
                if ((int)wifimode == 0)
                {
                    Command = "AT+STAMAC=" + GetComboBoxText(MAC);
                }
                else
                {
                    Command = "AT+APMAC=" + GetComboBoxText(MAC1);
                }

                SerialPortWrite(Command, true);
                // A single 2500 ms wait, independent of WaitTime. Only a failure is recorded, and
                // the success message is printed in the finally block when strError is still
                // empty.
                if (AtCmdIsOK("OK", 2500) == true)
                {
                }
                else
                {
                    strError += "【MAC设置失败】\r\n";
                }

            }
            catch (Exception e)
            {
                strError += "操作异常：" + e.ToString();


            }
            finally
            {
                // strError is shared with SetAllParmeter. isThreadAlive keeps the two from running
                // together, and each resets the text once it has been printed.
                if (strError == "")
                {
                    Printf("\r\n【设置MAC成功】\r\n");
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                isThreadAlive = false;
            }

        }

        /// <summary>
        /// Starts SetAllParmeter on a new thread unless a session is running. The port-open check
        /// is left to SerialPortWrite, which prints a notice and skips the write when the port is
        /// closed.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {

            try
            {
                if (isThreadAlive == true)
                {
                    return;
                }

                isThreadAlive = true;
                Thread th5 = new Thread(new ThreadStart(SetAllParmeter));
                th5.Start();
            }
            catch (Exception ee)
            {
                Printf(ee.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Writes the whole form to the device as a fixed sequence of AT commands, each followed by
        /// a wait for OK. A failed step appends a label to strError and the sequence carries on.
        /// Entering AT mode and AskVersion must both succeed first, and versionNumber and the
        /// NetWorkMode index decide which optional groups are sent. The finally block calls
        /// ParameterSave, prints any collected errors and clears isThreadAlive, even after an early
        /// return.
        /// </summary>
        private void SetAllParmeter()
        {
            int i;
            try
            {

                strError = "";
                string Command = "";
                if (!Get_intot_ATMode())
                    return;

                if (!AskVersion())
                    return;

                // Selector settings are sent as their SelectedIndex and free text as the box text.
                // String fields are wrapped in double quotes, for example AT+REGIS=1,0,2,"text".
                Command = "AT+REGIS=" + GetComboBoxSelectedIndex(RegistMode1).ToString() + "," + GetComboBoxSelectedIndex(RegistStyle1).ToString() +
                    "," + GetComboBoxSelectedIndex(RegistFormat1).ToString() + ",\"" + GetComboBoxText(RegistInformation1) + "\"";
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n REGIST1 错误\r";


                Command = "AT+UARTCFG=" + GetComboBoxText(BaudRate1) + "," + GetComboBoxSelectedIndex(DataBit1).ToString() + "," + GetComboBoxSelectedIndex(Parity1).ToString() + "," + GetComboBoxSelectedIndex(StopBit1).ToString();
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n UARTCFG 错误\r";


                Command = "AT+KEEPALIVE=" + GetComboBoxSelectedIndex(HeartEn1).ToString() + "," + GetComboBoxSelectedIndex(HeartFormat1).ToString() + ",\"" +
                    GetComboBoxText(HeartInformation1) + "\"," + GetComboBoxText(HeartTime1);
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n KEEPALIVE1 错误\r";


                Command = "AT+NET=" + GetComboBoxSelectedIndex(TcpModbus1).ToString() + "," + GetComboBoxText(DscTime) + "," + GetComboBoxText(AckTime) + "," + GetComboBoxText(PortTime);
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n NET 错误\r";
                // The versionNumber thresholds are strict: 32 or higher gets AUTOSTATUS,
                // DTUPACKET, RESTIME and RELINKTIME, 40 or higher adds ICMPEN, and HTTP or MQTT
                // below need 33 or higher.
                if (versionNumber > 31)
                {
                    Command = "AT+AUTOSTATUS=" + GetComboBoxSelectedIndex(ConnectReport).ToString() + "," + GetComboBoxSelectedIndex(ATReadyReport).ToString();
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n AUTOSTATUS 错误\r";

                    Command = "AT+DTUPACKET=" + GetComboBoxText(packetTime) + "," + GetComboBoxText(packetLen);
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n DTUPACKET 错误\r";

                    Command = "AT+RESTIME=" + GetComboBoxText(RestarTime);
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n RESTIME 错误\r";

                    Command = "AT+RELINKTIME=" + GetComboBoxText(RelinkTime);
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n RELINKTIME 错误\r";

                }


                if (versionNumber >= 40)
                {
                    Command = "AT+ICMPEN=" + GetComboBoxSelectedIndex(ICMPEn).ToString();
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n ICMPEN 错误\r";
                }

                // Index 6 of NetWorkMode selects the HTTP group. The first AT+HTTPEN field is
                // always sent as 0, whatever the form holds.
                if (NetWorkMode.SelectedIndex == 6 && versionNumber > 32)
                {
                    Command = "AT+HTTPEN="
                       + 0.ToString() + "," + GetComboBoxSelectedIndex(HTTPMode).ToString() + "," + GetComboBoxSelectedIndex(HTTPHeadMode).ToString();

                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n HTTPEN 错误\r";

                    Command = "AT+HTTPURL=" + GetComboBoxText(HTTPURL);
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n HTTPURL 错误\r";

                    //+HTTPHEAD:header 头信息
                    Command = "AT+HTTPHEAD=\"" + GetTextBoxText(HTTPHeadInformation) + "\"";

                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n HTTPHeadInformation 错误\r";

                }
                //mqtt////
                if (NetWorkMode.SelectedIndex == 7 && versionNumber > 32)
                {
                    // Index 7 of NetWorkMode selects the MQTT group: server, client id,
                    // credentials, two subscription slots, one publish slot, the will, keepalive
                    // and clean session, in that order.
                    Command = "AT+IPPORT=\"" + GetTextBoxText(MqttIP1) + "\"," + GetTextBoxText(MqttPort1);
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n IPPORT 错误\r";

                    Command = "AT+CLIENTID=\"" + GetTextBoxText(ClientID1) + "\"," + 0.ToString();
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n CLIENTID 错误\r";

                    Command = "AT+USERPWD=\"" +
                        GetTextBoxText(mqttuserid1) + "\",\"" +
                        GetTextBoxText(mqttpassword1) + "\"";
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n USERPWD 错误\r";
                    // The last field is the subscription slot number, 1 here and 2 in the next
                    // command. Each slot reads its own SubEn, Subtxt and SubQos controls.
                    Command = "AT+MQTTSUB=" +
                        GetComboBoxSelectedIndex(SubEn1).ToString() + ",\"" +
                        GetTextBoxText(Subtxt1) + "\"," +
                        GetComboBoxSelectedIndex(SubQos1).ToString()
                        + "," + 1.ToString();
                    SerialPortWrite(Command, true);

                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n 订阅1 错误\r";
                    //*************2
                    Command = "AT+MQTTSUB=" +
                        GetComboBoxSelectedIndex(SubEn2).ToString() + ",\"" +
                        GetTextBoxText(Subtxt2) + "\"," +
                        GetComboBoxSelectedIndex(SubQos2).ToString()
                        + "," + 2.ToString();
                    SerialPortWrite(Command, true);

                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n 订阅2 错误\r";
                    //*******推送******

                    Command = "AT+MQTTPUB=" +
                            GetComboBoxSelectedIndex(PubEn1).ToString() + ",\"" +
                            GetTextBoxText(Pubtxt1) + "\"," +
                            GetComboBoxSelectedIndex(CboMqttPubEn1).ToString() +
                             "," + (GetCheckBoxChecked(Keepdialog1).ToString().ToLower() == "false" ? 0 : 1).ToString() + "," +
                             1.ToString();
                    SerialPortWrite(Command, true);

                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n 推送1 错误\r";

                    //+WILL:willtopic,willmessage,0,0  遗嘱
                    Command = "AT+WILL=\"" + GetTextBoxText(willtopic1) + "\",\"" +
                        GetTextBoxText(willmessage1) + "\"," +
                        GetComboBoxSelectedIndex(willqos1).ToString() + "," +
                        (GetCheckBoxChecked(KeepwillEn1).ToString().ToLower() == "false" ? 0 : 1).ToString();
                    SerialPortWrite(Command, true);

                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n WILL 错误\r";


                    Command = "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart1);

                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n MQTT心跳 错误\r";

                    // Uses the same checkbox-to-0/1 conversion as the publish and will commands
                    // above.
                    Command = "AT+CLEANSESSION=" + (GetCheckBoxChecked(cleardialog1).ToString().ToLower() == "false" ? 0 : 1).ToString();

                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n 清理会话 错误\r";
                }
                ///////mqtt//////


                Command = "AT+POLL=" + GetComboBoxSelectedIndex(S2PollEn).ToString() + "," + GetComboBoxText(S2PollTime);
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n S2 自定义轮询 错误\r";


                // Ten custom poll strings are sent with slot numbers 1 to 10, with i + 1 shifting
                // from the zero-based control lists. For example, the third entry enabled with "01
                // 03" sends AT+POLLSTR=3,1,"0103". Each failed slot is reported by its own number.
                for (i = 0; i < 10; i++)
                {
                    Command = "AT+POLLSTR=" + (i + 1).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(F1CommonControls.PollStrEnControls[i])).ToString() + ",\"" + GetComboBoxText(F1CommonControls.PollStrControls[i]).Replace(" ", "") + "\"";
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n  自定义轮询" + (i + 1).ToString() + " 错误\r";
                }

                // The station and AP address blocks are both sent whatever the selected work mode
                // is. Each carries its own DHCP index and address fields.
                Command = "AT+STAIPCONFIG=" + GetComboBoxSelectedIndex(DHCP).ToString() + "," + GetComboBoxText(LocalIp) + "," + GetComboBoxText(Gateway) + "," + GetComboBoxText(SubMask) + "," + GetComboBoxText(DNS);
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n STA 本地网络参数 错误\r";

                Command = "AT+APIPCONFIG=" + GetComboBoxSelectedIndex(DHCP1).ToString() + "," + GetComboBoxText(LocalIp1) + "," + GetComboBoxText(Gateway1) + "," + GetComboBoxText(SubMask1) + "," + GetComboBoxText(DNS1);
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n AP 本地网络参数 错误\r";


                // When MyJudge.IsDomainName accepts the target, it is sent inside quotes.
                // Otherwise it is sent bare, for example a numeric address.
                if (MyJudge.IsDomainName(GetComboBoxText(TargetIp)))
                {
                    Command = "AT+STATCPCFG=" + GetComboBoxText(LocalPort) + "," + GetComboBoxText(TargetPort) + "," + GetComboBoxSelectedIndex(NetWorkMode).ToString() + ",\"" + GetComboBoxText(TargetIp) + "\"";
                }
                else
                {
                    Command = "AT+STATCPCFG=" + GetComboBoxText(LocalPort) + "," + GetComboBoxText(TargetPort) + "," + GetComboBoxSelectedIndex(NetWorkMode).ToString() + "," + GetComboBoxText(TargetIp);
                }
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n TCPCFG1 错误\r";

                // The AP connection block is sent only when the station NetWorkMode index is below
                // 4. Both the station and AP failures append the same TCPCFG1 label.
                if (GetComboBoxSelectedIndex(NetWorkMode) < 4)//不同步
                {
                    if (MyJudge.IsDomainName(GetComboBoxText(TargetIp1)))
                    {
                        Command = "AT+APTCPCFG=" + GetComboBoxText(LocalPort1) + "," + GetComboBoxText(TargetPort1) + "," + GetComboBoxSelectedIndex(NetWorkMode1).ToString() + ",\"" + GetComboBoxText(TargetIp1) + "\"";
                    }
                    else
                    {
                        Command = "AT+APTCPCFG=" + GetComboBoxText(LocalPort1) + "," + GetComboBoxText(TargetPort1) + "," + GetComboBoxSelectedIndex(NetWorkMode1).ToString() + "," + GetComboBoxText(TargetIp1);
                    }
                    SerialPortWrite(Command, true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                        strError += "\r\n TCPCFG1 错误\r";
                }


                // The wifi mode index, SSID and password are read straight from the wifimode,
                // WIFISSID and WIFIPassword controls, not through the Get helpers used elsewhere.
                Command = "AT+SSID=" + wifimode.SelectedIndex.ToString() + ",\"" + WIFISSID.Text + "\",\"" + WIFIPassword.Text + "\"";
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n STA SSID 错误\r";


                //DTU CLOUD
                if (GetComboBoxSelectedIndex(NetWorkMode) == 4)
                {
                    Command = "AT+DTUCLOUD=1,\"";
                    Command += GetComboBoxText(DTUCloudID).Trim() == "" ? "2020\"," : GetComboBoxText(DTUCloudID).Trim() + "\",";
                    Command += GetComboBoxText(DTUCloudPassword).Trim() == "" ? "\"password\"" : "\"" + GetComboBoxText(DTUCloudPassword).Trim() + "\"";

                }
                else if (GetComboBoxSelectedIndex(NetWorkMode) == 5)
                {
                    Command = "AT+DTUCLOUD=2,\"";
                    Command += GetComboBoxText(DTUCloudID).Trim() == "" ? "2020\"," : GetComboBoxText(DTUCloudID).Trim() + "\",";
                    Command += GetComboBoxText(DTUCloudPassword).Trim() == "" ? "\"password\"" : "\"" + GetComboBoxText(DTUCloudPassword).Trim() + "\"";

                }
                else
                {
                    Command = "AT+DTUCLOUD=0,\"";
                    Command += GetComboBoxText(DTUCloudID).Trim() == "" ? "2020\"," : GetComboBoxText(DTUCloudID).Trim() + "\",";
                    Command += GetComboBoxText(DTUCloudPassword).Trim() == "" ? "\"password\"" : "\"" + GetComboBoxText(DTUCloudPassword).Trim() + "\"";


                }
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                    strError += "\r\n 设置云参数 错误\r";


                // This is the last command of the save. Its reply is waited for but not checked,
                // so a missing OK adds nothing to strError.
                Command = "AT+CFUN=1,1";
                SerialPortWrite(Command, true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                {
                }


            }
            catch (Exception e)
            {
                Printf(e.ToString() + "\r\n");


            }
            finally
            {

                // ParameterSave runs after every attempt, including one that stopped early because
                // AT mode or the version query failed.
                ParameterSave();
                if (strError != "")
                {
                    Printf(strError);
                    strError = "";
                }
                isThreadAlive = false;
            }
        }


        /// <summary>
        /// These three handlers react to any of the three mode selectors. Each queues
        /// ChangeWifiWorkMode with its own new index, so all three end up showing the same mode.
        /// </summary>
        private void Wifimode_SelectedIndexChanged(object sender, EventArgs e)
        {
            wifimode.BeginInvoke(new delegateint(ChangeWifiWorkMode), new object[] { wifimode.SelectedIndex });
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox1.BeginInvoke(new delegateint(ChangeWifiWorkMode), new object[] { comboBox1.SelectedIndex });
        }

        private void Wifimode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            wifimode1.BeginInvoke(new delegateint(ChangeWifiWorkMode), new object[] { wifimode1.SelectedIndex });
        }

        /// <summary>
        /// The SelectedIndexChanged handlers are detached before the three indices are set and
        /// reattached afterwards. Otherwise each assignment would queue another ChangeWifiWorkMode
        /// call. The mode is also stored in wifimodeNumber.
        /// </summary>
        private void ChangeWifiWorkMode(int Mode)
        {

            wifimode.SelectedIndexChanged -= new System.EventHandler(Wifimode_SelectedIndexChanged);
            comboBox1.SelectedIndexChanged -= new System.EventHandler(ComboBox1_SelectedIndexChanged);
            wifimode1.SelectedIndexChanged -= new System.EventHandler(Wifimode1_SelectedIndexChanged);

            wifimode.SelectedIndex = Mode;
            comboBox1.SelectedIndex = Mode;
            wifimode1.SelectedIndex = Mode;
            wifimodeNumber = Mode;

            WifiModeChangeEnabledChangedFucntion(Mode);
            wifimode.SelectedIndexChanged += new System.EventHandler(Wifimode_SelectedIndexChanged);
            comboBox1.SelectedIndexChanged += new System.EventHandler(ComboBox1_SelectedIndexChanged);
            wifimode1.SelectedIndexChanged += new System.EventHandler(Wifimode1_SelectedIndexChanged);
        }

        /// <summary>
        /// Mode 0 enables the first six STA.LocalNet and five STA.TargetNet entries and disables
        /// the matching AP entries, then queues STANETWorkModeChange. Any other mode does the
        /// reverse and also disables STA.TargetNet[5] and [6]. Any exception ends the method
        /// silently, which skips the AnalyseIp lines.
        /// </summary>
        private void WifiModeChangeEnabledChangedFucntion(int number)
        {
            try
            {
                int i;
                if (number == 0)//STA
                {
                    for (i = 0; i < 6; i++)
                    {
                        AP.LocalNet[i].Enabled = false;
                        STA.LocalNet[i].Enabled = true;
                    }

                    for (i = 0; i < 5; i++)
                    {
                        AP.TargetNet[i].Enabled = false;
                        STA.TargetNet[i].Enabled = true;

                    }

                    NetWorkMode.BeginInvoke(new delegatevoid(STANETWorkModeChange));

                }
                else
                {
                    for (i = 0; i < 6; i++)
                    {
                        AP.LocalNet[i].Enabled = true;
                        STA.LocalNet[i].Enabled = false;
                    }

                    for (i = 0; i < 5; i++)
                    {
                        AP.TargetNet[i].Enabled = true;
                        STA.TargetNet[i].Enabled = false;

                    }

                    STA.TargetNet[5].Enabled = false;
                    STA.TargetNet[6].Enabled = false;
                }

                AnalyseIp.Enabled = false;
                AnalyseIp1.Enabled = false;

            }
            catch
            {

            }
        }

        /// <summary>
        /// The busy flag is claimed before the port check, so the closed-port path and the catch
        /// block both have to release it themselves.
        /// </summary>
        private void Read_All_Click(object sender, EventArgs e)
        {

            try
            {

                if (isThreadAlive == true)
                {

                    return;

                }

                isThreadAlive = true;
                if (isSerialPortOpen == false)//串口未打开
                {
                    Printf("未打开串口\r\n");
                    isThreadAlive = false;
                    return;
                }


                threadGetParam = new Thread(new ThreadStart(startGetParam));
                threadGetParam.Start();


            }
            catch (Exception ee)
            {
                Printf(ee.ToString() + "\r\n");
                isThreadAlive = false;
            }

        }
        /// <summary>
        /// Checks the version, then asks for all parameters with AT+ALL?. If no OK arrives, it
        /// enters AT mode and retries once. GetParmeter runs only after an OK reply. Unlike the
        /// save session, nothing is written to the device and ParameterSave is not called.
        /// </summary>
        private void startGetParam()
        {


            try
            {
                if (!AskVersion())
                    return;
                SerialPortWrite("AT+ALL?", true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                {
                    if (!Get_intot_ATMode())
                    {
                        Printf("\r\n 读取参数失败\r\n");
                        return;
                    }
                    SerialPortWrite("AT+ALL?", true);
                    if (AtCmdIsOK("OK", WaitTime) == true)
                    {
                        GetParmeter();
                    }
                    else
                    {
                        Printf("\r\n 读取参数失败\r\n");
                        return;
                    }
                }
                else
                {
                    GetParmeter();
                }

            }
            catch (Exception e)
            {
                Printf(e.ToString() + "\r\n");

            }
            finally
            {
                // Reached after every outcome, including the early returns, so a failed read never
                // leaves the Read, Save and MAC buttons blocked.
                isThreadAlive = false;
            }

        }
    }
}
