/*
 * Reads condition and MQTT settings from a device over the serial port and shows them in the
 * form's controls. Each reader sends a request built by SendTrainCyclostyle, waits, and decodes
 * only after CRC16.Check accepts the shared response buffer, whose byte count sits at response[2]
 * with data from response[3]. The condition readers fill numbered local controls when
 * ThisConditionIsLocal agrees. Otherwise they hand each byte to helpers that take a 1-based
 * condition number and write to the Remote control arrays at that number minus one. MQTT readers
 * turn byte pairs into numbers, or zero-ended bytes into text that is also kept in rtu_ fields.
 */
using System;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;



namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
       

        /// <summary>
        /// Reads the four registers at CONDITION_CTL5 and shows them either in the condition-5
        /// controls or, for a non-local condition, in slot 4 of the Remote arrays through the
        /// helper methods. Returns true once the block is shown and false when the CRC check fails
        /// or any step throws. A throw can leave some controls already changed, because the
        /// controls are set one by one.
        /// </summary>
        private bool get_mcu_conditional_5()
        {
            try
            {
                // The copy loop writes response[2] bytes here, so a byte count larger than this
                // array's length throws IndexOutOfRangeException, which the catch turns into
                // false.
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;
                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                // Asks for 4 registers starting at CONDITION_CTL5.
                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL5, 4, _btnNumber);
                SendDataToSerialPort(SendArry);
                // 8 is the 4 requested registers times 2 bytes. The wait's result is not used
                // here; whether the reply is decoded depends only on the CRC check over response
                // and ReceiveLen.
                WaitRespondData(dev_addr, 3, 8, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // response[2] holds the data byte count and the data starts at response[3], so
                    // with 8 bytes response[3..10] land in ReceiveDataArry[0..7]. As used below,
                    // byte 0 is the input, 1 the output, 2 the action, 3 the condition, 4 and 5
                    // the threshold and 6 the target address.
                    for (int i = 0; i < response[2]; i++)
                    {
                        ReceiveDataArry[Cnt] = response[i + 3];
                        Cnt++;
                    }

                     // The condition byte and the condition number decide which controls are
                     // filled: the local branch writes the comboBox_Conditional_5 group directly,
                     // and the other branch goes through the Remote helpers.
                     if (ThisConditionIsLocal(ReceiveDataArry[3],5))
                        {
                            // In the local encoding 255 selects item 5 and every other value is
                            // used as the index itself, so 3 selects item 3. A value past the item
                            // count throws and ends the read with false.
                            if (ReceiveDataArry[3] == 255)
                            {
                                comboBox_Conditional_5.SelectedIndex = 5;       //   local
                            }
                            else
                            {
                                comboBox_Conditional_5.SelectedIndex = ReceiveDataArry[3];
                            }

                            // A zero input byte sets the input box to item 0 without calling the
                            // input-change method. Any other value first runs
                            // Conditional_set5_input_change and then picks the item by the
                            // condition chosen just above.
                            if (ReceiveDataArry[0] != 0)
                            {
                                Conditional_set5_input_change();                                           //  控制条件型改变，输入寄存器也改
                                // Conditions 3 and 4 share one list. A byte at or above CURRENT
                                // maps past the first eight items, so CURRENT + 2 selects item 10.
                                // A byte below CURRENT but at or above VOLTAGE maps from item 0,
                                // and a byte below both leaves the input selection as it was.
                                if ((comboBox_Conditional_5.SelectedIndex == 3) || comboBox_Conditional_5.SelectedIndex == 4)
                                {
                                    // CURRENT is tested first, so a byte that would also pass the
                                    // VOLTAGE test takes the +8 offset.
                                    if (ReceiveDataArry[0] >= CURRENT)
                                    {
                                        comboBox_Conditional_5_input.SelectedIndex = ReceiveDataArry[0] - CURRENT + 8;
                                    }
                                    else if (ReceiveDataArry[0] >= VOLTAGE)
                                    {
                                        comboBox_Conditional_5_input.SelectedIndex = ReceiveDataArry[0] - VOLTAGE;
                                    }
                                }
                                else if (comboBox_Conditional_5.SelectedIndex == 5)
                                {
                                    // Condition 5 reads the input as an offset from KEY, so KEY +
                                    // 1 selects item 1.
                                    comboBox_Conditional_5_input.SelectedIndex = ReceiveDataArry[0] - KEY;   //   Key 
                                }
                                else if (comboBox_Conditional_5.SelectedIndex == 7)
                                {
                                    comboBox_Conditional_5_input.SelectedIndex = ReceiveDataArry[0] - VOLTAGE;
                                }
                                else if (comboBox_Conditional_5.SelectedIndex == 8)
                                {
                                    comboBox_Conditional_5_input.SelectedIndex = ReceiveDataArry[0] - CURRENT;
                                }
                                else
                                {
                                    // Every other condition index, including 0, 1, 2 and 6, maps
                                    // the input as an offset from DIGITAL_INPUT. A byte below
                                    // DIGITAL_INPUT gives a negative index: -1 clears the
                                    // selection and anything lower throws.
                                    comboBox_Conditional_5_input.SelectedIndex = ReceiveDataArry[0] - DIGITAL_INPUT;   //   输入端数字1
                                }
                            }
                            else
                            {
                                comboBox_Conditional_5_input.SelectedIndex = 0; //条件关闭
                            }
                            // An output byte from 1 up to below DIGITAL_INPUT is used directly as
                            // the index. Otherwise, a byte of 0xD0 or more whose low four bits are
                            // 0 or 1 selects that low value, so 0xD1 and 0xE1 both select item 1.
                            // Anything else, including 0, selects item 0.
                            if (ReceiveDataArry[1] != 0 && ReceiveDataArry[1] < DIGITAL_INPUT)
                            {
                                comboBox_Conditional_5_output.SelectedIndex = ReceiveDataArry[1];
                            }
                            else if (ReceiveDataArry[1] >= 0xD0 && (ReceiveDataArry[1] & 0x0f) < 0x02)//数字输出端1 分时复用
                            {
                                // OutputRegisterAddress on the remote path accepts only 0xD0,
                                // 0xD1, 0xE0 and 0xE1 here, so a byte such as 0xF1 selects item 1
                                // in this branch but item 0 there.
                                comboBox_Conditional_5_output.SelectedIndex = (ReceiveDataArry[1] & 0x0f);
                            }
                            else
                            {
                                comboBox_Conditional_5_output.SelectedIndex = 0;
                            }
                            // The action byte counts from 1 and the box from 0: 1 selects item 0
                            // and 2 selects item 1, and 0 also selects item 0.
                            if (ReceiveDataArry[2] != 0)
                            {
                                comboBox_Conditional_5_act.SelectedIndex = ReceiveDataArry[2] - 1;
                            }
                            else
                            {
                                comboBox_Conditional_5_act.SelectedIndex = 0;     //  输出端动作 关闭
                            }

                            // The threshold is two bytes, high byte first: bytes 0x01 and 0x2C
                            // give 256 + 44 = 300, and the largest value is 65535.
                            textBox_Conditional_5_threshold.Text = ((256 * ReceiveDataArry[4]) + ReceiveDataArry[5]).ToString();
                            return true;
                        
                    }
                    else
                    {
                        // The comboBox_Conditional_13 handler is detached while the condition is
                        // set and InputConditionSelectedItemChange runs for slot 4, so a selection
                        // change made on that box during these calls does not run the handler. The
                        // handler is attached again before the other fields are filled.
                        comboBox_Conditional_13.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_13_SelectedIndexChanged);
                        // ConditionSelected must run before InputRegisterAddress, because
                        // InputRegisterAddress picks its decoding from the RemoteConditionArry
                        // selection that this call sets.
                        this.ConditionSelected(ReceiveDataArry[3], 5);
                        // The slot passed here is the condition number minus one, the same index
                        // the helpers below reach after their own decrement.
                        this.InputConditionSelectedItemChange(4, this.comboBox_Conditional_13.SelectedIndex);
                        comboBox_Conditional_13.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_13_SelectedIndexChanged);
                        this.InputRegisterAddress(ReceiveDataArry[0], 5);
                        this.OutputRegisterAddress(ReceiveDataArry[1], 5);
                        this.OutputActionAddress(ReceiveDataArry[2], 5);
                        this.ThresholdData(ReceiveDataArry[4], ReceiveDataArry[5], 5);
                        // The target address byte is shown only in this remote branch; the local
                        // branch does not read byte 6.
                        this.TargetAddressData(ReceiveDataArry[6], 5);
                        // Returns true even when a helper failed, because each helper catches and
                        // prints its own exceptions.
                        return true;
                    }

                }
                else
                {
                    // A CRC mismatch leaves every control untouched, since nothing is set before
                    // the check.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the send, the wait, the copy or an out-of-range index land here
                // and are printed. Controls set before the throw keep their new values.
                this.Printf("\r\n 读取条件控制5 异常：" + ex.Message.ToString());
                return false;
            }
           }


        /// <summary>
        /// Same decoding as get_mcu_conditional_5, for the block at CONDITION_CTL6. Local results
        /// go to the comboBox_Conditional_6 group and remote results to slot 5 of the Remote
        /// arrays, with comboBox_Conditional_14's handler detached around the condition update.
        /// </summary>
        private bool get_mcu_conditional_6()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;
                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL6, 4, _btnNumber);
                SendDataToSerialPort(SendArry);
                // 8 bytes for 4 registers. As in the other condition readers, the wait's result is
                // ignored and the CRC check decides.
                WaitRespondData(dev_addr, 3, 8,WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        ReceiveDataArry[Cnt] = response[i + 3];
                        Cnt++;
                    } 
                        if (ThisConditionIsLocal(ReceiveDataArry[3],6))
                        {
                            // A condition byte of 255 selects item 5; any other value selects the
                            // item with the same number.
                            if (ReceiveDataArry[3] == 255)
                            {
                                comboBox_Conditional_6.SelectedIndex = 5;       //   local
                            }
                            else
                            {
                                comboBox_Conditional_6.SelectedIndex = ReceiveDataArry[3];
                            }
                            
                            if (ReceiveDataArry[0] != 0)
                            {
                                Conditional_set6_input_change();                                           //  控制条件型改变，输入寄存器也改

                                if ((comboBox_Conditional_6.SelectedIndex == 3) || comboBox_Conditional_6.SelectedIndex == 4)
                                {
                                    // CURRENT itself maps to item 8 and VOLTAGE itself to item 0,
                                    // so both ranges share one list, with the CURRENT range
                                    // starting at item 8.
                                    if (ReceiveDataArry[0] >= CURRENT)
                                    {
                                        comboBox_Conditional_6_input.SelectedIndex = ReceiveDataArry[0] - CURRENT + 8;
                                    }
                                    else if (ReceiveDataArry[0] >= VOLTAGE)
                                    {
                                        comboBox_Conditional_6_input.SelectedIndex = ReceiveDataArry[0] - VOLTAGE;
                                    }
                                }
                                else if (comboBox_Conditional_6.SelectedIndex == 5)
                                {
                                    comboBox_Conditional_6_input.SelectedIndex = ReceiveDataArry[0] - KEY;   //   Key 
                                }
                                else if (comboBox_Conditional_6.SelectedIndex == 7)
                                {
                                    // Condition 7 uses only the VOLTAGE offset, without the +8
                                    // shift used for conditions 3 and 4.
                                    comboBox_Conditional_6_input.SelectedIndex = ReceiveDataArry[0] - VOLTAGE;
                                }
                                else if (comboBox_Conditional_6.SelectedIndex == 8)
                                {
                                    // Condition 8 uses the CURRENT offset without the shift, so
                                    // CURRENT + 1 selects item 1 here but item 9 under conditions
                                    // 3 and 4.
                                    comboBox_Conditional_6_input.SelectedIndex = ReceiveDataArry[0] - CURRENT;
                                }
                                else
                                {
                                    comboBox_Conditional_6_input.SelectedIndex = ReceiveDataArry[0] - DIGITAL_INPUT;   //   输入端数字1
                                }
                            }
                            else
                            {
                                comboBox_Conditional_6_input.SelectedIndex = 0; //条件关闭
                            }
                            if (ReceiveDataArry[1] != 0 && ReceiveDataArry[1] < DIGITAL_INPUT)
                            {
                                comboBox_Conditional_6_output.SelectedIndex = ReceiveDataArry[1];
                            }
                            else if (ReceiveDataArry[1] >= 0xD0 && (ReceiveDataArry[1] & 0x0f) < 0x02)//数字输出端1 分时复用
                            {
                                comboBox_Conditional_6_output.SelectedIndex = (ReceiveDataArry[1] & 0x0f);

                            }
                            else
                            {
                                comboBox_Conditional_6_output.SelectedIndex = 0;
                            }
                            if (ReceiveDataArry[2] != 0)
                            {
                                comboBox_Conditional_6_act.SelectedIndex = ReceiveDataArry[2] - 1;
                            }
                            else
                            {
                                comboBox_Conditional_6_act.SelectedIndex = 0;     //  输出端动作 关闭
                            }

                            // High byte first, as in the other condition readers: 0x00 and 0x64
                            // give 100.
                            textBox_Conditional_6_threshold.Text = ((256 * ReceiveDataArry[4]) + ReceiveDataArry[5]).ToString();
                            return true;
                        
                    }
                    else
                    {
                        // Condition 6 pairs with comboBox_Conditional_14 and slot 5, in the same
                        // way that condition 5 pairs with comboBox_Conditional_13 and slot 4.
                        comboBox_Conditional_14.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_14_SelectedIndexChanged);
                        this.ConditionSelected(ReceiveDataArry[3], 6);
                        this.InputConditionSelectedItemChange(5, this.comboBox_Conditional_14.SelectedIndex);
                        comboBox_Conditional_14.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_14_SelectedIndexChanged);
                        this.InputRegisterAddress(ReceiveDataArry[0], 6);
                        this.OutputRegisterAddress(ReceiveDataArry[1], 6);
                        this.OutputActionAddress(ReceiveDataArry[2], 6);
                        this.ThresholdData(ReceiveDataArry[4], ReceiveDataArry[5], 6);
                        this.TargetAddressData(ReceiveDataArry[6], 6);
                        return true;
                    }
                }
                else
                {
                    // On a CRC failure nothing is shown and the caller gets false.
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取条件控制6 异常：" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the CONDITION_CTL7 block with the same layout and decoding as the other condition
        /// readers. Results go to the comboBox_Conditional_7 group or to slot 6 of the Remote
        /// arrays.
        /// </summary>
        private bool get_mcu_conditional_7()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;
                int BtnNumber = 0x03;
                byte _btnNumber = (byte)BtnNumber;

                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL7, 4, _btnNumber);
                SendDataToSerialPort(SendArry);
                WaitRespondData(dev_addr, 3, 8, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    // After this loop Cnt equals response[2]. Entries of ReceiveDataArry past that
                    // count stay zero, so a short reply decodes its missing fields as 0.
                    for (int i = 0; i < response[2]; i++)
                    {
                        ReceiveDataArry[Cnt] = response[i + 3];
                        Cnt++;
                    }
                    if (ThisConditionIsLocal(ReceiveDataArry[3], 7))
                    {
                        if (ReceiveDataArry[3] == 255)
                        {
                            comboBox_Conditional_7.SelectedIndex = 5;       //   local
                        }
                        else
                        {
                            comboBox_Conditional_7.SelectedIndex = ReceiveDataArry[3];
                        }

                        // A zero input byte sets the input box to item 0 whatever condition was
                        // chosen.
                        if (ReceiveDataArry[0] != 0)
                        {
                            Conditional_set7_input_change();                                           //  控制条件型改变，输入寄存器也改
                            if ((comboBox_Conditional_7.SelectedIndex == 3) || comboBox_Conditional_7.SelectedIndex == 4)
                            {
                                if (ReceiveDataArry[0] >= CURRENT)
                                {
                                    comboBox_Conditional_7_input.SelectedIndex = ReceiveDataArry[0] - CURRENT + 8;
                                }
                                else if (ReceiveDataArry[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_7_input.SelectedIndex = ReceiveDataArry[0] - VOLTAGE;
                                }
                            }
                            else if (comboBox_Conditional_7.SelectedIndex == 5)
                            {
                                comboBox_Conditional_7_input.SelectedIndex = ReceiveDataArry[0] - KEY;   //   Key 
                            }
                            else if (comboBox_Conditional_7.SelectedIndex == 7)
                            {
                                comboBox_Conditional_7_input.SelectedIndex = ReceiveDataArry[0] - VOLTAGE;
                            }
                            else if (comboBox_Conditional_7.SelectedIndex == 8)
                            {
                                comboBox_Conditional_7_input.SelectedIndex = ReceiveDataArry[0] - CURRENT;
                            }
                            else
                            {
                                comboBox_Conditional_7_input.SelectedIndex = ReceiveDataArry[0] - DIGITAL_INPUT;   //   输入端数字1
                            }
                        }
                        else
                        {
                            comboBox_Conditional_7_input.SelectedIndex = 0; //条件关闭
                        }

                        // Output decoding matches the other local branches: the raw index below
                        // DIGITAL_INPUT, the low nibble for bytes of 0xD0 and up whose low nibble
                        // is 0 or 1, and item 0 otherwise.
                        if (ReceiveDataArry[1] != 0 && ReceiveDataArry[1] < DIGITAL_INPUT)
                        {
                            comboBox_Conditional_7_output.SelectedIndex = ReceiveDataArry[1];
                        }
                        else if (ReceiveDataArry[1] >= 0xD0 && (ReceiveDataArry[1] & 0x0f) < 0x02)//数字输出端1 分时复用
                        {
                            comboBox_Conditional_7_output.SelectedIndex = (ReceiveDataArry[1] & 0x0f);

                        }
                        else
                        {
                            comboBox_Conditional_7_output.SelectedIndex = 0;
                        }
                        if (ReceiveDataArry[2] != 0)
                        {
                            comboBox_Conditional_7_act.SelectedIndex = ReceiveDataArry[2] - 1;
                        }
                        else
                        {
                            comboBox_Conditional_7_act.SelectedIndex = 0;     //  输出端动作 关闭
                        }

                        textBox_Conditional_7_threshold.Text = ((256 * ReceiveDataArry[4]) + ReceiveDataArry[5]).ToString();
                        return true;
                        
                    }
                    else
                    {
                        // Condition 7 pairs with comboBox_Conditional_15 and slot 6.
                        comboBox_Conditional_15.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_15_SelectedIndexChanged);
                        this.ConditionSelected(ReceiveDataArry[3], 7);
                        this.InputConditionSelectedItemChange(6, this.comboBox_Conditional_15.SelectedIndex);
                        comboBox_Conditional_15.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_15_SelectedIndexChanged);
                        // Each helper takes the 1-based number 7 and subtracts one itself.
                        this.InputRegisterAddress(ReceiveDataArry[0], 7);
                        this.OutputRegisterAddress(ReceiveDataArry[1], 7);
                        this.OutputActionAddress(ReceiveDataArry[2], 7);
                        this.ThresholdData(ReceiveDataArry[4], ReceiveDataArry[5], 7);
                        this.TargetAddressData(ReceiveDataArry[6], 7);
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The message names condition 7; the method returns false after printing it.
                this.Printf("\r\n 读取条件控制7 异常：" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the CONDITION_CTL8 block and shows it in the comboBox_Conditional_8 group, or in
        /// slot 7 of the Remote arrays with comboBox_Conditional_16's handler detached around the
        /// condition update.
        /// </summary>
        private bool get_mcu_conditional_8()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;
                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, CONDITION_CTL8, 4, _btnNumber);
                SendDataToSerialPort(SendArry);
                WaitRespondData(dev_addr, 3, 8, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        ReceiveDataArry[Cnt] = response[i + 3];
                        Cnt++;
                    }
                    // ThisConditionIsLocal receives the raw condition byte and the 1-based number
                    // 8.
                    if (ThisConditionIsLocal(ReceiveDataArry[3], 8))
                    {
                        if (ReceiveDataArry[3] == 255)
                        {
                            comboBox_Conditional_8.SelectedIndex = 5;       //   local
                        }
                        else
                        {
                            comboBox_Conditional_8.SelectedIndex = ReceiveDataArry[3];
                        }

                        if (ReceiveDataArry[0] != 0)
                        {
                            Conditional_set8_input_change();                                           //  控制条件型改变，输入寄存器也改
                            // Under condition 3 or 4, an input byte of VOLTAGE + 3 selects item 3
                            // and CURRENT + 3 selects item 11.
                            if ((comboBox_Conditional_8.SelectedIndex == 3) || comboBox_Conditional_8.SelectedIndex == 4)
                            {
                                if (ReceiveDataArry[0] >= CURRENT)
                                {
                                    comboBox_Conditional_8_input.SelectedIndex = ReceiveDataArry[0] - CURRENT + 8;
                                }
                                else if (ReceiveDataArry[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_8_input.SelectedIndex = ReceiveDataArry[0] - VOLTAGE;
                                }
                            }
                            else if (comboBox_Conditional_8.SelectedIndex == 5)
                            {
                                comboBox_Conditional_8_input.SelectedIndex = ReceiveDataArry[0] - KEY;   //   Key 
                            }
                            else if (comboBox_Conditional_8.SelectedIndex == 7)
                            {
                                comboBox_Conditional_8_input.SelectedIndex = ReceiveDataArry[0] - VOLTAGE;
                            }
                            else if (comboBox_Conditional_8.SelectedIndex == 8)
                            {
                                comboBox_Conditional_8_input.SelectedIndex = ReceiveDataArry[0] - CURRENT;
                            }
                            else
                            {
                                comboBox_Conditional_8_input.SelectedIndex = ReceiveDataArry[0] - DIGITAL_INPUT;   //   输入端数字1
                            }
                        }
                        else
                        {
                            comboBox_Conditional_8_input.SelectedIndex = 0; //条件关闭
                        }

                        if (ReceiveDataArry[1] != 0 && ReceiveDataArry[1] < DIGITAL_INPUT)
                        {
                            comboBox_Conditional_8_output.SelectedIndex = ReceiveDataArry[1];
                        }
                        else if (ReceiveDataArry[1] >= 0xD0 && (ReceiveDataArry[1] & 0x0f) < 0x02)//数字输出端1 分时复用
                        {
                            comboBox_Conditional_8_output.SelectedIndex = (ReceiveDataArry[1] & 0x0f);

                        }
                        else
                        {
                            comboBox_Conditional_8_output.SelectedIndex = 0;
                        }
                        if (ReceiveDataArry[2] != 0)
                        {
                            comboBox_Conditional_8_act.SelectedIndex = ReceiveDataArry[2] - 1;
                        }
                        else
                        {
                            comboBox_Conditional_8_act.SelectedIndex = 0;     //  输出端动作 关闭
                        }

                        // Bytes 4 and 5 combine high byte first, e.g. 0x02 and 0x00 give 512.
                        textBox_Conditional_8_threshold.Text = ((256 * ReceiveDataArry[4]) + ReceiveDataArry[5]).ToString();
                        return true;
                       
                    }
                    else
                    {
                        // Condition 8 pairs with comboBox_Conditional_16 and slot 7.
                        comboBox_Conditional_16.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_16_SelectedIndexChanged);
                        this.ConditionSelected(ReceiveDataArry[3], 8);
                        this.InputConditionSelectedItemChange(7, this.comboBox_Conditional_16.SelectedIndex);
                        comboBox_Conditional_16.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_16_SelectedIndexChanged);
                        this.InputRegisterAddress(ReceiveDataArry[0], 8);
                        this.OutputRegisterAddress(ReceiveDataArry[1], 8);
                        this.OutputActionAddress(ReceiveDataArry[2], 8);
                        this.ThresholdData(ReceiveDataArry[4], ReceiveDataArry[5], 8);
                        // Byte 6 is shown as a decimal device address in the remote slot.
                        this.TargetAddressData(ReceiveDataArry[6], 8);
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取条件控制8 异常：" + ex.Message.ToString());
                // The message names condition 8; partial control updates made before the throw
                // remain.
                return false;
            }
        }

        /// <summary>
        /// Selects the input item of a remote condition from the raw input byte, decoding it by the
        /// condition item already selected in RemoteConditionArry at the same slot. The offsets
        /// match the local branches of the condition readers, with condition items 1, 2 and 6
        /// sharing the DIGITAL_INPUT offset.
        /// </summary>
        private void InputRegisterAddress(int Index, int ConditionIndex)
        {
            try
            {
                // ConditionIndex arrives 1-based (5 to 8 from the readers) and becomes the 0-based
                // array slot, so 5 addresses element 4.
                ConditionIndex--;
                // This reads the selection set by ConditionSelected, so the decoding matches the
                // device only when that call ran first. A selection of -1, left when nothing is
                // selected, falls to the default case.
                switch (RemoteConditionArry[ConditionIndex].SelectedIndex)
                {
                    // Item 0 clears the input to item 0 whatever the input byte is.
                    case 0:
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = 0;
                        break;
                    case 1:
                    case 2:
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - DIGITAL_INPUT;
                        break;
                    case 3:
                    case 4:
                        // Same split as the local branches: CURRENT and above shift by 8, so
                        // CURRENT + 1 selects item 9, and VOLTAGE and above start at item 0.
                        if (Index >= CURRENT)
                        {
                            RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - CURRENT + 8;
                        }
                        else if (Index >= VOLTAGE)
                        {
                            RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - VOLTAGE;
                        }
                        break;
                    case 5:
                        // KEY + 2 selects item 2.
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - KEY;
                        break;
                    case 6:
                        RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - DIGITAL_INPUT;
                        break;
                    case 7:
                        // An address below VOLTAGE leaves the selection as it was. The current
                        // case below does the same with CURRENT.
                        if (Index >= VOLTAGE) RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - VOLTAGE;
                        break;
                    case 8:
                        if (Index >= CURRENT) RemoteConditionInputArry[ConditionIndex].SelectedIndex = Index - CURRENT;
                        break;
                    default:
                        // The printed number is the decremented slot, so condition 5 is reported
                        // as 4.
                        this.Printf("\r\n  读取条件控制 输入寄存器地址" + ConditionIndex.ToString() + "解析错误");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Out-of-range indexes and a slot past the array's end land here; the input box
                // keeps its previous selection.
                this.Printf("\r\n 读取条件控制 输入寄存器 异常" + ex.Message.ToString()); ;
            }
        }
        /// <summary>
        /// Selects the output item of a remote condition. A byte from 1 up to below DIGITAL_INPUT
        /// is the index itself, and otherwise 0xD0, 0xD1, 0xE0 and 0xE1 select their low four bits,
        /// so 0xE1 selects item 1. Any other byte, including 0, selects item 0.
        /// </summary>
        private void OutputRegisterAddress(int Index, int ConditionIndex)
        {
            try { 
                ConditionIndex--;
                if (Index != 0 && Index < DIGITAL_INPUT)
                {
                    RemoteConditionOutputArry[ConditionIndex].SelectedIndex = Index;
                }
                else if ((Index >= 0xd0 && Index < 0xd2) || (Index >= 0xe0 && Index < 0xe2))//224 0xe0
                {
                    // Index & 0x0f keeps the low four bits, giving 0 or 1 for the four accepted
                    // bytes.
                    RemoteConditionOutputArry[ConditionIndex].SelectedIndex =Index&0x0f;
                }
                else
                {
                    // Covers 0 and every byte outside both accepted ranges.
                    RemoteConditionOutputArry[ConditionIndex].SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 输出寄存器地址 异常" + ex.Message.ToString()); ;
            }
        }
        /// <summary>
        /// Maps the action byte to the remote action box: 1 selects item 0 and 2 selects item 1.
        /// Any other byte, 0 included, is printed as a parse error and leaves the selection
        /// unchanged, while the local branches map 0 to item 0.
        /// </summary>
        private void OutputActionAddress(int Index, int ConditionIndex)
        {
            try
            {
                ConditionIndex--;
                switch (Index)
                {
                    case 0x01:
                        RemoteConditionOutputActionArry[ConditionIndex].SelectedIndex = 0;
                        break;
                    case 0x02:
                        RemoteConditionOutputActionArry[ConditionIndex].SelectedIndex = 1;
                        break;
                    default:
                        // The printed number is the 0-based slot.
                        this.Printf("\r\n条件控制 输出动作" + ConditionIndex.ToString() + "解析错误");
                        break;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 输出动作 异常" + ex.Message.ToString()); ;
            }
        }

        /// <summary>
        /// Maps the remote condition byte to an item. 0 gives item 0, 0x81 to 0x88 give the item
        /// equal to the byte minus 0x80, and 0xFF also gives item 5. Other bytes are printed as
        /// errors and leave the selection as it was, and InputRegisterAddress then decodes against
        /// that old selection.
        /// </summary>
        private void ConditionSelected(int Index, int ConditionIndex)
        {
            try
            {
                ConditionIndex--;
                switch (Index)
                {
                    case 0x00:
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
                    // 0x85 and 0xFF land on the same item 5, just as 255 selects item 5 in the
                    // local branches.
                    case 0x85:
                    case 0xff:
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 5;
                        break;
                    default:
                        this.Printf("\r\n 条件控制 条件" + ConditionIndex.ToString() + "解析错误");
                        break;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 条件控制 异常" + ex.Message.ToString()); ;
            }
        }
        /// <summary>
        /// Writes the two-byte threshold into the remote threshold box, with the first argument as
        /// the high byte: (3, 232) gives 3 × 256 + 232 = 1000.
        /// </summary>
        private void ThresholdData(int Number1, int Number2, int ConditionIndex)
        {
            try
            {
                ConditionIndex--;
                RemoteConditionThresholdArry[ConditionIndex].Text = (256 * Number1 + Number2).ToString();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 阈值 异常" + ex.Message.ToString()); ;
            }

        }
        /// <summary>
        /// Shows the target address byte as a decimal number in the remote address box, so 0x10
        /// appears as 16.
        /// </summary>
        private void TargetAddressData(int Index, int ConditionIndex)
        {
            try
            {
                ConditionIndex--;
                RemoteConditionDeviceAddressArry[ConditionIndex].Text = Convert.ToString(Index);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 目标地址 异常" + ex.Message.ToString()); ;
            }
        }

        /// <summary>
        /// Reads one register at MQTTADDRESSENABLE and selects the item in MQTTEnable whose index
        /// is that register's value.
        /// </summary>
        private bool get_MQTTEnable()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;
                int DecimalSs;

                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, MQTTADDRESSENABLE, 1, _btnNumber);
                SendDataToSerialPort(SendArry);
                // 2 bytes for the single register. The wait's result is not checked, and the CRC
                // check decides.
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        ReceiveDataArry[Cnt] = response[i + 3];
                        Cnt++;
                    }
                    // High byte first: bytes 0x00 and 0x01 give 1, which selects item 1.
                    DecimalSs = ReceiveDataArry[1] + 256 * ReceiveDataArry[0];
                    // Detaching the handler keeps the assignment below from running
                    // MQTTEnable_SelectedIndexChanged.
                    MQTTEnable.SelectedIndexChanged -= new EventHandler(MQTTEnable_SelectedIndexChanged);
                    // A value that is larger than the item count throws, and the handler is then
                    // not reattached because the catch returns before the += line below runs.
                    MQTTEnable.SelectedIndex = DecimalSs;
                    MQTTEnable.SelectedIndexChanged += new EventHandler(MQTTEnable_SelectedIndexChanged);
                    return true;
                }
                else
                {
                   
                    return false;
                }

            }
            catch (Exception ex)
            {
                this.Printf("\r\n  读取MQTT使能 异常：" + ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Reads the push topic as text. label170 decides the register count, the reply is cut at
        /// its first zero byte, and the text goes to the Push box and to rtu_Push_Text.
        /// </summary>
        private bool get_Push()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;
                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                int regnum = 0;
                // When label170 shows exactly that text, the read covers 60 registers, which is
                // 120 bytes; any other text reads 30 registers, which is 60 bytes.
                if (label170.Text == "120字节版本")
                {
                    regnum = 60;
                }
                else
                {
                    regnum = 30;
                }
                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, PUSHTOPIC, (ushort)regnum, _btnNumber);
                SendDataToSerialPort(SendArry);
                // The wait gets four times the usual timeout for the longer reply. If it reports
                // failure, the thread sleeps 300 ms and the CRC check still runs on what response
                // and ReceiveLen then hold.
                if (!WaitRespondData(dev_addr, 3, regnum * 2, WatiTime * 4))
                {
                    System.Threading.Thread.Sleep(300);
                }
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        // Copying stops at the first zero byte, so a topic of two characters
                        // followed by zeros yields Cnt = 2. A reply with no zero byte copies all
                        // response[2] bytes.
                        if (response[i + 3] > 0)
                        {
                            ReceiveDataArry[Cnt] = response[i + 3];
                            Cnt++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    String Message;
                    Message = "";
                    // Encoding.Default decides how bytes above 0x7F turn into characters.
                    Message = System.Text.Encoding.Default.GetString(ReceiveDataArry);

                    Push.Text = Message;
                    // The same text is kept in rtu_Push_Text as well as shown in the box.
                    this.rtu_Push_Text = Message;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取推送主题 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the subscribe topic the same way as get_Push. label168 chooses 60 or 30 registers,
        /// and the text goes to Subscribe and rtu_Subscribe_Text.
        /// </summary>
        private bool get_Subscribe()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;

                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;
                int regnum = 0;
                // label168, not label170, picks the length here; 60 registers is 120 bytes and 30
                // registers is 60 bytes.
                if (label168.Text == "120字节版本")
                {
                    regnum = 60;
                }
                else
                {
                    regnum = 30;
                }
                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, SUBSCRIBETOPIC, (ushort)regnum, _btnNumber);
                SendDataToSerialPort(SendArry);
                // Four times the usual timeout, and a 300 ms pause when the wait reports failure,
                // before the CRC check decides.
                if (!WaitRespondData(dev_addr, 3, regnum * 2, WatiTime * 4))
                {
                    System.Threading.Thread.Sleep(300);
                }
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        // Bytes up to the first zero are kept, and the loop ends there.
                        if (response[i + 3] > 0)
                        {
                            ReceiveDataArry[Cnt] = response[i + 3];
                            Cnt++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    String Message;
                    Message = "";
                    Message = System.Text.Encoding.Default.GetString(ReceiveDataArry);

                    Subscribe.Text = Message;

                    this.rtu_Subscribe_Text = Message;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取订阅主题 异常：" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the client ID from 60 registers (120 bytes) at CLIENTID with no length choice. The
        /// text up to the first zero byte goes to ClientIDText and rtu_ClientID_Text.
        /// </summary>
        private bool get_ClientID()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];

                int Cnt = 0;

                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, CLIENTID, 60, _btnNumber);
                SendDataToSerialPort(SendArry);
                // A failed wait only adds a 10 ms pause; the CRC check below still decides.
                if (!WaitRespondData(dev_addr, 3, 120, WatiTime))
                {
                    System.Threading.Thread.Sleep(10);
                }
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            ReceiveDataArry[Cnt] = response[i + 3];
                            Cnt++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    String Message;
                    Message = "";
                    Message = System.Text.Encoding.Default.GetString(ReceiveDataArry);

                    ClientIDText.Text = Message;
                    this.rtu_ClientID_Text = Message;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is printed here, without a prefix.
                this.Printf(ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the MQTT password in up to two tries: first 40 registers (80 bytes), then, if the
        /// wait fails or the CRC check rejects that reply, 30 registers (60 bytes). Unlike the
        /// other text readers, each try decodes only when WaitRespondData reports success. The text
        /// up to the first zero byte goes to MQTTPassword and rtu_MQTTPassword_Text.
        /// </summary>
        private bool get_MQTTPassword()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;
                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, MQTTPASSWORD, 40, _btnNumber);
                SendDataToSerialPort(SendArry);
                // 80 bytes for the 40 registers; a failed wait skips straight to the second try.
                if (WaitRespondData(dev_addr, 3, 80, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        for (int i = 0; i < response[2]; i++)
                        {
                            if (response[i + 3] > 0)
                            {
                                ReceiveDataArry[Cnt] = response[i + 3];
                                Cnt++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        String Message;
                        Message = "";
                        Message = System.Text.Encoding.Default.GetString(ReceiveDataArry);

                        MQTTPassword.Text = Message;
                        this.rtu_MQTTPassword_Text = Message;
                        return true;
                    }
                 }
                // Cnt and ReceiveDataArry are still untouched here, because the first try copies
                // only on the path that returns.
                SendArry = SendTrainCyclostyle(dev_addr, null, MQTTPASSWORD, 30, _btnNumber);
                SendDataToSerialPort(SendArry);
                if (WaitRespondData(dev_addr, 3,60, WatiTime))
                {
                    if (CRC16.Check(response, ReceiveLen))
                    {
                        for (int i = 0; i < response[2]; i++)
                        {
                            if (response[i + 3] > 0)
                            {
                                ReceiveDataArry[Cnt] = response[i + 3];
                                Cnt++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        String Message;
                        Message = "";
                        Message = System.Text.Encoding.Default.GetString(ReceiveDataArry);

                        MQTTPassword.Text = Message;
                        this.rtu_MQTTPassword_Text = Message;
                        return true;
                    }
                }
                // Reached only when both tries fail the wait or the CRC check.
                return false;

            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取MQTT密码 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 30 registers (60 bytes) at MQTTUSERID. The text up to the first zero byte goes to
        /// MQTTID and rtu_MQTTID_Text.
        /// </summary>
        private bool get_MQTTID()
        {
            try
            {

                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;

                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, MQTTUSERID, 30, _btnNumber);
                SendDataToSerialPort(SendArry);
                // Twice the usual timeout. The wait's result is not checked, and the CRC check
                // decides.
                WaitRespondData(dev_addr, 3, 60, WatiTime + WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            ReceiveDataArry[Cnt] = response[i + 3];
                            Cnt++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    String Message;
                    Message = "";
                    Message = System.Text.Encoding.Default.GetString(ReceiveDataArry);

                    MQTTID.Text = Message;
                    this.rtu_MQTTID_Text = Message;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取MQTTID 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the single MQTTPORT register as a port number and shows it in MQTTPort and
        /// rtu_MQTTPort_Text.
        /// </summary>
        private bool get_MQTTPort()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;
                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, MQTTPORT, 1, _btnNumber);
                SendDataToSerialPort(SendArry);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        ReceiveDataArry[Cnt] = response[i + 3];
                        Cnt++;
                    }
                    // High byte first: 0x07 and 0x5B give 7 × 256 + 91 = 1883, and the result
                    // always lies between 0 and 65535.
                    int PortNumber = ReceiveDataArry[1] + 256 * ReceiveDataArry[0];
                    MQTTPort.Text = PortNumber.ToString();
                    this.rtu_MQTTPort_Text = PortNumber.ToString();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取MQTT端口 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads 30 registers (60 bytes) at MQTTADDRESS. The text up to the first zero byte goes to
        /// MqttAddress and rtu_MqttAddress_Text.
        /// </summary>
        private bool get_MqttAddress()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;

                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;

                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, MQTTADDRESS, 30, _btnNumber);
                SendDataToSerialPort(SendArry);
                // A failed wait adds a 300 ms pause, and the CRC check then decides.
                if (!WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    System.Threading.Thread.Sleep(300);
                }
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            ReceiveDataArry[Cnt] = response[i + 3];
                            Cnt++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    String Message;
                    Message = "";
                    Message = System.Text.Encoding.Default.GetString(ReceiveDataArry);

                    MqttAddress.Text = Message;
                    this.rtu_MqttAddress_Text = Message;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n MQTT地址 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the MQTTSSL register and sets comboBox41 to item 0 when the register is zero and
        /// to item 1 for any other value.
        /// </summary>
        private bool Get_MQTTSSLMode()
        {
            try
            {
                byte[] ReceiveDataArry = new byte[VOLTAGE];
                int Cnt = 0;
                int BtnNumber = 0x03;

                byte _btnNumber = (byte)BtnNumber;
                byte[] SendArry = SendTrainCyclostyle(dev_addr, null, MQTTSSL, 1, _btnNumber);

                SendDataToSerialPort(SendArry);
                WaitRespondData(dev_addr, 3, 2, WatiTime);
                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        ReceiveDataArry[Cnt] = response[i + 3];
                        Cnt++;
                    }

                    // response[3] and response[4] are the two data bytes, read straight from the
                    // reply rather than from the copied array. Both 0x00 0x02 and 0x01 0x00 select
                    // item 1.
                    if (response[4] == 0x00 && response[3] == 0x00)
                    {
                        comboBox41.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox41.SelectedIndex = 1;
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
                this.Printf("\r\n 读取SSL加密模式 异常" + ex.Message.ToString());
                return false;
            }
        }

    }
}
