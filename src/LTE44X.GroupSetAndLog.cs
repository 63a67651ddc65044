/*
 * Runs groups of device settings and reads a stored restart log over the serial port, each job on
 * a worker thread kept in MainThread. Every settings button checks the port with NotOpenPort and
 * starts a new MainThread only when the last one has finished. It then calls its set methods in a
 * fixed order and sends the bytes 0,1 to address 21088 without waiting for a reply. The log button
 * calls SetLog, which sends ten read requests, waits for each reply in response and copies the
 * decoded entries into timestampStr and reasonStr through Invoke. GetDateTime turns each entry's
 * second count into a date, and the page buttons switch among five log panels.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        /// <summary>
        /// Reply timeout in ms used by every wait in SetLog. The static initializer copies
        /// ParaClass.Delay_ms once, when the type is first used.
        /// </summary>
        /// <summary>
        /// Reply buffer read by SetLog after each successful WaitRespondData. All log blocks share
        /// it, so each block must be parsed before the next request is sent.
        /// </summary>

        private void button4_Click_1(object sender, EventArgs e)
        {
            // Nothing starts unless the serial port is open.
            if (NotOpenPort()) return;
            // A click is ignored while an earlier job on MainThread is still running. Only one
            // serial exchange runs at a time, and no message is shown.
            if (!MainThread.IsAlive)
            {
                // A new Thread object is built for each job because a Thread that has finished
                // cannot be started again, so the old one in MainThread is replaced rather than
                // reused.
                MainThread = new Thread(() =>
                {
                    // One try covers every step. An exception from any set call skips the calls
                    // after it and the final write to 21088, and only its message is printed.
                    try
                    {
                        /// 设置值
                        rtu_dtu_apn_name_set();
                        // The set calls run one after another on this worker thread in the order
                        // written: name, user, password, then the encrpty value. Each returns
                        // before the next begins.
                        rtu_dtu_apn_user_set();
                        rtu_dtu_apn_pwd_set();
                        rtu_dtu_apn_encrpty_set();
                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        // Every settings handler builds this frame the same way: the two bytes 0
                        // and 1 for address 21088, with 1 and 6 as the last two arguments. Its
                        // content does not depend on which group was just set.
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        // No WaitRespondData follows this send, so the thread ends as soon as the
                        // frame is sent and a missing reply to it is never reported.
                        SendDataToSerialPort(sendData);
                    }
                    catch (Exception EX)
                    {
                        // The group name in the text shows which button's job failed. Nothing is
                        // retried, and MainThread ends after printing, so the next click can start
                        // a new job.
                        Printf("\r\n APN参数设置 异常" + EX.Message.ToString());
                    }
                });

                // Start returns at once, so the click handler finishes and the form stays
                // responsive while the serial exchange runs on the worker thread.
                MainThread.Start();
            }
        }

        /// <summary>
        /// Applies the TCP Modbus, LTE platform, IO platform and update platform settings in that
        /// order, then sends the same final frame as the other settings buttons.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            // IsAlive is false before the first job and after any job ends, whether it finished
            // normally or through the caught exception. The button therefore works again once the
            // last job is over.
            if (!MainThread.IsAlive)
            {
                // dev_addr is read when the final frame is built, after the four set calls return,
                // not when the button is clicked.
                MainThread = new Thread(() =>
                {
                    try
                    {
                        /// 设置值
                        SetTCPModbusFunction();
                        // If SetTCPModbusFunction throws, this call and the later ones never run,
                        // so each group here depends on the ones before it succeeding.
                        SetLTEsetPlatformFunction();
                        SetIOsetPlatformFunction();
                        SetUpdatePlatformFunction();

                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        // Sent only after all four platform groups have returned. If any of them
                        // threw, this line is skipped and no final frame goes out.
                        SendDataToSerialPort(sendData);
                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n 设备通讯参数设置 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }

        /// <summary>
        /// Writes the equipment label, then the switch output and switch input report enables, then
        /// sends the final 21088 frame.
        /// </summary>
        private void button6_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            // Checked on the UI thread at click time. A second click while this job runs is
            // dropped, not queued, so the user must click again once it ends.
            if (!MainThread.IsAlive)
            {
                MainThread = new Thread(() =>
                {
                    try
                    {
                        /// 设置值
                        SetEquipmentLableFunction();
                        // The output enable is written before the input enable. If the output call
                        // throws, the input enable and the final frame are both skipped.
                        SetSwitchOutputReportEnable();
                        SetSwitchInputReportEnable();                       
                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        // The final frame goes out only when the label and both switch enables
                        // were set without an exception.
                        SendDataToSerialPort(sendData);
                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n 开关量参数设置 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }

        /// <summary>
        /// Sets the temperature report enable and then its mode, followed by the final 21088 frame.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (!MainThread.IsAlive)
            {
                MainThread = new Thread(() =>
                {
                    try
                    {
                        /// 设置值
                        SetTemperatureReportEnable();                      
                        // Runs only if SetTemperatureReportEnable returned without throwing. The
                        // mode is always written after the enable.
                        SetTemperatureModeReportEnable();                     

                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        SendDataToSerialPort(sendData);
                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n 温度参数设置 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }

        /// <summary>
        /// Sets the voltage report enable and then its mode, then sends the final frame, in the
        /// same pattern as the temperature and current buttons.
        /// </summary>
        private void button8_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (!MainThread.IsAlive)
            {
                MainThread = new Thread(() =>
                {
                    try
                    {
                        /// 设置值
                        SetVoltageReportEnable();                       
                        // Skipped, together with the final frame, when the voltage enable call
                        // throws.
                        SetVoltageModeReportEnable();                    

                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        SendDataToSerialPort(sendData);
                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n 电压参数设置 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }

        /// <summary>
        /// Sets the current report enable and then its mode, then sends the final frame.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (!MainThread.IsAlive)
            {
                MainThread = new Thread(() =>
                {
                    try
                    {
                        /// 设置值
                        SetCurrentReportEnable();
                        // Written second, after SetCurrentReportEnable, as in the voltage and
                        // temperature handlers.
                        SetCurrentModeReportEnable();                       
                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        SendDataToSerialPort(sendData);
                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n 电流参数设置 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }

        /// <summary>
        /// Sets the connection type, then the IP, then the port, and after that sends the final
        /// frame.
        /// </summary>
        private void button10_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (!MainThread.IsAlive)
            {
                MainThread = new Thread(() =>
                {
                    try
                    {
                        /// 设置值
                        rtu_dtu_tcpOrudp_set();
                        // The IP is written after the tcpOrudp choice and before the port, and a
                        // throw here leaves the port unwritten.
                        rtu_dtu_ip_set();
                        rtu_dtu_port_set();

                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        SendDataToSerialPort(sendData);
                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n TCP/UDP参数设置 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }

        /// <summary>
        /// Sets the cloud mode, id and password in that order, then sends the final frame.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (!MainThread.IsAlive)
            {
                MainThread = new Thread(() =>
                {
                    try
                    {
                        /// 设置值
                        rtu_cloudmode_set();
                        rtu_cloudid_set();
                        // The password is the last cloud value written. It is skipped when either
                        // the mode or the id call throws.
                        rtu_cloudpwd_set();

                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        SendDataToSerialPort(sendData);
                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n 云参数设置 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }

        /// <summary>
        /// Writes nine MQTT settings, ending with SetSSLEMode, then the final frame. This is the
        /// longest chain here, so an early throw skips the most calls.
        /// </summary>
        private void button11_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (!MainThread.IsAlive)
            {
                MainThread = new Thread(() =>
                {
                    try
                    {
                        /// 设置值
                        rtu_MQTTEnable_set();
                        // Push is written directly after the MQTT enable, and the subscribe,
                        // client, password, id, port and address values follow in a fixed order.
                        rtu_Push_set();
                        rtu_Subscribe_set();
                        rtu_ClientID_set();
                        rtu_MQTTPassword_set();
                        rtu_MQTTID_set();
                        rtu_MQTTPort_set();
                        rtu_MqttAddress_set();
                        // SetSSLEMode is the last setting written before the final frame. It is
                        // skipped whenever any of the eight MQTT calls above it throws.
                        SetSSLEMode();
                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        SendDataToSerialPort(sendData);
                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n MQTT参数设置 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }

        /// <summary>
        /// Writes six HTTP settings, from SetHttpEn to SetHttpHead, then sends the final frame.
        /// </summary>
        private void button12_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (!MainThread.IsAlive)
            {
                MainThread = new Thread(() =>
                {
                    try
                    {
                        /// 设置值
                       SetHttpEn();
                       SetHttpMode();
                       SetHttpHeadReturn();
                       SetHttpRelinkMode();
                       // The URL is written after the enable, mode, head-return and relink
                       // settings and just before the header.
                       SetHttpUrl();
                       SetHttpHead();
                        /// 重启配置值生效
                        byte[] Writedata = new byte[2] { 0, 1 };
                        byte[] sendData = SendTrainCyclostyle(dev_addr, Writedata, 21088, 1, 6);
                        SendDataToSerialPort(sendData);


                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n HTTP参数设置 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }
        /// <summary>
        /// Reads the restart log through SetLog, under the same port and busy checks as the
        /// settings buttons.
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (!MainThread.IsAlive)
            {
                // While SetLog runs, all settings buttons are refused, because they test the same
                // MainThread.
                MainThread = new Thread(() =>
                {
                    try
                    {
                        // Reading the log sends no restart. SetLog catches its own exceptions, so
                        // this handler's catch is reached only for errors thrown outside SetLog.
                        SetLog();                      
                    }
                    catch (Exception EX)
                    {
                        Printf("\r\n 运行日志 异常" + EX.Message.ToString());
                    }
                });

                MainThread.Start();
            }
        }

        /// <summary>
        /// Reads the stored restart log in ten requests, then shows the first log page. It runs on
        /// MainThread, called from button14.
        /// </summary>
        private void SetLog()
        {
            // One try covers all ten reads and the final panel switch. A thrown exception stops
            // the remaining blocks, and the catch prints it instead of rethrowing, so button14's
            // catch never sees it.
            try
            {
                byte[] SendBuf = new byte[500];
                // Reassigned for each block. Only the latest request is kept, and it is sent
                // before its wait.
                byte[] sendData = null;
                // Function 3 is used for every read in this method. Each wait below is matched
                // against this same code.
                byte funcode = 3;
                //-----运行日志1---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21249, 25);
                // Each block sends its request and then waits. The next request goes out only
                // after this block's parse has run, because the Invoke below blocks until the UI
                // thread is done.
                SendDataToSerialPort(sendData);
                // Waits for a function-3 reply from dev_addr with 50 data bytes, for at most
                // WatiTime ms. The loop below reads the shared static response buffer, so it
                // relies on this wait having filled it.
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // A failed wait prints the block number and moves on to block 2. Slots 0 to 9
                    // keep whatever they showed before the click.
                    Printf("\r\n 运行日志1 失败");
                }
                else
                {
                    // Invoke runs the loop on the UI thread, which owns the timestampStr and
                    // reasonStr controls. It blocks this worker until the loop returns, so
                    // response is fully read before the next request is sent.
                    this.Invoke((MethodInvoker)delegate {
                    // i runs from 1 to 10, one pass per entry, giving ten 5-byte entries per
                    // 50-byte block.
                    for (Int32 i = 1; i < 11; i++)
                    {
                        // Each log entry is 5 bytes: a 4-byte timestamp followed by a 1-byte
                        // reason. The first entry starts at byte 3 of the reply, so i=1 gives
                        // index 3 and i=10 gives index 48. The last byte read is 52, which is 3
                        // plus the 50 data bytes asked for, minus one.
                        int index = (i * 5) - 2;
                        // The four bytes are taken most significant first. The top byte is
                        // multiplied by 256*256*256 in int arithmetic, so a top byte of 128 or
                        // more overflows int and gives a negative value before the widening to
                        // Int64. For bytes 00 00 01 00 the result is 256.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        // Convert.ToString formats the DateTime with the current culture, so the
                        // text follows the PC's regional date format. Four zero bytes give 0,
                        // which shows the epoch plus the 8 hours added by GetDateTime.
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 1 fills slots 0 to 9. Each later block adds a further 10 to the
                        // slot offset.
                        timestampStr[i - 1].Text = timestampLog1Str;

                        // Only reason codes 0 to 13 set the text. Any other value leaves the
                        // slot's previous reason text unchanged, while its timestamp is still
                        // overwritten.
                        int tempLog1reason = response[index + 4];
                        // The fourteen checks are separate ifs, not else-if. Each compares against
                        // a different value, so at most one assigns, but all fourteen are
                        // evaluated for every entry.
                        if (tempLog1reason == 0)
                        {
                            // The same fourteen texts are repeated in all ten blocks, so changing
                            // the text for one code means editing it in every block.
                            reasonStr[i - 1].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i - 1].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i - 1].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i - 1].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i - 1].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i - 1].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i - 1].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i - 1].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i - 1].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i - 1].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i - 1].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i - 1].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i - 1].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            // 13 is the highest code handled. Codes 14 to 255 fall through every
                            // check and leave the old text.
                            reasonStr[i - 1].Text = "GPS离线";
                        }
                    }
                    });
                }
                //-----运行日志2---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21274, 25);
                // Block 2 asks from 21274, which is 21249 plus 25. The ten requests therefore read
                // 250 consecutive units, from 21249 to 21498, with no gap or overlap.
                SendDataToSerialPort(sendData);
                // Each wait may take up to WatiTime. A device that never answers makes SetLog take
                // up to ten times WatiTime before the panels switch.
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // Only slots 10 to 19 are left unchanged. Blocks 3 to 10 still run.
                    Printf("\r\n 运行日志2 失败");
                }
                else
                {
                    // The delegate reads response when it runs, not when it is created. Because
                    // Invoke blocks, the buffer still holds the block-2 reply at that moment.
                    this.Invoke((MethodInvoker)delegate {
                    for (Int32 i = 1; i < 11; i++)
                    {
                        // Same layout as block 1: entries 1 to 10 start at indexes 3, 8, 13 and so
                        // on up to 48.
                        int index = (i * 5) - 2;
                        // For example, bytes 00 01 00 00 give 1*65536, which is 65536 seconds,
                        // about 18.2 hours after the epoch.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 2 fills slots 10 to 19.
                        timestampStr[i + 9].Text = timestampLog1Str;

                        // The reason is the fifth byte of each entry, at index+4, so it sits at
                        // indexes 7, 12 and so on up to 52 in each block.
                        int tempLog1reason = response[index + 4];
                        if (tempLog1reason == 0)
                        {
                            reasonStr[i + 9].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i + 9].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i + 9].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i + 9].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i + 9].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i + 9].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i + 9].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i + 9].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i + 9].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i + 9].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i + 9].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i + 9].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i + 9].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            reasonStr[i + 9].Text = "GPS离线";
                        }
                    }
                    });
                }
                //-----运行日志3---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21299, 25);
                // 21299 is 21274 plus 25, so block 3 starts where block 2 ended.
                SendDataToSerialPort(sendData);
                // The expected length stays 50 for every block, matching the 25 units asked for at
                // two bytes each.
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // Slots 20 to 29 keep their previous text when this wait fails.
                    Printf("\r\n 运行日志3 失败");
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate {
                    for (Int32 i = 1; i < 11; i++)
                    {
                        int index = (i * 5) - 2;
                        // For example, bytes 00 00 0E 10 give 14*256+16, which is 3600 seconds,
                        // one hour after the epoch.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 3 fills slots 20 to 29.
                        timestampStr[i + 19].Text = timestampLog1Str;

                        // As in every block, only the low byte at index+4 is used. A value outside
                        // 0 to 13 changes only the timestamp slot.
                        int tempLog1reason = response[index + 4];
                        if (tempLog1reason == 0)
                        {
                            reasonStr[i + 19].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i + 19].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i + 19].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i + 19].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i + 19].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i + 19].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i + 19].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i + 19].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i + 19].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i + 19].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i + 19].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i + 19].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i + 19].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            reasonStr[i + 19].Text = "GPS离线";
                        }
                    }
                    });
                }
                //-----运行日志4---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21324, 25);
                // 21324 is 21299 plus 25, the fourth window of 25 units.
                SendDataToSerialPort(sendData);
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // Slots 30 to 39 are left as they were, and block 5 is still requested.
                    Printf("\r\n 运行日志4 失败");
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate {
                    for (Int32 i = 1; i < 11; i++)
                    {
                        int index = (i * 5) - 2;
                        // For example, bytes 01 00 00 00 give 1*256*256*256, which is 16777216
                        // seconds, about 194 days after the epoch.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 4 fills slots 30 to 39.
                        timestampStr[i + 29].Text = timestampLog1Str;

                        int tempLog1reason = response[index + 4];
                        if (tempLog1reason == 0)
                        {
                            reasonStr[i + 29].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i + 29].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i + 29].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i + 29].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i + 29].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i + 29].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i + 29].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i + 29].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i + 29].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i + 29].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i + 29].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i + 29].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i + 29].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            reasonStr[i + 29].Text = "GPS离线";
                        }
                    }
                    });
                }
                //-----运行日志5---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21349, 25);
                // 21349 is 21324 plus 25. It is the middle of the ten requests, and its slots are
                // 40 to 49.
                SendDataToSerialPort(sendData);
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // Failures are only printed. Nothing stops the remaining five blocks or marks
                    // slots 40 to 49 as stale.
                    Printf("\r\n 运行日志5 失败");
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate {
                    for (Int32 i = 1; i < 11; i++)
                    {
                        int index = (i * 5) - 2;
                        // For example, bytes 00 00 00 3C give 60 seconds, so that entry shows one
                        // minute past the epoch plus 8 hours.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 5 fills slots 40 to 49.
                        timestampStr[i + 39].Text = timestampLog1Str;

                        int tempLog1reason = response[index + 4];
                        if (tempLog1reason == 0)
                        {
                            reasonStr[i + 39].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i + 39].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i + 39].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i + 39].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i + 39].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i + 39].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i + 39].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i + 39].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i + 39].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i + 39].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i + 39].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i + 39].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i + 39].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            reasonStr[i + 39].Text = "GPS离线";
                        }
                    }
                    });
                }
                //-----运行日志6---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21374, 25);
                // 21374 is 21349 plus 25. Block 6 fills slots 50 to 59.
                SendDataToSerialPort(sendData);
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // Slots 50 to 59 keep their old text when this wait fails.
                    Printf("\r\n 运行日志6 失败");
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate {
                    for (Int32 i = 1; i < 11; i++)
                    {
                        int index = (i * 5) - 2;
                        // The byte order is the same in every block: index holds the most
                        // significant byte and index+3 the least.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 6 fills slots 50 to 59.
                        timestampStr[i + 49].Text = timestampLog1Str;

                        int tempLog1reason = response[index + 4];
                        if (tempLog1reason == 0)
                        {
                            reasonStr[i + 49].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i + 49].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i + 49].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i + 49].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i + 49].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i + 49].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i + 49].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i + 49].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i + 49].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i + 49].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i + 49].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i + 49].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i + 49].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            reasonStr[i + 49].Text = "GPS离线";
                        }
                    }
                    });
                }
                //-----运行日志7---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21399, 25);
                // 21399 is 21374 plus 25. Block 7 fills slots 60 to 69.
                SendDataToSerialPort(sendData);
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // After a failure here, blocks 8 to 10 still send their requests.
                    Printf("\r\n 运行日志7 失败");
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate {
                    for (Int32 i = 1; i < 11; i++)
                    {
                        int index = (i * 5) - 2;
                        // For example, bytes 00 00 01 00 followed by reason byte 06 set the
                        // timestamp to 256 seconds and the reason to the code-6 text.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 7 fills slots 60 to 69.
                        timestampStr[i + 59].Text = timestampLog1Str;

                        int tempLog1reason = response[index + 4];
                        if (tempLog1reason == 0)
                        {
                            reasonStr[i + 59].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i + 59].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i + 59].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i + 59].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i + 59].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i + 59].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i + 59].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i + 59].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i + 59].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i + 59].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i + 59].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i + 59].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i + 59].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            reasonStr[i + 59].Text = "GPS离线";
                        }
                    }
                    });
                }
                //-----运行日志8---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21424, 25);
                // 21424 is 21399 plus 25. Block 8 fills slots 70 to 79.
                SendDataToSerialPort(sendData);
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // Slots 70 to 79 keep their previous text when this wait fails.
                    Printf("\r\n 运行日志8 失败");
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate {
                    for (Int32 i = 1; i < 11; i++)
                    {
                        int index = (i * 5) - 2;
                        // Each block reuses the variable names from block 1. Only the slot offset
                        // and the start address differ between blocks.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 8 fills slots 70 to 79.
                        timestampStr[i + 69].Text = timestampLog1Str;

                        int tempLog1reason = response[index + 4];
                        if (tempLog1reason == 0)
                        {
                            reasonStr[i + 69].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i + 69].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i + 69].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i + 69].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i + 69].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i + 69].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i + 69].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i + 69].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i + 69].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i + 69].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i + 69].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i + 69].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i + 69].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            reasonStr[i + 69].Text = "GPS离线";
                        }
                    }
                    });
                }
                //-----运行日志9---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21449, 25);
                // 21449 is 21424 plus 25. Block 9 fills slots 80 to 89.
                SendDataToSerialPort(sendData);
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // Block 10 is still requested after this failure.
                    Printf("\r\n 运行日志9 失败");
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate {
                    for (Int32 i = 1; i < 11; i++)
                    {
                        int index = (i * 5) - 2;
                        // For example, bytes 00 00 00 00 with reason byte 00 give the epoch plus 8
                        // hours and the code-0 text.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 9 fills slots 80 to 89.
                        timestampStr[i + 79].Text = timestampLog1Str;

                        int tempLog1reason = response[index + 4];
                        if (tempLog1reason == 0)
                        {
                            reasonStr[i + 79].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i + 79].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i + 79].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i + 79].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i + 79].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i + 79].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i + 79].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i + 79].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i + 79].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i + 79].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i + 79].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i + 79].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i + 79].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            reasonStr[i + 79].Text = "GPS离线";
                        }
                    }
                    });
                }
                //-----运行日志10---------------
                sendData = AskParmeterFucntion(dev_addr, funcode, 21474, 25);
                // 21474 is the last start address. 21474 plus 24 is 21498, the final unit read.
                SendDataToSerialPort(sendData);
                if (!WaitRespondData(dev_addr, funcode, 50, WatiTime))
                {
                    // This is the last read. Nothing retries a failed block, so the user must
                    // click again to refresh the missing entries.
                    Printf("\r\n 运行日志10 失败");
                }
                else
                {
                    this.Invoke((MethodInvoker)delegate {
                    for (Int32 i = 1; i < 11; i++)
                    {
                        int index = (i * 5) - 2;
                        // For example, bytes 00 01 51 80 give 65536+81*256+128, which is 86400
                        // seconds, one day after the epoch.
                        Int64 tempLog1Timestamp = response[index + 3] + response[index + 2] * 256 + response[index + 1] * 256 * 256 + response[index] * 256 * 256 * 256;
                        string timestampLog1Str = Convert.ToString(GetDateTime(tempLog1Timestamp));
                        // Block 10 fills slots 90 to 99. timestampStr and reasonStr must therefore
                        // hold at least 100 entries, or this line throws and the panels below are
                        // never switched.
                        timestampStr[i + 89].Text = timestampLog1Str;

                        // This byte is the last entry's reason, at index 52, the final byte the
                        // loop reads from response.
                        int tempLog1reason = response[index + 4];
                        if (tempLog1reason == 0)
                        {
                            reasonStr[i + 89].Text = "未重启";
                        }
                        if (tempLog1reason == 1)
                        {
                            reasonStr[i + 89].Text = "指令重启";
                        }
                        if (tempLog1reason == 2)
                        {
                            reasonStr[i + 89].Text = "网络连接超时重启";
                        }
                        if (tempLog1reason == 3)
                        {
                            reasonStr[i + 89].Text = "接收超时重启";
                        }
                        if (tempLog1reason == 4)
                        {
                            reasonStr[i + 89].Text = "指令恢复出厂设置重启";
                        }
                        if (tempLog1reason == 5)
                        {
                            reasonStr[i + 89].Text = "按键恢复出厂设置重启";
                        }
                        if (tempLog1reason == 6)
                        {
                            reasonStr[i + 89].Text = "定时重启";
                        }
                        if (tempLog1reason == 7)
                        {
                            reasonStr[i + 89].Text = "远程升级重启";
                        }
                        if (tempLog1reason == 8)
                        {
                            reasonStr[i + 89].Text = "远程升级等待时间过长";
                        }
                        if (tempLog1reason == 9)
                        {
                            reasonStr[i + 89].Text = "掉线";
                        }
                        if (tempLog1reason == 10)
                        {
                            reasonStr[i + 89].Text = "开始升级";
                        }
                        if (tempLog1reason == 11)
                        {
                            reasonStr[i + 89].Text = "升级完成";
                        }
                        if (tempLog1reason == 12)
                        {
                            reasonStr[i + 89].Text = "升级失败";
                        }
                        if (tempLog1reason == 13)
                        {
                            reasonStr[i + 89].Text = "GPS离线";
                        }
                    }
                    });
                }
                // The panel switch runs only after all ten reads, even if some of them failed. An
                // exception in any block skips it, and the exception message is printed instead.
                this.Invoke((MethodInvoker)delegate {
                // The basic and device panels are hidden along with the other settings panels
                // below, so the log page replaces whatever page was showing.
                Pnlbasic.Visible = false;
                PnlDevice.Visible = false;
                Pnl4G.Visible = false;
                // LoRa, Wifi and work-mode panels are hidden here too, because every settings page
                // is hidden regardless of the device's mode.
                PnlLoRa.Visible = false;
                PnlWifi.Visible = false;
                PnlDTUWorkMode.Visible = false;
                PnlKAlive.Visible = false;
                // PollPanel, PnlReport, PnlTimeReport and PnlConditions are hidden in the same
                // pass.
                PollPanel.Visible = false;
                PnlReport.Visible = false;
                PnlTimeReport.Visible = false;
                PnlConditions.Visible = false;
                // Page 1 is always the one shown after a read, even if another log page was open
                // before the click.
                LogPanel1.Visible = true;
                // Pages 2 to 5 are hidden explicitly, so only one log page is visible when the
                // read ends.
                LogPanel2.Visible = false;
                LogPanel3.Visible = false;
                LogPanel4.Visible = false;
                LogPanel5.Visible = false;
                // The first log page uses this size. The page buttons below set the same size
                // again, except button15, which leaves the size unchanged.
                flowLayoutPanel1.Size = new Size(431, 587);
                });
            }
            catch (Exception EX)
            {
                // Slots filled before the exception keep their new text, and the panels stay as
                // they were before the click.
                Printf("\r\n 运行日志 异常" + EX.Message.ToString());
            }
        }

        /// <summary>
        /// Converts a device log timestamp, a count of seconds since 1970-01-01, to a DateTime.
        /// Appending seven zeros to the decimal text multiplies the seconds by 10,000,000, which
        /// turns them into TimeSpan ticks (100 ns each). For example, 1 becomes 10000000 ticks,
        /// which is 1 second, and 86400 becomes 864000000000 ticks, which is 1 day. The result is
        /// the epoch after local time-zone conversion, plus the span, plus 8 hours.
        /// </summary>
        public static DateTime GetDateTime(long timestamp)
        {
            // The epoch DateTime has an unspecified Kind, so ConvertTime treats it as local. The
            // 8-hour shift at the end is the only offset added to the span.
            DateTime dateTime = TimeZoneInfo.ConvertTime(new DateTime(1970, 1, 1), TimeZoneInfo.Local);
            // A negative timestamp would give text such as "-50000000", which still parses as a
            // negative tick count. The inputs here are built from four unsigned bytes, so they are
            // never negative.
            long lTime = long.Parse(timestamp + "0000000");
            // TimeSpan(long) takes ticks. The largest value four bytes can form, 4294967295,
            // becomes 42949672950000000 ticks, about 136 years, well within TimeSpan's range.
            TimeSpan toNow = new TimeSpan(lTime);
            // The fixed 8-hour addition applies no matter which time zone the PC is set to.
            return dateTime.Add(toNow).AddHours(8);
        }

        /// <summary>
        /// Shows log page 2 without resizing flowLayoutPanel1, unlike the other page buttons.
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)
        {
            
            // This runs as a click handler on the UI thread, so it sets the panels directly
            // without Invoke.
            LogPanel1.Visible = false;
            LogPanel2.Visible = true;
            LogPanel3.Visible = false;
            LogPanel4.Visible = false;
            LogPanel5.Visible = false;
        }

        /// <summary>
        /// Returns to log page 1 and sets the shared page size.
        /// </summary>
        private void button40_Click_1(object sender, EventArgs e)
        {

            // Each page button writes all five flags, so exactly one log page stays visible
            // whatever was showing before.
            LogPanel1.Visible = true;
            LogPanel2.Visible = false;
            LogPanel3.Visible = false;
            LogPanel4.Visible = false;
            LogPanel5.Visible = false;
            // Restores the size SetLog gives the first page.
            flowLayoutPanel1.Size = new Size(431, 587);
        }

        /// <summary>
        /// Shows log page 3.
        /// </summary>
        private void button17_Click_1(object sender, EventArgs e)
        {
            
            // Only LogPanel3 is left visible, and the other four are hidden in the same order as
            // in the other page buttons.
            LogPanel1.Visible = false;
            LogPanel2.Visible = false;
            LogPanel3.Visible = true;
            LogPanel4.Visible = false;
            LogPanel5.Visible = false;
            // Page 3 reuses the page-1 size and has no size of its own.
            flowLayoutPanel1.Size = new Size(431, 587);
        }

        /// <summary>
        /// Shows log page 2 and, unlike button15, also sets the page size.
        /// </summary>
        private void button42_Click_1(object sender, EventArgs e)
        {

            // Same flags as button15. Only the size line below differs.
            LogPanel1.Visible = false;
            LogPanel2.Visible = true;
            LogPanel3.Visible = false;
            LogPanel4.Visible = false;
            LogPanel5.Visible = false;
            // Setting the size here means page 2 gets the shared size when opened through this
            // button but not through button15.
            flowLayoutPanel1.Size = new Size(431, 587);
        }
    }
}
