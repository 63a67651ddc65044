/*
 * Builds condition-control settings for a device from rows of form controls and sends them over
 * UDP. Local rows 1–8 go through Conditional_set, and remote rows 0–7 go through
 * RemoteConditional_Set, which calls Protocolpreparation. Each row has a source combo, an input
 * combo, an output combo, an action combo and a threshold box; remote rows also have a
 * device-address box. The selection handlers rebuild the input and output lists for the chosen
 * source, and the send methods later turn the list positions into codes, so the list order and the
 * byte mapping must change together. Every send frames an 8-byte payload with SendTrainCyclostyle
 * at CONDITION_CTL1 plus 16 per row, passes it to UdpSendFunction and waits on WaitRespondData. DI
 * sync time and the threshold key filters also use the shared dev_addr, WatiTime and get_all.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static TALVEBEX.ModBusSend;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        #region /* 设置条件控制等功能参数 */
        //条件控制选择框1-8索引改变时
        private void Conditional_set7_input_change()
        {
            // The input list is rebuilt from scratch on every change. The selection is dropped and
            // the old entries removed first, because without Clear the AddRange calls below would
            // append a second copy of the list.
            comboBox_Conditional_7_input.SelectedItem = null;   //清空选中项
            comboBox_Conditional_7_input.Items.Clear();     //清空主题

            // Any real selection in local row 7 resets comboBox_Conditional_15 to no selection.
            // That is the combo whose handler reports remote index 6. Remote index 6 is sent at
            // CONDITION_CTL1 + 96, the same address as local row 7, so the two rows share one
            // register. A -1 selection here leaves the remote combo alone.
            if (comboBox_Conditional_7.SelectedIndex != -1)
            {
                comboBox_Conditional_15.SelectedIndex = -1;
            }

            // Sources 1 and 2 offer the eight DI channels. Conditional_set sends the chosen
            // position as DIGITAL_INPUT plus that position, so the list order is the channel
            // order.
            if ((comboBox_Conditional_7.SelectedIndex == 1) || (comboBox_Conditional_7.SelectedIndex == 2))
            {
                this.comboBox_Conditional_7_input.Items.AddRange(new object[] {
                    "DI-1",
                    "DI-2",
                    "DI-3",
                    "DI-4",
                    "DI-5",
                    "DI-6",
                    "DI-7",
                    "DI-8",
                });
            }
            else if ((comboBox_Conditional_7.SelectedIndex == 3) || (comboBox_Conditional_7.SelectedIndex == 4))
            {
                // Sources 3 and 4 list sixteen analog inputs: voltages at positions 0–7 and
                // currents at 8–15. Conditional_set relies on that split. For example, "电流3" at
                // position 10 becomes CURRENT + 2 with the current range check.
                this.comboBox_Conditional_7_input.Items.AddRange(new object[] {
                    "电压1","电压2","电压3","电压4","电压5","电压6","电压7","电压8",
                    "电流1","电流2","电流3","电流4","电流5","电流6","电流7","电流8"
                });
            }
            else if (comboBox_Conditional_7.SelectedIndex == 5)
            {
                // Source 5 lists eight keys, which Conditional_set sends as KEY plus the chosen
                // position, with no threshold range check.
                this.comboBox_Conditional_7_input.Items.AddRange(new object[] {
                    "按键1",
                    "按键2",
                    "按键3",
                    "按键4",
                    "按键5",
                    "按键6",
                    "按键7",
                    "按键8",
                });
            }
            else if (comboBox_Conditional_7.SelectedIndex == 6)
            {
                // Source 6 shares the DI list with sources 1 and 2, and Conditional_set encodes it
                // the same way.
                this.comboBox_Conditional_7_input.Items.AddRange(new object[] {
                    "DI-1",
                    "DI-2",
                    "DI-3",
                    "DI-4",
                    "DI-5",
                    "DI-6",
                    "DI-7",
                    "DI-8",
                });
            }
            else if (comboBox_Conditional_7.SelectedIndex == 0)
            {
                // Source 0 also shows the DI list. Conditional_set has no input branch for source
                // 0, so buff[0] keeps its initial 0 for that source.
                this.comboBox_Conditional_7_input.Items.AddRange(new object[] {
                    "DI-1",
                    "DI-2",
                    "DI-3",
                    "DI-4",
                    "DI-5",
                    "DI-6",
                    "DI-7",
                    "DI-8",
                });
            }
            else if (comboBox_Conditional_7.SelectedIndex == 7)
            {
                //目前有尝试过，没到批量控制前，保留
                this.comboBox_Conditional_7_input.Items.AddRange(new object[] {
                    "电压-1",
                    "电压-2",
                    "电压-3",
                    "电压-4",
                    "电压-5",
                    "电压-6",
                    "电压-7",
                    "电压-8",
                });
                // Source 7 swaps the outputs to the two AO voltage channels. Conditional_set sends
                // their position plus 0xD0, so the second entry goes out as 0xD1.
                comboBox_Conditional_7_output.SelectedItem = null;
                comboBox_Conditional_7_output.Items.Clear();
                comboBox_Conditional_7_output.Items.AddRange(new object[] {
                    "AO电压-1",
                    "AO电压-2",
                });
                // Selecting the first output at once keeps the output index at 0 or 1 instead of
                // -1 when the row is sent without touching this combo.
                comboBox_Conditional_7_output.SelectedIndex = 0;
            }
            else if (comboBox_Conditional_7.SelectedIndex == 8)
            {
                //目前有尝试过，没到批量控制前，保留
                this.comboBox_Conditional_7_input.Items.AddRange(new object[] {
                    "电流-1",
                    "电流-2",
                    "电流-3",
                    "电流-4",
                    "电流-5",
                    "电流-6",
                    "电流-7",
                    "电流-8",
                });
                // Source 8 swaps the outputs to the two AO current channels, sent as the position
                // plus 0xE0; the first entry goes out as 0xE0.
                comboBox_Conditional_7_output.SelectedItem = null;
                comboBox_Conditional_7_output.Items.Clear();
                comboBox_Conditional_7_output.Items.AddRange(new object[] {
                    "AO电流-1",
                    "AO电流-2",
                });
                comboBox_Conditional_7_output.SelectedIndex = 0;
            }

            // Every source other than 7 and 8, including -1, restores the eight DO outputs. Their
            // position is sent unchanged as the output byte. This runs after the chain above so
            // that an AO list left from an earlier 7 or 8 is replaced.
            if ((comboBox_Conditional_7.SelectedIndex != 7) && (comboBox_Conditional_7.SelectedIndex != 8))
            {
                comboBox_Conditional_7_output.SelectedItem = null;
                comboBox_Conditional_7_output.Items.Clear();
                this.comboBox_Conditional_7_output.Items.AddRange(new object[] {
                    "DO - 1",
                    "DO - 2",
                    "DO - 3",
                    "DO - 4",
                    "DO - 5",
                    "DO - 6",
                    "DO - 7",
                    "DO - 8",
                });
                comboBox_Conditional_7_output.SelectedIndex = 0;
            }

            // For source indices 0–8 one branch above has filled the input list, so position 0
            // exists. The first input is preselected for the same reason as the output.
            comboBox_Conditional_7_input.SelectedIndex = 0;
        }
        //条件控制选择框7索引改变时
        private void Conditional_set7_SelectionChanged(object sender, EventArgs e)
        {
            // The update runs on the form's thread through Invoke, so the handler returns only
            // after both lists are rebuilt.
            this.Invoke(new SpecialDelegate(Conditional_set7_input_change));
        }

        //条件控制选择框1-8索引改变时
        private void Conditional_set8_input_change()
        {
            // Same rebuild as for row 7, applied to row 8's input, output and paired remote combo.
            comboBox_Conditional_8_input.SelectedItem = null;   //清空选中项
            comboBox_Conditional_8_input.Items.Clear();     //清空主题
            // A real selection in local row 8 clears comboBox_Conditional_16, the combo reported
            // as remote index 7. Both rows write CONDITION_CTL1 + 112.
            if (comboBox_Conditional_8.SelectedIndex != -1)
            {
                comboBox_Conditional_16.SelectedIndex = -1;
            }

            // The list order for each source matches the mapping in Conditional_set, as described
            // for row 7.
            if ((comboBox_Conditional_8.SelectedIndex == 1) || (comboBox_Conditional_8.SelectedIndex == 2))
            {
                this.comboBox_Conditional_8_input.Items.AddRange(new object[] {
                    "DI-1",
                    "DI-2",
                    "DI-3",
                    "DI-4",
                    "DI-5",
                    "DI-6",
                    "DI-7",
                    "DI-8",
                });
            }
            else if ((comboBox_Conditional_8.SelectedIndex == 3) || (comboBox_Conditional_8.SelectedIndex == 4))
            {
                // Positions 0–7 become VOLTAGE+n and positions 8–15 become CURRENT+(n−8) when row
                // 8 is sent.
                this.comboBox_Conditional_8_input.Items.AddRange(new object[] {
                    "电压1","电压2","电压3","电压4","电压5","电压6","电压7","电压8",
                    "电流1","电流2","电流3","电流4","电流5","电流6","电流7","电流8"
                });
            }
            else if (comboBox_Conditional_8.SelectedIndex == 5)
            {
                this.comboBox_Conditional_8_input.Items.AddRange(new object[] {
                    "按键1",
                    "按键2",
                    "按键3",
                    "按键4",
                    "按键5",
                    "按键6",
                    "按键7",
                    "按键8",
                });
            }
            else if (comboBox_Conditional_8.SelectedIndex == 6)
            {
                this.comboBox_Conditional_8_input.Items.AddRange(new object[] {
                    "DI-1",
                    "DI-2",
                    "DI-3",
                    "DI-4",
                    "DI-5",
                    "DI-6",
                    "DI-7",
                    "DI-8",
                });
            }
            else if (comboBox_Conditional_8.SelectedIndex == 0)
            {
                // Source 0 shows DI entries, but row 8 then sends input byte 0.
                this.comboBox_Conditional_8_input.Items.AddRange(new object[] {
                    "DI-1",
                    "DI-2",
                    "DI-3",
                    "DI-4",
                    "DI-5",
                    "DI-6",
                    "DI-7",
                    "DI-8",
                });
            }
            else if (comboBox_Conditional_8.SelectedIndex == 7)
            {
                //目前有尝试过，没到批量控制前，保留
                this.comboBox_Conditional_8_input.Items.AddRange(new object[] {
                    "电压-1",
                    "电压-2",
                    "电压-3",
                    "电压-4",
                    "电压-5",
                    "电压-6",
                    "电压-7",
                    "电压-8",
                });
                // AO voltage outputs for row 8, sent as 0xD0 plus the position.
                comboBox_Conditional_8_output.SelectedItem = null;
                comboBox_Conditional_8_output.Items.Clear();
                comboBox_Conditional_8_output.Items.AddRange(new object[] {
                    "AO电压-1",
                    "AO电压-2",
                });
                comboBox_Conditional_8_output.SelectedIndex = 0;
            }
            else if (comboBox_Conditional_8.SelectedIndex == 8)
            {
                //目前有尝试过，没到批量控制前，保留
                this.comboBox_Conditional_8_input.Items.AddRange(new object[] {
                    "电流-1",
                    "电流-2",
                    "电流-3",
                    "电流-4",
                    "电流-5",
                    "电流-6",
                    "电流-7",
                    "电流-8",
                });
                // AO current outputs for row 8, sent as 0xE0 plus the position.
                comboBox_Conditional_8_output.SelectedItem = null;
                comboBox_Conditional_8_output.Items.Clear();
                comboBox_Conditional_8_output.Items.AddRange(new object[] {
                    "AO电流-1",
                    "AO电流-2",
                });
                comboBox_Conditional_8_output.SelectedIndex = 0;
            }

            // All other sources restore the eight DO outputs, replacing any AO list.
            if ((comboBox_Conditional_8.SelectedIndex != 7) && (comboBox_Conditional_8.SelectedIndex != 8))
            {
                comboBox_Conditional_8_output.SelectedItem = null;
                comboBox_Conditional_8_output.Items.Clear();
                this.comboBox_Conditional_8_output.Items.AddRange(new object[] {
                    "DO - 1",
                    "DO - 2",
                    "DO - 3",
                    "DO - 4",
                    "DO - 5",
                    "DO - 6",
                    "DO - 7",
                    "DO - 8",
                });
                comboBox_Conditional_8_output.SelectedIndex = 0;
            }

            // The list is non-empty for sources 0–8, so the first input can be selected.
            comboBox_Conditional_8_input.SelectedIndex = 0;
        }
        //条件控制选择框8索引改变时
        private void Conditional_set8_SelectionChanged(object sender, EventArgs e)
        {
            // Invoke waits for the rebuild, so the handler does not return before the combos are
            // updated.
            this.Invoke(new SpecialDelegate(Conditional_set8_input_change));
        }
        #endregion
        #region /* 发送数据事件 */
        // 设置条件控制1
        private void Conditional_set1_Click()
        {
            // Local rows are numbered from 1. Conditional_set subtracts 1 to index the control
            // arrays and uses (n−1)×16 as the register offset, so row 1 writes CONDITION_CTL1
            // itself. The int is boxed here and unboxed there.
            Conditional_set(1);
        }
        //设置条件控制2
        private void Conditional_set2_Click()
        {
            // Row 2 writes CONDITION_CTL1 + 16.
            Conditional_set(2);
        }
        //设置条件控制3
        private void Conditional_set3_Click()
        {
            // Row 3 writes CONDITION_CTL1 + 32.
            Conditional_set(3);
        }
        //设置条件控制4
        private void Conditional_set4_Click()
        {
            // Row 4 writes CONDITION_CTL1 + 48.
            Conditional_set(4);
        }
        //设置条件控制5
        private void Conditional_set5_Click()
        {
            // Row 5 writes CONDITION_CTL1 + 64.
            Conditional_set(5);
        }
        //设置条件控制6
        private void Conditional_set6_Click()
        {
            // Row 6 writes CONDITION_CTL1 + 80.
            Conditional_set(6);
        }
        //设置条件控制7
        private void Conditional_set7_Click()
        {
            // Row 7 writes CONDITION_CTL1 + 96, the same address as remote index 6.
            Conditional_set(7);
        }
        //设置条件控制8
        private void Conditional_set8_Click()
        {
            // Row 8 writes CONDITION_CTL1 + 112, the same address as remote index 7.
            Conditional_set(8);
        }
        //设置DI同步时间
        private void Conditional_set9_Click()
        {
            // Parse errors from the text box are caught and printed, and nothing is sent in that
            // case.
            try
            {
                // Empty or non-numeric text throws FormatException, and values beyond the int
                // range throw OverflowException. Both land in the catch below.
                int sendTime = Convert.ToInt32(textboxSynchTime.Text.Trim());
                // The value 0x10 is passed as the last framing argument. The condition sends pass
                // the same value.
                int length = 0x10;
                byte lwLength = (byte)length;

                // The value is split high byte first. For example, 300 gives 0x01 and 0x2C. In the
                // default unchecked context the casts keep only low bits, so 70000 gives 273 →
                // 0x11 for the high byte and 0x70 for the low byte.
                byte[] temp = new byte[2] { (byte)(sendTime / 256), (byte)sendTime };

                // This frame targets the SynchTime register with 0x01. The eight-byte condition
                // payloads pass 0x04, so the count grows with the payload size.
                byte[] buff = SendTrainCyclostyle(dev_addr, temp, SynchTime, 0x01, lwLength);
                UdpSendFunction(buff);

                // WaitRespondData gets the device address, 0x10 and a single WatiTime. A false
                // result only prints an error, with no retry.
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n  设置 DI同步时间 错误：");
                }
            }
            catch (System.Exception ec)
            {
                Printf("\r\n 设置 DI同步时间 异常：" + ec.Message.ToString());
            }
        }
        /// <summary>
        /// 发送数据事件 - 条件控制联动 的合集 （第几栏，  【第几条x16】 【1】）
        /// </summary>
        /// <param name="IntObject"></param>
        private void Conditional_set(object IntObject)
        {
            try
            {
                // The argument must be a boxed int; any other type throws InvalidCastException,
                // which the catch below prints.
                int WidgetNumber = (int)IntObject;
                byte[] Voltage = new byte[VOLTAGE];
                int CommandShift = 0; //命令偏移
                int UpperLimit = 0;//上限
                DateTime nowTime; nowTime = DateTime.Now;//计时
                int length = 0x10;
                byte lwLength = (byte)length;
                byte[] buff = new byte[8];

                // The offset is 16 per row, so row 3 gives 32.
                CommandShift = (WidgetNumber - 1) * 16;
                // The five arrays must be ordered by row. A row outside 1–8 throws
                // IndexOutOfRangeException before anything is sent.
                System.Windows.Forms.ComboBox A_ComboBox = LocalConditionArry[WidgetNumber - 1];             //根据选项框序号，取对应原值的combo框
                System.Windows.Forms.ComboBox B_ComboBox = LocalConditionInputArry[WidgetNumber - 1];         //根据选项框序号，取对应原值combo框
                System.Windows.Forms.ComboBox C_ComboBox = LocalConditionOutputArry[WidgetNumber - 1];        //根据选项框序号，取对应输出combo框
                System.Windows.Forms.ComboBox D_ComboBox = LocalConditionOutputActionArry[WidgetNumber - 1];  //根据选项框序号，取对应动作combo框
                System.Windows.Forms.TextBox E_textBox = LocalConditionThresholdArry[WidgetNumber - 1];       //根据选项框序号，取对应阈值textBox框

                //判断 根据 再选择框的选项，来判断应该发什么命令，
                if ((A_ComboBox.SelectedIndex == 1 || A_ComboBox.SelectedIndex == 2) || (A_ComboBox.SelectedIndex == 6))
                {
                    // DI sources send DIGITAL_INPUT plus the chosen position, so DI-3 at position
                    // 2 gives DIGITAL_INPUT + 2. UpperLimit 0 skips the range checks below.
                    buff[0] = (byte)(B_ComboBox.SelectedIndex + DIGITAL_INPUT);  //联动设备输入
                    UpperLimit = 0;//上限
                }
                else if ((A_ComboBox.SelectedIndex == 3 || A_ComboBox.SelectedIndex == 4) || (A_ComboBox.SelectedIndex == 7))
                {
                    // Positions 0–7 are voltage channels (UpperLimit 2) and 8–15 are current
                    // channels (UpperLimit 3). Source 7 also lands here, but its list holds only
                    // eight voltages, so only the voltage branches are reached.
                    if (B_ComboBox.SelectedIndex == 0)
                    {
                        buff[0] = VOLTAGE;
                        UpperLimit = 2;
                    }
                    else if (B_ComboBox.SelectedIndex == 1)
                    {
                        buff[0] = VOLTAGE + 1;
                        UpperLimit = 2;
                    }
                    else if (B_ComboBox.SelectedIndex == 2)
                    {
                        buff[0] = VOLTAGE + 2;
                        UpperLimit = 2;
                    }
                    else if (B_ComboBox.SelectedIndex == 3)
                    {
                        buff[0] = VOLTAGE + 3;
                        UpperLimit = 2;
                    }
                    else if (B_ComboBox.SelectedIndex == 4)
                    {
                        buff[0] = VOLTAGE + 4;
                        UpperLimit = 2;
                    }
                    else if (B_ComboBox.SelectedIndex == 5)
                    {
                        buff[0] = VOLTAGE + 5;
                        UpperLimit = 2;
                    }
                    else if (B_ComboBox.SelectedIndex == 6)
                    {
                        buff[0] = VOLTAGE + 6;
                        UpperLimit = 2;
                    }
                    else if (B_ComboBox.SelectedIndex == 7)
                    {
                        buff[0] = VOLTAGE + 7;
                        UpperLimit = 2;
                    }
                    else if (B_ComboBox.SelectedIndex == 8)
                    {
                        buff[0] = CURRENT;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 9)
                    {
                        buff[0] = CURRENT + 1;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 10)
                    {
                        buff[0] = CURRENT + 2;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 11)
                    {
                        buff[0] = CURRENT + 3;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 12)
                    {
                        buff[0] = CURRENT + 4;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 13)
                    {
                        buff[0] = CURRENT + 5;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 14)
                    {
                        buff[0] = CURRENT + 6;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 15)
                    {
                        buff[0] = CURRENT + 7;
                        UpperLimit = 3;
                    }
                    else
                    {
                        // A position of -1 or above 15 sends 0 and leaves UpperLimit at 0, so no
                        // range check applies.
                        buff[0] = 0x00;   //预留
                    }
                }
                else if (A_ComboBox.SelectedIndex == 5)
                {
                    // Keys send KEY plus the position, with no threshold range check.
                    buff[0] = (byte)(B_ComboBox.SelectedIndex + KEY);  //联动设备输入
                }
                else if (A_ComboBox.SelectedIndex == 8)
                {
                    // Source 8's list holds only eight currents, so position n maps straight to
                    // CURRENT+n without the −8 shift used for sources 3 and 4. A position outside
                    // 0–7 leaves buff[0] at 0.
                    if (B_ComboBox.SelectedIndex == 0)
                    {
                        buff[0] = CURRENT;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 1)
                    {
                        buff[0] = CURRENT + 1;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 2)
                    {
                        buff[0] = CURRENT + 2;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 3)
                    {
                        buff[0] = CURRENT + 3;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 4)
                    {
                        buff[0] = CURRENT + 4;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 5)
                    {
                        buff[0] = CURRENT + 5;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 6)
                    {
                        buff[0] = CURRENT + 6;
                        UpperLimit = 3;
                    }
                    else if (B_ComboBox.SelectedIndex == 7)
                    {
                        buff[0] = CURRENT + 7;
                        UpperLimit = 3;
                    }
                }

                // The output byte depends on the source: AO voltage, AO current or DO.
                if (A_ComboBox.SelectedIndex == 7)
                {
                    // AO voltage outputs are offset by 0xD0, so positions 0 and 1 give 0xD0 and
                    // 0xD1.
                    buff[1] = (byte)(C_ComboBox.SelectedIndex + 0xD0);  //联动设备输出
                }
                else if (A_ComboBox.SelectedIndex == 8)
                {
                    // AO current outputs are offset by 0xE0.
                    buff[1] = (byte)(C_ComboBox.SelectedIndex + 0xE0);  //联动设备输出
                }
                else
                {
                    // DO outputs send the position unchanged (0–7). Only this branch writes the
                    // action byte, so sources 7 and 8 send buff[2] as 0.
                    buff[1] = (byte)C_ComboBox.SelectedIndex;  //联动设备输出

                    //根据动作方式的选择框，选择发送的命令
                    buff[2] = (byte)(D_ComboBox.SelectedIndex + 1);
                }

                //根据选项框的选择，设定索引
                if (A_ComboBox.SelectedIndex == 5)
                {
                    // The key source sends 0xFF as its index byte. Every other source sends its
                    // own source index, so source 3 sends 3.
                    buff[3] = 0xFF;
                }
                else
                {
                    buff[3] = (byte)(A_ComboBox.SelectedIndex);  //输入 11/12  为检测条
                }


                //构建发送阈值
                if (E_textBox.Text == "")     //为空时赋值
                {
                    buff[4] = 0;
                    buff[5] = 0;
                }
                else
                {
                    // float.Parse uses the current culture. Text such as a lone "-" throws
                    // FormatException, which is caught and printed, so the row is not sent.
                    float vs = float.Parse(E_textBox.Text);//获取阈值


                    // Temperatures in -100–200 are scaled by 100, and negatives are offset by
                    // 65536 to fit an unsigned 16-bit value. For example, -12.5 becomes -1250,
                    // then 64286, whose high byte is 251.
                    if (UpperLimit == 1)        //温度处理
                    {
                        //温度转换
                        if (vs < -100 || vs > 200)
                        {
                            // get_all is set to false on every range failure. The method then
                            // returns before any frame is built.
                            get_all = false;
                            Printf("温度范围为-100~200，请重新输入！！！\r\n");
                            return;
                        }

                        vs *= 100;
                        if (vs < 0)
                        {
                            vs = 65536 + vs;
                        }

                        buff[4] = (byte)(vs / 256); buff[5] = (byte)vs;
                    }
                    else if (UpperLimit == 2)    //电压处理
                        {
                        // Voltage thresholds must lie in 0–10000 mV. The high byte is vs/256
                        // truncated, so 5000 gives 19.
                        if (vs < 0 || vs > 10000)
                        {
                            get_all = false;
                            Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                            return;
                        }

                        buff[4] = (byte)(vs / 256); buff[5] = (byte)vs;
                    }
                    else if (UpperLimit == 3)   //电流处理
                        {

                        // Current thresholds must lie in 0–20000 uA. For example, 20000/256
                        // truncates to a high byte of 78.
                        if (vs < 0 || vs > 20000)
                        {
                            get_all = false;
                            Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                            return;
                        }

                        buff[4] = (byte)(vs / 256); buff[5] = (byte)vs;
                    }
                    else
                    {
                        // DI and key thresholds are split the same way, but without a range check.
                        buff[4] = (byte)(vs / 256); buff[5] = (byte)vs;
                    }

                }
                // Local rows leave the last two bytes at zero. Remote rows use them for the device
                // address.
                buff[6] = 0;
                buff[7] = 0;

                // The frame goes to CONDITION_CTL1 plus the row offset, with 0x04 and 0x10 as the
                // other framing arguments.
                byte[] temp = SendTrainCyclostyle(dev_addr, buff, CONDITION_CTL1 + CommandShift, 0x04, lwLength);
                UdpSendFunction(temp);

                // Local sends wait twice WatiTime for the reply. A missing reply is only printed.
                if (WaitRespondData(dev_addr, 0x10, WatiTime + WatiTime) == false)
                {
                    Printf("\r\n 设置条件控制 错误");
                }
            }
            catch (System.Exception ec)
            {
                Printf("\r\n 设置条件控制 异常：" + ec.Message.ToString());
            }
        }
        #endregion
        #region /* 远程条件控制参数设置 */
        #region  /* 【远程条件控制 索引改变】 */
        /// <summary>
        /// Remote combos 9–16 map to zero-based indices 0–7, which select the matching entries in
        /// the Remote* control arrays.
        /// </summary>
        private void ComboBox_Conditional_9_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(0, comboBox_Conditional_9.SelectedIndex);
        }

        private void ComboBox_Conditional_10_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(1, comboBox_Conditional_10.SelectedIndex);
        }

        private void ComboBox_Conditional_11_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(2, comboBox_Conditional_11.SelectedIndex);
        }

        private void ComboBox_Conditional_12_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(3, comboBox_Conditional_12.SelectedIndex);
        }

        private void ComboBox_Conditional_13_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(4, comboBox_Conditional_13.SelectedIndex);
        }

        private void ComboBox_Conditional_14_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(5, comboBox_Conditional_14.SelectedIndex);
        }

        private void ComboBox_Conditional_15_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(6, comboBox_Conditional_15.SelectedIndex);
        }

        private void ComboBox_Conditional_16_SelectedIndexChanged(object sender, EventArgs e)
        {
            InputConditionSelectedItemChange(7, comboBox_Conditional_16.SelectedIndex);
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. It rebuilds one remote row's input and output
        /// lists so their positions line up with the encoding in Protocolpreparation.
        /// </summary>
        private void AsynchrousChangeRemoteConditionUnputLinkage(int WidgetIndex, int SelectedIndex)
        {
            try
            {
                // Only the items are cleared here. The input selection is replaced further down.
                this.RemoteConditionInputArry[WidgetIndex].Items.Clear();
                // Sources 1, 2 and 6 list the eight DI channels, sent as DIGITAL_INPUT plus the
                // position.
                if ((SelectedIndex == 1) || (SelectedIndex == 2) || (SelectedIndex == 6))
                {
                    this.RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[]
                    {
                        "DI-1",
                        "DI-2",
                        "DI-3",
                        "DI-4",
                        "DI-5",
                        "DI-6",
                        "DI-7",
                        "DI-8",
                    });
                }
                else if ((SelectedIndex == 3) || (SelectedIndex == 4))
                {
                    // Sixteen analog inputs: positions 0–7 are voltages and 8–15 are currents,
                    // matching the mapping for sources 3 and 4 in Protocolpreparation.
                    this.RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[]
                    {
                        "电压1","电压2","电压3","电压4","电压5","电压6","电压7","电压8",
                        "电流1","电流2","电流3","电流4","电流5","电流6","电流7","电流8"
                    });
                }
                else if (SelectedIndex == 5)
                {
                    // Source 5 lists the eight keys, sent as KEY plus the position.
                    this.RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[]
                    {
                        "按键1",
                        "按键2",
                        "按键3",
                        "按键4",
                        "按键5",
                        "按键6",
                        "按键7",
                        "按键8",
                    });
                }
                else if (SelectedIndex == 7)
                {
                    //目前有尝试过，没到批量控制前，保留
                    RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] {
                        "电压1",
                        "电压2",
                        "电压3",
                        "电压4",
                        "电压5",
                        "电压6",
                        "电压7",
                        "电压8",
                    });
                    // Source 7 offers the two AO voltage outputs. Protocolpreparation returns
                    // false for any other output position and sends 0xD0 plus the position.
                    RemoteConditionOutputArry[WidgetIndex].SelectedItem = null;
                    RemoteConditionOutputArry[WidgetIndex].Items.Clear();
                    RemoteConditionOutputArry[WidgetIndex].Items.AddRange(new object[] {
                        "AO电压-1",
                        "AO电压-2",
                    });
                    RemoteConditionOutputArry[WidgetIndex].SelectedIndex = 0;
                }
                else if (SelectedIndex == 8)
                {
                    //目前有尝试过，没到批量控制前，保留
                    RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] {
                        "电流1",
                        "电流2",
                        "电流3",
                        "电流4",
                        "电流5",
                        "电流6",
                        "电流7",
                        "电流8",
                    });
                    // Source 8 offers the two AO current outputs, sent as 0xE0 plus the position
                    // after the same 0–1 check.
                    RemoteConditionOutputArry[WidgetIndex].SelectedItem = null;
                    RemoteConditionOutputArry[WidgetIndex].Items.Clear();
                    RemoteConditionOutputArry[WidgetIndex].Items.AddRange(new object[] {
                        "AO电流-1",
                        "AO电流-2",
                    });
                    RemoteConditionOutputArry[WidgetIndex].SelectedIndex = 0;
                }
                else
                {
                    // Every other index, including 0 and -1, falls back to the DI list, so the
                    // input list is never empty.
                    this.RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[]
                    {
                        "DI-1",
                        "DI-2",
                        "DI-3",
                        "DI-4",
                        "DI-5",
                        "DI-6",
                        "DI-7",
                        "DI-8",
                    });
                }

                // The input list always has entries by this point, so position 0 exists.
                this.RemoteConditionInputArry[WidgetIndex].SelectedIndex = 0;

                // Sources other than 7 and 8 get the eight DO outputs back. This replaces any AO
                // list left by an earlier choice.
                if ((SelectedIndex != 7) && (SelectedIndex != 8))
                {
                    RemoteConditionOutputArry[WidgetIndex].SelectedItem = null;
                    RemoteConditionOutputArry[WidgetIndex].Items.Clear();
                    this.RemoteConditionOutputArry[WidgetIndex].Items.AddRange(new object[]
                    {
                        "DO - 1",
                        "DO - 2",
                        "DO - 3",
                        "DO - 4",
                        "DO - 5",
                        "DO - 6",
                        "DO - 7",
                        "DO - 8",
                    });
                    this.RemoteConditionOutputArry[WidgetIndex].SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Errors are printed and not rethrown, so the row's lists can be left partly
                // rebuilt.
                Printf(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 输入条件选项改变
        /// </summary>
        /// <param name="WidgetIndex">改变的 控件下标</param>
        /// <param name="SelectedIndex">控件选择的下标</param>
        private void InputConditionSelectedItemChange(int WidgetIndex, int SelectedIndex)
        {
            // The rebuild is marshalled through the input combo of the row and has finished when
            // Invoke returns.
            this.RemoteConditionInputArry[WidgetIndex].Invoke(new DelegateIntInt(this.AsynchrousChangeRemoteConditionUnputLinkage), new object[] { WidgetIndex, SelectedIndex });
        }
        #endregion
        #region  /* 【点击 远程控制条件设置发送信息】 */
        /// <summary>
        /// 设置远程条件控制 1
        /// </summary>
        private void Button11_Click()
        {
            // Remote rows are zero-based, and the offset is 16 per row. Button11 writes
            // CONDITION_CTL1, the same register as local row 1.
            RemoteConditional_Set(0);
        }
        /// <summary>
        /// 设置远程条件控制 2
        /// </summary>
        private void Button10_Click()
        {
            // Remote index 1 writes CONDITION_CTL1 + 16, shared with local row 2.
            RemoteConditional_Set(1);
        }
        /// <summary>
        /// 设置远程条件控制 3
        /// </summary>
        private void Button9_Click()
        {
            // Remote index 2 writes CONDITION_CTL1 + 32.
            RemoteConditional_Set(2);
        }
        /// <summary>
        /// 设置远程条件控制 4
        /// </summary>
        private void Button8_Click()
        {
            // Remote index 3 writes CONDITION_CTL1 + 48.
            RemoteConditional_Set(3);
        }
        /// <summary>
        /// 设置远程条件控制 5
        /// </summary>
        private void Button7_Click()
        {
            // Remote index 4 writes CONDITION_CTL1 + 64.
            RemoteConditional_Set(4);
        }
        /// <summary>
        /// 设置远程条件控制 6
        /// </summary>
        private void Button6_Click()
        {
            // Remote index 5 writes CONDITION_CTL1 + 80.
            RemoteConditional_Set(5);
        }
        /// <summary>
        /// 设置远程条件控制 7
        /// </summary>
        private void Button5_Click()
        {
            // Remote index 6 writes CONDITION_CTL1 + 96.
            RemoteConditional_Set(6);
        }
        /// <summary>
        /// 设置远程条件控制 8
        /// </summary>
        private void Button4_Click()
        {
            // Remote index 7 writes CONDITION_CTL1 + 112.
            RemoteConditional_Set(7);
        }
        /// <summary>
        /// 点击 远程控制条件设置发送信息 的合集 （第几栏，  【第几条x16】    【0 自动/  1 手动】）
        /// </summary>
        /// <param name="IntObject"></param>
        private void RemoteConditional_Set(object IntObject)
        {
            try
            {
                // The argument must be a boxed int, or the cast throws into the catch below.
                int WidgetNumber = (int)IntObject;  //控件的序号
                byte[] Voltage = new byte[VOLTAGE];   //电源控制模块参数1
                int CommandShift = 16; //命令偏移
                int mailingAddress = 0x10;
                byte LongAddress = (byte)mailingAddress;
                // For example, index 7 gives an offset of 112.
                CommandShift *= WidgetNumber;
                byte[] buff = new byte[8];

                // Protocolpreparation fills buff in place. On false, nothing is sent; range
                // failures have already printed their own message before this generic one.
                if (!Protocolpreparation(WidgetNumber, ref buff))
                {
                    Printf("\r\n数据输入有误\r\n");
                    return;
                }


                // Framed with the same arguments as the local sends.
                byte[] temp = SendTrainCyclostyle(dev_addr, buff, CONDITION_CTL1 + CommandShift, 0x04, LongAddress);
                UdpSendFunction(temp);

                // Remote sends wait a single WatiTime, half the local wait.
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 远程条件控制设置 失败");
                }

            }
            catch (System.Exception ec)
            {
                Printf(ec.Message.ToString());
            }
        }
        /// <summary>
        /// 远程条件控制信号发送准备
        /// </summary>
        /// <param name="widgetNumber"></param>
        /// <param name="data"></param>
        private bool Protocolpreparation(int widgetNumber, ref byte[] data)
        {
            // Fills data[0..7] from remote row widgetNumber. It returns false for an AO output
            // position outside 0–1 or an out-of-range threshold. Parse errors throw to the caller.
            // On false, data may be partly written, but the caller discards it.
            int index = widgetNumber;
            System.Windows.Forms.ComboBox A_ComboBox = RemoteConditionArry[index];                //根据选项框序号，取对应原值的combo框
            System.Windows.Forms.ComboBox B_ComboBox = RemoteConditionInputArry[index];           //根据选项框序号，取对应原值combo框
            System.Windows.Forms.ComboBox C_ComboBox = RemoteConditionOutputArry[index];          //根据选项框序号，取对应输出combo框
            System.Windows.Forms.ComboBox D_ComboBox = RemoteConditionOutputActionArry[index];    //根据选项框序号，取对应动作combo框
            System.Windows.Forms.TextBox E_textBox = RemoteConditionThresholdArry[index];         //根据选项框序号，取对应阈值textBox框
            int UpperLimit = 0; /*处理上限*/

            //判断 根据 再选择框的选项，来判断应该发什么命令，
            if ((RemoteConditionArry[widgetNumber].SelectedIndex == 1 || RemoteConditionArry[widgetNumber].SelectedIndex == 2) && (RemoteConditionArry[widgetNumber].SelectedIndex != 7) || (RemoteConditionArry[widgetNumber].SelectedIndex == 6))
            {
                // For example, DI-5 at position 4 gives DIGITAL_INPUT + 4, with no threshold range
                // check.
                data[0] = (byte)(RemoteConditionInputArry[widgetNumber].SelectedIndex + DIGITAL_INPUT);  //联动设备输入
                UpperLimit = 0; /*处理上限*/
            }
            else if (((RemoteConditionArry[widgetNumber].SelectedIndex == 3 || RemoteConditionArry[widgetNumber].SelectedIndex == 4) && (RemoteConditionArry[widgetNumber].SelectedIndex != 7)))
            {
                if (B_ComboBox.SelectedIndex == 0)
                {
                    data[0] = VOLTAGE;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 1)
                {
                    data[0] = VOLTAGE + 1;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 2)
                {
                    data[0] = VOLTAGE + 2;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 3)
                {
                    data[0] = VOLTAGE + 3;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 4)
                {
                    data[0] = VOLTAGE + 4;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 5)
                {
                    data[0] = VOLTAGE + 5;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 6)
                {
                    data[0] = VOLTAGE + 6;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 7)
                {
                    data[0] = VOLTAGE + 7;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 8)
                {
                    data[0] = CURRENT;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 9)
                {
                    data[0] = CURRENT + 1;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 10)
                {
                    data[0] = CURRENT + 2;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 11)
                {
                    data[0] = CURRENT + 3;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 12)
                {
                    data[0] = CURRENT + 4;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 13)
                {
                    data[0] = CURRENT + 5;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 14)
                {
                    data[0] = CURRENT + 6;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 15)
                {
                    data[0] = CURRENT + 7;
                    UpperLimit = 3; /*处理上限*/
                }
                else
                {
                    // A position of -1 or above 15 sends 0 and leaves UpperLimit at 0.
                    data[0] = 0x00;   //预留
                }
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 7)
            {
                //电压-1 Voltage-1
                if (B_ComboBox.SelectedIndex == 0)
                {
                    // Source 7's input list holds eight voltages, so position n maps to VOLTAGE+n
                    // with the voltage range check.
                    data[0] = VOLTAGE;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 1)
                {
                    data[0] = VOLTAGE + 1;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 2)
                {
                    data[0] = VOLTAGE + 2;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 3)
                {
                    data[0] = VOLTAGE + 3;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 4)
                {
                    data[0] = VOLTAGE + 4;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 5)
                {
                    data[0] = VOLTAGE + 5;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 6)
                {
                    data[0] = VOLTAGE + 6;
                    UpperLimit = 2; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 7)
                {
                    data[0] = VOLTAGE + 7;
                    UpperLimit = 2; /*处理上限*/
                }
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 8)
            {
                //电流 Current-1

                if (B_ComboBox.SelectedIndex == 0)
                {
                    // Source 8's input list holds eight currents, so position n maps to CURRENT+n
                    // without the −8 shift.
                    data[0] = CURRENT;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 1)
                {
                    data[0] = CURRENT + 1;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 2)
                {
                    data[0] = CURRENT + 2;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 3)
                {
                    data[0] = CURRENT + 3;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 4)
                {
                    data[0] = CURRENT + 4;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 5)
                {
                    data[0] = CURRENT + 5;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 6)
                {
                    data[0] = CURRENT + 6;
                    UpperLimit = 3; /*处理上限*/
                }
                else if (B_ComboBox.SelectedIndex == 7)
                {
                    data[0] = CURRENT + 7;
                    UpperLimit = 3; /*处理上限*/
                }
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 5)
            {
                // Keys send KEY plus the position. Source 0 matches no branch, so data[0] keeps
                // the 0 from the caller's new array.
                data[0] = (byte)(RemoteConditionInputArry[widgetNumber].SelectedIndex + KEY);  //联动设备输入
            }

            // DO outputs send the position unchanged. Unlike the local path, the action byte below
            // is written for every source, including 7 and 8.
            if ((RemoteConditionArry[widgetNumber].SelectedIndex != 7) && (RemoteConditionArry[widgetNumber].SelectedIndex != 8))
            {
                data[1] = (byte)RemoteConditionOutputArry[widgetNumber].SelectedIndex;  //联动设备输出
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 7)
            {
                // Only AO positions 0 and 1 are accepted. A -1 selection fails here before
                // anything is sent.
                if (RemoteConditionOutputArry[widgetNumber].SelectedIndex != 0 && RemoteConditionOutputArry[widgetNumber].SelectedIndex != 1)
                {
                    return (false);
                }

                // For example, AO position 1 gives 0xD1.
                data[1] = (byte)(RemoteConditionOutputArry[widgetNumber].SelectedIndex + 0xD0);  //联动设备输出
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 8)
            {
                if (RemoteConditionOutputArry[widgetNumber].SelectedIndex != 0 && RemoteConditionOutputArry[widgetNumber].SelectedIndex != 1)
                {
                    return (false);
                }

                // For example, AO position 0 gives 0xE0.
                data[1] = (byte)(RemoteConditionOutputArry[widgetNumber].SelectedIndex + 0xE0);  //联动设备输出
            }

            //根据动作方式的选择框，选择发送的命令
            data[2] = (byte)(RemoteConditionOutputActionArry[widgetNumber].SelectedIndex + 1);

            //根据选项框的选择，设定索引
            if (RemoteConditionArry[widgetNumber].SelectedIndex != 0)
            {
                // Non-zero sources send VOLTAGE plus the source index, so source 3 sends VOLTAGE +
                // 3. The local path sends the raw index instead, and 0xFF for keys.
                data[3] = (byte)(RemoteConditionArry[widgetNumber].SelectedIndex + VOLTAGE);  //输入 11/12  为检测条
            }
            else
            {
                // Source 0 sends 0.
                data[3] = (byte)(RemoteConditionArry[widgetNumber].SelectedIndex);  //输入 11/12  为检测条
            }

            //构建发送阈值
            if (RemoteConditionThresholdArry[widgetNumber].Text == "")     //为空时赋值
            {
                // An empty threshold sends zero and skips the range checks.
                data[4] = 0;
                data[5] = 0;
            }
            else
            {
                // Non-numeric text throws FormatException here. It reaches RemoteConditional_Set's
                // catch, which prints the message and sends nothing.
                float vs = float.Parse(RemoteConditionThresholdArry[widgetNumber].Text);//获取阈值

                if (UpperLimit == 1)        //温度处理      
                {
                }
                else if (UpperLimit == 2)    //电压处理
                    {
                    // The range is 0–10000 mV. A failure sets get_all to false and returns false,
                    // so the caller sends nothing.
                    if (vs < 0 || vs > 10000)
                    {
                        get_all = false;
                        Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                        return (false);
                    }

                    // The high byte is vs/256 truncated, so 2560 gives 10.
                    data[4] = (byte)(vs / 256); data[5] = (byte)vs;
                }
                else if (UpperLimit == 3)   //电流处理
                    {
                    // The range is 0–20000 uA, checked the same way as voltage.
                    if (vs < 0 || vs > 20000)
                    {
                        get_all = false;
                        Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                        return (false);
                    }

                    data[4] = (byte)(vs / 256); data[5] = (byte)vs;
                }
                else
                {
                    // DI and key thresholds are split without a range check.
                    data[4] = (byte)(vs / 256); data[5] = (byte)vs;
                }
            }

            //远程 设备/模块 地址
            if (RemoteConditionDeviceAddressArry[widgetNumber].Text == "")   //为空时赋值
            {
                // An empty address sends zero.
                data[6] = 0;
                data[7] = 0;
            }
            else
            {
                // The address is parsed as an int and keeps only its low 8 bits in the default
                // unchecked context, so 300 becomes 44. Non-numeric text throws to the caller's
                // catch. data[7] is always 0.
                data[6] = (byte)Convert.ToInt32(RemoteConditionDeviceAddressArry[widgetNumber].Text);
                data[7] = 0;
            }

            // Reached only when every check above passed, so the caller may send data.
            return (true);
        }
        #endregion
        #endregion
        #region /* 修改阈值参数只能输入数据 */

        //阈值安全判断函数以下是对应的是阈值判断函数
        private void textBox_Conditional_1_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (0x08) and '-' get through. Setting Handled suppresses any
            // other typed character, so a decimal point cannot be typed even though float.Parse
            // would accept one.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08 && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            // A minus is accepted only while the box is empty, which makes it the first character.
            // The check looks at the text length, not the caret position.
            if (e.KeyChar == '-')
            {
                if (textBox_Conditional_1_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter for row 2: digits, backspace, and a minus only into an empty box.
        /// </summary>
        private void textBox_Conditional_2_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08 && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-')
            {
                if (textBox_Conditional_2_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter for row 3's threshold box.
        /// </summary>
        private void textBox_Conditional_3_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08 && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-')
            {
                if (textBox_Conditional_3_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter for row 4's threshold box.
        /// </summary>
        private void textBox_Conditional_4_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08 && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-')
            {
                if (textBox_Conditional_4_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter for row 5's threshold box.
        /// </summary>
        private void textBox_Conditional_5_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08 && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-')
            {
                if (textBox_Conditional_5_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter for row 6's threshold box.
        /// </summary>
        private void textBox_Conditional_6_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08 && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-')
            {
                if (textBox_Conditional_6_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter for row 7's threshold box. It reads row 7's own text length for the minus
        /// check, so a copy for another row must change that reference too.
        /// </summary>
        private void textBox_Conditional_7_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08 && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-')
            {
                if (textBox_Conditional_7_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
    }
}
