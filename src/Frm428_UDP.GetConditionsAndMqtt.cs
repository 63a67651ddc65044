/*
 * Reads configuration from a device over UDP and loads it into the form: condition-control slots 6
 * to 8, the MQTT settings (enable flag, topics, client ID, credentials, port, broker address, SSL
 * mode) and LoRa parameters. Each reader builds a request frame, sends it with UdpSendFunction and
 * waits with WaitRespondData. It then CRC-checks the shared udpRecvBuf up to udpRecvIndex and
 * decodes data bytes from offset 3, with the byte count taken from offset 2. Condition readers
 * either fill the local condition controls directly or, when ThisConditionIsLocal rejects the
 * condition code, hand each field to the helper parsers that fill the Remote...Arry controls;
 * ConditionSelected must run before InputRegisterAddress. Every reader returns true only after a
 * reply passes the CRC check and is loaded, and turns any exception into a Printf log line and a
 * false result.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using static TALVEBEX.ModBusSend;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        /// <summary>
        /// Reads condition slot 6 from the device and shows it either in the comboBox_Conditional_6
        /// group of controls or, for a non-local condition code, in the remote arrays through the
        /// helper parsers. Returns false when the reply fails the CRC check or anything throws, and
        /// true once the controls are filled.
        /// </summary>
        private bool get_mcu_conditional_6()
        {
            try
            {
                // buf holds the reply's data bytes and is VOLTAGE bytes long; if the byte count at
                // udpRecvBuf[2] is larger, the copy loop throws IndexOutOfRangeException, which
                // the catch turns into false.
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                // Requests REG_NUM4 registers starting at CONDITION_CTL6 for dev_addr; the other
                // condition readers build the same frame with their own start register.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL6, REG_NUM4, dev); // 条件控制6

                UdpSendFunction(tx);
                // The wait's result is ignored; whether the reply is used depends only on the CRC
                // check below, which runs on whatever udpRecvBuf holds at this point.
                WaitRespondData(dev_addr, REG_NUM3, 8, WatiTime);
                // udpRecvBuf and udpRecvIndex are shared fields filled by the receive path, so
                // this check validates the reply to the request just sent only if no other
                // exchange has overwritten them in between.
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    // Copies the data bytes after the three header bytes; the code below reads
                    // them as buf[0] input code, buf[1] output code, buf[2] action, buf[3]
                    // condition code, buf[4] and buf[5] threshold high and low byte, and buf[6]
                    // target address (used only in the remote branch).
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        buf[index] = udpRecvBuf[i + 3];
                        index++;
                    }
                    //加载信息 加载配置信息
                    if (ThisConditionIsLocal(buf[3], REG_NUM6))
                    {

                        // A stored condition code of 0xff selects item 5; every other code is used
                        // as the item index as it stands.
                        if (buf[3] == 0xff)
                        {
                            comboBox_Conditional_6.SelectedIndex = 5;
                        }
                        else
                        {
                            // A code larger than the last item index makes the SelectedIndex
                            // setter throw ArgumentOutOfRangeException, which ends in the catch
                            // and a false result with the earlier controls already changed.
                            comboBox_Conditional_6.SelectedIndex = buf[3];
                        }

                        // An input code of zero means no input and selects item 0 below; any other
                        // code is turned into an index by subtracting the base offset that matches
                        // the selected condition.
                        if (buf[0] != 0)
                        {
                            // Runs before the input index is set, so the index computed below is
                            // applied after whatever this call does to the input combo box.
                            Conditional_set6_input_change();
                            // Conditions 3 and 4 accept both ranges: codes at or above CURRENT
                            // land after the first eight items, and codes from VOLTAGE up to
                            // CURRENT start at item 0.
                            if ((comboBox_Conditional_6.SelectedIndex == 3) ||
                                (comboBox_Conditional_6.SelectedIndex == 4))
                            {
                                // For example, a code of CURRENT + 2 gives index 10 and VOLTAGE +
                                // 2 gives index 2; a code below VOLTAGE matches neither test and
                                // leaves the input selection unchanged.
                                if ((buf[0] >= CURRENT)) comboBox_Conditional_6_input.SelectedIndex = buf[0] - CURRENT + 8;
                                else if ((buf[0] >= VOLTAGE)) comboBox_Conditional_6_input.SelectedIndex = buf[0] - VOLTAGE;
                            }
                            else if ((comboBox_Conditional_6.SelectedIndex == 5))
                            {
                                // Condition 5 (also chosen when the stored code is 0xff) counts
                                // inputs from KEY, so KEY itself selects item 0.
                                comboBox_Conditional_6_input.SelectedIndex = buf[0] - KEY;
                            }
                            else if ((comboBox_Conditional_6.SelectedIndex == 7))
                            {
                                // Condition 7 counts from VOLTAGE only and condition 8 below
                                // counts from CURRENT, with no +8 shift because those lists hold a
                                // single range.
                                comboBox_Conditional_6_input.SelectedIndex = buf[0] - VOLTAGE;
                            }
                            else if ((comboBox_Conditional_6.SelectedIndex == 8))
                            {
                                comboBox_Conditional_6_input.SelectedIndex = buf[0] - CURRENT;
                            }
                            else
                            {
                                // Every other condition index, such as 0, 1, 2 and 6, counts
                                // inputs from DIGITAL_INPUT.
                                comboBox_Conditional_6_input.SelectedIndex = buf[0] - DIGITAL_INPUT;
                            }
                        }
                        else
                        {
                            comboBox_Conditional_6_input.SelectedIndex = 0;
                        }
                        // Output codes from 1 up to DIGITAL_INPUT - 1 are used as the index
                        // directly; code 0 and unmatched codes fall through to item 0.
                        if ((buf[1] != 0) && (buf[1] < DIGITAL_INPUT))
                        {
                            comboBox_Conditional_6_output.SelectedIndex = buf[1];
                        }
                        else if ((buf[1] >= 0xd0) && ((buf[1] & 0x0f) < 2))
                        {
                            // Any code of 0xd0 or more whose low nibble is 0 or 1 keeps only that
                            // nibble, so 0xd1 gives item 1 and 0xe0 gives item 0.
                            comboBox_Conditional_6_output.SelectedIndex = buf[1] & 0x0f;
                        }
                        else
                        {
                            comboBox_Conditional_6_output.SelectedIndex = 0;
                        }
                        // Action codes are stored one above the item index, so 2 selects item 1;
                        // here the direct mapping also requires buf[1] below DIGITAL_INPUT, so
                        // with a 0xd0-style output the action is always item 0.
                        if ((buf[2] != 0) && (buf[1] < DIGITAL_INPUT))
                        {
                            comboBox_Conditional_6_act.SelectedIndex = buf[2] - 1;
                        }
                        else if ((buf[1] >= 0xd0) && ((buf[1] & 0x0f) < 2))
                        {
                            comboBox_Conditional_6_act.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBox_Conditional_6_act.SelectedIndex = 0;
                        }

                        // The threshold is a big-endian 16-bit value, for example buf[4] = 0x01
                        // and buf[5] = 0x2C give 256 + 44 = 300.
                        textBox_Conditional_6_threshold.Text = (256 * buf[4] + buf[5]).ToString(); //其他值数值刷新

                        return true;
                    }
                    else
                    {
                        // The handler is detached so that selection changes made by the next two
                        // calls do not run ComboBox_Conditional_14_SelectedIndexChanged; it is
                        // reattached right after.
                        comboBox_Conditional_14.SelectedIndexChanged -= ComboBox_Conditional_14_SelectedIndexChanged;
                        ConditionSelected(buf[3], REG_NUM6);
                        // Passes REG_NUM5 together with comboBox_Conditional_14's current index,
                        // while the parsers around it receive REG_NUM6.
                        InputConditionSelectedItemChange(REG_NUM5, (comboBox_Conditional_14).SelectedIndex);
                        comboBox_Conditional_14.SelectedIndexChanged += ComboBox_Conditional_14_SelectedIndexChanged;
                        // Must follow ConditionSelected, because InputRegisterAddress picks its
                        // decoding from the condition item that call has just selected.
                        InputRegisterAddress(buf[0], REG_NUM6);
                        OutputRegisterAddress(buf[1], REG_NUM6);
                        OutputActionAddress(buf[2], REG_NUM6);
                        ThresholdData(buf[4], buf[5], REG_NUM6);
                        // buf[6] is shown as a decimal device address; only the remote branch
                        // reads this byte.
                        TargetAddressData(buf[6], REG_NUM6);
                        return true;
                    }
                }
                // Reached when the CRC check fails; no control has been touched in that case.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception, including an out-of-range SelectedIndex or an overlong reply, is
                // logged with the slot number and reported as false.
                Printf("\r\n 读取条件控制6 异常：" + ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Reads condition slot 7 the same way as slot 6, using CONDITION_CTL7, the
        /// comboBox_Conditional_7 group locally and comboBox_Conditional_15 in the remote branch.
        /// </summary>
        private bool get_mcu_conditional_7()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                // Same REG_NUM4-register request as slot 6, starting at CONDITION_CTL7.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL7, REG_NUM4, dev); // 条件控制7

                UdpSendFunction(tx);
                WaitRespondData(dev_addr, REG_NUM3, 8, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        buf[index] = udpRecvBuf[i + 3];
                        index++;
                    }
                    //加载信息 加载配置信息
                    if (ThisConditionIsLocal(buf[3], REG_NUM7))
                    {
                        // As in slot 6, the stored code 0xff selects item 5 and other codes are
                        // used as the index directly.
                        if (buf[3] == 0xff)
                        {
                            comboBox_Conditional_7.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_7.SelectedIndex = buf[3];
                        }

                        if (buf[0] != 0)
                        {
                            Conditional_set7_input_change();
                            if ((comboBox_Conditional_7.SelectedIndex == 3) ||
                                (comboBox_Conditional_7.SelectedIndex == 4))
                            {
                                // Same two-range rule as slot 6: codes from CURRENT map to index
                                // code - CURRENT + 8, codes from VOLTAGE up to CURRENT map to code
                                // - VOLTAGE.
                                if ((buf[0] >= CURRENT)) comboBox_Conditional_7_input.SelectedIndex = buf[0] - CURRENT + 8;
                                else if ((buf[0] >= VOLTAGE)) comboBox_Conditional_7_input.SelectedIndex = buf[0] - VOLTAGE;
                            }
                            else if ((comboBox_Conditional_7.SelectedIndex == 5))
                            {
                                comboBox_Conditional_7_input.SelectedIndex = buf[0] - KEY;
                            }
                            else if ((comboBox_Conditional_7.SelectedIndex == 7))
                            {
                                comboBox_Conditional_7_input.SelectedIndex = buf[0] - VOLTAGE;
                            }
                            else if ((comboBox_Conditional_7.SelectedIndex == 8))
                            {
                                comboBox_Conditional_7_input.SelectedIndex = buf[0] - CURRENT;
                            }
                            else
                            {
                                comboBox_Conditional_7_input.SelectedIndex = buf[0] - DIGITAL_INPUT;
                            }
                        }
                        else
                        {
                            comboBox_Conditional_7_input.SelectedIndex = 0;
                        }
                        if ((buf[1] != 0) && (buf[1] < DIGITAL_INPUT))
                        {
                            comboBox_Conditional_7_output.SelectedIndex = buf[1];
                        }
                        else if ((buf[1] >= 0xd0) && ((buf[1] & 0x0f) < 2))
                        {
                            comboBox_Conditional_7_output.SelectedIndex = buf[1] & 0x0f;
                        }
                        else
                        {
                            comboBox_Conditional_7_output.SelectedIndex = 0;
                        }
                        // Unlike slot 6, any nonzero action code maps to code - 1 whatever the
                        // output code is, so action 1 selects item 0 and action 2 selects item 1.
                        if ((buf[2] != 0))
                        {
                            comboBox_Conditional_7_act.SelectedIndex = buf[2] - 1;
                        }
                        else
                        {
                            comboBox_Conditional_7_act.SelectedIndex = 0;
                        }

                        textBox_Conditional_7_threshold.Text = (256 * buf[4] + buf[5]).ToString(); //其他值数值刷新

                        return true;
                    }
                    else
                    {
                        // Detaches ComboBox_Conditional_15_SelectedIndexChanged while the remote
                        // condition is selected, then reattaches it.
                        comboBox_Conditional_15.SelectedIndexChanged -= ComboBox_Conditional_15_SelectedIndexChanged;
                        ConditionSelected(buf[3], REG_NUM7);
                        // REG_NUM6 is passed here with comboBox_Conditional_15's index, one step
                        // below the REG_NUM7 given to the parsers.
                        InputConditionSelectedItemChange(REG_NUM6, (comboBox_Conditional_15).SelectedIndex);
                        comboBox_Conditional_15.SelectedIndexChanged += ComboBox_Conditional_15_SelectedIndexChanged;
                        InputRegisterAddress(buf[0], REG_NUM7);
                        OutputRegisterAddress(buf[1], REG_NUM7);
                        OutputActionAddress(buf[2], REG_NUM7);
                        ThresholdData(buf[4], buf[5], REG_NUM7);
                        TargetAddressData(buf[6], REG_NUM7);
                        return true;
                    }
                }
                // A failed CRC check returns false without changing any control.
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取条件控制7 异常：" + ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Reads condition slot 8 with CONDITION_CTL8, filling the comboBox_Conditional_8 group
        /// locally or the remote arrays through comboBox_Conditional_16.
        /// </summary>
        private bool get_mcu_conditional_8()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                // Same REG_NUM4-register request, starting at CONDITION_CTL8.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL8, REG_NUM4, dev); // 条件控制8

                UdpSendFunction(tx);
                WaitRespondData(dev_addr, REG_NUM3, 8, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        buf[index] = udpRecvBuf[i + 3];
                        index++;
                    }
                    //加载信息 加载配置信息
                    if (ThisConditionIsLocal(buf[3], REG_NUM8))
                    {
                        if (buf[3] == 0xff)
                        {
                            comboBox_Conditional_8.SelectedIndex = 5;
                        }
                        else
                        {
                            comboBox_Conditional_8.SelectedIndex = buf[3];
                        }

                        if (buf[0] != 0)
                        {
                            Conditional_set8_input_change();
                            if ((comboBox_Conditional_8.SelectedIndex == 3) ||
                                (comboBox_Conditional_8.SelectedIndex == 4))
                            {
                                if ((buf[0] >= CURRENT)) comboBox_Conditional_8_input.SelectedIndex = buf[0] - CURRENT + 8;
                                else if ((buf[0] >= VOLTAGE)) comboBox_Conditional_8_input.SelectedIndex = buf[0] - VOLTAGE;
                            }
                            else if ((comboBox_Conditional_8.SelectedIndex == 5))
                            {
                                comboBox_Conditional_8_input.SelectedIndex = buf[0] - KEY;
                            }
                            else if ((comboBox_Conditional_8.SelectedIndex == 7))
                            {
                                comboBox_Conditional_8_input.SelectedIndex = buf[0] - VOLTAGE;
                            }
                            else if ((comboBox_Conditional_8.SelectedIndex == 8))
                            {
                                comboBox_Conditional_8_input.SelectedIndex = buf[0] - CURRENT;
                            }
                            else
                            {
                                comboBox_Conditional_8_input.SelectedIndex = buf[0] - DIGITAL_INPUT;
                            }
                        }
                        else
                        {
                            comboBox_Conditional_8_input.SelectedIndex = 0;
                        }
                        if ((buf[1] != 0) && (buf[1] < DIGITAL_INPUT))
                        {
                            comboBox_Conditional_8_output.SelectedIndex = buf[1];
                        }
                        else if ((buf[1] >= 0xd0) && ((buf[1] & 0x0f) < 2))
                        {
                            comboBox_Conditional_8_output.SelectedIndex = buf[1] & 0x0f;
                        }
                        else
                        {
                            comboBox_Conditional_8_output.SelectedIndex = 0;
                        }
                        // As in slot 7, any nonzero action code selects item code - 1 and zero
                        // selects item 0.
                        if ((buf[2] != 0))
                        {
                            comboBox_Conditional_8_act.SelectedIndex = buf[2] - 1;
                        }
                        else
                        {
                            comboBox_Conditional_8_act.SelectedIndex = 0;
                        }

                        textBox_Conditional_8_threshold.Text = (256 * buf[4] + buf[5]).ToString(); //其他值数值刷新

                        return true;
                    }
                    else
                    {
                        // Detaches ComboBox_Conditional_16_SelectedIndexChanged for the duration
                        // of the condition update.
                        comboBox_Conditional_16.SelectedIndexChanged -= ComboBox_Conditional_16_SelectedIndexChanged;
                        ConditionSelected(buf[3], REG_NUM8);
                        // REG_NUM7 is passed with comboBox_Conditional_16's index, while the
                        // parsers below get REG_NUM8.
                        InputConditionSelectedItemChange(REG_NUM7, (comboBox_Conditional_16).SelectedIndex);
                        comboBox_Conditional_16.SelectedIndexChanged += ComboBox_Conditional_16_SelectedIndexChanged;
                        InputRegisterAddress(buf[0], REG_NUM8);
                        OutputRegisterAddress(buf[1], REG_NUM8);
                        OutputActionAddress(buf[2], REG_NUM8);
                        ThresholdData(buf[4], buf[5], REG_NUM8);
                        TargetAddressData(buf[6], REG_NUM8);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取条件控制8 异常：" + ex.Message.ToString());
                return false;
            }
        }

        //条件输入寄存器解析
        private void InputRegisterAddress(int Index, int ConditionIndex)
        {
            // Converts an input register code into an index in the remote input combo box,
            // choosing the base offset from the condition already selected for that slot.
            try
            {
                // ConditionIndex arrives one-based and is made zero-based to index the
                // Remote...Arry arrays; this holds for every parser in this group.
                ConditionIndex--;
                // Reads the selection ConditionSelected set; if that call hit an unknown code, the
                // previous selection decides the decoding here.
                switch (RemoteConditionArry[ConditionIndex].SelectedIndex)
                {
                    // Indexes outside 0 to 8, such as -1 when nothing is selected, only log a
                    // message and change nothing.
                    default:
                        Printf("\r\n  读取条件控制 输入寄存器地址" + ConditionIndex.ToString() + "解析错误");
                        break;
                    case 0:
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = 0;
                        break;
                    // Conditions 1, 2 and 6 count inputs from DIGITAL_INPUT, matching the
                    // catch-all case of the local branch.
                    case 1:
                    case 2:
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - DIGITAL_INPUT;
                        break;
                    // Codes at or above CURRENT follow the first eight voltage items; codes below
                    // VOLTAGE leave the selection unchanged.
                    case 3:
                    case 4:
                        if ((Index >= CURRENT)) RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - CURRENT + 8;
                        else if ((Index >= VOLTAGE)) RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - VOLTAGE;
                        break;
                    case 5:
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - KEY;
                        break;
                    case 6:
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - DIGITAL_INPUT;
                        break;
                    // Conditions 7 and 8 only assign when the code reaches their base, so a
                    // smaller code keeps the old selection.
                    case 7:
                        if (Index >= VOLTAGE) RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - VOLTAGE;
                        break;
                    case 8:
                        if (Index >= CURRENT) RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - CURRENT;
                        break;

                }
            }
            catch (Exception ex)
            {
                // A computed index outside the combo box's items throws in the setter and is
                // logged here instead of reaching the caller.
                Printf("\r\n 读取条件控制 输入寄存器 异常" + ex.Message.ToString());
            }
        }

        //条件输出寄存器解析
        private void OutputRegisterAddress(int Index, int ConditionIndex)
        {
            try
            {
                // One-based slot number, made zero-based for RemoteConditionOutputArry.
                ConditionIndex--;
                // Codes from 1 up to DIGITAL_INPUT - 1 are used as the index directly.
                if ((Index != 0) && (Index < DIGITAL_INPUT))
                {
                    RemoteConditionOutputArry[ConditionIndex].SelectedIndex = Index;
                }
                else if (((Index >= 0xd0) && Index < 0xd2) || ((Index >= 0xe0) && Index < 0xe2))
                {
                    // Accepts exactly 0xd0, 0xd1, 0xe0 and 0xe1 and keeps the low nibble, so 0xe1
                    // selects item 1 and 0xd0 item 0; this range is narrower than the local
                    // branch's test.
                    RemoteConditionOutputArry[ConditionIndex].SelectedIndex = Index & 0x0f;
                }
                else
                {
                    // Zero and every other code select item 0.
                    RemoteConditionOutputArry[ConditionIndex].SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 输出寄存器地址 异常" + ex.Message.ToString());
            }
        }

        //条件输出动作解析
        private void OutputActionAddress(int Index, int ConditionIndex)
        {
            try
            {
                // One-based slot number, made zero-based for RemoteConditionOutputActionArry.
                ConditionIndex--;
                // Action code 1 selects item 0 and code 2 selects item 1; any other code, zero
                // included, is logged and leaves the selection unchanged.
                switch (Index)
                {
                    default:
                        Printf("\r\n条件控制 输出动作" + ConditionIndex.ToString() + "解析错误");
                        break;
                    case 1:
                        RemoteConditionOutputActionArry[ConditionIndex].SelectedIndex = 0;
                        break;
                    case 2:
                        RemoteConditionOutputActionArry[ConditionIndex].SelectedIndex = 1;
                        break;

                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 输出动作 异常" + ex.Message.ToString());
            }
        }

        //条件解析
        private void ConditionSelected(int Index, int ConditionIndex)
        {
            try
            {
                // One-based slot number, made zero-based for RemoteConditionArry.
                ConditionIndex--;
                // Maps the stored condition code to an item: 0 to 0, 0x81 to 0x84 to 1 to 4, 0x86
                // to 0x88 to 6 to 8, and both 0x85 and 0xff to item 5; any other code is logged
                // and the selection stays as it was.
                switch (Index)
                {
                    default:
                        Printf("\r\n 条件控制 条件" + ConditionIndex.ToString() + "解析错误");
                        break;
                    case 0:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 0;
                        break;
                    case 0x81:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 1;
                        break;
                    case 0x82:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 2;
                        break;
                    case 0x83:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 3;
                        break;
                    case 0x84:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 4;
                        break;


                    case 0x86:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 6;
                        break;
                    case 0x87:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 7;
                        break;
                    case 0x88:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 8;
                        break;
                    case 0x85:
                    case 0xff:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 5;
                        break;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 条件控制 异常" + ex.Message.ToString());
            }
        }

        //阈值解析
        private void ThresholdData(int Number1, int Number2, int ConditionIndex)
        {
            try
            {
                ConditionIndex--;
                // Same big-endian rule as the local branch, e.g. 0x03 and 0xE8 give 3 * 256 + 232
                // = 1000.
                RemoteConditionThresholdArry[ConditionIndex].Text = (256 * Number1 + Number2).ToString();
            }
            catch (Exception ex)
            {
                Printf("\r\n 阈值 异常" + ex.Message.ToString());
            }
        }
        //目标地址解析
        private void TargetAddressData(int Index, int ConditionIndex)
        {
            try
            {
                ConditionIndex--;
                // The target address byte is shown in decimal, so 0x0A appears as "10".
                RemoteConditionDeviceAddressArry[ConditionIndex].Text = Convert.ToString(Index);
            }
            catch (Exception ex)
            {
                Printf("\r\n 目标地址 异常" + ex.Message.ToString());
            }
        }

        //读取MQTT使能
        private bool get_MQTTEnable()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                int number = 0;
                Byte dev = 3;


                // Requests one register at MQTTADDRESSENABLE; the wait below expects 2 data bytes.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, MQTTADDRESSENABLE, 1, (Byte)dev); // 读取配置信息


                UdpSendFunction(tx);
                WaitRespondData(dev_addr, dev, 2, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        buf[index] = udpRecvBuf[i + 3];
                        index++;
                    }

                    // The register is big-endian, so bytes 0x00 and 0x01 give 1, which becomes the
                    // selected item.
                    number = buf[1] + 256 * buf[0];


                    // The handler is detached while the loaded value is applied, so filling the
                    // form does not run MQTTEnable_SelectedIndexChanged; a value past the last
                    // item throws in the setter and ends in the catch.
                    MQTTEnable.SelectedIndexChanged -= MQTTEnable_SelectedIndexChanged;
                    MQTTEnable.SelectedIndex = number;
                    MQTTEnable.SelectedIndexChanged += MQTTEnable_SelectedIndexChanged;


                    return true;

                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n  读取MQTT使能 异常：" + ex.Message.ToString());
                return false;
            }
        }


        //读取推送主题
        private bool get_Push()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                int regCount = 0;
                String Push_String;

                // The label's text decides the topic length: "120字节版本" means 60 registers (120
                // bytes), anything else 30 registers (60 bytes).
                if (label170.Text == "120字节版本")
                {
                    regCount = 60;
                }
                else
                {
                    regCount = 30;
                }


                // Requests regCount registers from PUSHTOPIC.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, PUSHTOPIC, regCount, (Byte)dev); // 读取配置信息


                UdpSendFunction(tx);
                // Waits for regCount * 2 data bytes with four times the usual timeout; if the wait
                // fails the code pauses 300 ms and still runs the CRC check on whatever udpRecvBuf
                // then holds.
                if (!WaitRespondData(dev_addr, dev, regCount * 2, WatiTime * 4))
                {
                    System.Threading.Thread.Sleep(300);
                }

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        // Copying stops at the first zero byte, so a zero-padded topic ends there;
                        // buf starts zeroed, so bytes past the copied text stay zero.
                        if (udpRecvBuf[i + 3] > 0)
                        {
                            buf[index] = udpRecvBuf[i + 3];
                            index++;
                        }
                        else
                        {
                            break;
                        }

                    }
                    //加载信息 加载配置信息
                    Push_String = "";
                    // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on
                    // .NET Core and later, so non-ASCII topic bytes decode differently between
                    // runtimes.
                    Push_String = Encoding.Default.GetString(buf);
                    Push.Text = Push_String;
                    // Keeps the loaded text in rtu_Push_Text next to the text box, so the two hold
                    // the same value right after a successful read.
                    rtu_Push_Text = Push_String;
                    return true;


                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取推送主题 异常" + ex.Message.ToString());
                return false;
            }
        }

        //读取订阅主题
        private bool get_Subscribe()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                int regCount = 0;

                // label168 decides the subscribe topic length the same way label170 does for the
                // push topic: 60 registers for the 120-byte text, otherwise 30.
                if (label168.Text == "120字节版本")
                {
                    regCount = 60;
                }
                else
                {
                    regCount = 30;
                }
                String subscribe_String;

                Byte[] tx = SendTrainCyclostyle(dev_addr, null, SUBSCRIBETOPIC, regCount, (Byte)dev); // 读取配置信息


                UdpSendFunction(tx);

                // Same wait rule as the push topic: regCount * 2 bytes, four times the timeout,
                // then a 300 ms pause before checking a late reply.
                if (!WaitRespondData(dev_addr, dev, regCount * 2, WatiTime * 4))
                {
                    System.Threading.Thread.Sleep(300);
                }
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        if (udpRecvBuf[i + 3] > 0)
                        {
                            buf[index] = udpRecvBuf[i + 3];
                            index++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    //加载信息 加载配置信息
                    subscribe_String = "";
                    subscribe_String = Encoding.Default.GetString(buf);
                    Subscribe.Text = subscribe_String;
                    rtu_Subscribe_Text = subscribe_String;
                    return true;


                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取订阅主题 异常：" + ex.Message.ToString());
                return false;
            }
        }

        //读取客户端ID
        private bool get_ClientID()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                String ClientID_String;

                // The client ID is always read as 60 registers, i.e. 120 bytes, with no length
                // check against a label.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, CLIENTID, 60, (Byte)dev); // 读取配置信息

                UdpSendFunction(tx);

                // Waits for 120 bytes with the normal timeout and pauses only 10 ms on failure
                // before checking the buffer.
                if (!WaitRespondData(dev_addr, dev, 120, WatiTime))
                {
                    System.Threading.Thread.Sleep(10);
                }
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        if (udpRecvBuf[i + 3] > 0)
                        {
                            buf[index] = udpRecvBuf[i + 3];
                            index++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    //加载信息 加载配置信息
                    ClientID_String = "";
                    ClientID_String = Encoding.Default.GetString(buf);
                    ClientIDText.Text = ClientID_String;
                    rtu_ClientID_Text = ClientID_String;
                    return true;


                }
                return false;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged here, without the "\r\n" prefix and
                // description the other readers add.
                Printf(ex.Message.ToString());
                return false;
            }
        }

        //读取MQTT密码
        private bool get_MQTTPassword()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                String MQTTPassword_String;
                // Tries the 40-register (80-byte) password layout first.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, MQTTPASSWORD, 40, (Byte)dev); // 读取配置信息

                UdpSendFunction(tx);

                // The first attempt is used only if the wait reports success and the CRC passes;
                // otherwise the code falls through to the 30-register request.
                if (WaitRespondData(dev_addr, dev, 40 * 2, WatiTime))
                {
                        if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                        {
                            for (int i = 0; i < udpRecvBuf[2]; i++)
                            {
                                if (udpRecvBuf[i + 3] > 0)
                                {
                                    buf[index] = udpRecvBuf[i + 3];
                                    index++;
                                }
                                else
                                {
                                    break;
                                }
                            }

                            //加载信息 加载配置信息
                            MQTTPassword_String = "";
                            MQTTPassword_String = Encoding.Default.GetString(buf);
                            MQTTPassword.Text = MQTTPassword_String;
                            rtu_MQTTPassword_Text = MQTTPassword_String;
                            return true;
                        }
                }

                // Retries with 30 registers (60 bytes); buf and index are still untouched here,
                // because the first attempt writes to them only after a passing CRC check and then
                // returns.
                tx = SendTrainCyclostyle(dev_addr, null, MQTTPASSWORD, 30, (Byte)dev); // 读取配置信息

                UdpSendFunction(tx);

                if (WaitRespondData(dev_addr, dev, 30 * 2, WatiTime))
                {
                    if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                    {
                        for (int i = 0; i < udpRecvBuf[2]; i++)
                        {
                            if (udpRecvBuf[i + 3] > 0)
                            {
                                buf[index] = udpRecvBuf[i + 3];
                                index++;
                            }
                            else
                            {
                                break;
                            }
                        }

                        //加载信息 加载配置信息
                        MQTTPassword_String = "";
                        MQTTPassword_String = Encoding.Default.GetString(buf);
                        MQTTPassword.Text = MQTTPassword_String;
                        rtu_MQTTPassword_Text = MQTTPassword_String;
                        return true;
                    }
                }


                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取MQTT密码 异常" + ex.Message.ToString());
                return false;
            }
        }
        //读取MQTTID
        private bool get_MQTTID()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                String MQTTID_String;
                // Requests 30 registers (60 bytes) from MQTTUSERID.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, MQTTUSERID, 30, (Byte)dev); // 读取配置信息

                UdpSendFunction(tx);

                // Waits twice the usual timeout and ignores the result; the CRC check alone
                // decides whether the reply is loaded.
                WaitRespondData(dev_addr, dev, 30 * 2, WatiTime + WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        if (udpRecvBuf[i + 3] > 0)
                        {
                            buf[index] = udpRecvBuf[i + 3];
                            index++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    //加载信息 加载配置信息
                    MQTTID_String = "";
                    MQTTID_String = Encoding.Default.GetString(buf);
                    MQTTID.Text = MQTTID_String;
                    rtu_MQTTID_Text = MQTTID_String;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取MQTTID 异常" + ex.Message.ToString());
                return false;
            }
        }
        //读取Mqtt端口
        private bool get_MQTTPort()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                // Reads the single port register from MQTTPORT.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, MQTTPORT, 1, (Byte)dev); // 读取配置信息


                UdpSendFunction(tx);

                WaitRespondData(dev_addr, dev, 2, WatiTime);

                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        buf[index] = udpRecvBuf[i + 3];
                        index++;
                    }
                    //加载信息 加载配置信息
                    string wd = "";
                    // The port is big-endian: bytes 0x07 and 0x5B give 7 * 256 + 91 = 1883.
                    int new_val = buf[1] + 256 * buf[0];
                    wd = new_val.ToString();
                    MQTTPort.Text = wd;
                    rtu_MQTTPort_Text = wd;
                    return true;


                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取MQTT端口 异常" + ex.Message.ToString());
                return false;
            }
        }
        //读取MQTT地址
        private bool get_MqttAddress()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;
                String MQTTAddress_String;

                // Requests 30 registers (60 bytes) of broker address text from MQTTADDRESS.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, MQTTADDRESS, 30, (Byte)dev); // 读取配置信息


                UdpSendFunction(tx);
                // On a failed wait the code pauses 300 ms before checking the buffer.
                if (!WaitRespondData(dev_addr, dev, 30 * 2, WatiTime))
                {
                    System.Threading.Thread.Sleep(300);
                }
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        if (udpRecvBuf[i + 3] > 0)
                        {
                            buf[index] = udpRecvBuf[i + 3];
                            index++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    //加载信息 加载配置信息
                    MQTTAddress_String = "";
                    MQTTAddress_String = Encoding.Default.GetString(buf);
                    MqttAddress.Text = MQTTAddress_String;
                    rtu_MqttAddress_Text = MQTTAddress_String;
                    return true;


                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n MQTT地址 异常" + ex.Message.ToString());
                return false;
            }
        }
        //读取SSL加密模式
        private bool Get_MQTTSSLMode()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;

                // Reads the single MQTTSSL register.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, MQTTSSL, 1, dev); // 读取配置信息


                UdpSendFunction(tx);
                WaitRespondData(dev_addr, dev, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        buf[index] = udpRecvBuf[i + 3];
                        index++;
                    }
                    //加载信息 加载配置信息
                    if ((udpRecvBuf[4] == 0) && (udpRecvBuf[3] == 0))
                    {
                        // Tests the raw reply bytes udpRecvBuf[3] and [4] rather than buf: both
                        // zero selects item 0, any nonzero bit selects item 1.
                        comboBox41.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox41.SelectedIndex = 1;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取SSL加密模式 异常" + ex.Message.ToString());
                return false;
            }


        }

        //读取LoRa功率
        private bool get_LoRaPower()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                Byte dev = 3;

                // Builds this request with AskParmeterFucntion and REG_NUM3 instead of
                // SendTrainCyclostyle, but waits for 2 bytes with dev = 3 like the other
                // single-register reads.
                Byte[] txx = AskParmeterFucntion(dev_addr, REG_NUM3, LoRa_Power, 1);


                UdpSendFunction(txx);
                WaitRespondData(dev_addr, dev, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    //加载信息 加载配置信息
                    int a = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    // The register is big-endian, e.g. 0x00 and 0x14 give 20, and it is shown in
                    // decimal in textBox101.
                    textBox101.Text = Convert.ToString(a);
                    return true;


                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取LoRa功率 异常" + ex.Message.ToString());
                return false;
            }


        }

        //读取LoRa发射频率
        private bool get_LoRaTxPower()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                Byte dev = 3;

                // Same one-register request as the power read, for LoRa_TxFrequency.
                Byte[] txx = AskParmeterFucntion(dev_addr, REG_NUM3, LoRa_TxFrequency, 1);

                UdpSendFunction(txx);
                WaitRespondData(dev_addr, dev, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    //加载信息 加载配置信息
                    int a = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    // Decoded big-endian from reply bytes 3 and 4 and shown in textBox99.
                    textBox99.Text = Convert.ToString(a);
                    return true;


                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取LoRa发射频率 异常" + ex.Message.ToString());
                return false;
            }


        }
        //读取LoRa接收频率
        private bool get_LoRaRxPower()
        {
            try
            {
                Byte[] buf = new Byte[VOLTAGE];
                Byte dev = 3;

                // Same one-register request, for LoRa_RxFrequency.
                Byte[] txx = AskParmeterFucntion(dev_addr, REG_NUM3, LoRa_RxFrequency, 1);

                UdpSendFunction(txx);
                WaitRespondData(dev_addr, dev, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    //加载信息 加载配置信息
                    int a = udpRecvBuf[3] * 256 + udpRecvBuf[4];
                    // Decoded big-endian from reply bytes 3 and 4 and shown in textBox97.
                    textBox97.Text = Convert.ToString(a);
                    return true;


                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取LoRa接收频率 异常" + ex.Message.ToString());
                return false;
            }


        }
        //读取LoRa加密使能
        private bool Get_LoRaEncryptEnable()
        {
            try 
            {
                Byte[] buf = new Byte[VOLTAGE];
                int index = 0;
                Byte dev = 3;

                // Reads the single LoRa_EncryptEnable register with SendTrainCyclostyle, like the
                // MQTT SSL read.
                Byte[] tx = SendTrainCyclostyle(dev_addr, null, LoRa_EncryptEnable, 1, dev); // 读取配置信息


                UdpSendFunction(tx);
                WaitRespondData(dev_addr, dev, 2, WatiTime);
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {
                    for (int i = 0; i < udpRecvBuf[2]; i++)
                    {
                        buf[index] = udpRecvBuf[i + 3];
                        index++;
                    }
                    //加载信息 加载配置信息
                    if ((udpRecvBuf[4]==0)&&(udpRecvBuf[3]==0))
                    {
                        // The mapping is the reverse of the SSL mode: a zero register selects item
                        // 1 and any nonzero value selects item 0.
                        comboBox43.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox43.SelectedIndex = 0;
                    }
                    return true;


                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取LoRa加密使能 异常" + ex.Message.ToString());
                return false;
            }
        }
    }

}
