/*
 * Builds eight-byte condition-control records from rows of combo boxes and text boxes, sends each
 * one as a register write to the device at dev_addr, and draws needle gauges for eight voltage or
 * current channels. Local rows go through Conditional_set, which encodes, range-checks and sends
 * in one pass. Remote rows go through RemoteConditional_Set, which first asks Protocolpreparation
 * to encode the row and sends nothing when that returns false. Changing a remote row's condition
 * type rebuilds that row's input and output lists on the UI thread, and the encoders later turn
 * those list positions into byte codes, so the list contents and the encoding tables must stay in
 * step. The gauge paint handlers read shared per-channel value fields, clamp them to a maximum and
 * draw one needle per control.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
        /// <summary>
        /// Encodes local condition row window_index into eight bytes, writes them as one block and
        /// waits for the device reply. The row number is 1-based, because every array here is read
        /// at window_index - 1. A range failure prints a message, clears get_all and returns before
        /// anything is sent. A non-numeric threshold makes float.Parse throw, and the catch at the
        /// end reports it.
        /// </summary>
        private void Conditional_set(object IntObject)//条件控制设置
        {
            try
            {
                // IntObject must box an int; any other type throws InvalidCastException, which the
                // catch below prints.
                int window_index = (int)IntObject;
                byte[] data = new byte[VOLTAGE];
                int SendFctCode = 0;
                int Datalen = 0;
                DateTime dtime = new DateTime();
                dtime = DateTime.Now;
                // The value 0x10 is used twice: as the function code passed with the frame and as
                // the register spacing between rows.
                int Fctcode = 0x10;
                byte FC = (byte)Fctcode;
                byte[] ConditionalDa = new byte[8];
                // Row 1 gives offset 0 and row 3 gives 2 * 0x10 = 0x20, so each row writes to its
                // own register block after CONDITION_CTL1.
                SendFctCode = (window_index - 1) * Fctcode;
                // All five controls come from parallel arrays indexed by the same row, so those
                // arrays must have the same length and order.
                ComboBox Condition = LocalConditionArry[window_index - 1];
                ComboBox InputCondition = LocalConditionInputArry[window_index - 1];
                ComboBox OutputCondition = LocalConditionOutputArry[window_index - 1];
                ComboBox ExecuteConditionAction = LocalConditionOutputActionArry[window_index - 1];
                TextBox ConditionThreshold = LocalConditionThresholdArry[window_index - 1];
                // Types 1, 2 and 6 take a digital input: byte 0 is DIGITAL_INPUT plus the selected
                // input position. Datalen stays 0, so the threshold below gets no range check.
                if (Condition.SelectedIndex == 1 || Condition.SelectedIndex == 2 || Condition.SelectedIndex == 6)//模拟输入，模拟输入-继续输出
                {
                    ConditionalDa[0] = (byte)(InputCondition.SelectedIndex + DIGITAL_INPUT);
                }
                else if (Condition.SelectedIndex == 3 || Condition.SelectedIndex == 4 || Condition.SelectedIndex == 7)//模拟输出，模拟输出-继续输出
                {
                    if (InputCondition.SelectedIndex == 0)
                    {
                        ConditionalDa[0] = (byte)VOLTAGE;
                        Datalen = 2;
                    }
                    else if (InputCondition.SelectedIndex == 1)
                    {
                        ConditionalDa[0] = 129;
                        Datalen = 2;
                    }
                    else if (InputCondition.SelectedIndex == 2)
                    {
                        ConditionalDa[0] = 130;
                        Datalen = 2;
                    }
                    else if (InputCondition.SelectedIndex == 3)
                    {
                        ConditionalDa[0] = 131;
                        Datalen = 2;
                    }
                    else if (InputCondition.SelectedIndex == 4)
                    {
                        ConditionalDa[0] = 132;
                        Datalen = 2;
                    }
                    else if (InputCondition.SelectedIndex == 5)
                    {
                        ConditionalDa[0] = 133;
                        Datalen = 2;
                    }
                    else if (InputCondition.SelectedIndex == 6)
                    {
                        ConditionalDa[0] = 134;
                        Datalen = 2;
                    }
                    else if (InputCondition.SelectedIndex == 7)
                    {
                        ConditionalDa[0] = 135;
                        Datalen = 2;
                    }
                    else if (InputCondition.SelectedIndex == 8)
                    {
                        ConditionalDa[0] = (byte)CURRENT;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 9)
                    {
                        ConditionalDa[0] = 193;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 10)
                    {
                        ConditionalDa[0] = 194;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 11)
                    {
                        ConditionalDa[0] = 195;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 12)
                    {
                        ConditionalDa[0] = 196;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 13)
                    {
                        ConditionalDa[0] = 197;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 14)
                    {
                        ConditionalDa[0] = 198;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 15)
                    {
                        ConditionalDa[0] = 199;
                        Datalen = 3;
                    }
                    else
                    {
                        // No selection (index -1) or a position past 15 leaves input code 0 and
                        // Datalen 0.
                        ConditionalDa[0] = 0;
                    }
                }
                else if (Condition.SelectedIndex == 5)//按键输入
                {
                    // Key input: byte 0 is KEY plus the selected key position, with no threshold
                    // range check.
                    ConditionalDa[0] = (byte)(InputCondition.SelectedIndex + KEY);
                }
                else if (Condition.SelectedIndex == 8)//AO电流输出
                {
                    // Type 8 maps positions 0-7 straight to CURRENT and 193-199 with Datalen 3.
                    // Any other position leaves byte 0 and Datalen at 0.
                    if (InputCondition.SelectedIndex == 0)
                    {
                        ConditionalDa[0] = (byte)CURRENT;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 1)
                    {
                        ConditionalDa[0] = 193;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 2)
                    {
                        ConditionalDa[0] = 194;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 3)
                    {
                        ConditionalDa[0] = 195;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 4)
                    {
                        ConditionalDa[0] = 196;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 5)
                    {
                        ConditionalDa[0] = 197;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 6)
                    {
                        ConditionalDa[0] = 198;
                        Datalen = 3;
                    }
                    else if (InputCondition.SelectedIndex == 7)
                    {
                        ConditionalDa[0] = 199;
                        Datalen = 3;
                    }
                }
                // Byte 1 is the output channel: type 7 adds 208 to the output position and type 8
                // adds 224, so position 1 becomes 209 or 225.
                if (Condition.SelectedIndex == 7)//模拟输出-继续输出AO通道
                {
                    ConditionalDa[1] = (byte)(OutputCondition.SelectedIndex + 208);
                }
                else if (Condition.SelectedIndex == 8)//AO电流输出
                {
                    ConditionalDa[1] = (byte)(OutputCondition.SelectedIndex + 224);
                }
                else//开关输出
                {
                    // Every other type sends the raw output position. It also fills byte 2 with
                    // the action position plus 1, so action position 0 goes out as 1. For types 7
                    // and 8, byte 2 stays 0.
                    ConditionalDa[1] = (byte)OutputCondition.SelectedIndex;
                    ConditionalDa[2] = (byte)(ExecuteConditionAction.SelectedIndex + 1);
                }
                // Byte 3 carries the condition type index, except key input (type 5), which goes
                // out as 0xFF.
                if (Condition.SelectedIndex == 5)
                {
                    ConditionalDa[3] = 0xFF;
                }
                else
                {
                    ConditionalDa[3] = (byte)Condition.SelectedIndex;
                }
                // An empty threshold box sends 0 in bytes 4 and 5 and skips every range check.
                if (ConditionThreshold.Text == "")
                {
                    ConditionalDa[4] = 0;
                    ConditionalDa[5] = 0;
                }
                else
                {
                    // The threshold is range-checked by Datalen, then split into byte 4 (value /
                    // 256, truncated) and byte 5 (the value cast to byte).
                    float Tmp_num = float.Parse(ConditionThreshold.Text);
                    // Datalen 1 accepts -100 to 200, scales by 100 and wraps negatives into 16
                    // bits. For example, -12.5 becomes -1250, then 65536 - 1250 = 64286, whose
                    // high byte is 64286 / 256 = 251.
                    if (Datalen == 1)//温度
                    {
                        if (Tmp_num < -100 || Tmp_num > 200)
                        {
                            get_all = false;
                            Printf("温度范围为-100~200，请重新输入！！！\r\n");
                            return;
                        }

                        Tmp_num *= 100;
                        if (Tmp_num < 0)
                        {
                            Tmp_num = 65536 + Tmp_num;
                        }
                        ConditionalDa[4] = (byte)(Tmp_num / 256);
                        ConditionalDa[5] = (byte)Tmp_num;
                    }
                    else if (Datalen == 2)//电压信号
                    {
                        // Datalen 2 accepts 0-10000, in mV per the message. For 1000, byte 4 is
                        // 1000 / 256 = 3.9, truncated to 3.
                        if (Tmp_num < 0 || Tmp_num > 10000)
                        {
                            get_all = false;
                            Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                            return;
                        }
                        ConditionalDa[4] = (byte)(Tmp_num / 256);
                        ConditionalDa[5] = (byte)Tmp_num;
                    }
                    else if (Datalen == 3)//电流信号
                    {
                        // Datalen 3 accepts 0-20000, in uA per the message. On failure, nothing is
                        // sent for this row.
                        if (Tmp_num < 0 || Tmp_num > 20000)
                        {
                            get_all = false;
                            Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                            return;
                        }
                        ConditionalDa[4] = (byte)(Tmp_num / 256);
                        ConditionalDa[5] = (byte)Tmp_num;
                    }
                    else
                    {
                        // Datalen 0 covers digital, key and unselected inputs; the value is
                        // written without any range check.
                        ConditionalDa[4] = (byte)(Tmp_num / 256);
                        ConditionalDa[5] = (byte)Tmp_num;
                    }
                }
                // Bytes 6 and 7 are always 0 for local rows, whereas the remote encoder puts a
                // device address in byte 6.
                ConditionalDa[6] = 0;
                ConditionalDa[7] = 0;

                // The frame is built from dev_addr, the eight payload bytes, the row's start
                // register, the count 4 and function code 0x10, and is then written to the serial
                // port.
                byte[] Send_DataCyclostyle = SendTrainCyclostyle(dev_addr, ConditionalDa, CONDITION_CTL1 + SendFctCode, 4, FC);
                SendDataToSerialPort(Send_DataCyclostyle);//条件控制设置

                // Local rows wait twice WatiTime for a reply with function code 0x10. A timeout
                // only prints an error; the write is not retried.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime + WatiTime))
                {
                    string Fmd = "\r\n 设置条件控制 错误";
                    Printf(Fmd);
                }
            }
            catch (Exception IE)
            {
                string Fmd = "\r\n 设置条件控制 异常：" + IE.Message.ToString();
                Printf(Fmd);
            }
        }

        /// <summary>
        /// Forwards this combo box's new position as the condition type of a remote row.
        /// comboBox_Conditional_9 through _16 map in order to rows 0 through 7.
        /// </summary>
        private void ComboBox_Conditional_9_SelectedIndexChanged(object sender, EventArgs e)//当前下拉框的下标发生变化
        {
            InputConditionSelectedItemChange(0, comboBox_Conditional_9.SelectedIndex);
        }

        private void ComboBox_Conditional_10_SelectedIndexChanged(object sender, EventArgs e)//当前下拉框的下标发生变化
        {
            InputConditionSelectedItemChange(1, comboBox_Conditional_10.SelectedIndex);
        }

        private void ComboBox_Conditional_11_SelectedIndexChanged(object sender, EventArgs e)//当前下拉框的下标发生变化
        {
            InputConditionSelectedItemChange(2, comboBox_Conditional_11.SelectedIndex);
        }

        private void ComboBox_Conditional_12_SelectedIndexChanged(object sender, EventArgs e)//当前下拉框的下标发生变化
        {
            InputConditionSelectedItemChange(3, comboBox_Conditional_12.SelectedIndex);
        }

        private void ComboBox_Conditional_13_SelectedIndexChanged(object sender, EventArgs e)//当前下拉框的下标发生变化
        {
            InputConditionSelectedItemChange(4, comboBox_Conditional_13.SelectedIndex);
        }

        private void ComboBox_Conditional_14_SelectedIndexChanged(object sender, EventArgs e)//当前下拉框的下标发生变化
        {
            InputConditionSelectedItemChange(5, comboBox_Conditional_14.SelectedIndex);
        }

        private void ComboBox_Conditional_15_SelectedIndexChanged(object sender, EventArgs e)//当前下拉框的下标发生变化
        {
            InputConditionSelectedItemChange(6, comboBox_Conditional_15.SelectedIndex);
        }

        private void ComboBox_Conditional_16_SelectedIndexChanged(object sender, EventArgs e)//当前下拉框的下标发生变化
        {
            InputConditionSelectedItemChange(7, comboBox_Conditional_16.SelectedIndex);
        }

        /// <summary>
        /// Rebuilds the input and output lists of remote row WidgetIndex for condition type
        /// SelectedIndex, then selects the first item of each. The input list gets eight DI entries
        /// for types 1, 2, 6 and unknown types, sixteen voltage-then-current entries for 3 and 4,
        /// eight keys for 5, eight voltages for 7 and eight currents for 8. This order is the order
        /// Protocolpreparation decodes, so changing one needs the other.
        /// </summary>
        private void AsynchrousChangeRemoteConditionUnputLinkage(int WidgetIndex, int SelectedIndex)//异步更改输出监测联动
        {
            try
            {
                // Clearing first stops entries from the previous condition type piling up in the
                // list.
                RemoteConditionInputArry[WidgetIndex].Items.Clear();
                if (SelectedIndex == 1 || SelectedIndex == 2 || SelectedIndex == 6)
                {
                    RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
                }
                else if (SelectedIndex == 3 || SelectedIndex == 4)
                {
                    RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
                }
                else if (SelectedIndex == 5)//按键输入
                {
                    RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
                }
                else if (SelectedIndex == 7)//模拟输出-继续输出
                {
                    RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8" });
                    // SelectedItem is dropped before Clear so the box does not keep a removed item
                    // selected. Types 7 and 8 get exactly two AO outputs, which matches the
                    // "position 0 or 1" check in Protocolpreparation.
                    RemoteConditionOutputArry[WidgetIndex].SelectedItem = null;
                    RemoteConditionOutputArry[WidgetIndex].Items.Clear();
                    RemoteConditionOutputArry[WidgetIndex].Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                    RemoteConditionOutputArry[WidgetIndex].SelectedIndex = 0;
                }
                else if (SelectedIndex == 8)//AO电流输出
                {
                    RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] { "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
                    RemoteConditionOutputArry[WidgetIndex].SelectedItem = null;
                    RemoteConditionOutputArry[WidgetIndex].Items.Clear();
                    RemoteConditionOutputArry[WidgetIndex].Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                    RemoteConditionOutputArry[WidgetIndex].SelectedIndex = 0;
                }
                else
                {
                    RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
                }
                // Selecting position 0 means a freshly changed row encodes a real input rather
                // than index -1.
                RemoteConditionInputArry[WidgetIndex].SelectedIndex = 0;

                // Every type except 7 and 8 gets the eight DO outputs, which the encoder sends as
                // raw positions.
                if (SelectedIndex != 7 && SelectedIndex != 8)
                {
                    RemoteConditionOutputArry[WidgetIndex].SelectedItem = null;
                    RemoteConditionOutputArry[WidgetIndex].Items.Clear();
                    RemoteConditionOutputArry[WidgetIndex].Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                    RemoteConditionOutputArry[WidgetIndex].SelectedIndex = 0;
                }
            }
            catch (Exception IE)
            {
                // Exceptions, such as WidgetIndex outside the arrays, are printed, and the lists
                // stay as far as the rebuild got.
                string Fmd = IE.Message.ToString();
                Printf(Fmd);
            }
        }

        /// <summary>
        /// Runs the list rebuild through the control's Invoke, so the caller does not continue
        /// until the lists are rebuilt.
        /// </summary>
        private void InputConditionSelectedItemChange(int WidgetIndex, int SelectedIndex)//输出条件选中下拉框的下标发生变化
        {
            DelegateIntInt data1 = new DelegateIntInt(AsynchrousChangeRemoteConditionUnputLinkage);
            // Invoke is called on the same row's input box, so that control's window handle must
            // already exist. The two ints are boxed into the object array in the delegate's
            // parameter order.
            RemoteConditionInputArry[WidgetIndex].Invoke(data1, new object[] { WidgetIndex, SelectedIndex });
        }

        /// <summary>
        /// The buttons are numbered in reverse: Button11 sets remote row 0 and Button4 sets row 7.
        /// </summary>
        private void Button11_Click()//远程条件控制1设置
        {
            RemoteConditional_Set(0);
        }

        private void Button10_Click()//远程条件控制2设置
        {
            RemoteConditional_Set(1);
        }

        private void Button9_Click()//远程条件控制3设置
        {
            RemoteConditional_Set(2);
        }

        private void Button8_Click()//远程条件控制4设置
        {
            RemoteConditional_Set(3);
        }

        private void Button7_Click()//远程条件控制5设置
        {
            RemoteConditional_Set(4);
        }

        private void Button6_Click()//远程条件控制6设置
        {
            RemoteConditional_Set(5);
        }

        private void Button5_Click()//远程条件控制7设置
        {
            RemoteConditional_Set(6);
        }

        private void Button4_Click()//远程条件控制8设置
        {
            RemoteConditional_Set(7);
        }

        /// <summary>
        /// Sends remote row window_index, which is 0-based, unlike Conditional_set. The block
        /// starts at CONDITION_CTL1 + window_index * 0x10, so row 2 starts at 0x20. Encoding is
        /// left to Protocolpreparation; a false result prints an input error and nothing is sent.
        /// </summary>
        private void RemoteConditional_Set(object IntObject)//远程条件控制设置
        {
            try
            {
                int window_index = (int)IntObject;
                byte[] data = new byte[VOLTAGE];
                int SendFctCode = 0x10;
                // Datalen here only supplies the 0x10 function code; threshold sizing happens
                // inside Protocolpreparation.
                int Datalen = 0x10;
                byte FC = (byte)Datalen;
                // A fresh zeroed array, so any byte the encoder does not set goes out as 0. An
                // example is byte 0 for condition type 0.
                byte[] ConditionalDa = new byte[8];
                SendFctCode *= window_index;
                if (Protocolpreparation(window_index, ref ConditionalDa) == false)
                {
                    Printf("\r\n数据输入有误\r\n");
                    return;
                }
                // 发送寄存器设置
                byte[] Send_DataCyclostyle = SendTrainCyclostyle(dev_addr, ConditionalDa, CONDITION_CTL1 + SendFctCode, 4, FC);
                //发送
                SendDataToSerialPort(Send_DataCyclostyle);
                // Remote rows wait a single WatiTime, half of what the local setter waits.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    string Fmd = "\r\n 远程条件控制设置 失败";
                    Printf(Fmd);
                }
            }
            catch (Exception IE)
            {
                // Also catches FormatException from float.Parse or Convert.ToInt32 inside the
                // encoder, since neither is caught there.
                Printf(IE.Message.ToString());
            }
        }

        /// <summary>
        /// Fills data[0..7] for remote row widgetNumber. The bytes are input code, output code,
        /// action position + 1, condition-type code, two threshold bytes, device address and 0. It
        /// returns false when an AO output position is not 0 or 1, or a voltage or current
        /// threshold is out of range; true means all eight bytes are ready.
        /// </summary>
        private bool Protocolpreparation(int widgetNumber, ref byte[] data)//准备协议命令
        {
            int windowIndex = widgetNumber;
            ComboBox Condition = RemoteConditionArry[windowIndex];
            ComboBox InputCondition = RemoteConditionInputArry[windowIndex];
            ComboBox OutputCondition = RemoteConditionOutputArry[windowIndex];
            ComboBox ExecuteConditionAction = RemoteConditionOutputActionArry[windowIndex];
            TextBox ConditionThreshold = RemoteConditionThresholdArry[windowIndex];
            int datalen = 0;
            // Types 1, 2 and 6 use DIGITAL_INPUT plus the input position, and datalen stays 0, so
            // there is no threshold range check.
            if (RemoteConditionArry[widgetNumber].SelectedIndex == 1 || RemoteConditionArry[widgetNumber].SelectedIndex == 2 || RemoteConditionArry[widgetNumber].SelectedIndex == 6)//模拟输入，模拟输入-继续输出
            {
                data[0] = (byte)(RemoteConditionInputArry[widgetNumber].SelectedIndex + DIGITAL_INPUT);
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 3 || RemoteConditionArry[widgetNumber].SelectedIndex == 4)//模拟输出，模拟输出-继续输出
            {
                if (InputCondition.SelectedIndex == 0)
                {
                    data[0] = (byte)VOLTAGE;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 1)
                {
                    data[0] = 129;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 2)
                {
                    data[0] = 130;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 3)
                {
                    data[0] = 131;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 4)
                {
                    data[0] = 132;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 5)
                {
                    data[0] = 133;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 6)
                {
                    data[0] = 134;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 7)
                {
                    data[0] = 135;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 8)
                {
                    data[0] = (byte)CURRENT;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 9)
                {
                    data[0] = 193;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 10)
                {
                    data[0] = 194;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 11)
                {
                    data[0] = 195;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 12)
                {
                    data[0] = 196;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 13)
                {
                    data[0] = 197;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 14)
                {
                    data[0] = 198;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 15)
                {
                    data[0] = 199;
                    datalen = 3;
                }
                else
                {
                    // No selection or a position past 15 sends input code 0 with datalen 0.
                    data[0] = 0;
                }
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 7)//模拟输出-继续输出
            {
                // Type 7 lists only eight voltages, so only the voltage half of the table applies.
                // Other positions leave data[0] and datalen as they were, which is 0 for the
                // caller's fresh array.
                if (InputCondition.SelectedIndex == 0)
                {
                    data[0] = (byte)VOLTAGE;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 1)
                {
                    data[0] = 129;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 2)
                {
                    data[0] = 130;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 3)
                {
                    data[0] = 131;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 4)
                {
                    data[0] = 132;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 5)
                {
                    data[0] = 133;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 6)
                {
                    data[0] = 134;
                    datalen = 2;
                }
                else if (InputCondition.SelectedIndex == 7)
                {
                    data[0] = 135;
                    datalen = 2;
                }
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 8)//AO电流输出
            {
                // Type 8 lists only eight currents, mapped to CURRENT and then 193-199, with
                // datalen 3.
                if (InputCondition.SelectedIndex == 0)
                {
                    data[0] = (byte)CURRENT;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 1)
                {
                    data[0] = 193;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 2)
                {
                    data[0] = 194;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 3)
                {
                    data[0] = 195;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 4)
                {
                    data[0] = 196;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 5)
                {
                    data[0] = 197;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 6)
                {
                    data[0] = 198;
                    datalen = 3;
                }
                else if (InputCondition.SelectedIndex == 7)
                {
                    data[0] = 199;
                    datalen = 3;
                }
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 5)//按键输入
            {
                // Key input: KEY plus the selected key position, with datalen 0.
                data[0] = (byte)(RemoteConditionInputArry[widgetNumber].SelectedIndex + KEY);
            }

            // Non-AO types send the raw output position. AO types 7 and 8 need position 0 or 1; an
            // unselected box (-1) fails the whole encode.
            if (RemoteConditionArry[widgetNumber].SelectedIndex != 7 && RemoteConditionArry[widgetNumber].SelectedIndex != 8)
            {
                data[1] = (byte)RemoteConditionOutputArry[widgetNumber].SelectedIndex;
            }
            else
            {
                if (RemoteConditionOutputArry[widgetNumber].SelectedIndex == 0 || RemoteConditionOutputArry[widgetNumber].SelectedIndex == 1)
                {
                    if (RemoteConditionArry[widgetNumber].SelectedIndex == 7)//模拟输出-继续输出AO通道
                    {
                        data[1] = (byte)(RemoteConditionOutputArry[widgetNumber].SelectedIndex + 208);
                    }
                    else if (RemoteConditionArry[widgetNumber].SelectedIndex == 8)//AO电流输出
                    {
                        data[1] = (byte)(RemoteConditionOutputArry[widgetNumber].SelectedIndex + 224);
                    }
                }
                else
                {
                    return false;
                }
            }
            // Unlike the local encoder, byte 2 is filled for every type, the AO types included.
            data[2] = (byte)(RemoteConditionOutputActionArry[widgetNumber].SelectedIndex + 1);
            // Type 0 goes out as 0, and every other type is offset by VOLTAGE. So a remote row's
            // type byte differs from a local row's, which sends the bare index.
            if (RemoteConditionArry[widgetNumber].SelectedIndex != 0)
            {
                data[3] = (byte)(RemoteConditionArry[widgetNumber].SelectedIndex + VOLTAGE);
            }
            else
            {
                data[3] = (byte)RemoteConditionArry[widgetNumber].SelectedIndex;
            }
            // An empty threshold box sends 0 in bytes 4 and 5 with no range check.
            if (RemoteConditionThresholdArry[widgetNumber].Text == "")
            {
                data[4] = 0;//强制转换
                data[5] = 0;//强制转换
            }
            else
            {
                // Voltage inputs accept 0-10000 and current inputs 0-20000. On failure, get_all is
                // cleared and false is returned before bytes 4 and 5 are written. Rows with
                // datalen 0 write the value unchecked, as high byte (value / 256) and the value
                // cast to byte.
                float Tmp_num = float.Parse(RemoteConditionThresholdArry[widgetNumber].Text);
                if (datalen == 1)//温度
                {
                }
                else if (datalen == 2)//电压信号
                {
                    if (Tmp_num < 0 || Tmp_num > 10000)
                    {
                        get_all = false;
                        Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                        return false;
                    }
                    data[4] = (byte)(Tmp_num / 256);//强制转换
                    data[5] = (byte)Tmp_num;//强制转换
                }
                else if (datalen == 3)//电流信号
                {
                    if (Tmp_num < 0 || Tmp_num > 20000)
                    {
                        get_all = false;
                        Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                        return false;
                    }
                    data[4] = (byte)(Tmp_num / 256);//强制转换
                    data[5] = (byte)Tmp_num;//强制转换
                }
                else
                {
                    data[4] = (byte)(Tmp_num / 256);//强制转换
                    data[5] = (byte)Tmp_num;//强制转换
                }
            }
            // Byte 6 is the remote device address from the row's address box, and an empty box
            // means 0. Byte 7 is always 0.
            if (RemoteConditionDeviceAddressArry[widgetNumber].Text == "")
            {
                data[6] = 0;
                data[7] = 0;
            }
            else
            {
                // Convert.ToInt32 throws on non-numeric text; the resulting int is then narrowed
                // to a single byte.
                data[6] = (byte)Convert.ToInt32(RemoteConditionDeviceAddressArry[widgetNumber].Text);
                data[7] = 0;
            }
            return true;
        }

        /// <summary>
        /// Allows digits, backspace (char 8) and '-', but '-' only while the box is empty, so a
        /// minus sign can only start the number. A decimal point is rejected, so typed thresholds
        /// are whole numbers. Setting Handled to true drops the key.
        /// </summary>
        private void textBox_Conditional_1_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-')//这是允许输入负号
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-')//这是允许输入负号
            { if (textBox_Conditional_1_threshold.Text.Length > 0) { e.Handled = true; } }
        }

        /// <summary>
        /// Same filter for threshold box 2: digits, backspace, and a minus sign only in an empty
        /// box.
        /// </summary>
        private void textBox_Conditional_2_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-')//这是允许输入负号
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-')//这是允许输入负号
            { if (textBox_Conditional_2_threshold.Text.Length > 0) { e.Handled = true; } }
        }

        /// <summary>
        /// Same filter for threshold box 3.
        /// </summary>
        private void textBox_Conditional_3_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-')//这是允许输入负号
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-')//这是允许输入负号
            { if (textBox_Conditional_3_threshold.Text.Length > 0) { e.Handled = true; } }
        }

        /// <summary>
        /// Same filter for threshold box 4.
        /// </summary>
        private void textBox_Conditional_4_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-')//这是允许输入负号
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-')//这是允许输入负号
            { if (textBox_Conditional_4_threshold.Text.Length > 0) { e.Handled = true; } }
        }

        /// <summary>
        /// Same filter for threshold box 5.
        /// </summary>
        private void textBox_Conditional_5_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-')//这是允许输入负号
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-')//这是允许输入负号
            { if (textBox_Conditional_5_threshold.Text.Length > 0) { e.Handled = true; } }
        }

        /// <summary>
        /// Same filter for threshold box 6.
        /// </summary>
        private void textBox_Conditional_6_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-')//这是允许输入负号
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-')//这是允许输入负号
            { if (textBox_Conditional_6_threshold.Text.Length > 0) { e.Handled = true; } }
        }

        /// <summary>
        /// Same filter for threshold box 7.
        /// </summary>
        private void textBox_Conditional_7_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-')//这是允许输入负号
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-')//这是允许输入负号
            { if (textBox_Conditional_7_threshold.Text.Length > 0) { e.Handled = true; } }
        }

        /// <summary>
        /// Same filter for threshold box 8.
        /// </summary>
        private void textBox_Conditional_8_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-')//这是允许输入负号
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-')//这是允许输入负号
            { if (textBox_Conditional_8_threshold.Text.Length > 0) { e.Handled = true; } }
        }

        /// <summary>
        /// Only digits and backspace are allowed, with no minus sign, so the typed text is a
        /// non-negative whole number.
        /// </summary>
        private void dtu_port_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter as the port box.
        /// </summary>
        private void modbus_addr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter.
        /// </summary>
        private void output_status_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter.
        /// </summary>
        private void rs485_mode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws a needle of length radius from cer at the gauge's zero angle of 195 degrees. With
        /// screen y growing downward, cos 195 = -0.97 and sin 195 = -0.26, so the needle points
        /// left and slightly up.
        /// </summary>
        private void DrawPin(Graphics g, Point cer, int radius)//指针
        {
            float startArum = 195;
            float startguage = 0;
            double arum = (startguage + startArum) * Math.PI / 180;
            int x0 = cer.X, y0 = cer.Y;
            Pen pen = new Pen(_pinColor, 1);
            int x = (int)(x0 + radius * Math.Cos(arum));
            int y = (int)(y0 + radius * Math.Sin(arum));
            g.DrawLine(pen, new Point(x0, y0), new Point(x, y));
        }

        /// <summary>
        /// Draws the needle for one channel of a voltage gauge (type 1) or current gauge (type 2)
        /// onto gp. It draws into an off-screen bitmap the size of c and copies it at (0,0). A new
        /// Bitmap starts transparent, so only the needle covers what the control already painted.
        /// </summary>
        private void DrawForeImg(Graphics gp, Control c, int type/*01电压02电流*/, int index)//01V1,02V2,03V3,04V4,05V5,06V7 07V8
        {
            Bitmap backbmp = new Bitmap(c.Width, c.Height);
            Graphics g = Graphics.FromImage(backbmp);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The pivot sits 14 pixels above the bottom centre, and the radius is half the smaller
            // side less 8. For example, a 200x120 control gives pivot (100,106) and radius 120 / 2
            // - 8 = 52.
            Point cer = new Point(c.Width / 2, c.Height - 14);
            int r = c.Height / 2 - 8;
            if (c.Width < c.Height) { r = c.Width / 2 - 8; }
            float startArum = 195;
            float startguage = 0;
            if (type == 1)
            {
                double value = 0;
                // A value at or above V_maxValue is written back to the shared field as
                // V_maxValue, so the field stays clamped after painting. Only the upper end is
                // clamped.
                if (index == 1) { if (g_v1_value >= V_maxValue) { g_v1_value = V_maxValue; } value = g_v1_value; }
                else if (index == 2) { if (g_v2_value >= V_maxValue) { g_v2_value = V_maxValue; } value = g_v2_value; }
                else if (index == 3) { if (g_v3_value >= V_maxValue) { g_v3_value = V_maxValue; } value = g_v3_value; }
                else if (index == 4) { if (g_v4_value >= V_maxValue) { g_v4_value = V_maxValue; } value = g_v4_value; }
                else if (index == 5) { if (g_v5_value >= V_maxValue) { g_v5_value = V_maxValue; } value = g_v5_value; }
                else if (index == 6) { if (g_v6_value >= V_maxValue) { g_v6_value = V_maxValue; } value = g_v6_value; }
                else if (index == 7) { if (g_v7_value >= V_maxValue) { g_v7_value = V_maxValue; } value = g_v7_value; }
                else if (index == 8) { if (g_v8_value >= V_maxValue) { g_v8_value = V_maxValue; } value = g_v8_value; }
                // The needle sweeps 150 degrees from 195. A value of 0 gives 195, V_maxValue gives
                // 345, and half of V_maxValue gives 270, which points straight up.
                startguage = (float)(value / V_maxValue * 150);
                startArum = 195;
            }
            else if (type == 2)
            {
                double value = 0;
                // The same clamp and write-back for the current fields against A_maxValue.
                if (index == 1) { if (g_a1_value >= A_maxValue) { g_a1_value = A_maxValue; } value = g_a1_value; }
                else if (index == 2) { if (g_a2_value >= A_maxValue) { g_a2_value = A_maxValue; } value = g_a2_value; }
                else if (index == 3) { if (g_a3_value >= A_maxValue) { g_a3_value = A_maxValue; } value = g_a3_value; }
                else if (index == 4) { if (g_a4_value >= A_maxValue) { g_a4_value = A_maxValue; } value = g_a4_value; }
                else if (index == 5) { if (g_a5_value >= A_maxValue) { g_a5_value = A_maxValue; } value = g_a5_value; }
                else if (index == 6) { if (g_a6_value >= A_maxValue) { g_a6_value = A_maxValue; } value = g_a6_value; }
                else if (index == 7) { if (g_a7_value >= A_maxValue) { g_a7_value = A_maxValue; } value = g_a7_value; }
                else if (index == 8) { if (g_a8_value >= A_maxValue) { g_a8_value = A_maxValue; } value = g_a8_value; }
                // Same 150-degree sweep: a current of a quarter of A_maxValue gives 195 + 37.5 =
                // 232.5 degrees.
                startguage = (float)(value / A_maxValue * 150);
                startArum = 195;
            }

            // Any other type, or an index outside 1-8, leaves the angle at 195, the zero position.
            double arum = (startguage + startArum) * Math.PI / 180;
            int x0 = cer.X, y0 = cer.Y;
            Pen pen = new Pen(_pinColor, 1);
            // At 270 degrees the end point is (x0, y0 - r), directly above the pivot, because
            // screen y grows downward.
            int x = (int)(x0 + r * Math.Cos(arum));
            int y = (int)(y0 + r * Math.Sin(arum));
            g.DrawLine(pen, new Point(x0, y0), new Point(x, y));

            // The copy has to happen before the Graphics and bitmap below are disposed.
            gp.DrawImage(backbmp, new Point(0, 0));
            g.Dispose();
            backbmp.Dispose();
        }

        //V1电压显示仪
        private void A1_Paint(object sender, PaintEventArgs e)
        {
            // The type is InputVoltageMode + 1, so mode 0 draws the voltage fields and mode 1 the
            // current fields. Channel 1's field is read, and inputVoltage1 supplies the drawing
            // size.
            DrawForeImg(e.Graphics, inputVoltage1, InputVoltageMode + 1, 1);
        }

        //V2电压显示仪
        private void A2_Paint(object sender, PaintEventArgs e)
        {
            // Channel 2 is drawn on inputVoltage2, in the same mode-dependent unit.
            DrawForeImg(e.Graphics, inputVoltage2, InputVoltageMode + 1, 2);
        }

        //V3电压显示仪
        private void A3_Paint(object sender, PaintEventArgs e)
        {
            // Channel 3 is drawn on inputVoltage3.
            DrawForeImg(e.Graphics, inputVoltage3, InputVoltageMode + 1, 3);
        }

        //V4电压显示仪
        private void A4_Paint(object sender, PaintEventArgs e)
        {
            // Channel 4 is drawn on inputVoltage4.
            DrawForeImg(e.Graphics, inputVoltage4, InputVoltageMode + 1, 4);
        }

        //V5电压显示仪
        private void A5_Paint(object sender, PaintEventArgs e)
        {
            // Channel 5 is drawn on inputVoltage5.
            DrawForeImg(e.Graphics, inputVoltage5, InputVoltageMode + 1, 5);
        }

        //V6电压显示仪
        private void A6_Paint(object sender, PaintEventArgs e)
        {
            // Channel 6 is drawn on inputVoltage6.
            DrawForeImg(e.Graphics, inputVoltage6, InputVoltageMode + 1, 6);
        }

        //V7电压显示仪
        private void A7_Paint(object sender, PaintEventArgs e)
        {
            // Channel 7 is drawn on inputVoltage7.
            DrawForeImg(e.Graphics, inputVoltage7, InputVoltageMode + 1, 7);
        }

        //V8电压显示仪
        private void A8_Paint(object sender, PaintEventArgs e)
        {
            // Channel 8 is drawn on inputVoltage8.
            DrawForeImg(e.Graphics, inputVoltage8, InputVoltageMode + 1, 8);
        }

        private void MQTTEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
