/*
 * Builds the 8-byte configuration for one of eight conditional-control rows, sends it to the
 * device and waits for the reply; it also forwards the selection changes of eight more selectors.
 * Conditional_set picks the row from its argument and reads that row's condition-type, input,
 * output, action and threshold controls. It maps them to an input code and a channel that decides
 * how the threshold is range-checked and scaled, then packs everything into TrainBuff. The row
 * also chooses an offset added to CONDITION_CTL1, so the address sent depends on the row. A
 * threshold out of range clears get_all, prints a message and returns before anything is sent, and
 * any exception is caught and printed. Each SelectedIndexChanged handler passes a fixed slot from
 * 0 to 7 and its selector's index to InputConditionSelectedItemChange.
 */
using System;
using System.Windows.Forms;
using TALVEBEX.Properties;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        /// <summary>
        /// Takes the row number as a boxed int. The eight row branches below do the same work, each
        /// reading its own controls and choosing its own address offset. Nothing is written to the
        /// serial port until one branch has filled TrainBuff completely and its threshold has
        /// passed its check.
        /// </summary>
        private void Conditional_set(object IntObject)
        {
            try
            {
                // Returns before any control is read when NotOpenPort returns true, so no frame is
                // built or sent.
                if (NotOpenPort())
                    return;

                // Unboxing throws when the argument is null or not a boxed int. The catch at the
                // end reports this like any other failure.
                int set_index = (int)IntObject;
                Byte[] sendbuff = new Byte[VOLTAGE];
                // Receives the row's address offset. SendTrainCyclostyle gets it added to
                // CONDITION_CTL1.
                int temporary_int = 0;
                // Selects the threshold handling: 1 for temperature, 2 for the voltage codes, 3
                // for the current codes. It stays 0 for digital, key and unmatched inputs, and
                // those get no range check or scaling.
                int channel = 0;

                DateTime dt = new DateTime();
                dt = DateTime.Now;

                // The count 16 fits in a byte exactly. It is passed as the last argument of
                // SendTrainCyclostyle, and WaitRespondData later receives the same number 16.
                int int_count = 0x10;
                Byte byte_count = (Byte)int_count;
                // Payload layout: byte 0 is the input code, byte 1 the output index, byte 2 the
                // action index plus one, byte 3 the condition type, bytes 4 and 5 the threshold
                // high and low bytes, and bytes 6 and 7 zero. A new array starts as zeros, so any
                // byte a branch skips is sent as 0.
                Byte[] TrainBuff = new byte[8];
                if (set_index == 1)
                {
                    // Row 1 adds no offset, so its frame goes to CONDITION_CTL1 itself.
                    temporary_int = 0;
                    // Condition types 1, 2 and 6 use a digital input, 3 and 4 an analog source,
                    // and 5 a key. Type 0, or no selection (-1), matches no group, so byte 0 stays
                    // 0 and channel stays 0.
                    if (comboBox_Conditional_1.SelectedIndex == 1 || comboBox_Conditional_1.SelectedIndex == 2 || comboBox_Conditional_1.SelectedIndex == 6)
                    {
                        // The input index is added to the DIGITAL_INPUT base. Input 0 sends
                        // DIGITAL_INPUT itself and input 2 sends DIGITAL_INPUT + 2.
                        TrainBuff[0] = (Byte)(comboBox_Conditional_1_input.SelectedIndex + DIGITAL_INPUT);
                        channel = 0;
                    }
                    else if (comboBox_Conditional_1.SelectedIndex == 3 || comboBox_Conditional_1.SelectedIndex == 4)
                    {
                        // Input index 0 is temperature (channel 1). Indexes 1 to 4 send VOLTAGE
                        // and then 0x81 to 0x83 (channel 2). Indexes 5 to 8 send CURRENT and then
                        // 0xC1 to 0xC3 (channel 3). The channel chosen here fixes the range check
                        // used for the threshold further down.
                        if (comboBox_Conditional_1_input.SelectedIndex == 0)
                        {
                            TrainBuff[0] = TEMPERATURE;
                            channel = 1;
                        }
                        else if (comboBox_Conditional_1_input.SelectedIndex == 1)
                        {
                            TrainBuff[0] = VOLTAGE;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_1_input.SelectedIndex == 2)
                        {
                            TrainBuff[0] = 0x81;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_1_input.SelectedIndex == 3)
                        {
                            TrainBuff[0] = 0x82;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_1_input.SelectedIndex == 4)
                        {
                            TrainBuff[0] = 0x83;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_1_input.SelectedIndex == 5)
                        {
                            TrainBuff[0] = CURRENT;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_1_input.SelectedIndex == 6)
                        {
                            TrainBuff[0] = 0xC1;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_1_input.SelectedIndex == 7)
                        {
                            TrainBuff[0] = 0xC2;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_1_input.SelectedIndex == 8)
                        {
                            TrainBuff[0] = 0xC3;
                            channel = 3;
                        }
                        else
                        {
                            // An input index beyond 8, or -1 with nothing selected, sends code 0
                            // and leaves channel at 0. The threshold for it is then split without
                            // a range check.
                            TrainBuff[0] = 0x00;
                        }
                    }
                    else if (comboBox_Conditional_1.SelectedIndex == 5)
                    {
                        // Key codes count up from the KEY base in the same way as digital inputs.
                        // Channel stays 0, so the threshold goes through unscaled.
                        TrainBuff[0] = (Byte)(comboBox_Conditional_1_input.SelectedIndex + KEY);
                    }

                    // The output index is sent as it is. With no selection, -1 becomes 255 under
                    // the default unchecked conversion.
                    TrainBuff[1] = (Byte)comboBox_Conditional_1_output.SelectedIndex;
                    // The action list is shifted by one, so its first item is sent as 1. With no
                    // selection, -1 + 1 sends 0.
                    TrainBuff[2] = (Byte)(comboBox_Conditional_1_act.SelectedIndex + 1);
                    // The key condition type is sent as 255 rather than as its index 5. Every
                    // other type, including 0, goes out as its own index.
                    if (comboBox_Conditional_1.SelectedIndex == 5)
                    {
                        TrainBuff[3] = (Byte)(255);
                    }
                    else
                    {
                        TrainBuff[3] = (Byte)comboBox_Conditional_1.SelectedIndex;
                    }

                    // Only an exactly empty box sends a zero threshold without a check. A box
                    // holding only spaces reaches Convert.ToSingle, which throws, and the catch
                    // prints the error.
                    if (textBox_Conditional_1_threshold.Text == "")
                    {
                        TrainBuff[4] = 0x00;
                        TrainBuff[5] = 0x00;
                    }
                    else
                    {
                        // Convert.ToSingle parses with the current culture, so the decimal
                        // separator accepted depends on system settings. Text that is not a number
                        // throws and lands in the catch.
                        Single Single_buffer = Convert.ToSingle(textBox_Conditional_1_threshold.Text);
                        // The temperature threshold is checked in degrees, then sent in
                        // hundredths. For example 25.5 becomes 2550, which is sent as bytes 9 and
                        // 246.
                        if (channel == 1)
                        {
                            if ((Single_buffer < (-100)) || (Single_buffer > 200))
                            {
                                // get_all is cleared and the method returns before
                                // SendTrainCyclostyle, so nothing at all is sent for this row.
                                get_all = false;
                                Printf("温度范围为-100~200，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                // Scaling by 100 maps the accepted range -100..200 onto
                                // -10000..20000.
                                Single_buffer = Single_buffer * 100;
                                if (Single_buffer < 0)
                                {
                                    // Adding 65536 turns a negative value into its 16-bit two's
                                    // complement. -100 gives -10000, then 55536 (0xD8F0), which is
                                    // sent as bytes 216 and 240.
                                    Single_buffer = 65536 + Single_buffer;
                                }
                                // TrainBuff[4] gets the value divided by 256 and truncated, and
                                // TrainBuff[5] gets the low eight bits of its integer part. For 64286 the
                                // first byte is 251 (0xFB).
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                // The int cast drops anything finer than a hundredth. 25.567
                                // becomes 2556.7 and then 2556, sent as bytes 9 and 252.
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 2)
                        {
                            // Voltage thresholds are accepted from 0 to 10000 inclusive and are
                            // not scaled. 3300 is sent as bytes 12 (3300/256 truncated) and 228.
                            if ((Single_buffer < 0) || (Single_buffer > 10000))
                            {
                                get_all = false;
                                Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 3)
                        {
                            // Current thresholds are accepted from 0 to 20000 inclusive, with no
                            // scaling. The maximum 20000 is sent as bytes 78 and 32.
                            if ((Single_buffer < 0) || (Single_buffer > 20000))
                            {
                                get_all = false;
                                Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else
                        {
                            // Digital, key and unmatched inputs send the parsed number split into
                            // two bytes, with no range check and no scaling. 300 is sent as bytes
                            // 1 and 44.
                            TrainBuff[4] = (Byte)(Single_buffer / 256);
                            TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                        }
                    }

                    // Bytes 6 and 7 are always sent as zero for every row.
                    TrainBuff[6] = 0x00;
                    TrainBuff[7] = 0x00;
                }
                else if (set_index == 2)
                {
                    // Row 2 adds 0x10 to CONDITION_CTL1.
                    temporary_int = 0x10;
                    // The grouping is the same as in row 1 but reads the row 2 selector. A type
                    // index of 0 leaves byte 0 and channel at 0.
                    if (comboBox_Conditional_2.SelectedIndex == 1 || comboBox_Conditional_2.SelectedIndex == 2 || comboBox_Conditional_2.SelectedIndex == 6)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_2_input.SelectedIndex + DIGITAL_INPUT);
                        channel = 0;
                    }
                    else if (comboBox_Conditional_2.SelectedIndex == 3 || comboBox_Conditional_2.SelectedIndex == 4)
                    {
                        if (comboBox_Conditional_2_input.SelectedIndex == 0)
                        {
                            TrainBuff[0] = TEMPERATURE;
                            channel = 1;
                        }
                        else if (comboBox_Conditional_2_input.SelectedIndex == 1)
                        {
                            TrainBuff[0] = VOLTAGE;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_2_input.SelectedIndex == 2)
                        {
                            TrainBuff[0] = 0x81;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_2_input.SelectedIndex == 3)
                        {
                            TrainBuff[0] = 0x82;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_2_input.SelectedIndex == 4)
                        {
                            TrainBuff[0] = 0x83;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_2_input.SelectedIndex == 5)
                        {
                            TrainBuff[0] = CURRENT;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_2_input.SelectedIndex == 6)
                        {
                            TrainBuff[0] = 0xC1;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_2_input.SelectedIndex == 7)
                        {
                            TrainBuff[0] = 0xC2;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_2_input.SelectedIndex == 8)
                        {
                            TrainBuff[0] = 0xC3;
                            channel = 3;
                        }
                        else
                        {
                            TrainBuff[0] = 0x00;
                        }
                    }
                    else if (comboBox_Conditional_2.SelectedIndex == 5)
                    {
                        // Input index 3 under the key condition sends KEY + 3.
                        TrainBuff[0] = (Byte)(comboBox_Conditional_2_input.SelectedIndex + KEY);
                    }

                    TrainBuff[1] = (Byte)comboBox_Conditional_2_output.SelectedIndex;
                    TrainBuff[2] = (Byte)(comboBox_Conditional_2_act.SelectedIndex + 1);
                    if (comboBox_Conditional_2.SelectedIndex == 5)
                    {
                        TrainBuff[3] = (Byte)(255);
                    }
                    else
                    {
                        // Type 4 is sent as 4 in byte 3, while type 5 above is replaced by 255.
                        TrainBuff[3] = (Byte)comboBox_Conditional_2.SelectedIndex;
                    }

                    if (textBox_Conditional_2_threshold.Text == "")
                    {
                        TrainBuff[4] = 0x00;
                        TrainBuff[5] = 0x00;
                    }
                    else
                    {
                        Single Single_buffer = Convert.ToSingle(textBox_Conditional_2_threshold.Text);
                        if (channel == 1)
                        {
                            if ((Single_buffer < (-100)) || (Single_buffer > 200))
                            {
                                get_all = false;
                                Printf("温度范围为-100~200，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                Single_buffer = Single_buffer * 100;
                                if (Single_buffer < 0)
                                {
                                    // A temperature of -0.5 becomes -50 and then 65486, which is
                                    // sent as bytes 255 and 206.
                                    Single_buffer = 65536 + Single_buffer;
                                }
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 2)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 10000))
                            {
                                get_all = false;
                                Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                // A voltage with a fraction, such as 12.7, sends byte 4 as 0 and
                                // byte 5 as 12, because the int cast truncates it.
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 3)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 20000))
                            {
                                get_all = false;
                                Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else
                        {
                            // A digital or key threshold of 0 typed into the box gives the same
                            // two zero bytes as an empty box.
                            TrainBuff[4] = (Byte)(Single_buffer / 256);
                            TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                        }
                    }

                    TrainBuff[6] = 0x00;
                    TrainBuff[7] = 0x00;
                }
                else if (set_index == 3)
                {
                    // Row 3 uses the DIGITAL_INPUT constant as its address offset. The same
                    // constant is the base for digital input codes in byte 0.
                    temporary_int = DIGITAL_INPUT;
                    // Same grouping as row 1, read from the row 3 selector and input list.
                    if (comboBox_Conditional_3.SelectedIndex == 1 || comboBox_Conditional_3.SelectedIndex == 2 || comboBox_Conditional_3.SelectedIndex == 6)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_3_input.SelectedIndex + DIGITAL_INPUT);
                        channel = 0;
                    }
                    else if (comboBox_Conditional_3.SelectedIndex == 3 || comboBox_Conditional_3.SelectedIndex == 4)
                    {
                        if (comboBox_Conditional_3_input.SelectedIndex == 0)
                        {
                            TrainBuff[0] = TEMPERATURE;
                            channel = 1;
                        }
                        else if (comboBox_Conditional_3_input.SelectedIndex == 1)
                        {
                            // Input index 1 sends the VOLTAGE code itself. The following three
                            // indexes use the literal codes 0x81 to 0x83 and the same voltage
                            // range.
                            TrainBuff[0] = VOLTAGE;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_3_input.SelectedIndex == 2)
                        {
                            TrainBuff[0] = 0x81;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_3_input.SelectedIndex == 3)
                        {
                            TrainBuff[0] = 0x82;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_3_input.SelectedIndex == 4)
                        {
                            TrainBuff[0] = 0x83;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_3_input.SelectedIndex == 5)
                        {
                            TrainBuff[0] = CURRENT;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_3_input.SelectedIndex == 6)
                        {
                            TrainBuff[0] = 0xC1;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_3_input.SelectedIndex == 7)
                        {
                            TrainBuff[0] = 0xC2;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_3_input.SelectedIndex == 8)
                        {
                            TrainBuff[0] = 0xC3;
                            channel = 3;
                        }
                        else
                        {
                            TrainBuff[0] = 0x00;
                        }
                    }
                    else if (comboBox_Conditional_3.SelectedIndex == 5)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_3_input.SelectedIndex + KEY);
                    }

                    TrainBuff[1] = (Byte)comboBox_Conditional_3_output.SelectedIndex;
                    // Action index 2 is sent as 3.
                    TrainBuff[2] = (Byte)(comboBox_Conditional_3_act.SelectedIndex + 1);
                    if (comboBox_Conditional_3.SelectedIndex == 5)
                    {
                        TrainBuff[3] = (Byte)(255);
                    }
                    else
                    {
                        TrainBuff[3] = (Byte)comboBox_Conditional_3.SelectedIndex;
                    }

                    if (textBox_Conditional_3_threshold.Text == "")
                    {
                        TrainBuff[4] = 0x00;
                        TrainBuff[5] = 0x00;
                    }
                    else
                    {
                        // Input such as "1e3" parses to 1000, because Convert.ToSingle accepts
                        // exponent notation.
                        Single Single_buffer = Convert.ToSingle(textBox_Conditional_3_threshold.Text);
                        if (channel == 1)
                        {
                            if ((Single_buffer < (-100)) || (Single_buffer > 200))
                            {
                                get_all = false;
                                Printf("温度范围为-100~200，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                // 150 degrees becomes 15000 in hundredths and is sent as bytes 58
                                // and 152.
                                Single_buffer = Single_buffer * 100;
                                if (Single_buffer < 0)
                                {
                                    Single_buffer = 65536 + Single_buffer;
                                }
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 2)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 10000))
                            {
                                get_all = false;
                                Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 3)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 20000))
                            {
                                get_all = false;
                                Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                // A current of 4000 is sent as bytes 15 (4000/256 = 15.6
                                // truncated) and 160.
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else
                        {
                            TrainBuff[4] = (Byte)(Single_buffer / 256);
                            TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                        }
                    }

                    TrainBuff[6] = 0x00;
                    TrainBuff[7] = 0x00;
                }
                else if (set_index == 4)
                {
                    // Row 4 adds 0x30 to CONDITION_CTL1.
                    temporary_int = 0x30;
                    // Same grouping as row 1, read from the row 4 controls.
                    if (comboBox_Conditional_4.SelectedIndex == 1 || comboBox_Conditional_4.SelectedIndex == 2 || comboBox_Conditional_4.SelectedIndex == 6)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_4_input.SelectedIndex + DIGITAL_INPUT);
                        channel = 0;
                    }
                    else if (comboBox_Conditional_4.SelectedIndex == 3 || comboBox_Conditional_4.SelectedIndex == 4)
                    {
                        if (comboBox_Conditional_4_input.SelectedIndex == 0)
                        {
                            TrainBuff[0] = TEMPERATURE;
                            channel = 1;
                        }
                        else if (comboBox_Conditional_4_input.SelectedIndex == 1)
                        {
                            TrainBuff[0] = VOLTAGE;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_4_input.SelectedIndex == 2)
                        {
                            TrainBuff[0] = 0x81;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_4_input.SelectedIndex == 3)
                        {
                            TrainBuff[0] = 0x82;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_4_input.SelectedIndex == 4)
                        {
                            TrainBuff[0] = 0x83;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_4_input.SelectedIndex == 5)
                        {
                            // Input index 5 sends the CURRENT code and switches to the 0..20000
                            // current check.
                            TrainBuff[0] = CURRENT;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_4_input.SelectedIndex == 6)
                        {
                            TrainBuff[0] = 0xC1;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_4_input.SelectedIndex == 7)
                        {
                            TrainBuff[0] = 0xC2;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_4_input.SelectedIndex == 8)
                        {
                            TrainBuff[0] = 0xC3;
                            channel = 3;
                        }
                        else
                        {
                            TrainBuff[0] = 0x00;
                        }
                    }
                    else if (comboBox_Conditional_4.SelectedIndex == 5)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_4_input.SelectedIndex + KEY);
                    }

                    // The output and action bytes follow the same rules as in row 1: the output
                    // index is sent raw and the action index plus one.
                    TrainBuff[1] = (Byte)comboBox_Conditional_4_output.SelectedIndex;
                    TrainBuff[2] = (Byte)(comboBox_Conditional_4_act.SelectedIndex + 1);
                    if (comboBox_Conditional_4.SelectedIndex == 5)
                    {
                        TrainBuff[3] = (Byte)(255);
                    }
                    else
                    {
                        TrainBuff[3] = (Byte)comboBox_Conditional_4.SelectedIndex;
                    }

                    if (textBox_Conditional_4_threshold.Text == "")
                    {
                        TrainBuff[4] = 0x00;
                        TrainBuff[5] = 0x00;
                    }
                    else
                    {
                        Single Single_buffer = Convert.ToSingle(textBox_Conditional_4_threshold.Text);
                        if (channel == 1)
                        {
                            // Both ends of the range pass. -100 and 200 are accepted, while 200.01
                            // is rejected with the message and nothing is sent.
                            if ((Single_buffer < (-100)) || (Single_buffer > 200))
                            {
                                get_all = false;
                                Printf("温度范围为-100~200，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                Single_buffer = Single_buffer * 100;
                                if (Single_buffer < 0)
                                {
                                    Single_buffer = 65536 + Single_buffer;
                                }
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 2)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 10000))
                            {
                                get_all = false;
                                Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                // The largest voltage accepted, 10000, is sent as bytes 39 and 16.
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 3)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 20000))
                            {
                                get_all = false;
                                Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else
                        {
                            TrainBuff[4] = (Byte)(Single_buffer / 256);
                            TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                        }
                    }

                    TrainBuff[6] = 0x00;
                    TrainBuff[7] = 0x00;
                }
                else if (set_index == 5)
                {
                    // Row 5 uses the KEY constant as its address offset. That constant is also the
                    // base for key input codes.
                    temporary_int = KEY;
                    // Same grouping as row 1, read from the row 5 controls.
                    if (comboBox_Conditional_5.SelectedIndex == 1 || comboBox_Conditional_5.SelectedIndex == 2 || comboBox_Conditional_5.SelectedIndex == 6)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_5_input.SelectedIndex + DIGITAL_INPUT);
                        channel = 0;
                    }
                    else if (comboBox_Conditional_5.SelectedIndex == 3 || comboBox_Conditional_5.SelectedIndex == 4)
                    {
                        if (comboBox_Conditional_5_input.SelectedIndex == 0)
                        {
                            TrainBuff[0] = TEMPERATURE;
                            channel = 1;
                        }
                        else if (comboBox_Conditional_5_input.SelectedIndex == 1)
                        {
                            TrainBuff[0] = VOLTAGE;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_5_input.SelectedIndex == 2)
                        {
                            TrainBuff[0] = 0x81;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_5_input.SelectedIndex == 3)
                        {
                            TrainBuff[0] = 0x82;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_5_input.SelectedIndex == 4)
                        {
                            TrainBuff[0] = 0x83;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_5_input.SelectedIndex == 5)
                        {
                            TrainBuff[0] = CURRENT;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_5_input.SelectedIndex == 6)
                        {
                            TrainBuff[0] = 0xC1;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_5_input.SelectedIndex == 7)
                        {
                            TrainBuff[0] = 0xC2;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_5_input.SelectedIndex == 8)
                        {
                            TrainBuff[0] = 0xC3;
                            channel = 3;
                        }
                        else
                        {
                            TrainBuff[0] = 0x00;
                        }
                    }
                    else if (comboBox_Conditional_5.SelectedIndex == 5)
                    {
                        // Key inputs leave channel at 0, so a threshold typed for this row is
                        // split into bytes without any check.
                        TrainBuff[0] = (Byte)(comboBox_Conditional_5_input.SelectedIndex + KEY);
                    }

                    TrainBuff[1] = (Byte)comboBox_Conditional_5_output.SelectedIndex;
                    TrainBuff[2] = (Byte)(comboBox_Conditional_5_act.SelectedIndex + 1);
                    if (comboBox_Conditional_5.SelectedIndex == 5)
                    {
                        // Row 5 sends 255 as the type byte for the key condition, as every row
                        // does.
                        TrainBuff[3] = (Byte)(255);
                    }
                    else
                    {
                        TrainBuff[3] = (Byte)comboBox_Conditional_5.SelectedIndex;
                    }

                    if (textBox_Conditional_5_threshold.Text == "")
                    {
                        TrainBuff[4] = 0x00;
                        TrainBuff[5] = 0x00;
                    }
                    else
                    {
                        Single Single_buffer = Convert.ToSingle(textBox_Conditional_5_threshold.Text);
                        if (channel == 1)
                        {
                            if ((Single_buffer < (-100)) || (Single_buffer > 200))
                            {
                                get_all = false;
                                Printf("温度范围为-100~200，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                Single_buffer = Single_buffer * 100;
                                if (Single_buffer < 0)
                                {
                                    // -25 degrees becomes -2500, then 63036, and is sent as bytes
                                    // 246 and 60.
                                    Single_buffer = 65536 + Single_buffer;
                                }
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 2)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 10000))
                            {
                                get_all = false;
                                Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 3)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 20000))
                            {
                                get_all = false;
                                Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                // A current of 255 fits in the low byte alone and is sent as bytes
                                // 0 and 255.
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else
                        {
                            TrainBuff[4] = (Byte)(Single_buffer / 256);
                            TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                        }
                    }

                    TrainBuff[6] = 0x00;
                    TrainBuff[7] = 0x00;
                }
                else if (set_index == 6)
                {
                    // Row 6 adds 0x50 to CONDITION_CTL1.
                    temporary_int = 0x50;
                    // Same grouping as row 1, read from the row 6 controls.
                    if (comboBox_Conditional_6.SelectedIndex == 1 || comboBox_Conditional_6.SelectedIndex == 2 || comboBox_Conditional_6.SelectedIndex == 6)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_6_input.SelectedIndex + DIGITAL_INPUT);
                        channel = 0;
                    }
                    else if (comboBox_Conditional_6.SelectedIndex == 3 || comboBox_Conditional_6.SelectedIndex == 4)
                    {
                        if (comboBox_Conditional_6_input.SelectedIndex == 0)
                        {
                            TrainBuff[0] = TEMPERATURE;
                            channel = 1;
                        }
                        else if (comboBox_Conditional_6_input.SelectedIndex == 1)
                        {
                            TrainBuff[0] = VOLTAGE;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_6_input.SelectedIndex == 2)
                        {
                            // Code 0x81 shares channel 2 with VOLTAGE, so it gets the same
                            // 0..10000 check and no scaling.
                            TrainBuff[0] = 0x81;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_6_input.SelectedIndex == 3)
                        {
                            TrainBuff[0] = 0x82;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_6_input.SelectedIndex == 4)
                        {
                            TrainBuff[0] = 0x83;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_6_input.SelectedIndex == 5)
                        {
                            TrainBuff[0] = CURRENT;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_6_input.SelectedIndex == 6)
                        {
                            TrainBuff[0] = 0xC1;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_6_input.SelectedIndex == 7)
                        {
                            TrainBuff[0] = 0xC2;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_6_input.SelectedIndex == 8)
                        {
                            TrainBuff[0] = 0xC3;
                            channel = 3;
                        }
                        else
                        {
                            TrainBuff[0] = 0x00;
                        }
                    }
                    else if (comboBox_Conditional_6.SelectedIndex == 5)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_6_input.SelectedIndex + KEY);
                    }

                    TrainBuff[1] = (Byte)comboBox_Conditional_6_output.SelectedIndex;
                    TrainBuff[2] = (Byte)(comboBox_Conditional_6_act.SelectedIndex + 1);
                    if (comboBox_Conditional_6.SelectedIndex == 5)
                    {
                        // The type byte is fixed at 255 for the key condition whatever the input
                        // index is.
                        TrainBuff[3] = (Byte)(255);

                    }
                    else
                    {
                        TrainBuff[3] = (Byte)comboBox_Conditional_6.SelectedIndex;
                    }

                    if (textBox_Conditional_6_threshold.Text == "")
                    {
                        TrainBuff[4] = 0x00;
                        TrainBuff[5] = 0x00;
                    }
                    else
                    {
                        Single Single_buffer = Convert.ToSingle(textBox_Conditional_6_threshold.Text);
                        if (channel == 1)
                        {
                            if ((Single_buffer < (-100)) || (Single_buffer > 200))
                            {
                                get_all = false;
                                Printf("温度范围为-100~200，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                Single_buffer = Single_buffer * 100;
                                if (Single_buffer < 0)
                                {
                                    Single_buffer = 65536 + Single_buffer;
                                }
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 2)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 10000))
                            {
                                get_all = false;
                                // This return leaves bytes 6 and 7 unset as well, but the
                                // half-built buffer is discarded, since no send is reached.
                                Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 3)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 20000))
                            {
                                get_all = false;
                                Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                // A current of 256 carries entirely into the high byte and is sent
                                // as bytes 1 and 0.
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else
                        {
                            TrainBuff[4] = (Byte)(Single_buffer / 256);
                            TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                        }
                    }

                    TrainBuff[6] = 0x00;
                    TrainBuff[7] = 0x00;
                }
                else if (set_index == 7)
                {
                    // Row 7 uses the PULSECOUNTER constant as its address offset.
                    temporary_int = PULSECOUNTER;
                    // Same grouping as row 1, read from the row 7 controls.
                    if (comboBox_Conditional_7.SelectedIndex == 1 || comboBox_Conditional_7.SelectedIndex == 2 || comboBox_Conditional_7.SelectedIndex == 6)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_7_input.SelectedIndex + DIGITAL_INPUT);
                        channel = 0;
                    }
                    else if (comboBox_Conditional_7.SelectedIndex == 3 || comboBox_Conditional_7.SelectedIndex == 4)
                    {
                        if (comboBox_Conditional_7_input.SelectedIndex == 0)
                        {
                            TrainBuff[0] = TEMPERATURE;
                            channel = 1;
                        }
                        else if (comboBox_Conditional_7_input.SelectedIndex == 1)
                        {
                            TrainBuff[0] = VOLTAGE;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_7_input.SelectedIndex == 2)
                        {
                            TrainBuff[0] = 0x81;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_7_input.SelectedIndex == 3)
                        {
                            TrainBuff[0] = 0x82;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_7_input.SelectedIndex == 4)
                        {
                            TrainBuff[0] = 0x83;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_7_input.SelectedIndex == 5)
                        {
                            TrainBuff[0] = CURRENT;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_7_input.SelectedIndex == 6)
                        {
                            // Code 0xC1 shares channel 3 with CURRENT, so it gets the 0..20000
                            // check.
                            TrainBuff[0] = 0xC1;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_7_input.SelectedIndex == 7)
                        {
                            TrainBuff[0] = 0xC2;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_7_input.SelectedIndex == 8)
                        {
                            TrainBuff[0] = 0xC3;
                            channel = 3;
                        }
                        else
                        {
                            TrainBuff[0] = 0x00;
                        }
                    }
                    else if (comboBox_Conditional_7.SelectedIndex == 5)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_7_input.SelectedIndex + KEY);
                    }

                    TrainBuff[1] = (Byte)comboBox_Conditional_7_output.SelectedIndex;
                    TrainBuff[2] = (Byte)(comboBox_Conditional_7_act.SelectedIndex + 1);
                    if (comboBox_Conditional_7.SelectedIndex == 5)
                    {
                        TrainBuff[3] = (Byte)(255);
                    }
                    else
                    {
                        // Byte 3 carries the raw type index for every type except the key
                        // condition.
                        TrainBuff[3] = (Byte)comboBox_Conditional_7.SelectedIndex;
                    }

                    if (textBox_Conditional_7_threshold.Text == "")
                    {
                        TrainBuff[4] = 0x00;
                        TrainBuff[5] = 0x00;
                    }
                    else
                    {
                        Single Single_buffer = Convert.ToSingle(textBox_Conditional_7_threshold.Text);
                        if (channel == 1)
                        {
                            if ((Single_buffer < (-100)) || (Single_buffer > 200))
                            {
                                get_all = false;
                                Printf("温度范围为-100~200，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                Single_buffer = Single_buffer * 100;
                                if (Single_buffer < 0)
                                {
                                    // -1.5 degrees becomes -150, then 65386, and is sent as bytes
                                    // 255 and 106.
                                    Single_buffer = 65536 + Single_buffer;
                                }
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 2)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 10000))
                            {
                                get_all = false;
                                Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 3)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 20000))
                            {
                                get_all = false;
                                Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else
                        {
                            // An unchecked threshold of 1000 for a digital or key input is sent as
                            // bytes 3 and 232.
                            TrainBuff[4] = (Byte)(Single_buffer / 256);
                            TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                        }
                    }

                    TrainBuff[6] = 0x00;
                    TrainBuff[7] = 0x00;
                }
                else if (set_index == 8)
                {
                    // Row 8 adds 0x70 to CONDITION_CTL1.
                    temporary_int = 0x70;
                    // Same grouping as row 1, read from the row 8 controls.
                    if (comboBox_Conditional_8.SelectedIndex == 1 || comboBox_Conditional_8.SelectedIndex == 2 || comboBox_Conditional_8.SelectedIndex == 6)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_8_input.SelectedIndex + DIGITAL_INPUT);
                        channel = 0;
                    }
                    else if (comboBox_Conditional_8.SelectedIndex == 3 || comboBox_Conditional_8.SelectedIndex == 4)
                    {
                        if (comboBox_Conditional_8_input.SelectedIndex == 0)
                        {
                            TrainBuff[0] = TEMPERATURE;
                            channel = 1;
                        }
                        else if (comboBox_Conditional_8_input.SelectedIndex == 1)
                        {
                            TrainBuff[0] = VOLTAGE;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_8_input.SelectedIndex == 2)
                        {
                            TrainBuff[0] = 0x81;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_8_input.SelectedIndex == 3)
                        {
                            TrainBuff[0] = 0x82;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_8_input.SelectedIndex == 4)
                        {
                            TrainBuff[0] = 0x83;
                            channel = 2;
                        }
                        else if (comboBox_Conditional_8_input.SelectedIndex == 5)
                        {
                            TrainBuff[0] = CURRENT;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_8_input.SelectedIndex == 6)
                        {
                            TrainBuff[0] = 0xC1;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_8_input.SelectedIndex == 7)
                        {
                            TrainBuff[0] = 0xC2;
                            channel = 3;
                        }
                        else if (comboBox_Conditional_8_input.SelectedIndex == 8)
                        {
                            // Input index 8 is the last analog source. It sends 0xC3 with the
                            // current range.
                            TrainBuff[0] = 0xC3;
                            channel = 3;
                        }
                        else
                        {
                            TrainBuff[0] = 0x00;
                        }
                    }
                    else if (comboBox_Conditional_8.SelectedIndex == 5)
                    {
                        TrainBuff[0] = (Byte)(comboBox_Conditional_8_input.SelectedIndex + KEY);
                    }

                    TrainBuff[1] = (Byte)comboBox_Conditional_8_output.SelectedIndex;
                    TrainBuff[2] = (Byte)(comboBox_Conditional_8_act.SelectedIndex + 1);
                    if (comboBox_Conditional_8.SelectedIndex == 5)
                    {
                        TrainBuff[3] = (Byte)(255);
                    }
                    else
                    {
                        // The condition type goes out in byte 3 as its index, or as 255 for the
                        // key condition.
                        TrainBuff[3] = (Byte)comboBox_Conditional_8.SelectedIndex;
                    }

                    if (textBox_Conditional_8_threshold.Text == "")
                    {
                        TrainBuff[4] = 0x00;
                        TrainBuff[5] = 0x00;
                    }
                    else
                    {
                        Single Single_buffer = Convert.ToSingle(textBox_Conditional_8_threshold.Text);
                        if (channel == 1)
                        {
                            if ((Single_buffer < (-100)) || (Single_buffer > 200))
                            {
                                get_all = false;
                                Printf("温度范围为-100~200，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                // Zero degrees stays 0 after scaling, skips the negative
                                // adjustment and is sent as bytes 0 and 0.
                                Single_buffer = Single_buffer * 100;
                                if (Single_buffer < 0)
                                {
                                    Single_buffer = 65536 + Single_buffer;
                                }
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 2)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 10000))
                            {
                                get_all = false;
                                Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else if (channel == 3)
                        {
                            if ((Single_buffer < 0) || (Single_buffer > 20000))
                            {
                                get_all = false;
                                Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                                return;
                            }
                            else
                            {
                                TrainBuff[4] = (Byte)(Single_buffer / 256);
                                TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                            }
                        }
                        else
                        {
                            // 512 is an exact multiple of 256 and is sent as bytes 2 and 0.
                            TrainBuff[4] = (Byte)(Single_buffer / 256);
                            TrainBuff[5] = (Byte)((int)Single_buffer & 0xFF);
                        }
                    }

                    TrainBuff[6] = 0x00;
                    TrainBuff[7] = 0x00;
                }

                // Reached only after a row branch has filled TrainBuff with a threshold that
                // passed its check. The address is CONDITION_CTL1 plus the row offset, and 0x04
                // and the count 16 are passed alongside dev_addr and the payload.
                var Send_Data = SendTrainCyclostyle(dev_addr, TrainBuff, (CONDITION_CTL1 + temporary_int), 0x04, byte_count);
                // The frame returned by SendTrainCyclostyle is written to the serial port as it
                // is.
                SendDataToSerialPort(Send_Data);
                // Waits twice WatiTime for a reply from dev_addr, passing 16. On false an error
                // line is printed and the method ends with no retry.
                if (!WaitRespondData(dev_addr, 16, WatiTime + WatiTime))
                {
                    Printf("\r\n 设置条件控制 错误");
                }
            }
            catch (Exception e)
            {
                // This also covers the unboxing cast, the threshold parse and anything thrown by
                // the send or the wait. Only the exception message is printed, and get_all is not
                // changed here.
                Printf("\r\n 设置条件控制 异常：" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Selector 9 maps to slot 0. Each handler below passes its selector number minus 9, up to
        /// selector 16 as slot 7.
        /// </summary>
        private void ComboBox_Conditional_9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is read when the event fires and may be -1 when the selection has been
            // cleared.
            InputConditionSelectedItemChange(0, comboBox_Conditional_9.SelectedIndex);
        }

        /// <summary>
        /// Selector 10 feeds slot 1.
        /// </summary>
        private void ComboBox_Conditional_10_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(1, comboBox_Conditional_10.SelectedIndex);
        }

        /// <summary>
        /// Selector 11 feeds slot 2.
        /// </summary>
        private void ComboBox_Conditional_11_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(2, comboBox_Conditional_11.SelectedIndex);
        }

        /// <summary>
        /// Selector 12 feeds slot 3.
        /// </summary>
        private void ComboBox_Conditional_12_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(3, comboBox_Conditional_12.SelectedIndex);
        }

        /// <summary>
        /// Selector 13 feeds slot 4.
        /// </summary>
        private void ComboBox_Conditional_13_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(4, comboBox_Conditional_13.SelectedIndex);
        }

        /// <summary>
        /// Selector 14 feeds slot 5.
        /// </summary>
        private void ComboBox_Conditional_14_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(5, comboBox_Conditional_14.SelectedIndex);
        }

        /// <summary>
        /// Selector 15 feeds slot 6.
        /// </summary>
        private void ComboBox_Conditional_15_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(6, comboBox_Conditional_15.SelectedIndex);
        }

        /// <summary>
        /// Selector 16 feeds slot 7, the last slot.
        /// </summary>
        private void ComboBox_Conditional_16_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(7, comboBox_Conditional_16.SelectedIndex);
        }
    }
}
