 /*
  * Writes device settings over the serial port, one setting per method: each method checks
  * NotOpenPort, reads a value from a form control and packs it into two-byte big-endian words. It
  * then builds a frame for dev_addr with CommandArrangeFunction or
  * CommandArrangeFunctionLastAddZero, sends it with SendDataToSerialPort and waits in
  * WaitRespondData, passing the same function code it sent. Most writes use function code 0x10
  * with a named register constant, while the speed-optimization and channel-filter writes use 0x06
  * with literal register numbers. A false result from WaitRespondData is logged through Printf,
  * except in SetReportTypeFunction, and any exception raised while parsing, encoding or sending is
  * caught and logged inside the method instead of reaching the caller. Several methods write
  * normalized text back to their text box or into shared fields before parsing, and the GPS method
  * also sends a second frame through SendTrainCyclostyle and clears isThreadAlive on exit.
  */
 using System;
 using System.Windows.Forms;
 using System.IO.Ports;


namespace  TALVEBEX
{
    partial class LTE44X
    {
        /// <summary>
        /// Sends the APN password text as a fixed 60-byte block: characters fill it from the start
        /// and the remaining bytes stay zero, because a new byte array starts zeroed.
        /// </summary>
        private void rtu_dtu_apn_pwd_set() 	//设置密码
        {
            try
            {
                // The port check runs before any control is read, so with the port closed the text
                // box is left untrimmed and nothing is sent.
                if (NotOpenPort()) return;

                // The trimmed text is written back to the box, so the box shows exactly what is
                // encoded and leading or trailing spaces are never sent.
                dtu_apn_pwd.Text = dtu_apn_pwd.Text.Trim();
                int FunctionCode = 0x10;

                //若密码内存成字符串,需转为字节数组 APN_PASSWORD
                char[] pwds = dtu_apn_pwd.Text.ToCharArray();
                byte[] pwd = new byte[60];
                // The break at index 59 caps the copy at 60 characters, so a longer password is
                // cut to its first 60. Convert.ToByte on a char above 255 throws
                // OverflowException, which the catch below logs, so only single-byte characters
                // reach the frame.
                for (int i = 0; i < dtu_apn_pwd.Text.Length; i++)
                {
                    pwd[i] = Convert.ToByte(pwds[i]);
                    if (i == 59) break; 
                }
                // 30 is half of the 60-byte block, the same bytes-to-count ratio as the two-byte
                // writes below that pass 1; this builder variant is used here and for the LoRa
                // encryption key.
                byte[] DataBuf = CommandArrangeFunctionLastAddZero(dev_addr, FunctionCode, APN_PASSWORD, pwd, 30);
                SendDataToSerialPort(DataBuf);
                // A false result only logs; nothing is retried and the box keeps the trimmed text.
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置APN密码 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置APN密码 异常" + e.Message.ToString());
            }
        }


        /// <summary>
        /// Sends the encryption-mode combo index as the low byte of one register word, with the
        /// high byte fixed at 0.
        /// </summary>
        private void rtu_dtu_apn_encrpty_set() 	//设置APN密码加密方式
        {
            try
            {
                if (NotOpenPort()) return;

                int FunctionCode = 0x10;

                byte[] EncrptyCode = new byte[2];
                EncrptyCode[0] = 0;
                // No selection gives index -1, which is mapped to 0, so the cast never yields
                // 0xFF.
                EncrptyCode[1] = (byte)(CboApnEncrptyMode.SelectedIndex >= 0 ? CboApnEncrptyMode.SelectedIndex : 0);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode, APN_ENCRPTY, EncrptyCode, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置APN加密 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置APN加密 异常" + e.Message.ToString());
            }
       }


        /// <summary>
        /// Parses the power text into the shared IntLoRaPower field and sends it as one big-endian
        /// word to LoRa_Power.
        /// </summary>
        private void SetLoRaPower() //设置 LoRa功率
        {
            try
            {
                if (NotOpenPort()) return;

                textBox101.Text = textBox101.Text.Trim();
                // The field is assigned before the range check, so a rejected value such as 70000
                // stays in IntLoRaPower although no frame is sent. Non-numeric text throws
                // FormatException here and is logged by the catch.
                IntLoRaPower = Convert.ToInt32(textBox101.Text);
                if (IntLoRaPower > 65535)
                {
                    MessageBox.Show("\r\n 功率应小于65535 ", "提示信息");
                    return;
                }

                int FunctionCode = 0x10;

                byte[] ReceiveOut = new byte[2];
                // High byte first: 500 gives 500 / 256 = 1 and 500 & 0xff = 0xF4, so the word goes
                // out as 0x01, 0xF4.
                ReceiveOut[0] = (byte)(IntLoRaPower / 256);
                ReceiveOut[1] = (byte)(IntLoRaPower & 0xff);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_Power,
                                                              ReceiveOut, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置发射功率 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置发射功率 异常" + e.Message.ToString());
            }

        }

