/*
 * Builds and sends device configuration commands over UDP, one method per setting, each reading
 * its values from form controls. Every method encodes its input into a small payload. The payload
 * is either a two-byte big-endian word, a fixed array of per-channel two-byte flags, a list of
 * words, or a zero-padded byte string. The payload goes to CommandArrangeFunction or
 * CommandArrangeFunctionLastAddZero together with dev_addr, the CommCode16 value and a command
 * code. UdpSendFunction sends the result, and WaitRespondData is then called with the same
 * address, CommCode16 and WatiTime. A false reply or any exception is only written out through
 * Printf, so no method returns a status or throws to its caller. Several methods also copy cleaned
 * text or parsed numbers into form fields such as StrLoRaEncryptKey, IntLoRaAddress,
 * UserLableTextString and the relink and receive timeout strings.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Security.Policy;
using System.Data;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class Frm428_UDP:NormalFromClass
    {
        /// <summary>
        /// Sends the LoRa encryption-enable flag picked in comboBox43 as one big-endian word, then
        /// waits for the device to answer.
        /// </summary>
        private void SetEncryptEnabled()                      //6970_LoRa设置机密使能
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Index 0 sends the word 0x0001. Every other index, including -1 when nothing is
                // selected, sends 0x0000. This is the opposite way round from the work-mode and
                // GPS selectors, so the item order in comboBox43 must match this mapping.
                if (comboBox43.SelectedIndex == 0)      //0
                {
                    length[0] = 0;
                    length[1] = 1;
                }
                else                                    //1
                {
                    length[0] = 0;
                    length[1] = 0;
                }
                // The two-byte array is the whole payload, high byte first, with 1 as the final
                // count argument. Every single-word setter below uses this same call shape.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte_LoRa.LoRa_EncryptEnable, length, 1);  //指令长度为6   

                UdpSendFunction(sendcommandbuf);

                // The reply is awaited only after the frame has gone out, and it is matched on
                // dev_addr and CommCode16. A false result is logged and nothing more: there is no
                // retry, and the caller is not told.
                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置加密使能 失败");
                }
            }
            catch (Exception E)
            {
                // Any exception while building, sending or waiting ends here as a log line, so a
                // failed setting leaves the form running with no other sign.
                Printf("\r\n 设置加密使能 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the LoRa encryption key typed in textBox85 after cleaning it and converting it
        /// through MyConvert.StringToHex.
        /// </summary>
        private void SetEncryptKey()                                      //6970_LoRa设置机密密钥
        {
            try
            {
                // This 16-byte array is only an initial value. It is replaced by the StringToHex
                // result, so the payload length comes from that call and not from this size.
                byte[] sendbuf = new byte[16];
                // Spaces, and on the next line commas, are removed and written back into
                // textBox85, so the box then shows exactly what is encoded. For example, "AA
                // BB,CC" becomes "AABBCC".
                textBox85.Text = textBox85.Text.Replace(" ", "");
                textBox85.Text = textBox85.Text.Replace(",", "");
                // StrLoRaEncryptKey keeps the cleaned text as form state. It is updated before the
                // length check and before the send, so it holds the new text even if the key is
                // rejected or the device does not answer.
                StrLoRaEncryptKey = textBox85.Text;
                // Only text longer than KEYLENGTH32 characters is refused, with a message box and
                // an early return. Shorter text passes and is converted as it stands.
                if (StrLoRaEncryptKey.Length > (int)SubContrlFrame.LoRa_KeyTextLen.KEYLENGTH32)     //查看字符长度
                {
                    MessageBox.Show("\r\n 密钥小于32个HEX字节 ", "提示信息"); return;
                }
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                // The cleaned text is turned into bytes with the system default code page. Those
                // bytes and the character count go to StringToHex.
                byte[] bytedata = System.Text.Encoding.Default.GetBytes(StrLoRaEncryptKey);   //文本框字符串传入密钥
                sendbuf = MyConvert.StringToHex(bytedata, StrLoRaEncryptKey.Length);
                // This uses the LastAddZero variant with the Eum7Byte_LoRa key code and a Byte8
                // count, unlike the one-word setters, which pass a count of 1.
                byte[] sendcommandbuf = CommandArrangeFunctionLastAddZero(dev_addr, datalen, (int)SubContrlFrame.Eum7Byte_LoRa.LoRa_EncryptKey, sendbuf, (int)SubContrlFrame.FRAME_Byte.Byte8);

                UdpSendFunction(sendcommandbuf);
                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置机密密钥 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 设置机密密钥 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the fixed-point transfer address typed in textBox91 as a 16-bit big-endian word.
        /// </summary>
        private void SetTransAddress()                              //6970_设置定点传输地址
        {
            try
            {
                // The trimmed text is written back and then parsed. Non-numeric text makes
                // Convert.ToInt32 throw a FormatException, which reaches the catch below and is
                // only logged.
                textBox91.Text = textBox91.Text.Trim();
                // IntLoRaAddress is form state and is assigned before the range check, so a value
                // that is then refused still replaces the previous one.
                IntLoRaAddress = Convert.ToInt32(textBox91.Text);
                // Only values above Rang65535 are refused, with a message box and an early return.
                // Negative numbers are not caught by this test.
                if (IntLoRaAddress > (int)SubContrlFrame.Rang.Rang65535)    //设置的765556,765557
                {
                    MessageBox.Show("\r\n 设置定点传输地址 应小于65535 ", "提示信息");
                    return;
                }
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Big-endian split: 1000 gives 1000 / 256 = 3 and 1000 % 256 = 232, so the word
                // goes out as 0x03 0xE8.
                length[0] = (byte)(IntLoRaAddress / 256);
                length[1] = (byte)(IntLoRaAddress % 256);
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte_LoRa.LoRa_TransAddress, length, 1);

                UdpSendFunction(sendcommandbuf);
                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置定点传输地址 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 设置定点传输地址 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the LoRa work mode picked in comboBox45 as a one-word setting.
        /// </summary>
        private void SetLoRaWorkMode()                                  //6970_设置LoRa工作模式
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Index 0 sends 0x0000. Any other index, including -1 with no selection, sends
                // 0x0001.
                if (comboBox45.SelectedIndex == 0)      //0
                {
                    length[0] = 0;
                    length[1] = 0;
                }
                else                                    //1
                {
                    length[0] = 0;
                    length[1] = 1;
                }
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte_LoRa.LoRa_WorkMode, length, 1);  //指令长度为6   

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置LoRa模块工作模式 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 设置LoRa模块工作模式 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the sleep/wake interval chosen in comboBox42, worked out from the selected index
        /// rather than from typed text.
        /// </summary>
        private void SetSleepWeakUpTime()                               //6970_设置LoRa休眠所处状态时间
        {
            try
            {
                byte[] data = new byte[(int)SubContrlFrame.FRAME_Byte.Byte2];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // The interval grows in steps of Rang250. Index 0 gives one step and index 3 gives
                // four. With no selection the index is -1, so Rang250 plus Rang250 times -1 is
                // zero, and zero is what gets sent.
                int sleeptime = (int)SubContrlFrame.Rang.Rang250 + (int)SubContrlFrame.Rang.Rang250 * comboBox42.SelectedIndex;
                // The computed interval is split high byte first, the same way as the address
                // setters.
                length[0] = (byte)(sleeptime / 256);
                length[1] = (byte)(sleeptime % 256);
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte_LoRa.LoRa_WeakUpSleep, length, 1);  //指令长度为6   

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置睡眠时间 失败");
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 设置睡眠时间 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the air transfer rate picked in comboBox44. The Speed member value goes in the
        /// payload, not the index.
        /// </summary>
        private void SetAirTransSpeed()                                 //6970_设置空中传输速度
        {
            try
            {
                byte[] data = new byte[(int)SubContrlFrame.FRAME_Byte.Byte2];            //长度为传输速度两位
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;             //16+4+n+2
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];                                             //同样的两位
                // Stays 0 if the switch below falls through to default, and that 0 is still
                // encoded and sent.
                int AirSpeedLen = 0;            //整数型传输速率的计算                     //设置一个变量
                // Indices 0 to 5 map in order onto the six Speed members. Reordering the combo
                // items changes which rate each entry sends.
                switch (comboBox44.SelectedIndex)
                {                                                                        //选择框做判断
                    case 0:
                        {
                            AirSpeedLen = (int)SubContrlFrame.Speed.Speed300;
                            break;
                        }
                    case 1:
                        {
                            AirSpeedLen = (int)SubContrlFrame.Speed.Speed1200;
                            break;
                        }
                    case 2:
                        {
                            AirSpeedLen = (int)SubContrlFrame.Speed.Speed2400;
                            break;
                        }
                    case 3:
                        {
                            AirSpeedLen = (int)SubContrlFrame.Speed.Spped4800;
                            break;
                        }
                    case 4:
                        {
                            AirSpeedLen = (int)SubContrlFrame.Speed.Speed9600;
                            break;
                        }
                    case 5:
                        {
                            AirSpeedLen = (int)SubContrlFrame.Speed.Speed19200;
                            break;
                        }
                    default:
                        // An unexpected index, such as -1 with nothing selected, is only logged
                        // here. Execution goes on and the frame is sent with AirSpeedLen still 0.
                        Printf("设置空中传输速度 错误\r\n");
                        break;
                }
                // The chosen Speed value is split into two bytes, high byte first.
                length[0] = (byte)(AirSpeedLen / 256);                                          //变化的速度提批次
                length[1] = (byte)(AirSpeedLen % 256);                                          //长度为两位
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte_LoRa.LoRa_AirSpeed, length, 1);  //组合

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置空中传输速度 失败");
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 设置空中传输速度 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the peer address typed in textBox88 as a 16-bit big-endian word under the
        /// LoRa_CounterpartsAddress code.
        /// </summary>
        private void SetCounterPartsAddress()                                   //6970_设置对端地址
        {
            try
            {
                // The text is trimmed and written back. A FormatException from the parse below is
                // caught and logged, and no frame is sent.
                textBox88.Text = textBox88.Text.Trim();
                //发送该思维库到下位机
                int Address = Convert.ToInt32(textBox88.Text);    //文本框输入设置被动址值小于255,768
                // The same upper limit as SetTransAddress applies, but the parsed value stays
                // local and is not kept in any form field.
                if (Address > (int)SubContrlFrame.Rang.Rang65535)    //设置的765556
                {
                    MessageBox.Show("\r\n 设置定点传输地址 应小于65535 ", "提示信息");
                    return;
                }
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Address 513 becomes 2 and 1, because 513 / 256 = 2 and 513 % 256 = 1.
                length[0] = (byte)(Address / 256);
                length[1] = (byte)(Address % 256);
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte_LoRa.LoRa_CounterpartsAddress, length, 1);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置定点传输地址 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 设置定点传输地址 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the peer receive frequency typed in textBox86 as a 16-bit big-endian word.
        /// </summary>
        private void SetCounterPartsFrequency()                                 //设置对端频点
        {
            try
            {
                // The trimmed text is written back before parsing, so the box shows the value that
                // was actually read.
                textBox86.Text = textBox86.Text.Trim();

                //发送该思维库到下位机
                int Frequency = Convert.ToInt32(textBox86.Text);    //文本框输入设置被动址值小于255,768
                // Only values above Rang65535 are refused. No scaling is applied anywhere in this
                // method, so the integer typed is the integer sent.
                if (Frequency > (int)SubContrlFrame.Rang.Rang65535)    //设置的765556
                {
                    MessageBox.Show("\r\n 设置定点传输地址 应小于65535 ", "提示信息");
                    return;
                }
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                length[0] = (byte)(Frequency / 256);
                length[1] = (byte)(Frequency % 256);
                // This uses the LoRa_CounterpartsRxFrequency code with the usual one-word payload
                // and a count of 1.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte_LoRa.LoRa_CounterpartsRxFrequency, length, 1);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置定点传输地址 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 设置定点传输地址 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the report interval under the REPORTTIME code.
        /// </summary>
        private void SetReportTimeFunction()         //设置上报时间
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Reads TextboxJsonTime, the same box that SetJsonTime reads, so both commands
                // send whatever number is in it. This method does not trim or write back the text.
                int number = Convert.ToInt32(TextboxJsonTime.Text);                   //当点击修改时的字符串转化成整形传送到下微机
                // Using & 0xff and >> 8 gives the same bytes as % 256 and / 256 for values 0 to
                // 65535. Above that only bits 8 to 15 are kept in the high byte. For example,
                // 70000 >> 8 is 273, which is sent as 17, and the low byte is 112.
                length[1] = (byte)(number & 0xff);
                length[0] = (byte)(number >> 8);
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.REPORTTIME, length, 1);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 上报时间 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 上报时间 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the device label typed in UserLableText as a fixed 16-byte character payload.
        /// </summary>
        private void SetEquipmentLableFunction()       //设置设备标识
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                // UserLableTextString keeps the raw label, without trimming, as form state.
                UserLableTextString = UserLableText.Text;            //设置标识框输入的标识至下位机
                char[] charData = UserLableTextString.ToCharArray();
                // The payload is a fixed 16-byte array. A shorter label leaves the remaining bytes
                // zero, which pads the label out to the full size.
                byte[] bytedata = new byte[(int)SubContrlFrame.FRAME_Byte.Byte16];
                // Each character is copied one to one. A label longer than 16 characters throws
                // IndexOutOfRangeException, and a character above U+00FF makes Convert.ToByte
                // throw OverflowException. Either way control reaches the catch and nothing is
                // sent.
                for (int i = 0; i < UserLableTextString.Length; i++)
                {
                    bytedata[i] = System.Convert.ToByte(charData[i]);
                }

                // The Byte8 count goes with the 16-byte buffer, the same pairing the channel-flag
                // setters use.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.USERLABLE, bytedata, (int)SubContrlFrame.FRAME_Byte.Byte8);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置设备数据 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 设置设备数据 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends eight per-channel report-enable flags for the switch outputs in a single frame.
        /// </summary>
        private void SetSwitchOutputReportEnable()       //设置开关量输出主动上报使能
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;


                // There are eight channels of two bytes each: channel k uses bytes 2k-2 and 2k-1.
                // The position in this array is the only thing that tells channels apart.
                byte[] databuf = new byte[(int)SubContrlFrame.FRAME_Byte.Byte16];   //指令格式决定内容16个bytes

                // Index 0 writes 0xFF 0xFF. Any other index, including -1 with nothing selected,
                // writes 0x00 0x00. Every pair below follows this rule.
                if (comboBox7.SelectedIndex == 0)            //通道1禁止
                {
                    databuf[0] = 0xff;                          //修改发送低位开
                    databuf[1] = 0xff;
                }
                else                                          //通道1允许
                {
                    databuf[0] = 0x00;
                    databuf[1] = 0x00;
                }
                if (comboBox16.SelectedIndex == 0)            //通道2禁止
                {
                    databuf[2] = 0xff;                          //修改发送低位开
                    databuf[3] = 0xff;
                }
                else                                          //通道2允许
                {
                    databuf[2] = 0x00;
                    databuf[3] = 0x00;
                }
                if (comboBox32.SelectedIndex == 0)            //通道3禁止
                {
                    databuf[4] = 0xff;                          //修改发送低位开
                    databuf[5] = 0xff;
                }
                else                                          //通道3允许
                {
                    databuf[4] = 0x00;
                    databuf[5] = 0x00;
                }
                if (comboBox34.SelectedIndex == 0)            //通道4禁止
                {
                    databuf[6] = 0xff;                          //修改发送低位开
                    databuf[7] = 0xff;
                }
                else                                          //通道4允许
                {
                    databuf[6] = 0x00;
                    databuf[7] = 0x00;
                }

                // Channels five to eight are driven by comboNoWheel3, 4, 2 and 1 in that order,
                // not in ascending order. Swapping controls here changes which channel each one
                // sets.
                if (comboNoWheel3.SelectedIndex == 0)            //通道5禁止
                {
                    databuf[8] = 0xff;                          //修改发送低位开
                    databuf[9] = 0xff;
                }
                else                                          //通道5允许
                {
                    databuf[8] = 0x00;
                    databuf[9] = 0x00;
                }

                if (comboNoWheel4.SelectedIndex == 0)            //通道6禁止
                {
                    databuf[10] = 0xff;                          //修改发送低位开
                    databuf[11] = 0xff;
                }
                else                                          //通道6允许
                {
                    databuf[10] = 0x00;
                    databuf[11] = 0x00;
                }
                if (comboNoWheel2.SelectedIndex == 0)            //通道7禁止
                {
                    databuf[12] = 0xff;                          //修改发送低位开
                    databuf[13] = 0xff;
                }
                else                                          //通道7允许
                {
                    databuf[12] = 0x00;
                    databuf[13] = 0x00;
                }
                if (comboNoWheel1.SelectedIndex == 0)            //通道8禁止
                {
                    databuf[14] = 0xff;                          //修改发送低位开
                    databuf[15] = 0xff;
                }
                else                                          //通道8允许
                {
                    databuf[14] = 0x00;
                    databuf[15] = 0x00;
                }

                // Sent with the SWITCHOUTPUTENABLE code and a Byte8 count, the same pairing the
                // input, voltage and current enable setters use.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.SWITCHOUTPUTENABLE, databuf, (int)SubContrlFrame.FRAME_Byte.Byte8);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 开关量输出主动上报使能 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 开关量输出主动上报使能 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends eight per-channel report-enable flags for the switch inputs, laid out the same way
        /// as the output flags.
        /// </summary>
        private void SetSwitchInputReportEnable()       //设置开关量输入主动上报使能
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                // There are 16 bytes, two per channel. Index 0 gives 0xFF 0xFF and any other index
                // gives 0x00 0x00.
                byte[] databuf = new byte[(int)SubContrlFrame.FRAME_Byte.Byte16];

                // Channels one to four come from comboBox8, 25, 33 and 35.
                if (comboBox8.SelectedIndex == 0)
                {
                    databuf[0] = 0xff;
                    databuf[1] = 0xff;
                }
                else
                {
                    databuf[0] = 0x00;
                    databuf[1] = 0x00;
                }

                if (comboBox25.SelectedIndex == 0)
                {
                    databuf[2] = 0xff;
                    databuf[3] = 0xff;
                }
                else
                {
                    databuf[2] = 0x00;
                    databuf[3] = 0x00;
                }

                if (comboBox33.SelectedIndex == 0)
                {
                    databuf[4] = 0xff;
                    databuf[5] = 0xff;
                }
                else
                {
                    databuf[4] = 0x00;
                    databuf[5] = 0x00;
                }

                if (comboBox35.SelectedIndex == 0)
                {
                    databuf[6] = 0xff;
                    databuf[7] = 0xff;
                }
                else
                {
                    databuf[6] = 0x00;
                    databuf[7] = 0x00;
                }

                // Channels five to eight come from comboNoWheel5, 7, 6 and 8, in that order. The
                // slot each control writes to fixes which channel it configures.
                if (comboNoWheel5.SelectedIndex == 0)
                {
                    databuf[8] = 0xff;
                    databuf[9] = 0xff;
                }
                else
                {
                    databuf[8] = 0x00;
                    databuf[9] = 0x00;
                }

                if (comboNoWheel7.SelectedIndex == 0)
                {
                    databuf[10] = 0xff;
                    databuf[11] = 0xff;
                }
                else
                {
                    databuf[10] = 0x00;
                    databuf[11] = 0x00;
                }

                if (comboNoWheel6.SelectedIndex == 0)
                {
                    databuf[12] = 0xff;
                    databuf[13] = 0xff;
                }
                else
                {
                    databuf[12] = 0x00;
                    databuf[13] = 0x00;
                }

                if (comboNoWheel8.SelectedIndex == 0)
                {
                    databuf[14] = 0xff;
                    databuf[15] = 0xff;
                }
                else
                {
                    databuf[14] = 0x00;
                    databuf[15] = 0x00;
                }
                // Only the command code, SWITCHINPUTENABLE, separates this frame from the
                // output-enable frame.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.SWITCHINPUTENABLE, databuf, (int)SubContrlFrame.FRAME_Byte.Byte8);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 开关量输入主动上报使能 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 开关量输入主动上报使能 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends eight per-channel voltage report-enable flags in one frame.
        /// </summary>
        private void SetVoltageReportEnable()    //设置电压主动上报使能
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                // There are two bytes per channel. Selected index 0 maps to 0xFF 0xFF, and
                // anything else maps to zeros.
                byte[] databuf = new byte[(int)SubContrlFrame.FRAME_Byte.Byte16];

                // Channels one to three come from comboBox46, 38 and 48.
                if (comboBox46.SelectedIndex == 0)                 //通道1禁止
                {
                    databuf[0] = 0xff;                          //修改发送低位开
                    databuf[1] = 0xff;
                }
                else                                          //通道1允许
                {
                    databuf[0] = 0x00;
                    databuf[1] = 0x00;
                }

                if (comboBox38.SelectedIndex == 0)                 //通道2禁止
                {
                    databuf[2] = 0xff;                          //修改发送低位开
                    databuf[3] = 0xff;
                }
                else                                          //通道2允许
                {
                    databuf[2] = 0x00;
                    databuf[3] = 0x00;
                }

                if (comboBox48.SelectedIndex == 0)                 //通道3禁止
                {
                    databuf[4] = 0xff;                          //修改发送低位开
                    databuf[5] = 0xff;
                }
                else                                          //通道3允许
                {
                    databuf[4] = 0x00;
                    databuf[5] = 0x00;
                }

                // Channel four comes from comboNoWheel9, and channels five to eight from
                // comboNoWheel13, 12, 11 and 10, in descending control order.
                if (comboNoWheel9.SelectedIndex == 0)                 //通道4禁止
                {
                    databuf[6] = 0xff;                          //修改发送低位开
                    databuf[7] = 0xff;
                }
                else                                          //通道4允许
                {
                    databuf[6] = 0x00;
                    databuf[7] = 0x00;
                }

                if (comboNoWheel13.SelectedIndex == 0)            //通道5禁止
                {
                    databuf[8] = 0xff;                          //修改发送低位开
                    databuf[9] = 0xff;
                }
                else                                          //通道5允许
                {
                    databuf[8] = 0x00;
                    databuf[9] = 0x00;
                }

                if (comboNoWheel12.SelectedIndex == 0)            //通道6禁止
                {
                    databuf[10] = 0xff;                          //修改发送低位开
                    databuf[11] = 0xff;
                }
                else                                          //通道6允许
                {
                    databuf[10] = 0x00;
                    databuf[11] = 0x00;
                }

                if (comboNoWheel11.SelectedIndex == 0)            //通道7禁止
                {
                    databuf[12] = 0xff;                          //修改发送低位开
                    databuf[13] = 0xff;
                }
                else                                          //通道7允许
                {
                    databuf[12] = 0x00;
                    databuf[13] = 0x00;
                }

                if (comboNoWheel10.SelectedIndex == 0)            //通道8禁止
                {
                    databuf[14] = 0xff;                          //修改发送低位开
                    databuf[15] = 0xff;
                }
                else                                          //通道8允许
                {
                    databuf[14] = 0x00;
                    databuf[15] = 0x00;
                }
                // This uses the VOLTAGEENABLE code. The buffer layout is the same as the switch
                // flag frames.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.VOLTAGEENABLE, databuf, (int)SubContrlFrame.FRAME_Byte.Byte8);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 电压上报使能 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 电压上报使能 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the voltage report content: a mode word followed by two numbers taken from text
        /// boxes.
        /// </summary>
        private void SetVoltageModeReportEnable()   //设置电压主动上报内容
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                // Three big-endian words make six bytes in all, sent with a Byte3 count.
                byte[] databuf = new byte[6];

                // Index 0 sets the mode word to 0x0001. Any other index, including -1, sets it to
                // 0x0002.
                if (comboBox20.SelectedIndex == 0)                 //通道禁止
                {
                    databuf[0] = 0x00;                          //修改发送低位开
                    databuf[1] = 0x01;
                }
                else                                          //通道允许
                {
                    databuf[0] = 0x00;
                    databuf[1] = 0x02;
                }

                // Each box is parsed twice, once for each byte. A textBox52 value of 300 gives 1
                // and 44. Non-numeric text in either box throws before anything is sent.
                databuf[2] = (byte)(Convert.ToInt32(textBox52.Text) / 256);
                databuf[3] = (byte)(Convert.ToInt32(textBox52.Text) % 256);
                databuf[4] = (byte)(Convert.ToInt32(textBox33.Text) / 256);
                databuf[5] = (byte)(Convert.ToInt32(textBox33.Text) % 256);

                // The count argument Byte3 matches the three words in databuf.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.VOLTAGEDATA, databuf, (int)SubContrlFrame.FRAME_Byte.Byte3);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 电压主动上报内容 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 电压主动上报内容 异常" + E.Message.ToString());
            }

        }

        /// <summary>
        /// Sends eight per-channel current report-enable flags in one frame.
        /// </summary>
        private void SetCurrentReportEnable()    //设置电流主动上报使能
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                // The layout is two bytes per channel, with 0xFF 0xFF for index 0 and 0x00 0x00
                // otherwise.
                byte[] databuf = new byte[(int)SubContrlFrame.FRAME_Byte.Byte16];

                // Channels one to three come from comboBox28, 47 and 49.
                if (comboBox28.SelectedIndex == 0)                 //通道1禁止
                {
                    databuf[0] = 0xff;                          //修改发送低位开
                    databuf[1] = 0xff;
                }
                else                                          //通道1允许
                {
                    databuf[0] = 0x00;
                    databuf[1] = 0x00;
                }

                if (comboBox47.SelectedIndex == 0)                 //通道2禁止
                {
                    databuf[2] = 0xff;                          //修改发送低位开
                    databuf[3] = 0xff;
                }
                else                                          //通道2允许
                {
                    databuf[2] = 0x00;
                    databuf[3] = 0x00;
                }

                if (comboBox49.SelectedIndex == 0)                 //通道3禁止
                {
                    databuf[4] = 0xff;                          //修改发送低位开
                    databuf[5] = 0xff;
                }
                else                                          //通道3允许
                {
                    databuf[4] = 0x00;
                    databuf[5] = 0x00;
                }

                // Channels four to eight come from comboNoWheel14, 18, 17, 16 and 15, in that
                // order.
                if (comboNoWheel14.SelectedIndex == 0)             //通道4禁止
                {
                    databuf[6] = 0xff;                          //修改发送低位开
                    databuf[7] = 0xff;
                }
                else                                          //通道4允许
                {
                    databuf[6] = 0x00;
                    databuf[7] = 0x00;
                }

                if (comboNoWheel18.SelectedIndex == 0)             //通道5禁止
                {
                    databuf[8] = 0xff;                          //修改发送低位开
                    databuf[9] = 0xff;
                }
                else                                          //通道5允许
                {
                    databuf[8] = 0x00;
                    databuf[9] = 0x00;
                }

                if (comboNoWheel17.SelectedIndex == 0)              //通道6禁止
                {
                    databuf[10] = 0xff;                          //修改发送低位开
                    databuf[11] = 0xff;
                }
                else                                          //通道6允许
                {
                    databuf[10] = 0x00;
                    databuf[11] = 0x00;
                }

                if (comboNoWheel16.SelectedIndex == 0)               //通道7禁止
                {
                    databuf[12] = 0xff;                          //修改发送低位开
                    databuf[13] = 0xff;
                }
                else                                          //通道7允许
                {
                    databuf[12] = 0x00;
                    databuf[13] = 0x00;
                }

                if (comboNoWheel15.SelectedIndex == 0)            //通道8禁止
                {
                    databuf[14] = 0xff;                          //修改发送低位开
                    databuf[15] = 0xff;
                }
                else                                          //通道8允许
                {
                    databuf[14] = 0x00;
                    databuf[15] = 0x00;
                }
                // This uses the CURRENTENABLE code. Apart from the controls read, it is the same
                // as the voltage enable frame.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.CURRENTENABLE, databuf, (int)SubContrlFrame.FRAME_Byte.Byte8);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 电流上报使能 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 电流上报使能 异常" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the current report content: a mode word and two numbers, laid out like the voltage
        /// content frame.
        /// </summary>
        private void SetCurrentModeReportEnable()   //设置电流主动上报内容
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                // The six bytes are the mode word, then the textBox59 value, then the textBox57
                // value, each high byte first.
                byte[] databuf = new byte[6];

                // Index 0 gives the mode word 0x0001, and any other index gives 0x0002.
                if (comboBox37.SelectedIndex == 0)           //通道禁止
                {
                    databuf[0] = 0x00;                          //修改发送低位开
                    databuf[1] = 0x01;
                }
                else                                          //通道允许
                {
                    databuf[0] = 0x00;
                    databuf[1] = 0x02;
                }

                // A value of 1000 in textBox59 gives 3 and 232. Values above 65535 lose their
                // upper bits through the byte casts.
                databuf[2] = (byte)(Convert.ToInt32(textBox59.Text) / 256);
                databuf[3] = (byte)(Convert.ToInt32(textBox59.Text) % 256);
                databuf[4] = (byte)(Convert.ToInt32(textBox57.Text) / 256);
                databuf[5] = (byte)(Convert.ToInt32(textBox57.Text) % 256);

                // This uses the CURRENTDATA code with a Byte3 count.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.CURRENTDATA, databuf, (int)SubContrlFrame.FRAME_Byte.Byte3);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 电流上报内容 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 电流上报内容 异常" + E.Message.ToString());
            }

        }

        /// <summary>
        /// Sends the reconnect interval typed in RelinkTime under the RELINKTIME code.
        /// </summary>
        private void SetRelinkTime()               //设置重连时间
        {
            try
            {
                // The trimmed text is written back, and RelinkTimeText keeps a copy as form state
                // before parsing. A bad number still updates that field.
                RelinkTime.Text = RelinkTime.Text.Trim();
                RelinkTimeText = RelinkTime.Text;                   //第三行为重连时间
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // The parsed number is split high byte first. For example, 600 gives 2 and 88.
                int number = Convert.ToInt32(RelinkTimeText);                          //当点击修改时的字符串转化成整形传送到下微机
                length[1] = (byte)(number & 0xff);
                length[0] = (byte)(number >> 8);
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.RELINKTIME, length, 1);
                UdpSendFunction(sendcommandbuf);
                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 重连时间设置 失败");
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 重连时间设置 异常" + E.Message.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Sends the reconnect timeout typed in RelinkOutTime under the RELINKOUTTIME code.
        /// </summary>
        private void SetRelinkOutTime()                     //设置重连超时时间
        {
            try
            {
                // The text is trimmed, written back, and copied into RelinkOutTimeText before the
                // parse, so that field changes even if parsing fails.
                RelinkOutTime.Text = RelinkOutTime.Text.Trim();
                RelinkOutTimeText = RelinkOutTime.Text;                   //第四行为重连超时时间
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // The encoding is the same as SetRelinkTime: >> 8 for the high byte and & 0xff for
                // the low byte.
                int number = Convert.ToInt32(RelinkOutTimeText);                          //当点击修改时的字符串转化成整形传送到下微机
                length[1] = (byte)(number & 0xff);
                length[0] = (byte)(number >> 8);
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.RELINKOUTTIME, length, 1);
                UdpSendFunction(sendcommandbuf);
                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 重连超时时间 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 重连超时时间 异常" + E.Message.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Sends the receive timeout typed in ReceiveOutTimes under the RECEIVEOUTTIME code.
        /// </summary>
        private void SetReceiveOutTimeFunction()           //设置接收超时时间
        {
            try
            {
                // ReceiveOutTimeText is assigned the trimmed text before parsing, matching the
                // other timeout setters.
                ReceiveOutTimes.Text = ReceiveOutTimes.Text.Trim();
                ReceiveOutTimeText = ReceiveOutTimes.Text;                  //第五行为接收超时时间
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Values above 65535 keep only their low 16 bits in the two bytes sent.
                int number = Convert.ToInt32(ReceiveOutTimeText);                          //当点击修改时的字符串转化成整形传送到下微机
                length[1] = (byte)(number & 0xff);
                length[0] = (byte)(number >> 8);
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.RECEIVEOUTTIME, length, 1);
                UdpSendFunction(sendcommandbuf);
                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 设置接收超时时间 失败");
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 设置接收超时时间 异常" + E.Message.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Sends the GPS enable choice from comboBox39 as a one-word setting.
        /// </summary>
        private void SetGPSReportEnableFunction()            //设置GPS使能
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Index 0 sends 0x0000. Any other index, including -1, sends 0x0001.
                if (comboBox39.SelectedIndex == 0)           //GPS关闭
                {
                    length[0] = 0;
                    length[1] = 0;
                }
                else                                         //GPS开启
                {
                    length[0] = 0;
                    length[1] = 1;
                }

                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.GPSENABLE, length, 1);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 设置GPS使能函数 失败");
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 设置GPS使能函数 异常" + E.Message.ToString() + "\r\n");
            }

        }

        /// <summary>
        /// Sends the TCP Modbus enable choice from comboBox40 as a one-word setting.
        /// </summary>
        private void SetTCPModbusFunction()          //设置TCPModbus使能
        {
            try
            {
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Index 0 sends 0x0000, and any other index sends 0x0001.
                if (comboBox40.SelectedIndex == 0)           //TCPModbus关闭
                {
                    length[0] = 0;
                    length[1] = 0;
                }
                else                                         //TCPModbus开启
                {
                    length[0] = 0;
                    length[1] = 1;
                }

                // The command code comes from TCPMODBUSEn rather than from a SubContrlFrame
                // member.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, TCPMODBUSEn, length, 1);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 设置TCPModbus使能 失败");
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 设置TCPModbus使能 异常" + E.Message.ToString() + "\r\n");
            }

        }

        /// <summary>
        /// Sends the ten timed-report entries in one frame. Each entry is built from three combo
        /// selections.
        /// </summary>
        private void SetReprotTypeAndLenInformation()            //设置10组定时上报信息
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                // Ten entries of four bytes each fill exactly these 40 bytes.
                byte[] databuf = new byte[40];
                byte[] tempbuf = new byte[4];
                // ReportTypeArry, ReportStartAddressArry and ReportAddressLenArry must each hold
                // at least ten controls. A shorter array throws, and the exception is caught and
                // logged.
                for (int i = 0; i < 10; i++)
                {
                    // GenerateALLCommand turns the three selected indices into one entry. Its
                    // result replaces tempbuf on each pass, so the initial four-byte array is
                    // never used.
                    tempbuf = GenerateALLCommand(ReportTypeArry[i].SelectedIndex, ReportStartAddressArry[i].SelectedIndex, ReportAddressLenArry[i].SelectedIndex);
                    // Entry i is copied to offset 4 * i. If GenerateALLCommand returns fewer than
                    // four bytes, Array.Copy throws and nothing is sent.
                    Array.Copy(tempbuf, 0, databuf, 4 * i, 4);

                }

                // The count argument is 20 for the 40-byte buffer, half the byte length, just as
                // Byte8 goes with the 16-byte flag buffers.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.ReportInforamtion, databuf, 20);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置十组定时上报信息 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 设置十组定时上报信息 异常" + E.Message.ToString());
            }

        }

        /// <summary>
        /// Sends the JSON mode chosen in ComboJsonMode as a one-word setting.
        /// </summary>
        private void SetJsonMode()                        //设置Json模式
        {
            try
            {
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Indices 0, 1 and 2 send words 0, 1 and 2. Any other index, such as -1, matches
                // no branch and leaves the array zero, which is the same as index 0.
                if (ComboJsonMode.SelectedIndex == 0)           //命令模式
                {
                    length[0] = 0;
                    length[1] = 0;
                }
                else if (ComboJsonMode.SelectedIndex == 1)                                         //Json关闭
                {
                    length[0] = 0;
                    length[1] = 1;
                }
                else if (ComboJsonMode.SelectedIndex == 2)
                {
                    length[0] = 0;
                    length[1] = 2;
                }

                // This is a literal command code and is not drawn from the enum.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, 25680, length, 1);

                // Only the literal command code separates this frame from the other one-word
                // setters.
                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 设置Json模式 失败");
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 设置Json模式 异常" + E.Message.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Sends the JSON upload interval typed in TextboxJsonTime under a literal command code.
        /// </summary>
        private void SetJsonTime()                               //设置Json上传时间
        {
            try
            {
                // This is the same box SetReportTimeFunction reads. The trim written back here
                // also changes what that method will later send.
                TextboxJsonTime.Text = TextboxJsonTime.Text.Trim();
                string StrDATA = TextboxJsonTime.Text;
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Non-numeric text throws a FormatException, which is caught and logged, and no
                // frame is sent.
                int number = Convert.ToInt32(StrDATA);                          //当点击修改时的字符串转化成整形传送到下微机
                length[1] = (byte)(number & 0xff);
                length[0] = (byte)(number >> 8);
                // The high byte comes from >> 8 and the low byte from & 0xff. For example, 60 goes
                // out as 0 and 60.
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, 25856, length, 1);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 Json上报时间 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 设置Json上报时间 异常" + E.Message.ToString() + "\r\n");
            }

        }

        /// <summary>
        /// Sends the polling interval typed in textBox109 under the PollTimeNumber code. Unlike the
        /// timeout setters, it does not trim the text or write it back.
        /// </summary>
        private void SetPollTimeFunction()
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] length = new byte[2];
                // Values 256 and above spill into the high byte. For example, 300 becomes 1 and
                // 44.
                int number = Convert.ToInt32(textBox109.Text);                          //当点击修改时的字符串转化成整形传送到下微机
                length[1] = (byte)(number & 0xff);
                length[0] = (byte)(number >> 8);
                byte[] sendcommandbuf = CommandArrangeFunction(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.PollTimeNumber, length, 1);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 轮询时间 失败");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n 轮询时间 异常" + E.Message.ToString());
            }
        }
        /// <summary>
        /// Sends polling string 1 from textBox111 as bytes in a zero-padded 28-byte buffer.
        /// </summary>
        private void SetPollString1Function()
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                // This array is replaced by the GetBytes result, so only databuf's fixed size
                // matters.
                byte[] bytedata = new byte[28];
                byte[] databuf = new byte[28];
                // Only spaces are removed, and the change is not written back to the box.
                string tempstr = textBox111.Text.Replace(" ", ""); ;
                // The system default code page sets the byte count, so a character outside
                // single-byte ranges can take more than one byte of the 28.
                bytedata = System.Text.Encoding.Default.GetBytes(tempstr);

                // Encoded text longer than 28 bytes makes Array.Copy throw an ArgumentException,
                // which is caught and logged with nothing sent. Shorter text leaves trailing
                // zeros.
                Array.Copy(bytedata, 0, databuf, 0, bytedata.Length);

                // This uses the LastAddZero variant with the PollString1 code and a Byte20 count.
                byte[] sendcommandbuf = CommandArrangeFunctionLastAddZero(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.PollString1, databuf, (int)SubContrlFrame.FRAME_Byte.Byte20);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串1 错误：");
                    // The return only ends the method early. The failure is already logged, and
                    // the caller gets no signal.
                    return;
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 轮询字串1 异常：" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends polling string 2 from textBox112. It works the same way as string 1, with only the
        /// command code different.
        /// </summary>
        private void SetPollString2Function()
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] bytedata = new byte[28];
                byte[] databuf = new byte[28];
                string tempstr = textBox112.Text.Replace(" ", "");
                bytedata = System.Text.Encoding.Default.GetBytes(tempstr);

                // More than 28 encoded bytes throws here and is logged by the catch, and no frame
                // goes out.
                Array.Copy(bytedata, 0, databuf, 0, bytedata.Length);

                // This uses the PollString2 code with the LastAddZero variant and a Byte20 count.
                byte[] sendcommandbuf = CommandArrangeFunctionLastAddZero(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.PollString2, databuf, (int)SubContrlFrame.FRAME_Byte.Byte20);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串2 错误：");
                    return;
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 轮询字串2 异常：" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends polling string 3 from textBox113 with the same 28-byte zero-padded layout.
        /// </summary>
        private void SetPollString3Function()
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] bytedata = new byte[28];
                byte[] databuf = new byte[28];
                string tempstr = textBox113.Text.Replace(" ", ""); ;
                bytedata = System.Text.Encoding.Default.GetBytes(tempstr);

                // The copy fills databuf from the start, so the bytes not written stay zero.
                Array.Copy(bytedata, 0, databuf, 0, bytedata.Length);

                // This uses the PollString3 code.
                byte[] sendcommandbuf = CommandArrangeFunctionLastAddZero(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.PollString3, databuf, (int)SubContrlFrame.FRAME_Byte.Byte20);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串3 错误：");
                    return;
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 轮询字串3 异常：" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends polling string 4 from textBox114. The spaces are removed before encoding.
        /// </summary>
        private void SetPollString4Function()
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] bytedata = new byte[28];
                byte[] databuf = new byte[28];
                string tempstr = textBox114.Text.Replace(" ", "");
                bytedata = System.Text.Encoding.Default.GetBytes(tempstr);

                // The 28-byte limit holds here too. Longer text throws and is only logged.
                Array.Copy(bytedata, 0, databuf, 0, bytedata.Length);

                // This uses the PollString4 code with the LastAddZero variant.
                byte[] sendcommandbuf = CommandArrangeFunctionLastAddZero(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.PollString4, databuf, (int)SubContrlFrame.FRAME_Byte.Byte20);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串4 错误：");
                    return;
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 轮询字串4 异常：" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends polling string 5 from textBox115 with the same encoding and padding as the other
        /// polling strings.
        /// </summary>
        private void SetPollString5Function()
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] bytedata = new byte[28];
                byte[] databuf = new byte[28];
                string tempstr = textBox115.Text.Replace(" ", ""); ;
                bytedata = System.Text.Encoding.Default.GetBytes(tempstr);

                // An empty box copies nothing, and the payload is 28 zero bytes.
                Array.Copy(bytedata, 0, databuf, 0, bytedata.Length);

                // This uses the PollString5 code with a Byte20 count.
                byte[] sendcommandbuf = CommandArrangeFunctionLastAddZero(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.PollString5, databuf, (int)SubContrlFrame.FRAME_Byte.Byte20);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串5 错误：");
                    return;
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 轮询字串5 异常：" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sends polling string 6 from textBox116, the last of the six polling string setters.
        /// </summary>
        private void SetPollString6Function()
        {
            try
            {
                byte[] data = new byte[Chang.VOLTAGE];
                int datalen = (int)SubContrlFrame.FRAME_CommCode.CommCode16;
                byte CommCode = (byte)datalen;
                byte[] bytedata = new byte[28];
                byte[] databuf = new byte[28];
                string tempstr = textBox116.Text.Replace(" ", "");
                bytedata = System.Text.Encoding.Default.GetBytes(tempstr);

                // Text over 28 encoded bytes throws here and is only logged, and nothing is sent.
                Array.Copy(bytedata, 0, databuf, 0, bytedata.Length);

                // This uses the PollString6 code with the LastAddZero variant and a Byte20 count.
                byte[] sendcommandbuf = CommandArrangeFunctionLastAddZero(dev_addr, datalen, (int)SubContrlFrame.Eum3Byte.PollString6, databuf, (int)SubContrlFrame.FRAME_Byte.Byte20);

                UdpSendFunction(sendcommandbuf);

                if (!WaitRespondData(dev_addr, (int)SubContrlFrame.FRAME_CommCode.CommCode16, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串6 错误：");
                    // The return ends the method after the failure has been logged.
                    return;
                }

            }
            catch (Exception E)
            {
                Printf("\r\n 轮询字串6 异常：" + E.Message.ToString());
            }
        }
    }
}
