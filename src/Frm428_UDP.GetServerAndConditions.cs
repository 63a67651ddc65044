/*
 * Reads and writes device settings over UDP as Modbus-style frames and shows the replies in the
 * form's controls. Each read or write builds a request with SendTrainCyclostyle from dev_addr, a
 * start register and a register count, sends it with UdpSendFunction and waits with
 * WaitRespondData. It then accepts the frame only if CRC16.Check passes on udpRecvBuf up to
 * udpRecvIndex. In an accepted reply, byte 2 is the data length and data starts at byte 3; numbers
 * are big-endian and text is one byte per character. All methods share udpRecvBuf and
 * udpRecvIndex, so each reply has to be decoded before the next request goes out.
 */
#region csSkin

using System;
using System.Data;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static TALVEBEX.ModBusSend;

#endregion

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        #region 读取 第一路服务器 信息
        // 端口
        private bool get_mcu_dtu_localport()
        {
            // Reads the local port as one register. A reply that passes CRC is copied byte-count
            // first, and the value is big-endian: bytes 0x1F,0x90 give 8080. The value is kept in
            // rtu_port_pre as well as shown.
            try
            {
                // The buffer is 128 bytes because it is sized by the VOLTAGE constant, which has
                // no other role here; only the reply's byte count decides how much of it is
                // filled.
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;

                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;

                // A single register is requested from 4482. The last argument is 3, the same value
                // WaitRespondData is told to expect; the enable write below passes 16 in both
                // places.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, 4482, 1, arry_length_2);
                UdpSendFunction(arryOutput);
                // The wait result is ignored. The CRC check below decides success, so a timeout
                // ends in false unless an earlier valid reply is still in udpRecvBuf.
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                // 生成crc16，并且检查
                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    // Byte 2 of the reply is the payload length and the data starts at byte 3.
                    // Copying more than VOLTAGE bytes would throw, and the catch turns that into
                    // false.
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        // info_i moves in step with i here because every byte is kept, unlike the
                        // text reads, which skip zero bytes and so fall behind i.
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }

                    int value = info[1] + 256 * info[0];
                    textBox36.Text = value.ToString();
                    rtu_port_pre = value;

                    return true;
                }
                else
                {
                    // A frame that fails CRC leaves textBox36 and rtu_port_pre unchanged.
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as one from an overlong copy, ends in false with nothing
                // printed; the socket-mode, cloud and rule reads print theirs.
                return false;
            }
        }
        /// <summary>
        /// Writes the enable flag for the second server. Only list entries 0 and 1 are sent, as a
        /// two-byte big-endian value (0x00, index), so nothing is sent when no entry is selected.
        /// </summary>
        private void rtu_dtu_ip2_en() {
            try
            {
                int arry_length = 16;
                byte arry_length_2 = (byte)arry_length;

                byte[] data = new byte[2];
                // SelectedIndex is -1 when nothing is chosen. This test turns that away along with
                // any index above 1, and prints a prompt instead.
                if (comboNoWheel19.SelectedIndex != 0 && comboNoWheel19.SelectedIndex != 1)
                {
                    Printf("\r\n 请选择第二路服务器是否使能：");
                    return;
                }

                // Example: choosing entry 1 sends the two bytes 0x00, 0x01, filling the one
                // register the request covers.
                data[0] = 0;
                data[1] = (byte)comboNoWheel19.SelectedIndex;
                // 16896 is also the register get_mcu_dtu_ip2_en reads back, so a read after a
                // successful write shows the value just set.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, data, 16896, 1, arry_length_2);
                UdpSendFunction(arryOutput);

                // Unlike the reads, this write waits for the function-16 echo and reports a
                // failure. The message text names the address, although the register written is
                // the enable flag.
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 第二路服务器地址 错误：");

                    return;
                }

               
            }
            catch (Exception ex)
            {
                // The method has no result, so exceptions are printed rather than returned.
                Printf(ex.Message.ToString());
            }
        }
     
        // IP_EN
        private bool get_mcu_dtu_ip2_en()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;

                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;


                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, 16896, 1, arry_length_2);
                UdpSendFunction(arryOutput);

                // The empty block throws away the wait result; the CRC check alone decides whether
                // the frame is used.
                if (WaitRespondData(dev_addr, 3, 2, WatiTime) == false)
                {
                }
                // 生成crc16，并且检查
                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    // All data bytes are copied, but only the first two are decoded.
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }

                    // Any value above 1 is rejected before it reaches the two-entry list, so the
                    // box keeps its old selection.
                    if (info[0] * 256 + info[1] > 1)
                    {
                        return false;
                    }
                    // Example: data bytes 0x00, 0x01 give 0 × 256 + 1 = 1, which selects the
                    // second entry.
                    comboNoWheel19.SelectedIndex = info[0] * 256 + info[1];

                    return true;

                }
                else
                {
                    // A frame that fails CRC returns false and leaves comboNoWheel19 untouched.
                    return false;
                }

            }
            catch (Exception ex)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Reads 30 registers (60 bytes) of address text. Zero bytes are skipped rather than ending
        /// the text, and the rest are packed to the front of info.
        /// </summary>
        private bool get_mcu_dtu_ip2()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;

                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;


                // 30 registers from 16912 are requested, and the wait is told to expect 60 data
                // bytes, two per register.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, 16912, 30, arry_length_2);
                UdpSendFunction(arryOutput);

                if (WaitRespondData(dev_addr, 3, 60, WatiTime) == false)
                {
                }

                // 生成crc16，并且检查
                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    // A full reply has 60 in byte 2, so at most 60 bytes reach info and the rest
                    // of its 128 bytes stay zero.
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        // Example: data '1', '9', '2', 0, '.' is stored as '1', '9', '2', '.', so
                        // a zero inside the text joins the pieces around it.
                        if (udpRecvBuf[i + 3] > 0)
                        {
                            info[info_i] = udpRecvBuf[i + 3];
                            info_i++;
                        }

                    }

                    // Encoding.Default is the system ANSI code page under .NET Framework, so bytes
                    // above 0x7F can decode differently on machines with different settings.
                    string stemp;
                    stemp = "";
                    // The whole VOLTAGE-sized buffer is decoded, so the unused zero tail turns
                    // into NUL characters after the text.
                    stemp = Encoding.Default.GetString(info);
                    // dtu_ip2 receives the text with its NUL tail, and whatever the box held
                    // before is replaced.
                    dtu_ip2.Text = stemp.ToString();

                    return true;

                }
                else
                {
                    // A CRC failure leaves dtu_ip2 unchanged.
                    return false;
                }

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Second server port, read big-endian from one register.
        /// </summary>
        private bool get_mcu_dtu_port2()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;

                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;


                // 16898 is two registers above the enable flag at 16896; one register, which is
                // two data bytes, is read.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, 16898, 1, arry_length_2);
                UdpSendFunction(arryOutput);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                // 生成crc16，并且检查
                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }

                    // Example: 0x13, 0x88 gives 0x88 + 256 × 0x13 = 136 + 4864 = 5000.
                    int value = info[1] + 256 * info[0];
                    // Unlike the first local port, this value is only shown and is not kept in a
                    // field.
                    dtu_port2.Text = value.ToString();

                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Second local port, read big-endian from one register, into textBox37.
        /// </summary>
        private bool get_mcu_dtu_loaclport2()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;

                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;


                // 16900 follows the second server port at 16898 and is read the same way.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, 16900, 1, arry_length_2);
                UdpSendFunction(arryOutput);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                // 生成crc16，并且检查
                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }

                    // Example: 0x00, 0x50 gives 80, and 0xFF, 0xFF gives 65535, the largest value
                    // one register holds.
                    int value = info[1] + 256 * info[0];
                    textBox37.Text = value.ToString();

                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion
        #region 读串口模式 到 执行全部 读取
        /// <summary>
        /// Socket work mode: the high byte must be 0 and the low byte must be 5 or less, otherwise
        /// false is returned and the list keeps its old selection.
        /// </summary>
        private bool get_mcu_socket_work_mode()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;

                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;


                // UDP_en (4496) is read as one register, which is two data bytes.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, UDP_en, 1, arry_length_2);
                UdpSendFunction(arryOutput);
                WaitRespondData(dev_addr, 3, 2, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }
                    // Example: 0x00, 0x03 selects entry 3. 0x01, 0x00 is turned away by the
                    // high-byte test, although its low byte is in range.
                    if (info[0] != 0) return false;
                    if (info[1] > 5) return false;
                    // Only the low byte is passed on, since the high byte was just required to be
                    // zero.
                    LoadComboBoxSelectedIndex((ComboBox)comboBox53, (int)info[1]);

                    return true;
                }
                else
                {
                    // A CRC failure returns false, and comboBox53 keeps its selection.
                    return false;
                }


            }
            catch (Exception ex)
            {
                // Unlike the server reads, this one prints the exception before returning false.
                Printf(ex.Message.ToString());

                return false;
            }
        }

        /// <summary>
        /// The cloud mode value is applied unchecked, so a value past the list's last entry throws
        /// and is reported through Printf.
        /// </summary>
        private bool get_dtucloud_mode()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;
                int value = 0;
                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;

                // DTU_CLOUD_MODE is read as one register. A failed wait is ignored and the CRC
                // check decides.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, DTU_CLOUD_MODE, 1, arry_length_2);
                UdpSendFunction(arryOutput);
                WaitRespondData(dev_addr, 3, 2, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }

                    // Example: 0x00, 0x02 gives 2, which selects the third entry.
                    value = info[1] + 256 * info[0];

                    comboBox_cloud.SelectedIndex = value;

                    return true;
                }
                else
                {
                    // A frame that fails CRC returns false with comboBox_cloud unchanged.
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取云模式 异常" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the cloud ID as 30 registers of text, dropping zero bytes the same way as the
        /// server address. On a timeout it waits a further 300 ms before checking whatever is in
        /// the buffer.
        /// </summary>
        private bool get_dtu_cloudid()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;

                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;


                // DTU_CLOUD_ID spans 30 registers, expected back as 60 data bytes.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, DTU_CLOUD_ID, 30, arry_length_2);
                UdpSendFunction(arryOutput);

                if (WaitRespondData(dev_addr, 3, 60, WatiTime) == false)
                {
                    Thread.Sleep(300);
                }
                // 生成crc16，并且检查
                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        // Zero bytes are dropped, so an ID padded with zeros comes out as just its
                        // characters, packed to the front of info.
                        if (udpRecvBuf[i + 3] > 0)
                        {
                            info[info_i] = udpRecvBuf[i + 3];
                            info_i++;
                        }

                    }

                    string stemp;
                    stemp = "";
                    // As with the server address, the whole 128-byte buffer is decoded, so the ID
                    // text is followed by NUL characters up to 128 in all.
                    stemp = Encoding.Default.GetString(info);
                    CloudID.Text = stemp;

                    return true;

                }
                else
                {
                    // A CRC failure leaves CloudID unchanged.
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 云账户 异常" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the cloud password the same way as the cloud ID, into CloudPassword.
        /// </summary>
        private bool get_dtu_cloudpwd()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;

                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;


                // DTU_CLOUD_PASSWORD is read as 30 registers, which is 60 data bytes, just like
                // the cloud ID.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, DTU_CLOUD_PASSWORD, 30, arry_length_2);
                UdpSendFunction(arryOutput);

                if (WaitRespondData(dev_addr, 3, 60, WatiTime) == false)
                {
                    Thread.Sleep(300);
                }
                // 生成crc16，并且检查
                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        // Zero bytes are dropped here too, so the password characters are packed
                        // to the front of info and the NUL tail follows them.
                        if (udpRecvBuf[i + 3] > 0)
                        {
                            info[info_i] = udpRecvBuf[i + 3];
                            info_i++;
                        }

                    }

                    string stemp;
                    stemp = "";
                    stemp = Encoding.Default.GetString(info);
                    CloudPassword.Text = stemp;

                    return true;

                }
                else
                {
                    // A CRC failure leaves CloudPassword unchanged.
                    return false;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 云密码 异常：" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Returns true for every code outside 0x81–0x88 and false inside it, and blanks the
        /// matching local or remote text row either way. i is the 1-based rule number, shifted to
        /// index the five-entry text arrays, so it must be 1 to 5.
        /// </summary>
        private bool ThisConditionIsLocal(  int Index ,int i)
        {
            // Example: Index 0x83 with i = 2 clears LocalCondition row 1 and returns false; Index
            // 0x02 with i = 2 clears Remote row 1 and returns true.
            i -= 1;
            switch (Index)
            {
                case 0x81:
                case 0x82:
                case 0x83:
                case 0x84:
                case 0x85:
                case 0x86:
                case 0x87:
                case 0x88:
                    // Only five local arrays are cleared, so the local device address box keeps
                    // its text.
                    LocalConditionArry[i].Text = "";
                    LocalConditionInputArry[i].Text = "";
                    LocalConditionOutputArry[i].Text = "";
                    LocalConditionOutputActionArry[i].Text = "";
                    LocalConditionThresholdArry[i].Text = "";
                    return false;
                default:
                    // Every code outside 0x81–0x88 lands here, including 0 and 255.
                    RemoteConditionArry[i].Text = "";
                    RemoteConditionInputArry[i].Text = "";
                    RemoteConditionOutputArry[i].Text = "";
                    RemoteConditionOutputActionArry[i].Text = "";
                    RemoteConditionThresholdArry[i].Text = "";
                    RemoteConditionDeviceAddressArry[i].Text = "";
                    return true;
            }
        }

        /*
     * 功能： 作为特殊功能 不方便 直接读取上传位置。写在这里
     * 返回 是否成功
     * 返回真是 假失败
     */
        private bool get_mcu_conditional_1()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;
                int value = 0;
                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;

                // Four registers from CONDITION_CTL1 are requested, and the wait expects eight
                // data bytes, of which bytes 0 to 6 are decoded below. The wait result is ignored,
                // so success rests on the CRC check.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL1, 4, arry_length_2);
                UdpSendFunction(arryOutput);
                WaitRespondData(dev_addr, 3, 8, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    // The copy length comes from byte 2, so a reply that claims more than 128 data
                    // bytes throws and ends in the catch.
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }
                    // A true result here takes the branch that fills the left-hand rule controls,
                    // while codes 0x81–0x88 fall through to the decoding helpers below. The names
                    // of the two text arrays are the reverse of that split.
                    if (ThisConditionIsLocal(info[3], 1) == true)
                    {
                        // Code 255 is shown as entry 5; any other code is used directly as the
                        // list index, so it must be below the list's item count or the setter
                        // throws and the catch returns false.
                        if (info[3] == 255)
                        {
                            comboBox_Conditional_1.SelectedIndex = 5;
                        }
                        else
                        {
                            // Example: code 3 selects entry 3, and codes 5 and 255 both end up on
                            // entry 5.
                            comboBox_Conditional_1.SelectedIndex = (int)info[3];
                        }

                        // 本机
                        bool ccf = false;
                        bool voltage_f = false;
                        // 输入 
                        if (info[0] != 0)
                        {
                            // 输入 改变 
                            Conditional_set1_input_change();
                            // Entries 3 and 4 accept either kind of input code. Codes at or above
                            // CURRENT map past the first eight voltage entries (CURRENT+2 gives
                            // index 10), and codes from VOLTAGE up to CURRENT map from 0. A code
                            // below VOLTAGE leaves the input box unchanged.
                            if (comboBox_Conditional_1.SelectedIndex == 3 || comboBox_Conditional_1.SelectedIndex == 4)
                            {
                                if (info[0] >= CURRENT)
                                {
                                    comboBox_Conditional_1_input.SelectedIndex = info[0] - CURRENT + 8;
                                }
                                else if (info[0] >= VOLTAGE)
                                {
                                    // Example: code 0x83 gives 0x83 − 0x80 = 3, the fourth entry.
                                    comboBox_Conditional_1_input.SelectedIndex = info[0] - VOLTAGE;
                                }
                            }
                            else if (comboBox_Conditional_1.SelectedIndex == 5)         // 按键
                            {
                                // Example: code 0x43 minus KEY (0x40) gives index 3.
                                comboBox_Conditional_1_input.SelectedIndex = info[0] - KEY;
                            }
                            else if (comboBox_Conditional_1.SelectedIndex == 7) // 主电压
                            {
                                // Example: code 0x86 with entry 7 gives 6.
                                comboBox_Conditional_1_input.SelectedIndex = info[0] - VOLTAGE;
                            }
                            else if (comboBox_Conditional_1.SelectedIndex == 8)  // 主电流
                            {
                                // Example: code 0xC1 with entry 8 gives 0xC1 − CURRENT = 1.
                                comboBox_Conditional_1_input.SelectedIndex = info[0] - CURRENT;
                            }
                            else
                            {
                                // Every other entry treats the code as a digital input: 0x25 minus
                                // DIGITAL_INPUT gives 5. A code more than one below 0x20 gives a
                                // negative index that the setter rejects, so the read ends in the
                                // catch.
                                comboBox_Conditional_1_input.SelectedIndex = info[0] - DIGITAL_INPUT;
                            }
                        }
                        else
                        {
                            // Input code 0 shows entry 0 whatever the condition, and
                            // Conditional_set1_input_change is not called for it.
                            comboBox_Conditional_1_input.SelectedIndex = 0;
                        }
                        //输出
                        if (info[1] != 0 && info[1] < DIGITAL_INPUT)
                        {
                            // Output codes 1 to 0x1F are used directly as the index: 0x04 selects
                            // entry 4.
                            comboBox_Conditional_1_output.SelectedIndex = (int)info[1];
                        }
                        else if (info[1] >= 0xD0 && (info[1] & 0x0f) < 2)
                        {
                            // Codes from 0xD0 up whose low nibble is 0 or 1 map to entries 0 and
                            // 1, so 0xD1 selects 1. Other codes, such as 0 or 0x20 to 0xCF, show
                            // entry 0.
                            comboBox_Conditional_1_output.SelectedIndex = info[1] & 0x0f;
                        }
                        else
                        {
                            comboBox_Conditional_1_output.SelectedIndex = 0;
                        }
                        // 输出动作
                        if (info[2] != 0)
                        {
                            // Action codes are one more than the entry: code 2 selects entry 1,
                            // and codes 0 and 1 both show entry 0.
                            comboBox_Conditional_1_act.SelectedIndex = (int)info[2] - 1;
                        }
                        else
                        {
                            comboBox_Conditional_1_act.SelectedIndex = 0;
                        }
                        // 阈值
                        if (ccf)
                        {
                            ccf = false;

                            if ((info[4] & VOLTAGE) == VOLTAGE)
                            {
                                voltage_f = true;
                            }

                            value = 0;
                            if (voltage_f == true)
                            {
                                // 电压的
                                value = 0xFFFF - (256 * info[4] + info[5]) + 1;
                                string temp = "-" + (value / 100).ToString();
                                textBox_Conditional_1_threshold.Text = temp;
                            }
                            else
                            {
                                value = 256 * info[4] + info[5];
                                string temp = (value / 100).ToString();
                                textBox_Conditional_1_threshold.Text = temp;
                            }
                            return true;
                        }
                        else
                        {
                            // The threshold is shown as the raw unsigned 16-bit value with no
                            // scaling: bytes 0x01, 0x2C give 256 + 44 = 300.
                            textBox_Conditional_1_threshold.Text = (256 * info[4] + info[5]).ToString();
                            return true;
                        }

                    }

                    // The handler is detached so that ConditionSelected can set the combo box
                    // without firing it. Item handling is then run once with the final index
                    // before the handler is put back. Keep this order, and always reattach it, or
                    // later user changes stop being handled.
                    comboBox_Conditional_9.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_9_SelectedIndexChanged);
                    ConditionSelected(info[3], 1);
                    // Index 0 is rule 1's position. The combo box index is read after
                    // ConditionSelected has set it, so the item handling sees the decoded
                    // condition.
                    InputConditionSelectedItemChange(0, comboBox_Conditional_9.SelectedIndex);
                    comboBox_Conditional_9.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_9_SelectedIndexChanged);
                    // Reply layout for one rule: bytes 0–2 are the input, output and action codes,
                    // 3 is the condition code, 4–5 are the threshold with the high byte first, and
                    // 6 is the target device address.
                    InputRegisterAddress(info[0], 1);
                    OutputRegisterAddress(info[1], 1);
                    OutputActionAddress(info[2], 1);
                    // ThresholdData receives the two threshold bytes unjoined, high byte first,
                    // while the other branch joins them into one number before showing it.
                    ThresholdData(info[4], info[5], 1);
                    TargetAddressData(info[6], 1);
                    return true;
                }
                else
                {
                    // A frame that fails CRC returns false before ThisConditionIsLocal runs, so
                    // neither text set is blanked.
                    return false;
                }
            }
            catch (Exception ex)
            {

                // The read goes over UDP, but on an exception the serial port is reopened if it
                // has been closed, and only then is the error printed.
                if (!serialPort1.IsOpen) serialPort1.Open();
                Printf(ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same decoding as rule 1, for CONDITION_CTL2 and the second control set.
        /// </summary>
        private bool get_mcu_conditional_2()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;
                int value = 0;
                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;

                // CONDITION_CTL2 (0x0210) starts 0x10 above rule 1's block. The same four
                // registers and eight expected bytes are read, and the wait result is again
                // ignored.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL2, 4, arry_length_2);
                UdpSendFunction(arryOutput);
                WaitRespondData(dev_addr, 3, 8, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }
                    // Passing 2 makes ThisConditionIsLocal blank row index 1 of whichever text set
                    // the code selects.
                    if (ThisConditionIsLocal(info[3], 2) == true)
                    {
                        if (info[3] == 255)
                        {
                            comboBox_Conditional_2.SelectedIndex = 5;
                        }
                        else
                        {
                            // Example: code 1 selects entry 1; 255 is the only code remapped, to
                            // entry 5.
                            comboBox_Conditional_2.SelectedIndex = (int)info[3];
                        }

                        // 本机
                        bool ccf = false;
                        bool voltage_f = false;
                        // 输入 
                        if (info[0] != 0)
                        {
                            // 输入 改变 
                            Conditional_set2_input_change();
                            // Entries 3 and 4 take either a voltage or a current code, split at
                            // CURRENT (0xC0).
                            if (comboBox_Conditional_2.SelectedIndex == 3 || comboBox_Conditional_2.SelectedIndex == 4)
                            {
                                if (info[0] >= CURRENT)
                                {
                                    // Example: code 0xC4 with entry 3 or 4 gives 0xC4 − 0xC0 + 8 =
                                    // 12.
                                    comboBox_Conditional_2_input.SelectedIndex = info[0] - CURRENT + 8;
                                }
                                else if (info[0] >= VOLTAGE)
                                {
                                    // Example: code 0x85 gives 5, inside the first eight entries.
                                    comboBox_Conditional_2_input.SelectedIndex = info[0] - VOLTAGE;
                                }
                            }
                            else if (comboBox_Conditional_2.SelectedIndex == 5)         // 按键
                            {
                                // Example: with entry 5, code 0x44 gives index 4.
                                comboBox_Conditional_2_input.SelectedIndex = info[0] - KEY;
                            }
                            else if (comboBox_Conditional_2.SelectedIndex == 7) // 主电压
                            {
                                // Example: code 0x81 with entry 7 gives 1.
                                comboBox_Conditional_2_input.SelectedIndex = info[0] - VOLTAGE;
                            }
                            else if (comboBox_Conditional_2.SelectedIndex == 8)  // 主电流
                            {
                                // Example: code 0xC3 with entry 8 gives 3, while under entries 3
                                // and 4 the same code gives 11.
                                comboBox_Conditional_2_input.SelectedIndex = info[0] - CURRENT;
                            }
                            else
                            {
                                // Example: code 0x21 gives index 1, and code 0x20 gives 0.
                                comboBox_Conditional_2_input.SelectedIndex = info[0] - DIGITAL_INPUT;
                            }
                        }
                        else
                        {
                            comboBox_Conditional_2_input.SelectedIndex = 0;
                        }
                        //输出
                        if (info[1] != 0 && info[1] < DIGITAL_INPUT)
                        {
                            comboBox_Conditional_2_output.SelectedIndex = (int)info[1];
                        }
                        else if (info[1] >= 0xD0 && (info[1] & 0x0f) < 2)
                        {
                            // Example: 0xD0 selects entry 0, the same entry an unmatched code
                            // shows.
                            comboBox_Conditional_2_output.SelectedIndex = info[1] & 0x0f;
                        }
                        else
                        {
                            comboBox_Conditional_2_output.SelectedIndex = 0;
                        }
                        // 输出动作
                        if (info[2] != 0)
                        {
                            // Example: action code 4 selects entry 3.
                            comboBox_Conditional_2_act.SelectedIndex = (int)info[2] - 1;
                        }
                        else
                        {
                            comboBox_Conditional_2_act.SelectedIndex = 0;
                        }
                        // 阈值
                        if (ccf)
                        {
                            ccf = false;

                            if ((info[4] & VOLTAGE) == VOLTAGE)
                            {
                                voltage_f = true;
                            }

                            value = 0;
                            if (voltage_f == true)
                            {
                                // 电压的
                                value = 0xFFFF - (256 * info[4] + info[5]) + 1;
                                string temp = "-" + (value / 100).ToString();
                                textBox_Conditional_2_threshold.Text = temp;
                            }
                            else
                            {
                                value = 256 * info[4] + info[5];
                                string temp = (value / 100).ToString();
                                textBox_Conditional_2_threshold.Text = temp;
                            }
                            return true;
                        }
                        else
                        {
                            // Example: bytes 0x00, 0x64 show 100.
                            textBox_Conditional_2_threshold.Text = (256 * info[4] + info[5]).ToString();
                            return true;
                        }

                    }

                    // Rule 2 pairs with comboBox_Conditional_10 and index 1 for
                    // InputConditionSelectedItemChange. The handler is detached, the entry is set
                    // and handled, and the handler is reattached, in the same order as rule 1.
                    comboBox_Conditional_10.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_10_SelectedIndexChanged);
                    ConditionSelected(info[3], 2);
                    InputConditionSelectedItemChange(1, comboBox_Conditional_10.SelectedIndex);
                    comboBox_Conditional_10.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_10_SelectedIndexChanged);
                    InputRegisterAddress(info[0], 2);
                    OutputRegisterAddress(info[1], 2);
                    OutputActionAddress(info[2], 2);
                    ThresholdData(info[4], info[5], 2);
                    TargetAddressData(info[6], 2);
                    return true;
                }
                else
                {
                    // A CRC failure returns false with every rule 2 control unchanged.
                    return false;
                }
            }
            catch (Exception ex)
            {

                // As in rule 1, serialPort1 is reopened only when it is closed, before the message
                // prints.
                if (!serialPort1.IsOpen) serialPort1.Open();
                Printf(ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same as rule 1, except that this one returns false right away when the wait times out,
        /// instead of checking a stale buffer. time_now is never read.
        /// </summary>
        private bool get_mcu_conditional_3()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;
                int value = 0;
                DateTime time_now;
                time_now = new DateTime();
                time_now = DateTime.Now;
                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;

                // CONDITION_CTL3 (0x0220) is read as four registers, which is eight data bytes.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL3, 4, arry_length_2);
                UdpSendFunction(arryOutput);
                // On a timeout the rule 3 controls keep their earlier contents, since nothing is
                // cleared before this point.
                if (WaitRespondData(dev_addr, 3, 8, WatiTime) == false)
                {
                    return false;
                }

                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }
                    // Rule number 3 selects row index 2 in the text arrays.
                    if (ThisConditionIsLocal(info[3], 3) == true)
                    {
                        if (info[3] == 255)
                        {
                            comboBox_Conditional_3.SelectedIndex = 5;
                        }
                        else
                        {
                            // Example: code 4 selects entry 4, so the input decoding below takes
                            // the voltage-or-current path.
                            comboBox_Conditional_3.SelectedIndex = (int)info[3];
                        }

                        // 本机
                        bool ccf = false;
                        bool voltage_f = false;
                        // 输入 
                        if (info[0] != 0)
                        {
                            // 输入 改变 
                            Conditional_set3_input_change();
                            if (comboBox_Conditional_3.SelectedIndex == 3 || comboBox_Conditional_3.SelectedIndex == 4)
                            {
                                if (info[0] >= CURRENT)
                                {
                                    // Example: code 0xC7 with entry 3 or 4 gives 7 + 8 = 15.
                                    comboBox_Conditional_3_input.SelectedIndex = info[0] - CURRENT + 8;
                                }
                                else if (info[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_3_input.SelectedIndex = info[0] - VOLTAGE;
                                }
                            }
                            else if (comboBox_Conditional_3.SelectedIndex == 5)         // 按键
                            {
                                // Example: with entry 5, code 0x40 gives index 0.
                                comboBox_Conditional_3_input.SelectedIndex = info[0] - KEY;
                            }
                            else if (comboBox_Conditional_3.SelectedIndex == 7) // 主电压
                            {
                                // Example: code 0x80 with entry 7 gives 0.
                                comboBox_Conditional_3_input.SelectedIndex = info[0] - VOLTAGE;
                            }
                            else if (comboBox_Conditional_3.SelectedIndex == 8)  // 主电流
                            {
                                // Example: code 0xC4 with entry 8 gives 4.
                                comboBox_Conditional_3_input.SelectedIndex = info[0] - CURRENT;
                            }
                            else
                            {
                                comboBox_Conditional_3_input.SelectedIndex = info[0] - DIGITAL_INPUT;
                            }
                        }
                        else
                        {
                            comboBox_Conditional_3_input.SelectedIndex = 0;
                        }
                        //输出
                        if (info[1] != 0 && info[1] < DIGITAL_INPUT)
                        {
                            // Example: output code 0x10 selects entry 16.
                            comboBox_Conditional_3_output.SelectedIndex = (int)info[1];
                        }
                        else if (info[1] >= 0xD0 && (info[1] & 0x0f) < 2)
                        {
                            comboBox_Conditional_3_output.SelectedIndex = info[1] & 0x0f;
                        }
                        else
                        {
                            comboBox_Conditional_3_output.SelectedIndex = 0;
                        }
                        // 输出动作
                        if (info[2] != 0)
                        {
                            // Example: action code 1 selects entry 0, the same as code 0.
                            comboBox_Conditional_3_act.SelectedIndex = (int)info[2] - 1;
                        }
                        else
                        {
                            comboBox_Conditional_3_act.SelectedIndex = 0;
                        }
                        // 阈值
                        if (ccf)
                        {
                            ccf = false;

                            if ((info[4] & VOLTAGE) == VOLTAGE)
                            {
                                voltage_f = true;
                            }

                            value = 0;
                            if (voltage_f == true)
                            {
                                // 电压的
                                value = 0xFFFF - (256 * info[4] + info[5]) + 1;
                                string temp = "-" + (value / 100).ToString();
                                textBox_Conditional_3_threshold.Text = temp;
                            }
                            else
                            {
                                value = 256 * info[4] + info[5];
                                string temp = (value / 100).ToString();
                                textBox_Conditional_3_threshold.Text = temp;
                            }
                            return true;
                        }
                        else
                        {
                            // Example: bytes 0xFF, 0xFF show 65535; no sign is applied on this
                            // path.
                            textBox_Conditional_3_threshold.Text = (256 * info[4] + info[5]).ToString();
                            return true;
                        }

                    }

                    // Rule 3 pairs with comboBox_Conditional_11 and index 2. Keep the detach
                    // before ConditionSelected and the reattach after
                    // InputConditionSelectedItemChange.
                    comboBox_Conditional_11.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_11_SelectedIndexChanged);
                    ConditionSelected(info[3], 3);
                    InputConditionSelectedItemChange(2, comboBox_Conditional_11.SelectedIndex);
                    comboBox_Conditional_11.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_11_SelectedIndexChanged);
                    // Bytes 0 to 6 go to the five helpers with rule number 3, with the threshold
                    // still split into its two bytes.
                    InputRegisterAddress(info[0], 3);
                    OutputRegisterAddress(info[1], 3);
                    OutputActionAddress(info[2], 3);
                    ThresholdData(info[4], info[5], 3);
                    TargetAddressData(info[6], 3);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

                // As in rules 1 and 2, serialPort1 is reopened if it is closed, before the message
                // prints.
                if (!serialPort1.IsOpen) serialPort1.Open();
                Printf(ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same decoding as rule 1, for CONDITION_CTL4. Its catch only prints and does not touch
        /// the serial port.
        /// </summary>
        private bool get_mcu_conditional_4()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;
                int value = 0;
                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;

                // CONDITION_CTL4 (0x0230) is read as four registers, which is eight data bytes.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL4, 4, arry_length_2);
                UdpSendFunction(arryOutput);
                // Unlike rule 3, the wait result is ignored here and only the CRC check decides.
                WaitRespondData(dev_addr, 3, 8, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }
                    // Rule number 4 selects row index 3 in the text arrays.
                    if (ThisConditionIsLocal(info[3], 4) == true)
                    {
                        if (info[3] == 255)
                        {
                            comboBox_Conditional_4.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_4.SelectedIndex = (int)info[3];
                        }

                        // 本机
                        bool ccf = false;
                        bool voltage_f = false;
                        // 输入 
                        if (info[0] != 0)
                        {
                            // 输入 改变 
                            Conditional_set4_input_change();
                            if (comboBox_Conditional_4.SelectedIndex == 3 || comboBox_Conditional_4.SelectedIndex == 4)
                            {
                                if (info[0] >= CURRENT)
                                {
                                    // Example: code 0xC0 with entry 3 or 4 gives 8, the first
                                    // entry after the eight voltage entries.
                                    comboBox_Conditional_4_input.SelectedIndex = info[0] - CURRENT + 8;
                                }
                                else if (info[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_4_input.SelectedIndex = info[0] - VOLTAGE;
                                }
                            }
                            else if (comboBox_Conditional_4.SelectedIndex == 5)         // 按键
                            {
                                // Example: with entry 5, code 0x41 gives index 1.
                                comboBox_Conditional_4_input.SelectedIndex = info[0] - KEY;
                            }
                            else if (comboBox_Conditional_4.SelectedIndex == 7) // 主电压
                            {
                                // Example: code 0x82 with entry 7 gives 2.
                                comboBox_Conditional_4_input.SelectedIndex = info[0] - VOLTAGE;
                            }
                            else if (comboBox_Conditional_4.SelectedIndex == 8)  // 主电流
                            {
                                // Example: code 0xC0 with entry 8 gives 0 here, but 8 under
                                // entries 3 and 4.
                                comboBox_Conditional_4_input.SelectedIndex = info[0] - CURRENT;
                            }
                            else
                            {
                                // Example: code 0x2A gives index 10.
                                comboBox_Conditional_4_input.SelectedIndex = info[0] - DIGITAL_INPUT;
                            }
                        }
                        else
                        {
                            comboBox_Conditional_4_input.SelectedIndex = 0;
                        }
                        //输出
                        if (info[1] != 0 && info[1] < DIGITAL_INPUT)
                        {
                            // Example: output code 0x01 selects entry 1, while codes from 0x20 up
                            // to 0xCF fall to entry 0.
                            comboBox_Conditional_4_output.SelectedIndex = (int)info[1];
                        }
                        else if (info[1] >= 0xD0 && (info[1] & 0x0f) < 2)
                        {
                            comboBox_Conditional_4_output.SelectedIndex = info[1] & 0x0f;
                        }
                        else
                        {
                            comboBox_Conditional_4_output.SelectedIndex = 0;
                        }
                        // 输出动作
                        if (info[2] != 0)
                        {
                            // Example: action code 5 selects entry 4.
                            comboBox_Conditional_4_act.SelectedIndex = (int)info[2] - 1;
                        }
                        else
                        {
                            comboBox_Conditional_4_act.SelectedIndex = 0;
                        }
                        // 阈值
                        if (ccf)
                        {
                            ccf = false;

                            if ((info[4] & VOLTAGE) == VOLTAGE)
                            {
                                voltage_f = true;
                            }

                            value = 0;
                            if (voltage_f == true)
                            {
                                // 电压的
                                value = 0xFFFF - (256 * info[4] + info[5]) + 1;
                                string temp = "-" + (value / 100).ToString();
                                textBox_Conditional_4_threshold.Text = temp;
                            }
                            else
                            {
                                value = 256 * info[4] + info[5];
                                string temp = (value / 100).ToString();
                                textBox_Conditional_4_threshold.Text = temp;
                            }
                            return true;
                        }
                        else
                        {
                            // Example: bytes 0x03, 0xE8 give 768 + 232 = 1000.
                            textBox_Conditional_4_threshold.Text = (256 * info[4] + info[5]).ToString();
                            return true;
                        }

                    }

                    // Rule 4 pairs with comboBox_Conditional_12 and index 3, using the same detach
                    // and reattach order.
                    comboBox_Conditional_12.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_12_SelectedIndexChanged);
                    ConditionSelected(info[3], 4);
                    InputConditionSelectedItemChange(3, comboBox_Conditional_12.SelectedIndex);
                    comboBox_Conditional_12.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_12_SelectedIndexChanged);
                    // Byte 3, the condition code, has already gone to ConditionSelected; these
                    // helpers get the other bytes, with the threshold split in two.
                    InputRegisterAddress(info[0], 4);
                    OutputRegisterAddress(info[1], 4);
                    OutputActionAddress(info[2], 4);
                    ThresholdData(info[4], info[5], 4);
                    TargetAddressData(info[6], 4);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

                // Failures print a message naming rule 4 and leave serialPort1 as it is.
                Printf("\r\n 读取条件控制4 异常：" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same decoding as rule 4, for CONDITION_CTL5 and the fifth control set.
        /// </summary>
        private bool get_mcu_conditional_5()
        {
            try
            {
                byte[] info = new byte[VOLTAGE];
                int info_i = 0;
                int value = 0;
                int arry_length = 3;
                byte arry_length_2 = (byte)arry_length;

                // CONDITION_CTL5 (0x0240) is read as four registers, which is eight data bytes;
                // the wait result is ignored, as in rule 4.
                byte[] arryOutput = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL5, 4, arry_length_2);
                UdpSendFunction(arryOutput);
                WaitRespondData(dev_addr, 3, 8, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex) == true)
                {
                    for (int i = 0; i < (int)udpRecvBuf[2]; i++)
                    {
                        info[info_i] = udpRecvBuf[i + 3];
                        info_i++;
                    }
                    // Rule number 5 uses row index 4, the last row of the five-entry text arrays.
                    if (ThisConditionIsLocal(info[3], 5) == true)
                    {
                        if (info[3] == 255)
                        {
                            comboBox_Conditional_5.SelectedIndex = 5;
                        }
                        else
                        {
                            // Example: code 7 selects entry 7, so the input code is decoded
                            // against VOLTAGE below.
                            comboBox_Conditional_5.SelectedIndex = (int)info[3];
                        }

                        // 本机
                        bool ccf = false;
                        bool voltage_f = false;
                        // 输入 
                        if (info[0] != 0)
                        {
                            // 输入 改变 
                            Conditional_set5_input_change();
                            if (comboBox_Conditional_5.SelectedIndex == 3 || comboBox_Conditional_5.SelectedIndex == 4)
                            {
                                if (info[0] >= CURRENT)
                                {
                                    // Example: code 0xC5 with entry 3 or 4 gives 5 + 8 = 13.
                                    comboBox_Conditional_5_input.SelectedIndex = info[0] - CURRENT + 8;
                                }
                                else if (info[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_5_input.SelectedIndex = info[0] - VOLTAGE;
                                }
                            }
                            else if (comboBox_Conditional_5.SelectedIndex == 5)         // 按键
                            {
                                // Example: with entry 5, code 0x47 gives index 7.
                                comboBox_Conditional_5_input.SelectedIndex = info[0] - KEY;
                            }
                            else if (comboBox_Conditional_5.SelectedIndex == 7) // 主电压
                            {
                                // Example: code 0x84 with entry 7 gives 4.
                                comboBox_Conditional_5_input.SelectedIndex = info[0] - VOLTAGE;
                            }
                            else if (comboBox_Conditional_5.SelectedIndex == 8)  // 主电流
                            {
                                // Example: code 0xC6 with entry 8 gives 6.
                                comboBox_Conditional_5_input.SelectedIndex = info[0] - CURRENT;
                            }
                            else
                            {
                                // Example: code 0x23 gives index 3.
                                comboBox_Conditional_5_input.SelectedIndex = info[0] - DIGITAL_INPUT;
                            }
                        }
                        else
                        {
                            comboBox_Conditional_5_input.SelectedIndex = 0;
                        }
                        //输出
                        if (info[1] != 0 && info[1] < DIGITAL_INPUT)
                        {
                            comboBox_Conditional_5_output.SelectedIndex = (int)info[1];
                        }
                        else if (info[1] >= 0xD0 && (info[1] & 0x0f) < 2)
                        {
                            // Example: 0xE1 has low nibble 1 and is at least 0xD0, so it selects
                            // entry 1.
                            comboBox_Conditional_5_output.SelectedIndex = info[1] & 0x0f;
                        }
                        else
                        {
                            comboBox_Conditional_5_output.SelectedIndex = 0;
                        }
                        // 输出动作
                        if (info[2] != 0)
                        {
                            // Example: action code 3 selects entry 2.
                            comboBox_Conditional_5_act.SelectedIndex = (int)info[2] - 1;
                        }
                        else
                        {
                            comboBox_Conditional_5_act.SelectedIndex = 0;
                        }
                        // 阈值
                        if (ccf)
                        {
                            ccf = false;

                            if ((info[4] & VOLTAGE) == VOLTAGE)
                            {
                                voltage_f = true;
                            }

                            value = 0;
                            if (voltage_f == true)
                            {
                                // 电压的
                                value = 0xFFFF - (256 * info[4] + info[5]) + 1;
                                string temp = "-" + (value / 100).ToString();
                                textBox_Conditional_5_threshold.Text = temp;
                            }
                            else
                            {
                                value = 256 * info[4] + info[5];
                                string temp = (value / 100).ToString();
                                textBox_Conditional_5_threshold.Text = temp;
                            }
                            return true;
                        }
                        else
                        {
                            // Example: bytes 0x00, 0x00 show 0.
                            textBox_Conditional_5_threshold.Text = (256 * info[4] + info[5]).ToString();
                            return true;
                        }

                    }

                    // Rule 5 pairs with comboBox_Conditional_13 and index 4, with the same detach
                    // and reattach order as the other rules.
                    comboBox_Conditional_13.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_13_SelectedIndexChanged);
                    ConditionSelected(info[3], 5);
                    InputConditionSelectedItemChange(4, comboBox_Conditional_13.SelectedIndex);
                    comboBox_Conditional_13.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_13_SelectedIndexChanged);
                    // Byte 6 is passed only to TargetAddressData; the other branch never reads it.
                    InputRegisterAddress(info[0], 5);
                    OutputRegisterAddress(info[1], 5);
                    OutputActionAddress(info[2], 5);
                    ThresholdData(info[4], info[5], 5);
                    TargetAddressData(info[6], 5);
                    return true;
                }
                else
                {
                    // A CRC failure returns false with the rule 5 controls unchanged.
                    return false;
                }
            }
            catch (Exception ex)
            {

                // As with rule 4, failures only print a message naming the rule.
                Printf("\r\n 读取条件控制5 异常：" + ex.Message.ToString());
                return false;
            }
        }

        #endregion
    }
}