        /// <summary>
        /// Same parse, range check and big-endian packing as SetLoRaPower, reading textBox99 into
        /// IntLoRaTxFrequency and writing register LoRa_TxFrequency.
        /// </summary>
        private void SetTxRadioFrequency() //设置 LoRa发射频率
        {
            try
            {
                if (NotOpenPort()) return;

                textBox99.Text = textBox99.Text.Trim();
                IntLoRaTxFrequency = Convert.ToInt32(textBox99.Text);
                if (IntLoRaTxFrequency > 65535)
                {
                    MessageBox.Show("\r\n 设置发射频率 应小于65535 ", "提示信息");
                    return;
                }

                int FunctionCode = 0x10;

               byte[] ReceiveOut = new byte[2];
                // For example 433 is sent as 0x01, 0xB1, since 433 / 256 = 1 and 433 & 0xff = 177.
                ReceiveOut[0] = (byte)(IntLoRaTxFrequency / 256);
                ReceiveOut[1] = (byte)(IntLoRaTxFrequency & 0xff);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_TxFrequency,
                                                              ReceiveOut, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置发射频率 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置发射频率 异常" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Receive-side counterpart of SetTxRadioFrequency, reading textBox97 into
        /// IntLoRaRxFrequency and writing LoRa_RxFrequency.
        /// </summary>
        private void SetRxRadioFrequency() //设置 LoRa接收频率
        {
            try
            {
                if (NotOpenPort()) return;

                textBox97.Text = textBox97.Text.Trim();
                IntLoRaRxFrequency = Convert.ToInt32(textBox97.Text);
                if (IntLoRaRxFrequency > 65535)
                {
                    MessageBox.Show("\r\n 设置接收频率 应小于65535 ", "提示信息");
                    return;
                }
                int FunctionCode = 0x10;

                byte[] ReceiveOut = new byte[2];
                ReceiveOut[0] = (byte)(IntLoRaRxFrequency / 256);
                ReceiveOut[1] = (byte)(IntLoRaRxFrequency & 0xff);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_RxFrequency,
                                                              ReceiveOut, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置接收频率 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置接收频率 异常" + e.Message.ToString());
            }
        }

        //写加密使能
        private void SetEncryptEnabled() //设置 LoRa加密使能
        {
            // Sends one flag word to LoRa_EncryptEnable chosen from comboBox43.
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] EncryptEnableData = new byte[2];

                // Index 0 sends 0x0001, and every other index, including -1 for no selection,
                // sends 0x0000, so the first combo entry is the one that writes 1.
                if (comboBox43.SelectedIndex == 0)
                {
                    EncryptEnableData[0] = 0;
                    EncryptEnableData[1] = 1;
                }
                else
                {
                    EncryptEnableData[0] = 0;
                    EncryptEnableData[1] = 0;
                }
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_EncryptEnable,
                                                              EncryptEnableData, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置加密使能 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置加密使能 异常" + e.Message.ToString());
            }
        }

        //写加密密钥
        private void SetEncryptKey() //设置 LoRa加密密钥
        {
            // Sends the LoRa encryption key typed as text in textBox85, after stripping separators
            // and checking its length against KEY.
            try
            {
                if (NotOpenPort()) return;
                byte[] TempData = new byte[16];
                // Spaces and commas are removed and the result written back, so "01 02, 03" is
                // handled the same as "010203", and the length check below counts only the
                // remaining characters.
                textBox85.Text = textBox85.Text.Replace(" ","");
                textBox85.Text = textBox85.Text.Replace(",", "");
                StrLoRaEncryptKey = textBox85.Text;
                // Text longer than KEY characters is rejected with a message box and no frame is
                // built; shorter text passes and is handed on at its own length.
                if (StrLoRaEncryptKey.Length > KEY)
                {
                    MessageBox.Show("\r\n 密钥小于32个HEX字节 ", "提示信息");
                    return;
                }
                int FunctionCode = 0x10;

                // Encoding.Default depends on the runtime and system settings, but hex digits and
                // other ASCII characters come out as one byte each.
                byte[] EncryptKey = System.Text.Encoding.Default.GetBytes(StrLoRaEncryptKey);
                // The 16-byte array allocated above is replaced by the result of StringToHex, so
                // the data passed on comes from that call and not from the allocation.
                TempData = MyConvert.StringToHex(EncryptKey, StrLoRaEncryptKey.Length);

                // Uses the same LastAddZero builder as the APN password write, with a count of 8.
                byte[] DataBuf = CommandArrangeFunctionLastAddZero(dev_addr, FunctionCode,
                                                              LoRa_EncryptKey,
                                                              TempData, 8);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置机密密钥 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置机密密钥 异常" + e.Message.ToString());
            }
        }

