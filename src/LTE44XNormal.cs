/*
 * Reads the device's stored settings back over the serial link and shows them in the LTE44X form:
 * condition rules 2 to 8, the four DI trigger detection modes and filter times, and the DO follow
 * sync time. Every bool reader takes the same path: build a request, send it with
 * SendDataToSerialPort, wait with WaitRespondData, then decode bytes from the shared response
 * buffer into combo boxes and text boxes. A failed wait returns false, and an exception returns
 * false after a Printf log line. The seven condition readers differ only in register constant and
 * control set, and they branch on ThisConditionIsLocal: a local rule is decoded inline, while a
 * rule linked to another device goes to helpers such as InputRegisterAddress and
 * OutputRegisterAddress, which take a 1-based condition number. Reply payloads start at
 * response[3], and 16-bit values come high byte first.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using static TALVEBEX.NormalFromClass;
using System.Web.Script.Serialization;
using System.IO.Compression;
using System.Resources;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        /// <summary>
		/// 读取条件控制 2
		/// </summary>
        private bool get_mcu_conditional_2()
        {
            // Requests the condition 2 record at CONDITION_CTL2 and decodes its payload. Byte 0 is
            // the input register address, 1 the output register, 2 the action, 3 the condition
            // type or source device, 4 and 5 the threshold high and low bytes, and 6 the target
            // device. Returns true once the reply is applied and false if no valid reply arrives.
            // An exception also returns false, and by then the form may already be partly filled.
            try //条件设置：数字量输入10       数字量输出10   动作功能5  阈值高/低 16（0-65535）
            {
                // Scratch copy of the reply payload. Its length is the VOLTAGE constant, and only
                // indexes 0 to 6 are read below.
                byte[] DataArry = new byte[VOLTAGE];
                int j = 0;
                int threshold = 0;
                byte Nwrite = 3;
                // Nwrite and the count 4 go to SendTrainCyclostyle unchanged; the request is only
                // built here and is sent on the next line.
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL2, 4, Nwrite);  //发送读取命令

                SendDataToSerialPort(sendbuf);
                // The response buffer is read only after this returns true; on false the form is
                // left as it was and the method returns false.
                if (WaitRespondData(dev_addr, 3, 8, WatiTime))//命令发送成功
                {
                    // response[2] is used as the payload byte count and the payload starts at
                    // response[3]. j advances with i, so payload byte i lands in DataArry[i].
                    for (int i = 0; i < response[2]; i++)
                    {
                        DataArry[j] = response[i + 3];
                        j++;
                    }
                    // Byte 3 together with the condition number picks the display path. The local
                    // path fills the condition 2 controls directly, and the other path hands the
                    // fields to the remote helpers further down.
                    if (ThisConditionIsLocal(DataArry[3], 2))//是否为本机内部控制
                    {
                        //是 联动本身设备
                        if (DataArry[3] == 255)//选择无条件
                        {
                            // 255 means no condition and is shown as entry 5. Any other value is
                            // used as the entry index directly, so type 3 shows as entry 3.
                            comboBox_Conditional_2.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_2.SelectedIndex = DataArry[3];
                        }
                        // current_temp is set only when the input address falls in the temperature
                        // range, and it switches the threshold below to signed, scaled decoding.
                        bool current_temp = false;
                        bool TemperatureIsminus = false;
                        // An input address of 0 means no input. It selects entry 0 and skips
                        // Conditional_set2_input_change.
                        if (DataArry[0] != 0)//寄存器地址
                        {
                            // Runs after the condition entry is set and before the input entry is
                            // chosen, so anything it does to the input list already sees the new
                            // condition.
                            Conditional_set2_input_change();
                            // Entries 3 and 4 are sensor conditions. The cascade tests CURRENT,
                            // then TEMPERATURE, then VOLTAGE and uses the first base the address
                            // reaches; if it reaches none, the input entry keeps its previous
                            // value.
                            if (comboBox_Conditional_2.SelectedIndex == 3 || comboBox_Conditional_2.SelectedIndex == 4)  //条件为 AI 
                            {
                                if (DataArry[0] >= (CURRENT))//电流传感器
                                {
                                    // Current inputs start at entry 5, so address CURRENT + 1
                                    // shows as entry 6.
                                    comboBox_Conditional_2_input.SelectedIndex = (DataArry[0] - CURRENT + 5);
                                }
                                else if (DataArry[0] >= TEMPERATURE)//温度传感器
                                {
                                    // Temperature inputs start at entry 0, so address TEMPERATURE
                                    // + 2 shows as entry 2.
                                    comboBox_Conditional_2_input.SelectedIndex = (DataArry[0] - TEMPERATURE);

                                    current_temp = true;
                                }
                                else if (DataArry[0] >= VOLTAGE)//电压传感器
                                {
                                    // Voltage inputs start at entry 1, so address VOLTAGE itself
                                    // shows as entry 1.
                                    comboBox_Conditional_2_input.SelectedIndex = (DataArry[0] - VOLTAGE + 1);
                                }
                            }
                            else if (comboBox_Conditional_2.SelectedIndex == 5)//模拟量
                            {
                                // Entry 5 is also what a byte 3 of 255 selects above, so a
                                // no-condition record with a nonzero address is offset by KEY
                                // here.
                                comboBox_Conditional_2_input.SelectedIndex = (DataArry[0] - KEY);
                            }
                            else //条件为 DI
                            {
                                // Every other condition entry, 0 to 2 included, offsets by
                                // DIGITAL_INPUT. An address more than one below DIGITAL_INPUT
                                // gives an index under -1, which ComboBox rejects with an
                                // exception that ends in the catch below.
                                comboBox_Conditional_2_input.SelectedIndex = (DataArry[0] - DIGITAL_INPUT);
                            }
                        }
                        else
                        {
                            comboBox_Conditional_2_input.SelectedIndex = 0;//选择无
                        }
                        if (DataArry[1] != 0)//输出寄存器
                        {
                            // Output register numbers are used as the entry index directly, so
                            // register 4 shows as entry 4.
                            comboBox_Conditional_2_output.SelectedIndex = DataArry[1];
                        }
                        else
                        {
                            comboBox_Conditional_2_output.SelectedIndex = 0;
                        }
                        if (DataArry[2] != 0)//设备操作
                        {
                            // Action codes sit one above their entry: action 3 shows as entry 2,
                            // and codes 0 and 1 both show as entry 0.
                            comboBox_Conditional_2_act.SelectedIndex = (DataArry[2] - 1);
                        }
                        else
                        {
                            comboBox_Conditional_2_act.SelectedIndex = 0;
                        }

                        // Only temperature thresholds are signed and scaled; every other input
                        // falls through to the raw display further down.
                        if (current_temp)
                        {
                            current_temp = false;
                            // Bit 7 of the high byte is the sign bit of a 16-bit two's complement
                            // value.
                            if ((DataArry[4] & 0x80) == 0x80)
                            {
                                TemperatureIsminus = true;
                            }
                            if (TemperatureIsminus)
                            {
                                // Two's complement magnitude: bytes 0xFF 0x38 give 65336, and
                                // 0xFFFF - 65336 + 1 = 200. The box then shows "-" followed by 200
                                // / SerialPortWatiTime.
                                threshold = 0xFFFF - ((DataArry[4] * 256) + DataArry[5]) + 1;
                                string m_strValue =( "-" + (threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_2_threshold.Text = m_strValue;
                            }
                            else
                            {
                                // Positive case: bytes 0x01 0x2C give 300, and the box shows 300 /
                                // SerialPortWatiTime.
                                threshold = (DataArry[4] * 256) + DataArry[5];
                                string m_strValue = ((threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_2_threshold.Text = m_strValue;
                            }
                            // Returning here keeps the raw write below from overwriting the scaled
                            // text.
                            return true;
                        }
                        // Non-temperature thresholds show the raw unsigned 16-bit value, from 0 to
                        // 65535, so bytes 0x01 0x2C show as 300.
                        textBox_Conditional_2_threshold.Text = (((DataArry[4] * 256) + DataArry[5])).ToString();//阈值
                        return true;
                    }
                    //条件 为设备联动
                    comboBox_Conditional_10.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_10_SelectedIndexChanged);
                    // The SelectedIndexChanged handler of comboBox_Conditional_10 is detached on
                    // the line above and reattached after InputConditionSelectedItemChange. Any
                    // change these two calls make to that box therefore does not run the handler.
                    // Condition 2 pairs with comboBox_Conditional_10 and list index 1.
                    ConditionSelected(DataArry[3], 2);  //设备 MAC
                    // Takes the 0-based index 1, while the helpers below take the 1-based
                    // condition number 2.
                    InputConditionSelectedItemChange(1, comboBox_Conditional_10.SelectedIndex);  //输入 寄存器 
                    comboBox_Conditional_10.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_10_SelectedIndexChanged);
                    // InputRegisterAddress picks its mapping from the entry selected in
                    // RemoteConditionArry[1], so the condition selection made above has to be in
                    // place first.
                    InputRegisterAddress(DataArry[0], 2);  //输入 寄存器 地址
                    OutputRegisterAddress(DataArry[1], 2);  //输出寄存器的选择
                    OutputActionAddress(DataArry[2], 2);  //输出操作选择
                    // The two threshold bytes go over raw; nothing on this path applies the sign
                    // and scale handling of the local path.
                    ThresholdData(DataArry[4], DataArry[5], 2);  //阈值 数据
                    TargetAddressData(DataArry[6], 2);  //目标设备的Mac

                    // InputRegisterAddress and OutputRegisterAddress catch and log their own
                    // errors, so their failures never turn this result to false.
                    return true;
                }
                // Reached when WaitRespondData reports no valid reply.
                return false;
            }
            catch (System.Exception exc)
            {
                // Any exception, such as an out-of-range SelectedIndex, is logged and reported as
                // a failed read.
                Printf("\r\n 读取条件控制2 异常：" + exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
		/// 读取条件控制 3
		/// </summary>
        private bool get_mcu_conditional_3()
        {
            // Same decoding as condition 2, applied to the CONDITION_CTL3 record and the condition
            // 3 controls. The remote path pairs with comboBox_Conditional_11 and list index 2.
            try //条件设置：数字量输入10       数字量输出10   动作功能5  阈值高/低 16（0-65535）
            {
                // Holds payload bytes 0 to 6 in the layout described for condition 2.
                byte[] DataArry = new byte[VOLTAGE];
                int j = 0;
                int threshold = 0;
                byte Nwrite = 3;
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL3, 4, Nwrite);  //发送读取命令

                SendDataToSerialPort(sendbuf);
                // On a failed wait nothing is copied or shown, and the method returns false.
                if (WaitRespondData(dev_addr, 3, 8, WatiTime))//命令发送成功
                {
                    // Copies response[2] bytes starting at response[3], so payload byte i lands in
                    // DataArry[i].
                    for (int i = 0; i < response[2]; i++)
                    {
                        DataArry[j] = response[i + 3];
                        j++;
                    }
                    if (ThisConditionIsLocal(DataArry[3], 3))//是否为本机内部控制
                    {
                        //是 联动本身设备
                        if (DataArry[3] == 255)//选择无条件
                        {
                            // A byte 3 of 255 selects entry 5, the same entry the KEY branch below
                            // tests for.
                            comboBox_Conditional_3.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_3.SelectedIndex = DataArry[3];
                        }
                        bool current_temp = false;
                        bool TemperatureIsminus = false;
                        if (DataArry[0] != 0)//寄存器地址
                        {
                            // Called only when an input address is present, before the input entry
                            // is chosen.
                            Conditional_set3_input_change();
                            // Sensor cascade, first matching base wins: CURRENT + 2 shows as entry
                            // 7, TEMPERATURE + 1 as entry 1 and marks the threshold as signed, and
                            // VOLTAGE + 2 as entry 3.
                            if (comboBox_Conditional_3.SelectedIndex == 3 || comboBox_Conditional_3.SelectedIndex == 4)  //条件为 AI 
                            {
                                if (DataArry[0] >= (CURRENT))//电流传感器
                                {
                                    comboBox_Conditional_3_input.SelectedIndex = (DataArry[0] - CURRENT + 5);
                                }
                                else if (DataArry[0] >= TEMPERATURE)//温度传感器
                                {
                                    comboBox_Conditional_3_input.SelectedIndex = (DataArry[0] - TEMPERATURE);

                                    current_temp = true;
                                }
                                else if (DataArry[0] >= VOLTAGE)//电压传感器
                                {
                                    comboBox_Conditional_3_input.SelectedIndex = (DataArry[0] - VOLTAGE + 1);
                                }
                            }
                            else if (comboBox_Conditional_3.SelectedIndex == 5)//模拟量
                            {
                                comboBox_Conditional_3_input.SelectedIndex = (DataArry[0] - KEY);
                            }
                            else //条件为 DI
                            {
                                // DIGITAL_INPUT + 4 shows as entry 4.
                                comboBox_Conditional_3_input.SelectedIndex = (DataArry[0] - DIGITAL_INPUT);
                            }
                        }
                        else
                        {
                            comboBox_Conditional_3_input.SelectedIndex = 0;//选择无
                        }
                        if (DataArry[1] != 0)//输出寄存器
                        {
                            comboBox_Conditional_3_output.SelectedIndex = DataArry[1];
                        }
                        else
                        {
                            comboBox_Conditional_3_output.SelectedIndex = 0;
                        }
                        if (DataArry[2] != 0)//设备操作
                        {
                            // Action 1 shows as entry 0, the same entry a stored 0 gets.
                            comboBox_Conditional_3_act.SelectedIndex = (DataArry[2] - 1);
                        }
                        else
                        {
                            comboBox_Conditional_3_act.SelectedIndex = 0;
                        }

                        if (current_temp)
                        {
                            current_temp = false;
                            if ((DataArry[4] & 0x80) == 0x80)
                            {
                                TemperatureIsminus = true;
                            }
                            if (TemperatureIsminus)
                            {
                                // Negative temperature: bytes 0xFF 0xFF give 65535, and 0xFFFF -
                                // 65535 + 1 = 1, shown as "-" followed by 1 / SerialPortWatiTime.
                                threshold = 0xFFFF - ((DataArry[4] * 256) + DataArry[5]) + 1;
                                string m_strValue = ("-" + (threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_3_threshold.Text = m_strValue;
                            }
                            else
                            {
                                threshold = (DataArry[4] * 256) + DataArry[5];
                                string m_strValue = ((threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_3_threshold.Text = m_strValue;
                            }
                            return true;
                        }
                        // Raw threshold, high byte first: bytes 0x00 0x64 show as 100.
                        textBox_Conditional_3_threshold.Text = (((DataArry[4] * 256) + DataArry[5])).ToString();//阈值
                        return true;
                    }
                    //条件 为设备联动
                    comboBox_Conditional_11.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_11_SelectedIndexChanged);
                    // The handler of comboBox_Conditional_11 stays detached across this call and
                    // the next, and it is reattached before the register helpers run.
                    ConditionSelected(DataArry[3], 3);  //设备 MAC
                    InputConditionSelectedItemChange(2, comboBox_Conditional_11.SelectedIndex);  //输入 寄存器 
                    comboBox_Conditional_11.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_11_SelectedIndexChanged);
                    // Condition number 3 becomes array index 2 inside each helper.
                    InputRegisterAddress(DataArry[0], 3);  //输入 寄存器 地址
                    OutputRegisterAddress(DataArry[1], 3);  //输出寄存器的选择
                    OutputActionAddress(DataArry[2], 3);  //输出操作选择
                    ThresholdData(DataArry[4], DataArry[5], 3);  //阈值 数据
                    TargetAddressData(DataArry[6], 3);  //目标设备的Mac

                    return true;
                }
                return false;
            }
            catch (System.Exception exc)
            {
                // Logs the exception text and reports the read as failed.
                Printf("\r\n 读取条件控制3 异常：" + exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
		/// 读取条件控制 4
		/// </summary>
        private bool get_mcu_conditional_4()
        {
            // Condition 4 reader: CONDITION_CTL4 record, condition 4 controls, and on the remote
            // path comboBox_Conditional_12 with list index 3.
            try //条件设置：数字量输入10       数字量输出10   动作功能5  阈值高/低 16（0-65535）
            {
                byte[] DataArry = new byte[VOLTAGE];
                int j = 0;
                int threshold = 0;
                byte Nwrite = 3;
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL4, 4, Nwrite);  //发送读取命令

                SendDataToSerialPort(sendbuf);
                // The response buffer is used only after this returns true.
                if (WaitRespondData(dev_addr, 3, 8, WatiTime))//命令发送成功
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        DataArry[j] = response[i + 3];
                        j++;
                    }
                    // ThisConditionIsLocal receives byte 3 and condition number 4.
                    if (ThisConditionIsLocal(DataArry[3], 4))//是否为本机内部控制
                    {
                        //是 联动本身设备
                        if (DataArry[3] == 255)//选择无条件
                        {
                            comboBox_Conditional_4.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_4.SelectedIndex = DataArry[3];
                        }
                        bool current_temp = false;
                        bool TemperatureIsminus = false;
                        if (DataArry[0] != 0)//寄存器地址
                        {
                            // Runs before the input entry is set, so it sees the condition entry
                            // chosen just above.
                            Conditional_set4_input_change();
                            // Same three-way cascade as condition 2; an address below all three
                            // bases leaves the input entry unchanged.
                            if (comboBox_Conditional_4.SelectedIndex == 3 || comboBox_Conditional_4.SelectedIndex == 4)  //条件为 AI 
                            {
                                if (DataArry[0] >= (CURRENT))//电流传感器
                                {
                                    comboBox_Conditional_4_input.SelectedIndex = (DataArry[0] - CURRENT + 5);
                                }
                                else if (DataArry[0] >= TEMPERATURE)//温度传感器
                                {
                                    comboBox_Conditional_4_input.SelectedIndex = (DataArry[0] - TEMPERATURE);

                                    current_temp = true;
                                }
                                else if (DataArry[0] >= VOLTAGE)//电压传感器
                                {
                                    comboBox_Conditional_4_input.SelectedIndex = (DataArry[0] - VOLTAGE + 1);
                                }
                            }
                            else if (comboBox_Conditional_4.SelectedIndex == 5)//模拟量
                            {
                                comboBox_Conditional_4_input.SelectedIndex = (DataArry[0] - KEY);
                            }
                            else //条件为 DI
                            {
                                comboBox_Conditional_4_input.SelectedIndex = (DataArry[0] - DIGITAL_INPUT);
                            }
                        }
                        else
                        {
                            comboBox_Conditional_4_input.SelectedIndex = 0;//选择无
                        }
                        if (DataArry[1] != 0)//输出寄存器
                        {
                            comboBox_Conditional_4_output.SelectedIndex = DataArry[1];
                        }
                        else
                        {
                            comboBox_Conditional_4_output.SelectedIndex = 0;
                        }
                        if (DataArry[2] != 0)//设备操作
                        {
                            // Stored actions are one above their entry, so action 5 shows as entry
                            // 4.
                            comboBox_Conditional_4_act.SelectedIndex = (DataArry[2] - 1);
                        }
                        else
                        {
                            comboBox_Conditional_4_act.SelectedIndex = 0;
                        }

                        if (current_temp)
                        {
                            current_temp = false;
                            if ((DataArry[4] & 0x80) == 0x80)
                            {
                                TemperatureIsminus = true;
                            }
                            if (TemperatureIsminus)
                            {
                                // Bytes 0xFE 0x0C give 65036, and 0xFFFF - 65036 + 1 = 500, shown
                                // negative after division by SerialPortWatiTime.
                                threshold = 0xFFFF - ((DataArry[4] * 256) + DataArry[5]) + 1;
                                string m_strValue = ("-" + (threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_4_threshold.Text = m_strValue;
                            }
                            else
                            {
                                threshold = (DataArry[4] * 256) + DataArry[5];
                                string m_strValue = ((threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_4_threshold.Text = m_strValue;
                            }
                            return true;
                        }
                        // Non-temperature thresholds are shown unscaled and unsigned.
                        textBox_Conditional_4_threshold.Text = (((DataArry[4] * 256) + DataArry[5])).ToString();//阈值
                        return true;
                    }
                    //条件 为设备联动
                    comboBox_Conditional_12.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_12_SelectedIndexChanged);
                    // The handler of comboBox_Conditional_12 is suspended only for this call and
                    // the next.
                    ConditionSelected(DataArry[3], 4);  //设备 MAC
                    InputConditionSelectedItemChange(3, comboBox_Conditional_12.SelectedIndex);  //输入 寄存器 
                    comboBox_Conditional_12.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_12_SelectedIndexChanged);
                    // Depends on the condition entry already chosen for this rule in
                    // RemoteConditionArry[3].
                    InputRegisterAddress(DataArry[0], 4);  //输入 寄存器 地址
                    OutputRegisterAddress(DataArry[1], 4);  //输出寄存器的选择
                    OutputActionAddress(DataArry[2], 4);  //输出操作选择
                    ThresholdData(DataArry[4], DataArry[5], 4);  //阈值 数据
                    TargetAddressData(DataArry[6], 4);  //目标设备的Mac

                    return true;
                }
                return false;
            }
            catch (System.Exception exc)
            {
                // Exceptions end up here as a log line and a false result.
                Printf("\r\n 读取条件控制4 异常：" + exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
		/// 读取条件控制 5
		/// </summary>
        private bool get_mcu_conditional_5()
        {
            // Condition 5 reader, built like condition 2 but using CONDITION_CTL5, the condition 5
            // controls, and on the remote path comboBox_Conditional_13 with list index 4.
            try //条件设置：数字量输入10       数字量输出10   动作功能5  阈值高/低 16（0-65535）
            {
                byte[] DataArry = new byte[VOLTAGE];
                int j = 0;
                int threshold = 0;
                byte Nwrite = 3;
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL5, 4, Nwrite);  //发送读取命令

                SendDataToSerialPort(sendbuf);
                // Waits for the reply before any payload byte is read.
                if (WaitRespondData(dev_addr, 3, 8, WatiTime))//命令发送成功
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        DataArry[j] = response[i + 3];
                        j++;
                    }
                    // Byte 3 and condition number 5 choose the local or remote path.
                    if (ThisConditionIsLocal(DataArry[3], 5))//是否为本机内部控制
                    {
                        //是 联动本身设备
                        if (DataArry[3] == 255)//选择无条件
                        {
                            comboBox_Conditional_5.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_5.SelectedIndex = DataArry[3];
                        }
                        bool current_temp = false;
                        bool TemperatureIsminus = false;
                        if (DataArry[0] != 0)//寄存器地址
                        {
                            // Refreshes the input side for condition 5 before its input entry is
                            // set.
                            Conditional_set5_input_change();
                            if (comboBox_Conditional_5.SelectedIndex == 3 || comboBox_Conditional_5.SelectedIndex == 4)  //条件为 AI 
                            {
                                if (DataArry[0] >= (CURRENT))//电流传感器
                                {
                                    // Current inputs start at entry 5, so CURRENT + 0 shows as
                                    // entry 5.
                                    comboBox_Conditional_5_input.SelectedIndex = (DataArry[0] - CURRENT + 5);
                                }
                                else if (DataArry[0] >= TEMPERATURE)//温度传感器
                                {
                                    comboBox_Conditional_5_input.SelectedIndex = (DataArry[0] - TEMPERATURE);

                                    current_temp = true;
                                }
                                else if (DataArry[0] >= VOLTAGE)//电压传感器
                                {
                                    comboBox_Conditional_5_input.SelectedIndex = (DataArry[0] - VOLTAGE + 1);
                                }
                            }
                            else if (comboBox_Conditional_5.SelectedIndex == 5)//模拟量
                            {
                                // Reached when the condition entry is 5, including a stored 255;
                                // KEY + 3 shows as entry 3.
                                comboBox_Conditional_5_input.SelectedIndex = (DataArry[0] - KEY);
                            }
                            else //条件为 DI
                            {
                                comboBox_Conditional_5_input.SelectedIndex = (DataArry[0] - DIGITAL_INPUT);
                            }
                        }
                        else
                        {
                            comboBox_Conditional_5_input.SelectedIndex = 0;//选择无
                        }
                        if (DataArry[1] != 0)//输出寄存器
                        {
                            comboBox_Conditional_5_output.SelectedIndex = DataArry[1];
                        }
                        else
                        {
                            comboBox_Conditional_5_output.SelectedIndex = 0;
                        }
                        if (DataArry[2] != 0)//设备操作
                        {
                            comboBox_Conditional_5_act.SelectedIndex = (DataArry[2] - 1);
                        }
                        else
                        {
                            comboBox_Conditional_5_act.SelectedIndex = 0;
                        }

                        if (current_temp)
                        {
                            current_temp = false;
                            if ((DataArry[4] & 0x80) == 0x80)
                            {
                                TemperatureIsminus = true;
                            }
                            if (TemperatureIsminus)
                            {
                                // Two's complement magnitude of the 16-bit threshold; the minus
                                // sign is prepended as text.
                                threshold = 0xFFFF - ((DataArry[4] * 256) + DataArry[5]) + 1;
                                string m_strValue = ("-" + (threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_5_threshold.Text = m_strValue;
                            }
                            else
                            {
                                // Bytes 0x03 0xE8 give 1000, shown as 1000 / SerialPortWatiTime.
                                threshold = (DataArry[4] * 256) + DataArry[5];
                                string m_strValue = ((threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_5_threshold.Text = m_strValue;
                            }
                            return true;
                        }
                        // Raw big-endian threshold for non-temperature inputs.
                        textBox_Conditional_5_threshold.Text = (((DataArry[4] * 256) + DataArry[5])).ToString();//阈值
                        return true;
                    }
                    //条件 为设备联动
                    comboBox_Conditional_13.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_13_SelectedIndexChanged);
                    // The handler of comboBox_Conditional_13 stays detached while the device and
                    // input list are set.
                    ConditionSelected(DataArry[3], 5);  //设备 MAC
                    InputConditionSelectedItemChange(4, comboBox_Conditional_13.SelectedIndex);  //输入 寄存器 
                    comboBox_Conditional_13.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_13_SelectedIndexChanged);
                    // Condition number 5 addresses array index 4 inside the helper.
                    InputRegisterAddress(DataArry[0], 5);  //输入 寄存器 地址
                    OutputRegisterAddress(DataArry[1], 5);  //输出寄存器的选择
                    OutputActionAddress(DataArry[2], 5);  //输出操作选择
                    ThresholdData(DataArry[4], DataArry[5], 5);  //阈值 数据
                    TargetAddressData(DataArry[6], 5);  //目标设备的Mac

                    return true;
                }
                return false;
            }
            catch (System.Exception exc)
            {
                // Logs the exception and returns false.
                Printf("\r\n 读取条件控制5 异常：" + exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
		/// 读取条件控制 6
		/// </summary>
        private bool get_mcu_conditional_6()
        {
            // Condition 6 reader: CONDITION_CTL6, the condition 6 controls, and on the remote path
            // comboBox_Conditional_14 with list index 5.
            try //条件设置：数字量输入10       数字量输出10   动作功能5  阈值高/低 16（0-65535）
            {
                byte[] DataArry = new byte[VOLTAGE];
                int j = 0;
                int threshold = 0;
                byte Nwrite = 3;
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL6, 4, Nwrite);  //发送读取命令

                SendDataToSerialPort(sendbuf);
                // No reply means no UI change and a false result.
                if (WaitRespondData(dev_addr, 3, 8, WatiTime))//命令发送成功
                {
                    // Payload bytes are copied from response[3] onward, response[2] of them.
                    for (int i = 0; i < response[2]; i++)
                    {
                        DataArry[j] = response[i + 3];
                        j++;
                    }
                    // Local rules take the inline path below; linked rules go to the remote
                    // helpers.
                    if (ThisConditionIsLocal(DataArry[3], 6))//是否为本机内部控制
                    {
                        //是 联动本身设备
                        if (DataArry[3] == 255)//选择无条件
                        {
                            comboBox_Conditional_6.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_6.SelectedIndex = DataArry[3];
                        }
                        bool current_temp = false;
                        bool TemperatureIsminus = false;
                        if (DataArry[0] != 0)//寄存器地址
                        {
                            // Runs ahead of the input selection so it acts on the new condition
                            // entry.
                            Conditional_set6_input_change();
                            // Temperature inputs set current_temp, the only case where the
                            // threshold is decoded as signed and scaled.
                            if (comboBox_Conditional_6.SelectedIndex == 3 || comboBox_Conditional_6.SelectedIndex == 4)  //条件为 AI 
                            {
                                if (DataArry[0] >= (CURRENT))//电流传感器
                                {
                                    comboBox_Conditional_6_input.SelectedIndex = (DataArry[0] - CURRENT + 5);
                                }
                                else if (DataArry[0] >= TEMPERATURE)//温度传感器
                                {
                                    comboBox_Conditional_6_input.SelectedIndex = (DataArry[0] - TEMPERATURE);

                                    current_temp = true;
                                }
                                else if (DataArry[0] >= VOLTAGE)//电压传感器
                                {
                                    comboBox_Conditional_6_input.SelectedIndex = (DataArry[0] - VOLTAGE + 1);
                                }
                            }
                            else if (comboBox_Conditional_6.SelectedIndex == 5)//模拟量
                            {
                                comboBox_Conditional_6_input.SelectedIndex = (DataArry[0] - KEY);
                            }
                            else //条件为 DI
                            {
                                comboBox_Conditional_6_input.SelectedIndex = (DataArry[0] - DIGITAL_INPUT);
                            }
                        }
                        else
                        {
                            comboBox_Conditional_6_input.SelectedIndex = 0;//选择无
                        }
                        if (DataArry[1] != 0)//输出寄存器
                        {
                            comboBox_Conditional_6_output.SelectedIndex = DataArry[1];
                        }
                        else
                        {
                            comboBox_Conditional_6_output.SelectedIndex = 0;
                        }
                        if (DataArry[2] != 0)//设备操作
                        {
                            // Action code minus one gives the entry, so action 2 shows as entry 1.
                            comboBox_Conditional_6_act.SelectedIndex = (DataArry[2] - 1);
                        }
                        else
                        {
                            comboBox_Conditional_6_act.SelectedIndex = 0;
                        }

                        if (current_temp)
                        {
                            current_temp = false;
                            if ((DataArry[4] & 0x80) == 0x80)
                            {
                                TemperatureIsminus = true;
                            }
                            if (TemperatureIsminus)
                            {
                                // A high byte with bit 7 set marks a negative threshold: 0x80 0x00
                                // gives 32768 as the magnitude.
                                threshold = 0xFFFF - ((DataArry[4] * 256) + DataArry[5]) + 1;
                                string m_strValue = ("-" + (threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_6_threshold.Text = m_strValue;
                            }
                            else
                            {
                                threshold = (DataArry[4] * 256) + DataArry[5];
                                string m_strValue = ((threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_6_threshold.Text = m_strValue;
                            }
                            return true;
                        }
                        // All other inputs show the raw 16-bit threshold.
                        textBox_Conditional_6_threshold.Text = (((DataArry[4] * 256) + DataArry[5])).ToString();//阈值
                        return true;
                    }
                    //条件 为设备联动
                    comboBox_Conditional_14.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_14_SelectedIndexChanged);
                    // Condition 6 pairs with comboBox_Conditional_14, whose handler is detached
                    // around this call and the next.
                    ConditionSelected(DataArry[3], 6);  //设备 MAC
                    InputConditionSelectedItemChange(5, comboBox_Conditional_14.SelectedIndex);  //输入 寄存器 
                    comboBox_Conditional_14.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_14_SelectedIndexChanged);
                    // Helper receives 6 and indexes its arrays at 5.
                    InputRegisterAddress(DataArry[0], 6);  //输入 寄存器 地址
                    OutputRegisterAddress(DataArry[1], 6);  //输出寄存器的选择
                    OutputActionAddress(DataArry[2], 6);  //输出操作选择
                    ThresholdData(DataArry[4], DataArry[5], 6);  //阈值 数据
                    TargetAddressData(DataArry[6], 6);  //目标设备的Mac

                    return true;
                }
                return false;
            }
            catch (System.Exception exc)
            {
                // Exception path: log, then false.
                Printf("\r\n 读取条件控制6 异常：" + exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
		/// 读取条件控制 7
		/// </summary>
        private bool get_mcu_conditional_7()
        {
            // Condition 7 reader: CONDITION_CTL7, the condition 7 controls, and on the remote path
            // comboBox_Conditional_15 with list index 6.
            try //条件设置：数字量输入10       数字量输出10   动作功能5  阈值高/低 16（0-65535）
            {
                byte[] DataArry = new byte[VOLTAGE];
                int j = 0;
                int threshold = 0;
                byte Nwrite = 3;
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL7, 4, Nwrite);  //发送读取命令

                SendDataToSerialPort(sendbuf);
                // Only a successful wait leads to decoding.
                if (WaitRespondData(dev_addr, 3, 8, WatiTime))//命令发送成功
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        DataArry[j] = response[i + 3];
                        j++;
                    }
                    // Local or remote decoding depends on byte 3 and condition number 7.
                    if (ThisConditionIsLocal(DataArry[3], 7))//是否为本机内部控制
                    {
                        //是 联动本身设备
                        if (DataArry[3] == 255)//选择无条件
                        {
                            comboBox_Conditional_7.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_7.SelectedIndex = DataArry[3];
                        }
                        bool current_temp = false;
                        bool TemperatureIsminus = false;
                        if (DataArry[0] != 0)//寄存器地址
                        {
                            // Input list refresh for condition 7, ahead of the input selection.
                            Conditional_set7_input_change();
                            // Same sensor cascade as the other conditions, testing CURRENT first.
                            if (comboBox_Conditional_7.SelectedIndex == 3 || comboBox_Conditional_7.SelectedIndex == 4)  //条件为 AI 
                            {
                                if (DataArry[0] >= (CURRENT))//电流传感器
                                {
                                    comboBox_Conditional_7_input.SelectedIndex = (DataArry[0] - CURRENT + 5);
                                }
                                else if (DataArry[0] >= TEMPERATURE)//温度传感器
                                {
                                    comboBox_Conditional_7_input.SelectedIndex = (DataArry[0] - TEMPERATURE);

                                    current_temp = true;
                                }
                                else if (DataArry[0] >= VOLTAGE)//电压传感器
                                {
                                    comboBox_Conditional_7_input.SelectedIndex = (DataArry[0] - VOLTAGE + 1);
                                }
                            }
                            else if (comboBox_Conditional_7.SelectedIndex == 5)//模拟量
                            {
                                comboBox_Conditional_7_input.SelectedIndex = (DataArry[0] - KEY);
                            }
                            else //条件为 DI
                            {
                                comboBox_Conditional_7_input.SelectedIndex = (DataArry[0] - DIGITAL_INPUT);
                            }
                        }
                        else
                        {
                            comboBox_Conditional_7_input.SelectedIndex = 0;//选择无
                        }
                        if (DataArry[1] != 0)//输出寄存器
                        {
                            comboBox_Conditional_7_output.SelectedIndex = DataArry[1];
                        }
                        else
                        {
                            comboBox_Conditional_7_output.SelectedIndex = 0;
                        }
                        if (DataArry[2] != 0)//设备操作
                        {
                            comboBox_Conditional_7_act.SelectedIndex = (DataArry[2] - 1);
                        }
                        else
                        {
                            comboBox_Conditional_7_act.SelectedIndex = 0;
                        }

                        if (current_temp)
                        {
                            current_temp = false;
                            // Sign test on the high threshold byte.
                            if ((DataArry[4] & 0x80) == 0x80)
                            {
                                TemperatureIsminus = true;
                            }
                            if (TemperatureIsminus)
                            {
                                threshold = 0xFFFF - ((DataArry[4] * 256) + DataArry[5]) + 1;
                                string m_strValue = ("-" + (threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_7_threshold.Text = m_strValue;
                            }
                            else
                            {
                                threshold = (DataArry[4] * 256) + DataArry[5];
                                string m_strValue = ((threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_7_threshold.Text = m_strValue;
                            }
                            return true;
                        }
                        // Raw threshold text for non-temperature inputs.
                        textBox_Conditional_7_threshold.Text = (((DataArry[4] * 256) + DataArry[5])).ToString();//阈值
                        return true;
                    }
                    //条件 为设备联动
                    comboBox_Conditional_15.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_15_SelectedIndexChanged);
                    // Handler of comboBox_Conditional_15 is detached on the line above and
                    // reattached after the next call.
                    ConditionSelected(DataArry[3], 7);  //设备 MAC
                    InputConditionSelectedItemChange(6, comboBox_Conditional_15.SelectedIndex);  //输入 寄存器 
                    comboBox_Conditional_15.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_15_SelectedIndexChanged);
                    // Condition number 7 becomes index 6 inside the helper.
                    InputRegisterAddress(DataArry[0], 7);  //输入 寄存器 地址
                    OutputRegisterAddress(DataArry[1], 7);  //输出寄存器的选择
                    OutputActionAddress(DataArry[2], 7);  //输出操作选择
                    ThresholdData(DataArry[4], DataArry[5], 7);  //阈值 数据
                    TargetAddressData(DataArry[6], 7);  //目标设备的Mac

                    return true;
                }
                return false;
            }
            catch (System.Exception exc)
            {
                // Logs the failure for condition 7 and returns false.
                Printf("\r\n 读取条件控制7 异常：" + exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
		/// 读取条件控制 8
		/// </summary>
        private bool get_mcu_conditional_8()
        {
            // Condition 8 reader: CONDITION_CTL8, the condition 8 controls, and on the remote path
            // comboBox_Conditional_16 with list index 7.
            try //条件设置：数字量输入10       数字量输出10   动作功能5  阈值高/低 16（0-65535）
            {
                byte[] DataArry = new byte[VOLTAGE];
                int j = 0;
                int threshold = 0;
                byte Nwrite = 3;
                byte[] sendbuf = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL8, 4, Nwrite);  //发送读取命令

                SendDataToSerialPort(sendbuf);
                // The reply must arrive before the response buffer is read.
                if (WaitRespondData(dev_addr, 3, 8, WatiTime))//命令发送成功
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        DataArry[j] = response[i + 3];
                        j++;
                    }
                    // Condition number 8 and byte 3 decide the path.
                    if (ThisConditionIsLocal(DataArry[3], 8))//是否为本机内部控制
                    {
                        //是 联动本身设备
                        if (DataArry[3] == 255)//选择无条件
                        {
                            comboBox_Conditional_8.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_8.SelectedIndex = DataArry[3];
                        }
                        bool current_temp = false;
                        bool TemperatureIsminus = false;
                        if (DataArry[0] != 0)//寄存器地址
                        {
                            // Refreshes the condition 8 input list before its entry is chosen.
                            Conditional_set8_input_change();
                            // Entries 3 and 4 take the sensor cascade, entry 5 the KEY offset, and
                            // the rest the DIGITAL_INPUT offset.
                            if (comboBox_Conditional_8.SelectedIndex == 3 || comboBox_Conditional_8.SelectedIndex == 4)  //条件为 AI 
                            {
                                if (DataArry[0] >= (CURRENT))//电流传感器
                                {
                                    comboBox_Conditional_8_input.SelectedIndex = (DataArry[0] - CURRENT + 5);
                                }
                                else if (DataArry[0] >= TEMPERATURE)//温度传感器
                                {
                                    comboBox_Conditional_8_input.SelectedIndex = (DataArry[0] - TEMPERATURE);

                                    current_temp = true;
                                }
                                else if (DataArry[0] >= VOLTAGE)//电压传感器
                                {
                                    comboBox_Conditional_8_input.SelectedIndex = (DataArry[0] - VOLTAGE + 1);
                                }
                            }
                            else if (comboBox_Conditional_8.SelectedIndex == 5)//模拟量
                            {
                                comboBox_Conditional_8_input.SelectedIndex = (DataArry[0] - KEY);
                            }
                            else //条件为 DI
                            {
                                comboBox_Conditional_8_input.SelectedIndex = (DataArry[0] - DIGITAL_INPUT);
                            }
                        }
                        else
                        {
                            comboBox_Conditional_8_input.SelectedIndex = 0;//选择无
                        }
                        if (DataArry[1] != 0)//输出寄存器
                        {
                            comboBox_Conditional_8_output.SelectedIndex = DataArry[1];
                        }
                        else
                        {
                            comboBox_Conditional_8_output.SelectedIndex = 0;
                        }
                        if (DataArry[2] != 0)//设备操作
                        {
                            comboBox_Conditional_8_act.SelectedIndex = (DataArry[2] - 1);
                        }
                        else
                        {
                            comboBox_Conditional_8_act.SelectedIndex = 0;
                        }

                        if (current_temp)
                        {
                            current_temp = false;
                            if ((DataArry[4] & 0x80) == 0x80)
                            {
                                TemperatureIsminus = true;
                            }
                            if (TemperatureIsminus)
                            {
                                // Bytes 0xFF 0x9C give 65436, and 0xFFFF - 65436 + 1 = 100, shown
                                // as "-" with 100 / SerialPortWatiTime.
                                threshold = 0xFFFF - ((DataArry[4] * 256) + DataArry[5]) + 1;
                                string m_strValue = ("-" + (threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_8_threshold.Text = m_strValue;
                            }
                            else
                            {
                                threshold = (DataArry[4] * 256) + DataArry[5];
                                string m_strValue = ((threshold / SerialPortWatiTime)).ToString();
                                textBox_Conditional_8_threshold.Text = m_strValue;
                            }
                            return true;
                        }
                        // Raw unsigned threshold for non-temperature inputs.
                        textBox_Conditional_8_threshold.Text = (((DataArry[4] * 256) + DataArry[5])).ToString();//阈值
                        return true;
                    }
                    //条件 为设备联动
                    comboBox_Conditional_16.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_16_SelectedIndexChanged);
                    // Handler of comboBox_Conditional_16 is suspended only across this call and
                    // the next.
                    ConditionSelected(DataArry[3], 8);  //设备 MAC
                    InputConditionSelectedItemChange(7, comboBox_Conditional_16.SelectedIndex);  //输入 寄存器 
                    comboBox_Conditional_16.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_16_SelectedIndexChanged);
                    // Condition number 8 maps to array index 7 inside each helper.
                    InputRegisterAddress(DataArry[0], 8);  //输入 寄存器 地址
                    OutputRegisterAddress(DataArry[1], 8);  //输出寄存器的选择
                    OutputActionAddress(DataArry[2], 8);  //输出操作选择
                    ThresholdData(DataArry[4], DataArry[5], 8);  //阈值 数据
                    TargetAddressData(DataArry[6], 8);  //目标设备的Mac

                    return true;
                }
                return false;
            }
            catch (System.Exception exc)
            {
                // Exception path for condition 8.
                Printf("\r\n 读取条件控制8 异常：" + exc.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// 检测模式
        /// </summary>
        private bool get_check_mode()
        {
            // Reads four registers from DICHECKMODE with function code 0x04 and shows each as one
            // of two entries in DiCheckCombox1 to 4. Returns false on a failed wait or an
            // exception.
            try //16（0-65535）
            {
                byte[] sendbuf = AskParmeterFucntion(dev_addr, 0x04, DICHECKMODE, 0x04);  //发送读取命令
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 4, 8, WatiTime))//命令发送成功
                {
                    // Registers come back high byte first from response[3], so bytes 4, 6, 8 and
                    // 10 are the low bytes of registers one to four; the high bytes are not read.
                    int combox1 = response[4];
                    int combox2 = response[6];
                    int combox3 = response[8];
                    int combox4 = response[10];
                    // A low byte of 255 selects entry 0 and any other value selects entry 1, so 0
                    // and 1 both show as entry 1.
                    if (combox1 == 255)
                    {
                        DiCheckCombox1.SelectedIndex = 0;
                    }
                    else
                    {
                        DiCheckCombox1.SelectedIndex = 1;
                    }

                    if (combox2 == 255)
                    {
                        DiCheckCombox2.SelectedIndex = 0;
                    }
                    else
                    {
                        DiCheckCombox2.SelectedIndex = 1;
                    }
                    if (combox3 == 255)
                    {
                        DiCheckCombox3.SelectedIndex = 0;
                    }
                    else
                    {
                        DiCheckCombox3.SelectedIndex = 1;
                    }
                    if (combox4 == 255)
                    {
                        DiCheckCombox4.SelectedIndex = 0;
                    }
                    else
                    {
                        DiCheckCombox4.SelectedIndex = 1;

                    }
                    // Returns true once all four boxes are set.
                    return true;
                }

                return false;
            }
            catch (System.Exception exc)
            {
                Printf("\r\n读取DI触发检测模式 异常" + exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 读取触发检测时间
        /// </summary>
        private bool get_check_time()
        {
            // Reads four 16-bit DI filter times starting at DICHECKTIME and shows them as decimal
            // text. Returns false on a failed wait or an exception.
            try //16（0-65535）
            {
                byte[] sendbuf = AskParmeterFucntion(dev_addr, 0x04, DICHECKTIME, 0x04);  //发送读取命令
                SendDataToSerialPort(sendbuf);
                if (WaitRespondData(dev_addr, 4, 8, WatiTime))//命令发送成功
                {

                    // High byte first: response[3] = 0x01 and response[4] = 0xF4 give 500.
                    int temp = response[3] * 256 + response[4];
                    int temp1 = response[5] * 256 + response[6];
                    int temp2 = response[7] * 256 + response[8];
                    int temp3 = response[9] * 256 + response[10];

                    // Convert.ToString gives plain decimal text, from 0 to 65535.
                    DiChecktimeText1.Text = Convert.ToString(temp);
                    DiChecktimeText2.Text = Convert.ToString(temp1);
                    DiChecktimeText3.Text = Convert.ToString(temp2);
                    DiChecktimeText4.Text = Convert.ToString(temp3);
                    // The shown strings are also stored in the DiChecktimeTextNText fields, which
                    // keep them apart from the text boxes.
                    DiChecktimeText1Text = DiChecktimeText1.Text;
                    DiChecktimeText2Text = DiChecktimeText2.Text;
                    DiChecktimeText3Text = DiChecktimeText3.Text;
                    DiChecktimeText4Text = DiChecktimeText4.Text;
                    return true;
                }
                return false;
            }
            catch (System.Exception exc)
            {
                Printf("\r\n读取DI触发滤波时间 异常" + exc.Message.ToString());
                return false;
            }
        }

        //读取Do跟随同步时间
        private bool get_Do_time()
        {
            try //16（0-65535）
            {
                // Asks for one register at address 0x5300 with function code 0x04.
                byte[] sendbuf = AskParmeterFucntion(dev_addr, 0x04, 0x5300, 0x01);  //发送读取命令
                SendDataToSerialPort(sendbuf);
                // The 2 here and the 8 in the four-register reads above match two bytes per
                // requested register.
                if (WaitRespondData(dev_addr, 4, 2, WatiTime))//命令发送成功
                {

                    // High byte first: 0x00 0x0A gives 10.
                    int temp = response[3] * 256 + response[4];


                    DotimeTextbox.Text = Convert.ToString(temp);
                    // The shown text is also stored in DotimeTextbox_Text.
                    DotimeTextbox_Text = DotimeTextbox.Text;
                    return true;
                }
                return false;
            }
            catch (System.Exception exc)
            {
                Printf("\r\n读取Do跟随同步时间 异常" + exc.Message.ToString());
                return false;
            }
        }

        //输入 寄存器
        private void InputRegisterAddress(int Index, int ConditionIndex)
        {
            // Maps a linked rule's input register address to an entry of RemoteConditionInputArry,
            // using the same offsets as the local path. It picks the offset from the entry
            // selected in RemoteConditionArry for the same rule, so that selection must be made
            // first. Errors are logged, not returned.
            try
            {
                // Callers pass condition numbers 2 to 8, so the arrays are indexed 1 to 7 after
                // this.
                ConditionIndex--;
                switch (RemoteConditionArry[ConditionIndex].SelectedIndex)
                {

                    // Entry 0 ignores the address and selects the first input entry.
                    case 0://无此地址
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = 0;
                        break;
                    // Entries 1 and 2 share the DIGITAL_INPUT offset with entry 6: DIGITAL_INPUT +
                    // 3 shows as entry 3.
                    case 1:
                    case 2://DO
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = (Index - DIGITAL_INPUT);
                        break;
                    case 3:
                    case 4:
                        // Same first-match cascade as the local path; an address below all three
                        // bases leaves the input entry unchanged.
                        if (Index >= (CURRENT))//电流传感器
                        {
                            RemoteConditionInputArry[ConditionIndex].SelectedIndex = (Index - CURRENT + 5);
                        }
                        else if (Index >= TEMPERATURE)//温度传感器
                        {
                            RemoteConditionInputArry[ConditionIndex].SelectedIndex = (Index - TEMPERATURE);
                        }
                        else if (Index >= VOLTAGE)//电压传感器
                        {
                            RemoteConditionInputArry[ConditionIndex].SelectedIndex = (Index - VOLTAGE + 1);
                        }
                        break;
                    // Entry 5 uses the KEY offset, so KEY + 2 shows as entry 2.
                    case 5://模拟量输入
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = (Index - KEY);
                        break;

                    case 6://DI
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = (Index - DIGITAL_INPUT);
                        break;

                    default:
                        // Logs the 0-based index, so condition 3 appears as 2.
                        Printf("\r\n  读取条件控制 输入寄存器地址" + ConditionIndex.ToString() + "解析错误");
                        break;
                }
            }
            catch (System.Exception exc)
            {
                // The exception is logged and not rethrown, so the calling reader continues with
                // its next helper.
                Printf("\r\n 读取条件控制 输入寄存器 异常" + exc.Message.ToString());
            }

        }

        //输出 寄存器
        private void OutputRegisterAddress(int Index, int ConditionIndex)
        {
            // Sets the output register entry of a linked rule; the stored register number is used
            // as the entry index.
            try
            {
                // Converts the 1-based condition number to an array index, so condition 4 uses
                // RemoteConditionOutputArry[3].
                ConditionIndex--;
                // Register n shows as entry n, and 0 selects entry 0.
                if (Index != 0)//输出 寄存器 
                {
                    RemoteConditionOutputArry[ConditionIndex].SelectedIndex = Index;
                }
                else
                {
                    RemoteConditionOutputArry[ConditionIndex].SelectedIndex = 0;
                }
            }

            catch (System.Exception exc)
            {
                // An out-of-range index or array slot ends here as a log line; the caller is not
                // told.
                Printf("\r\n 输出寄存器地址 异常" + exc.Message.ToString());
            }
        }

    }
}
