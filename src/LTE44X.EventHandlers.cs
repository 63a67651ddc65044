/*
 * Drives the device-configuration form: dependent dropdowns that refill when a selection changes,
 * keypress filters on the numeric text boxes, and buttons that talk to the device over the serial
 * port on a worker thread. Button handlers share the isThreadAlive flag and MainThread. Each
 * handler runs on the UI thread, returns if the flag is set, otherwise sets it and starts one
 * worker, which clears the flag when done. A remote-condition row goes through Protocolpreparation
 * into an 8-byte payload, is framed at a row-specific register offset, sent, and answered by a
 * wait for the reply. Report rows chain type, then start address, then length lists.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace TALVEBEX
{
    public partial class LTE44X:NormalFromClass
    {
        #region 事件文件
        #region 远程条件控制
        //ASS

        //异步改变远程条件控制输出
        private void AsynchrousChangeRemoteConditionUnputLinkage(int WidgetIndex, int SelectedIndex)
        {
            // Fills the input list of one remote-condition row from the chosen condition type.
            // WidgetIndex is 0-based and indexes RemoteConditionInputArry directly; an index past
            // the array's end throws and is reported through the catch.
            try
            {
                // The list is cleared first so that repeated type changes replace the items
                // instead of piling new ones onto the old.
                RemoteConditionInputArry[WidgetIndex].Items.Clear();
                // Condition indices 1, 2 and 6 offer digital inputs, 3 and 4 offer the nine analog
                // sources, and 5 offers keys. These groupings must stay in step with the matching
                // branches in Protocolpreparation, which turns the chosen input index back into a
                // protocol byte.
                switch (SelectedIndex)
                {
                    case 1://DI1 上升沿
                    case 2://DI1 下降沿
                    case 6://电平
                        RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] {
                        "DI-1",
                        "DI-2",
                        "DI-3",
                        "DI-4"});
                        break;
                    // The order of these nine entries is what Protocolpreparation's analog branch
                    // relies on: index 0 is temperature, 1 to 4 are the voltages, 5 to 8 are the
                    // currents. Reordering them would send the wrong channel code.
                    case 3://AD上限
                    case 4://AD下限
                        RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] {
                        "温度",
                        "电压1",
                        "电压2",
                        "电压3",
                        "电压4",
                        "电流1",
                        "电流2",
                        "电流3",
                        "电流4"});
                        break;
                    case 5://按键
                        RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] {
                        "按键1",
                        "按键2",
                        "按键3",
                        "按键4"});
                        break;
                    // Condition 0 and any index outside 1..6 fall back to the digital-input list,
                    // so the input combo is never left empty.
                    default:
                        RemoteConditionInputArry[WidgetIndex].Items.AddRange(new object[] {
                        "DI-1",
                        "DI-2",
                        "DI-3",
                        "DI-4"});
                        break;
                }
                // Preselects the second entry rather than the first. Every list built above has at
                // least four items, so index 1 always exists.
                RemoteConditionInputArry[WidgetIndex].SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad row index, is only printed, and the method returns
                // normally.
                Printf("\r\n AsynchrousChangeRemoteConditionUnputLinkage"+ ex.Message.ToString());
            }
        }


        //输入选择改变
        private void InputConditionSelectedItemChange(int WidgetIndex, int SelectedIndex)
        {
            //改变输入列表
            // Invoke waits until the UI thread has rebuilt the list, so the code after this can
            // read the new selection.
            RemoteConditionInputArry[WidgetIndex].Invoke(new DelegateIntInt(AsynchrousChangeRemoteConditionUnputLinkage), WidgetIndex, SelectedIndex);
        }

        //1设置
        private void Button11_Click(object sender, EventArgs e)
        {

            // Button11 configures remote-condition row 0. Button10 down to Button4 do the same for
            // rows 1 to 7, so the row number rises as the button number falls.
            try
            {
                // The busy check and the set that follows both run on the UI thread. A click made
                // while a worker holds the flag is therefore dropped without any message.
                if (!isThreadAlive)
                {
                    isThreadAlive = true;
                    // RemoteConditional_Set takes its row as a boxed int through
                    // ParameterizedThreadStart and unboxes it itself.
                    MainThread = new Thread(new ParameterizedThreadStart(RemoteConditional_Set));
                    MainThread.Start(0);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Same as Button11, but for row 1.
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {


            try
            {
                if (!isThreadAlive)
                {
                    isThreadAlive = true;
                    MainThread = new Thread(new ParameterizedThreadStart(RemoteConditional_Set));
                    MainThread.Start(1);
                }
            }
            catch
            {

            }
        }

        private void Button9_Click(object sender, EventArgs e)
        {

            try
            {
                if (!isThreadAlive)
                {
                    isThreadAlive = true;
                    MainThread = new Thread(new ParameterizedThreadStart(RemoteConditional_Set));
                    MainThread.Start(2);
                }
            }
            catch
            {

            }
        }

        private void Button8_Click(object sender, EventArgs e)
        {

            try
            {
                if (!isThreadAlive)
                {
                    isThreadAlive = true;
                    MainThread = new Thread(new ParameterizedThreadStart(RemoteConditional_Set));
                    MainThread.Start(3);
                }
            }
            catch
            {

            }
        }

        private void Button7_Click(object sender, EventArgs e)
        {

            try
            {
                if (!isThreadAlive)
                {
                    isThreadAlive = true;
                    MainThread = new Thread(new ParameterizedThreadStart(RemoteConditional_Set));
                    MainThread.Start(4);
                }
            }
            catch
            {

            }
        }

        private void Button6_Click(object sender, EventArgs e)
        {

            try
            {
                if (!isThreadAlive)
                {
                    isThreadAlive = true;
                    MainThread = new Thread(new ParameterizedThreadStart(RemoteConditional_Set));
                    MainThread.Start(5);
                }
            }
            catch
            {

            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {

            try
            {
                if (!isThreadAlive)
                {
                    isThreadAlive = true;
                    MainThread = new Thread(new ParameterizedThreadStart(RemoteConditional_Set));
                    MainThread.Start(6);
                }
            }
            catch
            {

            }
        }

        private void Button4_Click(object sender, EventArgs e)
        {

            try
            {
                if (!isThreadAlive)
                {
                    isThreadAlive = true;
                    MainThread = new Thread(new ParameterizedThreadStart(RemoteConditional_Set));
                    MainThread.Start(7);
                }
            }
            catch
            {

            }
        }

        //设置 远程条件控制
        private void RemoteConditional_Set(object IntObject)
        {
            try
            {
                // NotOpenPort returns early from inside the try, so the finally below still clears
                // isThreadAlive.
                if (NotOpenPort()) return;

                // The argument must be a boxed int; any other type throws InvalidCastException,
                // which the catch prints.
                int i = (int)IntObject;
                byte[] data = new byte[VOLTAGE];
                // Each row owns a block of 16 registers starting at CONDITION_CTL1. For row 3 the
                // offset becomes 48, so the frame targets CONDITION_CTL1 + 48.
                int Offset = 16;
                int MaxLength = 16;
                byte Length = ((byte)MaxLength);

                byte[] Contend = new byte[8];
                Offset *= i;

                // Protocolpreparation reads the row's widgets and fills Contend. A false return
                // means an out-of-range threshold; nothing is sent, and the range message has
                // already been printed there.
                if (!Protocolpreparation(i, ref Contend))
                {
                    Printf("\r\n数据输入有误\r\n");
                    return;
                }

                // The 8-byte payload is framed with the device address, the row's register
                // address, a count of 4 and a length of 16. The reply check below waits using the
                // same 16.
                byte[] Instr_Frame = SendTrainCyclostyle(dev_addr, Contend, (ushort)(CONDITION_CTL1 + Offset), 4, Length);
                SendDataToSerialPort(Instr_Frame); //发送数据    

                // Waits up to WatiTime for a reply from dev_addr. Success prints nothing; only a
                // missing or wrong reply is reported.
                if (!WaitRespondData(dev_addr, 16, WatiTime))
                {
                    Printf("\r\n 远程条件控制设置 失败");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
            }
            finally
            {
                // Clearing the flag here, on every exit path, is what lets the next Set click
                // start a new worker.
                isThreadAlive = false;
            }
        }

        //远程DO命令上报参数
        private void RemoteConditionaltime()
        {
            try
            {

                if (NotOpenPort()) return;

                // The trimmed text is written back to the box and also kept in DotimeTextbox_Text
                // for other code to read.
                DotimeTextbox.Text = DotimeTextbox.Text.Trim();
                DotimeTextbox_Text = DotimeTextbox.Text;

                // Empty or non-numeric text makes Convert.ToInt32 throw FormatException, which the
                // catch below prints; nothing is sent in that case.
                int i = Convert.ToInt32(DotimeTextbox.Text);

                byte[] Contend = new byte[2];
                // The interval is sent high byte first in two bytes. For example, 300 gives
                // Contend[0] = 0x01 and Contend[1] = 0x2C. Values above 65535 lose their upper
                // bits.
                Contend[1] = (byte)((i) & 0xff);
                Contend[0] = (byte)((i) >> 8);

                // The target register is a fixed literal here, unlike the computed row addresses
                // in RemoteConditional_Set, and the frame is built with a count of 1 and a length
                // of 6.
                byte[] Instr_Frame = SendTrainCyclostyle(dev_addr, Contend, (ushort)21248, 1, 6);//添加长度
                SendDataToSerialPort(Instr_Frame); //发送数据    

                // The reply wait uses the same length of 6 that was passed to the frame builder.
                if (!WaitRespondData(dev_addr, 6, WatiTime))
                {
                    Printf("\r\n 远程DO跟随DI定时上报时间 失败");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
            }
        }

        //转数组
        private Boolean  Protocolpreparation(int widgetNumber, ref byte[] data)
        {
            // key_type records which range check the threshold needs: 0 means none, 1 temperature,
            // 2 voltage, 3 current. It stays 0 for digital, key and unmatched inputs, so their
            // thresholds go through unchecked.
            int key_type=0;
            // Layout of the 8 bytes: 0 is the input source, 1 the output, 2 the action, 3 the
            // condition type, 4 and 5 the threshold, 6 the device address and 7 always zero.
            // Condition 0 writes nothing to byte 0, which keeps the zero of the fresh array
            // RemoteConditional_Set passes in.
            if ((RemoteConditionArry[widgetNumber].SelectedIndex == 1) ||( RemoteConditionArry[widgetNumber].SelectedIndex == 2) || (RemoteConditionArry[widgetNumber].SelectedIndex == 6))
            {
                // The digital input's list position is added to the DIGITAL_INPUT base, so DI-1
                // maps to the base itself and DI-4 to base + 3.
                data[0] = (byte)(RemoteConditionInputArry[widgetNumber].SelectedIndex + DIGITAL_INPUT);
                key_type = 0;
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 3 || RemoteConditionArry[widgetNumber].SelectedIndex == 4)
            {

                // Maps the nine analog list positions to channel codes in the same order the input
                // list is filled. The first voltage and first current use named constants, while
                // the other channels use the literal codes shown beside them.
                if (RemoteConditionInputArry[widgetNumber].SelectedIndex == 0)
                {
                    data[0] = TEMPERATURE;
                    key_type = 1;
                }
                else if (RemoteConditionInputArry[widgetNumber].SelectedIndex == 1)
                {
                    data[0] = VOLTAGE;
                    key_type = 2;
                }
                else if (RemoteConditionInputArry[widgetNumber].SelectedIndex == 2)
                {
                    data[0] = 0x81; //VOLTAGE2 = 0x81,
                    key_type = 2;
                }
                else if (RemoteConditionInputArry[widgetNumber].SelectedIndex == 3)
                {
                    data[0] = 0x82; //VOLTAGE3 = 0x82,
                    key_type = 2;
                }
                else if (RemoteConditionInputArry[widgetNumber].SelectedIndex == 4)
                {
                    data[0] = 0x83; // VOLTAGE4 = 0x83,
                    key_type = 2;
                }
                else if (RemoteConditionInputArry[widgetNumber].SelectedIndex == 5)
                {
                    data[0] = CURRENT;
                    key_type = 3;
                }
                else if (RemoteConditionInputArry[widgetNumber].SelectedIndex == 6)
                {
                    data[0] = 0xc1;//CURRENT2 = 0xc1,
                    key_type = 3;
                }
                else if (RemoteConditionInputArry[widgetNumber].SelectedIndex == 7)
                {
                    data[0] = 0xc2; //  CURRENT3 = 0xc2,
                    key_type = 3;
                }
                else if (RemoteConditionInputArry[widgetNumber].SelectedIndex == 8)
                {
                    data[0] = 0xc3;// CURRENT4 = 0xc3,
                    key_type = 3;
                }
                else
                {
                    // An input index outside 0..8, such as -1 when nothing is selected, sends a
                    // zero source and leaves key_type at 0, which skips the range check.
                    data[0] = 0;
                }
            }
            else if (RemoteConditionArry[widgetNumber].SelectedIndex == 5)
            {
                // For key conditions, the key's list position is added to the KEY base, in the
                // same way as for digital inputs.
                data[0] = (byte)(RemoteConditionInputArry[widgetNumber].SelectedIndex + KEY);
            }

            // The output list position is sent as is, so the first output is 0.
            data[1] = (byte)(RemoteConditionOutputArry[widgetNumber].SelectedIndex);
            // Actions are sent one-based: the first action in the list goes out as 1.
            data[2] = (byte)(RemoteConditionOutputActionArry[widgetNumber].SelectedIndex + 1);

            // Condition 0 is sent as a plain 0. Any other condition index is shifted by the
            // VOLTAGE constant, so condition 3 becomes VOLTAGE + 3.
            if (RemoteConditionArry[widgetNumber].SelectedIndex != 0)
            {
                data[3] = (byte)(RemoteConditionArry[widgetNumber].SelectedIndex + VOLTAGE);
            }
            else
            {
                data[3] = (byte)(RemoteConditionArry[widgetNumber].SelectedIndex);
            }

            //阀值
            if (RemoteConditionThresholdArry[widgetNumber].Text == "")
            {
                // An empty threshold box sends a zero threshold and skips every range check.
                data[4] = 0;
                data[5] = 0;
            }
            else
            {
                // float.Parse follows the current culture and throws on text such as a lone "-".
                // The exception propagates to RemoteConditional_Set, whose catch prints it and
                // whose finally releases the busy flag.
                float temp_value = float.Parse(RemoteConditionThresholdArry[widgetNumber].Text);
                //温度 -100~200，放大100倍
                if (key_type == 1)
                {
                    // Temperatures are limited to -100 to 200. A rejected value clears get_all and
                    // makes the whole Set abort before anything is sent.
                    if (temp_value < -100 || temp_value > 200)
                    {
                        get_all = false;

                        Printf("温度范围为-100~200，请重新输入！！！\r\n");
                        return false;
                    }
                    // Temperature goes out in hundredths, so 25.5 becomes 2550.
                    temp_value *= 100;
                    if (temp_value < 0)
                    {
                        // A negative scaled temperature is wrapped into 16 bits. For example,
                        // -12.5 becomes -1250 and then 64286, which is 0xFB1E.
                        temp_value = 0x10000 + temp_value;//负温度补码  -1 -> 0xffff
                    }
                }
                //电压 0~10000 
                else if (key_type == 2)
                {
                    // Voltages must lie within 0 to 10000 mV and are sent unscaled.
                    if (temp_value < 0 || temp_value > 10000)
                    {
                        get_all = false;
                        Printf("电压范围为0~10000mV，请重新输入！！！\r\n");
                        return false;
                    }
                }
                //电流 0~20000  
                else if (key_type == 3)
                {
                    // Currents must lie within 0 to 20000 uA and are sent unscaled.
                    if (temp_value < 0 || temp_value > 20000)
                    {
                        get_all = false;
                        Printf("电流范围为0~20000uA，请重新输入！！！\r\n");
                        return false;
                    }
                }
                // data[4] takes the value divided by 256 and truncated. For 5000 mV that is 19,
                // and for the wrapped 64286 it is 251 (0xFB).
                data[4] = (byte)(temp_value / 256);
                // data[5] is the whole float value cast directly to a byte.
                data[5] = (byte)(temp_value);
            }


            // The optional device address fills only data[6], and an empty box sends 0.
            // Convert.ToInt32 throws on non-numeric text, and numbers above 255 keep only their
            // low eight bits in the byte cast.
            if (RemoteConditionDeviceAddressArry[widgetNumber].Text == "")
            {
                data[6] = 0;
                data[7] = 0;
            }
            else
            {
                data[6] = (byte)(Convert.ToInt32( RemoteConditionDeviceAddressArry[widgetNumber].Text));
                data[7] = 0;
            }
            // Returns true once all eight bytes are filled. Only the three range failures above
            // return false.
            return true;
        }
        #endregion

        #region 通讯设置文件
  


        //阈值
        private void textBox_Conditional_1_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace (char 8) and the minus sign (char 45); every other
            // key is swallowed by setting Handled.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8) && (e.KeyChar != (char)45))
            {
                e.Handled = true;
            }

            // A minus is accepted only while the box is empty, so it can appear only as the first
            // character typed. Decimal points are always refused, so thresholds are typed as whole
            // numbers.
            if (e.KeyChar == '-')
            {
                if (textBox_Conditional_1_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter as the first threshold box, but checking the second box's text for the
        /// minus-sign rule.
        /// </summary>
        private void textBox_Conditional_2_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8) && (e.KeyChar != (char)45))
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

        private void textBox_Conditional_3_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8) && (e.KeyChar != (char)45))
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

        private void textBox_Conditional_4_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8) && (e.KeyChar != (char)45))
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

        private void textBox_Conditional_5_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8) && (e.KeyChar != (char)45))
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

        private void textBox_Conditional_6_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8) && (e.KeyChar != (char)45))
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

        private void textBox_Conditional_7_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8) && (e.KeyChar != (char)45))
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

        private void textBox_Conditional_8_threshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8) && (e.KeyChar != (char)45))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-')
            {
                if (textBox_Conditional_8_threshold.Text.Length > 0)
                {
                    e.Handled = true;
                }
            }
        }
      

        /// <summary>
        /// This box and the next three accept only digits and backspace; no minus sign is allowed
        /// here.
        /// </summary>
        private void dtu_port_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void modbus_addr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void output_status_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }
        private void rs485_mode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        #region 版本
        //读取单片机编译信息
        private void Button23_Click(object sender, EventArgs e)
        {

            try
            {

                // While another worker is running, the compile-info box is cleared and the click
                // is ignored.
                if (isThreadAlive)
                { LoadTextBoxText(MicoComplation, ""); return; }

                isThreadAlive = true;
                // Starts the compile-information read on a new thread, which clears isThreadAlive
                // when it finishes.
                MainThread = new Thread(new ThreadStart(Read));
                MainThread.Start();
            }
            catch (Exception ex)
            {
                // Reached only if starting the thread fails; the flag is released here because
                // Read will never run to clear it.
                LoadTextBoxText(MicoComplation, "");
                Printf("\r\n 读取单片机编译信息："+ ex.Message.ToString());
                isThreadAlive = false;
            }
        }



        private void Read()
        {
            try
            {
                // A false result or an exception both blank the compile-information box, so stale
                // text from an earlier read is not left showing.
                if (!GetMicoComplationInformation())
                {
                    LoadTextBoxText(MicoComplation, "");
                    Printf("\r\n 读取单片机编译信息 错误");
                }
            }
            catch(Exception ex )
            {
                LoadTextBoxText(MicoComplation, "");
                Printf("\r\n 读取单片机编译信息 错误：" + ex.Message.ToString());
            }
            finally
            {
                // The busy flag is released whether the read succeeded, failed or threw.
                isThreadAlive = false;
            }
        }

        private void ReadTransactionCGMR()
        {
            try
            {
                // A false result only prints a message. The version box is blanked only when an
                // exception is thrown.
                if (!ReadTransModeVersion())
                {
                    Printf("\r\n 读取通讯模块版本 错误");
                }

            }
            catch (Exception ex)
            {
                // Clears the module-version box so that a failed read does not leave an older
                // value showing.
                LoadTextBoxText(TxtTransModeVerions, "");
                Printf("\r\n 读取通讯模块版本 错误：" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        //读取通讯模块版本
        private void button95_Click(object sender, EventArgs e)
        {

            try
            {
                if (isThreadAlive)
                { LoadTextBoxText(TxtTransModeVerions, ""); return; }

                isThreadAlive = true;
                MainThread = new Thread(new ThreadStart(ReadTransactionCGMR));
                MainThread.Start();
            }
            catch (Exception ex)
            {
                LoadTextBoxText(TxtTransModeVerions, "");
                Printf("\r\n 设置GPRS使能："+ ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion


        #region 指定传输

        //读取 指定传输版本号

        private void ReadSpecialVersion()
        {
            try
            {
                // errorStr is reset before the three reads, and whatever it holds at the end is
                // printed. If it is still empty when the reads finish, the fixed completion
                // message is printed instead.
                errorStr = "";
                get_mcu_hw_ver();//读取机型版本
                get_dev_name();//读取机型
               

                get_mcu_sw_ver(); //读取版本号
            }
            catch (Exception ex)
            {
                errorStr += "\r\n 读取版本号错误：" + ex.Message.ToString();
            }
            finally
            {
                if (errorStr == "")
                {
                    errorStr += "读取版本号 完成";
                }
                // The collected text is printed and the busy flag cleared on every path, including
                // after an exception in one of the reads.
                Printf(errorStr);
                isThreadAlive = false;
            }
        }
        private void BtnReadVerison_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other buttons, this one queues its work through AddMyList instead of
                // starting MainThread or checking isThreadAlive here.
                AddMyList(ReadSpecialVersion);
            }
            catch (Exception ex)
            {
                Printf("\r\n 定点传输地址：" + ex.Message.ToString());
            }
        }


        #endregion



        #region 4G信息

        private void Button26_Click(object sender, EventArgs e)
        {
            try
            {

                // While another worker holds the flag, this click and the next three ICCID, CSQ
                // and base-station clicks return without any message.
                if (isThreadAlive)
                { return; }
                   
                isThreadAlive = true;
                MainThread = new Thread(new ThreadStart(Read2));
                MainThread.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取IMEI号："+ ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Read2()
        {
            // The IMEI read's result is not acted on here; the busy flag is cleared either way.
            if (!ReadIMEINumberFunction())
            {
            }
            isThreadAlive = false;
        }

        //ICCID 读取

        private void Button27_Click(object sender, EventArgs e)
        {

            try
            {
                if (isThreadAlive)
                { return; }

                isThreadAlive = true;
                MainThread = new Thread(new ThreadStart(ReadICCIDNumberFunction1));
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取ICCID 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void ReadICCIDNumberFunction1()
        {
            // Wrapper that lets the ICCID read run as a ThreadStart and releases the busy flag
            // once the read returns.
            ReadICCIDNumberFunction();
            isThreadAlive = false;
        }


        private void Button28_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                { return; }

                isThreadAlive = true;
                MainThread = new Thread(new ThreadStart(ReadCSQNumberFucntion1));
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取ICCID 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void ReadCSQNumberFucntion1()
        {
            ReadCSQNumberFucntion();
            isThreadAlive = false;
        }

        private void Button29_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                { return; }

                isThreadAlive = true;
                MainThread = new Thread(new ThreadStart(ReadBaseStationNumberFunction1));
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取基站信息 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void ReadBaseStationNumberFunction1()
        {
            ReadBaseStationNumberFunction();
            isThreadAlive = false;
        }


        private void Button30_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                { return; }

                isThreadAlive = true;
                // Starts SetGPSReportEnableFunction directly, with no wrapper in this file around
                // it.
                MainThread = new Thread(new ThreadStart(SetGPSReportEnableFunction));
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置GPRS使能：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        //设置TCP Modbus
        private void Button32_Click(object sender, EventArgs e)
        {
            try
            {
                // The TCP Modbus and coordinate buttons print a busy notice instead of ignoring
                // the click silently.
                if (isThreadAlive)
                {
                    Printf("\r\n 其他线程正在运行中"); return;
                }

                isThreadAlive = true;
                MainThread = new Thread(new ThreadStart(SetTCPModbusFunction));
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置GPRS使能："+ ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        //读取经纬度
        private void Button31_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    Printf("\r\n 其他线程正在运行中"); return;
                }

                isThreadAlive = true;
                MainThread = new Thread(new ThreadStart(ReadGPSInnformationFunction1));
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取经纬度："+ ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void ReadGPSInnformationFunction1()
        {
            ReadGPSInnformationFunction();
            isThreadAlive = false;
        }

        #endregion

        #endregion

        //类型联动 类型选择改变

        #region 1-10组参数联动

        private void S1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BeginInvoke queues the type refresh for row 1 on the UI thread, to run after this
            // event handler returns. S2 to S10 pass rows 2 to 10 in the same way, and
            // TypeChangeFunction converts the 1-based row to a 0-based index.
            s1.BeginInvoke(new DelegateInt(TypeChangeFunction), 1);
        }

        private void S2_SelectedIndexChanged(object sender, EventArgs e)
        {
            s2.BeginInvoke(new DelegateInt(TypeChangeFunction), 2);
        }

        private void S3_SelectedIndexChanged(object sender, EventArgs e)
        {
            s3.BeginInvoke(new DelegateInt(TypeChangeFunction), 3);
        }

        private void S4_SelectedIndexChanged(object sender, EventArgs e)
        {
            s4.BeginInvoke(new DelegateInt(TypeChangeFunction), 4);
        }

        private void S5_SelectedIndexChanged(object sender, EventArgs e)
        {
            s5.BeginInvoke(new DelegateInt(TypeChangeFunction), 5);
        }

        private void S6_SelectedIndexChanged(object sender, EventArgs e)
        {
            s6.BeginInvoke(new DelegateInt(TypeChangeFunction), 6);
        }

        private void S7_SelectedIndexChanged(object sender, EventArgs e)
        {
            s7.BeginInvoke(new DelegateInt(TypeChangeFunction), 7);
        }

        private void S8_SelectedIndexChanged(object sender, EventArgs e)
        {
            s8.BeginInvoke(new DelegateInt(TypeChangeFunction), 8);
        }

        private void S9_SelectedIndexChanged(object sender, EventArgs e)
        {
            s9.BeginInvoke(new DelegateInt(TypeChangeFunction), 9);
        }

        private void S10_SelectedIndexChanged(object sender, EventArgs e)
        {
            s10.BeginInvoke(new DelegateInt(TypeChangeFunction), 10);
        }

        //选择地址
        private void N1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Queues a refill of row 1's length list after its start-address selection changes. N2
            // to N10 do the same for rows 2 to 10.
            n1.BeginInvoke(new DelegateInt(StartAddressChange), 1);
        }

        private void N2_SelectedIndexChanged(object sender, EventArgs e)
        {
            n2.BeginInvoke(new DelegateInt(StartAddressChange), 2);
        }

        private void N3_SelectedIndexChanged(object sender, EventArgs e)
        {
            n3.BeginInvoke(new DelegateInt(StartAddressChange), 3);
        }

        private void N4_SelectedIndexChanged(object sender, EventArgs e)
        {
            n4.BeginInvoke(new DelegateInt(StartAddressChange), 4);
        }

        private void N5_SelectedIndexChanged(object sender, EventArgs e)
        {
            n5.BeginInvoke(new DelegateInt(StartAddressChange), 5);
        }

        private void N6_SelectedIndexChanged(object sender, EventArgs e)
        {
            n6.BeginInvoke(new DelegateInt(StartAddressChange), 6);
        }

        private void N7_SelectedIndexChanged(object sender, EventArgs e)
        {
            n7.BeginInvoke(new DelegateInt(StartAddressChange), 7);
        }

        private void N8_SelectedIndexChanged(object sender, EventArgs e)
        {
            n8.BeginInvoke(new DelegateInt(StartAddressChange), 8);
        }

        private void N9_SelectedIndexChanged(object sender, EventArgs e)
        {
            n9.BeginInvoke(new DelegateInt(StartAddressChange), 9);
        }

        private void N10_SelectedIndexChanged(object sender, EventArgs e)
        {
            n10.BeginInvoke(new DelegateInt(StartAddressChange), 10);
        }
        #endregion

        #region 参数方法
        //初始类型改变函数
        private void TypeChangeFunction(int Index)
        {
            try
            {
                // Callers pass 1-based row numbers, so this subtraction turns them into array
                // indices from 0 to 9.
                Index--;
                // Type indices 0 to 8 mean DO, DI, voltage, current, temperature, key, pulse, GPS
                // and off. The same numbering is used by StartAddressChange.
                switch (ReportTypeArry[Index].SelectedIndex)
                {
                    case 0://DO
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] {
                        "DO1开始",
                        "DO2开始",
                        "DO3开始",
                        "DO4开始"});
                        // Clear drops the selection to -1, so setting it to 0 here always changes
                        // the selected index. That change raises the combo's SelectedIndexChanged
                        // event.
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 1://DI
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] {
                        "DI1开始",
                        "DI2开始",
                        "DI3开始",
                        "DI4开始"});
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 2://Voltage
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] {
                           "电压1开始",
                           "电压2开始",
                           "电压3开始",
                           "电压4开始"});
                        ReportStartAddressArry[Index].SelectedIndex = 0;

                        break;
                    case 3://Current
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] {
                           "电流1开始",
                           "电流2开始",
                           "电流3开始",
                           "电流4开始"});
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    // Temperature, GPS and off offer just one start entry, so their start
                    // selection is always index 0.
                    case 4://Temperature
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] {
                           "温度1开始"});
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 5://Key
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] {
                           "按键1开始",
                           "按键2开始",
                           "按键3开始",
                           "按键4开始"});
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 6://Pulse
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] {
                           "脉冲1开始",
                           "脉冲2开始",
                           "脉冲3开始",
                           "脉冲4开始"});
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    case 7://GPS信息
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] {
                           "GPS信息"});
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;

                    case 8://关闭                        
                        ReportStartAddressArry[Index].Items.Clear();
                        ReportStartAddressArry[Index].Items.AddRange(new object[] {
                           "关闭"});
                        ReportStartAddressArry[Index].SelectedIndex = 0;
                        break;
                    // Any other type index, such as -1 when nothing is selected, leaves the
                    // start-address list as it was.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n TypeChangeFunction"+ ex.Message.ToString());
            }
        }
        //开始地址改变函数
        private void StartAddressChange(int Index)
        {
            try
            {
                Index--;
                // Dispatches on the row's type, not on the start address. Each helper then reads
                // the start-address selection itself to build the length list.
                switch (ReportTypeArry[Index].SelectedIndex)
                {
                    case 0://DO
                        DO_TypeChange(Index);
                        break;
                    case 1:
                        DI_TypeChange(Index);
                        break;
                    case 2:
                        Voltage_TypeChange(Index);
                        break;
                    case 3:
                        Current_TypeChange(Index);
                        break;
                    case 4:
                        Temperature_TypeChange(Index);
                        break;
                    case 5:
                        Key_TypeChange(Index);
                        break;
                    case 6:
                        Pulse_TypeChange(Index);
                        break; ;
                    case 7:
                        GPS_Info(Index);
                        break;

                    case 8:
                        CloseChange(Index);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n StartAddressChange"+ ex.Message.ToString());
            }
        }
        //DO改变长度
        private void DO_TypeChange(int Index)
        {
            // Starting at DO number k+1 offers 4-k lengths, listed longest first. For example, a
            // start index of 1 (DO2) gives three choices, from DO2 to DO4 down to DO2 alone, and
            // the longest is preselected.
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                case 0:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] {
                        "DO1,2,3,4上报",
                        "DO1,2,3上报",
                        "DO1,2上报",
                        "仅DO1上报"});
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 1:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] {
                        "DO2,3,4上报",
                        "DO2,3上报",
                         "仅DO2上报"
                       });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 2:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] {
                        "DO3,DO4上报",
                         "仅DO3上报"
                       });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 3:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] {
                         "仅DO4上报"
                       });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                default:
                    break;
            }
        }

        //DI改变长度
        private void DI_TypeChange(int Index)
        {
            // Mirrors DO_TypeChange for digital inputs: a start index of k offers 4-k lengths,
            // listed longest first, and index -1 or anything above 3 leaves the list unchanged.
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                case 0:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] {
                        "DI1,2,DI3,4上报",
                        "DI1,2,DI3上报",
                        "DI1,2上报",
                        "仅DI1上报"});
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 1:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] {
                        "DI2,DI3,DI4上报",
                        "DI2,DI3上报",
                         "仅DI2上报"
                       });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 2:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] {
                        "DI3,DI4上报",
                         "仅DI3上报"
                       });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                case 3:
                    ReportAddressLenArry[Index].Items.Clear();
                    ReportAddressLenArry[Index].Items.AddRange(new object[] {
                         "仅DI4上报"
                       });
                    ReportAddressLenArry[Index].SelectedIndex = 0;
                    break;
                default:
                    break;
            }
        }
        #endregion
        #endregion
    }
}