        //写定点传输地址
        private void SetTransAddress() //设置 LoRa定点传输地址
        {
            // Parses textBox91 into a local rather than a field and writes it as one big-endian
            // word to LoRa_TransAddress; address 1 goes out as 0x00, 0x01.
            try
            {
                if (NotOpenPort()) return;

                textBox91.Text = textBox91.Text.Trim();
                int IntLoRaAddress = Convert.ToInt32(textBox91.Text);
                if (IntLoRaAddress > 65535)
                {
                    MessageBox.Show("\r\n 设置定点传输地址 应小于65535 ", "提示信息");
                    return;
                }
                int FunctionCode = 0x10;

                byte[] TempArray = new byte[2];
                TempArray[0] = (byte)(IntLoRaAddress / 256);
                TempArray[1] = (byte)(IntLoRaAddress & 0xff);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_TransAddress,
                                                              TempArray, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置定点传输地址 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置定点传输地址 异常" + e.Message.ToString());
            }
        }

        //写LoRa模块工作模式 透明传输模式 1 ; 定点收发 0
        private void SetLoRaWorkMode() //设置 LoRa工作模式
        {
            // Index 0 of comboBox45 sends 0x0000, and any other index, including -1 with no
            // selection, sends 0x0001.
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] TempArray = new byte[2];
                if (comboBox45.SelectedIndex == 0)
                {
                    TempArray[0] = 0;
                    TempArray[1] = 0;
                }
                else
                {
                    TempArray[0] = 0;
                    TempArray[1] = 1;
                }

                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_WorkMode,
                                                              TempArray, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置LoRa模块工作模式 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置LoRa模块工作模式 异常" + e.Message.ToString());
            }
        }
        //写睡眠时间
        private void SetSleepWeakUpTime() //设置 LoRa睡眠时间
        {
            // The sleep time comes only from a combo selection, so this method has no text parsing
            // step.
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] ReceiveOut = new byte[2];
                // Each combo step adds 250. Index 0 gives 250 and index 3 gives 1000, which is
                // sent as 0x03, 0xE8. No selection (-1) sends no frame.
                if (comboBox42.SelectedIndex < 0) return;
                int temp = 250 + 250 * comboBox42.SelectedIndex;
                ReceiveOut[0] = (byte)(temp / 256);
                ReceiveOut[1] = (byte)(temp & 0xff);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_WeakUpSleep,
                                                              ReceiveOut, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置睡眠时间 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置睡眠时间 异常" + e.Message.ToString());
            }
        }
        //写空中传输速度
        private void SetAirTransSpeed() //设置LoRa空中传输速度
        {
            // Maps the comboBox44 index to a rate through a fixed table and sends the rate as one
            // big-endian word to LoRa_AirSpeed.
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] ReceiveOut = new byte[2];
                int temp = 0;
                switch (comboBox44.SelectedIndex)
                {
                    case 0:
                        temp = 300;
                        break;
                    case 1:
                        temp = 1200;
                        break;
                    case 2:
                        temp = 2400;
                        break;
                    case 3:
                        temp = 4800;
                        break;
                    case 4:
                        temp = 9600;
                        break;
                    case 5:
                        temp = 19200;
                        break;
                    // An index outside 0..5, including no selection, logs and returns without
                    // sending a frame.
                    default:
                        Printf("设置空中传输速度 错误\r\n");
                        return;
                }
                // 9600 goes out as 0x25, 0x80 and 19200 as 0x4B, 0x00; every table entry is below
                // 65536, so the two bytes hold it without loss.
                ReceiveOut[0] = (byte)(temp / 256);
                ReceiveOut[1] = (byte)(temp & 0xff);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_AirSpeed,
                                                              ReceiveOut, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置空中传输速度 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置空中传输速度 异常" + e.Message.ToString());
            }
        }
        //配对设备传输地址
        private void SetCounterPartsAddress() //配对设备传输地址
        {
            // Same parse, 65535 check and packing as SetTransAddress, reading textBox88 and
            // writing LoRa_CounterpartsAddress; its message-box and log texts are the same as
            // those of SetTransAddress.
            try
            {
                if (NotOpenPort()) return;

                textBox88.Text = textBox88.Text.Trim();
                int IntLoRaAddress = Convert.ToInt32(textBox88.Text);
                if (IntLoRaAddress > 65535)
                {
                    MessageBox.Show("\r\n 设置定点传输地址 应小于65535 ", "提示信息");
                    return;
                }
                int FunctionCode = 0x10;

                byte[] TempArray = new byte[2];
                TempArray[0] = (byte)(IntLoRaAddress / 256);
                TempArray[1] = (byte)(IntLoRaAddress & 0xff);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_CounterpartsAddress,
                                                              TempArray, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置定点传输地址 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置定点传输地址 异常" + e.Message.ToString());
            }
        }

        //配对设备 RX频率
        private void SetCounterPartsFrequency() //设置 配对设备接收频率
        {
            // Reads textBox86 and writes LoRa_CounterpartsRxFrequency, parsing into a local named
            // IntLoRaAddress and packing it like the address writes, with the same limit and
            // message texts.
            try
            {
                if (NotOpenPort()) return;
                textBox86.Text = textBox86.Text.Trim();
                int IntLoRaAddress = Convert.ToInt32(textBox86.Text);
                if (IntLoRaAddress > 65535)
                {
                    MessageBox.Show("\r\n 设置定点传输地址 应小于65535 ", "提示信息");
                    return;
                }
                int FunctionCode = 0x10;

                byte[] TempArray = new byte[2];
                TempArray[0] = (byte)(IntLoRaAddress / 256);
                TempArray[1] = (byte)(IntLoRaAddress & 0xff);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              LoRa_CounterpartsRxFrequency,
                                                              TempArray, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置定点传输地址 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置定点传输地址 异常" + e.Message.ToString());
            }
        }
           //速率优化
        private void SetSpeedOptimizationEnabled() //设置 速率优化
        {
            // Uses function code 0x06 with the literal register number 25600 instead of a named
            // constant, and passes 0x06 to WaitRespondData to match, where the 0x10 writes pass
            // 0x10.
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x06;

                byte[] ReceiveOut = new byte[2];
                // Index 0 sends 0x0000, and any other index, including -1, sends 0x0001.
                if(comboBox59.SelectedIndex == 0)
                {
                    ReceiveOut[0] = 0;
                    ReceiveOut[1] = 0;
                }
                else
                {
                    ReceiveOut[0] = 0;
                    ReceiveOut[1] = 1;
                }
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              25600,
                                                              ReceiveOut, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x06, WatiTime) == false)
                {
                    Printf("\r\n 设置速率优化 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置速率优化 异常" + e.Message.ToString());
            }
        }

        //信道过滤
        private void SetFilterEnabled() //设置 LORA 空中信道接收过滤功能（主机操作有效）
        {
            // Same 0x06 form and index-to-value mapping as SetSpeedOptimizationEnabled, reading
            // comboBox60 and writing register 25602.
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x06;

                byte[] TempArray = new byte[2];
                if (comboBox60.SelectedIndex == 0)
                {
                    TempArray[0] = 0;
                    TempArray[1] = 0;
                }
                else
                {
                    TempArray[0] = 0;
                    TempArray[1] = 1;
                }
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              25602,
                                                              TempArray, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x06, WatiTime) == false)
                {
                    Printf("\r\n 设置信道接收过滤 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置信道接收过滤 异常" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Parses ReportTimetextBox without the trim-and-write-back step used elsewhere;
        /// Convert.ToInt32 accepts surrounding white space, so padded input parses to the same
        /// number.
        /// </summary>
        private void SetReportTimeFunction() //设置数据主动上报时间间隔
        {
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] ReportIntervalT = new byte[2];
                int time_sec = Convert.ToInt32(ReportTimetextBox.Text);
                // There is no range check: the casts keep bits 0 to 15, so 60 becomes 0x00, 0x3C
                // and 70000 (0x11170) becomes 0x11, 0x70.
                ReportIntervalT[1] = (byte)(time_sec & 0xff);
                ReportIntervalT[0] = (byte)(time_sec >> 8);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              REPORTTIME,
                                                              ReportIntervalT, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 上报时间 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 上报时间 异常" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the comboBox56 index as the low byte of one word to REPORTTYPE.
        /// </summary>
        private void SetReportTypeFunction() //设置数据主动上报格式
        {
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] ReportType = new byte[2];
                int tempR = comboBox56.SelectedIndex;
                // With no selection, -1 & 0xff is 0xFF, so 0xFF is sent as the format value.
                ReportType[1] = (byte)(tempR & 0xff);
                ReportType[0] = 0;
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              REPORTTYPE,
                                                              ReportType, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    // A false result clears the selection instead of logging, so the combo shows
                    // no format, and a later call without a new choice sends 0xFF.
                    comboBox56.SelectedIndex = -1;
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 上报格式 异常" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Copies the label text character by character into a zeroed buffer of DIGITAL_INPUT bytes
        /// and sends it to USERLABLE with a count of 16.
        /// </summary>
        private void SetEquipmentLableFunction() //设置设备Label
        {
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                // The raw text is stored in UserLableTextString without trimming, so leading and
                // trailing spaces are sent.
                UserLableTextString = UserLableText.Text;
                char[] pt = UserLableTextString.ToCharArray();
                byte[] UserLableTextStringByte = new byte[DIGITAL_INPUT];
                // The loop has no length cap: text longer than DIGITAL_INPUT characters throws
                // IndexOutOfRangeException and a character above 255 throws OverflowException;
                // either is logged by the catch and no frame is sent.
                for (int i = 0; i < UserLableTextString.Length; i++)
                {
                    UserLableTextStringByte[i] = Convert.ToByte(pt[i]);
                }
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                             USERLABLE,
                                                              UserLableTextStringByte, 16);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置设备Label 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置设备Label 异常" + e.Message.ToString());
            }
        }
        //开关量输出主动上报使能
        private void SetSwitchOutputReportEnable() //开关量输出主动上报使能
        {
            // Packs four combo selections into four words in the order comboBox7, comboBox16,
            // comboBox32, comboBox34; index 0 gives 0xFFFF and any other index, including -1,
            // gives 0x0000.
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] ReportOutputEnable = new byte[8];
                if (comboBox7.SelectedIndex == 0)
                {
                    ReportOutputEnable[0] = 0xff;
                    ReportOutputEnable[1] = 0xff;
                }
                else
                {
                    ReportOutputEnable[0] = 0x00;
                    ReportOutputEnable[1] = 0x00;
                }
                if (comboBox16.SelectedIndex == 0)
                {
                    ReportOutputEnable[2] = 0xff;
                    ReportOutputEnable[3] = 0xff;
                }
                else
                {
                    ReportOutputEnable[2] = 0x00;
                    ReportOutputEnable[3] = 0x00;
                }
                if (comboBox32.SelectedIndex == 0)
                {
                    ReportOutputEnable[4] = 0xff;
                    ReportOutputEnable[5] = 0xff;
                }
                else
                {
                    ReportOutputEnable[4] = 0x00;
                    ReportOutputEnable[5] = 0x00;
                }
                if (comboBox34.SelectedIndex == 0)
                {
                    ReportOutputEnable[6] = 0xff;
                    ReportOutputEnable[7] = 0xff;
                }
                else
                {
                    ReportOutputEnable[6] = 0x00;
                    ReportOutputEnable[7] = 0x00;
                }

                // The 8 bytes form 4 words, hence the count of 4, and all four flags go out in a
                // single frame.
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              SWITCHOUTPUTENABLE,
                                                              ReportOutputEnable, 4);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 开关量输出主动上报使能 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 开关量输出主动上报使能 异常" + e.Message.ToString());
            }
        }


        /// <summary>
        /// Same four-word layout as SetSwitchOutputReportEnable, read from comboBox8, comboBox25,
        /// comboBox33 and comboBox35 and written to SWITCHINPUTENABLE.
        /// </summary>
        private void SetSwitchInputReportEnable() //开关量输入主动上报使能
        {
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] ReportOutputEnable = new byte[8];
                if (comboBox8.SelectedIndex == 0)
                {
                    ReportOutputEnable[0] = 0xff;
                    ReportOutputEnable[1] = 0xff;
                }
                else
                {
                    ReportOutputEnable[0] = 0x00;
                    ReportOutputEnable[1] = 0x00;
                }
                if (comboBox25.SelectedIndex == 0)
                {
                    ReportOutputEnable[2] = 0xff;
                    ReportOutputEnable[3] = 0xff;
                }
                else
                {
                    ReportOutputEnable[2] = 0x00;
                    ReportOutputEnable[3] = 0x00;
                }
                if (comboBox33.SelectedIndex == 0)
                {
                    ReportOutputEnable[4] = 0xff;
                    ReportOutputEnable[5] = 0xff;
                }
                else
                {
                    ReportOutputEnable[4] = 0x00;
                    ReportOutputEnable[5] = 0x00;
                }
                if (comboBox35.SelectedIndex == 0)
                {
                    ReportOutputEnable[6] = 0xff;
                    ReportOutputEnable[7] = 0xff;
                }
                else
                {
                    ReportOutputEnable[6] = 0x00;
                    ReportOutputEnable[7] = 0x00;
                }
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              SWITCHINPUTENABLE,
                                                              ReportOutputEnable, 4);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 开关量输入主动上报使能 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 开关量输入主动上报使能 异常" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Single-word form of the report-enable layout: index 0 of comboBox36 sends 0xFFFF, and
        /// anything else sends 0x0000.
        /// </summary>
        private void SetTemperatureReportEnable() //温度数据主动上报使能
        {
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] ReportOutputEnable = new byte[2];
                if (comboBox36.SelectedIndex == 0)
                {
                    ReportOutputEnable[0] = 0xff;
                    ReportOutputEnable[1] = 0xff;
                }
                else
                {
                    ReportOutputEnable[0] = 0x00;
                    ReportOutputEnable[1] = 0x00;
                }
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              TEMPERATUREENABLE,
                                                              ReportOutputEnable, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 温度上报使能 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 温度上报使能 异常" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Builds three words: the comboBox12 mode index, then the low (textBox54) and high
        /// (textBox55) temperature thresholds as signed 16-bit big-endian values.
        /// </summary>
        private void SetTemperatureModeReportEnable() //温度数据主动上报模式；
        {
            try
            {
                if (NotOpenPort()) return;

                int FunctionCode = 0x10;

                byte[] SwitchOutputReportMode = new byte[6];
                SwitchOutputReportMode[0] = 0;
               

                // The cast keeps only the low byte of the index, so no selection (-1) is sent as
                // 0xFF in the default unchecked context.
                SwitchOutputReportMode[1] = (byte)comboBox12.SelectedIndex;  //模式数据

                // Convert.ToInt16 throws OverflowException outside -32768..32767, which the catch
                // logs; values inside that range but beyond ±30000 return here silently, with no
                // log and no frame.
                if ((Convert.ToInt16(textBox54.Text) > 30000) || (Convert.ToInt16(textBox54.Text) < -30000)) return;
                if ((Convert.ToInt16(textBox55.Text) > 30000) || (Convert.ToInt16(textBox55.Text) < -30000)) return;
                // Equal thresholds pass; only a low value greater than the high one is rejected.
                if (Convert.ToInt16(textBox54.Text) > Convert.ToInt16(textBox55.Text))
                {
                    Printf("\r\n 温度上报内容 失败,低阈值应当小于高阈值");
                    return;
                }

                byte[] legalTemperatureLowValue = new byte[2];
                // BitConverter.GetBytes returns machine byte order, little-endian on usual
                // hardware, and the assignments below put the high byte first: -100 (0xFF9C) comes
                // back as 0x9C, 0xFF and is sent as 0xFF, 0x9C.
                legalTemperatureLowValue = System.BitConverter.GetBytes(Convert.ToInt16(textBox54.Text));
                byte[] legalTemperatureHighValue = new byte[2];
                legalTemperatureHighValue = System.BitConverter.GetBytes(Convert.ToInt16(textBox55.Text));

                SwitchOutputReportMode[2] = legalTemperatureLowValue[1];
                SwitchOutputReportMode[3] = legalTemperatureLowValue[0];
                SwitchOutputReportMode[4] = legalTemperatureHighValue[1];
                SwitchOutputReportMode[5] = legalTemperatureHighValue[0];

                // Six bytes make three words, hence the count of 3.
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              TEMPERATUREDATA,
                                                              SwitchOutputReportMode, 3);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 温度上报内容 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 温度上报内容 异常" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Same four-word enable layout, read from comboBox46, comboBox38, comboBox48 and
        /// comboBox54 and written to VOLTAGEENABLE.
        /// </summary>
        private void SetVoltageReportEnable() //电压数据主动上报使能
        {
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] ReportOutputEnable = new byte[8];
                if (comboBox46.SelectedIndex == 0)
                {
                    ReportOutputEnable[0] = 0xff;
                    ReportOutputEnable[1] = 0xff;
                }
                else
                {
                    ReportOutputEnable[0] = 0x00;
                    ReportOutputEnable[1] = 0x00;
                }
                if (comboBox38.SelectedIndex == 0)
                {
                    ReportOutputEnable[2] = 0xff;
                    ReportOutputEnable[3] = 0xff;
                }
                else
                {
                    ReportOutputEnable[2] = 0x00;
                    ReportOutputEnable[3] = 0x00;
                }
                if (comboBox48.SelectedIndex == 0)
                {
                    ReportOutputEnable[4] = 0xff;
                    ReportOutputEnable[5] = 0xff;
                }
                else
                {
                    ReportOutputEnable[4] = 0x00;
                    ReportOutputEnable[5] = 0x00;
                }
                if (comboBox54.SelectedIndex == 0)
                {
                    ReportOutputEnable[6] = 0xff;
                    ReportOutputEnable[7] = 0xff;
                }
                else
                {
                    ReportOutputEnable[6] = 0x00;
                    ReportOutputEnable[7] = 0x00;
                }

                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              VOLTAGEENABLE,
                                                              ReportOutputEnable, 4);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 电压上报使能 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 电压上报使能 异常" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Encodes the comboBox20 mode index and two thresholds with / 256 and % 256 instead of
        /// shifts; 1200 gives 0x04, 0xB0.
        /// </summary>
        private void SetVoltageModeReportEnable() //电压数据主动上报判据
        {
            try
            {
                if (NotOpenPort()) return;

                int FunctionCode = 0x10;

                byte[] SwitchOutputReportMode = new byte[6];
                SwitchOutputReportMode[0] = 0;
                SwitchOutputReportMode[1] = (byte)comboBox20.SelectedIndex;  //模式数据

                // textBox52 is the low threshold and textBox33 the high one. Each byte parses the
                // text again, so non-numeric input throws on the first parse and is logged.
                SwitchOutputReportMode[2] = (byte)(Convert.ToInt32(textBox52.Text) / 256);
                SwitchOutputReportMode[3] = (byte)(Convert.ToInt32(textBox52.Text) % 256);

                SwitchOutputReportMode[4] = (byte)(Convert.ToInt32(textBox33.Text) / 256);
                SwitchOutputReportMode[5] = (byte)(Convert.ToInt32(textBox33.Text) % 256);
                // The order check runs after packing, but a rejected pair still returns before
                // anything is sent; equal values pass.
                if (Convert.ToInt32(textBox52.Text) > Convert.ToInt32(textBox33.Text))
                {
                    Printf("\r\n 电压主动上报内容 失败,低阈值应当小于高阈值");
                    return;
                }
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              VOLTAGEDATA,
                                                              SwitchOutputReportMode, 3);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 电压主动上报内容 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 电压主动上报内容 异常" + e.Message.ToString());
            }
        }
        /// <summary>
        /// Same four-word enable layout, read from comboBox28, comboBox47, comboBox49 and
        /// comboBox55 and written to CURRENTENABLE.
        /// </summary>
        private void SetCurrentReportEnable() //电流数据主动上报使能
        {
            try
            {
                if (NotOpenPort()) return;
                int FunctionCode = 0x10;

                byte[] ReportOutputEnable = new byte[8];
                if (comboBox28.SelectedIndex == 0)
                {
                    ReportOutputEnable[0] = 0xff;
                    ReportOutputEnable[1] = 0xff;
                }
                else
                {
                    ReportOutputEnable[0] = 0x00;
                    ReportOutputEnable[1] = 0x00;
                }
                if (comboBox47.SelectedIndex == 0)
                {
                    ReportOutputEnable[2] = 0xff;
                    ReportOutputEnable[3] = 0xff;
                }
                else
                {
                    ReportOutputEnable[2] = 0x00;
                    ReportOutputEnable[3] = 0x00;
                }
                if (comboBox49.SelectedIndex == 0)
                {
                    ReportOutputEnable[4] = 0xff;
                    ReportOutputEnable[5] = 0xff;
                }
                else
                {
                    ReportOutputEnable[4] = 0x00;
                    ReportOutputEnable[5] = 0x00;
                }
                if (comboBox55.SelectedIndex == 0)
                {
                    ReportOutputEnable[6] = 0xff;
                    ReportOutputEnable[7] = 0xff;
                }
                else
                {
                    ReportOutputEnable[6] = 0x00;
                    ReportOutputEnable[7] = 0x00;
                }
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              CURRENTENABLE,
                                                              ReportOutputEnable, 4);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 电流上报使能 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 电流上报使能 异常" + e.Message.ToString());
            }
        }
        /// <summary>
        /// Same three-word layout as the voltage criterion, with textBox59 as the low and textBox57
        /// as the high threshold, but here the order check comes before packing; 20 is sent as
        /// 0x00, 0x14.
        /// </summary>
        private void SetCurrentModeReportEnable() //电流数据主动上报模式
        {
            try
            {
                if (NotOpenPort()) return;

                int FunctionCode = 0x10;

                byte[] SwitchOutputReportMode = new byte[6];
                SwitchOutputReportMode[0] = 0;
                SwitchOutputReportMode[1] = (byte)comboBox37.SelectedIndex;  //模式数据

                if (Convert.ToInt32(textBox59.Text) > Convert.ToInt32(textBox57.Text))
                {
                    Printf("\r\n 电流上报内容 失败, 低阈值应当小于高阈值");
                    return;
                }
                SwitchOutputReportMode[2] = (byte)(Convert.ToInt32(textBox59.Text) / 256);
                SwitchOutputReportMode[3] = (byte)(Convert.ToInt32(textBox59.Text) % 256);

                SwitchOutputReportMode[4] = (byte)(Convert.ToInt32(textBox57.Text) / 256);
                SwitchOutputReportMode[5] = (byte)(Convert.ToInt32(textBox57.Text) % 256);

                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              CURRENTDATA,
                                                              SwitchOutputReportMode, 3);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 电流上报内容 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 电流上报内容 异常" + e.Message.ToString());
            }
        }


        /// <summary>
        /// Trims RelinkTime, keeps the text in RelinkTimeText and sends the parsed number as one
        /// big-endian word to RELINKTIME; 300 goes out as 0x01, 0x2C.
        /// </summary>
        private void SetRelinkTime() //设置重连时间
        {
            try
            {
                if (NotOpenPort()) return;

                RelinkTime.Text = RelinkTime.Text.Trim();
                // The field is set before parsing, so it keeps the trimmed text even when the
                // parse below throws.
                RelinkTimeText = RelinkTime.Text;

                int FunctionCode = 0x10;

                byte[] RelinkT = new byte[2];
                // As in SetReportTimeFunction there is no range check, so only the low 16 bits of
                // the value are sent.
                int time_sec = Convert.ToInt32(RelinkTimeText);
                RelinkT[1] = (byte)(time_sec & 0xff);
                RelinkT[0] = (byte)(time_sec >> 8);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              RELINKTIME,
                                                              RelinkT, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 重连时间设置 失败");
                }

            }
            catch (Exception e)
            {
                Printf("\r\n 重连时间设置 异常" + e.Message.ToString() + "\r\n");
            }

        }


        /// <summary>
        /// Same trim, store, parse and pack steps as SetRelinkTime, using RelinkOutTime,
        /// RelinkOutTimeText and RELINKOUTTIME.
        /// </summary>
        private void SetRelinkOutTime() //设置重连超时时间
        {
            try
            {
                if (NotOpenPort()) return;

                RelinkOutTime.Text = RelinkOutTime.Text.Trim();
                RelinkOutTimeText = RelinkOutTime.Text;

                int FunctionCode = 0x10;

                byte[] RelinkOutT = new byte[2];
                int time_sec = Convert.ToInt32(RelinkOutTimeText);
                RelinkOutT[1] = (byte)(time_sec & 0xff);
                RelinkOutT[0] = (byte)(time_sec >> 8);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              RELINKOUTTIME,
                                                              RelinkOutT, 1);
                SendDataToSerialPort(DataBuf);    
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 重连超时时间 失败");
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 重连超时时间 异常" + e.Message.ToString() + "\r\n");
            }

        }

        /// <summary>
        /// Same steps with ReceiveOutTimes, ReceiveOutTimeText and RECEIVEOUTTIME; 1000 is sent as
        /// 0x03, 0xE8.
        /// </summary>
        private void SetReceiveOutTimeFunction() //设置接收超时时间
        {
            try
            {
                if (NotOpenPort()) return;

                ReceiveOutTimes.Text = ReceiveOutTimes.Text.Trim();
                ReceiveOutTimeText = ReceiveOutTimes.Text;

                int FunctionCode = 0x10;

                byte[] ReceiveOut = new byte[2];
                int time_sec = Convert.ToInt32(ReceiveOutTimeText);
                ReceiveOut[1] = (byte)(time_sec & 0xff);
                ReceiveOut[0] = (byte)(time_sec >> 8);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              RECEIVEOUTTIME,
                                                              ReceiveOut, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 设置接收超时时间 失败");
                }

            }
            catch (Exception e)
            {
                Printf("\r\n 设置接收超时时间 异常" + e.Message.ToString() + "\r\n");
            }

        }

        /// <summary>
        /// Same steps with ResetTime, ResetTimeText and RESETTIME; 3600 is sent as 0x0E, 0x10.
        /// </summary>
        private void SetResetTimeFunction() //重启时间
        {
            try
            {
                if (NotOpenPort()) return;

                ResetTime.Text = ResetTime.Text.Trim();
                ResetTimeText = ResetTime.Text;

                int FunctionCode = 0x10;

                byte[] RequestTime = new byte[2];
                int time_sec = Convert.ToInt32(ResetTimeText);
                RequestTime[1] = (byte)(time_sec & 0xff);
                RequestTime[0] = (byte)(time_sec >> 8);
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              RESETTIME,
                                                              RequestTime, 1);
                SendDataToSerialPort(DataBuf);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 设置定时重启时间 失败");
                }

            }
            catch (Exception e)
            {
                Printf("\r\n 设置定时重启时间 异常" + e.Message.ToString() + "\r\n");
            }

        }

 
        /// <summary>
        /// Writes the GPS flag with the usual 0x10 write, then sends a second frame built by
        /// SendTrainCyclostyle, and clears isThreadAlive in finally.
        /// </summary>
        private void SetGPSReportEnableFunction() //保存GPS使能函数
        {
            try
            {
                if (NotOpenPort()) return;

                int FunctionCode = 0x10;

                            //主动 上报

                byte[] ReceiveOut = new byte[2];
                // Index 0 sends 0x0000, and any other index, including -1, sends 0x0001, the
                // reverse of the index mapping in SetEncryptEnabled.
                if (comboBox39.SelectedIndex == 0)
                {
                    ReceiveOut[0] = 0;
                    ReceiveOut[1] = 0;
                }
                else 
                {
                    ReceiveOut[0] = 0;
                    ReceiveOut[1] = 1;
                }
                byte[] DataBuf = CommandArrangeFunction(dev_addr, FunctionCode,
                                                              GPSENABLE,
                                                              ReceiveOut, 1);
                SendDataToSerialPort(DataBuf);
                // A false result only logs; the second frame below is sent whatever the reply was.
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                 
                    Printf("\r\n 设置 设置GPS使能函数 失败");
                }

                //实时 命令
                byte[] REceiveOut = new byte[2];
           
                REceiveOut[0] = 0;
                REceiveOut[1] = 1;
               
               // The second frame carries the word 0x0001 together with the literal 21088 and the
               // arguments 1 and 6, and no reply to it is waited for here.
               byte[] DatsaBuff = SendTrainCyclostyle(dev_addr,REceiveOut,21088,1,6);
                SendDataToSerialPort(DatsaBuff);

            }
            catch (Exception e)
            {
                Printf("\r\n 保存GPS使能函数 异常" + e.Message.ToString() + "\r\n");
            }
            finally
            {
                // finally runs on every exit, including the early return when the port is closed
                // and after a caught exception, so isThreadAlive is false whenever this method
                // returns; it is the only method here that sets it.
                isThreadAlive = false;
            }

        }

    }
}
