/*
 * Drives the form's serial-port console and the AT-command exchange with the attached module, plus
 * the buttons that switch between socket and parameter pages. Incoming bytes arrive on the port's
 * event thread in serialPort1_DataReceived and are appended to strComRecv. Senders clear
 * strComRecv first, and WaitStr or AtCmdIsOK then poll it every 10 ms for an expected reply. The
 * shared flags closing and listening let the UI close the port only after the receive handler has
 * finished. waitReturn holds back printing of a reply until the waiting method prints it in one
 * colour-coded block. isThreadAlive allows only one AT worker thread at a time; each worker clears
 * it in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX._894D
{
    public partial class Frm894D_S2 : Form
    {
        #region 封闭接口
        // 打开各个界面
        private void LblSocket1_Click(object sender, EventArgs e)
        {
            // frmIndex values 0–2 and 5 open socket page 1; any other value, such as 3 or 4, opens
            // page 3 instead.
            if (frmIndex <= 2 || frmIndex == 5)
            {
                RefreshFrm894D(1);
            }
            else
            {
                RefreshFrm894D(3);
            }                
        }
        private void LblSocket2_Click(object sender, EventArgs e)
        {
            // Same frmIndex split as LblSocket1_Click: 0–2 or 5 give page 2, and any other value
            // gives page 4.
            if (frmIndex <= 2 || frmIndex == 5)
            {
                RefreshFrm894D(2);
            }
            else
            {
                RefreshFrm894D(4);
            }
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
            // frmIndex 5 or higher sends this button to index 5; 4 or lower sends it to index 1.
            // BtnSub2_Click splits the same way between 6 and 2.
            if (frmIndex > 4)
            {
                RefreshFrm892C(5);
            }
            else
            {
                RefreshFrm892C(1);
            }
        }

        private void BtnSub2_Click(object sender, EventArgs e)
        {
            if (frmIndex > 4)
            {
                RefreshFrm892C(6);
            }
            else
            {
                RefreshFrm892C(2);
            }
        }

        private void BtnSub3_Click(object sender, EventArgs e)
        {
            RefreshFrm892C(3);
        }

        private void BtnSub4_Click(object sender, EventArgs e)
        {
            RefreshFrm892C(4);
        }

        // 获取各个界面数据
        private void GetNowParameter(int index)
        {
            // Copies the current page's control values into the matching slot. A single
            // UC894DChannel control serves channel slots 0–3, and a single UC894DCollect serves
            // cOP slots 0–1. The caller must therefore pass the index of the channel or collect
            // page that is loaded, or the wrong slot is overwritten. Any index outside 0–6 changes
            // nothing.
            switch(index)
            {
                case 0:
                    bOP = UC894DBasic.GetControl();
                    break;                
                case 1:
                    chnOP[0] = UC894DChannel.GetControl();
                    break;
                case 2:
                    chnOP[1] = UC894DChannel.GetControl();
                    break;
                case 3:
                    chnOP[2] = UC894DChannel.GetControl();
                    break;
                case 4:
                    chnOP[3] = UC894DChannel.GetControl();
                    break;
                case 5:
                    cOP[0] = UC894DCollect.GetControl();
                    break;
                case 6:
                    cOP[1] = UC894DCollect.GetControl();
                    break;
            }            
        }

        // 打开并设置串口
        private void BtnSelectPnlSerialPort_Click(object sender, EventArgs e)
        {
            // Each click flips the serial settings panel between shown and hidden.
            PnlSerialPort.Visible = !PnlSerialPort.Visible;
        }

        private void BtnRefreshPort_Click(object sender, EventArgs e)
        { 
            // A click handler normally runs on the UI thread, so the direct call in the else
            // branch is the usual path. BeginInvoke is only used if this is ever called from
            // another thread.
            if (BtnRefreshPort.InvokeRequired)
            {
                BtnRefreshPort.BeginInvoke((Action)(() => { AsynchrousRefreshPort(); }));
            }
            else
            {
                AsynchrousRefreshPort();
            }            
        }

        // 刷新端口
        private void AsynchrousRefreshPort()
        {
            try
            {
                // The list is rebuilt from scratch. With no ports it stays empty with nothing
                // selected, and a later BtnOPenPort_Click then fails on SelectedItem and shows its
                // error box.
                CboPortName.Items.Clear();
                foreach (string sName in System.IO.Ports.SerialPort.GetPortNames())
                {
                    CboPortName.Items.Add(sName);
                    // This runs on every pass, so after the loop the first port in the list is the
                    // one selected.
                    CboPortName.SelectedIndex = 0;
                }
            }
            catch (Exception ex) 
            {
                Printf("\r\n AsynchrousRefreshPort" + ex.Message.ToString());
            }
        }

        private void BtnOPenPort_Click(object sender, EventArgs e)
        {
            // The open/close work is posted to the UI message queue and runs after the click
            // handler returns. Exceptions inside it are caught there and shown in a message box.
            BtnOPenPort.BeginInvoke((Action)(() =>
            {
                try
                {
                    if (serialPort1.IsOpen)
                    {
                        // closing makes any new DataReceived call return at once. The DoEvents
                        // loop waits for a handler already running to clear listening. Pumping
                        // messages matters because that handler's Printf blocks on EndInvoke until
                        // the UI thread appends the text, so waiting without DoEvents would never
                        // end.
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;//这句必须加上，否则一旦关闭了串口以后，则再也记入不开，不会产生DataReceived 事件
                        // Clearing isThreadAlive lets the AT buttons start a new worker after the
                        // port is reopened.
                        isThreadAlive = false;
                        PnlSerialPort.Visible = true;
                        BtnOPenPort.Image = TALVEBEX.Properties.Resources.软件图标01_16;
                    }
                    else//串口已经关闭的情况下，设置好串口属性后打开
                    {
                        // The same close handshake runs before opening, so no receive handler from
                        // an earlier session is still running while the port settings change.
                        closing = true;
                        while (listening) Application.DoEvents();
                        closing = false;//这句必须加上，否则一旦关闭了串口以后，则再也记入不开，不会产生DataReceived 事件
                        //和串口关联
                        serialPort1.PortName = CboPortName.SelectedItem.ToString();
                        serialPort1.BaudRate = System.Convert.ToInt32(CboBaudrate.SelectedItem);
                        // Parity comes from the combo position: index 0 is None, 1 is Odd, and any
                        // other index is Even.
                        serialPort1.Parity = (CboParity.SelectedIndex == 0 ?
                        System.IO.Ports.Parity.None
                        : (CboParity.SelectedIndex == 1 ? System.IO.Ports.Parity.Odd : System.IO.Ports.Parity.Even));
                        serialPort1.DataBits = System.Convert.ToInt32(CboDataLen.SelectedItem);
                        // Only index 1 selects two stop bits; every other index uses one.
                        serialPort1.StopBits = (CboStopBit.SelectedIndex == 1 ? System.IO.Ports.StopBits.Two : System.IO.Ports.StopBits.One);
                        serialPort1.Open();//打开串口
                        // mustHaveDataTime is the grace period in ms that AtCmdIsOK waits before
                        // an empty or stalled reply counts as failure. Slower rates get longer:
                        // 2400 and 4800 baud give 2500 ms, 1200 gives 3000 ms, and every other
                        // rate, such as 9600 or 115200, gives 1300 ms.
                        switch(serialPort1.BaudRate)
                        {
                            case 4800:
                            case 2400:
                                mustHaveDataTime = 2500;
                                break;

                            case 1200:
                                mustHaveDataTime = 3000;
                                break;
                            default:
                                mustHaveDataTime = 1300;
                                break;
                        }
                        // Resetting isThreadAlive on open means a fresh session never starts with
                        // an AT button locked.
                        isThreadAlive = false;
                        BtnOPenPort.Image = TALVEBEX.Properties.Resources.图标_39;
                        PnlSerialPort.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("\r\n BtnOPenPort_Click" + ex.Message.ToString());
                }                
            }));
        }
        
        // 串口通信处理函数
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                if (closing) return;//如果正在关闭，忽略操作，直接返回，尽快的完成串口监听线程的一次循环
                listening = true;//设置标记，说明我已经开始处理数据，一会儿要使用系统UI的。                
                // The 10 ms pause lets more of a reply arrive, so one event usually reads a longer
                // run of bytes.
                Thread.Sleep(10);
                int n = serialPort1.BytesToRead;//先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致
                byte[] buf = new byte[n];//声明一个临时数组存储当前来的串口数据
                serialPort1.Read(buf, 0, n);//读取缓冲数据
                // In hex mode every byte is printed as two hex digits followed by a space, e.g.
                // bytes 0x4F 0x4B show as "4F 4B ". The same bytes are also added to strComRecv as
                // text, so the reply waiters still match on strings such as "OK".
                if (isHexDisplay)
                {
                    strComRecv += System.Text.Encoding.Default.GetString(buf);
                    if (needDataSource) 
                    {
                        Printf("\r\n->Rx:", SystemColors.WindowText);
                    }                    
                    for (int i = 0; i < n; i++)
                    {
                        Printf(buf[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    String text = System.Text.Encoding.Default.GetString(buf);
                    // While waitReturn is set, received text is only collected and not printed.
                    // WaitStr or AtCmdIsOK prints the whole reply from its finally block once the
                    // wait ends.
                    if (waitReturn)
                    {
                    }
                    else
                    {
                        if (needDataSource)
                            Printf("\r\n->Rx" + text, SystemColors.WindowText);
                        else
                            Printf(text, SystemColors.WindowText);
                    }                    
                    // Both branches append to strComRecv. This string is what the polling methods
                    // search, and senders clear it before each command.
                    strComRecv += text;
                }                
            }
            catch (Exception unex)
            {
                Printf(unex.Message.ToString() + "\r\n");
            }
            finally
            {
                listening = false;//我用完了，ui可以关闭串口了。
            }            
        }
        private void getstrComRecv(string str1, string str2)
        {
            str1 = str2;
        }

        #region 串口打印函数
        //该函数刷新textBox1的内容
        private void AsynchronousAddRichTextBoxText(string Data, Color color)
        {
            // Setting the selection at the end of the text and then its colour makes the appended
            // text take that colour. Earlier text keeps its own colour.
            textBox_comrev.SelectionStart = textBox_comrev.Text.Length;
            textBox_comrev.SelectionLength = Data.Length;
            textBox_comrev.SelectionColor = color;
            textBox_comrev.AppendText(Data);
        }
        //接收到数据时显示，该函数会启动线程
        private void Printf(string Data, Color color)
        {
            try
            {
                // When called from a worker or port thread, BeginInvoke followed at once by
                // EndInvoke blocks until the UI thread has appended the text. Lines therefore
                // appear in the order they are printed.
                if (textBox_comrev.InvokeRequired)
                {
                    ChangeRichTextBoxText f = AsynchronousAddRichTextBoxText;
                    //多线程空间使用
                    IAsyncResult result = textBox_comrev.BeginInvoke(f, Data, color);
                    textBox_comrev.EndInvoke(result);//两个方法主要是等待AsynchronousAddRichTextBoxText完成，防止处理下一条命令时和前一条混淆  
                }
                else
                {
                    //调用委托,同步显示
                    AsynchronousAddRichTextBoxText(Data, color);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }

        public void Printf(string Data)
        {
            try
            {
                // Same marshalling as the coloured overload, but the text is always red. This is
                // why error and status messages use this form.
                if (textBox_comrev.InvokeRequired)
                {
                    ChangeRichTextBoxText f = AsynchronousAddRichTextBoxText;
                    //多线程空间使用
                    IAsyncResult result = textBox_comrev.BeginInvoke(f, Data, Color.Red);
                    textBox_comrev.EndInvoke(result);//两个方法主要是等待AsynchronousAddRichTextBoxText完成，防止处理下一条命令时和前一条混淆  
                }
                else
                {
                    //调用委托,同步显示
                    AsynchronousAddRichTextBoxText(Data, Color.Red);
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are dropped without any message, unlike the coloured overload,
                // which shows a message box.
                ex.Message.ToString();
            }
        }
        #endregion 串口打印函数

        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e) // 发送HEX数据时
        {
            // Each of the five checkbox handlers copies all five checkbox states into their flags,
            // so a change to any one box brings every flag back in line. The flags are read later
            // by the send and receive paths on other threads.
            SendDataFormatIsHex.BeginInvoke((Action)(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;
            }));
        }
        private void HEXDisplay_CheckedChanged(object sender, EventArgs e) // HEX显示
        {
            HEXDisplay.BeginInvoke((Action)(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;

            }));
        }
        private void DataSource_CheckedChanged(object sender, EventArgs e) // 需要数据类型时
        {
            DataSource.BeginInvoke((Action)(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;
            }));
        }
        private void CRC16Enable_CheckedChanged(object sender, EventArgs e) // CRC16 时
        {
            CRC16Enable.BeginInvoke((Action)(() =>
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
            checkBox_newline.BeginInvoke((Action)(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;
            }));
        }

        private void BtnClearLog_Click(object sender, EventArgs e) // 清除文本区内容
        {
            textBox_comrev.BeginInvoke((Action)(() =>
            {
                // Clearing the log does not touch strComRecv, so a wait in progress still sees
                // earlier reply text.
                textBox_comrev.Text = "";
            }));
        }

        private void BtnSend_Click(object sender, EventArgs e) // 串口发送数据
        {
            
            BtnSend.BeginInvoke((Action)(() =>
            {
                try
                {
                    // Clearing waitReturn makes replies to a manual send print as soon as they
                    // arrive rather than being held back.
                    waitReturn = false; // 自动发送
                    if (!serialPort1.IsOpen)
                    {
                        Printf("未打开串口\r\n");
                        return;
                    }
                    if (needHexSend)//hex发送
                    {
                        ButtonSendHexData();
                    }
                    else//ascii发送
                    {
                        // The text box string is encoded to UTF-8 and then converted to GB2312, so
                        // the bytes written are the GB2312 form of the text. With addNewLine set,
                        // CR LF is added first and is sent as part of the data.
                        System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
                        System.Text.Encoding gb2312 = System.Text.Encoding.GetEncoding("GB2312");
                        byte[] gb;
                        if (addNewLine)
                        {
                            gb = System.Text.Encoding.Convert(utf8, gb2312, utf8.GetBytes(textBox_comsend.Text + "\r\n"));
                        }
                        else
                        {
                            gb = System.Text.Encoding.Convert(utf8, gb2312, utf8.GetBytes(textBox_comsend.Text));
                        }
                        // Only the typed text is echoed to the log, without the added line ending.
                        serialPort1.Write(gb, 0, gb.Length);
                        if (needDataSource) // 需要数据源
                        {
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

        //hex发送数据
        private void ButtonSendHexData()
        {
            try
            {
                System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
                System.Text.Encoding gb2312 = System.Text.Encoding.GetEncoding("GB2312");//将utf8格式的字符串转化为gb2312格式
                // Spaces and line breaks are removed first, so "01 03\r\n00 0A" becomes "0103000A"
                // before the checks.
                string str = textBox_comsend.Text.Replace(" ", "").Replace("\r", "").Replace("\n", ""); // 去掉空格、回车换行符
                byte[] gb = System.Text.Encoding.Convert(utf8, gb2312, utf8.GetBytes(str)); // 将待发送数据转换为字节数组
                // An odd count cannot form whole bytes from digit pairs, so nothing is sent. For
                // example, "010" has three digits and is rejected.
                if (gb.Length % 2 != 0)//判定输入的数据量是否为偶数位
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < gb.Length; i++)//数据的合法性检查
                {
                    // The accepted byte ranges are ASCII '0'–'9', 'A'–'F' and 'a'–'f'. Any other
                    // character stops the send with the same message as the odd-length check.
                    if (((gb[i] >= 0x30) && (gb[i] <= 0x39)) || ((gb[i] >= 0x41) && (gb[i] <= 0x46)) || ((gb[i] >= 0x61) && (gb[i] <= 0x66)))
                    {
                        continue;
                    }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                // The checked digit characters go to MyConvert.StringToHex. Its result is the data
                // that is sent and echoed, with the CRC added when enabled.
                byte[] sendbuf = MyConvert.StringToHex(gb, gb.Length);//将要发送的字符串转换为16进制字节数组
                if (needCrc16Check)
                {
                    // The CRC is appended low byte first. For example, a CRC of 0x1234 adds 0x34
                    // and then 0x12 after the data.
                    int crc = MyConvert.Crc16(sendbuf, sendbuf.Length);
                    int len = sendbuf.Length + 2;
                    byte[] sendbufcrc = new byte[len];
                    sendbuf.CopyTo(sendbufcrc, 0);
                    sendbufcrc[len - 2] = (byte)(crc & 0xff);
                    sendbufcrc[len - 1] = (byte)(crc >> 8);
                    serialPort1.Write(sendbufcrc, 0, sendbufcrc.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < sendbufcrc.Length; i++)
                    {
                        Printf(sendbufcrc[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                    return;
                }
                else
                {
                    serialPort1.Write(sendbuf, 0, sendbuf.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < sendbuf.Length; i++)
                    {
                        Printf(sendbuf[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\nButtonSendHexData"+ex.Message.ToString());
            }
            
        }

        //hex发送数据
        private void ButtonSendHexDataKey(string str)
        {
            try
            {
                System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
                System.Text.Encoding gb2312 = System.Text.Encoding.GetEncoding("GB2312");
                // Unlike ButtonSendHexData, only spaces and one trailing CR LF are removed here. A
                // line break inside the string fails the hex-digit check and nothing is sent.
                string str2 = str.Replace(" ", "");
                if(str2.EndsWith("\r\n")) str2 = str2.Substring(0,str2.Length-2);
                byte[] gb = System.Text.Encoding.Convert(utf8, gb2312, utf8.GetBytes(str2));
                if (gb.Length % 2 != 0)//判定输入的数据量是否为偶数位
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < gb.Length; i++)//数据的合法性检查
                {
                    if (((gb[i] >= 0x30) && (gb[i] <= 0x39)) || ((gb[i] >= 0x41) && (gb[i] <= 0x46)) || ((gb[i] >= 0x61) && (gb[i] <= 0x66)))
                    {
                        continue;
                    }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                byte[] sendbuf = MyConvert.StringToHex(gb, gb.Length);//将要发送的字符串转换为16进制字节数组
                // CRC handling and the echo are the same as in ButtonSendHexData: the low byte
                // goes first, and the frame with its CRC is logged in hex.
                if (needCrc16Check)
                {
                    int crc = MyConvert.Crc16(sendbuf, sendbuf.Length);
                    int len = sendbuf.Length + 2;
                    byte[] sendbufcrc = new byte[len];
                    sendbuf.CopyTo(sendbufcrc, 0);
                    sendbufcrc[len - 2] = (byte)(crc & 0xff);
                    sendbufcrc[len - 1] = (byte)(crc >> 8);
                    serialPort1.Write(sendbufcrc, 0, sendbufcrc.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < sendbufcrc.Length; i++)
                    {
                        Printf(sendbufcrc[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                    return;
                }
                else
                {
                    serialPort1.Write(sendbuf, 0, sendbuf.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < sendbuf.Length; i++)
                    {
                        Printf(sendbuf[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\nButtonSendHexData" + ex.Message.ToString());
            }

        }

        // 通过串口发送数据
        private bool SerialPortWrite(string text, bool isCmd)
        {
            try
            {
                // The "<-Tx:" prefix is printed before the port check, so it appears even when the
                // send is then refused.
                if (needDataSource) 
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                // Any text containing '=' sets waitReturn by itself. The reply to such a command
                // is then held back and printed by the wait that follows. Commands without '='
                // rely on the caller to set the flag.
                if (text.IndexOf("=") != -1)
                {
                    waitReturn = true;
                }
                // Clearing the receive buffer before writing means the following WaitStr or
                // AtCmdIsOK only sees the reply to this command.
                strComRecv = "";
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return false;
                }
                // isCmd adds CR LF to the text before it is written. The echo line also gets its
                // own CR LF, so a command appears followed by a blank line.
                if (isCmd)
                {
                    text += "\r\n";
                }                
                if (serialPort1.IsOpen) 
                {
                    // Write(string) encodes the text with the port's Encoding setting, not the
                    // GB2312 conversion used by BtnSend_Click.
                    serialPort1.Write(text);
                    Printf(text + "\r\n", SystemColors.WindowText);
                }
                else
                {
                    return false;
                }                    
                return true;
            }
            catch(Exception ex)
            {
                Printf("\r\n SerialPortWrite error" + ex.Message.ToString());
                return false;
            }
            
        }

        // 通过串口发送数据
        public bool SerialPortWrite(string text)
        {
            try
            {
                // Same steps as the private overload, but no line ending is ever added, so the
                // caller's text goes out exactly as given.
                if (needDataSource)
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                if (text.IndexOf("=") != -1)
                {
                    waitReturn = true;
                }
                strComRecv = "";
                if (!serialPort1.IsOpen)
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
        #endregion 封闭接口

        #region 工具需要的方法
        // 老师代码---判断cmdStr是否出现
        private bool WaitStr(string cmpStr, int millisecond)
        {
            try
            {
                // The budget drops by 10 ms per poll, so 2500 allows at most 250 checks. A port
                // that closes ends the wait early with false.
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    millisecond -= 10;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (!serialPort1.IsOpen)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (ThreadAbortException)
            {
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n WaitStr error" + ex.ToString());
                return false;
            }
            finally
            {
                // finally runs on every exit, whether by match, timeout, closed port or exception.
                // A held-back reply is printed once: red if it contains "ERROR", lime if it
                // contains "OK", otherwise in the normal text colour. The flag is then cleared.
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
                        Printf(strComRecv,SystemColors.WindowText);
                    }
                }
            }
        }
        // 判断cmdStr+cmdStr2是否出现
        private bool WaitStr(string cmpStr1, string cmpStr2, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    millisecond -= 10;
                    // Either string counts as success. GointoAT uses this so that "OK" and "ERROR"
                    // are both taken as an answer.
                    if ((strComRecv.IndexOf(cmpStr1) >= 0) || (strComRecv.IndexOf(cmpStr2) >= 0))
                    {
                        return true;
                    }
                    if (!serialPort1.IsOpen)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (ThreadAbortException)
            {
                return false;
            }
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
        // 判断cmdStr是否正确
        public bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            // Every 10 ms it checks cmpStr before "ERROR". A buffer holding both therefore returns
            // true. A millisecond value of zero or less skips both loops and returns false.
            try
            {
                int nRecvLastLength = 0;//备份数据，再次不等时，说明串口数据在变化。
                int timeCount = 0;
                int timeError = 0;
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    timeCount += 10;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (strComRecv.IndexOf("ERROR") >= 0)
                    {
                        return false;
                    }

                    // After the first mustHaveDataTime ms, an empty reply fails at once. Otherwise
                    // failure needs the length to stay the same for more than 20 polls, about
                    // 210 ms. Any growth resets the count. At 9600 baud the window is 1300 ms, so a
                    // silent module fails after about 1.31 s.
                    if (timeCount > mustHaveDataTime)
                    {
                        if (strComRecv.Length == 0) 
                        {
                            return false;
                        }
                        if (nRecvLastLength == strComRecv.Length)
                        {
                            timeError++;
                            if (timeError > 20) return false;
                        }
                        else
                        {
                            timeError = 0;
                            nRecvLastLength = strComRecv.Length;
                        }
                    }
                    else
                    {
                        // Inside the grace period only a closed port ends the wait.
                        // nRecvLastLength keeps tracking the length, so stall counting starts from
                        // the latest length.
                        if (!serialPort1.IsOpen) 
                        {
                            return false;
                        }
                        nRecvLastLength = strComRecv.Length; 
                    }                        
                }

                // This loop is reached only if the first loop ends without returning. It also
                // stops on a match or a closed port, and allows up to 150 unchanged polls, about
                // 1.5 s, before failing.
                timeCount = 0;
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    timeCount += 10;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (!serialPort1.IsOpen)
                    {
                        return false;
                    }

                    if (timeCount > mustHaveDataTime)
                    {
                        if (strComRecv.Length == 0) return false;
                        if (nRecvLastLength == strComRecv.Length)
                        {
                            timeError++;
                            if (timeError > 150) return false;
                        }
                        else
                        {
                            if (!serialPort1.IsOpen) return false;
                            timeError = 0;
                            nRecvLastLength = strComRecv.Length;
                        }
                    }
                }
                return false;
            }
            catch (ThreadAbortException)
            {
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n AtCmdIsOK error" + ex.ToString());
                return false;
            }
            finally
            {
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

        // 通过发送的cmd命令设置参数
        private bool SetParmeter(string cmdStr)
        {
            // cmdStr is written through the public overload, so no line ending is added here.
            // Success means "OK" appeared before AtCmdIsOK gave up.
            SerialPortWrite(cmdStr);
            if (!AtCmdIsOK("OK", 2000))
            {
                return false;
            }
            return true;
        }
        #endregion 工具需要的方法

        #region 其他事件
        // 界面退出按钮
        public event SendClose CloseFrom;
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The port is closed with the same closing/listening handshake as
                // BtnOPenPort_Click before the form is left.
                if (serialPort1.IsOpen)//有串口打开情况下
                {
                    closing = true;
                    while (listening) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;   //不管打开与关闭， 随时都有可能产生DataReceived 事件，所以关闭时，必须要中断处理，否则有可能产生异常
                    isThreadAlive = false;
                }
                // isChooseTool is set on every path before the form closes. Frm894D_FormClosing
                // reads it and then does not end the process.
                if (myThread == null)
                {
                    isChooseTool = true;
                    return;
                }
                if (myThread.IsAlive)
                {
                    isChooseTool = true;
                    // A running AT worker is aborted. The workers catch ThreadAbortException or
                    // finish through their finally blocks, which clear isThreadAlive.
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
                // CloseFrom(1) is raised from finally, so the owner is notified even if closing
                // the port or stopping the thread threw.
                CloseFrom(1);
            }
        }

        private void Frm894D_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the form closes any other way, such as the window's close box, isChooseTool is
            // still false and Environment.Exit(0) ends the whole process.
            if (!isChooseTool)
            {
                System.Environment.Exit(0);
            }
        }

        // 网站
        private void Taobao_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start hands the fixed web address to the system's default handler.
                // Failures are logged in red instead of being thrown.
                System.Diagnostics.Process.Start("https://shop.example");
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
                // Shows a fixed support-contact message as an information box.
                MessageBox.Show("请添加微信号：support0000 \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                Printf("\r\n FAE_Click" + ex.Message.ToString());
            }
            
        }

        // 进入AT模式
        // 通过串口发送进入AT模式的AT指令
        private bool GointoAT()
        {
            try
            {
                // "+++" contains no '=', so SerialPortWrite would not hold back the reply. The
                // flag is set here so that WaitStr prints the reply as one block.
                waitReturn = true;
                // The first try sends "+++" with no line ending and waits up to 2.5 s for "OK".
                SerialPortWrite("+++",false);
                if (WaitStr("OK", 2500))// 判断cmdStr是否出现ok
                {
                    return true;
                }
                else
                {
                    waitReturn = true;
                    // The second try adds CR LF and accepts "OK" or "ERROR". Either reply shows
                    // the module is answering commands, so the whole attempt can take about 5 s.
                    SerialPortWrite("+++",true);
                    if (WaitStr("OK", "ERROR", 2500))// 判断cmdStr是否出现ok
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }                
            }
            catch(Exception)
            {
                return false;
            }
            finally
            {
                // Clears any waitReturn left set if SerialPortWrite failed before a wait could run
                // and clear it.
                if(waitReturn) waitReturn = false;
            }

        }

        private void GetIntoAtModeFunction()
        {
            try
            {                
                if (GointoAT())
                {
                    Printf("\r\n已经进入AT模式\r\n",Color.Lime);
                    // uart1 and uart2 are set only after entry to AT mode succeeds.
                    uart1 = 1;
                    uart2 = 2;
                }
                else
                {
                    Printf("\r\n 未能进入配置模式 \r\n   请检查串口设置信息并等待AT Ready后在进行操作");
                }

            }
            catch (ThreadAbortException ex1)
            {
                // An abort from button1_Click ends the thread quietly. finally still clears
                // isThreadAlive.
                ex1.Message.ToString();
            }
            catch (Exception ex)
            {
                Printf("\r\n GetIntoAtModeFunction error" + ex.ToString());
            }
            finally
            {
                // Clearing isThreadAlive here, on every exit, is what lets the next AT button
                // start a new worker.
                isThreadAlive = false;
            }
        }

        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one AT worker runs at a time. A click while one is running is ignored, and
                // the worker clears the flag when it ends.
                if (isThreadAlive)// 如果存在已运行的线程，退出
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                // The exchange waits for seconds in Thread.Sleep loops, so it runs on its own
                // thread to keep the UI responding. Printf marshals its output back to the UI
                // thread.
                myThread = new Thread(GetIntoAtModeFunction);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Enter_Config_Click error " + ex.Message.ToString());
            }
        }

        private void FactoryFunction()
        {
            try
            {
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // "AT&F" has no '=', so waitReturn is set explicitly to hold back the reply until
                // AtCmdIsOK prints it.
                waitReturn = true;
                SerialPortWrite("AT&F", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 恢复出厂设置 成功 \r\n",Color.Lime);
                }
                else
                {
                    // If the first try fails, the module may not be in command mode. It tries to
                    // enter AT mode once, then resends "AT&F" a single time.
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
                // There is no catch here, only finally, so isThreadAlive is cleared whether the
                // sequence succeeds, fails or throws.
                isThreadAlive = false;
            }
        }
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)//如果存在已运行的线程，退出 
                {
                    return;
                }
                if (!serialPort1.IsOpen)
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
        // 退出AT模式
        private void ExitAtMode()
        {
            try
            {
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // Same two-stage pattern as FactoryFunction: send "ATO", and on failure enter AT
                // mode once and resend.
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
                isThreadAlive = false;
            }
        }

        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)// 如果存在已运行的线程，退出
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                // Uses the same single-worker guard as Enter_Config_Click, with ExitAtMode as the
                // thread body.
                myThread = new Thread(ExitAtMode);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Reset_Fac_Click" + ex.ToString());
            }
        }
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)// 如果存在已运行的线程，退出
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // The isThreadAlive guard stays set until RestartSyastem's finally clears it.
                isThreadAlive = true;
                myThread = new Thread(RestartSyastem);
                myThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Restart_Click error" + ex.ToString());
            }
        }
        private void RestartSyastem()
        {
            try
            {
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // "AT+CFUN=1,1" contains '=', so SerialPortWrite sets waitReturn itself. That is
                // why no explicit assignment precedes it as in the other workers.
                SerialPortWrite("AT+CFUN=1,1", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 设备重启 成功 \r\n", Color.Lime);
                }
                else
                {
                    // On failure it tries once to enter AT mode and then resends the restart
                    // command. GointoAT clears waitReturn on the way out, and SerialPortWrite sets
                    // it again for the retry.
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
                // finally clears isThreadAlive even when the exchange threw and the error was
                // logged.
                isThreadAlive = false;
            }
        }
        #endregion 其他事件
    }
}
