/*
 * Event handlers and helpers for the 894D configuration form, covering three jobs. The first
 * switches between the basic, network-channel and collect pages, loading and saving one parameter
 * object per page. The second drives the serial port: opening and closing it, showing received
 * data and sending typed text or hex with an optional CRC16. The third sends AT commands and waits
 * for their replies. Received text builds up in strComRecv: serialPort1_DataReceived fills it,
 * SerialPortWrite clears it before each command, and WaitStr and AtCmdIsOK poll it. When
 * waitReturn is set, a reply is held back and printed once the wait ends. The closing and
 * listening flags let the UI thread close the port without clashing with a receive call that is
 * still running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using TALVEBEX.Properties;
using System.Windows.Forms.DataVisualization.Charting;


namespace TALVEBEX._894D
{
    public partial class Frm894D_S3 : Form
    {
        #region 功能切换
        /// <summary>
        /// Index 0 shows the basic page from bOP. Indexes 1–4 show the network page loaded from
        /// chnOP[index-1], with the matching sub button highlighted. Indexes 5–6 show the collect
        /// page loaded from cOP[0] or cOP[1], with the sub buttons relabelled as serial ports. Any
        /// other index changes no control but is still stored in frmIndex. GetNowParameter uses the
        /// same index-to-slot mapping, so the two switches must be changed together.
        /// </summary>
        private void RefreshFrm892CFunction(int index)
        {
            switch (index)
            {
                case 0:
                    {
                        BtnBasic.BackColor = SystemColors.ActiveCaption;
                        BtnNet.BackColor = SystemColors.Control;
                        BtnCollect.BackColor = SystemColors.Control;
                        BtnSub1.Visible = false;
                        BtnSub2.Visible = false;
                        BtnSub3.Visible = false;
                        BtnSub4.Visible = false;
                        UC894DBasic.Visible = true;
                        UC894DChannel.Visible = false;
                        UC894DCollect.Visible = false;

                        UC894DBasic.RefreshControl(bOP);
                    }
                    break;
                case 1:
                    {
                        BtnBasic.BackColor = SystemColors.Control;
                        BtnNet.BackColor = SystemColors.ActiveCaption;
                        BtnCollect.BackColor = SystemColors.Control;
                        // All four sub buttons are shown on network pages. Their labels are
                        // rewritten each time because the collect pages relabel the first two.
                        BtnSub1.Visible = true;
                        BtnSub2.Visible = true;
                        BtnSub3.Visible = true;
                        BtnSub4.Visible = true;
                        BtnSub1.BackColor = SystemColors.ActiveCaption;
                        BtnSub2.BackColor = SystemColors.Control;
                        BtnSub3.BackColor = SystemColors.Control;
                        BtnSub4.BackColor = SystemColors.Control;
                        BtnSub1.Text = "网络通道1";
                        BtnSub2.Text = "网络通道2";
                        BtnSub3.Text = "网络通道3";
                        BtnSub4.Text = "网络通道4";

                        UC894DBasic.Visible = false;
                        UC894DChannel.Visible = true;
                        UC894DCollect.Visible = false;

                        // One channel control serves all four channels; which channel it shows
                        // depends only on the chnOP element passed here.
                        UC894DChannel.RefreshControl(chnOP[0]);
                    }
                    break;
                case 2:
                    {
                        BtnBasic.BackColor = SystemColors.Control;
                        BtnNet.BackColor = SystemColors.ActiveCaption;
                        BtnCollect.BackColor = SystemColors.Control;
                        BtnSub1.Visible = true;
                        BtnSub2.Visible = true;
                        BtnSub3.Visible = true;
                        BtnSub4.Visible = true;
                        BtnSub1.BackColor = SystemColors.Control;
                        BtnSub2.BackColor = SystemColors.ActiveCaption;
                        BtnSub3.BackColor = SystemColors.Control;
                        BtnSub4.BackColor = SystemColors.Control;
                        BtnSub1.Text = "网络通道1";
                        BtnSub2.Text = "网络通道2";
                        BtnSub3.Text = "网络通道3";
                        BtnSub4.Text = "网络通道4";
                        UC894DBasic.Visible = false;
                        UC894DChannel.Visible = true;
                        UC894DCollect.Visible = false;

                        UC894DChannel.RefreshControl(chnOP[1]);
                    }
                    break;
                case 3:
                    {
                        BtnBasic.BackColor = SystemColors.Control;
                        BtnNet.BackColor = SystemColors.ActiveCaption;
                        BtnCollect.BackColor = SystemColors.Control;
                        BtnSub1.Visible = true;
                        BtnSub2.Visible = true;
                        BtnSub3.Visible = true;
                        BtnSub4.Visible = true;
                        BtnSub1.BackColor = SystemColors.Control;
                        BtnSub2.BackColor = SystemColors.Control;
                        BtnSub3.BackColor = SystemColors.ActiveCaption;
                        BtnSub4.BackColor = SystemColors.Control;
                        BtnSub1.Text = "网络通道1";
                        BtnSub2.Text = "网络通道2";
                        BtnSub3.Text = "网络通道3";
                        BtnSub4.Text = "网络通道4";
                        UC894DBasic.Visible = false;
                        UC894DChannel.Visible = true;
                        UC894DCollect.Visible = false;

                        UC894DChannel.RefreshControl(chnOP[2]);
                    }
                    break;
                case 4:
                    {
                        BtnBasic.BackColor = SystemColors.Control;
                        BtnNet.BackColor = SystemColors.ActiveCaption;
                        BtnCollect.BackColor = SystemColors.Control;
                        BtnSub1.Visible = true;
                        BtnSub2.Visible = true;
                        BtnSub3.Visible = true;
                        BtnSub4.Visible = true;
                        BtnSub1.BackColor = SystemColors.Control;
                        BtnSub2.BackColor = SystemColors.Control;
                        BtnSub3.BackColor = SystemColors.Control;
                        BtnSub4.BackColor = SystemColors.ActiveCaption;
                        BtnSub1.Text = "网络通道1";
                        BtnSub2.Text = "网络通道2";
                        BtnSub3.Text = "网络通道3";
                        BtnSub4.Text = "网络通道4";
                        UC894DBasic.Visible = false;
                        UC894DChannel.Visible = true;
                        UC894DCollect.Visible = false;

                        UC894DChannel.RefreshControl(chnOP[3]);
                    }
                    break;
                case 5:
                    {
                        BtnBasic.BackColor = SystemColors.Control;
                        BtnNet.BackColor = SystemColors.Control;
                        BtnCollect.BackColor = SystemColors.ActiveCaption;
                        BtnSub1.Visible = true;
                        BtnSub2.Visible = true;
                        // The collect page has only two serial ports, so the third and fourth sub
                        // buttons are hidden and their colours are left unchanged.
                        BtnSub3.Visible = false;
                        BtnSub4.Visible = false;
                        BtnSub1.BackColor = SystemColors.ActiveCaption;
                        BtnSub2.BackColor = SystemColors.Control;
                        BtnSub1.Text = "串口1";
                        BtnSub2.Text = "串口2";
                        UC894DBasic.Visible = false;
                        UC894DChannel.Visible = false;
                        UC894DCollect.Visible = true;

                        UC894DCollect.RefreshControl(cOP[0]);
                    }
                    break;

                case 6:
                    {
                        BtnBasic.BackColor = SystemColors.Control;
                        BtnNet.BackColor = SystemColors.Control;
                        BtnCollect.BackColor = SystemColors.ActiveCaption;
                        BtnSub1.Visible = true;
                        BtnSub2.Visible = true;
                        BtnSub3.Visible = false;
                        BtnSub4.Visible = false;
                        BtnSub1.BackColor = SystemColors.Control;
                        BtnSub2.BackColor = SystemColors.ActiveCaption;
                        BtnSub1.Text = "串口1";
                        BtnSub2.Text = "串口2";
                        UC894DBasic.Visible = false;
                        UC894DChannel.Visible = false;
                        UC894DCollect.Visible = true;
                        // For the second serial port this case hides the collect mode, poll,
                        // collect point and data point sections before loading cOP[1].
                        UC894DCollect.PnlCollect.Visible = false;
                        UC894DCollect.LblCollectMode.Visible = false;
                        UC894DCollect.LblPoll.Visible = false;
                        UC894DCollect.PnlPoll.Visible = false;
                        UC894DCollect.LblCollectPoint.Visible = false;
                        UC894DCollect.PnlCollectPoint.Visible = false;

                        UC894DCollect.FLPDataPoint.Visible = false;
                        UC894DCollect.RefreshControl(cOP[1]);

                    }
                    break;
            }
            // frmIndex records the page now shown. The label and sub-button handlers read it to
            // pick their target index, so it is set after the switch.
            frmIndex = index;
        }
        private void LblBasicInfo_Click(object sender, EventArgs e)
        {
            RefreshFrm894D(0);
        }
        private void LblUart1_Click(object sender, EventArgs e)
        {
            RefreshFrm894D(1);
        }
        private void LblUart2_Click(object sender, EventArgs e)
        {
            // This label always jumps to index 3.
            RefreshFrm894D(3);
        }
        private void LblCollect_Click(object sender, EventArgs e)
        {
            // From pages above 2 this picks 6, otherwise 5. For example, frmIndex 3 gives 6 and
            // frmIndex 1 gives 5.
            RefreshFrm894D(frmIndex > 2 ? 6 : 5);
        }
        private void LblSocket1_Click(object sender, EventArgs e)
        {
            // Pages 0–2 and 5 give 1, any other page gives 3. Together with LblSocket2 this yields
            // the pairs 1/2 and 3/4: with frmIndex 4, this label gives 3 and LblSocket2 gives 4.
            RefreshFrm894D(frmIndex <= 2 || frmIndex == 5 ? 1 : 3);
        }
        private void LblSocket2_Click(object sender, EventArgs e)
        {
            RefreshFrm894D(frmIndex <= 2 || frmIndex == 5 ? 2 : 4);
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
            // On collect pages (frmIndex 5 or 6) the first sub button means serial port 1 (index
            // 5); elsewhere it means network channel 1 (index 1).
            RefreshFrm892C(frmIndex > 4 ? 5 : 1);
        }
        private void BtnSub2_Click(object sender, EventArgs e)
        {
            // Same rule for the second sub button: serial port 2 (index 6) on collect pages,
            // otherwise network channel 2 (index 2).
            RefreshFrm892C(frmIndex > 4 ? 6 : 2);
        }
        private void BtnSub3_Click(object sender, EventArgs e)
        {
            // Sub buttons 3 and 4 are visible only on network pages, so they map straight to
            // channels 3 and 4.
            RefreshFrm892C(3);
        }
        private void BtnSub4_Click(object sender, EventArgs e)
        {
            RefreshFrm892C(4);
        }
        /// <summary>
        /// Reads the shown control back into the slot for the given index: 0 goes to bOP, 1–4 to
        /// chnOP[index-1] and 5–6 to cOP[index-5]. Indexes outside 0–6 store nothing. The channel
        /// and collect controls are shared between slots, so the index passed must be the page
        /// currently shown, or another slot gets this page's values.
        /// </summary>
        private void GetNowParameter(int index)
        {
            switch (index)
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
        #endregion
        #region 串口设置
        private void BtnSelectPnlSerialPort_Click(object sender, EventArgs e)
        {
            // Each click flips the serial settings panel between shown and hidden.
            PnlSerialPort.Visible = !PnlSerialPort.Visible;
        }
        private void BtnRefreshPort_Click(object sender, EventArgs e)
        {

            // When called from another thread the refresh is posted to the UI thread. BeginInvoke
            // returns at once, so the list is rebuilt later.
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
        /// <summary>
        /// Rebuilds the port list from the names the system reports. SelectedIndex is reset to 0
        /// after every add, so the first port ends up selected. With no ports the list stays empty
        /// and nothing is selected. Errors are printed in red to the log.
        /// </summary>
        private void AsynchrousRefreshPort()
        {
            try
            {
                CboPortName.Items.Clear();
                foreach (string i in SerialPort.GetPortNames())
                {
                    CboPortName.Items.Add(i);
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
            // The whole open/close is queued with BeginInvoke, so it runs on the UI thread after
            // this handler returns. Exceptions inside it surface as a message box.
            BtnOPenPort.BeginInvoke(new Action(() =>
            {
                try
                {
                    if (serialPort1.IsOpen)      //串口已打开
                    {
                        // Close handshake with serialPort1_DataReceived. Setting closing makes new
                        // receive calls return at once, and the loop waits for a call already in
                        // progress to clear listening. That call may be blocked in Printf's
                        // EndInvoke waiting on the UI thread, which DoEvents lets run.
                        closing = true;//正在关闭串口
                        while (listening)             //正在接受串口
                            Application.DoEvents();    //处理其他线程

                        serialPort1.Close();   //关闭串口
                        closing = false;//允许下一次关闭串口
                        // Clearing isThreadAlive lets Enter_Config_Click start a new worker after
                        // the port is used again.
                        isThreadAlive = false;
                        PnlSerialPort.Visible = true;
                        BtnOPenPort.Image = Resources.软件图标01_16;
                    }
                    else      //串口没有打开
                    {
                        // The same wait is used when opening, so a receive call still finishing
                        // does not overlap the new settings.
                        closing = true;//正在关闭串口
                        while (listening)  //正在接受串口
                            Application.DoEvents();    //处理其他线程

                        closing = false;//允许下一次关闭串口
                        //串口设置
                        serialPort1.PortName = CboPortName.SelectedItem.ToString();
                        // Settings are read from the combo boxes. If no port name is selected,
                        // SelectedItem.ToString() throws, the catch shows the message and the port
                        // stays closed.
                        serialPort1.BaudRate = Convert.ToInt32(CboBaudrate.SelectedItem);
                        // Parity index 0 gives None, 1 gives Odd and anything else Even. Stop bit
                        // index 1 gives Two and anything else One.
                        serialPort1.Parity = CboParity.SelectedIndex == 0 ? Parity.None : CboParity.SelectedIndex == 1 ? Parity.Odd : Parity.Even;
                        serialPort1.DataBits = Convert.ToInt32(CboDataLen.SelectedItem);
                        serialPort1.StopBits = CboStopBit.SelectedIndex == 1 ? StopBits.Two : StopBits.One;
                        serialPort1.Open();
                        // mustHaveDataTime is the time in ms that AtCmdIsOK waits before it starts
                        // judging a reply. It is 2500 for 2400 and 4800 baud, 3000 for 1200, and
                        // 1300 for every other rate, so 115200 baud gives 1300.
                        switch (serialPort1.BaudRate)
                        {
                            case 2400:
                            case 4800:
                                mustHaveDataTime = 2500;
                                break;
                            case 1200:
                                mustHaveDataTime = 3000;
                                break;

                            default:
                                mustHaveDataTime = 1300;
                                break;
                        }
                        isThreadAlive = false;
                        BtnOPenPort.Image = Resources.图标_39;
                        PnlSerialPort.Visible = false;
                    }
                }
                catch (Exception eButtonOpen)
                {
                    MessageBox.Show("\r\n BtnOPenPort_Click" + eButtonOpen.Message.ToString());
                }
            }));
        }
        //串口接收
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (closing)                            //如果正在关闭，忽略操作，直接返回，尽快的完成串口监听线程的一次循环
                    return;

                listening = true;               //设置标记，说明我已经开始处理数据，一会儿要使用系统UI的。
                // The 10 ms pause lets more of a burst arrive, so a reply is more likely to be
                // read in one piece. BytesToRead is sampled once so the buffer size and the read
                // count agree.
                Thread.Sleep(10);
                int n = serialPort1.BytesToRead;       //先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致
                byte[] buf = new byte[n];              //声明一个临时数组存储当前来的串口数据
                serialPort1.Read(buf, 0, n);      //读取缓冲数据
                if (isHexDisplay)
                {
                    // In hex mode the bytes are still decoded into strComRecv so the wait methods
                    // can match text replies; only the display shows hex. For example, a reply of
                    // "OK" is shown as "4F 4B ".
                    strComRecv += Encoding.Default.GetString(buf);
                    //因为要访问UI资源，所以需要使用invoke方式同步ui。
                    if (needDataSource)
                        Printf("\r\n->Rx:", SystemColors.WindowText);
                    for (int i = 0; i < n; i++)
                    {
                        Printf(buf[i].ToString("X2") + " ", SystemColors.WindowText);   //转化
                    }
                    Printf("\r\n", SystemColors.WindowText);   //转化
                }
                else
                {
                    string s = Encoding.Default.GetString(buf);
                    // While waitReturn is set, the reply is not printed here. It only builds up in
                    // strComRecv, and the waiting method prints it once, coloured by content, in
                    // its finally block.
                    if (waitReturn)
                    {
                    }
                    else
                    {
                        if (needDataSource)
                            Printf("\r\n->Rx" + s, SystemColors.WindowText);
                        else
                            Printf(s, SystemColors.WindowText);
                    }
                    strComRecv += s;
                }
            }
            catch (Exception eDataReceived)
            {
                // Read errors go to the log in red; the finally block below still clears
                // listening.
                Printf(eDataReceived.Message.ToString() + "\r\n");
            }
            finally
            {
                // listening must be cleared even after an error, or the close loops waiting on it
                // would never end.
                listening = false;//我用完了，ui可以关闭串口了。
            }
        }
        /// <summary>
        /// Delegate matching AsynchronousAddRichTextBoxText, so Printf can pass that method to
        /// BeginInvoke.
        /// </summary>
        private delegate void ChangeRichTextBoxText(string Data, Color color);
        /// <summary>
        /// Must run on the UI thread. The caret is moved to the end and the colour set before
        /// AppendText, so the new text takes that colour while earlier text keeps its own.
        /// </summary>
        private void AsynchronousAddRichTextBoxText(string Data, Color color)
        {
            textBox_comrev.SelectionStart = textBox_comrev.Text.Length;
            textBox_comrev.SelectionLength = Data.Length;
            textBox_comrev.SelectionColor = color;
            textBox_comrev.AppendText(Data);
        }
        /// <summary>
        /// Appends coloured text to the log from any thread. From a worker thread it posts to the
        /// UI thread and then blocks in EndInvoke until the append is done, which keeps output in
        /// call order. Failures are shown in a message box.
        /// </summary>
        private void Printf(string Data, Color color)
        {
            try
            {
                if (this.textBox_comrev.InvokeRequired)
                {
                    IAsyncResult ar = this.textBox_comrev.BeginInvoke(new ChangeRichTextBoxText(this.AsynchronousAddRichTextBoxText), new object[] { Data, color });
                    this.textBox_comrev.EndInvoke(ar);
                }
                else
                {
                    AsynchronousAddRichTextBoxText(Data, color);
                }
            }
            catch (Exception ePrint)
            {
                MessageBox.Show("\r\n Printf" + ePrint.Message.ToString());
            }
        }
        /// <summary>
        /// Public variant that writes in red and swallows any exception. It is used for errors and
        /// warnings throughout the form.
        /// </summary>
        public void Printf(string Data)
        {
            try
            {
                if (this.textBox_comrev.InvokeRequired)
                {
                    IAsyncResult ar = this.textBox_comrev.BeginInvoke(new ChangeRichTextBoxText(this.AsynchronousAddRichTextBoxText), new object[] { Data, Color.Red });
                    this.textBox_comrev.EndInvoke(ar);
                }
                else
                {
                    AsynchronousAddRichTextBoxText(Data, Color.Red);
                }
            }
            catch (Exception ePrint)
            {
                ePrint.Message.ToString();
            }
        }
        //数据格式选择
        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the five option handlers copies all five check boxes into their flags, so a
            // change to any one refreshes every flag. BeginInvoke defers the copy until the UI
            // thread is free.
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
            // isHexDisplay decides whether serialPort1_DataReceived shows bytes as hex or as
            // decoded text.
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
            // needDataSource adds the Rx and Tx prefixes to logged traffic.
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
            // needCrc16Check makes both hex send methods append two CRC bytes.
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
            // addNewLine makes BtnSend_Click append CR LF in text mode.
            checkBox_newline.BeginInvoke(new Action(() =>
            {
                addNewLine = checkBox_newline.Checked;
                needCrc16Check = CRC16Enable.Checked;
                needDataSource = DataSource.Checked;
                isHexDisplay = HEXDisplay.Checked;
                needHexSend = SendDataFormatIsHex.Checked;
            }));
        }
        private void BtnClearLog_Click(object sender, EventArgs e)
        {
            // The log is cleared on the UI thread once it is free.
            textBox_comrev.BeginInvoke(new Action(() =>
            {
                textBox_comrev.Text = "";
            }));
        }
        private void BtnSend_Click(object sender, EventArgs e)
        {
            BtnSend.BeginInvoke(new Action(() =>
            {
                try
                {
                    // Clearing waitReturn makes the reply to a manual send print as it arrives
                    // instead of being held for a waiter.
                    waitReturn = false;
                    if (!serialPort1.IsOpen)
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
                        byte[] buf;
                        // Text mode takes the box content, encodes it as UTF-8, then converts it
                        // to GB2312, so Chinese characters reach the device in that code page.
                        Encoding gb = Encoding.GetEncoding("GB2312");
                        if (addNewLine)
                        {
                            buf = Encoding.Convert(Encoding.UTF8, gb, Encoding.UTF8.GetBytes(textBox_comsend.Text + "\r\n"));
                        }
                        else
                        {
                            buf = Encoding.Convert(Encoding.UTF8, gb, Encoding.UTF8.GetBytes(textBox_comsend.Text));
                        }

                        // The bytes are written first, then the original text is echoed, with a
                        // "Tx->" prefix when the source flag is on.
                        serialPort1.Write(buf, 0, buf.Length);
                        if (needDataSource)
                        {
                            Printf("\r\nTx->" + textBox_comsend.Text, SystemColors.WindowText);
                        }
                        else
                        {
                            Printf(textBox_comsend.Text, SystemColors.WindowText);
                        }
                    }
                }
                catch (Exception eSendClick)
                {
                    Printf("\r\n ButtonSendClick" + eSendClick.Message.ToString());
                }
            }));
        }
        /// <summary>
        /// Sends the send box content as raw bytes. Spaces, CR and LF are removed first, so "01
        /// 03\r\n00 01" becomes "01030001". The result must have an even length and contain only
        /// 0-9, A-F or a-f (ASCII 48–57, 65–70 and 97–102). Otherwise a red warning is printed and
        /// nothing is sent.
        /// </summary>
        private void ButtonSendHexData()
        {
            try
            {
                Encoding gb = Encoding.GetEncoding("GB2312");
                string hexInput = textBox_comsend.Text.Replace(" ", "").Replace("\r", "").Replace("\n", "");     //去除发送框中多余的空格
                byte[] datasend = Encoding.Convert(Encoding.UTF8, gb, Encoding.UTF8.GetBytes(hexInput));

                if (datasend.Length % 2 != 0)   //再次判断frameString合法性
                {
                    this.Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                foreach (byte i in datasend)
                {
                    if ((i >= 48 && i <= 57) || (i >= 65 && i <= 70) || (i >= 97 && i <= 102))  //判断是否是数字或者是大小写的字母
                    {

                    }
                    else
                    {
                        this.Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                // MyConvert.StringToHex receives the checked characters, and its result is what is
                // written to the port and echoed.
                byte[] DataHex = MyConvert.StringToHex(datasend, datasend.Length);
                if (needCrc16Check)
                {
                    // The CRC is appended low byte first: a result of 0x1234 adds 0x34 and then
                    // 0x12 after the data. temp is the data length plus these two bytes.
                    int crc = MyConvert.Crc16(DataHex, DataHex.Length);
                    int temp = DataHex.Length + 2;
                    byte[] senddata = new byte[temp];

                    DataHex.CopyTo(senddata, 0);
                    senddata[temp - 2] = (byte)(crc & 0xff);
                    senddata[temp - 1] = (byte)(crc >> 8);
                    serialPort1.Write(senddata, 0, senddata.Length);    // 写入串口
                    this.Printf("\r\n<-Tx:", SystemColors.WindowText);
                    // Each sent byte, CRC included, is echoed as two hex digits followed by a
                    // space.
                    for (int i = 0; i < senddata.Length; i++)
                    {
                        Printf(senddata[i].ToString("X2") + " ", SystemColors.WindowText);    // 将datasend数组中的数据显示到textBoxComRec中                  
                    }
                    Printf("\r\n", SystemColors.WindowText);    // 将datasend数组中的数据显示到textBoxComRec中  
                }
                else
                {
                    serialPort1.Write(DataHex, 0, DataHex.Length);    // 写入串口
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < DataHex.Length; i++)
                    {
                        this.Printf(DataHex[i].ToString("X2") + " ", SystemColors.WindowText);    // 将datasend数组中的数据显示到textBoxComRec中                  
                    }
                    Printf("\r\n", SystemColors.WindowText);    // 将datasend数组中的数据显示到textBoxComRec中  
                }
            }
            catch (Exception eButtonSendHex)
            {
                Printf("\r\nButtonSendHexData" + eButtonSendHex.Message.ToString());
            }
        }
        /// <summary>
        /// Works like ButtonSendHexData but takes its text as an argument and removes only spaces
        /// and one trailing CR LF. A CR or LF anywhere else fails the hex check. For example, "AA
        /// BB\r\n" is sent as the two characters' worth of hex "AABB".
        /// </summary>
        private void ButtonSendHexDataKey(string str)
        {
            try
            {
                Encoding gb = Encoding.GetEncoding("GB2312");
                string hexInput = str.Replace(" ", "");     //去除发送框中多余的空格
                if (hexInput.EndsWith("\r\n"))
                    hexInput = hexInput.Substring(0, hexInput.Length - 2);
                byte[] datasend = Encoding.Convert(Encoding.UTF8, gb, Encoding.UTF8.GetBytes(hexInput));

                if (datasend.Length % 2 != 0)   //再次判断frameString合法性
                {
                    this.Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                foreach (byte i in datasend)
                {
                    if ((i >= 48 && i <= 57) || (i >= 65 && i <= 70) || (i >= 97 && i <= 102))  //判断是否是数字或者是大小写的字母
                    {

                    }
                    else
                    {
                        this.Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                byte[] DataHex = MyConvert.StringToHex(datasend, datasend.Length);
                if (needCrc16Check)
                {
                    // Same CRC layout as ButtonSendHexData: the low byte comes first, followed by
                    // the high byte.
                    int crc = MyConvert.Crc16(DataHex, DataHex.Length);
                    int temp = DataHex.Length + 2;
                    byte[] senddata = new byte[temp];

                    DataHex.CopyTo(senddata, 0);
                    senddata[temp - 2] = (byte)(crc & 0xff);
                    senddata[temp - 1] = (byte)(crc >> 8);
                    serialPort1.Write(senddata, 0, senddata.Length);    // 写入串口
                    this.Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < senddata.Length; i++)
                    {
                        Printf(senddata[i].ToString("X2") + " ", SystemColors.WindowText);    // 将datasend数组中的数据显示到textBoxComRec中                  
                    }
                    Printf("\r\n", SystemColors.WindowText);    // 将datasend数组中的数据显示到textBoxComRec中  
                }
                else
                {
                    serialPort1.Write(DataHex, 0, DataHex.Length);    // 写入串口
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < DataHex.Length; i++)
                    {
                        this.Printf(DataHex[i].ToString("X2") + " ", SystemColors.WindowText);    // 将datasend数组中的数据显示到textBoxComRec中                  
                    }
                    Printf("\r\n", SystemColors.WindowText);    // 将datasend数组中的数据显示到textBoxComRec中  
                }
            }
            catch (Exception eButtonSendHex)
            {
                Printf("\r\nButtonSendHexData" + eButtonSendHex.Message.ToString());
            }
        }

        //数据接收以及发送
        private bool SerialPortWrite(string text, bool isCmd)
        {
            // Sends text through SerialPort.Write(string), which uses the port's own Encoding
            // rather than the GB2312 conversion of the manual send paths. Returns false if the
            // port is closed or the write throws.
            try
            {
                if (needDataSource)//有数据包头
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                // A '=' in the text sets waitReturn, so the reply is held and printed by the next
                // WaitStr or AtCmdIsOK instead of as it arrives.
                if (text.IndexOf("=") != -1)
                {
                    waitReturn = true;
                }
                // strComRecv is emptied before writing, so the wait that follows only sees this
                // command's reply.
                strComRecv = "";
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return false;
                }

                if (isCmd)
                {
                    // isCmd adds CR LF. GointoAT sends "+++" once without it and once with it.
                    text += "\r\n";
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
            catch (Exception eData)
            {
                Printf("\r\n SerialPortWrite error" + eData.Message.ToString());
                return false;
            }
        }
        public bool SerialPortWrite(string text)
        {
            // Public form without the line-ending option: the text is written exactly as given, so
            // callers must include any terminator themselves. SetParmeter uses this form.
            try
            {
                if (needDataSource)//有数据包头
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                if(text.IndexOf("=") != -1)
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
            catch (Exception eData)
            {
                Printf("\r\n SerialPortWrite error" + eData.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Polls strComRecv every 10 ms, taking 10 off the budget each time, so 2500 allows at most
        /// 250 checks. Returns true as soon as cmpStr appears, and false once the port is found
        /// closed or the budget runs out.
        /// </summary>
        private bool WaitStr(string cmpStr, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    millisecond -= 10;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (serialPort1.IsOpen == false)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (ThreadAbortException) { return false; }
            catch (Exception eString)
            {
                Printf("\r\n WaitStr error" + eString.ToString());
                return false;
            }
            finally
            {
                // If a command set waitReturn, the held reply is printed here once, whatever the
                // outcome. It is red when it contains "ERROR", green when it contains "OK" and in
                // the normal colour otherwise. waitReturn is then cleared so later data prints
                // directly.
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
        /// Same polling as the single-string WaitStr, but succeeds when either string appears.
        /// GointoAT uses it to accept "OK" or "ERROR".
        /// </summary>
        private bool WaitStr(string cmpStr1, string cmpStr2, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    millisecond -= 10;
                    if (strComRecv.IndexOf(cmpStr1) >= 0 || strComRecv.IndexOf(cmpStr2) >= 0)
                    {
                        return true;
                    }
                    if (serialPort1.IsOpen == false)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (ThreadAbortException) { return false; }
            catch (Exception eString)
            {
                Printf("\r\n WaitStr error" + eString.ToString());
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
        /// <summary>
        /// Waits for cmpStr in strComRecv in 10 ms steps, with totalCount counting elapsed time.
        /// Returns true when cmpStr appears and false as soon as "ERROR" does. Until totalCount
        /// passes mustHaveDataTime, only a closed port ends the wait early.
        /// </summary>
        public bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            int totalCount = 0, n = 0, m = 0;
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    totalCount += 10;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (strComRecv.IndexOf("ERROR") >= 0)
                    {
                        return false;
                    }
                    // After the quiet period, an empty buffer ends the wait with false, as does a
                    // buffer whose length has not grown for more than 20 checks in a row. At 9600
                    // baud the quiet period is 1300 ms, so 21 unchanged checks (about 210 ms)
                    // after that give false.
                    if (totalCount > mustHaveDataTime)
                    {
                        if (strComRecv.Length == 0)
                        {
                            return false;
                        }
                        if (n == strComRecv.Length)
                        {
                            if ((++m) > 20)
                                return false;
                        }
                        else
                        {
                            m = 0;
                            n = strComRecv.Length;
                        }
                    }
                    else
                    {
                        if (serialPort1.IsOpen == false)
                        {
                            return false;
                        }
                        // n follows the length during the quiet period, so stall counting starts
                        // from the latest length.
                        n = strComRecv.Length;
                    }
                }
                totalCount = 0;
                // This phase applies the same tests without the ERROR check and allows up to 150
                // unchanged checks.
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    totalCount += 10;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (serialPort1.IsOpen == false)
                    {
                        return false;
                    }
                    if (totalCount > mustHaveDataTime)
                    {
                        if (strComRecv.Length == 0)
                        {
                            return false;
                        }
                        if (n == strComRecv.Length)
                        {
                            if ((++m) > 150)
                                return false;
                        }
                        else
                        {
                            if (serialPort1.IsOpen == false)
                            {
                                return false;
                            }
                            m = 0;
                            n = strComRecv.Length;
                        }
                    }
                }
                return false;
            }
            catch (ThreadAbortException) { return false; }
            catch (Exception eString)
            {
                Printf("\r\n AtCmdIsOK error" + eString.ToString());
                return false;
            }
            finally
            {
                // A held reply is printed once with the same colour rules as in WaitStr, and
                // waitReturn is cleared.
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
        /// Sends cmdStr with no line ending and reports whether AtCmdIsOK finds "OK" in the reply.
        /// </summary>
        private bool SetParmeter(string cmdStr)
        {
            SerialPortWrite(cmdStr);
            if (!AtCmdIsOK("OK", 2000)) { return false; }
            return true;
        }
        #endregion
        /// <summary>
        /// Raised with Num when button1_Click finishes, whether or not the close steps succeeded.
        /// </summary>
        public event SendClose CloseFrom;

        /// <summary>
        /// Closes the port with the same closing and listening handshake and aborts a running AT
        /// worker. It sets isChooseTool so FormClosing does not end the process, then raises
        /// CloseFrom in the finally block.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (serialPort1.IsOpen)      //串口已打开
                {
                    closing = true;//正在关闭串口
                    while (listening)             //正在接受串口
                        Application.DoEvents();    //处理其他线程

                    serialPort1.Close();   //关闭串口
                    closing = false;//允许下一次关闭串口
                    isThreadAlive = false;
                }
                // myThread is null until Enter_Config_Click has started a worker.
                if (myThread == null)
                {
                    isChooseTool = true;
                    return;
                }
                if (myThread.IsAlive)
                {
                    isChooseTool = true;
                    // Abort raises ThreadAbortException in the worker. WaitStr, AtCmdIsOK and
                    // GetIntoAtModeFunction each catch it and end their wait.
                    myThread.Abort();
                }
                isChooseTool = true;
            }
            catch (Exception eOpen)
            {
                MessageBox.Show("\r\n button1_Click" + eOpen.Message.ToString());
            }
            finally
            {
                // Runs even when the steps above throw, so CloseFrom is raised on every path
                // through this handler.
                CloseFrom(Num);
            }
        }
        private void Frm894D_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form any way other than through button1_Click leaves isChooseTool false
            // and ends the whole process with exit code 0.
            if (isChooseTool == false)
                Environment.Exit(0);
        }

        private void Taobao_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a web page with the system's default handler; a failure is printed in red.
                System.Diagnostics.Process.Start("https://vendor-shop.example");
            }
            catch (Exception eTaobao)
            {
                Printf("\r\n Taobao_Click" + eTaobao.Message.ToString());
            }

        }

        private void FAE_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows a support contact notice in an information box.
                MessageBox.Show("请添加微信号：support_contact \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception eFAE)
            {
                Printf("\r\n FAE_Click" + eFAE.Message.ToString());
            }
        }

        /// <summary>
        /// Tries to put the module into AT mode with "+++". The first try sends it bare and waits
        /// up to 2500 ms for "OK". The second adds CR LF and accepts "OK" or "ERROR", since either
        /// shows the module is answering commands. waitReturn is set before each write because
        /// SerialPortWrite only sets it for text containing '=', and WaitStr's finally block clears
        /// it.
        /// </summary>
        private bool GointoAT()
        {
            try
            {
                waitReturn = true;
                SerialPortWrite("+++", false);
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
                // If a write or wait throws, the flag is still cleared, so later replies print
                // directly.
                if (waitReturn)
                    waitReturn = false;
            }
        }
        /// <summary>
        /// Runs on the worker thread started by Enter_Config_Click, so the blocking waits do not
        /// freeze the UI. On success it prints a green message and sets uart1 to 1 and uart2 to 2.
        /// </summary>
        private void GetIntoAtModeFunction()
        {
            try
            {
                if (GointoAT())
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    uart1 = 1;
                    uart2 = 2;
                    return;
                }
                Printf("\r\n 未能进入配置模式 \r\n   请检查串口设置信息并等待AT Ready后在进行操作");
            }
            catch (ThreadAbortException teaoButton)
            {
                teaoButton.Message.ToString();
            }
            catch (Exception eEnterConfig)
            {
                Printf("\r\n GetIntoAtModeFunction error" + eEnterConfig.ToString());
            }
            finally
            {
                // Clearing isThreadAlive on every exit, abort included, lets Enter_Config_Click
                // start another attempt.
                isThreadAlive = false;
            }
        }
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive allows only one AT worker at a time; a click while one is running
                // is ignored.
                if (isThreadAlive)
                {
                    return;
                }
                if (!serialPort1.IsOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                // The flag is set before Start so that a quick second click cannot start another
                // thread.
                isThreadAlive = true;
                myThread = new Thread(new ThreadStart(GetIntoAtModeFunction));
                myThread.Start();
            }
            catch (Exception eEnter_Config)
            {
                Printf("\r\n Enter_Config_Click error " + eEnter_Config.Message.ToString());
            }
        }

    }
}
