/*
 * Handles the form's buttons and check boxes for a serial-attached device: opening and closing the
 * port, sending typed text or hex frames, and starting background threads that send AT commands
 * and read their replies. Each command button checks isThreadAlive and isSerialPortOpen, sets
 * isThreadAlive, and starts one worker on myThread. That worker's finally block clears the flag so
 * the next command can run. Workers write through SerialPortWrite, wait with AtCmdIsOK and parse
 * the shared reply text strComRecv, filling pFunction and other parameter objects. Check-box
 * handlers copy their state into flags that the send path reads, and the delegate helpers move
 * control reads and writes onto the UI thread.
 */
using System;
using System.IO.Ports;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using TALVEBEX.Properties;
using System.Drawing;
using System.Drawing.Imaging;

namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        //串口打开按钮
        private void OpenSerialPort()
        {
            // Toggles the port. When isSerialPortOpen is false it configures serialPort1 from the
            // combo boxes and opens it; otherwise it closes it. A failure while opening resets the
            // flag and icon, re-enables the selectors and shows the exception message.
            try
            {
                if (isSerialPortOpen == false)
                {
                    // The port object can still be open while the flag says closed, so it is
                    // closed first and the new settings can then be applied.
                    if (serialPort1.IsOpen)
                    {
                        // closing is raised before the wait on listening. The loop spins until
                        // listening is false, and Application.DoEvents keeps the UI thread
                        // processing messages meanwhile, so work queued to it from other threads
                        // can still finish and the wait does not stall.
                        closing = true;
                        while (listening)
                        {
                            Application.DoEvents();
                        }
                        serialPort1.Close();
                        closing = false;
                    }
                    // SelectedItem is null when nothing is chosen, so ToString throws here and the
                    // catch block reports the failure.
                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    Int32 baud = Convert.ToInt32(comboBox_combaud.SelectedItem);
                    serialPort1.BaudRate = baud;
                    // Slower rates get longer timeouts: mustHaveDataTime and waitTime grow as baud
                    // falls. For example, 2400 baud gives 2500 and 13000, while 19200 falls under
                    // the first branch with 1000 and 5000. A rate not listed, such as 600, keeps
                    // whatever values were set before.
                    if (baud >= 9600)
                    {
                        mustHaveDataTime = 1000;
                        waitTime = 5000;
                    }
                    else if (baud == 4800)
                    {
                        mustHaveDataTime = 2500;
                        waitTime = 8000;
                    }
                    else if (baud == 2400)
                    {
                        mustHaveDataTime = 2500;
                        waitTime = 13000;
                    }
                    else if (baud == 1200)
                    {
                        mustHaveDataTime = 3000;
                        waitTime = 20000;
                    }
                    // Parity follows the combo index: 0 is None, 1 is Odd and 2 is Even. Any other
                    // index leaves the port's current parity.
                    if (comboBox_comparity.SelectedIndex == 0)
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
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);
                    // Stop bits map index 0 to One and index 1 to Two. Other indices leave the
                    // current setting.
                    if (comboBox_comstop.SelectedIndex == 0)
                    {
                        serialPort1.StopBits = StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = StopBits.Two;
                    }
                    // The flags and UI change only after Open succeeds. If Open throws, control
                    // jumps to the catch and isSerialPortOpen stays false.
                    serialPort1.Open();
                    isSerialPortOpen = true;
                    panel_comport.Visible = false;
                    panelComportVisible = false;
                    // Disables the port selectors while the port is open; the close path passes
                    // true to re-enable them.
                    SerialSelecteEnabledChange(false);
                    LoadLabelImage(this.OPenPort, Resources.图标_39);
                }
                else
                {
                    // Closing uses the same closing/listening handshake as the reopen step above.
                    if (serialPort1.IsOpen)
                    {
                        closing = true;
                        while (listening)
                        {
                            Application.DoEvents();
                        }
                        serialPort1.Close();
                        closing = false;
                    }
                    isSerialPortOpen = false;
                    // Clearing isThreadAlive here releases the single-worker guard that every
                    // command button checks.
                    isThreadAlive = false;     
                    LoadLabelImage(this.OPenPort, Resources.软件图标01_16);//open
                    SerialSelecteEnabledChange(true);
                }
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception ex)
            {
                // Restores the closed-port UI so the user can change settings and try again.
                SerialSelecteEnabledChange(true);
                isSerialPortOpen = false;
                LoadLabelImage(this.OPenPort, Resources.软件图标01_16);
                MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //重启命令
        private void Restart_Click(object sender, EventArgs e)
        {
            // Starts the restart worker only when no worker is running and the port is open.
            // isThreadAlive is set before Start, so another command click returns at the first
            // check.
            try
            {
                if (isThreadAlive) return;
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(RestartSyastem);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Restart_Click error" + ex.ToString());
            }
        }
        /// <summary>
        /// Sends AT+CFUN=1,1 and counts an OK within 2500 ms as success. Without an OK it calls
        /// GointoAT and, if that succeeds, sends the command once more. A second miss or a failed
        /// GointoAT is reported as failure. The finally block clears isThreadAlive, so early
        /// returns and exceptions also release the guard.
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
                // The flag is checked again on the worker, because OpenSerialPort can close the
                // port after the click.
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                SerialPortWrite("AT+CFUN=1,1", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 设备重启 成功 \r\n", Color.Lime);
                }
                else
                {
                    if (GointoAT())
                    {
                        SerialPortWrite("AT+CFUN=1,1", true);
                        if (AtCmdIsOK("OK", 2500))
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
            catch (Exception ex)
            {
                Printf("\r\n RestartSyastem error" + ex.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        //恢复出厂设置
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) return;
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(FactoryFunction);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Reset_Fac_Click" + ex.ToString());
            }
        }
        /// <summary>
        /// Uses the same two-attempt pattern as RestartSyastem, but with AT&amp;F. waitReturn is
        /// set to true before each write and before GointoAT, as in GotoTrans, while the manual
        /// send path sets it to false.
        /// </summary>
        private void FactoryFunction()
        {
            try
            {
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                waitReturn = true;
                SerialPortWrite("AT&F", true);
                if (AtCmdIsOK("OK", 2500))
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
                        if (AtCmdIsOK("OK", 2500))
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
            finally
            {
                isThreadAlive = false;
            }
        }

        //退出配置命令
        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) return;
                if (!isSerialPortOpen)
                {
                    Printf("\r\n未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(GotoTrans);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Exit_Config_Click error" + ex.ToString());
            }
        }
        /// <summary>
        /// Sends ATO once and waits 1500 ms for OK, a shorter wait than the other commands use. It
        /// has no GointoAT retry.
        /// </summary>
        private void GotoTrans()
        {
            try
            {
                waitReturn = true;
                SerialPortWrite("ATO", true);
                if (AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 退出配置状态 成功\r\n", Color.Lime);
                }
                else
                {
                    Printf("\r\n 退出配置状态 失败\r\n");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n GotoTrans error" + ex.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }

        }

        //进入配置状态命令
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) return;
                if (!isSerialPortOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(GetIntoAtModeFunction);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Enter_Config_Click error " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Runs GointoAT on the worker thread and sets uart1 to 1 on success. The
        /// ThreadAbortException catch absorbs an abort without printing, and the finally block
        /// still clears isThreadAlive.
        /// </summary>
        private void GetIntoAtModeFunction()
        {
            try
            {
                if (GointoAT())
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    uart1 = 1;
                }
                else
                {
                    Printf("\r\n 未能进入配置模式 \r\n   请检查串口设置信息并等待AT Ready后在进行操作");
                }
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception ex)
            {
                Printf("\r\n GetIntoAtModeFunction error" + ex.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }


        //设置串口的按钮  Show Hide
        private void button_comselect_Click(object sender, EventArgs e)
        {
            try
            {
                // The remembered flag, not the panel's Visible property, drives the toggle, which
                // is why OpenSerialPort also resets panelComportVisible when it hides the panel.
                panelComportVisible = !panelComportVisible;
                LoadPanelVisiable(panel_comport, panelComportVisible);
            }
            catch (Exception ex)
            {
                Printf("\r\n Button_comselect_Click" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        //"FAE"按钮
        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows a fixed support notice in an information box.
                MessageBox.Show("请添加微信号：support0001 \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                Printf("\r\n FAE_Click" + ex.Message.ToString());
            }
        }
        //"淘宝"按钮
        private void Taobao_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands a web address to the shell, which opens it with the default handler.
                // Failures, such as no handler being available, are printed instead of shown in a
                // box.
                System.Diagnostics.Process.Start("https://shop.example");
            }
            catch (Exception ex)
            {
                Printf("\r\n Taobao_Click" + ex.Message.ToString());
            }
        }

        //"发送"按钮
        private void button_send_Click(object sender, EventArgs e)
        {
            try
            {
                // Manual sends clear waitReturn, unlike the AT command workers, which set it
                // before writing.
                waitReturn = false;
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // needHexSend selects the hex path; otherwise the text is sent as GB2312 bytes.
                if (needHexSend)
                {
                    ButtonSendHexData();
                }
                else
                {
                    Encoding myEncoding = System.Text.Encoding.GetEncoding("GB2312");
                    byte[] strBuff;
                    if (addNewLine)
                    {
                        // The string is encoded to UTF-8 and then converted to GB2312, which gives
                        // the same bytes as encoding it to GB2312 directly. Characters that GB2312
                        // lacks are replaced by the encoder's fallback. With addNewLine, \r\n is
                        // appended before encoding.
                        strBuff = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, myEncoding, System.Text.Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend) + "\r\n"));
                    }
                    else
                    {
                        strBuff = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, myEncoding, System.Text.Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend)));
                    }
                    serialPort1.Write(strBuff, 0, strBuff.Length);
                    // needDataSource only adds the \r\nTx-> prefix to the echo; the bytes sent are
                    // the same either way. The echo reads the text box again and does not include
                    // the appended newline.
                    if (needDataSource)
                    {
                        Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                    else
                    {
                        Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ButtonSendClick" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Builds a binary frame from hex text. Spaces and line breaks are stripped, the length
        /// must be even and every byte must be an ASCII hex digit, and then MyConvert.StringToHex
        /// turns the digit bytes into the frame. Example: "01 03 0A" becomes "01030A", six digits,
        /// which passes both checks.
        /// </summary>
        private void ButtonSendHexData()
        {

            try
            {
                Encoding myEncoding = System.Text.Encoding.GetEncoding("GB2312");
                string str = GetTextBoxText(textBox_comsend).Replace(" ", "").Replace("\r", "").Replace("\n", "");

                // Only ASCII digits and letters can pass the check below, and they encode to the
                // same single bytes in GB2312. A double-byte GB2312 character produces bytes
                // outside that range and is rejected.
                byte[] HexBuffer = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, myEncoding, System.Text.Encoding.UTF8.GetBytes(str));

                // An odd count is rejected first. For example, "ABC" has three digits and is
                // refused before the per-byte check.
                if (HexBuffer.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }

                // Tabs and other characters not stripped above also fail here, since only 0-9, A-F
                // and a-f are accepted.
                for (int i = 0; i < HexBuffer.Length; i++)
                {
                    if ((HexBuffer[i] >= '0' && HexBuffer[i] <= '9') || (HexBuffer[i] >= 'A' && HexBuffer[i] <= 'F') || (HexBuffer[i] >= 'a' && HexBuffer[i] <= 'f'))
                    {
                        continue;
                    }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                byte[] SendBuffer = MyConvert.StringToHex(HexBuffer, HexBuffer.Length);
                // With CRC on, the frame grows by two bytes that hold the MyConvert.Crc16 result,
                // low byte first. Example: a result of 0x1234 appends 0x34 and then 0x12.
                if (needCrc16Check)
                {
                    int checkcrc = MyConvert.Crc16(SendBuffer, SendBuffer.Length);
                    int sendLen = SendBuffer.Length + 2;
                    byte[] sendBuffInfo = new byte[sendLen];
                    SendBuffer.CopyTo(sendBuffInfo, 0);
                    sendBuffInfo[sendLen - 2] = (byte)(checkcrc & 0xff);
                    // After the shift, the cast to byte keeps only bits 8 to 15 of the CRC value.
                    sendBuffInfo[sendLen - 1] = (byte)(checkcrc >> 8);
                    serialPort1.Write(sendBuffInfo, 0, sendBuffInfo.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    // Echoes each sent byte as two upper-case hex digits followed by a space,
                    // including the CRC bytes.
                    for (int i = 0; i < sendBuffInfo.Length; i++)
                    {
                        Printf(sendBuffInfo[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    serialPort1.Write(SendBuffer, 0, SendBuffer.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < SendBuffer.Length; i++)
                    {
                        Printf(SendBuffer[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\nButtonSendHexData" + ex.Message.ToString());
            }
        }

        //清除接收缓冲区
        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {

            try
            {
                // Writing an empty string replaces the receive box text, which clears it.
                BlockingLoadRichTextBoxText(textBox_comrev, "", SystemColors.WindowText);
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n ClearButton" + ex.Message.ToString());
            }
        }

        //指定发送HEX
        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // These check-box handlers only copy the box state into a field. The send path
                // reads the field, not the control.
                needHexSend = GetCheckBoxChecked(SendDataFormatIsHex);
            }
            catch (Exception ex)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + ex.Message.ToString());
            }
        }
        //Hex接收显示
        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                isHexDisplay = GetCheckBoxChecked(HEXDisplay);
            }
            catch (Exception ex)
            {
                Printf("\r\n HEXDisplay_CheckedChanged" + ex.Message.ToString());
            }
        }


        //CRC16发送是否CRC校验  
        private void CRC16Enable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // ButtonSendHexData reads this flag to decide whether to append the two CRC bytes.
                needCrc16Check = GetCheckBoxChecked(CRC16Enable);
            }
            catch (Exception ex)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + ex.Message.ToString());
            }
        }

        //发送新行
        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The text send path reads this flag to append \r\n; hex sends ignore it.
                addNewLine = GetCheckBoxChecked(checkBox_newline);
            }
            catch (Exception ex)
            {
                Printf("\r\n AddNewLine" + ex.Message.ToString());
            }
        }
        // 时间显示勾选
        private void DataSource_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // In button_send_Click this flag only decides whether the echoed text gets the
                // \r\nTx-> prefix.
                needDataSource = GetCheckBoxChecked(DataSource);
            }
            catch (Exception ex)
            {
                Printf("\r\n DataSource " + ex.Message.ToString());
            }
        }


 


        //*************委派设置*************************************************************  

        delegate void DelegateChangeButtonEnabled(Button Name, bool Enabled);//窗口UI改变      Button              需要配置委派的原因是不把子线程中的值传递到主线程中，主线程是窗口控件的容器，不做到则会报错
        /// <summary>
        /// The setters follow one pattern. Called off the UI thread, the change is queued with
        /// BeginInvoke and the caller continues without waiting; on the UI thread it is applied
        /// directly. Any exception, such as one from a disposed control, is ignored.
        /// </summary>
        public void LoadButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                if (Name.InvokeRequired)
                    Name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonEnabled), Name, Enabled);
                else
                    Name.Enabled = Enabled;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on the UI thread as the target of LoadLabelEnabled's BeginInvoke.
        /// </summary>
        private void AsynchrounousChangeLabelEnabled(Label Name, bool Enabled)
        {
            try
            {
                Name.Enabled = Enabled;
            }
            catch (Exception) { }
        }

        delegate void DelegateChangeLabelEnabled(Label Name, bool Enabled);
        /// <summary>
        /// StartGetParam and Read_All_Click pass button1 here to disable and re-enable it around a
        /// parameter read, so button1 is a Label.
        /// </summary>
        public void LoadLabelEnabled(Label Name, bool Enabled)
        {
            try
            {
                if (Name.InvokeRequired)
                    Name.BeginInvoke(new DelegateChangeLabelEnabled(AsynchrounousChangeLabelEnabled), Name, Enabled);
                else
                    Name.Enabled = Enabled;
            }
            catch (Exception) { }
        }

        private void AsynchrounousChangeButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                Name.Enabled = Enabled;
            }
            catch (Exception) { }
        }

        // 这个是要指定 ——异步，多线程 时添加字符串到页面上的文本类
        delegate void ChangeRichTextBoxText(RichTextBox Name, string Data, System.Drawing.Color color);   //  命名   Text         委派
        /// <summary>
        /// Unlike the other setters, this one waits. EndInvoke holds the calling thread until the
        /// UI thread has appended the text, so the text is in the box when the call returns.
        /// </summary>
        public void AddRichTextBoxText(RichTextBox Name, string Data, System.Drawing.Color color)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult tempAsyncSendData = Name.BeginInvoke(new ChangeRichTextBoxText(AsynchronousAddRichTextBoxText), Name, Data, color);
                    Name.EndInvoke(tempAsyncSendData);
                }
                else
                {
                    // Moving the caret to the end and setting SelectionColor first makes the
                    // appended text take that color.
                    Name.SelectionStart = Name.Text.Length;
                    Name.SelectionLength = Data.Length;
                    Name.SelectionColor = color;
                    Name.AppendText(Data);
                }
            }
            catch (Exception) { }
        }

        private void AsynchronousAddRichTextBoxText(RichTextBox Name, string Data, System.Drawing.Color color)
        {
            try
            {
                Name.SelectionStart = Name.Text.Length;
                Name.SelectionLength = Data.Length;
                Name.SelectionColor = color;
                Name.AppendText(Data);
            }
            catch (Exception) { }
        }

        //*************委派设置*****************************
        delegate void DelegateLoadButtonImage(Button name, Bitmap imageName);
        public void LoadButtonImage(Button name, Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                    name.BeginInvoke(new DelegateLoadButtonImage(AsynchrounousLoadButtonImage), name, imageName);
                else
                    name.Image = imageName;
            }
            catch (Exception) { }
        }
        private void AsynchrounousLoadButtonImage(Button name, Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (Exception) { }
        }
        delegate void DelegateLoadLabelImage(Label name, Bitmap imageName);
        /// <summary>
        /// The delegate points at the Label overload of AsynchrounousLoadButtonImage; the delegate
        /// type chooses that overload over the Button one.
        /// </summary>
        public void LoadLabelImage(Label name, Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                    name.BeginInvoke(new DelegateLoadLabelImage(AsynchrounousLoadButtonImage), name, imageName);
                else
                    name.Image = imageName;
            }
            catch (Exception) { }
        }
        private void AsynchrounousLoadButtonImage(Label name, Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (Exception) { }
        }
        //*************委派设置*************************************************************  
        // 窗口UI改变                                                                                                  命名         基于（对象，图片）
        //委派 状态控制 
        delegate void ChangeComboBoxEnabled(ComboBox Name, bool State);//这个是控件使能控制相关，使能与失能
        /// <summary>
        /// Used through SerialSelecteEnabledChange-style calls to enable or disable a combo box
        /// from any thread; the call does not wait for the change.
        /// </summary>
        public void LoadComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                    Name.BeginInvoke(new ChangeComboBoxEnabled(AsynchronousChangeComboBoxEnabled), Name, State);
                else
                    Name.Enabled = State;
            }
            catch (Exception) { }

        }
        private void AsynchronousChangeComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                Name.Enabled = State;
            }
            catch (Exception) { }
        }


        //委派 是可视性 可视与不可视
        delegate void DelegateChangePanelVisiable(Panel PN, bool State);
        public void LoadPanelVisiable(Panel PN, bool State)
        {
            try
            {
                if (PN.InvokeRequired)
                    PN.BeginInvoke(new DelegateChangePanelVisiable(AsynchrounousSetPanelVisiable), PN, State);
                else
                    PN.Visible = State;
            }
            catch (Exception) { }
        }
        private void AsynchrounousSetPanelVisiable(Panel PN, bool State)
        {
            try
            {
                PN.Visible = State;
            }
            catch (Exception) { }
        }
        //委派 读取文本类 
        delegate string DelegateReadTextBoxText(TextBox Name);
        /// <summary>
        /// Reads wait for the UI thread: BeginInvoke followed by EndInvoke returns the text to the
        /// worker. Any exception yields an empty string, which callers cannot tell apart from an
        /// empty box.
        /// </summary>
        public string GetTextBoxText(TextBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult temp = Name.BeginInvoke(new DelegateReadTextBoxText(AsynchronousReadTextBoxText), Name);
                    return Name.EndInvoke(temp).ToString();
                }
                else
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

        //委派 改变文本 RichTextBox
        //ChangeRichTextBoxText Name对象的委派
        public void BlockingLoadRichTextBoxText(RichTextBox Name, string Data, System.Drawing.Color color)
        {
            // Replaces the whole text instead of appending. Off the UI thread the change is only
            // queued, and the BeginInvoke result is not awaited, so the caller can continue before
            // the box changes.
            try
            {
                if (Name.InvokeRequired)
                {
                    System.IAsyncResult tempAsyncSendData = Name.BeginInvoke(new ChangeRichTextBoxText(AsynchrounousChangeRichTextBoxText), Name, Data, color);
                }
                else
                {
                    Name.SelectionStart = Name.Text.Length;
                    Name.SelectionLength = Data.Length;
                    Name.SelectionColor = color;
                    Name.Text = Data;
                }
            }
            catch (Exception) { }
        }

        private void AsynchrounousChangeRichTextBoxText(RichTextBox Name, string Data, System.Drawing.Color color)
        {
            try
            {
                Name.SelectionStart = Name.Text.Length;
                Name.SelectionLength = Data.Length;
                Name.SelectionColor = color;
                Name.Text = Data;
            }
            catch (Exception) { }
        }

        //改变状态值类 //委派 状态值改变 DelegateReadCheckBoxChecked  Name 复选框委派
        delegate bool DelegateReadCheckBoxChecked(CheckBox Name);

        /// <summary>
        /// Waits for the UI thread, like GetTextBoxText. Any exception reads as unchecked (false).
        /// </summary>
        public bool GetCheckBoxChecked(CheckBox Name)   //异步获取Check复选框状态
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    System.IAsyncResult tempAsyncSendData = Name.BeginInvoke(new DelegateReadCheckBoxChecked(AsynchronousCheckBoxChecked), Name);
                    return (bool)Name.EndInvoke(tempAsyncSendData);
                }
                else
                    return Name.Checked;
            }
            catch (Exception) { return false; }
        }

        private bool AsynchronousCheckBoxChecked(CheckBox Name)
        {
            try
            {
                return Name.Checked;
            }
            catch (Exception) { return false; }
        }

        //*************委派设置*************************************************************  

        private void Read_All_Click(object sender, EventArgs e)
        {
            // Reads all device parameters on a worker thread. button1 stays disabled until
            // StartGetParam's finally block re-enables it.
            try
            {
                if (isThreadAlive) return;
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                LoadLabelEnabled(button1, false);
                myThread = new Thread(StartGetParam);
                myThread.Start();
            }
            catch (ThreadAbortException)
            {
                isThreadAlive = false;
                LoadLabelEnabled(button1, true);
            }
            catch (Exception ex)
            {
                Printf("\r\n Read_All_Click error" + ex.Message.ToString());
                isThreadAlive = false;
                LoadLabelEnabled(button1, true);
            }
        }
        /// <summary>
        /// Queries identity, signal and several settings one command at a time. Each query waits up
        /// to waitTime for OK and then parses strComRecv into pFunction. Only some failures add to
        /// strError; the IMEI, ICCID, IMSI and packet queries fail silently. Several branches
        /// remove spaces from strComRecv in place before searching it.
        /// </summary>
        private void ReadEquipInfo()
        {
            int mostIndex = 0;
            SerialPortWrite("AT+GSN", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                // Takes a run of digits that ends a line; for example, a reply holding
                // "123456\r\n" gives 123456.
                regex = new Regex(@"(\d+)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtIMEI = match.Groups[1].Value.ToString();
                }
            }

            SerialPortWrite("AT+ICCID?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                // Captures the rest of the +ICCID: line. '.' does not match \n, and the pattern
                // needs \r\n after the capture.
                regex = new Regex(@"\+ICCID: (.*)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtICCID = match.Groups[1].Value.ToString();
                }
            }

            SerialPortWrite("AT+IMSI?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                regex = new Regex(@"\+IMSI: (.*)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtIMSI = match.Groups[1].Value.ToString();
                }
            }

            SerialPortWrite("AT+CSQ?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 CSQ 参数 错误\r\n";
            }
            else
            {
                // Only matches a reply whose second field is 99. For "+CSQ: 23,99", TxtCSQ becomes
                // 23; any other second value leaves TxtCSQ unchanged.
                regex = new Regex(@"\+CSQ: (\d+),99\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtCSQ = match.Groups[1].Value.ToString();
                }
            }
            SerialPortWrite("AT+CACHE?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                // With spaces removed, "+CACHE:" is 7 characters long, so the character right
                // after the colon is read. Example: "+CACHE: 1" becomes "+CACHE:1" and gives 1.
                // Only one digit is taken, and a non-digit there makes Convert throw, which ends
                // the whole read in StartGetParam's catch.
                strComRecv = strComRecv.Replace(" ", "");
                mostIndex = strComRecv.IndexOf("+CACHE:");
                if (mostIndex != -1)
                {
                    pFunction.CacheSaveMode = Convert.ToInt32(strComRecv.Substring(mostIndex + 7, 1));
                }
                else strError += "\r\n 读取 缓存方式   错误\r\n";
            }
            else strError += "\r\n 读取 缓存方式   错误\r\n";
            SerialPortWrite("AT+SENDID?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                // "+SENDID:" is 8 characters long, so the same single-digit read as for CACHE
                // applies.
                strComRecv = strComRecv.Replace(" ", "");
                mostIndex = strComRecv.IndexOf("+SENDID:");
                if (mostIndex != -1)
                {
                    pFunction.ChannelProcotol = Convert.ToInt32(strComRecv.Substring(mostIndex + 8, 1));
                }
                else strError += "\r\n 读取 多通道区分协议   错误\r\n";
            }
            else strError += "\r\n 读取 多通道区分协议   错误\r\n";

            SerialPortWrite("AT+AUTOSTATUS?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                strComRecv = strComRecv.Replace(" ", "");
                // Example: "+AUTOSTATUS: 1,0" becomes "+AUTOSTATUS:1,0", which gives ConnectReport
                // 1 and ATReadyReport 0.
                Regex regex_AUTOUPSTATUS = new Regex(@"\+AUTOSTATUS:(\d+),(\d+)");
                Match match_AUTOUPSTATUS = regex_AUTOUPSTATUS.Match(strComRecv);
                if (match_AUTOUPSTATUS.Groups.Count == 3)
                {
                    pFunction.ConnectReport = Convert.ToInt32(match_AUTOUPSTATUS.Groups[1].Value.ToString());
                    pFunction.ATReadyReport = Convert.ToInt32(match_AUTOUPSTATUS.Groups[2].Value.ToString());
                }
            }
            else strError += "\r\n 读取 状态上报   错误\r\n";

            SerialPortWrite("AT+DTUPACKET?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                strComRecv = strComRecv.Replace(" ", "");
                // Both numbers are kept as strings: "+DTUPACKET:50,1024" gives packetTime "50" and
                // packetLen "1024".
                Regex regex_packetTimeLen = new Regex(@"\+DTUPACKET:(\d+),(\d+)");   //获取包间隔时间
                Match match_packetTimeLen = regex_packetTimeLen.Match(strComRecv);
                if (match_packetTimeLen.Groups.Count == 3)
                {
                    pFunction.packetTime = match_packetTimeLen.Groups[1].Value.ToString();
                    pFunction.packetLen = match_packetTimeLen.Groups[2].Value.ToString();
                }
            }

            SerialPortWrite("AT+RCMDCLOUDEN?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 远程配置平台 错误\r\n";
            }
            else
            {
                strComRecv = strComRecv.Replace(" ", "");
                // The captured digits are converted to int for CboRCmdCloudEn.
                Regex regex_RECOMMAND = new Regex(@"\+RCMDCLOUDEN:(\d+)");
                Match match_RECOMMAND = regex_RECOMMAND.Match(strComRecv);
                if (match_RECOMMAND.Groups.Count == 2)
                {
                    pFunction.CboRCmdCloudEn = Convert.ToInt32(match_RECOMMAND.Groups[1].Value.ToString());
                }
            }
        }
        /// <summary>
        /// Enters command mode, reads the version, then reads every parameter group and refreshes
        /// the channel, data-point and function controls. strError collects messages. The finally
        /// block prints them or a success line, re-enables button1 and clears isThreadAlive and
        /// IsSReadParm, so the early returns below also end with a report.
        /// </summary>
        private void StartGetParam()
        {
            try
            {
                IsSReadParm = true;
                strError = "";
                if (!GointoAT())
                {
                    strError += "\r\n 未能进入命令模式\r\n";
                    return;
                }
                if (!AskVersion())
                {
                    strError += "\r\n 读取 版本信息 错误\r\n";
                }
                // A TAS_LTE_CAT4 device below version 433 is read group by group with separate
                // queries. All other devices get one AT+ALL? reply, which each analyse_ method
                // parses from the same string.
                if (equip==eName.TAS_LTE_CAT4 && versionNumber < 433)                  
                {   //老版

                    SerialPortWrite("AT+DTUALL?",true);
                    // The bulk query waits 1000 ms less than waitTime, for example 4000 ms at 9600
                    // baud or 12000 ms at 2400 baud.
                    if (!AtCmdIsOK("OK", waitTime - 1000))
                    {
                        strError += "\r\n 读取 DTU参数 错误\r\n";
                        return;
                    }
                    Read_AT_DTUALL_Parmeter();
                    ReadEquipInfo();
                    Read_Certificate();
                    ReadGPSInformation();
                    ReadMqttAllParameter();
                    ReadReserveMQTTParmeter();
                    Read_AT_ONENET_Parmeter();
                    Read_AT_WEBSOCKET_Parmeter();
                    Read_AT_HTTP_Parmeter();
                    ReadJsonParmeter();
                    ReadPollParameter();
                    Read_AT_POLLSTR_Parmeter();
                }
                else
                {
                    SerialPortWrite("AT+ALL?", true);
                    if (!AtCmdIsOK("OK", waitTime - 1000))
                    {
                        strError += "\r\n 读取 DTU参数 错误\r\n";
                        return;
                    }
                    analyse_all_parmeter(strComRecv);
                    analyse_equipment_info(strComRecv);
                    analyse_basic_other(strComRecv);
                    analyse_gps_info(strComRecv);
                    analyse_mqtt_info(strComRecv);
                    analyse_deputy_mqtt_info(strComRecv);
                    analyse_onenet_info(strComRecv);
                    analyse_websocket_info(strComRecv);
                    analyse_http_info(strComRecv);
                    analyse_poll_info(strComRecv);
                    analyse_json_info(strComRecv);
                    Read_Certificate();
                    ReadRecmdclouden();
                    // ReadJSONSET runs only for TAS_LTE_4G from version 442 upward.
                    if(equip== eName.TAS_LTE_4G && versionNumber >=442 )
                    {
                        ReadJSONSET();
                    }
                }
                // chanCtrlIndex selects an entry of chanParmArry; values of 4 and above skip the
                // channel refresh.
                if (chanCtrlIndex < 4)
                {
                    chanControl.RefreshControl(chanParmArry[chanCtrlIndex]);
                }
                dataPoint1.RefreshControl(dataCollect);//数据点列表
                pUControl.RefreshControl(pFunction);  //功能设置
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception ex)
            {
                // Keeps the earlier messages and adds the exception text; the finally block prints
                // them all.
                strError = strError + "操作异常：" + ex.Message.ToString();
            }
            finally
            {
                if (strError == "")
                {
                    Printf("\r\n 获取当前参数成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    // Cleared after printing so the shared field holds no stale text;
                    // StartGetParam also resets it on entry.
                    strError = "";
                }
                LoadLabelEnabled(button1, true);
                isThreadAlive = false;
                IsSReadParm = false;
            }
        }

    }
}
