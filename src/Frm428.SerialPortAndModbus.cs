/*
 * Drives a serial link to Modbus-style devices from a form. It opens and closes the port from
 * combo-box settings, builds request frames that end in a CRC (low byte first), sends them, and
 * checks each reply by its length, echoed header and CRC. Longer jobs, such as scanning addresses
 * 0 to 254, setting the device clock or reading it, run on a worker thread or are handed to
 * AddMyList, guarded by the shared isThreadAlive and get_all flags. Reply bytes are read from the
 * shared response array together with ReceiveLen, so each send-and-wait must finish before the
 * next one reuses them. Most requests target dev_addr, which follows comboBox_dev. WatiTime,
 * recomputed when the port opens, sets how long replies are awaited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Timers;

namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
        #region ---------  public ----------
        /// <summary>
        /// Device id parsed from the comboBox_dev text by getmodbusid; it falls back to 17 when
        /// that text is not a valid Int16.
        /// </summary>
        public static int modbusid;


        /// <summary>
        /// Reply wait in milliseconds passed to WaitRespondData. OpenSerialPort recomputes it from
        /// the baud rate, so the value 100 only applies before the first open.
        /// </summary>
        static int WatiTime = 100;
        /// <summary>
        /// Baud rate last applied to the port; the wait-time formulas in OpenSerialPort divide 9600
        /// by it.
        /// </summary>
        static int BaduRateValue = 9600;
        /// <summary>
        /// Number of valid bytes in response. send_Click resets it to 0, and the read and write
        /// helpers compare it against the exact frame size they expect after WaitRespondData
        /// returns.
        /// </summary>
        static int ReceiveLen = 0;//处理完的数据存放在缓存区中

        #endregion
        #region open_com_change_img
        private void taobao_Click(object sender, EventArgs e)
        {
            // Opens the link in the shell's default handler.
            System.Diagnostics.Process.Start("https://shop.example");
        }

        private void fae_Click(object sender, EventArgs e)
        {
            // Shows a fixed support message in an information box.
            MessageBox.Show("请添加微信号：support_account \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void clear_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties the receive log by replacing its text with an empty string.
                LoadTextBoxText(textBox_comrev, "");
            }
            catch (Exception ex)
            {
                Printf("\r\n clear_Click" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Appends text to the receive log box through AddTextBoxText. Every log line in this form
        /// goes through here.
        /// </summary>
        public void Printf(string str)
        {
            try
            {
                // If appending fails, the error cannot be logged to the same box, so a message box
                // is used instead.
                AddTextBoxText(textBox_comrev, str);

            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }
        private void send_Click(object sender, EventArgs e)//24 C1 00 01 01 03 FF FF FF $
        {
            try
            {
                // NotOpenPort returns true when sending should not go ahead, and the handler stops
                // there.
                if (NotOpenPort()) return;
                // The typed text is re-encoded to GB2312, so each hex digit becomes exactly one
                // byte. The checks below can then test bytes against ASCII ranges.
                Encoding chs = Encoding.GetEncoding("GB2312");
                Printf("\r\n<-Tx:");
                string strChinese = "";
                // Spaces are removed first, so "01 03" and "0103" give the same frame.
                strChinese = com_send.Text.Replace(" ", "");
                Byte[] bytes_tt = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, chs, System.Text.Encoding.UTF8.GetBytes(strChinese));

                // Two hex digits make one byte. For example, "010300000001" is 12 characters and
                // gives 6 bytes; 11 characters are rejected here before any character is
                // inspected.
                if (bytes_tt.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！");
                    Printf("\r\n");
                    return;
                }
                // Any byte outside 0-9, a-f and A-F rejects the whole input with the same message,
                // so nothing partial is sent.
                for (int i = 0; i < bytes_tt.Length; i++)
                {
                    if ((bytes_tt[i] >= '0' && bytes_tt[i] <= '9') || (bytes_tt[i] >= 'a' && bytes_tt[i] <= 'f') || (bytes_tt[i] >= 'A' && bytes_tt[i] <= 'F'))
                    { }
                    else
                    {
                        Printf("请输入偶数位16进制字符！");
                        Printf("\r\n");
                        return;
                    }
                }
                Byte[] bytes_my = Encoding.Default.GetBytes(com_send.Text); //用来装Button_Sender.Text的字节
                // StringToHex turns the validated digit bytes into raw bytes. From this point
                // bytes holds half as many entries as bytes_tt.
                Byte[] bytes = MyConvert.StringToHex(bytes_tt, bytes_tt.Length);   //把10进制文本框1的字符串变成16进制
                #region CRC的计算
                // The CRC covers only the user's bytes. It is appended low byte then high byte, so
                // a 6-byte entry goes out as an 8-byte frame.
                int crc = MyConvert.Crc16(bytes, bytes.Length);
                int countcrc = bytes.Length + 2;
                Byte[] sendbuf_crc = new Byte[countcrc];
                bytes.CopyTo(sendbuf_crc, 0);
                sendbuf_crc[countcrc - 2] = (byte)(crc & 0xFF);           //在16进制文本框1的字符后面加CRC，CRC校验 低位     
                sendbuf_crc[countcrc - 1] = (byte)(crc >> 8);    //CRC校验高位    

                #endregion


                // The frame is written before response and ReceiveLen are cleared. Data arriving
                // in the short gap before the clear can be wiped with them.
                serialPort1.Write(sendbuf_crc, 0, sendbuf_crc.Length);
                Array.Clear(response, 0, response.Length);
                ReceiveLen = 0;
                // Echoes the sent frame in the log as space-separated two-digit hex, CRC included.
                for (int i = 0; i < sendbuf_crc.Length; i++)
                {
                    Printf(sendbuf_crc[i].ToString("X2"));
                    Printf(" ");
                }
                Printf("\r\n");

            }
            catch (Exception ex)
            {
                Printf("\r\n接收函数异常：" + ex.Message.ToString());
            }
        }
        #endregion

        #region --------- SerialPort ----------
        /// <summary>
        /// Enables or disables all port-setting combo boxes and button20 together. OpenSerialPort
        /// disables them while the port is open and enables them again when it closes, so the
        /// settings stay matched to the open port.
        /// </summary>
        private void ChangeSerialPortControlEnabled(bool state)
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
        #endregion
        //===========================
        private void OpenSerialPort()
        {
            try
            {


                // comport_opend, not serialPort1.IsOpen, decides whether this call opens or
                // closes. Each click of open_com therefore toggles the state.
                if (!comport_opend)
                {

                    // If the port object is already open, it is closed before new settings are
                    // applied. closing is raised around the close, and the loop pumps UI messages
                    // until listening is cleared elsewhere.
                    if (serialPort1.IsOpen)
                    {
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    // SelectedItem must be set on each combo box; a null selection throws here and
                    // lands in the catch, which re-enables the settings controls.
                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    BaduRateValue = Convert.ToInt32(comboBox_combaud.SelectedItem);
                    serialPort1.BaudRate = BaduRateValue;
                    // Parity index 0 maps to None and 1 to Odd; any other index maps to Even. Stop
                    // bits index 0 maps to One; anything else maps to Two.
                    serialPort1.Parity = comboBox_comparity.SelectedIndex == 0 ? Parity.None : (comboBox_comparity.SelectedIndex == 1 ? Parity.Odd : Parity.Even);
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);//数据位
                    serialPort1.StopBits = comboBox_comstop.SelectedIndex == 0 ? StopBits.One : StopBits.Two;

                    SearchDeviceWaitTime = 300;
                    // Blends a fixed 60% with 40% scaled by 9600/baud. At 9600 it stays 300 ms; at
                    // 115200 it is 180 + 120*9600/115200 = 190 ms.
                    SearchDeviceWaitTime = (int)(SearchDeviceWaitTime * 0.6 + 0.4 * SearchDeviceWaitTime * (double)9600 / (double)BaduRateValue);
                    WatiTime = 500;
                    SerialPortWatiTime = 100;
                    // Same blend on a 500 ms base: 500 at 9600, and 300 + 200*9600/115200 ≈ 316 at
                    // 115200. Lower rates give longer waits.
                    WatiTime = (int)(WatiTime * 0.6 + 0.4 * WatiTime * (double)9600 / (double)BaduRateValue);//当通信速率低的时候，应答时间变长
                    // Here the weights are reversed, 40% fixed and 60% scaled: 100 ms at 9600 and
                    // 40 + 5 = 45 ms at 115200.
                    SerialPortWatiTime = (int)(SerialPortWatiTime * 0.4 + 0.6 * SerialPortWatiTime * (double)9600 / (double)BaduRateValue);//当通信速率低的时候，应答时间变长


                    // The flag is set only after Open succeeds. A failed open leaves comport_opend
                    // false, so the next click tries to open again.
                    serialPort1.Open();
                    comport_opend = true;
                    // These 2000 ms timeouts also bound the polling loop in reset_fac_Click and
                    // each ReadByte in GetResponse.
                    serialPort1.ReadTimeout = 2000;
                    serialPort1.WriteTimeout = 2000;

                    ChangeSerialPortControlEnabled(false);
                    LoadButtonImage(open_com, Properties.Resources.图标_39);
                    // The settings panel is hidden after a successful open, and its visibility
                    // flag is kept in step.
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
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    // Closing also clears get_all and refresh_on, so a refresh or factory-reset
                    // wait that checks them stops instead of polling a closed port.
                    comport_opend = false;
                    get_all = false;
                    refresh_on = false;
                    ChangeSerialPortControlEnabled(true);
                    LoadButtonImage(open_com, Properties.Resources.软件图标01_16);
                    LoadButtonImage(refresh, Properties.Resources.软件图标01_232);
                }

            }
            catch (Exception ex)
            {
                // On any failure the settings controls are re-enabled and both button images
                // return to their closed-state pictures. comport_opend keeps whatever value it had
                // reached.
                ChangeSerialPortControlEnabled(true);
                LoadButtonImage(open_com, Properties.Resources.软件图标01_16);
                LoadButtonImage(refresh, Properties.Resources.软件图标01_232);
                MessageBox.Show("\r\n OpenSerialPort" + ex.Message.ToString());
            }
        }
        private void open_com_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues OpenSerialPort on the UI thread, so this handler returns
                // before the port opens. Exceptions thrown inside OpenSerialPort are handled
                // there, not by this catch.
                open_com.BeginInvoke(new SpecialDelegate(OpenSerialPort));
            }
            catch (Exception ex)
            {
                ChangeSerialPortControlEnabled(true);
                LoadButtonImage(open_com, Properties.Resources.软件图标01_16);
                LoadButtonImage(refresh, Properties.Resources.软件图标01_232);
                MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void com_select_Click(object sender, EventArgs e)
        {
            // Toggles the port settings panel, keeping panel_comport_visible in step with the
            // panel's Visible property.
            if (!panel_comport_visible)
            {
                panel_comport.Visible = true;
                panel_comport_visible = true;
            }
            else if (panel_comport_visible)
            {
                panel_comport.Visible = false;
                panel_comport_visible = false;
            }
        }
        //========================================
        #region Frm266_zh3_Select_Question
        private void search_Click(object sender, EventArgs e)
        {
            try
            {
                // The port must be usable before a search starts or stops.
                if (NotOpenPort()) return;

                // A running worker blocks a new search. It is aborted only when the button shows
                // 停止, meaning the running worker is a search.
                if (isThreadAlive)
                {
                    if (GetButtonText(search) == "停止")
                    {
                        try
                        {
                            //停止搜索
                            MainThread.Abort();
                            // The flag and button text are reset here as well as in Search_Start's
                            // finally, so the UI is consistent even if the abort throws.
                            isThreadAlive = false;
                            BlockingLoadButtonText(search, "搜索");

                            return;
                        }
                        catch (Exception ex)
                        {
                            isThreadAlive = false;
                            BlockingLoadButtonText(search, "搜索");
                            Printf("\r\n 停止搜索" + ex.Message.ToString());
                        }
                    }
                    else
                    {
                        Printf("\r\n当前正在有线程正在运行");
                    }
                    return;
                }

                //若正在刷新设备参数，则退出
                if (refresh_on)
                {
                    Printf("\r\n当前正在进刷新");
                    return;
                }


                // The button text is the search state: 搜索 starts a new search thread, and any
                // other text aborts the current one.
                if (GetButtonText(search) == "搜索")
                {
                    //正在搜索
                    BlockingLoadButtonText(search, "停止");
                    // isThreadAlive is set before the thread starts, so a second click cannot
                    // start a second worker.
                    isThreadAlive = true;
                    MainThread = new Thread(Search_Start);
                    MainThread.Start();
                }
                else
                {//未找到，终止搜素
                    try
                    {
                        MainThread.Abort();
                        isThreadAlive = false;
                        BlockingLoadButtonText(search, "搜索");
                    }
                    catch (Exception ex)
                    {
                        isThreadAlive = false;
                        BlockingLoadButtonText(search, "搜索");
                        Printf("\r\n 停止搜索" + ex.Message.ToString());
                    }
                }
            }
            catch
            {
                // Any unexpected exception in this handler disposes the form's component
                // container.
                components.Dispose();
            }
        }
        /// <summary>
        /// Worker-thread body that polls every slave address from 0 to 254 with a read of 30
        /// registers at DEVICE_NAME. Each address whose reply passes the CRC is added to
        /// comboBox_dev. The loop ends early if the port is closed, which clears comport_opend.
        /// </summary>
        void Search_Start()
        {
            try
            {
                search_cnt = 0;
                // The device name label and device list are reset before scanning, so the list
                // only holds addresses that answered in this pass.
                label_dev_name.Text = dev_name_or;
                comboBox_dev.Items.Clear();
                comboBox_dev.Text = "";
                dev_name = "";
                while ((search_cnt < 255) && (comport_opend))
                {
                    int stat = 3;
                    byte b_stat = (byte)stat;
                    // Function 3 with 30 registers builds an 8-byte read frame. The reply can
                    // carry up to 60 data bytes, which is the 4 * 15 passed as the expected
                    // length.
                    byte[] arr = SendTrainCyclostyle(search_cnt, null, DEVICE_NAME, 30, b_stat);
                    SendDataToSerialPort(arr);//发送
                    // SearchDeviceWaitTime, derived from the baud rate when the port opened,
                    // limits how long each address is given to answer.
                    if (WaitRespondData(search_cnt, stat, 4 * 15, SearchDeviceWaitTime) == true)
                    {
                        // A zero result over the whole reply, CRC included, is taken as a valid
                        // frame.
                        if (MyConvert.Crc16(response, ReceiveLen) == 0x0)
                        {
                            // The replying address also becomes rtu_dev_addr_pre and the current
                            // dev_addr.
                            dev_addr = response[0];
                            rtu_dev_addr_pre = dev_addr;
                            byte[] mydata = new byte[(4 * 15)];
                            int kk = 0;
                            // response[2] is the byte count. Name bytes start at response[3], and
                            // copying stops at the first zero byte.
                            for (int j = 0; j < response[2]; j++)
                            {
                                if (response[j + 3] == 0)
                                {
                                    break;
                                }
                                if (response[j + 3] > 0)
                                {
                                    mydata[kk] = response[j + 3];
                                    kk++;
                                }

                            }
                            string str1 = dev_addr.ToString();
                            AddComboBoxItem(comboBox_dev, str1);
                            // Each hit re-selects the first list entry, so after the scan the
                            // lowest responding address is selected.
                            comboBox_dev.SelectedIndex = 0;
                        }
                    }
                    // The counter advances whether or not the address answered, so each address is
                    // tried once per scan.
                    search_cnt++;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The finally block runs on normal end, on exceptions and on abort, so the search
                // button always returns to 搜索 and the busy flag is cleared.
                isThreadAlive = false;
                BlockingLoadButtonText(search, "搜索");
            }
        }
        private void getmodbusid()//获取索引前的数据
        {
            try
            {
                // Anything that does not parse as an Int16 falls back to 17. For example, "abc" or
                // "40000" both give 17.
                modbusid = System.Convert.ToInt16(comboBox_dev.Text);
            }
            catch (Exception)
            { modbusid = 17; }
        }
        /// <summary>
        /// Appends the byte-count field used by the multiple-write functions and rewrites len to
        /// that byte count. For function 15, len is a bit count rounded up to bytes: 10 bits gives
        /// 2. For function 16, len is a register count doubled: 4 registers gives 8. Any other
        /// function sets len to 0 and appends nothing.
        /// </summary>
        private static byte[] SendTrainBytes(byte[] arr, ref int len, byte stat)
        {
            byte[] array;
            switch (stat)
            {
                case 15:
                    len = ((len % 8 == 0) ? (len / 8) : (len / 8 + 1));
                    array = new byte[arr.Length + 1];
                    arr.CopyTo(array, 0);
                    array[arr.Length] = (byte)len;
                    arr = array;
                    break;
                case 16:
                    len *= 2;
                    array = new byte[arr.Length + 1];
                    arr.CopyTo(array, 0);
                    array[arr.Length] = (byte)len;
                    arr = array;
                    break;
                default:
                    len = 0;
                    break;
            }
            return arr;
        }
        /// <summary>
        /// Builds the 6-byte request head: slave address, function code, then the 16-bit start
        /// address and 16-bit count, each high byte first. Convert.ToByte throws for a node outside
        /// 0-255.
        /// </summary>
        private static byte[] SendTrainHead(int node, int addr, int len, int stat)
        {
            byte[] array = new byte[6];
            array[0] = Convert.ToByte(node);
            array[1] = (byte)(stat & 255);
            array[2] = (byte)((uint)addr >> 8);
            array[3] = (byte)(addr & 255);
            array[4] = (byte)((uint)len >> 8);
            array[5] = (byte)(len & 255);
            return array;
        }
        /// <summary>
        /// Assembles a complete frame: head, optional byte count, con data bytes, then a CRC. A
        /// read (function 3) with con 30 gives 6 + 0 + 2 = 8 bytes. A write of 4 registers with
        /// function 16 gives 7 + 8 + 2 = 17 bytes.
        /// </summary>
        private static byte[] SendTrainCyclostyle(int node, byte[] data, int addr, int con, byte stat)
        {
            int num = 0;
            byte[] array = SendTrainHead(node, addr, con, (int)stat);
            // After this call, con holds the number of data bytes to reserve rather than the
            // caller's count, as set by SendTrainBytes.
            array = SendTrainBytes(array, ref con, stat);
            byte[] array2 = new byte[array.Length + con + 2];
            array.CopyTo(array2, 0);
            if (stat == 16 || stat == 15)
            {
                try
                {
                    // For writes, data must hold at least con bytes. If the copy fails, the frame
                    // is returned at once with its data and CRC bytes left zero.
                    Array.Copy(data, 0, array2, array.Length, con);
                }
                catch (Exception)
                {
                    return array2;
                }
            }
            // Function 5 carries its 2-byte value in the count field. With con reset to 0, the
            // frame is 8 bytes, and the value overwrites bytes 4 and 5 of the head.
            if (stat == 5)
            {
                Array.Copy(data, 0, array2, array.Length - 2, 2);
            }
            // The CRC covers every byte except the last two and is stored low byte first.
            num = MyConvert.Crc16(array2, array2.Length - 2);
            array2[array2.Length - 2] = (byte)(num & 255);
            array2[array2.Length - 1] = (byte)((uint)num >> 8);
            return array2;
        }

        /// <summary>
        /// ModBus指令格式0x2F FunctionNumber RegisterNumberLow
        /// RegisterNumberHigh WriteNumberLow WriteNumberHigh
        /// WriteLen Data1-Data2...DataN CRCLow CRCHigh
        /// </summary>
        private byte[] CommandArrangeFunction(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int VariableLen)
        {
            int len;
            try
            {
                //至少一个
                len = havingSendData.Length;
                byte[] pBuff = new byte[len + 9];
                //address
                pBuff[0] = Convert.ToByte(addr);//com_addr;
                pBuff[1] = Convert.ToByte(FunctionNumber);//功能码
                pBuff[2] = Convert.ToByte(RegisterNumber >> 8);  //起始地址
                pBuff[3] = Convert.ToByte(RegisterNumber & 0xFF);  //起始地址
                pBuff[4] = 0x00;
                pBuff[5] =Convert.ToByte( VariableLen);//对于16bit变量，此数值为两倍
                pBuff[6] = Convert.ToByte(VariableLen * 2); //需要写的字节数
                //写入数据字节数
                Array.Copy(havingSendData, 0, pBuff, 7, len);
                int CRCdata = MyConvert.Crc16(pBuff, pBuff.Length - 2);
                pBuff[pBuff.Length - 2] = (byte)(CRCdata & 0xFF);    //CRC校验位 低位在前
                pBuff[pBuff.Length - 1] = (byte)(CRCdata >> 8);    //CRC校验高位
                return pBuff;
            }
            catch (Exception ex)
            {
                byte[] dataresponse = new byte[1] { 0 };
                Printf("@@@@@@@@@@@@@@@@@@@@\r\n" + ex.ToString() + "\r\n");
                return dataresponse;
            }
        }
        /// <summary>
        /// Sizes the frame from U8VariableLen instead of the data array. An odd length is rounded
        /// up and 2 more bytes are added: 5 becomes 8, giving 4 registers and a 17-byte frame. An
        /// even 4 becomes 6, giving 3 registers.
        /// </summary>
        private byte[] CommandArrangeFunction2(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int U8VariableLen)
        {
            try
            {
                int var = 0;
                if (U8VariableLen % 2 != 0)
                {
                    U8VariableLen++;
                    U8VariableLen += 2;
                    var = U8VariableLen / 2;
                }
                else
                {
                    U8VariableLen += 2;
                    var = U8VariableLen / 2;
                }
                //至少一个
                byte[] pBuff = new byte[U8VariableLen + 9];
                //address
                pBuff[0] = Convert.ToByte(addr);//com_addr;
                pBuff[1] = Convert.ToByte(FunctionNumber);//功能码
                pBuff[2] = Convert.ToByte(RegisterNumber >> 8);  //起始地址
                pBuff[3] = Convert.ToByte(RegisterNumber & 0xFF);  //起始地址
                pBuff[4] = 0x00;
                pBuff[5] = Convert.ToByte(var);
                pBuff[6] = Convert.ToByte(U8VariableLen); //需要写的字节数
                //写入数据字节数
                Array.Copy(havingSendData, 0, pBuff, 7, U8VariableLen);
                int CRCdata = MyConvert.Crc16(pBuff, pBuff.Length - 2);
                pBuff[pBuff.Length - 2] = (byte)(CRCdata & 0xFF);    //CRC校验位 低位在前
                pBuff[pBuff.Length - 1] = (byte)(CRCdata >> 8);    //CRC校验高位
                return pBuff;
            }
            catch (Exception ex)
            {

                byte[] dataresponse = new byte[1] { 0 };
                Printf("\r\nCommandArrangeFunction2" + ex.ToString() + "\r\n");
                return dataresponse;
            }
        }

        /// <summary>
        /// Same layout as the overload above, but the adjusted byte count is capped at MaxLen. For
        /// example, 12 becomes 14, is capped to 10, and gives 5 registers.
        /// </summary>
        private byte[] CommandArrangeFunction2(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int U8VariableLen, int MaxLen)
        {
            try
            {
                int var = 0;
                if (U8VariableLen % 2 != 0)
                {
                    U8VariableLen++;
                    U8VariableLen += 2;
                    var = U8VariableLen / 2;
                }
                else
                {
                    U8VariableLen += 2;
                    var = U8VariableLen / 2;
                }
                if (U8VariableLen > MaxLen)
                {
                    U8VariableLen = MaxLen;
                    var = U8VariableLen / 2;
                }
                //至少一个
                byte[] pBuff = new byte[U8VariableLen + 9];
                //address
                pBuff[0] = Convert.ToByte(addr);//com_addr;
                pBuff[1] = Convert.ToByte(FunctionNumber);//功能码
                pBuff[2] = Convert.ToByte(RegisterNumber >> 8);  //起始地址
                pBuff[3] = Convert.ToByte(RegisterNumber & 0xFF);  //起始地址
                pBuff[4] = 0x00;
                pBuff[5] = Convert.ToByte(var);
                pBuff[6] = Convert.ToByte(U8VariableLen); //需要写的字节数
                //写入数据字节数
                Array.Copy(havingSendData, 0, pBuff, 7, U8VariableLen);
                int CRCdata = MyConvert.Crc16(pBuff, pBuff.Length - 2);
                pBuff[pBuff.Length - 2] = (byte)(CRCdata & 0xFF);    //CRC校验位 低位在前
                pBuff[pBuff.Length - 1] = (byte)(CRCdata >> 8);    //CRC校验高位
                return pBuff;
            }
            catch (Exception ex)
            {

                byte[] dataresponse = new byte[1] { 0 };
                Printf("\r\nCommandArrangeFunction2" + ex.ToString() + "\r\n");
                return dataresponse;
            }
        }

        /// <summary>
        /// Sizes the frame by RegisterLen registers rather than by the data length. Shorter data
        /// leaves the remaining register bytes zero. Data longer than RegisterLen*2 bytes makes the
        /// copy throw, and a single zero byte is returned.
        /// </summary>
        private byte[] CommandArrangeFunctionLastAddZero(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int RegisterLen)
        {
            int len;
            try
            {
                //至少一个
                len = havingSendData.Length;
                byte[] pBuff = new byte[RegisterLen * 2 + 9];
                //address
                pBuff[0] = Convert.ToByte(addr);//com_addr;
                pBuff[1] = Convert.ToByte(FunctionNumber);//功能码
                pBuff[2] = Convert.ToByte(RegisterNumber >> 8);  //起始地址
                pBuff[3] = Convert.ToByte(RegisterNumber & 0xFF);  //起始地址
                pBuff[4] = 0x00;
                pBuff[5] = Convert.ToByte(RegisterLen);//对于16bit变量此数值为两倍
                pBuff[6] = Convert.ToByte(RegisterLen * 2); //需要写的字节数
                //写入数据字节数
                Array.Copy(havingSendData, 0, pBuff, 7, len);
                int CRCdata = MyConvert.Crc16(pBuff, pBuff.Length - 2);
                pBuff[pBuff.Length - 2] = (byte)(CRCdata & 0xFF);    //CRC校验位 低位在前
                pBuff[pBuff.Length - 1] = (byte)(CRCdata >> 8);    //CRC校验高位
                return pBuff;
            }
            catch (Exception ex)
            {
                byte[] dataresponse = new byte[1] { 0 };
                Printf("\r\n CommandArrangeFunction2" + ex.ToString() + "\r\n");
                return dataresponse;
            }
        }
        //读取参数 ：addr 设备地址，FunctionNumber 功能码，RegisterNumber 寄存器编号，ReadLen读取长度
        private byte[] AskParmeterFucntion(int addr, int FunctionNumber, int RegisterNumber, int ReadLen)
        {
            try
            {
                byte[] arr = new byte[8]
                  {
                      Convert.ToByte(addr),
                      Convert.ToByte(FunctionNumber),
                      Convert.ToByte(RegisterNumber >> 8),
                      Convert.ToByte(RegisterNumber&0xFF),
                      Convert.ToByte(ReadLen >> 8),
                      Convert.ToByte(ReadLen&0xFF),
                      0,
                      0
                  };
                int CRCdata = MyConvert.Crc16(arr, arr.Length - 2);
                arr[arr.Length - 2] = (byte)(CRCdata & 0xFF);    //CRC校验位 低位在前
                arr[arr.Length - 1] = (byte)(CRCdata >> 8);    //CRC校验高位
                return arr;
            }
            catch (Exception ex)
            {

                byte[] dataresponse = new byte[1] { 0 };
                Printf("@\r\n CommandArrangeFunction2" + ex.ToString() + "\r\n");
                return dataresponse;
            }
        }
        //=====读取当前时间
        private void ReadCurrentTime()
        {
            try
            {
                // VOLTAGE sets the buffer size, which must be at least 8 for the 4-register read.
                byte[] mybuf = new byte[VOLTAGE];
                if (readModBusAddress(4, TIME_NORMAL, ref mybuf, 0x03) == false)
                {
                    return;
                }
                string str = mybuf[0].ToString("X2");
                // int.Parse throws if the byte has a hex letter digit; the catch then logs the
                // error.
                int yyy = 2000 + int.Parse(str);
                label_time.Text = yyy.ToString() + "-" + mybuf[1].ToString("X2") + "-" + mybuf[2].ToString("X2") + " " + mybuf[3].ToString("X2") + ":" + mybuf[4].ToString("X2") + ":" + mybuf[5].ToString("X2");
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取485模式 异常：" + ex.Message.ToString());
            }
            finally
            {
                // isThreadAlive is cleared on every exit path, including the early return after a
                // failed read.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Sends a read to dev_addr and accepts only a reply of exactly the expected size, echoing
        /// the address and function and passing the CRC. Only then is the payload copied into
        /// mydata, which is cleared first so a failure leaves zeros.
        /// </summary>
        public bool readModBusAddress(int readlen, int addr, ref byte[] mydata, byte stat = 0x03)
        {
            Array.Clear(mydata, 0, mydata.Length);
            byte[] arr = ModBusSend.SendTrainCyclostyle(dev_addr, null, addr, readlen, stat);//readlen: 读多少个  /stat:  读还是 写
            // Functions 1 and 2 expect a 6-byte reply: address, function, count 1, one data byte,
            // and CRC low and high.
            if ((stat == 0x02) || (stat == 0x01))
            {
                SendDataToSerialPort(arr);//发送
                WaitRespondData(dev_addr, stat, 2, WatiTime);
                if (ReceiveLen != 6)
                {
                    return false;
                }
                if (response[0] != dev_addr || response[1] != stat || response[2] != 1)
                {
                    return false;
                }
                int crc = ModBusSend.Crc16(response, 4);
                // The received CRC is rebuilt from the two trailing bytes as (high << 8) + low
                // before comparing.
                if (crc != (response[5] << 8) + response[4])
                {
                    return false;
                }
                Array.ConstrainedCopy(response, 3, mydata, 0, 1);

            }
            else
            {
                SendDataToSerialPort(arr);//发送

                // For register reads, a reply of readlen registers is readlen*2 + 5 bytes. For
                // readlen 4 that is 13 bytes: byte count 8 at response[2] and the CRC at 11 and
                // 12. mydata must hold readlen*2 bytes.
                WaitRespondData(dev_addr, stat, readlen * 2, WatiTime);

                if (ReceiveLen != ((readlen * 2) + 5))
                {
                    return false;
                }
                if (response[0] != dev_addr || response[1] != stat || response[2] != readlen * 2)
                {
                    return false;
                }

                int crc = ModBusSend.Crc16(response, (readlen * 2) + 3);
                if (crc != (response[(readlen * 2) + 4] << 8) + response[(readlen * 2) + 3])
                {
                    return false;
                }
                Array.ConstrainedCopy(response, 3, mydata, 0, readlen * 2);
            }
            return true;
        }
        /// <summary>
        /// Writes con registers at addr and expects the 8-byte echo reply, whose first four bytes
        /// repeat the slave address, function and start address. Success rests only on ReceiveLen
        /// and these checks, not on WaitRespondData's return value.
        /// </summary>
        public bool writerModBusAddress(int addr, byte[] mydata, byte stat, int con)
        {
            byte[] arr = ModBusSend.SendTrainCyclostyle(dev_addr, mydata, (addr), con, stat);
            SendDataToSerialPort(arr);//发送
            WaitRespondData(dev_addr, 0x10, WatiTime);
            if (ReceiveLen != 8)
            {
                return false;
            }
            if (response[0] != dev_addr || response[1] != stat || response[2] != (addr >> 8) || response[3] != (addr & 0xff))
            {
                return false;
            }
            int crc = ModBusSend.Crc16(response, 6);
            if (crc != (response[7] << 8) + response[6])
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same checks as writerModBusAddress, but the wait is 2000 ms longer than WatiTime, giving
        /// the device extra time before it answers.
        /// </summary>
        public bool saveModBusAddress(int addr, byte[] mydata, byte stat, int con)
        {
            byte[] arr = ModBusSend.SendTrainCyclostyle(dev_addr, mydata, addr, con, stat);
            SendDataToSerialPort(arr);//发送
            WaitRespondData(dev_addr, stat, 2000 + WatiTime);

            if (ReceiveLen != 8)
            {
                return false;
            }
            if (response[0] != dev_addr || response[1] != stat || response[2] != (addr >> 8) || response[3] != (addr & 0xff))
            {
                return false;
            }
            int crc = ModBusSend.Crc16(response, 6);
            if (crc != (response[7] << 8) + response[6])
            {
                return false;
            }

            return true;
        }
        #endregion
        #region 校时
        /// <summary>
        /// Worker-thread body started by time_Click. It takes the device id from comboBox_dev,
        /// writes the PC's current time to TIME_NORMAL, then writes 1 to register 0x5200 through
        /// saveModBusAddress.
        /// </summary>
        private void CheckTime()
        {
            try
            {
                int node = 0;
                if (NotOpenPort()) return;
                if (int.TryParse(comboBox_dev.Text, out node))
                {
                    // Only ids 1 to 252 are accepted, and a valid id also becomes dev_addr.
                    if (node == 0 || node >= 253)
                    {
                        Printf("请选择设备ID\r\n");
                        return;
                    }
                    else
                    {
                        dev_addr = node;
                    }
                }
                else
                {
                    Printf("请选择设备ID\r\n");
                    return;
                }
                int stat = 16;
                byte b_stat = (byte)stat;
                DateTime dt;
                dt = new DateTime();
                dt = DateTime.Now;
                // Each field is formatted as decimal text and then parsed as hex, so the digits
                // carry over unchanged. For example, 45 minutes becomes "45" and then the byte
                // 0x45. This is the reverse of the display in ReadCurrentTime.
                string scurrent_Year = Convert.ToString(dt.Year - 2000);
                string scurrent_Month = Convert.ToString(dt.Month);
                string scurrent_Day = Convert.ToString(dt.Day);
                string scurrent_Hour = Convert.ToString(dt.Hour);
                string scurrent_Mintue = Convert.ToString(dt.Minute);
                string scurrent_Second = Convert.ToString(dt.Second);
                int Omiga = (int)dt.DayOfWeek;
                byte[] arr = new byte[8];
                arr[0] = Convert.ToByte(scurrent_Year, 16);
                arr[1] = Convert.ToByte(scurrent_Month, 16);
                arr[2] = Convert.ToByte(scurrent_Day, 16);
                arr[3] = Convert.ToByte(scurrent_Hour, 16);
                arr[4] = Convert.ToByte(scurrent_Mintue, 16);
                arr[5] = Convert.ToByte(scurrent_Second, 16);
                // Byte 6 is sent as zero, and byte 7 carries the weekday.
                arr[6] = 0;
                arr[7] = (byte)dt.DayOfWeek;
                // DayOfWeek counts Sunday as 0. It is sent as 7 here, so the weekday runs from 1
                // to 7.
                if (arr[7] == 0x00)
                    arr[7] = 0x07;
                // Function 16 with 4 registers sends all 8 bytes prepared above.
                byte[] arr1 = SendTrainCyclostyle(dev_addr, arr, TIME_NORMAL, 4, b_stat);
                SendDataToSerialPort(arr1);
                // Only the wait result is checked for the time write. The reply's contents are not
                // inspected before the save step.
                bool bo = WaitRespondData(dev_addr, 0x10, WatiTime);
                if (!bo)
                {
                    Printf("\r\n 设置 校时 错误：");
                    return;
                }
                byte[] data = new byte[2] { 0, 0x01 };
                if (saveModBusAddress(0x5200, data, 0x10, data.Length / 2) == false)
                {
                    Printf("\r\n保存校时参数失败 \r\n  ");
                    isThreadAlive = false;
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
        /// Starts CheckTime on a new thread unless another worker is flagged as running.
        /// CheckTime's finally clears the flag again.
        /// </summary>
        private void time_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(CheckTime);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 校时 异常" + ex.Message.ToString());
            }
        }

        private void button97_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands ReadCurrentTime to AddMyList rather than starting a thread here.
                AddMyList(new Action(ReadCurrentTime));
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取当前时间 异常" + ex.Message.ToString());
            }
        }
        #endregion

        private void comboBox_dev_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BeginInvoke defers InvokeAfter to a later message, so the combo box finishes its own
            // selection update before its Text is rewritten.
            this.BeginInvoke(new EventHandler(InvokeAfter), new object[] { sender, e });
        }
        private void InvokeAfter(object sender, EventArgs e)
        {
            string str = "";
            if (comboBox_dev.SelectedItem == null) return;
            str = comboBox_dev.SelectedItem.ToString();
            // Keeps only the text before the first space. An item such as "17 name" sets Text to
            // "17" before getmodbusid parses it.
            string[] strs = str.Split(' ');
            comboBox_dev.Text = strs[0];//设备地址
            getmodbusid();
        }
        private void comboBox_dev_TextChanged(object sender, EventArgs e)
        {
            int node = 0;
            // Only ids 1 to 252 update dev_addr. Other or non-numeric text leaves the previous
            // address in place.
            if (int.TryParse(comboBox_dev.Text, out node))
            {
                if (node == 0 || node >= 253)
                {
                    return;
                }
                else
                {
                    dev_addr = node;
                }
            }

        }





        //恢复出厂设置
        private void reset_fac_Click(object sender, EventArgs e)
        {
            try
            {
                if (NotOpenPort()) return;
                // get_all acts as the busy flag for this exchange, and a second click while it is
                // set does nothing.
                if (get_all) { return; }//如果正在刷新数据，需要阻塞
                get_all = true;
                int stat = 16;
                byte b_stat = (byte)stat;
                DateTime dt;
                //数据
                dt = new DateTime();
                dt = DateTime.Now;

                byte[] arr1 = new byte[2] { 0x00, 0x02 };
                // Writes one register at GLOBAL_PARA with the value 0x0002 using function 16. The
                // frame is the 6-byte head, a byte count of 2, 2 data bytes and 2 CRC bytes, 11 in
                // all.
                byte[] Tx = SendTrainCyclostyle(dev_addr, arr1, GLOBAL_PARA, 1, b_stat);
                // Writes straight to the port instead of using SendDataToSerialPort, and logs the
                // frame itself with a timestamp.
                serialPort1.Write(Tx, 0, Tx.Length);

                Printf(">[Tx ->][");
                Printf(serialPort1.PortName);
                Printf("]");
                Printf("[");
                Printf(string.Format("{0:D2}", dt.Hour));
                Printf(":");
                Printf(string.Format("{0:D2}", dt.Minute));
                Printf(":");
                Printf(string.Format("{0:D2}", dt.Second));
                Printf(":");
                Printf(string.Format("{0:D3}", dt.Millisecond));
                Printf("]");
                Printf("\r\n");


                for (int i = 0; i < Tx.Length; i++)
                {
                    Printf(Tx[i].ToString("X2"));
                    Printf(" ");
                }
                Printf("\r\n");

                // The fixed 100 ms pause gives the device time to start replying before the buffer
                // is polled.
                System.Threading.Thread.Sleep(100);//等待响应数据
                // This loop polls without sleeping until bytes arrive, get_all is cleared or the
                // port's read timeout has passed since the send. It reads whatever has arrived by
                // that point, which may be only part of the reply.
                while (true)
                {
                    //开始解析
                    int recev_cnt = serialPort1.BytesToRead;//串口接收缓冲区中的数据
                    if (recev_cnt > 0)//串口收到数据响应
                    {//设置响应数据
                        // response_len is set to whatever had arrived at that moment, and response
                        // must be large enough to hold it.
                        response_len = recev_cnt;
                        serialPort1.Read(response, 0, response_len);
                        break;
                    }
                    // The time limit counts from dt, taken before the send, so the 100 ms sleep is
                    // included in ReadTimeout.
                    if (!get_all || DateTime.Now > dt.AddMilliseconds(serialPort1.ReadTimeout))
                    {
                        get_all = false;
                        return;
                    }
                }

                //=========================================
                get_all = false;
                Printf(">[Rx <-][");
                Printf(serialPort1.PortName);
                Printf("]");
                Printf("\r\n");

                for (int i = 0; i < response_len; i++)
                {
                    Printf(response[i].ToString("X2"));
                    Printf(" ");
                }
                Printf("\r\n");
                // Success is reported only when CheckResponse accepts the bytes. A rejected reply
                // ends the handler with nothing logged.
                if (CheckResponse(response, response_len))
                {

                    Printf("\r\n");
                    Printf("------恢复成功！------");
                    Printf("\r\n");
                    return;
                }
            }
            catch
            {
                // Any exception here is treated as a lost port: a message is shown and the process
                // exits.
                MessageBox.Show("电脑端串口被拔出，请重新连接后，在启动软件");
                Environment.Exit(0);
            }
        }
        private void reset_dev_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(RestartEquipment));
            }
            catch (Exception ex)
            {
                Printf("\r\n reset_dev_Click" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Sends the same GLOBAL_PARA write as the factory reset, but with the value 0x0001. No
        /// reply is read; the request is only sent.
        /// </summary>
        private void RestartEquipment()
        {
            try
            {
                // An empty device field stops here, before the port check, with a hint that 17 is
                // the default address.
                if (GetComboBoxText(comboBox_dev) == "")
                {
                    Printf("\r\n 请输入设备地址，默认是17");
                    return;
                }
                if (NotOpenPort()) return;
                int stat = 16;
                byte b_stat = (byte)stat;
                DateTime dt;
                dt = new DateTime();
                dt = DateTime.Now;

                byte[] arr1 = new byte[2] { 0x00, 0x01 };
                byte[] Tx = SendTrainCyclostyle(dev_addr, arr1, GLOBAL_PARA, 1, b_stat);

                SendDataToSerialPort(Tx);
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


        //=====================================


        private void GetResponse(ref byte[] response)
        {
            for (int i = 0; i < response.Length; i++)
            {
                response[i] = (byte)serialPort1.ReadByte();
            }
        }

        /// <summary>
        /// Reads dev_reg_len registers at DEVICE_NAME from dev_addr, then shows the name in the
        /// label and text box. It returns true only when the CRC check passes.
        /// </summary>
        private bool get_dev_name()
        {//读取设备名称
            try
            {
                byte[] buf = new byte[VOLTAGE];
                int ii = 0;

                int stat = 0x03;
                byte b_stat = (byte)stat;
                byte[] arr = SendTrainCyclostyle(dev_addr, null, DEVICE_NAME, dev_reg_len, b_stat);
                SendDataToSerialPort(arr);//发送
                // A timed-out wait does not end the method. It pauses 1 ms and then checks
                // whatever response and ReceiveLen hold.
                if (WaitRespondData(dev_addr, 3, 4 * 15, WatiTime) == false)
                {
                    System.Threading.Thread.Sleep(1);
                }
                if (CRC16.Check(response, ReceiveLen) == true)//crc校验成功
                {
                    // Zero bytes are skipped but copying continues, unlike the scan in
                    // Search_Start, which stops at the first zero.
                    for (int j = 0; j < response[2]; j++)
                    {
                        if (response[j + 3] > 0)
                        {
                            buf[ii] = response[j + 3];
                            ii++;
                        }
                    }
                    // The whole VOLTAGE-sized buffer is decoded with the system default code page.
                    dev_name = System.Text.Encoding.Default.GetString(buf); //dev name

                    label_dev_name.Text = dev_name_or + dev_name;
                    textBox_devname2.Text = dev_name;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 设备名 异常：" + ex.Message.ToString());
                return false;
            }
        }
        //===================================================================
        private bool get_mcu_rs485()
        {

            try
            {
                byte[] buf = new byte[VOLTAGE];
                int ii = 0;
                int a;

                //请求发送
                int stat = 0x03;
                byte b_stat = (byte)stat;
                byte[] arr = SendTrainCyclostyle(dev_addr, null, UART_CFG, 2, b_stat);
                SendDataToSerialPort(arr);//发送

                WaitRespondData(dev_addr, 3, 4, WatiTime);

                if (CRC16.Check(response, ReceiveLen) == true)//crc校验成功
                {
                    for (int j = 0; j < response[2]; j++)
                    {
                        buf[ii] = response[j + 3];
                        ii++;
                    }

                    // The position of a matching entry in this table is used directly as the index
                    // into rs485_baud.
                    int[] baud_lut = {
                MB_MAX_LENGTH,
                2400,
                4800,
                0X2580,
                14400,
                19200,
                0X9600,
                56000,
                57600,
                115200,
                230400};
                    // The first three bytes form a big-endian 24-bit value. For example, 0x01 0xC2
                    // 0x00 gives 1*65536 + 194*256 + 0 = 115200. If no entry matches, the baud
                    // selection is left unchanged.
                    a = buf[2] + 256 * buf[1] + 65536 * buf[0];
                    for (int i = 0; i < baud_lut.Length; i++)
                    {
                        if (a == baud_lut[i])
                        {
                            rs485_baud.SelectedIndex = i;
                            break;
                        }
                    }

                    // Byte 3 holds bit flags. Both low bits set select data index 1, and any other
                    // pattern selects 0.
                    if ((buf[3] & 3) == 3)
                    {
                        rs485_data.SelectedIndex = 1;
                    }
                    else
                    {
                        rs485_data.SelectedIndex = 0;
                    }
                    // Bit 2 set selects stop-bit index 1.
                    if ((buf[3] & 4) == 4)
                    {
                        rs485_stop.SelectedIndex = 1;
                    }
                    else
                    {
                        rs485_stop.SelectedIndex = 0;
                    }
                    // Bits 3 and 4 both set select parity index 2, only bit 3 selects index 1, and
                    // anything else, including bit 4 alone, selects 0.
                    if ((buf[3] & 0x18) == 0x18)
                    {
                        rs485_parity.SelectedIndex = 2;
                    }
                    else if ((buf[3] & 0x18) == 0x08)
                    {
                        rs485_parity.SelectedIndex = 1;
                    }
                    else
                    {
                        rs485_parity.SelectedIndex = 0;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取串口参数 异常：" + ex.Message.ToString());
                return false;
            }
        }
    }
    //=======================
}
