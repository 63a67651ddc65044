/*
 * Sends what the user types out of the serial port, and reads a device's full parameter set back
 * through AT commands, with helpers that let worker threads read and change WinForms controls. The
 * send button either re-encodes the text box as GB2312 bytes or, in hex mode, checks the hex
 * digits, packs them into bytes and can append a two-byte checksum. Each transmission is echoed
 * through Printf. The checkbox handlers copy their states into fields that the send path reads on
 * the next click. Read_All_Click runs StartGetParam on a new thread, guarded by isThreadAlive.
 * That thread issues AT commands, parses strComRecv into pFunction and related objects, refreshes
 * the panels and reports the errors collected in strError.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;


namespace TALVEBEX
{
    public partial class IO_83X : Form
    {
        private void button_send_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Cleared before the open-port check, so it is reset even on a click that ends up
                // sending nothing.
                waitReturn = false;  //置位串口等待返回状态
                // Without an open port the click only prints a notice and returns, and nothing is
                // written.
                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                // needHexSend is kept in step with the SendDataFormatIsHex checkbox by its
                // CheckedChanged handler below.
                if (needHexSend)  //Hex发送
                {
                    ButtonSendHexData();
                }
                else   //字符串发送
                {
                    Byte[] byteSend;

                    // The text is first turned into UTF-8 bytes, and Encoding.Convert then
                    // re-encodes them as GB2312. ASCII characters go out as one byte each and
                    // Chinese characters as two-byte GB2312 codes.
                    System.Text.Encoding utf8 = System.Text.Encoding.UTF8;

                    System.Text.Encoding gb = System.Text.Encoding.GetEncoding("GB2312");

                    if(addNewLine)
                    {
                        // With addNewLine set, "\r\n" is appended before encoding, so it is among
                        // the bytes written but not in the echoed text below.
                        byteSend = System.Text.Encoding.Convert(utf8, gb, utf8.GetBytes(GetTextBoxText(textBox_comsend)+"\r\n")); //添加回车换行
                    }
                    else
                    {
                        byteSend = System.Text.Encoding.Convert(utf8, gb, utf8.GetBytes(GetTextBoxText(textBox_comsend)));
                    }
                    serialPort1.Write(byteSend, 0, byteSend.Length);
                    // The echo reads the text box again. With needDataSource the text goes on a
                    // new line after "Tx->"; otherwise it is appended with no prefix or line
                    // break.
                    if (needDataSource)
                    {
                        Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), System.Drawing.SystemColors.WindowText);
                    }
                    else
                    {
                        Printf(GetTextBoxText(textBox_comsend), System.Drawing.SystemColors.WindowText);
                    }
                    
                }
            }
            catch (Exception error)
            {
                // Failures from encoding or from the port write are printed to the receive area
                // instead of leaving the click handler.
                Printf("\r\n ButtonSendClick" + error.Message.ToString());
            }
        }

        /// <summary>
        /// Builds a binary frame from hex text. For example, "01 03 00 0A" is stripped to
        /// "0103000A", which has 8 characters, an even count of valid digits, so all 8 character
        /// bytes go to MyConvert.StringToHex and the result is written.
        /// </summary>
        void ButtonSendHexData()
        {
            try
            {
                System.Text.Encoding gb = System.Text.Encoding.GetEncoding("GB2312");

                // Spaces and line breaks are removed first, so grouped or multi-line input is
                // checked and converted as one run of digits.
                string data = GetTextBoxText(textBox_comsend).Replace(" ", "").Replace("\r", "").Replace("\n", "");

                // Hex digits are single ASCII bytes in GB2312, so str.Length here equals the
                // number of characters left. Any other character fails the range checks below.
                Byte[] str = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, gb, System.Text.Encoding.UTF8.GetBytes(data));

                // Two hex characters make one byte, so an odd count is rejected before the
                // per-character check. For example, "123" prints the message and sends nothing.
                if (str.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }

                // Every byte must lie in 0-9, A-F or a-f. The first one outside these ranges
                // prints the same message and returns, so partly valid input is never written.
                for (int i = 0; i < str.Length; i++)
                {

                    //判断是否是有效的16进制字符
                    if ((str[i] >= '0' && str[i] <= '9')
                        || (str[i] >= 'A' && str[i] <= 'F')
                        || (str[i] >= 'a' && str[i] <= 'f'))
                    {
                    }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }

                // The checked character bytes and their count go to MyConvert.StringToHex, and its
                // byte array is what gets sent.
                Byte[] sendBytes = MyConvert.StringToHex(str, str.Length);

                // needCrc16Check follows the CRC16Enable checkbox through its handler.
                if (needCrc16Check)
                {
                    int CRC = MyConvert.Crc16(sendBytes, sendBytes.Length);

                    // The frame is two bytes longer than the data so the checksum fits at its end.
                    Int32 temp = sendBytes.Length + 2;

                    Byte[] sendCrcBytes = new Byte[temp];

                    sendBytes.CopyTo(sendCrcBytes, 0);

                    // The checksum goes low byte first, then high byte. A value of 0x1234 leaves
                    // the frame ending in 34 12.
                    sendCrcBytes[temp - 2] = (byte)(CRC & 0xFF);
                    sendCrcBytes[temp - 1] = (byte)(CRC >> 8);

                    serialPort1.Write(sendCrcBytes, 0, sendCrcBytes.Length);

                    // The echo shows exactly the bytes written, as two-digit upper-case hex each
                    // followed by a space after "<-Tx:", e.g. "<-Tx:0A 1B ".
                    Printf("\r\n<-Tx:", System.Drawing.SystemColors.WindowText);
                    for (int i = 0; i < sendCrcBytes.Length; i++)
                    {
                        Printf(sendCrcBytes[i].ToString("X2") + " ", System.Drawing.SystemColors.WindowText);
                    }
                    Printf("\r\n", System.Drawing.SystemColors.WindowText);
                }
                else
                {
                    // With the checkbox off, the converted bytes are written unchanged and echoed
                    // in the same format.
                    serialPort1.Write(sendBytes, 0, sendBytes.Length);

                    Printf("\r\n<-Tx:", System.Drawing.SystemColors.WindowText);
                    for (int i = 0; i < sendBytes.Length; i++)
                    {
                        Printf(sendBytes[i].ToString("X2") + " ", System.Drawing.SystemColors.WindowText);
                    }
                    Printf("\r\n", System.Drawing.SystemColors.WindowText);
                }

            }
            catch (Exception error)
            {
                // Conversion or port errors are printed with the method name instead of
                // propagating to the click handler.
                Printf("\r\nButtonSendHexData" + error.Message.ToString());
            }


        }

        


        /// <summary>
        /// Clears the receive box by replacing its whole text with an empty string. Errors here go
        /// to a message box rather than Printf.
        /// </summary>
        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {
            try
            {
                BlockingLoadRichTextBoxText(this.textBox_comrev, "", System.Drawing.SystemColors.WindowText);
            }
            catch (Exception error)
            {
                MessageBox.Show("\r\n ClearButton" + error.Message.ToString());
            }
        }

        /// <summary>
        /// This handler and the four after it only copy a checkbox state into a field read later.
        /// GetCheckBoxChecked returns false when the read fails, so a failed read turns the option
        /// off.
        /// </summary>
        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                needHexSend = GetCheckBoxChecked(SendDataFormatIsHex);
            }
            catch (Exception error)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + error.Message.ToString());
            }
        }

        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // isHexDisplay records the HEXDisplay checkbox state.
                isHexDisplay = GetCheckBoxChecked(HEXDisplay);
            }
            catch (Exception error)
            {
                Printf("\r\n HEXDisplay_CheckedChanged" + error.Message.ToString());
            }
        }

        private void CRC16Enable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                needCrc16Check = GetCheckBoxChecked(CRC16Enable);
            }
            catch (Exception error)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + error.Message.ToString());
            }
        }

        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // addNewLine decides whether string-mode sends end with "\r\n".
                addNewLine = GetCheckBoxChecked(checkBox_newline);
            }
            catch (Exception error)
            {
                Printf("\r\n AddNewLine" + error.Message.ToString());
            }
        }

        private void DataSource_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // needDataSource decides whether string-mode echoes get the "Tx->" prefix on a new
                // line.
                needDataSource = GetCheckBoxChecked(DataSource);
            }
            catch (Exception error)
            {
                Printf("\r\n DataSource " + error.Message.ToString());
            }
        }
        /**********************************************UI控件跨线程访问相关函数****************************************************/

        public void LoadButtonEnabled(Button Name, bool Enabled)
        {
            // Off the UI thread, the change is posted with BeginInvoke and the call returns
            // without waiting. On the UI thread it is applied directly. Exceptions, for example
            // from a disposed control, are swallowed.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonEnabled), Name, Enabled);
                }
                else
                {
                    Name.Enabled = Enabled;
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// UI-thread half of LoadLabelEnabled, run by the delegate it posts.
        /// </summary>
        void AsynchrounousChangeLabelEnabled(Label Name, bool Enabled)
        {
            try
            {
                Name.Enabled = Enabled;
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Label counterpart of LoadButtonEnabled; it does not wait for the change. StartGetParam
        /// re-enables button1 through this method from its worker thread.
        /// </summary>
        public void LoadLabelEnabled(Label Name, bool Enabled)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateChangeLabelEnabled(AsynchrounousChangeLabelEnabled), Name, Enabled);
                }
                else
                {
                    Name.Enabled = Enabled;
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// UI-thread half of LoadButtonEnabled, run by the posted delegate.
        /// </summary>
        void AsynchrounousChangeButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                Name.Enabled = Enabled;
            }
            catch (System.Exception)
            {

            }
        }




        public void AddRichTextBoxText(RichTextBox Name, string Data, System.Drawing.Color color)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Unlike the enable setters, this waits with EndInvoke until the UI thread has
                    // appended the text. Successive calls from a worker thread therefore show up
                    // in call order before each call returns.
                    IAsyncResult result = Name.BeginInvoke(new ChangeRichTextBoxText(AsynchronousAddRichTextBoxText), Name, Data, color);
                    Name.EndInvoke(result);
                }
                else
                {
                    // The caret is placed at the end and SelectionColor is set before AppendText,
                    // so the new run takes that color and earlier text keeps its own.
                    Name.SelectionStart = Name.Text.Length;
                    Name.SelectionLength = Data.Length;
                    Name.SelectionColor = color;
                    Name.AppendText(Data);
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// UI-thread half of AddRichTextBoxText, doing the same colored append.
        /// </summary>
        void AsynchronousAddRichTextBoxText(RichTextBox Name, string Data, System.Drawing.Color color)
        {
            try
            {
                Name.SelectionStart = Name.Text.Length;
                Name.SelectionLength = Data.Length;
                Name.SelectionColor = color;
                Name.AppendText(Data);
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Sets a button image, posting it without waiting when called off the UI thread.
        /// </summary>
        public void LoadButtonImage(Button name, Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLoadButtonImage(AsynchrounousLoadButtonImage), name, imageName);
                }
                else
                {
                    name.Image = imageName;
                }
            }
            catch (System.Exception)
            {

            }
        }

        void AsynchrounousLoadButtonImage(Button name, Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (System.Exception)
            {

            }
        }

        public void LoadLabelImage(Label name, Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // The Label overload of AsynchrounousLoadButtonImage is chosen by overload
                    // resolution against the DelegateLoadLabelImage signature.
                    name.BeginInvoke(new DelegateLoadLabelImage(AsynchrounousLoadButtonImage), name, imageName);
                }
                else
                {
                    name.Image = imageName;
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Label overload run on the UI thread for LoadLabelImage.
        /// </summary>
        void AsynchrounousLoadButtonImage(Label name, Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (System.Exception)
            {

            }
        }





        /// <summary>
        /// Enables or disables a combo box, posting the change without waiting when called off the
        /// UI thread.
        /// </summary>
        public void LoadComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxEnabled(AsynchronousChangeComboBoxEnabled), Name, State);
                }
                else
                {
                    Name.Enabled = State;
                }
            }
            catch (System.Exception)
            {

            }
        }

        void AsynchronousChangeComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                Name.Enabled = State;
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Shows or hides a panel, posting without waiting when called off the UI thread.
        /// </summary>
        public void LoadPanelVisiable(Panel PN, bool State)
        {
            try
            {
                if (PN.InvokeRequired)
                {
                    PN.BeginInvoke(new DelegateChangePanelVisiable(AsynchrounousSetPanelVisiable), PN, State);
                }
                else
                {
                    PN.Visible = State;
                }
            }
            catch (System.Exception)
            {

            }
        }

        void AsynchrounousSetPanelVisiable(Panel PN, bool State)
        {
            try
            {
                PN.Visible = State;
            }
            catch (System.Exception)
            {

            }
        }

        public string GetTextBoxText(TextBox Name)
        {
            try
            {
                // Off the UI thread, EndInvoke blocks until the delegate has run and returns its
                // string as an object, turned back with ToString. Any failure yields "", so a
                // failed read makes a string-mode send write nothing but a possible newline.
                if (Name.InvokeRequired)
                {
                    IAsyncResult result = Name.BeginInvoke(new DelegateReadTextBoxText(AsynchronousReadTextBoxText), Name);
                    return Name.EndInvoke(result).ToString();
                }
                else
                {
                    return Name.Text;
                }
            }
            catch (System.Exception)
            {
                return "";
            }
        }


        /// <summary>
        /// Runs on the UI thread for GetTextBoxText. A failure here also yields "".
        /// </summary>
        string AsynchronousReadTextBoxText(TextBox Name)
        {
            try
            {
                return Name.Text;
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        public void BlockingLoadRichTextBoxText(RichTextBox Name, string Data,System.Drawing.Color color)
        {
            try
            {
                // Off the UI thread the IAsyncResult is kept only in a local and is not waited on,
                // so the call returns before the text changes.
                if (Name.InvokeRequired)
                {
                    IAsyncResult result = Name.BeginInvoke(new ChangeRichTextBoxText(AsynchrounousChangeRichTextBoxText), Name, Data,color);
                }
                else
                {
                    Name.SelectionStart = Name.Text.Length;
                    Name.SelectionLength = Data.Length;
                    Name.SelectionColor = color;
                    // Assigning Text replaces the whole content, unlike the AppendText used by
                    // AddRichTextBoxText.
                    Name.Text = Data;
                }

            }
            catch (System.Exception)
            {

            }
        }

        void AsynchrounousChangeRichTextBoxText(RichTextBox Name, string Data, System.Drawing.Color color)
        {
            try
            {
                Name.SelectionStart = Name.Text.Length;
                Name.SelectionLength = Data.Length;
                Name.SelectionColor = color;
                Name.Text = Data;
            }
            catch (System.Exception)
            {

            }
        }

        public bool GetCheckBoxChecked(CheckBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // EndInvoke returns the delegate's bool boxed as an object, and the cast
                    // unboxes it. Any failure on either path returns false.
                    IAsyncResult result = Name.BeginInvoke(new DelegateReadCheckBoxChecked(AsynchronousCheckBoxChecked), Name);
                    return (bool)Name.EndInvoke(result);
                }
                else
                {
                    return Name.Checked;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// UI-thread half of GetCheckBoxChecked.
        /// </summary>
        bool AsynchronousCheckBoxChecked(CheckBox Name)
        {
            try
            {
                return Name.Checked;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        private void Read_All_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive is set to true before the thread starts and reset in
                // StartGetParam's finally, so clicks during a read return here without starting a
                // second thread.
                if (isThreadAlive)
                {
                    return;
                }

                if(isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return;
                }


                isThreadAlive = true;

                // button1 stays disabled while reading and is re-enabled in StartGetParam's
                // finally block.
                LoadLabelEnabled(button1, false);

                // The serial exchanges run on this thread so the UI thread stays free. Controls
                // are touched only through the marshalling helpers above.
                myThread = new Thread(new ThreadStart(StartGetParam));
                myThread.Start();
            }
            catch (ThreadAbortException)
            {
                // If starting the thread fails, the flag and button are restored so the user can
                // retry.
                isThreadAlive= false;

                LoadLabelEnabled(button1, true);
            }
            catch (Exception error)
            {
                Printf("\r\n Read_All_Click error" + error.Message.ToString());

                isThreadAlive = false;

                LoadLabelEnabled(button1, true);
            }
        }


        void ReadEquipInfo()
        {
            // Four queries run one after another. Each reply is parsed from strComRecv only after
            // AtCmdIsOK reports "OK". Only a CSQ failure is added to strError; the other three are
            // skipped silently.
            SerialPortWrite("AT+GSN", true);
            if(!AtCmdIsOK("OK", waitTime))
            {

            }
            else
            {
                // Takes the first run of digits that ends a line. For example, a line
                // "123456789\r\n" gives "123456789".
                regex = new Regex(@"(\d+)\r\n");
                match = regex.Match(strComRecv);
                // Groups.Count is fixed by the pattern, one capture plus the whole match, whether
                // or not Match succeeded. When it did not, Groups[1].Value is empty and that empty
                // string is what gets stored.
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
                // "." does not match "\n", and the greedy group gives back the final "\r" for the
                // literal "\r\n". So "+ICCID: ABC\r\n" yields "ABC".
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
                strError += "\r\n 读取 CSQ 参数 错误" + "\r\n";
            }
            else
            {
                // Only replies whose second field is 99 match. "+CSQ: 23,99\r\n" gives "23", while
                // "+CSQ: 23,0\r\n" does not match.
                regex = new Regex(@"\+CSQ: (\d+),99\r\n");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.TxtCSQ = match.Groups[1].Value.ToString();
                }
            }
        }
        void StartGetParam()
        {
            try
            {
                // IsSReadParm stays true for the whole read, and strError starts empty so that
                // each step can add its own message.
                IsSReadParm = true;

                strError = "";

                // If command mode cannot be entered, the method returns at once. The finally block
                // still prints the message and restores the flags.
                if (!GointoAT())
                {
                    strError += "\r\n 未能进入命令模式" + "\r\n";
                    return;
                }

                // A failed version query is recorded, but reading goes on.
                if (!AskVersion())
                {
                    strError += "\r\n 读取 版本信息 错误" + "\r\n";
                }

                // One AT+ALL? reply carries the whole parameter dump. Its wait is 1000 less than
                // the waitTime used for single queries.
                SerialPortWrite("AT+ALL?", true);
                if (AtCmdIsOK("OK", waitTime-1000))
                {
                    // Every parser gets the same strComRecv captured after the AT+ALL? reply, in
                    // the order shown.
                    Read_AT_DTUALL_Parmeter_363E(strComRecv);
                    ReadEquipInfo_363E(strComRecv);
                    Read_Certificate_363E(strComRecv);
                    ReadGPSInformation_363E(strComRecv);
                    ReadMqttAllParameter_363E(strComRecv);
                    ReadReserveMQTTParmeter_363E(strComRecv);
                    Read_AT_ONENET_Parmeter_363E(strComRecv);
                    Read_AT_WEBSOCKET_Parmeter_363E(strComRecv);
                    Read_AT_HTTP_Parmeter_363E(strComRecv);
                    ReadPollParameter_363E(strComRecv);
                    Read_AT_POLLSTR_Parmeter_363E(strComRecv);
                    ReadJsonParmeter_363E(strComRecv);
                }
                else
                {
                    // Without this reply nothing is parsed and no panel is refreshed.
                    strError += "\r\n 读取 DTU参数 错误" + "\r\n";
                    return;
                }

                // Runs after the AT+ALL? block with strComRecv as it stands at that point.
                Read_AT_ModbusPanel_Parmeter_83X(strComRecv);

                
                ReadRecmdclouden();

                // This check keeps the index within chanParmArry's first four entries. At 4 or
                // more the channel panel is not refreshed.
                if (chanCtrlIndex < 4)
                    chanControl.RefreshControl(chanParmArry[chanCtrlIndex]);

                // The panels are refreshed from the objects the parsers just filled, still on this
                // worker thread.
                dataPoint1.RefreshControl(dataCollect);
                pUControl.RefreshControl(pFunction);

                ModbusControl.RefreshControl(dataCollect);

            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception error)
            {
                // Other exceptions are added to strError so that the finally block reports them
                // with any earlier errors.
                strError += ("操作异常：" + error.Message.ToString());
            }
            finally
            {
                // An empty strError means no step recorded an error, and a lime success line is
                // printed. Otherwise all collected messages print together and strError is cleared
                // for the next run.
                if (strError == "")
                {
                    System.Drawing.Color printColor = System.Drawing.Color.Lime;

                    Printf("\r\n 获取当前参数成功 \r\n", printColor);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }

                // Doing these resets in finally means every exit, including the early returns,
                // allows another read.
                LoadLabelEnabled(button1, true);
                isThreadAlive = false;
                IsSReadParm = false;
            }
        }

        void Read_Certificate()
        {
            // Five queries run in sequence: cache mode, channel protocol, status reporting, remote
            // configuration and certificates. Each one writes fields of pFunction.
            SerialPortWrite("AT+CACHE?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                // Spaces are removed, so "+CACHE: 1" becomes "+CACHE:1". The single character
                // right after the 7-character tag is the value, so only one-digit values are read;
                // a non-digit throws FormatException from Convert.ToInt32.
                strComRecv = strComRecv.Replace(" ", "");

                int i = strComRecv.IndexOf("+CACHE:");
                if (i != -1)
                {
                    pFunction.CacheSaveMode = Convert.ToInt32(strComRecv.Substring(i + 7, 1));
                }
                else
                {
                    strError += "\r\n 读取 缓存方式   错误" + "\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 缓存方式   错误" + "\r\n";
            }


            SerialPortWrite("AT+SENDID?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                strComRecv = strComRecv.Replace(" ", "");

                int i = strComRecv.IndexOf("+SENDID:");
                if (i != -1)
                {
                    // "+SENDID:" is 8 characters long, so i + 8 is the first character after it.
                    // For example, "+SENDID:2" gives 2.
                    pFunction.ChannelProcotol = Convert.ToInt32(strComRecv.Substring(i + 8, 1));
                }
                else
                {
                    strError += "\r\n 读取 多通道区分协议   错误" + "\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 多通道区分协议   错误" + "\r\n";
            }


            SerialPortWrite("AT+AUTOSTATUS?", true);
            if (AtCmdIsOK("OK", waitTime))
            {
                strComRecv = strComRecv.Replace(" ", "");
                Regex regex;
                // After space removal, "+AUTOSTATUS: 1,0" gives ConnectReport 1 and ATReadyReport
                // 0. If the pattern does not match, Convert.ToInt32("") throws FormatException,
                // which this method does not catch.
                regex = new Regex(@"\+AUTOSTATUS:(\d+),(\d+)");
                Match match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    pFunction.ConnectReport = Convert.ToInt32(match.Groups[1].Value.ToString());
                    pFunction.ATReadyReport = Convert.ToInt32(match.Groups[2].Value.ToString());
                }


            }
            else
            {
                strError += "\r\n 读取 状态上报   错误" + "\r\n";
            }

            SerialPortWrite("AT+RCMDCLOUDEN?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 远程配置平台 错误" + "\r\n";
            }
            else
            {
                strComRecv = strComRecv.Replace(" ", "");
                Regex regex;
                // "+RCMDCLOUDEN: 1" becomes "+RCMDCLOUDEN:1" and stores 1. This reply has the same
                // failed-match behaviour as AUTOSTATUS.
                regex = new Regex(@"\+RCMDCLOUDEN:(\d+)");
                Match match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    pFunction.CboRCmdCloudEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                }
            }

            SerialPortWrite("AT+CERTIFICATE?", true);

            // A failed certificate query is not added to strError. Slots 1 to 4 of the reply go to
            // CacrtTextbox, CertTextbox, KeyTextbox and PasswordTextbox in that order.
            if (!AtCmdIsOK("OK", waitTime))
            {
            }
            else
            {
                // These patterns keep the space after the colon. "(?s)" lets the quoted content
                // span lines, and the lazy ".+?" stops at the first closing quote. regex1 detects
                // a slot whose content is an empty "".
                Regex regex = new Regex(@"\+CERTIFICATE: (\d+),1,(\d+),\""(?s)(.+?)\""");
                Regex regex1 = new Regex(@"\+CERTIFICATE: (\d+),1,(\d+),\""\""");

                Match match = regex.Match(strComRecv);
                Match match1 = regex1.Match(strComRecv);

                // An empty slot leaves the field as it was.
                if (match1.Success)
                {
                    //单向认证加密没有证书
                }
                else if (match.Success)
                {
                    pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value.ToString());

                    // Content is stored only when its length equals the declared length. For
                    // example, 1,1,5,"ABCDE" stores "ABCDE" and sets AcrtCombox to 1, while a
                    // declared length of 6 leaves the field unchanged.
                    if (match.Groups[3].Value.ToString().Length == Convert.ToInt32(match.Groups[2].Value.ToString()))
                    {
                        pFunction.CacrtTextbox = match.Groups[3].Value.ToString();
                    }
                    else
                    {

                    }
                }
                else
                {
                    // When the reply has no line for this slot, the field is cleared.
                    pFunction.CacrtTextbox = "";
                }

                regex = new Regex(@"\+CERTIFICATE: (\d+),2,(\d+),\""(?s)(.+?)\""");
                regex1 = new Regex(@"\+CERTIFICATE: (\d+),2,(\d+),\""\""");

                match = regex.Match(strComRecv);
                match1 = regex1.Match(strComRecv);

                if (match1.Success)
                {
                    //单向认证加密没有证书
                }
                else if (match.Success)
                {
                    // AcrtCombox is overwritten by each slot that matches, so its final value
                    // comes from the last matching slot.
                    pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value.ToString());

                    if (match.Groups[3].Value.ToString().Length == Convert.ToInt32(match.Groups[2].Value.ToString()))
                    {
                        pFunction.CertTextbox = match.Groups[3].Value.ToString();
                    }
                    else
                    {

                    }
                }
                else
                {
                    pFunction.CertTextbox = "";
                }


                regex = new Regex(@"\+CERTIFICATE: (\d+),3,(\d+),\""(?s)(.+?)\""");
                regex1 = new Regex(@"\+CERTIFICATE: (\d+),3,(\d+),\""\""");

                match = regex.Match(strComRecv);
                match1 = regex1.Match(strComRecv);

                if (match1.Success)
                {
                    //单向认证加密没有证书
                }
                else if (match.Success)
                {
                    pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value.ToString());

                    if (match.Groups[3].Value.ToString().Length == Convert.ToInt32(match.Groups[2].Value.ToString()))
                    {
                        // Slot 3 content goes to KeyTextbox under the same length rule.
                        pFunction.KeyTextbox = match.Groups[3].Value.ToString();
                    }
                    else
                    {

                    }
                }
                else
                {
                    pFunction.KeyTextbox = "";
                }

                regex = new Regex(@"\+CERTIFICATE: (\d+),4,(\d+),\""(?s)(.+?)\""");
                regex1 = new Regex(@"\+CERTIFICATE: (\d+),4,(\d+),\""\""");

                match = regex.Match(strComRecv);
                match1 = regex1.Match(strComRecv);

                if (match1.Success)
                {
                    //单向认证加密没有证书
                }
                else if (match.Success)
                {
                    pFunction.AcrtCombox = Convert.ToInt32(match.Groups[1].Value.ToString());

                    if (match.Groups[3].Value.ToString().Length == Convert.ToInt32(match.Groups[2].Value.ToString()))
                    {
                        // Slot 4 content goes to PasswordTextbox under the same length rule. If
                        // slot 4 has no line, the field is cleared below.
                        pFunction.PasswordTextbox = match.Groups[3].Value.ToString();
                    }
                    else
                    {

                    }
                }
                else
                {
                    pFunction.PasswordTextbox = "";
                }
            }
            
        }
    }
}
