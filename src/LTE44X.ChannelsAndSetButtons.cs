/*
 * Fills each report group's length combo box according to the start channel chosen in the matching
 * start combo box. It also builds four-byte channel-query descriptors and maps address values back
 * to a type code and a start offset. Other members check response CRCs and connect the form's
 * setting buttons to device setters. Most *_TypeChange methods read ReportStartAddressArry[Index]
 * and rebuild ReportAddressLenArry[Index] at the same index, so the start selection must be made
 * before they are called. Setting buttons take one of two paths: many start a one-off worker
 * thread stored in MainThread, guarded by the shared isThreadAlive flag, while others pass their
 * setter to AddMyList. The last handlers close the serial port and hide the form, or queue a WiFi
 * MAC query.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        #region 变量定义



        #endregion

        #region 初始化X通道参数刷新
        /// <summary>
        /// 初始化参数 刷新
        /// </summary>
        /// <param name="Index"></param>
        private void Voltage_TypeChange(int Index)//电压通道选择类型
        {
            // The switch is keyed on the start combo at the same Index. In every case the items
            // count down from all channels left after that start to a single channel. Example:
            // start index 1 (channel B) leaves channels 2 to 4, so the items are 2,3,4, then 2,3,
            // then 2 alone. A SelectedIndex of -1 or above 3 matches no case and leaves the length
            // list as it was.
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                case 0://1-A路上报
                    // The list is cleared before AddRange so items from the previous start
                    // selection do not remain alongside the new ones.
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压1,2,3,4上报", "电压1,2,3上报", "电压1,2上报", "仅电压1上报" });
                    // Index 0 is the widest report for this start. Setting it makes the length
                    // combo always hold a selection after a start change, and raises its
                    // SelectedIndexChanged event if a handler is attached.
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 1://2-B路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压2,3,4上报", "电压2,3上报", "仅电压2上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 2://3-C路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压3,4上报", "仅电压3上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 3://4-D路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "仅电压4上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
            }
        }

        private void Current_TypeChange(int Index)//电流通道选择类型
        {
            // Has the same four start cases and the same item counts as Voltage_TypeChange, with
            // current labels in place of voltage labels. The two lists must stay in step if the
            // channel layout changes.
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                case 0://1-A路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电流1,2,3,4上报", "电流1,2,3上报", "电流1,2上报", "仅电流1上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 1://2-B路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电流2,3,4上报", "电流2,3上报", "仅电电流2上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 2://3-C路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "电流3,4上报", "仅电流3上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 3://4-D路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "仅电流4上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
            }
        }

        private void Temperature_TypeChange(int Index)  //温度选择类型
        {
            // The start selection is ignored here because there is only one temperature channel.
            // The single item matches the 1 - Len - Start count that GenerateALLCommand uses for
            // temperature, which gives 1 when Start and Len are both 0.
            ReportAddressLenArry[Index].Items.Clear();
            ReportAddressLenArry[Index].Items.AddRange(new object[] { "仅温度1上报" });
            ReportAddressLenArry[Index].SelectedIndex = 0;
        }
        private void Key_TypeChange(int Index)     //按键选择类型
        {
            // Follows the same pattern as the voltage and current methods: start A offers four
            // widths, B three, C two and D one, and the first item is selected.
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                case 0://1-A路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "按键1,2,3,4上报", "按键1,2,3上报", "按键1,2上报", "仅按键1上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 1://2-B路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "按键2,3,4上报", "按键2,3上报", "仅按键2上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 2://3-C路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "按键3,4上报", "仅按键3上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 3://4-D路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "仅按键4上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
            }
        }
        private void Pulse_TypeChange(int Index)	//脉冲选择类型
        {
            // Pulse channels use the same four-start, count-down layout. Item 0 is always the
            // report that runs from the start channel through channel 4.
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                case 0://1-A路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "脉冲1,2,3,4上报", "脉冲1,2,3上报", "脉冲1,2上报", "仅脉冲1上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 1://2-B路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "脉冲2,3,4上报", "脉冲2,3上报", "仅脉冲2上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 2://3-C路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "脉冲3,4上报", "仅脉冲3上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 3://4-D路上报
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] { "仅脉冲4上报" });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
            }
        }

        private void CloseChange(int Index)//数通道关闭类型
        {
            // A closed group still gets one item, 关闭, so the length combo is never empty and its
            // SelectedIndex ends at 0 rather than -1.
            ReportAddressLenArry[Index].Items.Clear();
            ReportAddressLenArry[Index].Items.AddRange(new object[] { "关闭" });
            ReportAddressLenArry[Index].SelectedIndex = 0;
        }

        /// <summary>
        /// 查询 通道长度
        /// </summary>
        /// <param name="type">0 数字输出  1 数字输入  2 电压  3 电流  4 温度  5 按键  6 脉冲  7 GPS</param>
        /// <param name="Start">起始</param>
        /// <param name="Len">长度</param>
        /// <returns></returns>
        private byte[] GenerateALLCommand(int type, int Start, int Len)//生成查询通道队列
        {
            // A new 4-byte array is returned on each call. Bytes 0 and 1 carry the start address,
            // with byte 0 set to zero for every type except GPS. Byte 2 is always zero, and byte 3
            // carries the channel count.
            byte[] BytesDats = new byte[4];
            switch (type)
            {
                case 0://0数字输出查询
                    BytesDats[0] = 0x00;
                    BytesDats[1] = (byte)Start;
                    BytesDats[2] = 0x00;
                    // The channel count is 4 - Len - Start. Example: Start 1 with Len 0 gives 3,
                    // the size of the first item Voltage_TypeChange offers for start B, and Start
                    // 1 with Len 2 gives 1. Results below zero wrap in the default unchecked cast,
                    // so Start 3 with Len 2 gives -1, which becomes byte 255.
                    BytesDats[3] = (byte)(4 - Len - Start);
                    break;
                case 1://1数字输入查询
                    BytesDats[0] = 0x00;
                    // The layout is the same as for digital output, but Start is added to the
                    // DIGITAL_INPUT base so that it selects a channel inside that block.
                    BytesDats[1] = (byte)(DIGITAL_INPUT + Start);
                    BytesDats[2] = 0x00;
                    BytesDats[3] = (byte)(4 - Len - Start);
                    break;
                case 2://2电压查询
                    BytesDats[0] = 0x00;
                    // The address is the VOLTAGE base plus the start offset. The count rule is the
                    // same four-channel formula as the other four-channel types.
                    BytesDats[1] = (byte)(VOLTAGE + Start);
                    BytesDats[2] = 0x00;
                    BytesDats[3] = (byte)(4 - Len - Start);
                    break;
                case 3://3电流查询
                    BytesDats[0] = 0x00;
                    // The address is the CURRENT base plus Start, with the same four-channel
                    // count.
                    BytesDats[1] = (byte)(CURRENT + Start);
                    BytesDats[2] = 0x00;
                    BytesDats[3] = (byte)(4 - Len - Start);
                    break;
                case 4://4温度查询
                    BytesDats[0] = 0x00;
                    // The address is the TEMPERATURE base plus Start.
                    BytesDats[1] = (byte)(TEMPERATURE + Start);
                    BytesDats[2] = 0x00;
                    // The temperature count starts from 1 instead of 4. Start 0 with Len 0 gives
                    // 1, the only channel. Any other Start or Len wraps below zero when cast to
                    // byte.
                    BytesDats[3] = (byte)(1 - Len - Start);
                    break;
                case 5://5按键查询
                    BytesDats[0] = 0x00;
                    // The address is the KEY base plus Start, with the four-channel count.
                    BytesDats[1] = (byte)(KEY + Start);
                    BytesDats[2] = 0x00;
                    BytesDats[3] = (byte)(4 - Len - Start);
                    break;
                case 6://6脉冲计数
                    BytesDats[0] = 0x00;
                    // The address is the PULSECOUNTER base plus Start, with the four-channel
                    // count.
                    BytesDats[1] = (byte)(PULSECOUNTER + Start);
                    BytesDats[2] = 0x00;
                    BytesDats[3] = (byte)(4 - Len - Start);
                    break;
                case 7://7GPS 信息
                    // GPS ignores Start and Len and always yields the fixed bytes 0x21, 0xB0,
                    // 0x00, 0x04, unless the -1 check after the switch zeroes them.
                    BytesDats[0] = 0x21;
                    BytesDats[1] = 0xB0;
                    BytesDats[2] = 0x00;
                    BytesDats[3] = 0x04;
                    break;
                case 8://X查询为空
                    // Type 8 is the empty query. Type 8 and every unknown type produce four zero
                    // bytes.
                    BytesDats[0] = 0x00;
                    BytesDats[1] = 0x00;
                    BytesDats[2] = 0x00;
                    BytesDats[3] = 0x00;
                    break;
                default:
                    BytesDats[0] = 0x00;
                    BytesDats[1] = 0x00;
                    BytesDats[2] = 0x00;
                    BytesDats[3] = 0x00;
                    break;
            }
            // This check runs after the switch so that a start or length of -1 overrides every
            // type, GPS included. -1 is the value GetReportStartAddress returns for an unknown
            // address.
            if (Start == -1 || Len == -1) { BytesDats[0] = 0x00; BytesDats[1] = 0x00; BytesDats[2] = 0x00; BytesDats[3] = 0x00; }
            return BytesDats;
        }

        private void GPS_Info(int Index)
        {
            // GPS has one fixed-length report, so the list holds a single item whatever start is
            // selected.
            ReportAddressLenArry[Index].Items.Clear();
            ReportAddressLenArry[Index].Items.AddRange(new object[] { "GPS 信息定长" });
            ReportAddressLenArry[Index].SelectedIndex = 0;
        }

        /// <summary>
        /// 上报通道类型
        /// </summary>
        /// <param name="Nunber">起始地址</param>
        /// <returns></returns>
        private int GetReportType(int Nunber)//查询地址分配的是哪个类型的通道
        {
            // Each test covers a block of five values, from base to base+4. The blocks do not
            // overlap, so the order of the tests does not change the result. Example: 0x82 falls
            // in 0x80 to 0x84 and returns 2, which is voltage in GenerateALLCommand's numbering.
            // Any number outside every block, negatives included, returns 8, the empty query.
            if (Nunber >= 0x00 && Nunber <= 0x04) { return 0; }
            else if (Nunber >= 0x20 && Nunber <= 0x24) { return 1; }
            else if (Nunber >= 0x80 && Nunber <= 0x84) { return 2; }
            else if (Nunber >= 0xC0 && Nunber <= 0xC4) { return 3; }
            else if (Nunber >= 0xA0 && Nunber <= 0xA4) { return 4; }
            else if (Nunber >= 0x40 && Nunber <= 0x44) { return 5; }
            else if (Nunber >= 0x60 && Nunber <= 0x64) { return 6; }
            else if (Nunber == 0xB0) { return 7; }
            else return 8;
        }
        /// <summary>
        /// 转换到每A B  C D 通到起始
        /// </summary>
        /// <param name="Nunber"></param>
        /// <returns></returns>
        private int GetReportStartAddress(int Nunber)//查询起始地址是A B C D 哪个通道
        {
            // Returns the offset inside a block: 0 to 3 for channels A to D, the same range as the
            // start combo's SelectedIndex. This method accepts only base to base+3, so 0x04 gives
            // type 0 from GetReportType but -1 here.
            switch (Nunber)
            {
                case 0x00: return 0; case 0x01: return 1; case 0x02: return 2; case 0x03: return 3;
                case 0x20: return 0; case 0x21: return 1; case 0x22: return 2; case 0x23: return 3;
                case 0x80: return 0; case 0x81: return 1; case 0x82: return 2; case 0x83: return 3;
                case 0xC0: return 0; case 0xC1: return 1; case 0xC2: return 2; case 0xC3: return 3;
                case 0xA0: return 0; case 0xA1: return 1; case 0xA2: return 2; case 0xA3: return 3;
                case 0x40: return 0; case 0x41: return 1; case 0x42: return 2; case 0x43: return 3;
                case 0x60: return 0; case 0x61: return 1; case 0x62: return 2; case 0x63: return 3;
                // 0x21B0 is the value of the GPS descriptor's first two bytes, 0x21 and 0xB0, read
                // high byte first.
                case 0x21B0: return 0;
            }
            // Any value not listed returns -1, and GenerateALLCommand turns a -1 start into the
            // all-zero descriptor.
            return -1;
        }
        #endregion
        /// <summary>
        /// 仪表响应命令 CRC 校验
        /// </summary>
        /// <param name="response">响应命令</param>
        ///<param name="len">校验长度</param>
        /// <returns>校验结果对错</returns>
        public static bool CheckResponse(byte[] response, int len)//仪表响应命令 CRC 校验
        {
            // Returns true only when MyConvert.Crc16 returns zero for the given response and len.
            // The len value is passed through unchanged, so the caller decides how many bytes the
            // check covers.
            if (MyConvert.Crc16(response, len) == 0)
                return true;
            return false;
        }
        private void Button37_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one setting thread is started at a time. While isThreadAlive is true the
                // click returns without any message.
                if (isThreadAlive)
                {
                    return;
                }
                // The flag is set on the UI thread before the thread starts. A second click,
                // handled later on the same UI thread, therefore already sees it.
                isThreadAlive = true;
                // SetRelinkTime runs off the UI thread. MainThread holds only the most recently
                // started thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(SetRelinkTime));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 重连时间 异常：" + ee.Message.ToString());
                // The flag is cleared if creating or starting the thread throws, so later clicks
                // are not blocked.
                isThreadAlive = false;
            }
        }

        private void Button39_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Uses the same guard and thread start as the reconnect-time button, running
                // SetRelinkOutTime.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(SetRelinkOutTime));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 重连超时 异常：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button40_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts SetReceiveOutTimeFunction on its own worker thread, under the same
                // isThreadAlive guard.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(SetReceiveOutTimeFunction));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 接收超时 异常：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void button102_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // SetResetTimeFunction runs on the worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(SetResetTimeFunction));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 接收超时 异常：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button60_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_reg_mode_set as the worker. The flag stays set until something else
                // clears it.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_reg_mode_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 注册包发送方式：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button59_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts dtu_reg_Leave on a worker thread. That method reads the form's controls
                // through Invoke.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(dtu_reg_Leave));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 注册包数据：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void dtu_reg_Leave()
        {
            try
            {
                // This runs on a worker thread, so each read of a control goes through Invoke to
                // the UI thread, and the boxed result is cast back.
                if ((bool)Invoke(new Func<bool>(() => checkBox1.Checked)) == true)
                {
                    string s = (string)Invoke(new Func<string>(() => dtu_reg.Text));
                    // In hex mode two characters make one byte, so an odd length cannot be
                    // converted and is rejected. The flag is cleared on this return because no
                    // setter runs.
                    if (s.Length % 2 != 0)
                    {
                        MessageBox.Show("注册包内容为HEX输入，不能为单数", "错误提示");
                        isThreadAlive = false;
                        return;
                    }
                    rtu_reg_data_pre = s;
                    // In hex mode the length is counted in bytes. Example: "A1B2C3" gives 3.
                    registerLen = s.Length / 2;
                    Invoke(new Action(() => RegisterDataLenLabel.Text = "注册包长度为" + registerLen.ToString()));
                }
                else
                {
                    // In text mode the text is taken untrimmed and its characters are counted.
                    // Example: "ABC" gives 3.
                    string str = (string)Invoke(new Func<string>(() => dtu_reg.Text));
                    rtu_reg_data_pre = str;
                    registerLen = str.Length;
                    Invoke(new Action(() => RegisterDataLenLabel.Text = "注册包长度为" + registerLen.ToString()));
                }
                // The length setter runs before the data setter. Both run on this worker thread
                // and use the rtu_reg_data_pre and registerLen values set above.
                rtu_reg_dataLEN_set();
                rtu_reg_data_set();
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置注册包内容：" + ee.Message.ToString());
                // This method clears isThreadAlive only here and on the odd-length return. On the
                // normal path it leaves the flag as it was set.
                isThreadAlive = false;
            }


        }

        private void Button56_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_dtu_HeartTime_set on a worker thread under the shared guard.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_dtu_HeartTime_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 远程服务器端口：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button54_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts dtu_dtu_HeartInformation_Leave, which validates and stores the heartbeat
                // text before sending it.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(dtu_dtu_HeartInformation_Leave));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 心跳内容：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void dtu_dtu_HeartInformation_Leave()
        {
            try
            {
                 // In hex mode the text is trimmed before the length check.
                 if ((bool)Invoke(new Func<bool>(() => checkBox2.Checked)) == true)
                 {
                     // The lambda writes the trimmed text back into HeartData and returns it, so
                     // the box shows exactly what is measured and sent.
                     string h = (string)Invoke(new Func<string>(() => HeartData.Text = HeartData.Text.Trim()));
                     // An odd count of hex characters cannot form whole bytes, so it is rejected
                     // and the flag is cleared.
                     if (h.Length % 2 != 0)
                     {
                         MessageBox.Show("心跳包输入为HEX，不能为奇数个", "错误提示");
                         isThreadAlive = false;
                         return;
                     }
                     HeartData_Text = h;
                     // In hex mode the length is counted in bytes. Example: "0A0B" gives 2.
                     HeartDataLen = HeartData_Text.Length / 2;
                     Invoke(new Action(() => HeartDataLenLabel.Text = "心跳包长度为" + HeartDataLen.ToString()));
                 }
                 else
                 {
                     // The text branch does not trim, so leading and trailing spaces count toward
                     // HeartDataLen.
                     HeartData_Text = (string)Invoke(new Func<string>(() => HeartData.Text));
                     HeartDataLen = HeartData_Text.Length;
                     Invoke(new Action(() => HeartDataLenLabel.Text = "心跳包长度为" + HeartDataLen.ToString()));
                 }
                 // The heartbeat length setter runs before the data setter, in the same order the
                 // registration data uses.
                 rtu_dtu_HeartDataLen_set();
                 rtu_dtu_HeartData_set();
             }
             catch (Exception ee)
             {
                 Printf("\r\n 心跳设置心跳内容内容：" + ee.Message.ToString());
                 isThreadAlive = false;
             }
        }

        private void Button41_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_dtu_apn_name_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_dtu_apn_name_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置 APN地址 异常：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button42_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_dtu_apn_user_set on a worker thread, under the same single-thread
                // guard.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_dtu_apn_user_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置 APN账户 异常：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button43_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_dtu_apn_pwd_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_dtu_apn_pwd_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置 APN密码 异常：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void BtnSetApnEncrpty_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_dtu_apn_encrpty_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_dtu_apn_encrpty_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置 APN加密 异常：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button46_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_MqttAddress_set on a worker thread. Each MQTT button below follows
                // this same pattern.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_MqttAddress_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n MQTT地址：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button45_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_MQTTPort_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_MQTTPort_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n MQTT端口：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button44_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_MQTTID_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_MQTTID_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n MQTT用户名：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button50_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_MQTTPassword_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_MQTTPassword_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n MQTT用户密码：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button49_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_ClientID_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_ClientID_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n MQTTClientID：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button48_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_Subscribe_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_Subscribe_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 订阅主题：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button53_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_Push_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_Push_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 推送主题：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button52_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_MQTTEnable_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_MQTTEnable_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n MQTT使能：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button51_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts SetSSLEMode on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(SetSSLEMode));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n SSL加密：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_dtu_tcpOrudp_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_dtu_tcpOrudp_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 远程服务器地址：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button58_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_dtu_ip_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_dtu_ip_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 远程服务器地址：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button57_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_dtu_port_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_dtu_port_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 远程服务器端口：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }
        private void Button63_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_cloudmode_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_cloudmode_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 云模式：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button62_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_cloudid_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_cloudid_set));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 云账号：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button61_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Starts rtu_cloudpwd_set on a worker thread.
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(rtu_cloudpwd_set));
                MainThread.Start();
            }
            catch (Exception e33)
            {
                Printf("\r\n 云密码：" + e33.Message.ToString());
            }
        }

        private void SetEquipmentLable_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                // The label text is read here on the UI thread, before the worker starts. It is
                // stored in UserLableTextString because SetEquipmentLableFunction runs on a thread
                // that must not touch WinForms controls directly.
                UserLableTextString = UserLableText.Text;
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(new System.Threading.ThreadStart(SetEquipmentLableFunction));
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 上报时间：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }


        private void Button14_Click(object sender, EventArgs e)
        {
            try
            {
                // The setter is handed to AddMyList instead of a new thread. Buttons on this path
                // neither check nor set isThreadAlive.
                AddMyList(new Action(SetSwitchOutputReportEnable));
            }
            catch (Exception ee)
            {
                Printf("\r\n 上报时间：" + ee.Message.ToString());
            }
        }

        private void Button12_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetSwitchInputReportEnable through AddMyList.
                AddMyList(new Action(SetSwitchInputReportEnable));
            }
            catch (Exception ee)
            {
                Printf("\r\n 开关量输入主动上报使能寄存器：" + ee.Message.ToString());
            }
        }
        private void Button18_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetTemperatureReportEnable.
                AddMyList(new Action(SetTemperatureReportEnable));
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置温度上报使能：" + ee.Message.ToString());
            }
        }

        private void Button17_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetTemperatureModeReportEnable.
                AddMyList(new Action(SetTemperatureModeReportEnable));
            }
            catch (Exception ee)
            {
                Printf("\r\n 温度上报类型：" + ee.Message.ToString());
            }
        }

        private void Button16_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetVoltageReportEnable.
                AddMyList(new Action(SetVoltageReportEnable));
            }
            catch (Exception ee)
            {
                Printf("\r\n 电压主动上报使能：" + ee.Message.ToString());
            }
        }

        private void Button15_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetVoltageModeReportEnable.
                AddMyList(new Action(SetVoltageModeReportEnable));
            }
            catch (Exception ee)
            {
                Printf("\r\n 电压主动上报使能：" + ee.Message.ToString());
            }
        }

        private void Button22_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetCurrentReportEnable.
                AddMyList(new Action(SetCurrentReportEnable));
            }
            catch (Exception ee)
            {
                Printf("\r\n 电压主动上报使能：" + ee.Message.ToString());
            }
        }

        private void Button21_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetCurrentModeReportEnable.
                AddMyList(new Action(SetCurrentModeReportEnable));
            }
            catch (Exception ee)
            {
                Printf("\r\n 电压主动上报使能：" + ee.Message.ToString());
            }
        }

        private void Button35_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetReprotTypeAndLenInformation, the setter for the ten timed-report
                // groups.
                AddMyList(new Action(SetReprotTypeAndLenInformation));
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置十组定时上报信息：" + ee.Message.ToString());
            }
        }

        private void SetReportTimebutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetReportTimeFunction.
                AddMyList(new Action(SetReportTimeFunction));
            }
            catch (Exception ee)
            {
                Printf("\r\n 上报时间：" + ee.Message.ToString());
            }
        }

        private void button103_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetReportTypeFunction.
                AddMyList(new Action(SetReportTypeFunction));
            }
            catch (Exception ee)
            {
                Printf("\r\n 上报格式：" + ee.Message.ToString());
            }
        }

        private void Button71_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues rtu_dtu_Devname_set.
                AddMyList(new Action(rtu_dtu_Devname_set));

            }
            catch (Exception ee)
            {
                Printf("\r\n  设备名称 异常：" + ee.Message.ToString());
            }
        }

        private void Button66_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues rs485_uart_set.
                AddMyList(new Action(rs485_uart_set));
            }
            catch (Exception ee)
            {
                Printf("\r\n 串口参数：" + ee.Message.ToString());
            }
        }

        private void Button67_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues rs485_mode_set.
                AddMyList(new Action(rs485_mode_set));
            }
            catch (Exception ee)
            {
                Printf("\r\n 485模式：" + ee.Message.ToString());
            }
        }

        private void Button68_Click(object sender, EventArgs e)
        {
        }

        private void Button70_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues rtu_output_status_set.
                AddMyList(new Action(rtu_output_status_set));
            }
            catch (Exception ee)
            {
                Printf("\r\n 输出保持状态：" + ee.Message.ToString());
            }
        }

        private void Button69_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues rtu_dev_addr_set.
                AddMyList(new Action(rtu_dev_addr_set));

            }
            catch (Exception ee)
            {
                Printf("\r\n Modbus地址：" + ee.Message.ToString());
            }
        }

        private void button91_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Queues SetTCPModbus.
                AddMyList(new Action(SetTCPModbus));
            }
            catch (Exception ee)
            {
                Printf("\r\n button91_Click_1：" + ee.Message.ToString());
            }
        }

        private void button96_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetTrasMode.
                AddMyList(new Action(SetTrasMode));
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置透传模式：" + ee.Message.ToString());
            }
        }

        private void button94_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetDoDelay.
                AddMyList(new Action(SetDoDelay));
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置Do延时 异常：" + ee.Message.ToString());
            }
        }

        private void Button79_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetLoRaPower. The radio buttons that follow each queue one LoRa setter
                // the same way.
                AddMyList(new Action(SetLoRaPower));
            }
            catch (Exception ee)
            {
                Printf("\r\n 模块发射功率：" + ee.Message.ToString());
            }
        }

        private void Button78_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetTxRadioFrequency.
                AddMyList(new Action(SetTxRadioFrequency));
            }
            catch (Exception ee)
            {
                Printf("\r\n 模块发射频率：" + ee.Message.ToString());
            }
        }

        private void Button77_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetRxRadioFrequency.
                AddMyList(new Action(SetRxRadioFrequency));
            }
            catch (Exception ee)
            {
                Printf("\r\n 模块接收频率：" + ee.Message.ToString());
            }
        }

        private void Button76_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetEncryptEnabled.
                AddMyList(new Action(SetEncryptEnabled));
            }
            catch (Exception ee)
            {
                Printf("\r\n 模块加密使能：" + ee.Message.ToString());
            }
        }

        private void Button75_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetEncryptKey.
                AddMyList(new Action(SetEncryptKey));
            }
            catch (Exception ee)
            {
                Printf("\r\n 加密密钥：" + ee.Message.ToString());
            }
        }

        private void Button73_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetTransAddress.
                AddMyList(new Action(SetTransAddress));
            }
            catch (Exception ee)
            {
                Printf("\r\n 定点传输地址：" + ee.Message.ToString());
            }
        }

        private void Button74_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetLoRaWorkMode.
                AddMyList(new Action(SetLoRaWorkMode));
            }
            catch (Exception ee)
            {
                Printf("\r\n 模块工作模式：" + ee.Message.ToString());
            }
        }

        private void Button80_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetSleepWeakUpTime.
                AddMyList(new Action(SetSleepWeakUpTime));
            }
            catch (Exception ee)
            {
                Printf("\r\n 模块睡眠时间：" + ee.Message.ToString());
            }
        }

        private void Button81_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetAirTransSpeed.
                AddMyList(new Action(SetAirTransSpeed));
            }
            catch (Exception ee)
            {
                Printf("\r\n 空中传输速率：" + ee.Message.ToString());
            }
        }
        private void Button83_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetCounterPartsAddress.
                AddMyList(new Action(SetCounterPartsAddress));
            }
            catch (Exception ee)
            {
                Printf("\r\n 定点传输地址：" + ee.Message.ToString());
            }
        }

        private void Button82_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetCounterPartsFrequency.
                AddMyList(new Action(SetCounterPartsFrequency));
            }
            catch (Exception ee)
            {
                Printf("\r\n 定点传输地址：" + ee.Message.ToString());
            }
        }

        private void button93_Click(object sender, EventArgs e)
        {
            try
            {
                // Check if the port's open; if so, let's close it..
                if (serialPort1.IsOpen == true)
                {

                    // closing is raised first. The loop then waits for listening to turn false,
                    // pumping the message queue with Application.DoEvents so the UI thread keeps
                    // handling work during the wait.
                    closing = true;
                    while (listening)
                    {
                        Application.DoEvents();
                    }
                    // The port is closed only after that wait. closing is then reset so that a
                    // later open starts from a cleared state.
                    serialPort1.Close();
                    closing = false;

                }
                // comport_opend and the port icon are reset whether or not the port was open.
                comport_opend = false;
                LoadLabelImage(open_com, TALVEBEX.Properties.Resources.软件图标01_16);
                // Hide keeps this form instance, its fields and its controls alive for later
                // display.
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n 443ChooseProduct" + ex.Message.ToString());
            }
        }

        private void button98_Click(object sender, EventArgs e)
        {
            try
            {
                // A lambda wraps AskWIFIModeMacAddress so that it can be queued through AddMyList
                // like the other setters.
                AddMyList(() => AskWIFIModeMacAddress());
            }
            catch (Exception ee)
            {
                Printf("\r\n 定点传输地址：" + ee.Message.ToString());
            }
        }

    }
}
