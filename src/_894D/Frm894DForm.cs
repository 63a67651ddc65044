/*
 * Implements one device-configuration form: page buttons that switch between settings pages, a
 * serial port that is opened from combo-box settings, a log box for received and sent data, and
 * manual sends in text or hex with an optional CRC16. AT-command jobs (enter config mode, factory
 * reset, leave config mode, restart) each run on a worker thread held in myThread. Only one job
 * runs at a time, guarded by isThreadAlive. Every command send clears strComRecv. The DataReceived
 * handler then appends to it on the port's thread, while WaitStr and AtCmdIsOK poll it every 10 ms
 * for the expected reply. The waitReturn flag holds back the live echo of a reply until the
 * waiting method prints the whole reply in a colour chosen by its content. The closing and
 * listening flags make a port close wait until any receive handler in progress has finished.
 */
using TALVEBEX.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
namespace TALVEBEX._894D
{
    public partial class Frm894D : Form
    {
        #region 跳转按钮事件
        private void LblSocket2_Click(object sender, EventArgs e)
        {
            // Picks page 4 when the current frmIndex is above 2 and is not 5, otherwise page 2.
            // For example, frmIndex 3 gives 4, frmIndex 5 gives 2, and frmIndex 1 gives 2.
            RefreshFrm894D(frmIndex > 2 && frmIndex != 5 ? 4 : 2);
        }
        private void BtnBasic_Click(object sender, EventArgs e)
        {
            RefreshFrm892C(0);
        }
        private void BtnNet_Click(object sender, EventArgs e)
        {
            RefreshFrm892C(1);
        }

        private void BtnCollect_Click(object sender, EventArgs e)
        {
            RefreshFrm892C(5);
        }

        private void BtnSub1_Click(object sender, EventArgs e)
        {
            // The index values follow GetNowParameter's cases: 0 is basic, 1 to 4 are channel
            // slots and 5 to 6 are collect slots. From a page above 4 this button goes to 5
            // instead of 1. For example, frmIndex 6 gives 5.
            RefreshFrm892C(frmIndex > 4 ? 5 : 1);
        }

        private void BtnSub2_Click(object sender, EventArgs e)
        {
            // Same rule as the first sub button: above 4 it gives 6, otherwise 2.
            RefreshFrm892C(frmIndex > 4 ? 6 : 2);
        }

        private void BtnSub3_Click(object sender, EventArgs e)
        {
            RefreshFrm892C(3);
        }

        private void BtnSub4_Click(object sender, EventArgs e)
        {
            RefreshFrm892C(4);
        }
        private void GetNowParameter(int index)
        {
            // The same GetControl call fills any of the four chnOP slots, so index only decides
            // which slot receives the values. An index outside 0 to 6 matches no case and changes
            // nothing.
            switch (index)
            {
                case 0: bOP = UC894DBasic.GetControl(); break;
                case 1: chnOP[0] = UC894DChannel.GetControl(); break;
                case 2: chnOP[1] = UC894DChannel.GetControl(); break;
                case 3: chnOP[2] = UC894DChannel.GetControl(); break;
                case 4: chnOP[3] = UC894DChannel.GetControl(); break;
                case 5: cOP[0] = UC894DCollect.GetControl(); break;
                case 6: cOP[1] = UC894DCollect.GetControl(); break;
            }
        }
        #endregion

        #region 串口设置事件
        private void BtnSelectPnlSerialPort_Click(object sender, EventArgs e)
        {
            // Shows or hides the port settings panel. Opening a port hides it and closing a port
            // shows it again.
            PnlSerialPort.Visible = !PnlSerialPort.Visible;
        }

        private void BtnRefreshPort_Click(object sender, EventArgs e)
        {
            // Runs the refresh on the UI thread, because the combo box may only be touched there.
            if (BtnRefreshPort.InvokeRequired)
            {
                BtnRefreshPort.BeginInvoke(new Action(() =>
                {
                    AsynchrousRefreshPort();
                }));
            }
            else
            {
                AsynchrousRefreshPort();
            }
        }

