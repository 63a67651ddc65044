/*
 * Converts values typed or picked on the form into write commands for a device on the serial port,
 * one setter per setting. Each setter builds a byte payload, with 16-bit numbers sent high byte
 * first. It then passes dev_addr, the code 16, a register constant and the payload length in
 * 16-bit words to CommandArrangeFunction or CommandArrangeFunctionLastAddZero, sends the frame
 * with SendDataToSerialPort, and waits for a reply with WaitRespondData using the same code 16 and
 * the shared WatiTime. A missing reply or any exception is only logged through Printf, so every
 * setter returns normally and the caller cannot tell success from failure. Only
 * SetGPSReportEnableFunction, SetTCPModbusFunction and SetJsonMode check NotOpenPort before
 * sending; the other setters send without that check.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
        //保存加密密钥
        private void SetEncryptKey()
        {
            // Writes the encryption key from textBox85. The text is normalised, checked against
            // KEY, converted to bytes by MyConvert.StringToHex and sent as an 8-word (16-byte)
            // payload to LoRa_EncryptKey.
            try
            {
                byte[] key = new byte[16];

                // Spaces and commas are removed and written back into the textbox, so the user can
                // paste "01 02, 03" and sees the compacted text that is actually sent.
                textBox85.Text = textBox85.Text.Replace(" ", "");
                textBox85.Text = textBox85.Text.Replace(",", "");
                StrLoRaEncryptKey = textBox85.Text;
                // The check compares the character count of the cleaned text with KEY. A longer
                // key shows a message and returns before anything is sent, while an empty or short
                // key passes on to conversion.
                if (StrLoRaEncryptKey.Length > KEY)
                {
                    MessageBox.Show("\r\n 密钥小于32个HEX字节 ", "提示信息");
                    return;
                }

                int secCmdNumber = 16;

                // The text is first turned into raw character bytes with Encoding.Default.
                // StringToHex receives those bytes together with the character count, not the byte
                // count.
                byte[] strLoraEncryptkeyTmp = System.Text.Encoding.Default.GetBytes(StrLoRaEncryptKey);

                key = MyConvert.StringToHex(strLoraEncryptkeyTmp, StrLoRaEncryptKey.Length);
                // The last argument, 8, is the payload size in 16-bit words, matching the 16 key
                // bytes.
                byte[] Pack_Cmddata = CommandArrangeFunctionLastAddZero(dev_addr, secCmdNumber, LoRa_EncryptKey, key, 8);

                SendDataToSerialPort(Pack_Cmddata);
                // This reply check follows the same pattern as every setter below. A false result
                // only prints a failure line and nothing is retried.
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置机密密钥 失败");
                }

            }
            catch (Exception ex)
            {
                // Exceptions from parsing, conversion or the serial calls end up here and are only
                // printed, so the method never throws to its caller.
                Printf("\r\n 设置机密密钥 异常" + ex.Message.ToString());
            }

        }

        //保存发射地址
        private void SetTransAddress()
        {
            try
            {
                // The trimmed text is written back into the textbox before parsing.
                // Convert.ToInt32 throws FormatException on empty or non-numeric text, which the
                // catch below reports.
                textBox91.Text = textBox91.Text.Trim();
                // The IntLoRaAddress field is assigned before the range check, so a value that is
                // then rejected still stays stored in the field.
                IntLoRaAddress = Convert.ToInt32(textBox91.Text);
                // Only the upper bound is tested. A value above 65535 shows a message and returns
                // without sending anything.
                if (IntLoRaAddress > 65535)
                {
                    MessageBox.Show("\r\n 设置定点传输地址 应小于65535 ", "提示信息");
                    return;
                }

                int secCmdNumber = 16;
                byte[] TempBuff = new byte[2];

                // The address is split high byte first. For example, 1000 becomes 0x03 then 0xE8
                // (1000 / 256 = 3, 1000 & 0xFF = 232).
                TempBuff[0] = (byte)(IntLoRaAddress / 256);
                TempBuff[1] = (byte)(IntLoRaAddress & 0XFF);
                // A single 16-bit register is written, so the word count is 1.
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, LoRa_TransAddress, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置定点传输地址 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置定点传输地址 异常" + ex.Message.ToString());
            }

        }

        /// <summary>
        /// Sends the work mode to LoRa_WorkMode as one word chosen from comboBox45.
        /// </summary>
        private void SetLoRaWorkMode()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[2];

                // Index 0 sends 0x0000. Every other index, including -1 when nothing is selected,
                // sends 0x0001.
                if (comboBox45.SelectedIndex == 0)
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X00;
                }
                else
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X01;
                }

                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, LoRa_WorkMode, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置LoRa模块工作模式 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置LoRa模块工作模式 异常" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the sleep/wake-up interval to LoRa_WeakUpSleep, derived from the position selected
        /// in comboBox42.
        /// </summary>
        private void SetSleepWeakUpTime()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[2];

                // The value grows in steps of 250 from 250. Index 0 gives 250 and index 3 gives
                // 1000, sent as 0x03 0xE8; an unselected box (-1) gives 0.
                int Result = 250 + 250 * comboBox42.SelectedIndex;

                TempBuff[0] = (byte)(Result / 256);
                TempBuff[1] = (byte)(Result & 0XFF);

                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, LoRa_WeakUpSleep, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置睡眠时间 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置睡眠时间 异常" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the air transmission speed to LoRa_AirSpeed as one word taken from a fixed table
        /// indexed by comboBox44.
        /// </summary>
        private void SetAirTransSpeed()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[2];

                int Result = 0;
                // Indexes 0 to 5 map in order to 300, 1200, 2400, 4800, 9600 and 19200, so the
                // combo box items must stay in this order.
                switch (comboBox44.SelectedIndex)
                {
                    case 0:
                        Result = 300;
                        break;
                    case 1:
                        Result = 1200;
                        break;
                    case 2:
                        Result = 2400;
                        break;
                    case 3:
                        Result = 4800;
                        break;
                    case 4:
                        Result = 9600;
                        break;
                    case 5:
                        Result = 19200;
                        break;
                    // Any other index, including -1, prints a message and leaves Result at 0 for
                    // the encoding below.
                    default:
                        Printf("设置空中传输速度 错误\r\n");
                        break;

                }
                // As an example, 19200 encodes as 0x4B 0x00 and 300 encodes as 0x01 0x2C.
                TempBuff[0] = (byte)(Result / 256);
                TempBuff[1] = (byte)(Result & 0XFF);

                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, LoRa_AirSpeed, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置空中传输速度 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置空中传输速度 异常" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// Sends the address from textBox88 to LoRa_CounterpartsAddress. It uses the same trim,
        /// parse, range check and big-endian split as SetTransAddress, but keeps the value only in
        /// a local variable.
        /// </summary>
        private void SetCounterPartsAddress()
        {
            try
            {
                textBox88.Text = textBox88.Text.Trim();
                int counterPartAddress = Convert.ToInt32(textBox88.Text);
                // A value above 65535 stops here with a message, and no frame is sent.
                if (counterPartAddress > 65535)
                {
                    MessageBox.Show("\r\n 设置定点传输地址 应小于65535 ", "提示信息");
                    return;
                }

                int secCmdNumber = 16;
                byte[] TempBuff = new byte[2];

                TempBuff[0] = (byte)(counterPartAddress / 256);
                TempBuff[1] = (byte)(counterPartAddress & 0XFF);
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, LoRa_CounterpartsAddress, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置定点传输地址 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置定点传输地址 异常" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the number from textBox86 to LoRa_CounterpartsRxFrequency as one big-endian word,
        /// limited above at 65535 the same way as the address setters.
        /// </summary>
        private void SetCounterPartsFrequency()
        {
            try
            {
                textBox86.Text = textBox86.Text.Trim();
                int counterPartFrequency = Convert.ToInt32(textBox86.Text);
                if (counterPartFrequency > 65535)
                {
                    MessageBox.Show("\r\n 设置定点传输地址 应小于65535 ", "提示信息");
                    return;
                }

                int secCmdNumber = 16;
                byte[] TempBuff = new byte[2];

                TempBuff[0] = (byte)(counterPartFrequency / 256);
                TempBuff[1] = (byte)(counterPartFrequency & 0XFF);
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, LoRa_CounterpartsRxFrequency, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置定点传输地址 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置定点传输地址 异常" + ex.Message.ToString());
            }
        }




        //设置上报时间间隔
        private void SetReportTimeFunction()
        {
            // Sends the report interval to REPORTTIME as one word.
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[2];

                // Reads TextboxJsonTime, the same box SetJsonTime uses, so both registers receive
                // the same number. The text is not trimmed here and there is no range check.
                int TempValue = Convert.ToInt32(TextboxJsonTime.Text);
                // The low byte goes into index 1 and the high byte into index 0. The (byte) casts
                // keep only the low 16 bits; for example, 600 becomes 0x02 0x58.
                TempBuff[1] = (byte)((TempValue) & 0XFF);
                TempBuff[0] = (byte)((TempValue) >> 8);


                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, REPORTTIME, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 上报时间 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 上报时间 异常" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the user label text to USERLABLE as a 16-word payload of single-byte characters.
        /// It also stores the label in UserLableTextString.
        /// </summary>
        private void SetEquipmentLableFunction()
        {
            try
            {
                int secCmdNumber = 16;


                UserLableTextString = UserLableText.Text;
                char[] ContentString = UserLableTextString.ToCharArray();
                // The buffer has a fixed size of DIGITAL_INPUT bytes. Positions past the end of
                // the label stay zero.
                byte[] buffer = new byte[DIGITAL_INPUT];
                for (int i = 0; i < UserLableTextString.Length; i++)
                {
                    // Convert.ToByte throws OverflowException for a character above 255, and a
                    // label longer than the buffer throws IndexOutOfRangeException. Both cases are
                    // caught below and nothing is sent.
                    buffer[i] = Convert.ToByte(ContentString[i]);
                }
                // The word count of 16 is fixed and does not depend on the label length.
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, USERLABLE, buffer, 16);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置设备数据 失败");
                }


            }
            catch (Exception ex)
            {
                Printf("\r\n 设置设备数据 异常" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends eight switch-output report enables to SWITCHOUTPUTENABLE as eight words, one per
        /// channel, in buffer order.
        /// </summary>
        private void SetSwitchOutputReportEnable()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[16];

                // For each channel, index 0 of its combo box writes 0xFFFF and any other index,
                // including -1, writes 0x0000. The channel is set by the pair of buffer positions,
                // not by the control's name.
                if (comboBox7.SelectedIndex == 0)
                {
                    TempBuff[0] = 0XFF;
                    TempBuff[1] = 0XFF;

                }
                else
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X00;
                }

                if (comboBox16.SelectedIndex == 0)
                {
                    TempBuff[2] = 0XFF;
                    TempBuff[3] = 0XFF;

                }
                else
                {
                    TempBuff[2] = 0X00;
                    TempBuff[3] = 0X00;
                }
                if (comboBox32.SelectedIndex == 0)
                {
                    TempBuff[4] = 0XFF;
                    TempBuff[5] = 0XFF;

                }
                else
                {
                    TempBuff[4] = 0X00;
                    TempBuff[5] = 0X00;
                }

                if (comboBox34.SelectedIndex == 0)
                {
                    TempBuff[6] = 0XFF;
                    TempBuff[7] = 0XFF;

                }
                else
                {
                    TempBuff[6] = 0X00;
                    TempBuff[7] = 0X00;
                }
                // The last four channels come from comboNoWheel3, 4, 2 and 1, in that order.
                // Changing which control fills which pair changes which channel it drives.
                if (comboNoWheel3.SelectedIndex == 0)
                {
                    TempBuff[8] = 0XFF;
                    TempBuff[9] = 0XFF;

                }
                else
                {
                    TempBuff[8] = 0X00;
                    TempBuff[9] = 0X00;
                }
                if (comboNoWheel4.SelectedIndex == 0)
                {
                    TempBuff[10] = 0XFF;
                    TempBuff[11] = 0XFF;

                }
                else
                {
                    TempBuff[10] = 0X00;
                    TempBuff[11] = 0X00;
                }
                if (comboNoWheel2.SelectedIndex == 0)
                {
                    TempBuff[12] = 0XFF;
                    TempBuff[13] = 0XFF;

                }
                else
                {
                    TempBuff[12] = 0X00;
                    TempBuff[13] = 0X00;
                }
                if (comboNoWheel1.SelectedIndex == 0)
                {
                    TempBuff[14] = 0XFF;
                    TempBuff[15] = 0XFF;

                }
                else
                {
                    TempBuff[14] = 0X00;
                    TempBuff[15] = 0X00;
                }
                // 16 bytes are sent as 8 words.
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, SWITCHOUTPUTENABLE, TempBuff, 8);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 开关量输出主动上报使能 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 开关量输出主动上报使能 异常" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Sends eight switch-input report enables to SWITCHINPUTENABLE, using the same 0xFFFF /
        /// 0x0000 rule per two-byte pair as the output setter.
        /// </summary>
        private void SetSwitchInputReportEnable()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[16];

                if (comboBox8.SelectedIndex == 0)
                {
                    TempBuff[0] = 0XFF;
                    TempBuff[1] = 0XFF;

                }
                else
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X00;
                }

                if (comboBox25.SelectedIndex == 0)
                {
                    TempBuff[2] = 0XFF;
                    TempBuff[3] = 0XFF;

                }
                else
                {
                    TempBuff[2] = 0X00;
                    TempBuff[3] = 0X00;
                }
                if (comboBox33.SelectedIndex == 0)
                {
                    TempBuff[4] = 0XFF;
                    TempBuff[5] = 0XFF;

                }
                else
                {
                    TempBuff[4] = 0X00;
                    TempBuff[5] = 0X00;
                }

                if (comboBox35.SelectedIndex == 0)
                {
                    TempBuff[6] = 0XFF;
                    TempBuff[7] = 0XFF;

                }
                else
                {
                    TempBuff[6] = 0X00;
                    TempBuff[7] = 0X00;
                }

                // The upper four pairs are filled from comboNoWheel5, 7, 6 and 8, in that order.
                if (comboNoWheel5.SelectedIndex == 0)
                {
                    TempBuff[8] = 0XFF;
                    TempBuff[9] = 0XFF;

                }
                else
                {
                    TempBuff[8] = 0X00;
                    TempBuff[9] = 0X00;
                }
                if (comboNoWheel7.SelectedIndex == 0)
                {
                    TempBuff[10] = 0XFF;
                    TempBuff[11] = 0XFF;

                }
                else
                {
                    TempBuff[10] = 0X00;
                    TempBuff[11] = 0X00;
                }
                if (comboNoWheel6.SelectedIndex == 0)
                {
                    TempBuff[12] = 0XFF;
                    TempBuff[13] = 0XFF;

                }
                else
                {
                    TempBuff[12] = 0X00;
                    TempBuff[13] = 0X00;
                }
                if (comboNoWheel8.SelectedIndex == 0)
                {
                    TempBuff[14] = 0XFF;
                    TempBuff[15] = 0XFF;

                }
                else
                {
                    TempBuff[14] = 0X00;
                    TempBuff[15] = 0X00;
                }
                // 16 bytes are sent as 8 words.
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, SWITCHINPUTENABLE, TempBuff, 8);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 开关量输入主动上报使能 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 开关量输入主动上报使能 异常" + ex.Message.ToString());
            }
        }


        // 电压主动上报使能  8组
        private void SetVoltageReportEnable()
        {
            // Builds eight enable words for VOLTAGEENABLE. Each word is 0xFFFF when its combo box
            // is at index 0, and 0x0000 otherwise.
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[16];

                if (comboBox46.SelectedIndex == 0)
                {
                    TempBuff[0] = 0XFF;
                    TempBuff[1] = 0XFF;

                }
                else
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X00;
                }

                if (comboBox38.SelectedIndex == 0)
                {
                    TempBuff[2] = 0XFF;
                    TempBuff[3] = 0XFF;

                }
                else
                {
                    TempBuff[2] = 0X00;
                    TempBuff[3] = 0X00;
                }
                if (comboBox48.SelectedIndex == 0)
                {
                    TempBuff[4] = 0XFF;
                    TempBuff[5] = 0XFF;

                }
                else
                {
                    TempBuff[4] = 0X00;
                    TempBuff[5] = 0X00;
                }

                if (comboNoWheel9.SelectedIndex == 0)
                {
                    TempBuff[6] = 0XFF;
                    TempBuff[7] = 0XFF;

                }
                else
                {
                    TempBuff[6] = 0X00;
                    TempBuff[7] = 0X00;
                }


                // Pairs 4 to 7 come from comboNoWheel13, 12, 11 and 10, the reverse of their
                // numbering.
                if (comboNoWheel13.SelectedIndex == 0)
                {
                    TempBuff[8] = 0XFF;
                    TempBuff[9] = 0XFF;

                }
                else
                {
                    TempBuff[8] = 0X00;
                    TempBuff[9] = 0X00;
                }
                if (comboNoWheel12.SelectedIndex == 0)
                {
                    TempBuff[10] = 0XFF;
                    TempBuff[11] = 0XFF;

                }
                else
                {
                    TempBuff[10] = 0X00;
                    TempBuff[11] = 0X00;
                }
                if (comboNoWheel11.SelectedIndex == 0)
                {
                    TempBuff[12] = 0XFF;
                    TempBuff[13] = 0XFF;

                }
                else
                {
                    TempBuff[12] = 0X00;
                    TempBuff[13] = 0X00;
                }
                if (comboNoWheel10.SelectedIndex == 0)
                {
                    TempBuff[14] = 0XFF;
                    TempBuff[15] = 0XFF;

                }
                else
                {
                    TempBuff[14] = 0X00;
                    TempBuff[15] = 0X00;
                }
                // 16 bytes are sent as 8 words.
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, VOLTAGEENABLE, TempBuff, 8);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 电压上报使能 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 电压上报使能 异常" + ex.Message.ToString());
            }
        }

        //电压主动上报内容
        private void SetVoltageModeReportEnable()
        {
            // Sends three words to VOLTAGEDATA: a content mode from comboBox20, then two numbers
            // from textBox52 and textBox33.
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[6];

                // Index 0 gives mode word 0x0001, and every other index, including -1, gives
                // 0x0002.
                if (comboBox20.SelectedIndex == 0)
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X01;

                }
                else
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X02;
                }

                // Each number is parsed twice and split with / 256 and % 256. For example, 3300
                // gives 0x0C 0xE4. Non-numeric text throws before anything is sent.
                TempBuff[2] = (byte)(Convert.ToInt32((textBox52.Text)) / 256);
                TempBuff[3] = (byte)(Convert.ToInt32((textBox52.Text)) % 256);
                TempBuff[4] = (byte)(Convert.ToInt32((textBox33.Text)) / 256);
                TempBuff[5] = (byte)(Convert.ToInt32((textBox33.Text)) % 256);

                // 6 bytes are sent as 3 words.
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, VOLTAGEDATA, TempBuff, 3);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 电压主动上报内容 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 电压主动上报内容 异常" + ex.Message.ToString());
            }
        }



        /// <summary>
        /// Builds eight enable words for CURRENTENABLE with the same 0xFFFF / 0x0000 rule as the
        /// voltage enables.
        /// </summary>
        private void SetCurrentReportEnable()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[16];

                if (comboBox28.SelectedIndex == 0)
                {
                    TempBuff[0] = 0XFF;
                    TempBuff[1] = 0XFF;

                }
                else
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X00;
                }


                if (comboBox47.SelectedIndex == 0)
                {
                    TempBuff[2] = 0XFF;
                    TempBuff[3] = 0XFF;

                }
                else
                {
                    TempBuff[2] = 0X00;
                    TempBuff[3] = 0X00;
                }
                if (comboBox49.SelectedIndex == 0)
                {
                    TempBuff[4] = 0XFF;
                    TempBuff[5] = 0XFF;

                }
                else
                {
                    TempBuff[4] = 0X00;
                    TempBuff[5] = 0X00;
                }
                // Pairs 3 to 7 come from comboNoWheel14, then 18, 17, 16 and 15, so the order of
                // controls does not follow their numbers.
                if (comboNoWheel14.SelectedIndex == 0)
                {
                    TempBuff[6] = 0XFF;
                    TempBuff[7] = 0XFF;

                }
                else
                {
                    TempBuff[6] = 0X00;
                    TempBuff[7] = 0X00;
                }
                if (comboNoWheel18.SelectedIndex == 0)
                {
                    TempBuff[8] = 0XFF;
                    TempBuff[9] = 0XFF;

                }
                else
                {
                    TempBuff[8] = 0X00;
                    TempBuff[9] = 0X00;
                }
                if (comboNoWheel17.SelectedIndex == 0)
                {
                    TempBuff[10] = 0XFF;
                    TempBuff[11] = 0XFF;

                }
                else
                {
                    TempBuff[10] = 0X00;
                    TempBuff[11] = 0X00;
                }
                if (comboNoWheel16.SelectedIndex == 0)
                {
                    TempBuff[12] = 0XFF;
                    TempBuff[13] = 0XFF;

                }
                else
                {
                    TempBuff[12] = 0X00;
                    TempBuff[13] = 0X00;
                }
                if (comboNoWheel15.SelectedIndex == 0)
                {
                    TempBuff[14] = 0XFF;
                    TempBuff[15] = 0XFF;

                }
                else
                {
                    TempBuff[14] = 0X00;
                    TempBuff[15] = 0X00;
                }
                // 16 bytes are sent as 8 words.
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, CURRENTENABLE, TempBuff, 8);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 电流上报使能 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 电流上报使能 异常" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends three words to CURRENTDATA: a mode from comboBox37 (index 0 gives 1, otherwise 2),
        /// then numbers from textBox59 and textBox57.
        /// </summary>
        private void SetCurrentModeReportEnable()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[6];

                if (comboBox37.SelectedIndex == 0)
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X01;

                }
                else
                {
                    TempBuff[0] = 0X00;
                    TempBuff[1] = 0X02;
                }

                // High byte then low byte. For example, 500 gives 0x01 0xF4.
                TempBuff[2] = (byte)(Convert.ToInt32((textBox59.Text)) / 256);
                TempBuff[3] = (byte)(Convert.ToInt32((textBox59.Text)) % 256);
                TempBuff[4] = (byte)(Convert.ToInt32((textBox57.Text)) / 256);
                TempBuff[5] = (byte)(Convert.ToInt32((textBox57.Text)) % 256);

                // 6 bytes are sent as 3 words.
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, CURRENTDATA, TempBuff, 3);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 电流上报内容 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 电流上报内容 异常" + ex.Message.ToString());
            }
        }


        //重新 上报倒数 时间
        private void SetRelinkTime()
        {
            // Sends the relink countdown from RelinkTime to RELINKTIME as one big-endian word.
            try
            {
                RelinkTime.Text = RelinkTime.Text.Trim();
                // The trimmed text is stored in RelinkTimeText before parsing, so the field keeps
                // even text that then fails to convert.
                RelinkTimeText = RelinkTime.Text;
                int secCmdNumber = 16;
                byte[] TempBuff = new byte[2];

                int TempValue = Convert.ToInt32(RelinkTimeText);
                // The low byte goes into index 1 and the high byte into index 0. For example, 300
                // gives 0x01 0x2C.
                TempBuff[1] = (byte)((TempValue) & 0XFF);
                TempBuff[0] = (byte)((TempValue) >> 8);


                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, RELINKTIME, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 重连时间设置 失败");
                }

            }
            catch (Exception  ex )
            {
                Printf("\r\n 重连时间设置 异常" + ex.Message.ToString() + "\r\n");
            }

        }


        //重新 重连超时时长 时间
        private void SetRelinkOutTime()
        {
            // Sends the relink timeout from RelinkOutTime to RELINKOUTTIME. The text is first
            // stored in RelinkOutTimeText and then encoded as one big-endian word.
            try
            {
                RelinkOutTime.Text = RelinkOutTime.Text.Trim();
                RelinkOutTimeText = RelinkOutTime.Text;
                int secCmdNumber = 16;

                byte[] TempBuff = new byte[2];
                int TempValue = Convert.ToInt32(RelinkOutTimeText);
                TempBuff[1] = (byte)((TempValue) & 0XFF);
                TempBuff[0] = (byte)((TempValue) >> 8);


                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, RELINKOUTTIME, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 重连超时时间 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 重连超时时间 异常" + ex.Message.ToString() + "\r\n");
            }

        }

        //重新 接收超时时间 时间
        private void SetReceiveOutTimeFunction()
        {
            // Sends the receive timeout from ReceiveOutTimes to RECEIVEOUTTIME. The text is first
            // stored in ReceiveOutTimeText and then encoded as one big-endian word.
            try
            {
                ReceiveOutTimes.Text = ReceiveOutTimes.Text.Trim();
                ReceiveOutTimeText = ReceiveOutTimes.Text;
                int secCmdNumber =16;
                byte[] TempBuff = new byte[2];
                int TempValue = Convert.ToInt32(ReceiveOutTimeText);
                TempBuff[1] = (byte)((TempValue) & 0XFF);
                TempBuff[0] = (byte)((TempValue) >> 8);


                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, RECEIVEOUTTIME, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 设置接收超时时间 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置接收超时时间 异常" + ex.Message.ToString() + "\r\n");
            }

        }

        /// <summary>
        /// Writes the GPS enable word to GPSENABLE, then a fixed word of 1 through
        /// saveModBusAddress. The finally block clears isThreadAlive on every way out.
        /// </summary>
        private void SetGPSReportEnableFunction()
        {
            try
            {
                // When the port is not open the method returns here, but the finally block still
                // runs and clears isThreadAlive.
                if (NotOpenPort()) return;

                int secCmdNumber = 16;
                byte[] btTemp = new byte[2];

                // Index 0 sends 0x0000 and any other index sends 0x0001.
                if (comboBox39.SelectedIndex == 0)
                {
                    btTemp[0] = 0X00;
                    btTemp[1] = 0X00;
                }
                else
                {
                    btTemp[0] = 0X00;

                    btTemp[1] = 0X01;
                }
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, GPSENABLE, btTemp, 1);
                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 设置GPS使能函数 失败");
                }


                // This second write runs whether or not the first one got a reply. Its word count
                // is btTemp2.Length / 2 = 1.
                byte[] btTemp2 = new byte[2];
                btTemp2[0] = 0X00;
                btTemp2[1] = 0X01;
                if (!saveModBusAddress(20992, btTemp2, 16, btTemp2.Length / 2))
                {
                    Printf("\r\n保存GPRS使能失败 \r\n  ");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置GPS使能函数 异常" + ex.Message.ToString() + "\r\n");
            }
            finally
            {
                // The shared flag is cleared after success, after failure, after an exception and
                // after the early return.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Writes the enable word to TCPMODBUSEn from comboBox40: index 0 sends 0x0000, and any
        /// other index sends 0x0001. It returns early if NotOpenPort reports the port closed.
        /// </summary>
        private void SetTCPModbusFunction()
        {
            try
            {
                if (NotOpenPort()) return;

                int secCmdNumber = 16;

                byte[] btTemp = new byte[2];

                if (comboBox40.SelectedIndex == 0)
                {
                    btTemp[0] = 0X00;
                    btTemp[1] = 0X00;
                }
                else
                {
                    btTemp[0] = 0X00;

                    btTemp[1] = 0X01;
                }
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, TCPMODBUSEn, btTemp, 1);
                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 设置TCPModbus使能 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置TCPModbus使能 异常" + ex.Message.ToString() + "\r\n");
            }
        }


        /// <summary>
        /// Packs ten report groups of 4 bytes each into a 40-byte buffer and writes them to
        /// ReportInforamtion as 20 words.
        /// </summary>
        private void SetReprotTypeAndLenInformation()
        {
            try
            {

                int secCmdNumber = 16;
                byte[] btTemp = new byte[40];
                byte[] btTemp2 = new byte[4];
                // Group i is built by GenerateALLCommand from the i-th entries of the three combo
                // box arrays, so each array needs at least ten entries.
                for (int i = 0; i < 10; i++)
                {
                    btTemp2 = GenerateALLCommand(ReportTypeArry[i].SelectedIndex, ReportStartAddressArry[i].SelectedIndex,
                    ReportAddressLenArry[i].SelectedIndex);
                    // Group i lands at byte offset 4 * i; group 3, for example, fills bytes 12 to
                    // 15. Array.Copy throws if GenerateALLCommand returns fewer than 4 bytes, and
                    // the catch reports it.
                    Array.Copy(btTemp2, 0, btTemp, 4 * i, 4);
                }
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, ReportInforamtion, btTemp, 20);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置十组定时上报信息 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置十组定时上报信息 异常" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the mode chosen in ComboJsonMode as one word. It returns early if NotOpenPort
        /// reports the port closed.
        /// </summary>
        private void SetJsonMode()
        {
            try
            {
                if (NotOpenPort()) return;
                int secCmdNumber = 16;

                byte[] btTemp = new byte[2];
                // The selected index becomes the low byte and the high byte is fixed at zero, so
                // index 2 sends 0x00 0x02.
                int TempValue = Convert.ToInt32(ComboJsonMode.SelectedIndex);
                btTemp[0] = 0X00;
                btTemp[1] = (byte)TempValue;

                // The register is given as the literal 25680 rather than a named constant.
                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, 25680, btTemp, 1);
                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 设置Json模式 失败");
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置Json模式 异常" + ex.Message.ToString() + "\r\n");
            }

        }


        /// <summary>
        /// Sends the number from TextboxJsonTime as one big-endian word to the literal register
        /// 25856. It trims the textbox first and writes the result back.
        /// </summary>
        private void SetJsonTime()
        {
            try
            {
                TextboxJsonTime.Text = TextboxJsonTime.Text.Trim();
                string TempString = TextboxJsonTime.Text;

                int secCmdNumber = 16;
                byte[] TempBuff = new byte[2];

                // Non-numeric or empty text throws FormatException here, and the catch below
                // reports it.
                int TempValue = Convert.ToInt32(TempString);
                TempBuff[1] = (byte)((TempValue) & 0XFF);
                TempBuff[0] = (byte)((TempValue) >> 8);


                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, 25856, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 Json上报时间 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置Json上报时间 异常" + ex.Message.ToString() + "\r\n");
            }
        }

        //设置轮询时间间隔
        private void SetPollTimeFunction()
        {
            // Sends the polling interval from textBox109 to PollTimeNumber as one big-endian word.
            // There is no trim or range check.
            try
            {
                int secCmdNumber =16;
                byte[] TempBuff = new byte[2];

                int TempValue = Convert.ToInt32(textBox109.Text);
                // The low byte goes into index 1 and the high byte into index 0. For example, 1000
                // gives 0x03 0xE8.
                TempBuff[1] = (byte)((TempValue) & 0XFF);
                TempBuff[0] = (byte)((TempValue) >> 8);


                byte[] Pack_Cmddata = CommandArrangeFunction(dev_addr, secCmdNumber, PollTimeNumber, TempBuff, 1);

                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 轮询时间 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 轮询时间 异常" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the text of textBox111 to PollString1. The five setters that follow repeat this
        /// for PollString2 to PollString6.
        /// </summary>
        private void SetPollString1Function()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] btTemp;
                // All spaces are removed, not just outer ones, and the remaining characters become
                // bytes with Encoding.Default.
                string TempString = textBox111.Text.Replace(" ", "");
                btTemp = System.Text.Encoding.Default.GetBytes(TempString);
                // The word count of 20 is fixed and does not depend on the string's byte length.
                // Fitting the bytes to that size is left to CommandArrangeFunctionLastAddZero.
                byte[] Pack_Cmddata = CommandArrangeFunctionLastAddZero(dev_addr, secCmdNumber, PollString1, btTemp, 20);
                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 轮询字串1 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 轮询字串1 异常：" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// Sends textBox112 to PollString2: spaces are removed, the text is encoded with
        /// Encoding.Default, and it is sent with a fixed 20-word count.
        /// </summary>
        private void SetPollString2Function()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] btTemp;
                string TempString = textBox112.Text.Replace(" ", "");
                btTemp = System.Text.Encoding.Default.GetBytes(TempString);
                byte[] Pack_Cmddata = CommandArrangeFunctionLastAddZero(dev_addr, secCmdNumber, PollString2, btTemp, 20);
                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 轮询字串2 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 轮询字串2 异常：" + ex.Message.ToString());
            }
        }




        /// <summary>
        /// Sends textBox113 to PollString3: spaces are removed, the text is encoded with
        /// Encoding.Default, and it is sent with a fixed 20-word count.
        /// </summary>
        private void SetPollString3Function()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] btTemp;
                string TempString = textBox113.Text.Replace(" ", "");
                btTemp = System.Text.Encoding.Default.GetBytes(TempString);
                byte[] Pack_Cmddata = CommandArrangeFunctionLastAddZero(dev_addr, secCmdNumber, PollString3, btTemp, 20);
                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 轮询字串3 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 轮询字串3 异常：" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// Sends textBox114 to PollString4: spaces are removed, the text is encoded with
        /// Encoding.Default, and it is sent with a fixed 20-word count.
        /// </summary>
        private void SetPollString4Function()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] btTemp;
                string TempString = textBox114.Text.Replace(" ", "");
                btTemp = System.Text.Encoding.Default.GetBytes(TempString);
                byte[] Pack_Cmddata = CommandArrangeFunctionLastAddZero(dev_addr, secCmdNumber, PollString4, btTemp, 20);
                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 轮询字串4 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 轮询字串4 异常：" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// Sends textBox115 to PollString5: spaces are removed, the text is encoded with
        /// Encoding.Default, and it is sent with a fixed 20-word count.
        /// </summary>
        private void SetPollString5Function()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] btTemp;
                string TempString = textBox115.Text.Replace(" ", "");
                btTemp = System.Text.Encoding.Default.GetBytes(TempString);
                byte[] Pack_Cmddata = CommandArrangeFunctionLastAddZero(dev_addr, secCmdNumber, PollString5, btTemp, 20);
                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 轮询字串5 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 轮询字串5 异常：" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// Sends textBox116 to PollString6: spaces are removed, the text is encoded with
        /// Encoding.Default, and it is sent with a fixed 20-word count.
        /// </summary>
        private void SetPollString6Function()
        {
            try
            {
                int secCmdNumber = 16;
                byte[] btTemp;
                string TempString = textBox116.Text.Replace(" ", "");
                btTemp = System.Text.Encoding.Default.GetBytes(TempString);
                byte[] Pack_Cmddata = CommandArrangeFunctionLastAddZero(dev_addr, secCmdNumber, PollString6, btTemp, 20);
                SendDataToSerialPort(Pack_Cmddata);
                if (WaitRespondData(dev_addr, 16, WatiTime) == false)
                {
                    Printf("\r\n 设置 轮询字串6 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 轮询字串6 异常：" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Prints a fixed 17-step guide to the log through Printf. It sends nothing to the device
        /// and reads no form values.
        /// </summary>
        private void cfg_flow_Click(object sender, EventArgs e)
        {
            Printf("\r\n一般操作流程：\r\n\r\n");
            Printf("1) 设备通过串口线连电脑\r\n");
            Printf("2) 点击“打开串口”右边的箭头\r\n");
            Printf("3) 选择正确的COM口\r\n");
            Printf("4) 选择波特率（默认9600）\r\n");
            Printf("5) 点击“打开串口”\r\n");
            Printf("6) 给设备上电\r\n");
            Printf("7) 查看是否有AT Ready上报\r\n");
            Printf("8) 如果上报是乱码，请重新选择波特率\r\n");
            Printf("9) 重新上电，查看是否有AT Ready上报\r\n");
            Printf("10) 如果上报有AT Ready，说明设备和PC串口通讯成功\r\n");
            Printf("11) 点击“进入配置状态”\r\n");
            Printf("12) 在左边填入需要配置的参数\r\n");
            Printf("13) 如果只有一个服务器，主服务器和备用服务器参数必须填一样\r\n");
            Printf("14) 点击“设置并保存所有参数”\r\n");
            Printf("15) 等待模块重启完成\r\n");
            Printf("16) 如果修改过串口参数，请重新选择波特率等参数\r\n");
            Printf("17) 点击“获取当前参数” 查看左边显示参数是否是配置的参数\r\n");

        }
    }
}
