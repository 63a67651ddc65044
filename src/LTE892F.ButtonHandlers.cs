/*
 * Handles the buttons and check boxes of a serial terminal window for a cellular module that is
 * driven by AT commands. The actions are opening and configuring the port, restarting the module,
 * factory reset, entering and leaving configuration mode, manual text or hex sends, and reading
 * back every module parameter. Long AT exchanges run on a worker thread kept in myThread. The
 * shared isThreadAlive flag makes each action button return without starting a worker while one is
 * already running, and each worker clears the flag in its finally block. Workers send commands
 * with SerialPortWrite, wait for a reply with AtCmdIsOK and parse the reply text left in
 * strComRecv. Workers run off the UI thread, so control access goes through the Load/Get helpers,
 * which marshal to the control's thread when InvokeRequired is true.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Drawing;
using TALVEBEX.Properties;
using MessageBox = System.Windows.Forms.MessageBox;

namespace TALVEBEX
{
    public partial class LTE892F : Form
    {
        #region 功能函数

        /// <summary>
        /// 打开或关闭串口
        /// </summary>
        private void OpenSerialPort()
        {
            // Whether this call opens or closes the port is decided by isSerialPortOpen, not by
            // serialPort1.IsOpen. Any exception from reading the combo boxes or from Open reaches
            // the general catch, which puts the UI back into the closed state.
            try
            {
                if (!isSerialPortOpen)
                {
                    // A port that is still open is closed before it is reconfigured, because
                    // setting PortName on an open SerialPort throws InvalidOperationException.
                    if (serialPort1.IsOpen)
                    {
                        // closing is raised, then window messages are pumped until listening turns
                        // false. Only then is the port closed and closing dropped. The close
                        // branch below uses the same sequence.
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    //设置各串口属性



                    //波特率


                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    // The baud rate also picks the reply timeouts in milliseconds. 9600 and above
                    // gives mustHaveDataTime 1000 and waitTime 5000, 4800 gives 2500 and 8000,
                    // 2400 gives 2500 and 13000, and 1200 gives 3000 and 20000. Any other rate
                    // below 9600, such as 600, leaves both values as they were. StartGetParam
                    // waits waitTime minus 1000 for its bulk query, which is 19000 ms at 1200
                    // baud.
                    int baud = Convert.ToInt32(comboBox_combaud.SelectedItem);
                    serialPort1.BaudRate = baud;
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



                    // Combo index 0, 1 and 2 map to None, Odd and Even. Any other index keeps the
                    // parity the port already had.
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



                    // The selected data bits item is converted straight to an integer, so its text
                    // must be a number or the conversion throws into the catch below.
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);


                    // Index 0 is one stop bit and index 1 is two. Any other index leaves the
                    // current setting.
                    if (comboBox_comstop.SelectedIndex == 0)
                    {
                        serialPort1.StopBits = StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = StopBits.Two;
                    }



                    // isSerialPortOpen is set only after Open returns. If Open throws, the flag
                    // stays false and the catch restores the selectors and icon.
                    serialPort1.Open();
                    isSerialPortOpen = true;

                    // The settings panel is hidden and panelComportVisible is synced with it, so
                    // the next button_comselect_Click toggle shows the panel again instead of
                    // hiding it twice.
                    panel_comport.Visible = false;// 串口设置看不见
                    panelComportVisible = false;
                    SerialSelecteEnabledChange(false);            // 串口选择不可点击
                    LoadLabelImage(OPenPort, Resources.图标_39); // 打开串口按钮 呈现被绿色锁定的图标样式            
                }
                else
                {
                    if (serialPort1.IsOpen)
                    {
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    // Clearing isThreadAlive on close lets the action button handlers start a new
                    // worker again. myThread itself is left as it is.
                    isSerialPortOpen = false;
                    isThreadAlive = false;
                    LoadLabelImage(OPenPort, Resources.软件图标01_16);  // 关闭串口按钮 呈现普通的能点击的图标样式
                    SerialSelecteEnabledChange(true);
                }
            }
            catch (ThreadAbortException)
            {

            }
            catch (System.Exception ex)
            {
                // On any failure the selectors are re-enabled, the flag and icon show a closed
                // port, and the exception message appears in an error dialog.
                SerialSelecteEnabledChange(true);           // 串口选择可点击
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Resources.软件图标01_16);// 关闭串口按钮 呈现普通的能点击的图标样式
                MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// 模块重启，此时软件不会自动发送查询数据
        /// </summary>
        #endregion
        #region 按键事件处
        private void Restart_Click(object sender, System.EventArgs e)
        {
            // This follows the pattern of every action button here. It returns silently while a
            // worker runs, logs and returns when the port is closed, and otherwise starts a
            // worker.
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
                // The flag is set on the UI thread before Start, so it is already true if the
                // button is clicked again before the worker begins. RestartSyastem clears it in
                // finally.
                isThreadAlive = true;
                myThread = new Thread(new ThreadStart(RestartSyastem));
                myThread.Start();

            }
            catch (System.Exception ex)
            {
                Printf("\r\n Restart_Click error" + ex.ToString());
            }
        }
        private void RestartSyastem()
        {
            try
            {
                // The port state is checked again on the worker thread, since it can change
                // between the click and the thread starting. The early return still runs the
                // finally block.
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                // The restart command is first sent as is, with up to 2500 ms to answer OK. Only
                // if that fails is the module switched into command mode with GointoAT and the
                // command retried once.
                SerialPortWrite("AT+CFUN=1,1", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 设备重启 成功 \r\n", Color.Lime);
                }
                else
                {
                    if (GointoAT())                         // 尝试进入命令模式
                    {
                        // 重启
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
                        // This is reached only when GointoAT fails. The message asks the user to
                        // check the port settings and wait for the module's ready report before
                        // trying again.
                        Printf("\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n\r\n设备重启 失败\r\n");
                    }


                }
            }
            catch (System.Exception ex)
            {
                Printf("\r\n RestartSyastem error" + ex.ToString());
            }
            finally
            { isThreadAlive = false; }
        }
        /// <summary>
        /// Same gating as Restart_Click, starting FactoryFunction on the worker thread.
        /// </summary>
        private void Reset_Fac_Click(object sender, System.EventArgs e)         // 对话框 “恢复出厂设置”按钮 的事件处理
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
                isThreadAlive = true;
                myThread = new Thread(new ThreadStart(FactoryFunction));
                myThread.Start();
            }
            catch (System.Exception ex)
            {
                Printf("\r\n Reset_Fac_Click" + ex.ToString());
            }
        }
        /// <summary>
        /// 此时软件不会自动发送查询数据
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
                // waitReturn is set true before every AT exchange in this method, including before
                // GointoAT and before the retry. button_send_Click sets it false for manual sends.
                waitReturn = true;
                // AT&F is tried directly with a 2500 ms wait for OK, then once more after
                // GointoAT, in the same way as RestartSyastem.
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
            { isThreadAlive = false; }
        }


        /// <summary>
        /// Same gating as Restart_Click, starting GotoTrans.
        /// </summary>
        private void Exit_Config_Click(object sender, System.EventArgs e)          // 对话框 “退出配置”按钮 的事件处理
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                if (!isSerialPortOpen)
                {
                    Printf("\r\n未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(new ThreadStart(GotoTrans));
                myThread.Start();
            }
            catch (System.Exception ex)
            {
                Printf("\r\n Exit_Config_Click error" + ex.ToString());
            }

        }
        private void GotoTrans()                                        // 发送ATO 退出配置状态
        {
            try
            {
                // ATO is sent once with a 1500 ms wait and no retry. The outcome is only reported
                // in the receive log.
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
            catch (System.Exception ex)
            {
                Printf("\r\n GotoTrans error" + ex.ToString());
            }
            finally
            { isThreadAlive = false; }
        }
        /// <summary>
        /// Same gating as Restart_Click, starting GetIntoAtModeFunction.
        /// </summary>
        private void Enter_Config_Click(object sender, System.EventArgs e)   // 对话框 “进入配置”按钮 的事件处理
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(new ThreadStart(GetIntoAtModeFunction));
                myThread.Start();

            }
            catch (System.Exception ex)
            {
                Printf("\r\n Enter_Config_Click error " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 此时软件不会自动发送查询数据
        /// </summary>
        private void GetIntoAtModeFunction()
        {
            {
                try
                {
                    // On success uart1 is set to 1 before returning. The finally block still
                    // clears isThreadAlive on this early return.
                    if (GointoAT())
                    {
                        Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                        uart1 = 1;
                        return;
                    }
                    Printf("\r\n 未能进入配置模式 \r\n   请检查串口设置信息并等待AT Ready后在进行操作");
                }
                catch (ThreadAbortException)
                {

                }
                catch (System.Exception ex)
                {
                    Printf("\r\n GetIntoAtModeFunction error" + ex.ToString());
                }
                finally
                {
                    isThreadAlive = false;
                }
            }
        }


        private void button_comselect_Click(object sender, EventArgs e) //选择串口号按钮
        {
            try
            {
                // The local visibility flag is flipped first and then applied through the
                // thread-safe helper. OpenSerialPort also sets it false when it hides the panel,
                // which keeps the flag and the panel in step.
                panelComportVisible = !panelComportVisible;
                LoadPanelVisiable(panel_comport, panelComportVisible);
            }
            catch (System.Exception ex)
            {
                Printf("\r\n Button_comselect_Click" + ex.Message.ToString());
                isThreadAlive = false;
            }


        }

        private void FAE_Click(object sender, EventArgs e)   //工程师支持
        {
            try
            {
                // Shows a fixed support message in an information dialog. No state changes.
                MessageBox.Show("请添加微信号：demo_support01 \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (System.Exception ex)
            {
                Printf("\r\n FAE_Click" + ex.Message.ToString());
            }
        }

        private void Taobao_Click(object sender, EventArgs e)    //进入淘宝店铺
        {
            try
            {
                // Opens a fixed web address through the shell's default handler. Failures are only
                // logged.
                System.Diagnostics.Process.Start("https://shop.example");
            }
            catch (System.Exception ex)
            {
                Printf("\r\n Taobao_Click" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 发送串口数据
        /// </summary>
        private void button_send_Click(object sender, EventArgs e)
        {
            try
            {
                // Manual sends clear waitReturn first, even when the port turns out to be closed.
                waitReturn = false;
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // needHexSend, kept in step by SendDataFormatIsHex_CheckedChanged, routes the send
                // to ButtonSendHexData.
                if (needHexSend)
                {
                    ButtonSendHexData();
                }
                else
                {
                    byte[] send;
                    Encoding utf8 = Encoding.UTF8;

                    Encoding encode = Encoding.GetEncoding("GB2312");
                    if (addNewLine)
                    {
                        // The box text is encoded as UTF-8 and then converted to GB2312 bytes, so
                        // a Chinese character goes out as two bytes. With addNewLine, CRLF is
                        // added before the conversion, so "AT" becomes 41 54 0D 0A.
                        send = Encoding.Convert(utf8, encode, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend) + "\r\n"));        //GB2312编码 
                    }
                    else
                    {
                        send = Encoding.Convert(utf8, encode, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend)));
                    }


                    // The converted byte array is written rather than a string, so the port's own
                    // Encoding setting plays no part.
                    serialPort1.Write(send, 0, send.Length);            // 输出到串口

                    // The echo reads the text box again and so never shows the appended CRLF.
                    // needDataSource adds a "Tx->" prefix on a new line.
                    if (needDataSource)
                    {
                        Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                    else
                    {
                        Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);          // RTB显示
                    }




                }

            }
            catch (System.Exception ex)
            {
                Printf("\r\n ButtonSendClick" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 以Hex方式发送串口数据
        /// </summary>
        private void ButtonSendHexData()
        {
            try
            {
                string resultString;
                Encoding utf8 = Encoding.UTF8;
                Encoding encode = Encoding.GetEncoding("GB2312");
                // 去除发送的空格
                resultString = GetTextBoxText(textBox_comsend).Replace(" ", "").Replace("\r", "").Replace("\n", "");
                byte[] send = Encoding.Convert(utf8, encode, Encoding.UTF8.GetBytes(resultString));
                // Each ASCII character is one byte after conversion, so an odd length leaves half
                // a byte over. "0103A" has length 5 and is rejected with a message.
                if (send.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                // Every byte must be ASCII 0-9, A-F or a-f. A Chinese character converts to bytes
                // of 0x80 or more and fails here with the same message as an odd length.
                for (int i = 0; i < send.Length; i++)
                {
                    if (
                        ((send[i] >= 0x30) && (send[i] <= 0x39))
                         || ((send[i] >= 0x41) && (send[i] <= 0x46))
                         || ((send[i] >= 0x61) && (send[i] <= 0x66))
                       )
                    {

                    }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                // Only even-length input made entirely of hex digits reaches
                // MyConvert.StringToHex, and its result is the payload that is written.
                byte[] hex = MyConvert.StringToHex(send, send.Length);

                //串口发送数据
                if (needCrc16Check)
                {
                    // With needCrc16Check, the value from MyConvert.Crc16 over the payload is
                    // appended as two bytes, low byte first. A result of 0x1234 makes the frame
                    // end in 34 12.
                    int crcResult = MyConvert.Crc16(hex, hex.Length);
                    int len = hex.Length + 2;
                    byte[] sendBuff = new byte[len];

                    hex.CopyTo(sendBuff, 0);
                    sendBuff[len - 2] = (byte)(crcResult & 0x00ff);
                    sendBuff[len - 1] = (byte)(crcResult >> 8);

                    // The frame is written before it is echoed. The echo lists each byte as two
                    // uppercase hex digits and a space after a "<-Tx:" prefix.
                    serialPort1.Write(sendBuff, 0, sendBuff.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < sendBuff.Length; i++)
                    {
                        Printf(sendBuff[i].ToString("X2") + " ", SystemColors.WindowText);      // RTB显示
                    }

                    Printf("\r\n", SystemColors.WindowText);

                }
                else
                {
                    // Without CRC the converted bytes are written unchanged and echoed in the same
                    // format.
                    serialPort1.Write(hex, 0, hex.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < hex.Length; i++)
                    {
                        Printf(hex[i].ToString("X2") + " ", SystemColors.WindowText);      // RTB显示
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }


            }
            catch (System.Exception ex)
            {
                Printf("\r\nButtonSendHexData" + ex.Message.ToString());
            }
        }


        #endregion

        #region checkBox事件处理区
        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e) //清空接受文本窗口信息
        {
            try
            {
                // The empty string replaces the whole content of the receive box, which clears it.
                BlockingLoadRichTextBoxText(textBox_comrev, "", SystemColors.WindowText);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("\r\n ClearButton" + ex.Message.ToString());
            }
        }
        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e) // 以Hex形式发送数据
        {
            try
            {
                // Each check box handler copies the box's state into a field read elsewhere.
                // GetCheckBoxChecked returns false if the read throws, which switches the option
                // off.
                needHexSend = GetCheckBoxChecked(SendDataFormatIsHex);
            }
            catch (System.Exception ex)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + ex.Message.ToString());
            }
        }

        private void HEXDisplay_CheckedChanged(object sender, EventArgs e) // 以Hex形式显示接收数据
        {
            try
            {
                isHexDisplay = GetCheckBoxChecked(HEXDisplay);
            }
            catch (System.Exception ex)
            {
                Printf("\r\n HEXDisplay_CheckedChanged" + ex.Message.ToString());
            }
        }
        private void CRC16Enable_CheckedChanged(object sender, EventArgs e) // 发送hex数据时点上会自动添加CRC校验码
        {
            try
            {
                // needCrc16Check only affects ButtonSendHexData. Text sends ignore it.
                needCrc16Check = GetCheckBoxChecked(CRC16Enable);
            }
            catch (System.Exception ex)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + ex.Message.ToString());
            }
        }
        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)    // 存入新行
        {
            try
            {
                // addNewLine only affects the text path of button_send_Click, where CRLF is
                // appended before conversion.
                addNewLine = GetCheckBoxChecked(checkBox_newline);
            }
            catch (System.Exception ex)
            {
                Printf("\r\n AddNewLine" + ex.Message.ToString());
            }
        }
        private void DataSource_CheckedChanged(object sender, EventArgs e)      // 显示数据源 （发送或接受）
        {
            try
            {
                // needDataSource only adds the "Tx->" prefix to text send echoes. The hex echo
                // always has its own "<-Tx:" prefix.
                needDataSource = GetCheckBoxChecked(DataSource);
            }
            catch (System.Exception ex)
            {
                Printf("\r\n DataSource " + ex.Message.ToString());
            }
        }


        #endregion
        #region 以线程安全方式操作控件
        //以线程安全方式操作控件的方法                        
        /// <summary>
        /// 更改使能状态
        /// </summary>
        public void LoadButtonEnabled(Button Name, bool Enabled)
        {
            // The Load helpers share one pattern. When InvokeRequired is true, the change is
            // posted to the control's UI thread with BeginInvoke and the call returns without
            // waiting; otherwise the property is set directly. Exceptions are swallowed, so a
            // failed update is silent.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonEnabled), new object[] { Name, Enabled });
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
        /// UI-thread target that LoadLabelEnabled posts through BeginInvoke.
        /// </summary>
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

        /// <summary>
        /// 更改使能状态
        /// </summary>
        public void LoadLabelEnabled(Label Name, bool Enabled)
        {
            // StartGetParam's launcher uses this to disable button1 during a parameter read, and
            // StartGetParam's finally block uses it to enable the button again.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateChangeLabelEnabled(AsynchrounousChangeLabelEnabled), new object[] { Name, Enabled });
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
        /// 更改使能状态延时
        /// </summary>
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


        /// <summary>
        /// 添加数据
        /// </summary>
        public void AddRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            // Unlike the Load helpers, this call waits. EndInvoke blocks the worker until the UI
            // thread has appended the text, so log lines from one worker arrive in call order.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult result = Name.BeginInvoke(new ChangeRichTextBoxText(AsynchronousAddRichTextBoxText), new object[] { Name, Data, color });
                    Name.EndInvoke(result);
                }
                else
                {

                    // The caret goes to the end and SelectionColor is set before AppendText, so
                    // only the new text takes the color and earlier text keeps its own.
                    Name.SelectionStart = Name.Text.Length;
                    Name.SelectionLength = Data.Length;
                    Name.SelectionColor = color;
                    Name.AppendText(Data);
                }
            }
            catch(Exception)
            {

            }
        }
        //添加延时
        private void AsynchronousAddRichTextBoxText(RichTextBox Name, string Data, System.Drawing .Color color)
        {
            
            try
            {
                // UI-thread body of AddRichTextBoxText, with the same steps as its direct branch.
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
        /// 更改按钮图片
        /// </summary>
        public void LoadButtonImage(Button name, Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLoadButtonImage(AsynchrounousLoadButtonImage), new object[] { name, imageName });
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

        /// <summary>
        /// 更改按钮背景延时
        /// </summary>
        private void AsynchrounousLoadButtonImage(Button name, Bitmap imageName)
        {

            try
            {
                name.Image = imageName;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 更改按钮背影
        /// </summary>
        public void LoadLabelImage(Label name, Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // The delegate's parameter types select the Label overload of
                    // AsynchrounousLoadButtonImage as the posted target. OpenSerialPort uses this
                    // to swap the port button's icon.
                    name.BeginInvoke(new DelegateLoadLabelImage(AsynchrounousLoadButtonImage), new object[] { name, imageName });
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

        /// <summary>
        /// 更改按钮背景延时
        /// </summary>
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

        /// <summary>
        /// 以线程安全方式操作控件的方法
        /// </summary>
        public void LoadComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired) //当一个控件的InvokeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                {
                    Name.BeginInvoke(new ChangeComboBoxEnabled(AsynchronousChangeComboBoxEnabled), new object[] { Name, State }); //此处invoke将会回调AsynchronousChangeComboBoxEnabled函数处理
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
        /// 以线程安全方式操作控件的方法
        /// </summary>
        public void LoadPanelVisiable(Panel PN, bool State)
        {
            try
            {
                if (PN.InvokeRequired) //当一个控件的InvokeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                {
                    PN.BeginInvoke(new DelegateChangePanelVisiable(AsynchrounousSetPanelVisiable), new object[] { PN, State }); //此处invoke将会回调AsynchrounousSetPanelVisiable函数处理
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
        /// 以线程安全方式读取textBox的值
        /// </summary>
        public string GetTextBoxText(TextBox Name)
        {
            try
            {
                if (Name.InvokeRequired) //当一个控件的InvokeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                {
                    // The read waits for the UI thread through EndInvoke and turns the returned
                    // object into a string. Any exception gives an empty string, which send paths
                    // then treat as empty input.
                    IAsyncResult asyncResult = Name.BeginInvoke(new DelegateReadTextBoxText(AsynchronousReadTextBoxText), new object[] { Name });
                    return Name.EndInvoke(asyncResult).ToString();
                }
                else
                {
                    return Name.Text;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 以线程安全方式读取textBox的值
        /// </summary>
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
        /// 以线程安全方式操作控件的方法
        /// </summary>
        public void BlockingLoadRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            try
            {
                if (Name.InvokeRequired) //当一个控件的InvokeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                {
                    // The posted update is not waited for. The call returns as soon as BeginInvoke
                    // has queued it.
                    IAsyncResult result = Name.BeginInvoke(new ChangeRichTextBoxText(AsynchrounousChangeRichTextBoxText), new object[] { Name, Data, color }); //此处invoke将会回调AsynchrounousChangeRichTextBoxText函数处理
                }
                else
                {
                    Name.SelectionStart = Name.Text.Length;   //将光标移动到未尾        
                    Name.SelectionLength = Data.Length;
                    Name.SelectionColor = color;
                    // Assigning Text replaces the whole content with Data, so an empty Data clears
                    // the box.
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
                Name.SelectionStart = Name.Text.Length;   //将光标移动到未尾        
                Name.SelectionLength = Data.Length;
                Name.SelectionColor = color;
                Name.Text = Data;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 以线程安全方式读checkBox的值
        /// </summary>
        public bool GetCheckBoxChecked(CheckBox Name)
        {
            try
            {
                if (Name.InvokeRequired) //当一个控件的InvokeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                {
                    // The read waits for the UI thread through EndInvoke and unboxes the returned
                    // bool. Any exception makes the box read as unchecked.
                    IAsyncResult asyncResult = Name.BeginInvoke(new DelegateReadCheckBoxChecked(AsynchronousCheckBoxChecked), new object[] { Name });
                    return (bool)Name.EndInvoke(asyncResult);
                }
                else
                {
                    return Name.Checked;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 以线程安全方式读checkBox的值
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
        #endregion

        #region 模块参数读取
        //获取模块的所有参数
        private void Read_All_Click(object sender, EventArgs e)
        {
            try
            {
                // Same gating as the other action buttons. In addition, button1 is disabled until
                // StartGetParam's finally block enables it again.
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                isThreadAlive = true;
                LoadLabelEnabled(button1, false);
                myThread = new Thread(new ThreadStart(StartGetParam));
                myThread.Start();

            }
            catch (ThreadAbortException)
            {
                isThreadAlive = false;
                LoadLabelEnabled(button1, true);
            }
            catch (System.Exception ex)
            {
                Printf("\r\n Read_All_Click error" + ex.Message.ToString());
                isThreadAlive = false;
                LoadLabelEnabled(button1, true);
            }
        }

        private void ReadEquipInfo()
        {
            // Queries module identity and settings one AT command at a time, each waiting up to
            // waitTime for OK, and parses strComRecv into fields of pFunction. A failed CSQ,
            // CACHE, SENDID, AUTOSTATUS or RCMDCLOUDEN query adds a line to strError. A failed
            // GSN, ICCID, IMSI or DTUPACKET query adds nothing.
            int start = 0;

            #region 读取模块信息
            // 读取模块信息
            SerialPortWrite("AT+GSN", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
            }
            else
            {
                // The class-level regex and match fields are reused for the first four queries,
                // while later blocks declare their own locals. The IMEI is taken as the first run
                // of digits directly followed by CRLF.
                regex = new Regex(@"(\d+)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtIMEI = match.Groups[1].Value.ToString();
                }
            }
            SerialPortWrite("AT+ICCID?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
            }
            else
            {
                // Everything after "+ICCID: " up to the line's CRLF is kept as text. The IMSI
                // reply below is handled the same way.
                regex = new Regex(@"\+ICCID: (.*)\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtICCID = match.Groups[1].Value.ToString();
                }
            }
            SerialPortWrite("AT+IMSI?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
            }
            else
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
                // Only a reply whose second CSQ field is 99 matches the pattern. For example,
                // "+CSQ: 23,99" gives 23.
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
                // Spaces are stripped in strComRecv itself, so "+CACHE: 1" becomes "+CACHE:1". The
                // 7-character tag is skipped and one character is converted, giving 1.
                strComRecv = strComRecv.Replace(" ", "");     // 去除所有的空格

                start = strComRecv.IndexOf("+CACHE:");
                if (start != -1)
                {
                    pFunction.CacheSaveMode = Convert.ToInt32(strComRecv.Substring(start + 7, 1));
                }
                else
                {
                    strError += "\r\n 读取 缓存方式   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 缓存方式   错误\r\n";
            }
            SerialPortWrite("AT+SENDID?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                strComRecv = strComRecv.Replace(" ", "");     // 去除所有的空格

                // Same scheme with the 8-character "+SENDID:" tag. Only one character is read, so
                // "+SENDID:12" would give 1.
                start = strComRecv.IndexOf("+SENDID:");
                if (start != -1)
                {
                    pFunction.ChannelProcotol = Convert.ToInt32(strComRecv.Substring(start + 8, 1));
                }
                else
                {
                    strError += "\r\n 读取 多通道区分协议   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 多通道区分协议   错误\r\n";
            }
            SerialPortWrite("AT+AUTOSTATUS?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                strComRecv = strComRecv.Replace(" ", "");     // 去除所有的空格
                // After stripping spaces, "+AUTOSTATUS: 1,0" gives ConnectReport 1 and
                // ATReadyReport 0.
                Regex regex = new Regex(@"\+AUTOSTATUS:(\d+),(\d+)");
                Match match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    pFunction.ConnectReport = Convert.ToInt32(match.Groups[1].Value.ToString());
                    pFunction.ATReadyReport = Convert.ToInt32(match.Groups[2].Value.ToString());
                }
            }
            else
            {
                strError += "\r\n 读取 状态上报   错误\r\n";
            }


            //固定包长，固定包时间
            if (versionNumber < 132 || equip != eName.TAS_LTE_363E)
            {
                // Packet time and length are queried unless the module is a TAS_LTE_363E at
                // version 132 or later. They are stored as strings, time first and then length.
                SerialPortWrite("AT+DTUPACKET?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    strComRecv = strComRecv.Replace(" ", "");//去除所有的空格
                    Regex regex = new Regex(@"\+DTUPACKET:(\d+),(\d+)");
                    Match match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        pFunction.packetTime = match.Groups[1].Value.ToString();
                        pFunction.packetLen = match.Groups[2].Value.ToString();
                    }
                }
            }
            SerialPortWrite("AT+RCMDCLOUDEN?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 远程配置平台 错误\r\n";
            }
            else
            {
                strComRecv = strComRecv.Replace(" ", "");     // 去除所有的空格
                // The first number after the tag goes to CboRCmdCloudEn. A failed query only adds
                // to strError.
                Regex regex = new Regex(@"\+RCMDCLOUDEN:(\d+)");
                Match match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.CboRCmdCloudEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                }
            }

            #endregion
        }
        private void StartGetParam()
        {
            // Worker for Read_All_Click. IsSReadParm stays true for the whole read, and strError
            // collects each failure. The finally block prints either the success line or the
            // collected errors, enables button1 again and clears the flags, including on the early
            // returns below.
            try
            {
                IsSReadParm = true;
                strError = "";
                // Without command mode nothing else is tried. The return still runs finally, which
                // prints this error.
                if (GointoAT() == false)                                      // 尝试进入命令模式
                {
                    strError += "\r\n 未能进入命令模式\r\n";
                    return;
                }

                /* 获取版本号 */
                if (AskVersion() == false)
                {
                    // A failed version query is recorded, but the read continues with whatever
                    // versionNumber and equip hold, and these choose the branch below.
                    strError += "\r\n 读取 版本信息 错误\r\n";
                }
                // TAS_LTE_4G_BAG modules below version 433 are read through AT+DTUALL? and a
                // series of per-group readers. Every other case uses a single AT+ALL? reply parsed
                // by the analyse_ functions.
                if (equip == eName.TAS_LTE_4G_BAG && versionNumber < 433)
                {
                    SerialPortWrite("AT+DTUALL?", true);
                    // The bulk reply gets waitTime minus 1000 ms, for example 4000 ms at 9600
                    // baud.
                    if (AtCmdIsOK("OK", waitTime - 1000))
                    {
                        Read_AT_DTUALL_Parmeter();
                    }
                    else
                    {
                        strError += "\r\n 读取 DTU参数 错误\r\n";
                        // A failed bulk query returns before the remaining reads and before the
                        // controls are refreshed, leaving them as they were.
                        return;
                    }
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
                    if (AtCmdIsOK("OK", waitTime - 1000))
                    {
                        // Every parser is given the same strComRecv text from the AT+ALL? reply,
                        // in this fixed order.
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
                    }
                    else
                    {
                        strError += "\r\n 读取 DTU参数 错误\r\n";
                        return;
                    }
                    // In this branch the certificate and remote configuration values are read
                    // separately. The JSON settings are read only for TAS_LTE_4G at version 442 or
                    // higher.
                    Read_Certificate();
                    ReadRecmdclouden();
                    if (equip == eName.TAS_LTE_4G && versionNumber >= 442)
                    {
                        ReadJSONSET();
                    }

                };
                // chanCtrlIndex indexes chanParmArry, and only values below 4 refresh the channel
                // control.
                if (chanCtrlIndex < 4)
                {
                    chanControl.RefreshControl(chanParmArry[chanCtrlIndex]);
                }

                // The data point and function controls are redrawn from dataCollect and pFunction,
                // which the parsing above filled in.
                dataPoint1.RefreshControl(dataCollect);

                pUControl.RefreshControl(pFunction);




            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                // An unexpected exception is appended to strError, so its message is printed with
                // any earlier failures.
                strError = strError + "操作异常：" + ex.Message.ToString();
            }
            finally
            {
                // Success is judged only by strError being empty. On failure the text is printed
                // and then reset for the next read.
                if (strError == "")
                {
                    Printf("\r\n 获取当前参数成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }

                // This runs on every exit path, so the read button and isThreadAlive are always
                // restored after a read.
                LoadLabelEnabled(button1, true);
                isThreadAlive = false;
                IsSReadParm = false;

            }
        }

        #endregion
    }
}
