/*
 * Saves the form's controls into application settings, and drives a serial link to a module: it
 * receives bytes into the shared text buffer strComRecv, sends typed text or hex frames with an
 * optional CRC16, and runs AT-command exchanges. Each exchange writes first and then waits.
 * SerialPortWrite clears strComRecv, serialPort1_DataReceived appends to it on the port's event
 * thread, and WaitStr or AtCmdIsOK poll it for an expected reply. The waitReturn flag stops the
 * live echo of text replies so the waiting method can print the whole reply once, coloured by its
 * content. isThreadAlive lets only one configuration worker thread run at a time, and strError
 * collects failure text until a finally block prints and resets it.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Drawing;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using TALVEBEX.Properties;

namespace TALVEBEX
{
    public partial class LAN751 : NormalFromClass
    {
        #region 参数保存
        /// <summary>
        /// Copies every configuration control into Settings.Default and then persists it with
        /// Save(). Combo boxes are stored by SelectedIndex, not by their text, so the saved values
        /// only restore correctly while each list keeps the same items in the same order. A box
        /// with nothing selected stores -1. Any exception, including one from Save(), is reported
        /// through Printf and does not propagate.
        /// </summary>
        private void AsynchronousSaveParameter()
        {
            try
            {
                Settings.Default.ComBaudRate_460_Save = comboBox_combaud.SelectedIndex;
                Settings.Default.ComParity = comboBox_comparity.SelectedIndex;
                Settings.Default.ComData = comboBox_comdata.SelectedIndex;
                Settings.Default.ComStop = comboBox_comstop.SelectedIndex;

                Settings.Default.CboCIPHead_460_Save = CboCIPHead.SelectedIndex;
                Settings.Default.keepServerAlive_460_Save = keepServerAlive.SelectedIndex;
                
                Settings.Default.dataLen_460_Save = dataLen.SelectedIndex;
                Settings.Default.stopBit_460_Save = stopBit.SelectedIndex;
                Settings.Default.parity_460_Save = parity.SelectedIndex;
                Settings.Default.heartEn_460_Save = heartEn.SelectedIndex;
                Settings.Default.relinkTime_460_Save = relinkTime.Text;
                Settings.Default.sendMode_460_Save = sendMode.SelectedIndex;
                Settings.Default.regisEn_460_Save = regisEn.SelectedIndex;
                Settings.Default.regisData_460_Save = regisData.Text;
                Settings.Default.regisLocation_460_Save = regisLocation.SelectedIndex;
                Settings.Default.heartTime_460_Save = heartTime.Text;
                Settings.Default.heartData_460_Save = heartData.Text;
                Settings.Default.rClientTargetIp_460_Save = rClientTargetIp.Text;
                Settings.Default.rClientPort_460_Save = rClientPort.Text;
                Settings.Default.dsctime_460_Save = dsctime.Text;
                Settings.Default.sub_460_Save = sub.Text;
                Settings.Default.dns_460_Save = dns.Text;
                Settings.Default.gw_460_Save = gw.Text;
                Settings.Default.lIp_460_Save = lIp.Text;
                Settings.Default.cloudId_460_Save = cloudId.Text;
                Settings.Default.cloudPassword_460_Save = cloudPassword.Text;
                Settings.Default.lClientPort_460_Save = lClientPort.Text;
                Settings.Default.baudRate_460_Save = baudRate.SelectedIndex;
                Settings.Default.pollEn_460_Save = pollEn.SelectedIndex;
                Settings.Default.pollTime_460_Save = pollTime.Text;
                Settings.Default.acktime_460_Save = acktime.Text;
                Settings.Default.ComEnter = checkBox_newline.Checked;
                Settings.Default.porttime_460_Save = porttime.Text;
                Settings.Default.SendDataFormatIsHexMode = SendDataFormatIsHex.Checked;
                Settings.Default.CRC16EnableMode = CRC16Enable.Checked;

                Settings.Default.MqttLocalPort_751_Save = MqttLocalPort.Text;
                Settings.Default.MqttPort_751_Save=MqttPort .Text;
                Settings.Default.MqttIP_751_Save=MqttIP .Text;
                Settings.Default.mqttuserid_751_Save=mqttuserid .Text;
                Settings.Default.mqttpassword_751_Save=mqttpassword .Text;
                Settings.Default.ClientID1_751_Save=ClientID1 .Text;
                Settings.Default.Subtxt1_751_Save=Subtxt1 .Text;
                Settings.Default.pubtxt1_751_Save=pubtxt1 .Text;
                Settings.Default.Mqttheart_751_Save=Mqttheart .Text;
                Settings.Default.cleardialog1_751_Save=cleardialog1 .SelectedIndex;
                Settings.Default.Keepdialog1_751_Save=Keepdialog1 .SelectedIndex;

                Settings.Default.PinReuse_Save=PinReuse .SelectedIndex;

                Settings.Default.baudRate2_460_Save = baudRate2.SelectedIndex;
                Settings.Default.dataLen2_460_Save = dataLen2.SelectedIndex;
                Settings.Default.stopBit2_460_Save = stopBit2.SelectedIndex;
                Settings.Default.parity2_460_Save = parity2.SelectedIndex;
                Settings.Default.baudRate3_460_Save = baudRate3.SelectedIndex;
                Settings.Default.dataLen3_460_Save = dataLen3.SelectedIndex;
                Settings.Default.stopBit3_460_Save = stopBit3.SelectedIndex;
                Settings.Default.parity3_460_Save = parity3.SelectedIndex;
                Settings.Default.textBox_comsend_460_Save = textBox_comsend.Text;
                Settings.Default.mac_460_Save = mac.Text;
                Settings.Default.uartPacketTime_460_Save = uartPacketTime.Text;
                Settings.Default.comboBoxUartPacket_460_Save = comboBoxUartPacket.SelectedIndex;
                Settings.Default.comboBoxUartPacket2_460_Save = comboBoxUartPacket2.SelectedIndex;
                Settings.Default.comboBoxUartPacket3_460_Save = comboBoxUartPacket3.SelectedIndex;
                Settings.Default.WorkMode_460_Save = WorkMode.SelectedIndex;
                Settings.Default.ComboBoxDHCP_460_Save = ComboBoxDHCP.SelectedIndex;
                Settings.Default.macMulCast_460_Save = macMulCast.Text;
                Settings.Default.rClientAnalyseIp_460_Save = rClientAnalyseIp.Text;
                Settings.Default.lServerPort_460_Save = lServerPort.Text;
                Settings.Default.rDoubleAnalyseIp2_460_Save = rDoubleAnalyseIp2.Text;
                Settings.Default.lDoublePort2_460_Save = lDoublePort2.Text;
                Settings.Default.lDoublePort1_460_Save = lDoublePort1.Text;
                Settings.Default.rDoubleTarget2_460_Save = rDoubleTarget2.Text;
                Settings.Default.rDoublePort2_460_Save = rDoublePort2.Text;
                Settings.Default.rDoubleTargetIP1_460_Save = rDoubleTargetIP1.Text;
                Settings.Default.rDoubleAnalyseIp1_460_Save = rDoubleAnalyseIp1.Text;
                Settings.Default.rDoublePort1_460_Save = rDoublePort1.Text;
                Settings.Default.lCloudPort_460_Save = lCloudPort.Text;
                Settings.Default.isReturnHead_460_Save = isReturnHead.SelectedIndex;
                Settings.Default.lHttpPort_460_Save = lHttpPort.Text;
                Settings.Default.httpHead_460_Save = httpHead.Text;
                Settings.Default.linkMode_460_Save = linkMode.SelectedIndex;
                Settings.Default.method_460_Save = method.SelectedIndex;
                Settings.Default.rHttpPath_460_Save = rHttpPath.Text;
                Settings.Default.rHttpTarget_460_Save = rHttpTarget.Text;
                Settings.Default.rHttpTargetAnalyseIp_460_Save = rHttpTargetAnalyseIp.Text;
                Settings.Default.rHttpPort_460_Save = rHttpPort.Text;
                Settings.Default.rDataType_460_Save = rDataType.SelectedIndex;
                Settings.Default.hDataType_460_Save = hDataType.SelectedIndex;
                Settings.Default.resttime_460_Save = resttime.Text;
                Settings.Default.restartLogState_460_Save = restartLogState.SelectedIndex;
                Settings.Default.netState_460_Save = netState.SelectedIndex;
                Settings.Default.startState_460_Save = startState.SelectedIndex;
                Settings.Default.tcpModbusEn_460_Save = tcpModbusEn.SelectedIndex;
                Settings.Default.crc10_460_Save = crc10.Checked;
                Settings.Default.str10_460_Save = str10.Text;
                Settings.Default.str9En_460_Save = str9En.Checked;
                Settings.Default.str10En_460_Save = str10En.Checked;
                Settings.Default.str9_460_Save = str9.Text;
                Settings.Default.crc9_460_Save = crc9.Checked;
                Settings.Default.str5_460_Save = str5.Text;
                Settings.Default.str5En_460_Save = str5En.Checked;
                Settings.Default.crc5_460_Save = crc5.Checked;
                Settings.Default.crc8_460_Save = crc8.Checked;
                Settings.Default.str6En_460_Save = str6En.Checked;
                Settings.Default.str6_460_Save = str6.Text;
                Settings.Default.str8_460_Save = str8.Text;
                Settings.Default.crc6_460_Save = crc6.Checked;
                Settings.Default.str7En_460_Save = str7En.Checked;
                Settings.Default.str8En_460_Save = str8En.Checked;
                Settings.Default.str7_460_Save = str7.Text;
                Settings.Default.crc7_460_Save = crc7.Checked;
                Settings.Default.str1_460_Save = str1.Text;
                Settings.Default.str1En_460_Save = str1En.Checked;
                Settings.Default.crc1_460_Save = crc1.Checked;
                Settings.Default.crc4_460_Save = crc4.Checked;
                Settings.Default.str2En_460_Save = str2En.Checked;
                Settings.Default.str2_460_Save = str2.Text;
                Settings.Default.str4_460_Save = str4.Text;
                Settings.Default.crc2_460_Save = crc2.Checked;
                Settings.Default.str3En_460_Save = str3En.Checked;
                Settings.Default.str4En_460_Save = str4En.Checked;
                Settings.Default.str3_460_Save = str3.Text;
                Settings.Default.crc3_460_Save = crc3.Checked;
                Settings.Default.Save();
            }
            catch (Exception error_msg)
            {
                // A failure here means none of the values are persisted, because Save() is the
                // last step.
                Printf("\r\n AsynchronousSaveParameter" + error_msg.Message.ToString());
            }
        }
        /// <summary>
        /// Runs AsynchronousSaveParameter on the thread that owns textBox_comrev. WinForms controls
        /// must only be read from their own UI thread, so this lets a worker thread trigger a save.
        /// </summary>
        private void ParameterSave()
        {
            try
            {
                IAsyncResult invokeResult = textBox_comrev.BeginInvoke(new SpecialDelegate(AsynchronousSaveParameter));
                // EndInvoke blocks until the save delegate has finished, so the settings are
                // written before ParameterSave returns.
                textBox_comrev.EndInvoke(invokeResult);
            }
            catch (Exception error_msg)
            {
                Printf("\r\n ParameterSave" + error_msg.Message.ToString());
            }
        }
        #endregion

        #region 串口函数
        /// <summary>
        /// 串口通信函数，如果相应的串口有信号传来，就会触发此事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Returning before listening is set leaves the flag false, so a close in progress
                // is not held up by this event.
                if (closing)//如果正在关闭，忽略操作，直接返回，尽快的完成串口监听线程的一次循环
                    return;//
                listening = true;//设置标记，说明已经开始处理数据，一会儿要使用系统UI的。
                // The 300 ms pause lets the rest of a reply arrive, so a multi-line module
                // response is usually read in one chunk instead of being split across several
                // events.
                Thread.Sleep(300);
                //更新数据，并转换为HEX显示
                int n = serialPort1.BytesToRead;

                // BytesToRead can be 0 here, in which case an empty buffer is read and, in hex
                // mode, only the header and line break are printed.
                byte[] buf = new byte[n]; //声明一个临时数组存储当前来的串口数据

                serialPort1.Read(buf, 0, n);//读取缓冲数据
                if (isHexDisplay)
                {
                    // Even in hex display the decoded text is appended, so WaitStr and AtCmdIsOK
                    // can still find "OK" or "ERROR" in strComRecv.
                    strComRecv += System.Text.Encoding.Default.GetString(buf);
                    if (needDataSource)
                        Printf("\r\n->Rx:", SystemColors.WindowText);
                    for (int i = 0; i < n; i++) //窗体显示
                    {
                        // Each byte is printed as two uppercase hex digits followed by a space,
                        // for example the bytes 0x4F 0x4B appear as "4F 4B ".
                        Printf(buf[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    //以字符串的形式显示
                    string strGet = System.Text.Encoding.Default.GetString(buf);
                    // While an AT exchange is waiting, text is not echoed here. WaitStr or
                    // AtCmdIsOK print the whole accumulated reply once in their finally blocks,
                    // coloured by whether it contains ERROR or OK.
                    if (waitReturn)
                    {
                    }
                    else
                    {
                        if (needDataSource)
                            Printf("\r\n->Rx" + strGet, SystemColors.WindowText);
                        else
                            Printf(strGet, SystemColors.WindowText);
                    }
                    // The received text is appended in both branches, so waiting methods see it
                    // whether or not it was shown.
                    strComRecv += strGet;

                }

            }
            catch (Exception error)
            {
                Printf(error.Message.ToString() + "\r\n");
            }
            finally
            {
                listening = false;//我用完了，ui可以关闭串口了。

            }
        }
        /// <summary>
        /// Sends a string to the port and echoes it to the log. When isCmd is true a CR/LF
        /// terminator is appended before sending. For example, "ATO" is written as "ATO\r\n", while
        /// "+++" with isCmd false is written bare, and its echo is still given a line break.
        /// </summary>
        private void SerialPortWrite(string text, bool isCmd)
        {
            try
            {
                if (needDataSource)
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                // A command containing '=' sets a value and is expected to get a reply, so the
                // echo of that reply is left to the waiting method.
                if (text.IndexOf("=") != -1)
                {
                    waitReturn = true;
                }
                // The receive buffer is cleared before writing, so the next wait only matches the
                // reply to this command. This happens even when the port turns out not to be open.
                strComRecv = "";
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (isCmd)
                {
                    text += "\r\n";
                }

                if (serialPort1.IsOpen)
                {
                    //指定哪一个串口会被读入或写出
                    serialPort1.Write(text);//调用串口的写入函数，将文本框的内容写进去,这个函数仅支持string类型

                    // The echo is normalised to end with exactly one CR/LF and not to start with
                    // one. This only changes the logged copy, because the port has already been
                    // written.
                    if (!text.EndsWith("\r\n"))//换行符和指令分离
                    {
                        text += "\r\n";
                    }
                    if (text.StartsWith("\r\n"))
                    {
                        text = text.Substring(2);
                    }
                    Printf(text, SystemColors.WindowText);
                }
                else
                {
                    // The port object reports closed although the flag said open, so the flag is
                    // corrected. Later calls then stop at the "not open" check.
                    isSerialPortOpen = false;
                    Thread.Sleep(300);
                }
            }
            catch (Exception error)
            {
                Printf("\r\n SerialPortWrite error" + error.Message.ToString());
            }
        }

        /// <summary>
        /// 单片机处于功能配置模式下，才能置入指定数据
        /// </summary>
        private void ButtonSendHexData()
        {
            try
            {
                // Sends the send box's text as raw bytes parsed from hex digits. The caller has
                // already checked that the port is open.
                Encoding gb = Encoding.GetEncoding("GB2312");
                string sendHexTextTemp = "";
                // Spaces are removed so "01 03 00" and "010300" are treated the same.
                sendHexTextTemp = GetTextBoxText(textBox_comsend).Replace(" ", "");
                byte[] buffer = Encoding.Convert(Encoding.UTF8, gb, Encoding.UTF8.GetBytes(sendHexTextTemp));
                // The check is on the byte count after GB2312 conversion. For example, "0103"
                // gives 4 bytes and passes, while "013" gives 3 and is rejected before anything is
                // sent.
                if (buffer.Length % 2 != 0) //偶数位
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < buffer.Length; i++)
                {
                    // Every byte must be an ASCII hex digit. Any non-ASCII character becomes bytes
                    // outside these ranges and is rejected here.
                    if ((buffer[i] >= '0' && buffer[i] <= '9') || (buffer[i] >= 'A' && buffer[i] <= 'F') || (buffer[i] >= 'a' && buffer[i] <= 'f'))
                    {

                    }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n"); //避免程序误判断
                        return;
                    }
                }
                byte[] sendBuffer;
                sendBuffer = MyConvert.StringToHex(buffer, buffer.Length);
                if (needCrc16Check)
                {
                    // The CRC16 of the parsed bytes is appended low byte first. For example, a CRC
                    // of 0x1234 adds the bytes 0x34 then 0x12 at the end of the frame.
                    int crc16 = MyConvert.Crc16(sendBuffer, sendBuffer.Length);
                    int len = sendBuffer.Length + 2;
                    byte[] newBuffer = new byte[len];
                    sendBuffer.CopyTo(newBuffer, 0);
                    newBuffer[len - 2] = (byte)(crc16 & 0xff);
                    newBuffer[len - 1] = (byte)(crc16 >> 8 & 0xff);
                    serialPort1.Write(newBuffer, 0, newBuffer.Length);
                    // In hex mode the "<-Tx:" header is always printed, whatever needDataSource is
                    // set to.
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < newBuffer.Length; i++)
                    {
                        Printf(newBuffer[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);

                }
                else
                {
                    serialPort1.Write(sendBuffer, 0, sendBuffer.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < sendBuffer.Length; i++)
                    {
                        Printf(sendBuffer[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);

                }
            }
            catch (Exception error)
            {
                Printf("\r\nButtonSendHexData" + error.Message.ToString());
            }
        }

        #endregion
        #region button

        /// <summary>
        /// 发送窗口的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_send_Click(object sender, EventArgs e)
        {
            // Sends the send box either as hex (ButtonSendHexData) or as GB2312-encoded text. In
            // text mode the optional CR/LF is sent but not shown in the echo.
            try
            {
                
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (needHexSend)
                {
                    ButtonSendHexData();
                }
                else
                {
                    byte[] buffer;
                    Encoding gb = Encoding.GetEncoding("GB2312");
                    if (addNewLine)
                    {
                        // The text is converted from its UTF-8 bytes to GB2312 so Chinese
                        // characters reach the device in the GB2312 encoding.
                        buffer = Encoding.Convert(Encoding.UTF8, gb, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend) + "\r\n"));
                    }
                    else
                    {
                        buffer = Encoding.Convert(Encoding.UTF8, gb, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend)));
                    }
                    serialPort1.Write(buffer, 0, buffer.Length);
                    if (needDataSource)
                    {
                        Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                    else
                    {
                        Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                }
            }
            catch (Exception error_msg)
            {
                Printf("\r\n ButtonSendClick" + error_msg.Message.ToString());
            }
        }

        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaces the receive box's content with an empty string in the normal text
                // colour.
                BlockingLoadRichTextBoxText(textBox_comrev, "", SystemColors.WindowText);
            }
            catch (Exception error_msg)
            {
                Printf("\r\n ClearReceiveTextBoxButton_Click" + error_msg.Message.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Polls strComRecv every 100 ms until cmpStr appears (true), the port flag reports closed
        /// (false) or the time runs out (false). For example, 3000 ms allows up to 30 checks, each
        /// made after a sleep. This blocks the calling thread, so it is meant for the worker
        /// thread, not the UI thread.
        /// </summary>
        private bool WaitStr(string cmpStr, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(100);
                    millisecond -= 100;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (!isSerialPortOpen)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                Printf("\r\n WaitStr error" + e.ToString());
                return false;
            }
            finally
            {
                // The finally block runs on every exit path, so a reply held back by the receive
                // handler is always printed once. ERROR is checked before OK, so a reply
                // containing both is shown in the default colour rather than Lime.
                if (waitReturn)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") > -1)
                    {
                        Printf(strComRecv, Color.Lime);
                    }
                    else
                    {
                        Printf(strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }
        /// <summary>
        /// Works like WaitStr but also fails early in two cases: on a "\r\nERROR\r\n" reply, or
        /// when nothing at all has arrived after mustHaveDataTime. If mustHaveDataTime were 500, an
        /// empty buffer would end the wait after the 600 ms check instead of the full timeout.
        /// </summary>
        private bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            // This check is outside the try block, so returning here skips the finally and leaves
            // waitReturn as it was.
            if (!serialPort1.IsOpen)
            {
                return false;
            }
            try
            {
                int i = 0;
                // i counts up the elapsed time in 100 ms steps. Because the test is millisecond >
                // i, 2500 allows 25 checks.
                while (millisecond > i)
                {
                    Thread.Sleep(100);
                    i += 100;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (strComRecv.IndexOf("\r\nERROR\r\n") >= 0)
                    {
                        return false;
                    }
                    if (!isSerialPortOpen)
                    {
                        return false;
                    }
                    if (i > mustHaveDataTime && strComRecv.Length == 0)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                Printf("\r\n AtCmdIsOK error" + e.ToString());
                return false;
            }
            finally
            {
                if (waitReturn)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") > -1)
                    {
                        Printf(strComRecv, Color.Lime);
                    }
                    else
                    {
                        Printf(strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }
        /// <summary>
        /// Tries three times to switch the module into AT command mode. On failure it adds to
        /// strError. Its finally block always clears waitReturn and isThreadAlive and prints any
        /// collected error, so it ends a worker run. It has no catch, so an exception still
        /// propagates after the finally block.
        /// </summary>
        private void GetIntoAtMode()
        {
            try
            {
                // "+++" is sent without a line ending. It contains no '=', so waitReturn is set by
                // hand so that the reply is printed once by WaitStr.
                SerialPortWrite("+++", false);
                waitReturn = true;
                if (WaitStr("OK", 3000))//没有这个等待，可能会丢失数据
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return;
                }
                // If there was no OK, "+++" is sent again as a terminated command line. An ERROR
                // reply means the module is parsing command lines, and that is taken as being in
                // AT mode already.
                SerialPortWrite("+++", true);
                waitReturn = true;
                if (WaitStr("ERROR", 1000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return;
                }
                SerialPortWrite("+++", false);
                waitReturn = true;
                if (WaitStr("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return;
                }
                strError += "\r\n 未能进入配置模式 \r\n";
            }
            finally
            {
                if (waitReturn) waitReturn = false;
                isThreadAlive = false;
                if (strError == "")
                {

                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }
        /// <summary>
        /// Same three-step entry sequence as GetIntoAtMode, but it returns the result instead of
        /// recording it in strError. It uses AtCmdIsOK for the OK waits, so a silent module or an
        /// ERROR reply ends those waits early. It leaves isThreadAlive untouched so the caller can
        /// continue with further commands.
        /// </summary>
        private bool GoIntoAtMode()
        {
            try
            {
                SerialPortWrite("+++", false);
                waitReturn = true;
                if (AtCmdIsOK("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return true;
                }
                SerialPortWrite("+++", true);
                waitReturn = true;
                if (WaitStr("ERROR", 1000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return true;
                }
                SerialPortWrite("+++", false);
                waitReturn = true;
                if (AtCmdIsOK("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return true;
                }
                return false;

            }
            catch (Exception e)
            {
                Printf("\r\n GIntoAtMode" + e.Message.ToString());
                return false;
            }
            finally
            {
                // Prints and clears any error text collected earlier in the same run, even though
                // this method adds none itself.
                if (strError == "")
                {

                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }
        #region 模块进入transparent
        /// <summary>
        /// Sends ATO to leave AT command mode, waits up to 1.5 s for OK, prints success or the
        /// collected error, and clears isThreadAlive to end the worker run.
        /// </summary>
        private void GotoTrans()
        {
            try
            {
                strError = "";
                // ATO contains no '=', so waitReturn stays unset and the receive handler echoes
                // the reply directly.
                SerialPortWrite("ATO", true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\nAT命令模式 退出失败\r\n";
                }

            }
            catch (Exception error)
            {
                strError = strError + "操作异常：" + error.ToString();
            }
            finally
            {
                if (strError == "")
                {
                    Printf("\r\n退出AT命令模式 成功\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                isThreadAlive = false;
            }
        }
        #endregion
        #region 线程函数
        /// <summary>
        /// Starts SetParameter on a new thread so the blocking serial exchanges do not freeze the
        /// UI. isThreadAlive makes a click ignored while a run is active, and GetIntoAtMode and
        /// GotoTrans clear it in their finally blocks.
        /// </summary>
        private void setParamterButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (isThreadAlive)//当前线程正在处理数据
                {
                    return;//忽略操作，直接返回
                }
                myThread = new Thread(SetParameter);
                myThread.Start();
                isThreadAlive = true;
            }
            catch (Exception error_msg)
            {
                Printf(error_msg.ToString() + "\r\n");
            }
        }
        #endregion
        #region 主要函数
        /// <summary>
        /// Sends the serial-port settings to the module and returns false as soon as any command
        /// fails to get OK within 2.5 s. Later commands are then not sent. Baud rate is sent as the
        /// combo box text, while data length, parity and stop bits are sent as selected indexes.
        /// For example, channel 1 at "115200" with all indexes 0 becomes
        /// "AT+UARTCFG=1,115200,0,0,0".
        /// </summary>
        private bool SetUartInformation()
        {
            try
            {
                string cmd = "";
                // Device type 754 configures three UART channels, numbered 1 to 3, each from its
                // own set of controls. Other types send a single command with no channel field.
                if (deviceType == 754)
                {
                    cmd = "AT+UARTCFG=" + 1.ToString() + "," + GetComboBoxText(baudRate) + "," + GetComboBoxSelectedIndex(dataLen).ToString() + "," + GetComboBoxSelectedIndex(parity).ToString() + "," + GetComboBoxSelectedIndex(stopBit).ToString();
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK", 2500)) { return false; }
                    cmd = "AT+UARTCFG=" + 2.ToString() + "," + GetComboBoxText(baudRate2) + "," + GetComboBoxSelectedIndex(dataLen2).ToString() + "," + GetComboBoxSelectedIndex(parity2).ToString() + "," + GetComboBoxSelectedIndex(stopBit2).ToString();
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK", 2500)) { return false; }
                    cmd = "AT+UARTCFG=" + 3.ToString() + "," + GetComboBoxText(baudRate3) + "," + GetComboBoxSelectedIndex(dataLen3).ToString() + "," + GetComboBoxSelectedIndex(parity3).ToString() + "," + GetComboBoxSelectedIndex(stopBit3).ToString();
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK", 2500)) { return false; }
                }
                else
                {
                    cmd = "AT+UARTCFG=" + GetComboBoxText(baudRate) + "," + GetComboBoxSelectedIndex(dataLen).ToString() + "," + GetComboBoxSelectedIndex(parity).ToString() + "," + GetComboBoxSelectedIndex(stopBit).ToString();
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK", 2500)) { return false; }
                }
                return true;
            }
            catch (Exception e)
            {
                Printf("\r\n SetUartInformation" + e.Message.ToString());
                return false;
            }
        }
        #endregion
    }
}