        private void AsynchrousRefreshPort()
        {
            try
            {
                // Clears the list first so ports that have disappeared are dropped. With no ports
                // found the list stays empty and nothing is selected.
                CboPortName.Items.Clear();
                string[] ports = SerialPort.GetPortNames();   //获取当前串口
                foreach (string port in ports)
                {
                    CboPortName.Items.Add(port);
                    // Runs on every pass, so the first port found ends up selected whenever the
                    // list is not empty.
                    CboPortName.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // The one-argument Printf logs in red.
                Printf("\r\n AsynchrousRefreshPort" + ex.Message.ToString());
            }
        }
        private void BtnOPenPort_Click(object sender, EventArgs e)
        {
            // BeginInvoke queues the whole toggle on the UI thread. Any exception, such as no port
            // selected, ends in a message box.
            BtnOPenPort.BeginInvoke(new Action(() =>
            {
                try
                {
                    if (serialPort1.IsOpen)
                    {
                        // Setting closing makes any new DataReceived call return at once. The loop
                        // then waits for a handler already running to clear listening. DoEvents is
                        // needed because that handler's Printf blocks until the UI thread appends
                        // its text, so waiting without pumping messages would never finish.
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                        isThreadAlive = false;
                        PnlSerialPort.Visible = true;
                        BtnOPenPort.Image = Resources.软件图标01_16;
                    }
                    else
                    {
                        // The same handshake runs before reopening, so no handler from an earlier
                        // port is still running while the settings change.
                        closing = true;
                        while (listening) Application.DoEvents();
                        closing = false;
                        serialPort1.PortName = CboPortName.SelectedItem.ToString();
                        serialPort1.BaudRate = Convert.ToInt32(CboBaudrate.SelectedItem);
                        // Parity index 0 is None and index 1 is Odd; any other index is Even. Stop
                        // bit index 1 is Two and any other index is One.
                        serialPort1.Parity = CboParity.SelectedIndex == 0 ? Parity.None : CboParity.SelectedIndex == 1 ? Parity.Odd : Parity.Even;
                        serialPort1.DataBits = Convert.ToInt32(CboDataLen.SelectedItem);
                        serialPort1.StopBits = CboStopBit.SelectedIndex == 1 ? StopBits.Two : StopBits.One;
                        serialPort1.Open();
                        // mustHaveDataTime is the wait in ms after which AtCmdIsOK treats an empty
                        // reply as failure. Slower rates get more time: 2400 and 4800 baud get
                        // 2500 ms, 1200 baud gets 3000 ms, and every other rate gets 1300 ms.
                        mustHaveDataTime = 1300;
                        switch (serialPort1.BaudRate)
                        {
                            case 4800:
                            case 2400: mustHaveDataTime = 2500; break;
                            case 1200: mustHaveDataTime = 3000; break;
                        }
                        // Clears the busy flag so an AT job can be started on the newly opened
                        // port.
                        isThreadAlive = false;
                        BtnOPenPort.Image = Resources.图标_39;
                        PnlSerialPort.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("\r\n BtnOPenPort_Click" + ex.Message.ToString());
                }
            }));
        }
        #endregion


        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Returns without reading while a close is pending, which lets the close loops
                // finish.
                if (closing) return;
                listening = true;
                // The short pause lets more of a burst arrive, so one read tends to collect a
                // whole reply rather than fragments.
                Thread.Sleep(10);
                // Reads exactly the bytes buffered at this moment. Later bytes raise a new event.
                int n = serialPort1.BytesToRead;  //接收串口数据
                byte[] buf = new byte[n];//声明一个临时数组存储当前来的串口数据
                serialPort1.Read(buf, 0, n);//读取缓冲数据
                if (isHexDisplay)
                {
                    // Even in hex display the raw bytes are added to strComRecv as text, so the
                    // reply waiters can still match "OK" or "ERROR". Each byte is logged as two
                    // hex digits and a space; for example, bytes 4F 4B log as "4F 4B ".
                    this.strComRecv += System.Text.Encoding.Default.GetString(buf);
                    if (needDataSource) Printf("\r\n->Rx:", SystemColors.WindowText);
                    for (int i = 0; i < n; i++)
                    {
                        Printf(string.Format("{0:X2}", (int)buf[i]) + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    string strTemp = System.Text.Encoding.Default.GetString(buf);
                    // While waitReturn is set the live echo is suppressed. The waiting method
                    // prints the whole reply once it finishes.
                    if (!waitReturn)
                    {
                        if (needDataSource) Printf("\r\n->Rx" + strTemp, SystemColors.WindowText); else Printf(strTemp, SystemColors.WindowText);
                    }
                    // strComRecv is appended here on the port's thread and read by worker threads
                    // with no lock.
                    this.strComRecv += strTemp;
                }
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString() + "\r\n");
            }
            finally
            {
                // Always cleared, even after an error, so a close waiting on listening cannot
                // hang.
                listening = false;  //执行完操作了 设置监听标志为false
            }
        } 

        private void getstrComRecv(string str1, string str2)
        {
            str1 = str2;
        }

        /// <summary>
        /// RichTextBox缓冲区的数据显示到文本控件上
        /// </summary>
        /// <param name="Data">字符串</param>
        private void AsynchronousAddRichTextBoxText(string Data, Color color)
        {
            // Places the caret at the end and sets the colour before appending, so only the new
            // text takes that colour.
            textBox_comrev.SelectionStart = textBox_comrev.Text.Length;
            textBox_comrev.SelectionLength = Data.Length;
            textBox_comrev.SelectionColor = color;
            textBox_comrev.AppendText(Data);
        }

        private void Printf(string Data, Color color)
        {
            try
            {
                if (textBox_comrev.InvokeRequired)
                {
                    // BeginInvoke followed at once by EndInvoke makes the call block until the UI
                    // thread has appended the text. This keeps log pieces in call order when they
                    // come from several threads.
                    IAsyncResult ret = textBox_comrev.BeginInvoke(new ChangeRichTextBoxText(AsynchronousAddRichTextBoxText), new object[] { Data, color });
                    textBox_comrev.EndInvoke(ret);
                }
                else
                {
                    AsynchronousAddRichTextBoxText(Data, color);
                }
            }
            catch (Exception ex)
            {
                // Failures of the coloured overload are shown in a message box.
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }
        public void Printf(string Data)
        {
            try
            {
                if (textBox_comrev.InvokeRequired)
                {
                    // Same synchronous append in red. Any failure here is ignored rather than
                    // shown.
                    IAsyncResult ret = textBox_comrev.BeginInvoke(new ChangeRichTextBoxText(AsynchronousAddRichTextBoxText), new object[] { Data, Color.Red });
                    textBox_comrev.EndInvoke(ret);
                }
                else
                {
                    AsynchronousAddRichTextBoxText(Data, Color.Red);
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        #region 发送控制事件 
        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
        {
            // All five checkbox handlers take the same snapshot of every flag, so changing any one
            // box refreshes all five fields. The port and worker threads read these fields instead
            // of the controls.
            SendDataFormatIsHex.BeginInvoke(new Action(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;
            }));
        }

        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            HEXDisplay.BeginInvoke(new Action(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;
            }));
        }

        private void DataSource_CheckedChanged(object sender, EventArgs e)
        {
            DataSource.BeginInvoke(new Action(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;
            }));
        }


        private void CRC16Enable_CheckedChanged(object sender, EventArgs e)
        {
            CRC16Enable.BeginInvoke(new Action(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;
            }));
        }

        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_newline.BeginInvoke(new Action(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;
            }));
        }

        #endregion

        private void BtnClearLog_Click(object sender, EventArgs e)
        {
            // Clears only the log box; strComRecv is left as it is.
            textBox_comrev.BeginInvoke(new Action(() =>
            {
                textBox_comrev.Clear();
            }));
        }

        /// <summary> 
        /// 发送按键事件 
        /// </summary> 
        private void BtnSend_Click(object sender, EventArgs e)
        {
            BtnSend.BeginInvoke(new Action(() =>
            {
                try
                {
                    // Cleared so the reply to a manual send is echoed live instead of being held
                    // for a waiter.
                    waitReturn = false;
                    if (serialPort1.IsOpen == false)
                    {
                        Printf("未打开串口\r\n");
                        return;
                    }
                    if (needHexSend)
                    {
                        ButtonSendHexData();
                    }
                    else
                    {
                        byte[] sendByte;
                        // The text is encoded as UTF-8 and then converted to GB2312, so Chinese
                        // characters go out as GB2312 bytes. The CR LF, when enabled, is added
                        // before the conversion.
                        Encoding endCode = Encoding.GetEncoding("GB2312");      //获取编码对象 
                        if (addNewLine)
                        {
                            sendByte = Encoding.Convert(Encoding.UTF8, endCode, Encoding.UTF8.GetBytes(textBox_comsend.Text + "\r\n"));
                        }
                        else
                        {
                            sendByte = Encoding.Convert(Encoding.UTF8, endCode, Encoding.UTF8.GetBytes(textBox_comsend.Text));
                        }

                        serialPort1.Write(sendByte, 0, sendByte.Length);
                        if (needDataSource)
                        {
                            // The log shows the text as typed, without the added line ending.
                            Printf("\r\nTx->" + textBox_comsend.Text, SystemColors.WindowText);
                        }
                        else
                        {
                            Printf(textBox_comsend.Text, SystemColors.WindowText);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Printf("\r\n ButtonSendClick" + ex.Message.ToString());
                }
            }));

        }

        /// <summary>  
        /// /发送数据按钮事件，发送hex格式,带crc校验
        /// </summary>
        private void ButtonSendHexData()
        {
            try
            {
                Encoding endCode = Encoding.GetEncoding("GB2312");      //获取编码对象 
                // Spaces and line breaks are removed first, so input such as "01 03\r\n00" is
                // checked as "010300".
                string str = textBox_comsend.Text.Replace(" ", "").Replace("\r", "").Replace("\n", "");
                byte[] ydata = Encoding.Convert(Encoding.UTF8, endCode, Encoding.UTF8.GetBytes(str));
                // The text must be an even number of characters and each must be an ASCII 0-9, A-F
                // or a-f byte. Any other byte, including a converted non-ASCII character, fails
                // with the same message. Empty input passes both checks with length 0.
                if (ydata.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < ydata.Length; i++)
                {
                    if ((ydata[i] >= 0x30 && ydata[i] <= 0x39) || (ydata[i] >= 0x41 && ydata[i] <= 0x46) || (ydata[i] >= 0x61 && ydata[i] <= 0x66))//16进制数的判断范围
                    {

                    }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                byte[] senddata = MyConvert.StringToHex(ydata, ydata.Length);
                if (needCrc16Check)
                {
                    // The CRC is appended low byte first, then high byte. If Crc16 returned
                    // 0x1234, the frame would end with 34 12.
                    int crc16 = MyConvert.Crc16(senddata, senddata.Length);
                    int crc16newsize = senddata.Length + 2;
                    byte[] crcbuf = new byte[crc16newsize];
                    senddata.CopyTo(crcbuf, 0);
                    crcbuf[crc16newsize - 2] = (byte)(crc16 & 0xff);
                    crcbuf[crc16newsize - 1] = (byte)(crc16 >> 8);
                    serialPort1.Write(crcbuf, 0, crcbuf.Length);
                    // Every byte sent, including the CRC bytes, is logged as two hex digits and a
                    // space.
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < crcbuf.Length; i++)
                    {
                        Printf(string.Format("{0:X2}", (int)crcbuf[i]) + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    serialPort1.Write(senddata, 0, senddata.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < senddata.Length; i++)
                    {
                        Printf(string.Format("{0:X2}", (int)senddata[i]) + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\nButtonSendHexData" + ex.Message.ToString());
            }
        }
        private void ButtonSendHexDataKey(string str)
        {
            try
            {
                Encoding endCode = Encoding.GetEncoding("GB2312");      //获取编码对象 
                // Works like the hex send button but takes its text from the argument. Only spaces
                // and a single trailing CR LF are removed, so a line break anywhere else fails the
                // hex check.
                string str2 = str.Replace(" ", "");
                if (str2.EndsWith("\r\n"))
                    str2 = str2.Substring(0, str2.Length - 2);
                byte[] ydata = Encoding.Convert(Encoding.UTF8, endCode, Encoding.UTF8.GetBytes(str2));
                if (ydata.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < ydata.Length; i++)
                {
                    if ((ydata[i] >= 0x30 && ydata[i] <= 0x39) || (ydata[i] >= 0x41 && ydata[i] <= 0x46) || (ydata[i] >= 0x61 && ydata[i] <= 0x66))//16进制数的判断范围
                    {

                    }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                byte[] senddata = MyConvert.StringToHex(ydata, ydata.Length);
                if (needCrc16Check)
                {
                    int crc16 = MyConvert.Crc16(senddata, senddata.Length);
                    int crc16newsize = senddata.Length + 2;
                    byte[] crcbuf = new byte[crc16newsize];
                    senddata.CopyTo(crcbuf, 0);
                    // Same CRC layout: low byte, then high byte.
                    crcbuf[crc16newsize - 2] = (byte)(crc16 & 0xff);
                    crcbuf[crc16newsize - 1] = (byte)(crc16 >> 8);
                    serialPort1.Write(crcbuf, 0, crcbuf.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < crcbuf.Length; i++)
                    {
                        Printf(string.Format("{0:X2}", (int)crcbuf[i]) + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    serialPort1.Write(senddata, 0, senddata.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < senddata.Length; i++)
                    {
                        Printf(string.Format("{0:X2}", (int)senddata[i]) + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\nButtonSendHexData" + ex.Message.ToString());
            }
        }

        private bool SerialPortWrite(string text, bool isCmd)
        {
            try
            {
                // The Tx prefix is logged before the open check, so it still appears when the port
                // is closed.
                if (needDataSource)
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                // Any text containing "=" sets waitReturn, so the reply to a set command is held
                // back from the live echo until a wait method prints it.
                if (text.IndexOf("=") != -1)
                {
                    waitReturn = true;
                }
                // strComRecv is cleared before the write, so the waiters only see the reply to
                // this command. Clearing it after the write could wipe a reply that had already
                // arrived.
                strComRecv = "";
                if (serialPort1.IsOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return false;
                }
                if (isCmd)
                {
                    // isCmd adds the CR LF line ending. GointoAT calls this with false to send
                    // "+++" without one.
                    text += "\r\n";
                }
                if (serialPort1.IsOpen)
                {
                    // SerialPort.Write(string) encodes with the port's Encoding property, not with
                    // the GB2312 conversion used by the send button.
                    serialPort1.Write(text);
                    Printf(text + "\r\n", SystemColors.WindowText);
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Printf("\r\n SerialPortWrite error" + ex.Message.ToString());
                // Returns false when the port is closed or the write throws.
                return false;
            }
        }
        public bool SerialPortWrite(string text)
        {
            // Same as the other overload but with no line ending added, so the text goes out
            // exactly as given. SetParmeter uses this overload.
            try
            {
                if (needDataSource)
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                if (text.IndexOf("=") != -1)
                {
                    waitReturn = true;
                }
                strComRecv = "";
                if (serialPort1.IsOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return false;
                }
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(text);
                    Printf(text + "\r\n", SystemColors.WindowText);
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Printf("\r\n SerialPortWrite error" + ex.Message.ToString());
                return false;
            }
        }
        private bool WaitStr(string cmpStr, int millisecond)
        {
            try
            {
                // Checks every 10 ms and subtracts 10 each pass, so 2500 allows about 250 checks.
                // Returns true as soon as strComRecv holds cmpStr. Returns false when the port
                // closes or the time runs out.
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    millisecond -= 10;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                        return true;
                    if (serialPort1.IsOpen == false)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (ThreadAbortException) { return false; }
            catch (Exception ex)
            {
                Printf("\r\n WaitStr error" + ex.ToString());
                return false;
            }
            finally
            {
                // Prints the held reply once and clears the flag. A reply with "ERROR" is red, one
                // with "OK" is lime, and any other is the normal text colour.
                if (waitReturn)
                {
                    waitReturn = false;
                    if (-1 < strComRecv.IndexOf("ERROR"))
                    {
                        Printf(strComRecv);
                    }
                    else if (-1 < strComRecv.IndexOf("OK"))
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

        private bool WaitStr(string cmpStr1, string cmpStr2, int millisecond)
        {
            try
            {
                // Succeeds on either string. GointoAT passes "OK" and "ERROR", so any AT response
                // counts as being in command mode.
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    millisecond -= 10;
                    if (strComRecv.IndexOf(cmpStr1) >= 0 || strComRecv.IndexOf(cmpStr2) >= 0)
                        return true;
                    if (serialPort1.IsOpen == false)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (ThreadAbortException) { return false; }
            catch (Exception ex)
            {
                Printf("\r\n WaitStr error" + ex.ToString());
                return false;
            }
            finally
            {
                if (waitReturn)
                {
                    waitReturn = false;
                    if (-1 < strComRecv.IndexOf("ERROR"))
                    {
                        Printf(strComRecv);
                    }
                    else if (-1 < strComRecv.IndexOf("OK"))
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
        public bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            try
            {
                // timeCount is the time elapsed in ms. timesame is the last reply length seen.
                // waitlimitCount counts checks in a row in which that length has not changed.
                int timeCount = 0, timesame = 0, waitlimitCount = 0;
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    timeCount += 10;
                    // cmpStr is checked before "ERROR", so a reply containing both returns true.
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (strComRecv.IndexOf("ERROR") >= 0)
                    {
                        return false;
                    }
                    // Once mustHaveDataTime has passed, an empty reply fails. A reply whose length
                    // stays the same fails after more than 20 further polls, about 200 ms. At 9600
                    // baud (1300 ms) a silent device therefore fails after about 1.3 s.
                    if (timeCount > mustHaveDataTime)
                    {
                        if (strComRecv.Length == 0)
                        {
                            return false;
                        }
                        else
                        {
                            if (timesame == strComRecv.Length)
                            {
                                if (++waitlimitCount > 20) return false;
                            }
                            else
                            {
                                waitlimitCount = 0;
                                timesame = strComRecv.Length;

                            }
                        }
                    }
                    else
                    {
                        // Until mustHaveDataTime has passed, the only failure is the port closing.
                        if (serialPort1.IsOpen == false)
                        {
                            return false;
                        }
                        // timesame keeps the last length seen, so later checks count a stall from it.
                        timesame = strComRecv.Length;
                    }
                }
                timeCount = 0;
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    timeCount += 10;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (serialPort1.IsOpen == false)
                    {
                        return false;
                    }
                    if (timeCount > mustHaveDataTime)
                    {
                        if (strComRecv.Length == 0)
                        {
                            return false;
                        }
                        else
                        {
                            if (timesame == strComRecv.Length)
                            {
                                if (++waitlimitCount > 150) return false;
                            }
                            else
                            {
                                if (serialPort1.IsOpen == false)
                                {
                                    return false;
                                }
                                waitlimitCount = 0;
                                timesame = strComRecv.Length;
                            }
                        }


                    }
                }
                return false;
            }
            catch (ThreadAbortException) { return false; }
            catch (Exception ex)
            {
                Printf("\r\n AtCmdIsOK error" + ex.ToString());
                return false;
            }
            finally
            {
                // Prints the held reply with the same colour rules as WaitStr.
                if (waitReturn)
                {
                    waitReturn = false;
                    if (-1 < strComRecv.IndexOf("ERROR"))
                    {
                        Printf(strComRecv);
                    }
                    else if (-1 < strComRecv.IndexOf("OK"))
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
        private bool SetParmeter(string cmdStr)
        {
            // Returns true only when "OK" arrives. An "ERROR" reply, silence or a write failure
            // all return false.
            SerialPortWrite(cmdStr);
            if (!AtCmdIsOK("OK", 2000))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Raised with Num when the tool's close button is used, so the owner can react to this
        /// form closing.
        /// </summary>
        public event SendClose CloseFrom;
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the port with the same closing and listening handshake as the port
                // button.
                if (serialPort1.IsOpen)
                {
                    closing = true;
                    while (listening) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;
                    isThreadAlive = false;
                }
                // isChooseTool is set on every path, so FormClosing will not end the whole process
                // when the form closes this way.
                if (myThread == null)
                {
                    isChooseTool = true; return;
                }
                if (myThread.IsAlive == true)
                {
                    isChooseTool = true;
                    // Aborts a running AT job. The job's own finally still clears isThreadAlive.
                    myThread.Abort();
                }
                isChooseTool = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n button1_Click" + ex.Message.ToString());
            }
            finally
            {
                // Raised even when the steps above threw an exception.
                CloseFrom.Invoke(Num);
            }
        }
        private void Frm894D_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window any other way ends the whole process with exit code 0.
            if (!isChooseTool)
            {
                Environment.Exit(0);
            }
        }

        private void Taobao_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed web address with the system's default handler. A failure is only
                // logged.
                Process.Start("https://shop.example");
            }
            catch (Exception ex)
            {
                Printf("\r\n Taobao_Click" + ex.Message.ToString());
            }
        }

        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows a fixed support contact message.
                MessageBox.Show("请添加微信号：example_support \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                Printf("\r\n FAE_Click" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// GointoAT 获取进入配置状态 。成功返回 true 
        /// </summary>
        /// <returns></returns>
        private bool GointoAT()
        {
            // First sends "+++" with no line ending and waits up to 2500 ms for "OK". If that
            // fails, it sends "+++\r\n" and accepts "OK" or "ERROR" within another 2500 ms, so the
            // worst case is about 5 s. waitReturn is set by hand before each send because "+++"
            // has no "=".
            try
            {
                waitReturn = true;
                SerialPortWrite("+++",false);
                if (WaitStr("OK", 2500))
                {
                    return true;
                }
                waitReturn = true;
                SerialPortWrite("+++", true);
                if (WaitStr("OK", "ERROR", 2500))
                {
                    return true;
                }
                return false;
            }
            catch (Exception) { return false; }
            finally
            {
                // Leaves waitReturn cleared on every exit, so later live replies are echoed again.
                if (waitReturn) waitReturn = false;
            }
        }

        /// <summary>
        /// 进入配置状态 线程运行 进入 AT 配置状态 
        /// </summary>
        private void GetIntoAtModeFunction()
        {
            try
            {
                if (GointoAT())
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    // On success uart1 is set to 1 and uart2 to 2.
                    uart1 = 1;
                    uart2 = 2;
                    return;
                }
                Printf("\r\n 未能进入配置模式 \r\n   请检查串口设置信息并等待AT Ready后在进行操作");
            }
            catch (ThreadAbortException tE)
            {
                // An abort from button1_Click is absorbed here without logging.
                tE.Message.ToString();
            }
            catch (Exception ex)
            {
                Printf("\r\n GetIntoAtModeFunction error" + ex.ToString());
            }
            finally
            {
                // Always clears the busy flag, so the next job button can start a new thread.
                isThreadAlive = false;
            }
        }
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one AT job may run at a time. The flag is set on the UI thread before the
                // thread starts, so a second click is ignored until the worker's finally clears
                // it.
                if (isThreadAlive)
                {
                    return;
                }
                if (serialPort1.IsOpen == false)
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
        /// 恢复出厂设置
        /// </summary>
        private void FactoryFunction()
        {
            try
            {
                // Sends AT&F and waits for "OK". If that fails, the device is put into command
                // mode with GointoAT and the command is sent once more. waitReturn is set before
                // each send so AtCmdIsOK prints the reply once, in its colour.
                if (serialPort1.IsOpen == false)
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
                // Clears the busy flag even if a step throws, so the buttons work again.
                isThreadAlive = false;
            }
        }
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                // Same single-job guard as the enter-config button.
                if (isThreadAlive)
                {
                    return;
                }
                if (serialPort1.IsOpen == false)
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
        /// 退出配置状态 进入透传状态
        /// </summary>
        private void ExitAtMode()
        {
            try
            {
                if (serialPort1.IsOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // Sends ATO to leave command mode, with the same retry through GointoAT as the
                // factory reset.
                waitReturn = true;
                SerialPortWrite("ATO", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 进入透传状态 成功 \r\n", Color.Lime);
                }
                else
                {
                    waitReturn = true;
                    if (GointoAT())
                    {
                        waitReturn = true;
                        SerialPortWrite("ATO", true);
                        if (AtCmdIsOK("OK", 2500))
                        {
                            Printf("\r\n进入透传状态 成功\r\n", Color.Lime);
                        }
                        else
                        {
                            Printf("\r\n进入透传状态 失败\r\n");
                        }
                    }
                    else
                    {
                        Printf("\r\n未能进入进入透传状态请检查串口信息 重启出现AT Ready后在进行操作\r\n进入透传状态 失败\r\n");
                    }
                }
            }
            finally
            {
                // Releases the single-job guard.
                isThreadAlive = false;
            }
        }
        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // Same single-job guard, starting ExitAtMode.
                if (isThreadAlive)
                {
                    return;
                }
                if (serialPort1.IsOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(ExitAtMode);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Reset_Fac_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 重启系统
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
                if (serialPort1.IsOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // "AT+CFUN=1,1" contains "=", so SerialPortWrite sets waitReturn itself and no
                // manual set is needed. Otherwise it follows the same send, wait and retry pattern
                // as the factory reset.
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
                // Releases the single-job guard.
                isThreadAlive = false;
            }
        }

        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                // Same single-job guard, starting RestartSyastem.
                if (isThreadAlive)
                {
                    return;
                }
                if (serialPort1.IsOpen == false)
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
    }
}
