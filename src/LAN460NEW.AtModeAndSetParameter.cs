/*
 * Configures a serial-attached device with AT commands and sends raw text or hex from the send
 * box. The send and clear handlers run on the UI thread. The configure, enter, exit and read-all
 * buttons each start one worker thread, guarded by the shared isThreadAlive flag. Workers write
 * commands through SerialPortWrite and poll the shared receive string strComRecv with WaitStr or
 * AtCmdIsOK. Failures accumulate in strError, which each worker's finally prints and clears.
 * Setting waitReturn before a wait makes the wait helper print the received text once when it
 * returns.
 */
using System;
using MyConvertSpace;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    //数采DTU
    public partial class LAN460NEW : NormalFromClass
    {
        /// <summary>
        /// 按键发送 HEX数据
        /// </summary>
        void ButtonSendHexData()
        {
            try
            {
                // Converting the UTF-8 text to GB2312 makes each ASCII hex digit exactly one byte.
                // Any non-ASCII character becomes bytes outside the accepted ranges and is
                // rejected by the loop below.
                Encoding dataEncoding = Encoding.GetEncoding("GB2312");
                // Spaces are removed first, so "01 03" and "0103" are treated the same.
                string dataStr = GetTextBoxText(textBox_comsend).Replace(" ", "");
                byte[] sendPackageData = Encoding.Convert(Encoding.UTF8, dataEncoding, Encoding.UTF8.GetBytes(dataStr));
                // Two hex characters make one output byte, so an odd count is rejected. For
                // example "0A3" has 3 characters and is refused before anything is written.
                if (sendPackageData.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < sendPackageData.Length; i++)
                {
                    // Only ASCII '0'-'9' (48–57), 'A'-'F' (65–70) and 'a'-'f' (97–102) pass. Any
                    // other byte stops the send with the same message, so nothing partial is
                    // written.
                    if (!((sendPackageData[i] >= 48 && sendPackageData[i] <= 57) || (sendPackageData[i] >= 65 && sendPackageData[i] <= 70) || ((sendPackageData[i] >= 97 && sendPackageData[i] <= 102))))
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                // The converted bytes, not the typed characters, are what both branches below
                // write and echo.
                byte[] sendPackageHex = MyConvert.StringToHex(sendPackageData, sendPackageData.Length);
                // With needCrc16Check set, the frame gets two extra bytes: the CRC over the
                // converted bytes, low byte first.
                if (needCrc16Check)
                {
                    int crc = MyConvert.Crc16(sendPackageHex, sendPackageHex.Length);
                    int tempLength = sendPackageHex.Length + 2;
                    byte[] tempPackage = new byte[tempLength];
                    sendPackageHex.CopyTo(tempPackage, 0);
                    // Example: a CRC of 0x1234 stores 0x34 in the second-to-last slot and 0x12 in
                    // the last.
                    tempPackage[tempLength - 2] = (byte)(crc & 0xFF);//crc16低位
                    tempPackage[tempLength - 1] = (byte)(crc >> 8);//crc16高位
                    // The whole frame, including the CRC, is written before the echo. The echo
                    // prints each byte as two uppercase hex digits followed by a space, e.g.
                    // "<-Tx:01 03 ".
                    serialPort1.Write(tempPackage, 0, tempPackage.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int j = 0; j < tempPackage.Length; j++)
                    {
                        Printf(tempPackage[j].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    // Without CRC, the converted bytes are written and echoed unchanged.
                    serialPort1.Write(sendPackageHex, 0, sendPackageHex.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int j = 0; j < sendPackageHex.Length; j++)
                    {
                        Printf(sendPackageHex[j].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a port write exception, is reported in the log and not
                // rethrown to the UI.
                Printf("\r\nButtonSendHexData" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 按键发送
        /// </summary>
        void button_send_Click(object sender, EventArgs e)
        {
            try
            {
                // The gate is the isSerialPortOpen flag, not serialPort1.IsOpen.
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // Hex mode hands off completely to ButtonSendHexData. Otherwise the box text is
                // sent as GB2312 bytes.
                if (needHexSend)
                {
                    ButtonSendHexData();
                }
                else
                {
                    byte[] sendPackageData;
                    Encoding dataEncoding = Encoding.GetEncoding("GB2312");
                    // When addNewLine is set, CRLF is appended before encoding, so the device
                    // receives it. The echo below shows the text without the added CRLF.
                    if (addNewLine) sendPackageData = Encoding.Convert(Encoding.UTF8, dataEncoding, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend) + "\r\n"));
                    else sendPackageData = Encoding.Convert(Encoding.UTF8, dataEncoding, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend)));
                    serialPort1.Write(sendPackageData, 0, sendPackageData.Length);
                    // needDataSource only changes the echo: it adds a new line and a "Tx->"
                    // prefix. Otherwise the raw text is appended to the log.
                    if (needDataSource) Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    else Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ButtonSendClick" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 清空接收缓存
        /// </summary>
        void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The receive box is cleared by loading empty text into it in the default
                // window-text colour.
                BlockingLoadRichTextBoxText(textBox_comrev, "", SystemColors.WindowText);
            }
            catch (Exception ex)
            {
                Printf("\r\n ClearReceiveTextBoxButton_Click" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// 等待一些特殊的字符或字符串的回复
        /// <param name="cmpStr">要比较的字符或字符串</param>
        /// <param name="millisecond">等待的最大时间，单位：毫秒</param>
        /// <return>超过此时间后返回false,函数退出，否则返回true</return>
        /// </summary>
        bool WaitStr(string cmpStr, int millisecond)
        {
            try
            {
                // Polls in 100 ms steps, sleeping before each check, so at least 100 ms passes
                // even if the text is already there. Example: 250 ms allows three checks (at 250,
                // 150 and 50 remaining), and 3000 allows thirty.
                while (millisecond > 0)
                {
                    Thread.Sleep(100);
                    millisecond -= 100;
                    // The match is a substring search over the whole shared buffer, so text
                    // already in strComRecv before the command also counts.
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    // If the port is closed during the wait, the wait ends with false instead of
                    // running to the timeout.
                    if (!isSerialPortOpen)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n WaitStr error" + ex.ToString());
                return false;
            }
            finally
            {
                // The finally runs on every exit path, including the timeout and the exception
                // path. If the caller set waitReturn, the buffer is printed once and the flag is
                // reset. ERROR is tested first, so a buffer holding both ERROR and OK prints in
                // the default error style; OK alone prints in lime.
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
        /// 等待一些特殊的字符或字符串的回复
        /// <param name="cmpStr">要比较的字符或字符串</param>
        /// <param name="millisecond">等待的最大时间，单位：毫秒</param>
        /// <return>超过此时间后返回false,函数退出，否则返回true</return>
        /// </summary>
        bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            // This check is outside the try, so returning here skips the finally and leaves
            // waitReturn as the caller set it.
            if (!serialPort1.IsOpen)
            {
                return false;
            }
            try
            {
                int data_time = 0;

                // Elapsed time counts up in 100 ms steps. Example: 1500 ms allows up to 15 checks,
                // and 2500 allows 25.
                while (millisecond > data_time)
                {
                    Thread.Sleep(100);
                    data_time += 100;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    // A full "\r\nERROR\r\n" line ends the wait early with false. It is tested
                    // after the success match, so a buffer that contains both cmpStr and this line
                    // returns true.
                    if (strComRecv.IndexOf("\r\nERROR\r\n") >= 0)
                    {
                        return false;
                    }
                    if (!isSerialPortOpen)
                    {
                        return false;
                    }
                    // Gives up early when nothing at all has arrived. data_time moves in multiples
                    // of 100 and must exceed mustHaveDataTime. Example: with mustHaveDataTime at
                    // 500, an empty buffer returns false at the 600 ms check.
                    if (data_time > mustHaveDataTime && strComRecv.Length == 0)
                    {
                        return false;
                    }

                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n AtCmdIsOK error" + ex.ToString());
                return false;
            }
            finally
            {
                // Same printing rule as in WaitStr: when waitReturn is set, the buffer is printed
                // once, ERROR first, then lime for OK, otherwise window text.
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
        /// Worker for the enter-configuration button. It makes up to three attempts with "+++":
        /// first waiting 3 s for OK, then with the write flag true waiting 1 s for ERROR, then
        /// again waiting 3 s for OK. An ERROR reply to the second attempt is also reported as being
        /// in AT mode. Only when all three fail is a message added to strError.
        /// </summary>
        void GetIntoAtMode()
        {
            try
            {
                //进入AT模式（+++，生成OK）
                SerialPortWrite("+++", false);
                // Set before each wait so WaitStr prints whatever the device answered.
                waitReturn = true;
                if (WaitStr("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return;
                }
                //进入AT模式（+++，生成ERROR）
                SerialPortWrite("+++", true);
                waitReturn = true;
                if (WaitStr("ERROR", 1000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return;
                }
                //进入AT模式（+++，生成OK）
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
                // Covers the early-return paths, where WaitStr has already reset the flag, as well
                // as any exception path.
                if (waitReturn)
                {
                    waitReturn = false;
                }
                // Clearing the guard lets another worker button start a thread.
                isThreadAlive = false;
                // An empty strError prints nothing here, because success was already printed in
                // lime inside the try.
                if ("" == strError)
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
        /// 询问版本号
        /// </summary>
        bool AskVersion()
        {
            try
            {
                // On OK, the whole shared buffer is reduced to the version text: CR, LF, spaces,
                // "OK", "ok" and "Revision:" are removed. Example: "\r\nRevision:
                // ABC755\r\n\r\nOK\r\n" becomes "ABC755". strComRecv itself is overwritten with
                // that result.
                SerialPortWrite("AT+CGMR\r\n", true);
                //等待有返回数据，返回OK
                if (WaitStr("OK", waitTime))
                {
                    strComRecv = strComRecv.Replace("\r", "");
                    strComRecv = strComRecv.Replace("\n", "");
                    strComRecv = strComRecv.Replace(" ", "");
                    strComRecv = strComRecv.Replace("OK", "");
                    strComRecv = strComRecv.Replace("ok", "");
                    strComRecv = strComRecv.Replace("Revision:", "");
                    version.Text = strComRecv;
                    // A version containing "755" enlarges panel6 and sets versionNumber to 755.
                    // That value makes SetParameter also send AT+PINMUX.
                    if (strComRecv.Contains("755"))
                    {
                        panel6.Size = new Size(315, 79);
                        versionNumber = 755;
                    }
                    return true;
                }
                else
                {
                    // This method adds the failure to strError but does not print it; the caller's
                    // error handling shows it.
                    strError += "\r\n 读取 版本 错误\r\n";
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n AskVersion " + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 进入AT命令模式
        /// </summary>
        bool GoIntoAtMode()
        {
            try
            {
                // The OK attempts use AtCmdIsOK, so an ERROR line, or an empty buffer beyond
                // mustHaveDataTime, ends them before the 3 s timeout.
                SerialPortWrite("+++", false);
                waitReturn = true;
                // Only this first attempt returns true. The second and third attempts print the
                // same entered message but return false.
                if (AtCmdIsOK("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return true;
                }
                //进入AT模式（+++，生成ERROR）
                SerialPortWrite("+++", true);
                waitReturn = true;
                if (WaitStr("ERROR", 1000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return false;
                }
                //进入AT模式（+++，生成OK）
                SerialPortWrite("+++", false);
                waitReturn = true;
                if (AtCmdIsOK("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n GIntoAtMode" + ex.Message.ToString());
                return false;
            }
            finally
            {
                // Prints and clears any pending strError. Unlike GetIntoAtMode, the finally leaves
                // waitReturn and isThreadAlive untouched.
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
        /// 退出AT命令模式，进入透传模式
        /// </summary>
        void GotoTrans()
        {
            try
            {
                // strError is reset first, so the success test in the finally reflects only this
                // exit attempt.
                strError = "";

                // ATO is written and must be answered with OK within 1.5 s. ERROR or silence past
                // mustHaveDataTime ends the wait sooner.
                SerialPortWrite("ATO", true);
               
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\nAT命令模式 退出失败\r\n";
                }
            }
            catch (Exception ex)
            {
                strError += "操作异常：" + ex.ToString();
            }
            finally
            {
                // Success is announced only when no error text was added, including none from an
                // exception.
                if ("" == strError)
                {
                    Printf("\r\n退出AT命令模式 成功\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                // Cleared last, after printing, so another worker can be started.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 设置参数按键
        /// </summary>
        void setParamterButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The port is checked before the thread guard here, while the other worker buttons
                // check the guard first.
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // Only one worker thread may run at a time. A click while one is active is ignored
                // silently.
                if (isThreadAlive)
                {
                    return;
                }
                // SetParameter runs off the UI thread because its waits sleep in 100 ms steps for
                // up to several seconds per command. Its finally clears isThreadAlive.
                myThread = new Thread(SetParameter);
                myThread.Start();
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// 设置串口信息
        /// </summary>
        /// <returns></returns>
        bool SetUartInformation()
        {
            try
            {
                string tempStr = "";

                // The baud rate is sent as the combo text, while data length, parity and stop bits
                // are sent as selected indices. The order of items in those boxes is therefore
                // what the device receives. Example: "115200" with indices 3, 0 and 0 gives
                // "AT+UARTCFG=115200,3,0,0".
                tempStr = "AT+UARTCFG=" + GetComboBoxText(baudRate) + "," + GetComboBoxSelectedIndex(dataLen).ToString() + "," + GetComboBoxSelectedIndex(parity).ToString() + "," + GetComboBoxSelectedIndex(stopBit).ToString();
                SerialPortWrite(tempStr, true);
                // The result is the OK wait (2.5 s) on this one command.
                return AtCmdIsOK("OK", 2500);
            }
            catch (Exception ex)
            {
                Printf("\r\n SetUartInformation" + ex.Message.ToString());
                return false;
            }
        }

               
        /// <summary>
        /// 设置 非常规 参数
        /// </summary>
        void SetParameter()
        {
            // Worker that sends each setting as its own AT command, then saves and restarts the
            // device. After the UART step, a failed command only appends to strError and the
            // sequence continues. An exception skips every later command, including the save and
            // restart.
            try
            {
                int errorCounter = 0;
                // Reset so the final success message depends only on this run.
                strError = "";
                //直接设置参数，如果设置失败，则进入AT模式后再设置
                if (!SetUartInformation())
                {
                    // The UART setting is tried first without entering command mode. Only if that
                    // fails is command mode entered and the UART setting retried. If entering
                    // fails, the method returns here, but the finally still saves and prints.
                    if (!GointoAT())
                    {
                        ++errorCounter;
                        strError += "\r\n 未能进入配置模式\r\n";
                        return;
                    }
                    else
                    {
                        // A second UART failure is recorded, but the remaining commands are still
                        // sent.
                        if (!SetUartInformation())
                        {
                            ++errorCounter;
                            strError += "\r\n 串口信息设置失败\r\n";
                        }
                    }
                }

                // AT+CGMR reads the version so later steps can depend on eVersion.
                string tempStr = "AT+CGMR";
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    ++errorCounter;
                    strError += "\r\n未读取到版本号，配置参数失败\r\n";
                }
                else
                {
                    //******************版本信息******************
                    Regex r = new Regex("\\+CGMR:(.*)\\r\\n");
                    // Group 1 is the text between "+CGMR:" and the first CRLF after it. That text
                    // is shown in the version box.
                    Match m = r.Match(strComRecv);
                    //GROUP1存储480S05-GPRS固件D20170119，GROUP0存储480S05-GPRS固件D20170119\r\n
                    if (m.Groups.Count == 2)
                    {
                        string tempVersion = m.Groups[1].Value.ToString();
                        LoadComboBoxText(version, tempVersion);
                        // The digits after "D20" become eVersion. For the firmware format in the
                        // comment above, "D20170119" gives 170119.
                        r = new Regex("D20(\\d+)");
                        m = r.Match(tempVersion);
                        if (m.Groups.Count == 2)
                        {
                            eVersion = Convert.ToInt32(m.Groups[1].Value.ToString());
                        }
                    }
                }

                int tempInt = GetComboBoxSelectedIndex(comboBoxUartPacket);
                // Index 0 of comboBoxUartPacket sends a packet time of 0. Any other index sends
                // the typed uartPacketTime text.
                if (tempInt == 0)
                {
                    tempStr = "AT+UARTTIME=0";
                }
                else
                {
                    tempStr = "AT+UARTTIME=" + GetComboBoxText(uartPacketTime);
                }
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    ++errorCounter;
                    strError += "\r\n 串口分包时间 设置失败\r\n";
                }

                // Heartbeat fields, in order: enable index, data-type index, heartbeat data text
                // and heartbeat interval text.
                tempStr = "AT+KEEPALIVE=" + GetComboBoxSelectedIndex(heartEn).ToString() + "," + GetComboBoxSelectedIndex(hDataType).ToString() + "," + GetComboBoxText(heartData) + "," + GetComboBoxText(heartTime);
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    ++errorCounter;
                    strError += "\r\n 心跳参数 设置失败\r\n";
                }

                // Registration-packet fields: enable index, send-mode index, data-type index and
                // the registration data text.
                tempStr = "AT+REGIS=" + GetComboBoxSelectedIndex(regisEn).ToString() + "," + GetComboBoxSelectedIndex(sendMode).ToString() + "," + GetComboBoxSelectedIndex(rDataType).ToString() + "," + GetComboBoxText(regisData);
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    ++errorCounter;
                    strError += "\r\n 注册包 设置失败\r\n";
                }

                // Network fields: DHCP index, then local IP, gateway, subnet mask and DNS, each
                // with spaces removed.
                tempStr = "AT+IPCONFIG=" + GetComboBoxSelectedIndex(ComboBoxDHCP).ToString() + "," + GetTextBoxText(lIp).Replace(" ", "") + "," + GetTextBoxText(gw).Replace(" ", "") + "," + GetTextBoxText(sub).Replace(" ", "") + "," + GetTextBoxText(dns).Replace(" ", "");
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    ++errorCounter;
                    strError += "\r\n 设备网络参数 设置失败\r\n";
                }

                tempStr = "AT+TCPMODBUS=" + GetComboBoxSelectedIndex(tcpModbusEn).ToString();
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    ++errorCounter;
                    strError += "\r\n 数据转换 设置失败\r\n";
                }

                tempStr = "AT+KEEPSERVERLIVE=" + GetComboBoxSelectedIndex(keepServerAlive).ToString();
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    ++errorCounter;
                    strError += "\r\n  连接保活 设置失败\r\n";
                }

                // This and the following timing commands send the text box contents as typed; only
                // DSCTIME is trimmed.
                tempStr = "AT+DSCTIME=" + GetTextBoxText(dsctime).Trim();
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n DSCTIME 设置失败\r\n";
                }
                tempStr = "AT+ACKTIME=" + GetTextBoxText(acktime);
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n ACKTIME 设置失败\r\n";
                }
                tempStr = "AT+PORTTIME=" + GetTextBoxText(porttime);
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n PORTTIME 设置失败\r\n";
                }
                tempStr = "AT+RESTTIME=" + GetTextBoxText(resttime);
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n RESTTIME 设置失败\r\n";
                }
                tempStr = "AT+LOG=" + GetComboBoxSelectedIndex(netState).ToString() + "," + GetComboBoxSelectedIndex(startState).ToString() + "," + GetComboBoxSelectedIndex(restartLogState).ToString();
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n 日志 设置失败\r\n";
                }

                // AT+PINMUX is sent only when AskVersion has set versionNumber to 755.
                if (versionNumber == 755)
                {
                    tempStr = "AT+PINMUX=" + GetComboBoxSelectedIndex(PinReuse).ToString();
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 引脚复用模式 设置失败\r\n";
                    }
                }

                tempStr = "AT+CIPHEAD=" + GetComboBoxSelectedIndex(CboCIPHead).ToString();
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n CIPHEAD 设置失败\r\n";
                }

                tempStr = "AT+POLL=" + GetComboBoxSelectedIndex(pollEn).ToString() + "," + GetComboBoxText(pollTime);
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n 自定义轮询 设置失败\r\n";
                }
                // Poll strings are sent only when pollEn is at index 1 and pollTime is positive.
                // Non-numeric pollTime text makes Convert.ToInt32 throw, which jumps to the catch
                // and skips everything after it, including the save and restart.
                if (GetComboBoxSelectedIndex(pollEn) == 1 && Convert.ToInt32(GetComboBoxText(pollTime))>0)
                {
                    // Format: slot number, enable as 0/1, CRC as 0/1, then the quoted string
                    // without spaces. Example: str1En checked, crc1 unchecked and text "01 03 00
                    // 00" give AT+POLLSTR=1,1,0,"01030000". Slots 2 to 10 follow the same pattern.
                    tempStr = "AT+POLLSTR=1," + Convert.ToInt32(GetCheckBoxChecked(str1En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc1)).ToString() + ",\"" + GetTextBoxText(str1).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串1 设置失败\r\n";
                    }
                    tempStr = "AT+POLLSTR=2," + Convert.ToInt32(GetCheckBoxChecked(str2En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc2)).ToString() + ",\"" + GetTextBoxText(str2).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串2 设置失败\r\n";
                    }
                    tempStr = "AT+POLLSTR=3," + Convert.ToInt32(GetCheckBoxChecked(str3En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc3)).ToString() + ",\"" + GetTextBoxText(str3).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串3 设置失败\r\n";
                    }
                    tempStr = "AT+POLLSTR=4," + Convert.ToInt32(GetCheckBoxChecked(str4En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc4)).ToString() + ",\"" + GetTextBoxText(str4).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串4 设置失败\r\n";
                    }
                    tempStr = "AT+POLLSTR=5," + Convert.ToInt32(GetCheckBoxChecked(str5En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc5)).ToString() + ",\"" + GetTextBoxText(str5).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串5 设置失败\r\n";
                    }
                    tempStr = "AT+POLLSTR=6," + Convert.ToInt32(GetCheckBoxChecked(str6En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc6)).ToString() + ",\"" + GetTextBoxText(str6).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串6 设置失败\r\n";
                    }
                    tempStr = "AT+POLLSTR=7," + Convert.ToInt32(GetCheckBoxChecked(str7En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc7)).ToString() + ",\"" + GetTextBoxText(str7).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串7 设置失败\r\n";
                    }
                    tempStr = "AT+POLLSTR=8," + Convert.ToInt32(GetCheckBoxChecked(str8En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc8)).ToString() + ",\"" + GetTextBoxText(str8).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串8 设置失败\r\n";
                    }
                    tempStr = "AT+POLLSTR=9," + Convert.ToInt32(GetCheckBoxChecked(str9En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc9)).ToString() + ",\"" + GetTextBoxText(str9).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串9 设置失败\r\n";
                    }
                    tempStr = "AT+POLLSTR=10," + Convert.ToInt32(GetCheckBoxChecked(str10En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc10)).ToString() + ",\"" + GetTextBoxText(str10).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 自定义轮询 字串10 设置失败\r\n";
                    }
                }

                //******************非HTTP模式******************
                tempStr = "";

                // The work-mode index selects the TCPCFG layout below: 0, 2 and 5 are client, 1
                // and 3 server, 4 dual server, 6 and 7 cloud, and 8 HTTP.
                int con = GetComboBoxSelectedIndex(WorkMode);
                // For every mode except HTTP, the cloud ID and password are sent first with a
                // leading 0 field and spaces removed.
                if (con != 8)
                {
                    tempStr = "AT+DTUCLOUD=0,\"" + GetTextBoxText(cloudId).Replace(" ", "") + "\",\"" + GetTextBoxText(cloudPassword).Replace(" ", "") + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        ++errorCounter;
                        strError += "\r\n 云参数 设置失败\r\n";
                    }
                }
                switch (con)
                {
                    case 0://TCPC
                    case 2:
                    case 5:
                        tempStr = MyJudge.IsDomainName(GetTextBoxText(rClientTargetIp).Trim())
                            ? "AT+TCPCFG=" + GetTextBoxText(lClientPort).Replace(" ", "") + "," + GetTextBoxText(rClientPort).Replace(" ", "") + "," + con.ToString() + ",\"" + GetTextBoxText(rClientTargetIp).Replace(" ", "") + "\""
                            : "AT+TCPCFG=" + GetTextBoxText(lClientPort).Replace(" ", "") + "," + GetTextBoxText(rClientPort).Replace(" ", "") + "," + con.ToString() + "," + GetTextBoxText(rClientTargetIp).Replace(" ", "");
                        break;
                    case 1://TCPS
                    case 3://UDPS
                        // Server modes send only the local port. The remote fields are filled with
                        // the fixed values 1 and 192.168.0.80.
                        tempStr = "AT+TCPCFG=" + GetTextBoxText(lServerPort).Trim() + ",1," + con.ToString() + ",192.168.0.80";
                        break;
                    case 4://DU
                        // Dual-server mode configures the first server here. The second server
                        // gets its own command after the TCPCFG reply.
                        tempStr = MyJudge.IsDomainName(GetTextBoxText(rDoubleTargetIP1).Trim())
                            ? "AT+TCPCFG=" + GetTextBoxText(lDoublePort1).Replace(" ", "") + "," + GetTextBoxText(rDoublePort1).Replace(" ", "") + "," + con.ToString() + ",\"" + GetTextBoxText(rDoubleTargetIP1).Replace(" ", "") + "\""
                            : "AT+TCPCFG=" + GetTextBoxText(lDoublePort1).Replace(" ", "") + "," + GetTextBoxText(rDoublePort1).Replace(" ", "") + "," + con.ToString() + "," + GetTextBoxText(rDoubleTargetIP1).Replace(" ", "");
                        break;
                    case 6://TCP 云
                    case 7://UDP 云
                        // Cloud modes send the local cloud port with the same fixed remote fields
                        // as the server modes.
                        tempStr = "AT+TCPCFG=" + GetTextBoxText(lCloudPort).Replace(" ", "") + ",1," + con.ToString() + ",192.168.0.80";
                        break;
                    case 8://HTTP
                        // Unlike the client branches, the HTTP target has all spaces removed, not
                        // just trimmed, before the domain check.
                        tempStr = MyJudge.IsDomainName(GetTextBoxText(rHttpTarget).Replace(" ", ""))
                            ? "AT+TCPCFG=" + GetTextBoxText(lHttpPort).Replace(" ", "") + "," + GetTextBoxText(rHttpPort).Replace(" ", "") + "," + con.ToString() + ",\"" + GetTextBoxText(rHttpTarget).Replace(" ", "") + "\""
                            : "AT+TCPCFG=" + GetTextBoxText(lHttpPort).Replace(" ", "") + "," + GetTextBoxText(rHttpPort).Replace(" ", "") + "," + con.ToString() + "," + GetTextBoxText(rHttpTarget).Replace(" ", "");
                        break;

                }

                // For an index outside 0–8, such as -1 with no selection, no case matches and
                // tempStr is still the empty string written here.
                SerialPortWrite(tempStr, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += "\r\n 工作模式参数 设置失败\r\n";
                }

                // The second server uses the same quoting rule. Its remote port text is sent
                // without trimming.
                if (con == 4)//双服务器参数
                {
                    tempStr = MyJudge.IsDomainName(GetTextBoxText(rDoubleTarget2).Trim())
                            ? "AT+SECONDSERVERADDRESS=" + GetTextBoxText(lDoublePort2).Trim() + "," + GetTextBoxText(rDoublePort2) + ",\"" + GetTextBoxText(rDoubleTarget2).Trim() + "\""
                            : "AT+SECONDSERVERADDRESS=" + GetTextBoxText(lDoublePort2).Trim() + "," + GetTextBoxText(rDoublePort2) + "," + GetTextBoxText(rDoubleTarget2).Trim();

                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\n 副服务器参数 设置失败\r\n";
                    }
                }
                else if (con == 6 || con == 7)//云参数
                {
                    // Cloud modes send the ID and password again, this time without the leading 0
                    // field and without removing spaces.
                    tempStr = "AT+DTUCLOUD=\"" + GetTextBoxText(cloudId) + "\",\"" + GetTextBoxText(cloudPassword) + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        ++errorCounter;
                        strError += "\r\n 云参数 设置失败\r\n";
                    }

                }
                else if (con == 8)//HTTP模式参数
                {
                    // The path is sent in quotes exactly as typed.
                    tempStr = "AT+PATH=\"" + GetTextBoxText(rHttpPath) + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        ++errorCounter;
                        strError += "\r\n HTTP 路径 设置失败\r\n";
                    }

                    // HTTP settings: link mode, method and whether to return the header, each as a
                    // selected index.
                    tempStr = "AT+HTTPCFG=" + GetComboBoxSelectedIndex(linkMode).ToString() + "," + GetComboBoxSelectedIndex(method).ToString() + "," + GetComboBoxSelectedIndex(isReturnHead).ToString();
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        ++errorCounter;
                        strError += "\r\n HTTP 工作参数 设置失败\r\n";
                    }

                    int httpHeadLength = -1;
                    // The length is the character count of the box text. Example: "Host: a" gives
                    // AT+HTTPHEAD=7,"Host: a".
                    httpHeadLength = GetTextBoxText(httpHead).Length;
                    tempStr = "AT+HTTPHEAD=" + httpHeadLength.ToString() + ",\"" + GetTextBoxText(httpHead) + "\"";
                    SerialPortWrite(tempStr, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        ++errorCounter;
                        strError += "\r\n HTTP头 设置失败\r\n";
                    }
                }


                // Only firmware dates after 220515 get the relink delay. The 170119 example gives
                // eVersion 170119, so this command is skipped. eVersion keeps its previous value
                // when the version read or match fails.
                if (eVersion > 220515)
                {
                    SerialPortWrite("AT+LINKDELAY=" + GetTextBoxText(relinkTime), true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        ++errorCounter;
                        strError += "\r\n 重连延时 设置失败\r\n";
                    }
                }

                //******************保存******************
                SerialPortWrite("AT&W", true);
                //等待有返回数据，返回OK 
                if (!WaitStr("OK", 2500))
                {
                    ++errorCounter;
                    strError += "\r\n 参数保存 失败\r\n";
                }
                //******************重启******************
                SerialPortWrite("AT+CFUN=1,1", true);
                //等待有返回数据，返回OK
                if (!WaitStr("OK", 2500))
                {
                    ++errorCounter;
                    strError += "\r\n 设备重启 失败\r\n";
                }
            }
            catch (Exception ex)
            {
                // The exception text joins the other errors. Commands after the failing one are
                // not sent.
                strError += "操作异常：" + ex.ToString();
            }
            finally
            {
                // The guard is cleared and ParameterSave runs whether the commands succeeded,
                // failed or threw.
                isThreadAlive = false;
                ParameterSave();
                if ("" == strError)
                {
                    Printf("\r\n【设置并保存所有参数成功】\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }


        /// <summary>
        /// 退出配置按钮
        /// </summary>
        void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard is checked before the port, so a click during a running worker does
                // nothing, even if the port is closed.
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // GotoTrans clears isThreadAlive in its finally once the exit attempt ends.
                myThread = new Thread(GotoTrans);
                myThread.Start();
                isThreadAlive = true;



            }
            catch (Exception ex)
            {
                Printf("\r\nExit_Config_Click" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// 进入配置按钮
        /// </summary>
        void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("\r\n未打开串口\r\n");
                    return;
                }
                // GetIntoAtMode clears isThreadAlive in its finally after its up to three
                // attempts.
                myThread = new Thread(GetIntoAtMode);
                myThread.Start();
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }



        /// <summary>
        ///获取全部内部寄存器参数按键
        /// </summary>
        void Read_All_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // The guard is set after the thread starts and stays true until the worker clears
                // it. While it is true, every worker button returns without action.
                myThread = new Thread(ReadParameter);
                myThread.Start();
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                Printf(ex.ToString()+"\r\n");
            }
        }

    }//LAN460NEW
}
