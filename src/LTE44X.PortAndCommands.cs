/*
 * Configures a serial device over a Modbus-style link with function codes 0x03, 0x05, 0x06, 0x0F
 * and 0x10. Each frame ends with a two-byte CRC, low byte first. OpenSerialPort opens and closes
 * the port using the settings in the combo boxes, and the frame builders (SendTrainHead,
 * SendTrainBytes, SendTrainCyclostyle and the CommandArrange/AskParmeter methods) produce request
 * bytes. The readers, clock, restart, factory-reset and address-scan routines send one frame and
 * wait with WaitRespondData, then decode data bytes from response[3] onward, using response[2] as
 * the byte count. These routines share state through fields such as dev_addr, comport_opend,
 * get_all, isThreadAlive, errorStr and the response/ReceiveLen receive buffer, so each decode must
 * follow a successful wait.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;



namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {

        /// <summary>
        /// Prints the step-by-step operating procedure into the log box: connect the device, pick
        /// port and baud, open the port, look for the ready report, enter configuration mode, save,
        /// then read the parameters back.
        /// </summary>
        private void cfg_flow_Click(object sender, EventArgs e)
        {
            Printf("\r\n一般操作流程：\r\n");
            Printf("\r\n1) 设备通过串口线连电脑" + ("\r\n" +
                               "2) 点击“打开串口”右边的箭头" + "\r\n" +
                               "3) 选择正确的COM口" + "\r\n" +
                               "4) 选择波特率（默认9600）" + "\r\n" +
                               "5) 点击“打开串口”" + "\r\n" +
                               "6) 给设备上电" + "\r\n" +
                               "7) 查看是否有AT Ready上报" + "\r\n" +
                               "8) 如果上报是乱码，请重新选择波特率" + "\r\n" +
                               "9) 重新上电，查看是否有AT Ready上报" + "\r\n" +
                               "10) 如果上报有AT Ready，说明设备和PC串口通讯成功" + "\r\n" +
                               "11) 点击“进入配置状态”" + "\r\n" +
                               "12) 在左边填入需要配置的参数" + "\r\n" +
                               "13) 如果只有一个服务器，主服务器和备用服务器参数必须填一样" + "\r\n" +
                               "14) 点击“设置并保存所有参数”" + "\r\n" +
                               "15) 等待模块重启完成" + "\r\n" +
                               "16) 如果修改过串口参数，请重新选择波特率等参数" + "\r\n" +
                               "17) 点击“获取当前参数” 查看左边显示参数是否是配置的参数" + "\r\n"));
        }

        /// <summary>
        /// Hands a web address to Process.Start, which opens it in the default browser through the
        /// shell.
        /// </summary>
        private void taobao_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://shop.vendor.example");
        }

        /// <summary>
        /// Shows a static information box with support contact details; it does not touch the
        /// serial port.
        /// </summary>
        private void fae_Click(object sender, EventArgs e)
        {
            MessageBox.Show("请添加微信号：vendor_fae01 \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Empties the receive log by replacing the text of textBox_comrev through the
        /// LoadTextBoxText helper.
        /// </summary>
        private void clear_Click(object sender, EventArgs e)
        {

            try
            {
                LoadTextBoxText(textBox_comrev, "");
            }
            catch (Exception ex)
            {
                Printf("\r\n clear_Click" + ex.Message.ToString());

            }
        }

        /// <summary>
        /// Central logging call for this class: every message is appended to textBox_comrev through
        /// AddTextBoxText, and any exception from the append is swallowed so that logging can never
        /// stop the caller.
        /// </summary>
        private void Printf(String str)
        {
            try
            {
                AddTextBoxText(textBox_comrev, str);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Sends a raw frame typed as hex. Spaces are removed, the text is checked to have an even
        /// count of hex digits, it is converted to bytes, and a CRC is appended low byte first. For
        /// example "01 03 00 00 00 01" becomes 12 hex characters before conversion.
        /// </summary>
        private void send_Click(object sender, EventArgs e)
        {
            try
            {
                if (NotOpenPort()) return;

                // The text is re-encoded to GB2312 so that each ASCII hex digit becomes one byte;
                // the checks below then work on bytes rather than chars.
                Encoding ascii = Encoding.GetEncoding("GB2312");
                Printf("\r\n<-Tx:");
                string str = "";
                str = com_send.Text.Replace(" ", "");
                byte[] str1;
                str1 = Encoding.Convert(Encoding.UTF8, ascii, Encoding.UTF8.GetBytes(str));
                // An odd count means the last byte would be half a digit pair, so the send is
                // refused before anything reaches the port.
                if (str1.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！");
                    Printf("\r\n");
                    return;
                }

                for (int i = 0; i < str1.Length; i++)
                {
                    // Each byte must be 0-9, A-F or a-f; any other character, including a wide
                    // character that produced extra bytes, rejects the whole line.
                    if ((str1[i] >= '0' && str1[i] <= '9') || (str1[i] >= 'A' && str1[i] <= 'F') || (str1[i] >= 'a' && str1[i] <= 'f'))
                    { }
                    else
                    {
                        Printf("请输入偶数位16进制字符！");
                        Printf("\r\n");
                        return;
                    }
                }
                byte[] StrSendBuffer = System.Text.Encoding.Default.GetBytes(com_send.Text);
                byte[] Resultbytesssss = MyConvert.StringToHex(str1, str1.Length);
                int len_head = Resultbytesssss.Length;
                // The CRC covers only the converted payload; it is then split into two bytes, low
                // byte first, in the last two slots of all_send.
                int crc = MyConvert.Crc16(Resultbytesssss, Resultbytesssss.Length);

                int len_all = len_head + 2;

                byte[] all_send = new byte[len_all];
                Resultbytesssss.CopyTo(all_send, 0);
                all_send[len_all - 2] = (byte)((crc) & 0xFF);
                all_send[len_all - 1] = (byte)((crc >> 8) & 0xFF);

                serialPort1.Write(all_send, 0, all_send.Length);

                // Clears the shared receive buffer and its count after the write, so the receive
                // side fills response from offset zero for this request's answer.
                Array.Clear(response, 0, response.Length);
                ReceiveLen = 0;
                for (int i = 0; i < all_send.Length; i++)
                {
                    Printf(all_send[i].ToString("X2"));
                    Printf(" ");
                }
                Printf("\r\n");

            }
            catch (Exception ex)
            {
                Printf("\r\n接收函数异常：" + ex.Message.ToString());
                return;
            }
        }

        /// <summary>
        /// Enables or disables the port, baud, data-bit, parity and stop-bit combos and button20
        /// together. OpenSerialPort calls it with false while the port is open, so no setting can
        /// change under an open port.
        /// </summary>
        private void ChangeSerialPortControlEnabled(bool state)           //用于改变串口使能
        {
            try
            {
                LoadComboBoxEnabled(comboBox_comport, state);
                LoadComboBoxEnabled(comboBox_combaud, state);
                LoadComboBoxEnabled(comboBox_comdata, state);
                LoadComboBoxEnabled(comboBox_comparity, state);
                LoadComboBoxEnabled(comboBox_comstop, state);
                LoadButtonEnabled(button20, state);
            }
            catch (Exception ex)
            {
                Printf("\r\n ChangeSerailPortControlEnabled" + ex.Message.ToString());

            }
        }

        /// <summary>
        /// Toggles the port. When comport_opend is false it applies the combo settings and opens
        /// the port; otherwise it closes the port and resets get_all and refresh_on. On any
        /// exception the controls are re-enabled and the closed-port icon is shown.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                if (!comport_opend)
                {
                    if (serialPort1.IsOpen)
                    {
                        // Sets closing and pumps the message loop until listening clears, so the
                        // port is not closed while a receive pass is still flagged as running.
                        closing = true;
                        while (listening)
                        {
                            Application.DoEvents();
                        }

                        serialPort1.Close();
                        closing = false;
                    }
                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    //波特率
                    BaduRateValue = Convert.ToInt32(comboBox_combaud.SelectedItem);
                    serialPort1.BaudRate = BaduRateValue;
                    //校验位
                    serialPort1.Parity = (comboBox_comparity.SelectedIndex == 0) ? System.IO.Ports.Parity.None : ((comboBox_comparity.SelectedIndex == 1) ? System.IO.Ports.Parity.Odd : System.IO.Ports.Parity.Even);
                    //数据位
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);
                    //停止位
                    serialPort1.StopBits = (comboBox_comstop.SelectedIndex == 0) ? System.IO.Ports.StopBits.One : System.IO.Ports.StopBits.Two;

                    // Per-address scan timeout: 500 ms when the baud equals MB_MAX_LENGTH, 300 ms
                    // at 2400 baud, otherwise 150 ms. Search_Start adds a further 200 ms to this.
                    SearchDeviceWaitTime = (BaduRateValue == MB_MAX_LENGTH) ? 500 : ((BaduRateValue == 2400) ? 300 : 150);

                    serialPort1.Open();
                    // comport_opend is set only after Open succeeds; if Open throws, the flag
                    // stays false and the catch restores the closed-state UI.
                    comport_opend = true;
                    // The 2000 ms read and write timeouts are assigned after Open, so they apply
                    // to every later Read and Write on this port.
                    serialPort1.ReadTimeout = 2000;
                    serialPort1.WriteTimeout = 2000;
                    //set uart status
                    ChangeSerialPortControlEnabled(false);   //串口打开后串口参数不可修改
                    LoadLabelImage(open_com, Properties.Resources.图标_39);
                    // The settings panel is hidden after a successful open, and
                    // panel_comport_visible is kept in step with its Visible state.
                    if (panel_comport_visible)
                    {
                        panel_comport.Visible = false;
                        panel_comport_visible = false;
                    }
                }
                else
                {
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
                    // Clearing get_all here also releases any factory-reset guard that was left
                    // set when the port was closed.
                    comport_opend = false;
                    get_all = false;
                    refresh_on = false;

                    ChangeSerialPortControlEnabled(true);    //关闭串口后串口参数可修改
                    LoadLabelImage(open_com, Properties.Resources.软件图标01_16);
                }
            }
            catch (Exception ex)
            {
                ChangeSerialPortControlEnabled(true);    //关闭串口后串口参数可修改
                LoadLabelImage(open_com, Properties.Resources.软件图标01_16);
                System.Windows.Forms.MessageBox.Show("\r\n OpenSerialPort" + ex.Message.ToString());

            }
        }
        /// <summary>
        /// Posts OpenSerialPort to the UI thread's message queue through BeginInvoke, so it runs
        /// after this click handler returns.
        /// </summary>
        private void open_com_Click(object sender, EventArgs e)
        {
            try
            {
                open_com.BeginInvoke(new SpecialDelegate(this.OpenSerialPort));
            }
            catch (Exception ex)
            {
                ChangeSerialPortControlEnabled(true);    //关闭串口后串口参数可修改
                LoadLabelImage(open_com, Properties.Resources.软件图标01_16);
                MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles the settings panel. panel_comport_visible mirrors panel_comport.Visible and must
        /// stay in step, because OpenSerialPort reads the flag to decide whether to hide the panel.
        /// </summary>
        private void com_select_Click(object sender, EventArgs e)   //选择使用的串口，和波特率
        {
            if (!panel_comport_visible)
            {
                panel_comport.Visible = true;
                panel_comport_visible = true;
            }
            else
            {
                if (panel_comport_visible == true)
                {
                    panel_comport.Visible = false;
                    panel_comport_visible = false;
                }
            }
        }

        /// <summary>
        /// Scans addresses 0 to 254 in order. For each address it sends a 0x03 read of dev_reg_len
        /// registers at 0x1200 and adds each address whose reply passes the CRC to comboBox_dev.
        /// The scan stops early if the port is closed.
        /// </summary>
        private void Search_Start()
        {
            try
            {
                search_cnt = 0;
                TxtDevName.Text = dev_name_or;
                comboBox_dev.Items.Clear();
                comboBox_dev.Text = "";
                // The loop re-checks comport_opend on every pass, so closing the port from the UI
                // ends the scan at the next address.
                while ((search_cnt < 255) && (comport_opend == true))
                {
                    int stat = 0x03;
                    byte state = Convert.ToByte(stat);
                    byte[] byte_frames = SendTrainCyclostyle(search_cnt, null, 0x1200, dev_reg_len, state);
                    SendDataToSerialPort(byte_frames);
                    if (WaitRespondData(search_cnt, stat, 60, SearchDeviceWaitTime + 200))
                    {
                        // Running the CRC over the whole reply, including its two trailing CRC
                        // bytes, gives zero for an intact frame; any other result drops that
                        // reply.
                        if (MyConvert.Crc16(response, ReceiveLen) == 0)
                        {
                            // dev_addr and rtu_dev_addr_pre follow the last address that answered,
                            // so after the scan they point at the highest responding device.
                            dev_addr = response[0];
                            rtu_dev_addr_pre = dev_addr;
                            int j = 0;
                            byte[] dev_name = new byte[60];
                            // Copies name bytes from response[3] for response[2] bytes and stops
                            // at the first zero byte.
                            for (int i = 0; i < response[2]; i++)
                            {
                                if (response[i + 3] == 0x00)
                                {
                                    break;
                                }

                                dev_name[j] = response[i + 3];
                                j++;
                            }

                            string name = dev_addr.ToString();
                            AddComboBoxItem(comboBox_dev, name);
                        }
                    }
                    else if (ReceiveLen != 0)
                    {
                        if (WaitRespondData(search_cnt, stat, 60, SearchDeviceWaitTime + 200))
                        {
                            if (MyConvert.Crc16(response, ReceiveLen) == 0)
                            {
                                dev_addr = response[0];
                                rtu_dev_addr_pre = dev_addr;
                                int j = 0;
                                byte[] dev_name = new byte[60];
                                for (int i = 0; i < response[2]; i++)
                                {
                                    if (response[i + 3] == 0x00)
                                    {
                                        break;
                                    }

                                    dev_name[j] = response[i + 3];
                                    j++;
                                }

                                string name = dev_addr.ToString();
                                AddComboBoxItem(comboBox_dev, name);
                            }
                        }
                    }
                    search_cnt++;
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // The finally block always clears isThreadAlive and restores the button caption,
                // even when the scan throws or stops early.
                isThreadAlive = false;
                BlockingLoadButtonText(BtnSearch, "搜索");
            }



        }

        /// <summary>
        /// Appends the byte-count field that write requests need and returns, through len, how many
        /// payload bytes follow. For 0x0F, len is a coil count rounded up to whole bytes (10 coils
        /// gives 2). For 0x10, len is a register count doubled (4 registers give 8). For any other
        /// code len becomes 0 and arr is returned unchanged.
        /// </summary>
        static byte[] SendTrainBytes(byte[] arr, ref int len, byte stat)
        {
            byte[] addInfoBytes;
            switch (stat)
            {
                case 0x0F:
                    len = (len % 8 == 0) ? (len / 8) : (len / 8 + 1);
                    addInfoBytes = new byte[arr.Length + 1];
                    arr.CopyTo(addInfoBytes, 0);
                    // The byte count is cast to one byte, so counts above 255 wrap.
                    addInfoBytes[arr.Length] = (byte)len;
                    arr = addInfoBytes;
                    break;
                case 0x10:
                    len = len * 2;
                    addInfoBytes = new byte[arr.Length + 1];
                    arr.CopyTo(addInfoBytes, 0);
                    addInfoBytes[arr.Length] = (byte)len;
                    arr = addInfoBytes;
                    break;
                default:
                    len = 0;
                    break;
            }

            return arr;
        }

        /// <summary>
        /// Builds the six fixed header bytes: node, function code, start address high/low and count
        /// high/low, all big-endian.
        /// </summary>
        static byte[] SendTrainHead(int node, int addr, int len, int stat)
        {
            byte[] temp;
            temp = new byte[6];
            temp[0] = Convert.ToByte(node);
            temp[1] = (byte)(stat & 0xFF);   //文档操作码
            temp[2] = (byte)(addr >> 8);     //线圈地址高位
            temp[3] = (byte)(addr & 0xFF);   //线圈地址低位
            temp[4] = (byte)(len >> 8);      //寄存器数量高位
            temp[5] = (byte)(len & 0xFF);    //寄存器数量低位
            return temp;
        }

        //Read and Write Command Arrangement;
        static byte[] SendTrainCyclostyle(int node, byte[] data, int addr, int con, byte stat)
        {
            int crc = 0;
            byte[] temp = SendTrainHead(node, addr, con, stat);
            // After this call con no longer holds the register count: it holds the payload byte
            // length, which sizes the frame below.
            byte[] head = SendTrainBytes(temp, ref con, stat);
            byte[] Send_bytes;

            Send_bytes = new byte[head.Length + con + 2];
            head.CopyTo(Send_bytes, 0);
            if ((stat == 0x10) || (stat == 0x0F))
            {
                try
                {
                    // For multi-write codes, data must hold at least con bytes.
                    System.Array.Copy(data, 0, Send_bytes, head.Length, con);
                }
                catch (Exception e)
                {
                    // If data is null or too short, the frame is returned without its payload or
                    // CRC.
                    return Send_bytes;
                }
            }
            if ((stat == 0x05) || (stat == 0x06))          //功能码06写入寄存器
            {
                // For single-write codes 0x05/0x06 the two data bytes overwrite the count field in
                // header bytes 4-5, so con passed in only sets the header before it is replaced.
                Array.Copy(data, 0, Send_bytes, head.Length - 2, 2);
            }
            // The CRC covers every byte except the last two, and is stored low byte first.
            crc = MyConvert.Crc16(Send_bytes, Send_bytes.Length - 2);

            Send_bytes[Send_bytes.Length - 2] = (byte)((crc & 0xFF));
            Send_bytes[Send_bytes.Length - 1] = (byte)(crc >> 8);
            return Send_bytes;
        }

        /// <summary>
        /// Builds a write frame from a ready-made payload. Code 0x06 gives the 8-byte
        /// single-register form, with the two data bytes at offsets 4-5. Code 0x10 gives a 7-byte
        /// header, the payload, then the CRC. Any other function code returns the zero-filled len+9
        /// buffer. On an exception it logs the error and returns a one-byte array.
        /// </summary>
        private byte[] CommandArrangeFunction(int addr, int FunctionNumber, int RegisterNumber, Byte[] havingSendData, int VariableLen)
        {//写16个寄存器其中 VariableLen代表寄存器个数，对应char的2个字节
            try
            {
                int len = havingSendData.Length;
                // Buffer size is the payload plus 7 header bytes plus 2 CRC bytes, so its length
                // follows the array length and not VariableLen.
                byte[] DataSendBuffer = new byte[len + 9];
                if (FunctionNumber == 0x06)
                {
                    byte[] DataSendBuffer1 = new byte[8];

                    DataSendBuffer1[0] = Convert.ToByte(addr);
                    DataSendBuffer1[1] = Convert.ToByte(FunctionNumber);
                    DataSendBuffer1[2] = Convert.ToByte(RegisterNumber >> 8);
                    DataSendBuffer1[3] = Convert.ToByte(RegisterNumber & 0xff);

                    // For 0x06 the payload must be at most 2 bytes; a longer array would run into
                    // the CRC slots or overflow the 8-byte frame and throw.
                    Array.Copy(havingSendData, 0, DataSendBuffer1, 4, len);
                    int crc1 = MyConvert.Crc16(DataSendBuffer1, DataSendBuffer1.Length - 2);

                    DataSendBuffer1[DataSendBuffer1.Length - 2] = (byte)((crc1 & 0xFF));
                    DataSendBuffer1[DataSendBuffer1.Length - 1] = (byte)(crc1 >> 8);
                    return DataSendBuffer1;
                }
                else if (FunctionNumber == 0x10)
                {
                    DataSendBuffer[0] = Convert.ToByte(addr);
                    DataSendBuffer[1] = Convert.ToByte(FunctionNumber);
                    DataSendBuffer[2] = Convert.ToByte(RegisterNumber >> 8);
                    DataSendBuffer[3] = Convert.ToByte(RegisterNumber & 0xff);
                    DataSendBuffer[4] = 0x00;
                    // The register count and the byte count (twice the register count) both come
                    // from VariableLen and are not checked against the payload length.
                    DataSendBuffer[5] = Convert.ToByte(VariableLen);   //寄存器个数
                    DataSendBuffer[6] = Convert.ToByte(VariableLen * 2);

                    Array.Copy(havingSendData, 0, DataSendBuffer, 7, len);
                    int crc = MyConvert.Crc16(DataSendBuffer, DataSendBuffer.Length - 2);
                    DataSendBuffer[DataSendBuffer.Length - 2] = (byte)((crc & 0xFF));
                    DataSendBuffer[DataSendBuffer.Length - 1] = (byte)(crc >> 8);
                }
                return DataSendBuffer;
            }
            catch (Exception ex)
            {
                byte[] rt = new byte[1];
                Printf("@@@@@@@@@@@@@@@@@@@@\r\n" + ex.ToString() + "\r\n");
                return rt;
            }
        }

        /// <summary>
        /// Builds a 0x10 write for a byte count that may be odd. The count is rounded up to even
        /// and two zero bytes are added: 5 bytes becomes 6 then 8, or 4 registers; 6 bytes becomes
        /// 8, also 4 registers. The frame is the padded count plus 9 bytes.
        /// </summary>
        private byte[] CommandArrangeFunction2(int addr, int FunctionNumber, int RegisterNumber, Byte[] havingSendData, int U8VariableLen)
        {   //写U8VariableLen个字节
            //U8VariableLen为u8要写进模块的字节数量
            try
            {
                int len2;
                if ((U8VariableLen % 2) != 0)  //补齐到偶数
                {
                    U8VariableLen = U8VariableLen + 1;
                    U8VariableLen = U8VariableLen + 2;//后两个0
                    len2 = U8VariableLen / 2;
                }
                else
                {
                    U8VariableLen = U8VariableLen + 2;
                    len2 = U8VariableLen / 2;
                }
                byte[] DataSendBuffer = new byte[U8VariableLen + 9]; //前面9个，末尾2个CRC校验,U8VariableLen中已加入两个零
                DataSendBuffer[0] = Convert.ToByte(addr);
                DataSendBuffer[1] = Convert.ToByte(FunctionNumber);
                DataSendBuffer[2] = Convert.ToByte(RegisterNumber >> 8);
                DataSendBuffer[3] = Convert.ToByte(RegisterNumber & 0xff);
                DataSendBuffer[4] = 0x00;
                DataSendBuffer[5] = Convert.ToByte((len2));   //寄存器个数
                DataSendBuffer[6] = Convert.ToByte(U8VariableLen);
                // Copies the padded count from havingSendData, so the caller's array must already
                // hold at least that many bytes; otherwise Array.Copy throws and the method
                // returns a one-byte array.
                Array.Copy(havingSendData, 0, DataSendBuffer, 7, U8VariableLen);
                int crc = MyConvert.Crc16(DataSendBuffer, DataSendBuffer.Length - 2);
                DataSendBuffer[DataSendBuffer.Length - 2] = (byte)((crc & 0xFF));
                DataSendBuffer[DataSendBuffer.Length - 1] = (byte)(crc >> 8);
                return DataSendBuffer;
            }
            catch (Exception ex)
            {
                byte[] rt = new byte[1];
                Printf("\r\nCommandArrangeFunction2" + ex.ToString() + "\r\n");
                return rt;
            }
        }

        /// <summary>
        /// Builds a 0x10 write whose data area is fixed at RegisterLen*2 bytes. A shorter payload
        /// leaves the remaining bytes zero: RegisterLen 10 with a 15-byte payload gives 20 data
        /// bytes, the last 5 zero. A payload longer than the area throws, and the method returns a
        /// one-byte array.
        /// </summary>
        private byte[] CommandArrangeFunctionLastAddZero(int addr, int FunctionNumber, int RegisterNumber, Byte[] havingSendData, int RegisterLen)
        {
            try
            {
                int len = havingSendData.Length;
                byte[] DataSendBuffer = new byte[(RegisterLen * 2) + 9];
                DataSendBuffer[0] = Convert.ToByte(addr);
                DataSendBuffer[1] = Convert.ToByte(FunctionNumber);
                DataSendBuffer[2] = Convert.ToByte(RegisterNumber >> 8);
                DataSendBuffer[3] = Convert.ToByte(RegisterNumber & 0xff);
                DataSendBuffer[4] = 0x00;
                DataSendBuffer[5] = Convert.ToByte(RegisterLen);     //确定读取寄存器个数
                DataSendBuffer[6] = Convert.ToByte(RegisterLen * 2);
                Array.Copy(havingSendData, 0, DataSendBuffer, 7, len);
                int crc = MyConvert.Crc16(DataSendBuffer, DataSendBuffer.Length - 2);
                DataSendBuffer[DataSendBuffer.Length - 2] = (byte)((crc & 0xFF));
                DataSendBuffer[DataSendBuffer.Length - 1] = (byte)(crc >> 8);
                return DataSendBuffer;
            }
            catch (Exception ex)
            {
                byte[] rt = new byte[1];
                Printf("\r\n CommandArrangeFunction2" + ex.ToString() + "\r\n");
                return rt;

            }
        }

        /// <summary>
        /// Builds an 8-byte read request: address, function code, start register big-endian,
        /// register count big-endian, then the CRC low byte first.
        /// </summary>
        private byte[] AskParmeterFucntion(int addr, int FunctionNumber, int RegisterNumber, int ReadLen)
        {
            try
            {
                byte[] DataSendBuffer = new byte[8];
                DataSendBuffer[0] = Convert.ToByte(addr);
                DataSendBuffer[1] = Convert.ToByte(FunctionNumber);
                DataSendBuffer[2] = Convert.ToByte(RegisterNumber >> 8);
                DataSendBuffer[3] = Convert.ToByte(RegisterNumber & 0xff);

                DataSendBuffer[4] = Convert.ToByte(ReadLen >> 8);
                DataSendBuffer[5] = Convert.ToByte(ReadLen & 0xff);
                int crc = MyConvert.Crc16(DataSendBuffer, DataSendBuffer.Length - 2);
                DataSendBuffer[DataSendBuffer.Length - 2] = (byte)((crc & 0xFF));
                DataSendBuffer[DataSendBuffer.Length - 1] = (byte)(crc >> 8);
                return DataSendBuffer;
            }
            catch (Exception ex)
            {
                byte[] rt = new byte[1];
                Printf("@\r\n CommandArrangeFunction2" + ex.ToString() + "\r\n");
                return rt;
            }
        }

        /// <summary>
        /// Reads 4 registers (8 bytes) from TIME_NORMAL and shows the device clock. Each byte is
        /// shown by its hex digits, so 0x15 displays as "15". The year is int.Parse of those two
        /// digits plus 2000.
        /// </summary>
        private void ReadCurrentTime()
        {
            try
            {
                byte[] time = new byte[VOLTAGE];
                int j = 0;

                int stat = 0x03;
                byte state = Convert.ToByte(stat);
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, null, TIME_NORMAL, 4, state);
                SendDataToSerialPort(byte_frames);
                if (WaitRespondData(dev_addr, 3, 8, WatiTime))
                {
                    // Copies response[2] data bytes starting at response[3], the first byte after
                    // address, function and byte count.
                    for (int i = 0; i < response[2]; i++)
                    {
                        time[j] = response[i + 3];
                        j++;
                    }

                    string year1 = time[0].ToString("X2");
                    // A year byte with a nibble above 9 makes int.Parse throw; the catch logs it
                    // and the label keeps its old text.
                    int year = 2000 + int.Parse(year1);
                    string month = time[1].ToString("X2");
                    string data = time[2].ToString("X2");
                    string hour = time[3].ToString("X2");
                    string min = time[4].ToString("X2");
                    string sec = time[5].ToString("X2");
                    label_time.Text = year + "-" + month + "-" + data + " " + hour + ":" + min + ":" + sec;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取485模式 异常：" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Sets the device clock to the PC's local time. It first checks that comboBox_dev holds a
        /// number from 1 to 252 and stores it in dev_addr. It then writes 8 bytes to the 4
        /// registers at TIME_NORMAL with function 0x10.
        /// </summary>
        private void CheckTime()
        {
            try
            {
                int v = 0;
                if (NotOpenPort()) return;
                if (int.TryParse(comboBox_dev.Text, out v))
                {
                    // Zero and anything from 253 up are rejected, as is non-numeric text.
                    if ((v == 0) || (!(v < 253)))
                    {
                        Printf("请选择设备ID\r\n");
                        return;
                    }
                    dev_addr = v;
                }
                else
                {
                    Printf("请选择设备ID\r\n");
                    return;
                }



                int stat = 0x10;
                byte state = Convert.ToByte(stat);
                DateTime currentTime = new DateTime();
                currentTime = DateTime.Now;
                string year = Convert.ToString(currentTime.Year - 2000);
                string mon = Convert.ToString(currentTime.Month);
                string day = Convert.ToString(currentTime.Day);
                string hour = Convert.ToString(currentTime.Hour);
                string min = Convert.ToString(currentTime.Minute);
                string sec = Convert.ToString(currentTime.Second);
                int week = (int)(currentTime.DayOfWeek);
                // DayOfWeek numbers Sunday as 0; it becomes 7, so the device gets Monday..Sunday
                // as 1..7.
                week = (week == 0) ? 7 : week;
                byte[] byteSendData = new byte[8];
                // Each decimal field is written as text and re-read as hex, giving BCD: minute 45
                // becomes "45", then byte 0x45.
                byteSendData[0] = Convert.ToByte(year, 16);
                byteSendData[1] = Convert.ToByte(mon, 16);
                byteSendData[2] = Convert.ToByte(day, 16);
                byteSendData[3] = Convert.ToByte(hour, 16);
                byteSendData[4] = Convert.ToByte(min, 16);
                byteSendData[5] = Convert.ToByte(sec, 16);
                byteSendData[6] = 0x00;
                byteSendData[7] = (byte)week;
                // 8 data bytes make 4 registers, so the frame is 7 header bytes plus 8 data bytes
                // plus 2 CRC bytes, 17 in all.
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, byteSendData, TIME_NORMAL, 4, state);
                SendDataToSerialPort(byte_frames);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 校时 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 校时 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }

        }

        /// <summary>
        /// Runs FacSet on a new background thread so the click handler returns at once.
        /// </summary>
        private void reset_fac_Click(object sender, EventArgs e)
        {
            Thread reset_devTh = new Thread(new ThreadStart(FacSet));
            reset_devTh.Start();
        }

        /// <summary>
        /// Sends the factory-reset command: value 0x0002 written to the single register
        /// GLOBAL_PARA. It logs the frame with a millisecond timestamp, sleeps SerialPortWatiTime,
        /// then polls for the 0x10 reply on the UI thread. get_all blocks a second reset while one
        /// is pending and is cleared on success or failure.
        /// </summary>
        private void FacSet()
        {

            try
            {
                if (NotOpenPort()) return;
                // Returns without touching get_all when a reset is already pending.
                if (get_all) { return; }
                get_all = true;
                int stat = 0x10;
                byte state = Convert.ToByte(stat);
                DateTime currentime = new DateTime();
                currentime = DateTime.Now;
                byte[] data_go = new byte[2];
                data_go[0] = 0x00;
                data_go[1] = 0x02;
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, data_go, GLOBAL_PARA, 1, state);
                // Writes straight to serialPort1 rather than through SendDataToSerialPort, so the
                // logging below is done here.
                serialPort1.Write(byte_frames, 0, byte_frames.Length);
                Printf(">[Tx ->][");
                Printf(serialPort1.PortName);
                Printf("]");
                Printf("[");
                Printf(string.Format("{0:D2}", currentime.Hour));
                Printf(":");
                Printf(string.Format("{0:D2}", currentime.Minute));
                Printf(":");
                Printf(string.Format("{0:D2}", currentime.Second));
                Printf(":");
                Printf(string.Format("{0:D3}", currentime.Millisecond));
                Printf("]");
                Printf("\r\n");
                for (int i = 0; i < byte_frames.Length; i++)
                {
                    Printf(byte_frames[i].ToString("X2"));
                    Printf(" ");
                }
                Printf("\r\n");
                Thread.Sleep(SerialPortWatiTime);
                // The reply wait is posted to the UI thread with BeginInvoke. It tries up to 5
                // times with 2000 ms each, so it gives up after about 10 seconds.
                this.BeginInvoke(new Action(() =>
                {
                    int cnt = 5;
                    while (cnt-- > 0)
                    {
                        if (WaitRespondData(dev_addr, 0x10, 2000))
                        {
                            Printf(">[Rx <-][");
                            Printf(serialPort1.PortName);
                            Printf("]");
                            Printf("\r\n");
                            for (int i = 0; i < ReceiveLen; i++)
                            {
                                Printf(response[i].ToString("X2"));
                                Printf(" ");
                            }
                            Printf("\r\n");
                            Printf("------恢复成功！------");
                            Printf("\r\n");
                            get_all = false;
                            return;
                        }
                    }

                    get_all = false;
                    Printf("------恢复失败！------");
                }));
            }
            catch
            {
                MessageBox.Show("电脑端串口被拔出，请重新连接后，在启动软件");
            }
        }

        //control device reset
        private void reset_dev_Click(object sender, EventArgs e)
        {

            try
            {
                // Passes RestartEquipment to AddMyList instead of calling it here, so the restart
                // is not run in this click handler.
                AddMyList(RestartEquipment);
            }
            catch (Exception ex)
            {
                Printf("\r\n reset_dev_Click" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Writes 0x0001 to the single register GLOBAL_PARA to restart the device, addressed to the
        /// current dev_addr. It needs non-empty comboBox_dev text and an open port. It does not
        /// wait for a reply, and finally always clears isThreadAlive.
        /// </summary>
        private void RestartEquipment()
        {
            try
            {
                if (GetComboBoxText(comboBox_dev) == "")
                {
                    Printf("\r\n 请输入设备地址，默认是17");
                    return;
                }

                if (NotOpenPort()) return;

                int stat = 0x10;
                byte state = Convert.ToByte(stat);
                DateTime currentime = new DateTime();
                currentime = DateTime.Now;
                byte[] data_go = new byte[2];
                data_go[0] = 0x00;
                data_go[1] = 0x01;
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, data_go, GLOBAL_PARA, 1, state);
                SendDataToSerialPort(byte_frames);
            }
            catch (Exception ex)
            {
                Printf("\r\n RestartEquipment" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }


        }

        /// <summary>
        /// Reads the device name as dev_reg_len registers at 0x1200 and shows it in both name
        /// boxes, decoded with Encoding.Default. It allows three times WatiTime for the reply.
        /// Failures are appended to errorStr rather than printed, so a caller running several
        /// readers can report them together.
        /// </summary>
        private bool get_dev_name()
        {
            try
            {
                byte[] name = new byte[VOLTAGE];
                int j = 0;

                int stat = 0x03;
                byte state = Convert.ToByte(stat);
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, null, 0x1200, dev_reg_len, state);
                SendDataToSerialPort(byte_frames);
                if (WaitRespondData(dev_addr, 0x03, 60, WatiTime + WatiTime + WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        // Zero bytes are skipped rather than ending the copy, so later non-zero
                        // bytes are packed together.
                        if (response[i + 3] > 0)
                        {
                            name[j] = response[i + 3];
                            j++;
                        }
                    }
                    LoadTextBoxText(TxtDevName, System.Text.Encoding.Default.GetString(name));
                    LoadTextBoxText(textBox_devname2, System.Text.Encoding.Default.GetString(name));
                    return true;
                }
                else
                {
                    errorStr = errorStr + "\r\n 设备名读取失败";
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorStr = errorStr + "\r\n 设备名 异常：" + ex.Message.ToString();
                return false;
            }
        }

        #region get uart
        /// <summary>
        /// Reads 2 registers (4 bytes) at UART_CFG and fills the RS-485 combos. Bytes 0-2 are the
        /// baud rate as a 24-bit big-endian value; byte 3 holds data, stop and parity bits.
        /// </summary>
        private bool get_mcu_rs485()
        {
            try
            {
                byte[] hour_data = new byte[VOLTAGE];
                int len = 0;
                int baud_value = 0;
                int stat = 0x03;
                byte state = Convert.ToByte(stat);
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, null, UART_CFG, 2, state);
                SendDataToSerialPort(byte_frames);
                if (WaitRespondData(dev_addr, 0x03, 4, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        hour_data[len] = response[i + 3];
                        len++;
                    }
                    int[] baudRates = { 300, 600, 1200, 2400, 4800, 9600, 14400, 19200, 38400, 56000, 57600, 115200, 230400 };

                    // Example: bytes 00 25 80 give 0x2580 = 9600, which matches table index 5. A
                    // value not in the table leaves rs485_baud unchanged.
                    baud_value = hour_data[2] + hour_data[1] * 256 + hour_data[0] * 65536;
                    for (int i = 0; i < 13; i++)
                    {
                        if (baud_value == baudRates[i])
                        {
                            rs485_baud.SelectedIndex = i;
                            break;
                        }
                    }
                    // Both low bits set selects data index 1; any other pattern of those bits
                    // selects index 0.
                    if ((hour_data[3] & 0x03) == 0x03)
                    {
                        rs485_data.SelectedIndex = 1;
                    }
                    else
                    {
                        rs485_data.SelectedIndex = 0;
                    }
                    if ((hour_data[3] & 0x04) == 0x04)
                    {
                        rs485_stop.SelectedIndex = 1;
                    }
                    else
                    {
                        rs485_stop.SelectedIndex = 0;
                    }
                    // Bits 0x18: both set gives parity index 2, only 0x08 gives 1, and anything
                    // else (including only 0x10) gives 0.
                    if ((hour_data[3] & 0x18) == 0x18)
                    {
                        rs485_parity.SelectedIndex = 2;
                    }
                    else if ((hour_data[3] & 0x18) == 0x08)
                    {
                        rs485_parity.SelectedIndex = 1;
                    }
                    else
                    {
                        rs485_parity.SelectedIndex = 0;
                    }
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取串口参数 异常：" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the single register at MASTER_SLAVE: value 1 selects index 0 and 2 selects index
        /// 1. Any other value, or no reply, adds text to errorStr and returns false.
        /// </summary>
        private bool get_mcu_rs485_mode()
        {
            try
            {
                byte[] hour_data = new byte[VOLTAGE];
                int len = 0;
                int mode_value = 0;
                int stat = 0x03;
                byte state = Convert.ToByte(stat);
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, null, MASTER_SLAVE, 1, state);
                SendDataToSerialPort(byte_frames);
                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        hour_data[len] = response[i + 3];
                        len++;
                    }
                    // The register is big-endian: high byte in hour_data[0], low byte in
                    // hour_data[1].
                    mode_value = (hour_data[1] + hour_data[0] * 256);
                    if (mode_value == 1)
                    {
                        rs485_mode.SelectedIndex = 0;
                    }
                    else if (mode_value == 2)
                    {
                        rs485_mode.SelectedIndex = 1;
                    }
                    else
                    {
                        errorStr = errorStr + "读取485模式 失败";
                        return false;
                    }
                    return true;
                }
                else
                {
                    errorStr = errorStr + "未能读取到 485模式";
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorStr = errorStr + "\r\n 读取485模式 异常：" + ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Reads the single register at WORK_MODE and sets CboWorkMode. Unlike the RS-485 mode
        /// reader, an unknown value is only printed and the method still returns true; only a
        /// missing reply returns false.
        /// </summary>
        private bool get_mcu_work_mode()
        {
            try
            {
                byte[] hour_data = new byte[VOLTAGE];
                int len = 0;
                int mode_value = 0;
                int stat = 0x03;
                byte state = Convert.ToByte(stat);
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, null, WORK_MODE, 1, state);
                SendDataToSerialPort(byte_frames);
                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        hour_data[len] = response[i + 3];
                        len++;
                    }
                    mode_value = (hour_data[1] + hour_data[0] * 256);
                    if (mode_value == 1)
                    {
                        CboWorkMode.SelectedIndex = 0;
                    }
                    else if (mode_value == 2)
                    {
                        CboWorkMode.SelectedIndex = 1;
                    }
                    else
                    {
                        Printf("\r\n 工作模式读取失败");
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取工作模式 异常：" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the single register at REBOOT_SETTING and selects output_status from its low byte
        /// only.
        /// </summary>
        private bool get_mcu_output_status()
        {
            try
            {
                byte[] hour_data = new byte[VOLTAGE];
                int len = 0;
                int stat = 0x03;
                byte state = Convert.ToByte(stat);
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, null, REBOOT_SETTING, 1, state);
                SendDataToSerialPort(byte_frames);
                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        hour_data[len] = response[i + 3];
                        len++;

                    }
                    // Low byte 1..3 gives index 0..2; above 3 gives -1. A low byte of 0 also gives
                    // -1 through the subtraction, so both cases clear the selection.
                    output_status.SelectedIndex = (hour_data[1] > 3) ? -1 : hour_data[1] - 1;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 输出保存状态寄存器 异常：" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the single register at MODBUS_ADDR and shows it in modbus_addr as a decimal
        /// number, high byte first: bytes 00 11 show "17".
        /// </summary>
        private bool get_mcu_modbus_addr()
        {
            try
            {
                byte[] hour_data = new byte[VOLTAGE];
                int len = 0;
                int addr_value = 0;
                int stat = 0x03;
                byte state = Convert.ToByte(stat);
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, null, MODBUS_ADDR, 1, state);
                SendDataToSerialPort(byte_frames);
                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        hour_data[len] = response[i + 3];
                        len++;
                    }
                    addr_value = (hour_data[1] + hour_data[0] * 256);
                    modbus_addr.Text = addr_value.ToString();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n Modbus地址 异常：" + ex.Message.ToString());
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Reads the single register at TCPMODBUSEn straight from response[3..4]. Only the exact
        /// value 0x0001 selects index 1 of comboBox50; any other value selects index 0.
        /// </summary>
        private bool get_TCPmodbus_addr()
        {
            try
            {

                int stat = 0x03;
                byte state = Convert.ToByte(stat);
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, null, TCPMODBUSEn, 1, state);
                SendDataToSerialPort(byte_frames);
                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    if ((response[3] == 0) && (response[4] == 1))
                    {
                        comboBox50.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox50.SelectedIndex = 0;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取读取TCPMODBUS使能 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the single register at TransMode as a big-endian value. 0 or 1 becomes the
        /// comboBox52 index; any other value becomes -1, which clears the selection. The helper
        /// call is the same on both branches, and both return true.
        /// </summary>
        private bool GetTranModeEnable()
        {
            int temp;
            try
            {
                byte[] time = new byte[VOLTAGE];

                int stat = 0x03;
                byte state = Convert.ToByte(stat);
                byte[] byte_frames = SendTrainCyclostyle(dev_addr, null, TransMode, 1, state);
                SendDataToSerialPort(byte_frames);
                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    temp = (int)(response[3] * 256 + response[4]);
                    temp = ((temp == 0) || (temp == 1)) ? temp : -1;
                    if (temp == -1)
                    {
                        LoadComboBoxSelectedIndex(comboBox52, temp);
                    }
                    else
                    {
                        LoadComboBoxSelectedIndex(comboBox52, temp);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取透传模式 异常：" + ex.Message.ToString());
                return false;
            }
        }
    }
}
