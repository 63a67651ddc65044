/*
 * Toggles relay outputs and reads groups of MQTT, LoRa and Wi-Fi settings from a device over the
 * serial port. It also keeps the input list of each of eight condition rows in step with that
 * row's chosen condition type. Relay toggles and the Wi-Fi read go into the myList queue, which
 * MyListHandle drains one job at a time, while the MQTT and LoRa reads start their own thread
 * directly. Both paths share the isThreadAlive flag, so a directly started read holds back the
 * queue until its finally block clears the flag. Between jobs, the worker shows incoming data once
 * ReceiveLen stops growing and trims the receive text box.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;


namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        /// <summary>
        /// Milliseconds each reply wait allows the device to answer. Every send in this file waits
        /// with this same value.
        /// </summary>
        /// <summary>
        /// Busy flag shared by the queue worker and the read buttons. Whoever sets it true starts a
        /// job, and that job's finally block clears it. While it is true, the queue starts nothing
        /// new and the MQTT and LoRa buttons return at once.
        /// </summary>
        /// <summary>
        /// Receive buffer of 356 bytes, shared through static storage by every instance of the
        /// form. Only the first ReceiveLen bytes are valid.
        /// </summary>
        /// <summary>
        /// Count of valid bytes in response. The queue worker compares it across polls to tell when
        /// incoming data has stopped growing.
        /// </summary>
        /// <summary>
        /// Counts idle polls used to decide when to show received data.
        /// </summary>
        //继电器输出
        private void button_do_Set2()
        {

            try
            {
                // Returning here still runs the finally block, so the busy flag is cleared even
                // when the port is closed and nothing is sent.
                if (NotOpenPort()) return;
                // Two data bytes: the first holds the new output value and the second stays zero.
                // The value is the opposite of the last known state in do_status[1]: a relay
                // recorded as 1 gets 0x00 and anything else gets 0xff, so each click flips it.
                byte[] WriteDataBuffer = new byte[2];
                if (do_status[1] == 1)
                {
                    // The picture is chosen from the old state alone, before the device answers.
                    // RefreshRelayPicture runs only if both replies arrive; otherwise the picture
                    // set here stays.
                    LoadPictureBoxImage(button_do_2, Properties.Resources.自定义开);
                    WriteDataBuffer[0] = 0x00;
                }
                else
                {
                    LoadPictureBoxImage(button_do_2, Properties.Resources.自定义关);
                    WriteDataBuffer[0] = 0xff;
                }
                WriteDataBuffer[1] = 0;
                // The third argument follows the relay's zero-based index: 1 here, and 2 and 3 in
                // the next two methods. It is the same index used for do_status. The built frame
                // is kept so the wait below can match the reply against it.
                byte[] cd_buf = SendTrainCyclostyle(dev_addr, WriteDataBuffer, 1, 0, 5);
                SendDataToSerialPort(cd_buf);
                // The write frame itself is passed to the wait. The status read below is sent only
                // after a matching reply arrives within WatiTime; on a timeout the method ends
                // without reading the relays back.
                if (WaitSpecialData(cd_buf, WatiTime))
                {
                    //读继电器状态
                    byte[] jd_buf = SendTrainCyclostyle(dev_addr, null, 0, 4, 0x01);
                    SendDataToSerialPort(jd_buf);
                    // This wait checks the reply by device address and the numbers 1 and 6, not by
                    // the sent frame. Only when it succeeds is the relay picture refreshed.
                    if (WaitSpecialData(dev_addr, 1, 6, WatiTime))
                    {
                        RefreshRelayPicture();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the port or from the picture update, is only logged,
                // and the toggle is not retried.
                Printf("\r\n 继电器控制 2 " + ex.Message.ToString());
            }
            finally
            {
                // MyListHandle clears the same flag again after the job returns, so the two writes
                // always agree.
                isThreadAlive = false;
            }

        }
        //继电器输出
        private void button_do_Set3()
        {
            try
            {
                // Same flow as button_do_Set2 for the third relay, including clearing the flag in
                // finally on an early return.
                if (NotOpenPort()) return;
                byte[] WriteDataBuffer = new byte[2];
                // The toggle depends only on do_status[2]. Here the write value is set before the
                // picture, which changes nothing because both come from the same old state.
                if (do_status[2] == 1)
                {
                    WriteDataBuffer[0] = 0x00;
                    LoadPictureBoxImage(button_do_3, Properties.Resources.自定义开);
                }
                else
                {
                    WriteDataBuffer[0] = 0xff;
                    LoadPictureBoxImage(button_do_3, Properties.Resources.自定义关);
                }
                WriteDataBuffer[1] = 0;

                // Relay index 2 goes in the third argument, matching do_status[2] and the
                // button_do_3 picture.
                byte[] cd_buf = SendTrainCyclostyle(dev_addr, WriteDataBuffer, 2, 0, 5);
                SendDataToSerialPort(cd_buf);
                // The read-back below waits for this write to be answered first; if no matching
                // reply comes, the relays are not read.
                if (WaitSpecialData(cd_buf, WatiTime))
                {
                    //读继电器状态
                    byte[] jd_buf = SendTrainCyclostyle(dev_addr, null, 0, 4, 0x01);
                    SendDataToSerialPort(jd_buf);
                    // On a timeout here the relay pictures keep what was set before sending, even
                    // though the write itself was answered.
                    if (WaitSpecialData(dev_addr, 1, 6, WatiTime))
                    {
                        RefreshRelayPicture();
                    }
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 继电器控制 3 " + ex.Message.ToString());
            }
            finally
            {
                // Cleared on every path, so a failed exchange never leaves the queue blocked.
                isThreadAlive = false;
            }

        }

        //继电器输出
        private void button_do_Set4()
        {
            try
            {
                // Same flow again for the fourth relay, driven by do_status[3] and the button_do_4
                // picture.
                if (NotOpenPort()) return;
                byte[] WriteDataBuffer = new byte[2];
                if (do_status[3] == 1)
                {
                    LoadPictureBoxImage(button_do_4, Properties.Resources.自定义开);
                    WriteDataBuffer[0] = 0x00;
                }
                else
                {
                    LoadPictureBoxImage(button_do_4, Properties.Resources.自定义关);
                    WriteDataBuffer[0] = 0xff;
                }
                WriteDataBuffer[1] = 0;

                // Relay index 3, the last of the indexes used in this file, is sent in the third
                // argument.
                byte[] cd_buf = SendTrainCyclostyle(dev_addr, WriteDataBuffer, 3, 0, 5);
                SendDataToSerialPort(cd_buf);
                if (WaitSpecialData(cd_buf, WatiTime))
                {
                    //读继电器状态
                    byte[] jd_buf = SendTrainCyclostyle(dev_addr, null, 0, 4, 0x01);
                    SendDataToSerialPort(jd_buf);
                    // Both waits must succeed, the write reply first and then the status reply,
                    // before the pictures are refreshed.
                    if (WaitSpecialData(dev_addr, 1, 6, WatiTime))
                    {
                        RefreshRelayPicture();
                    }
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 继电器控制 4 " + ex.Message.ToString());
            }
            finally
            {
                // The flag is released here whether the exchange succeeded, timed out or threw.
                isThreadAlive = false;
            }

        }
        private void ReadMqtt_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one job runs at a time. If the queue worker or another read is busy, this
                // click is dropped, not queued.
                if (isThreadAlive)
                {
                    return;
                }
                // The flag is set on the UI thread before the new thread starts, so the queue
                // worker stops dequeuing at once. ReadMqttParmeter's finally block clears it.
                isThreadAlive = true;
                // Unlike the relay and Wi-Fi buttons, this read bypasses myList and runs on its
                // own thread, stored in MainThread.
                MainThread = new Thread(ReadMqttParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n APN读取异常：" + ex.Message.ToString());
                // If the thread cannot be created or started, nothing would clear the flag later,
                // so it is cleared here.
                isThreadAlive = false;
            }
            return;
        }
        //读MQTT参数
        private void ReadMqttParmeter()
        {
            try
            {
                // Each read reports its own failure and the next one still runs, so one missing
                // reply does not stop the rest. Only an exception ends the sequence early,
                // skipping every later read.
                if (!get_MQTTEnable())
                {
                    Printf("\r\n读取 MQTT使能 错误");
                }
                if (!get_Push())
                {
                    Printf("\r\n读取 推送 错误");
                }
                if (!get_Subscribe())
                {
                    Printf("\r\n读取 订阅 错误");
                }
                if (!get_ClientID())
                {
                    Printf("\r\n读取 MQTT ClientID 错误");
                }
                if (!get_MQTTPassword())
                {
                    Printf("\r\n读取 MQTT密码 错误");
                }
                if (!get_MQTTID())
                {
                    Printf("\r\n读取 MQTT账户 错误");
                }
                if (!get_MQTTPort())
                {
                    Printf("\r\n读取 MQTT端口 错误");
                }
                if (!get_MqttAddress())
                {
                    Printf("\r\n读取 MQTT地址 错误");
                }
                if (!Get_MQTTSSLMode())
                {
                    Printf("\r\n读取 MQTT SSL加密 错误");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取MQTT信息 异常" + ex.Message.ToString());
            }
            finally
            {
                // Clearing the flag lets the queue worker and the read buttons start work again,
                // whether the reads finished or threw.
                isThreadAlive = false;
            }
            return;
        }

        private void Button72_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard as ReadMqtt_Click: a click while any job is busy is dropped.
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // LoRa settings are read on a new thread, which clears the busy flag when it ends.
                MainThread = new Thread(ReadLoRaParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n APN读取异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
            return;
        }
        //读LORA参数
        private void ReadLoRaParmeter()
        {
            try
            {
                // Reads run in this fixed order, each logging its own failure and letting the next
                // one run.
                if (!get_LoRaPower())
                {
                    Printf("\r\n读取 LoRa功率 错误");
                }
                if (!get_LoRaTxPower())
                {
                    Printf("\r\n读取 LoRa发送频率 错误");
                }
                if (!get_LoRaRxPower())
                {
                    Printf("\r\n读取 LoRa接收频率 错误");
                }
                if (!Get_LoRaEncryptEnable())
                {
                    Printf("\r\n读取 LoRa加密使能 ClientID 错误");
                }
                if (!get_LoRaEncryptKey())
                {
                    Printf("\r\n读取 LoRa加密密钥 错误");
                }
                if (!get_LoRaAddress())
                {
                    Printf("\r\n读取 LoRa定点传输地址 错误");
                }
                if (!Get_LoRaWorkMode())
                {
                    Printf("\r\n读取 LoRa工作模式 错误");
                }
                if (!Get_LoRaWeakUpSleep())
                {
                    Printf("\r\n读取 LoRa睡眠时间 错误");
                }
                if (!Get_LoRaAirSpeed())
                {
                    Printf("\r\n读取 LoRa空中速率 错误");
                }
                if (!Get_LoRaCounterpartsAddress())
                {
                    Printf("\r\n读取 对方传输地址 错误");
                }
                if (!Get_LoRaCounterpartsFrequency())
                {
                    Printf("\r\n读取 对方传输频率 错误");
                }
                // The last two settings are read only when versionN is 3210 or more. With a
                // smaller value they are skipped with no message, and the method still ends
                // normally.
                if (versionN >= 3210)
                {
                    if (!Get_LoraSpeedOptimizationEnabled())
                    {
                        Printf("\r\n读取 LoRa速率优化 错误");
                    }
                    if (!Get_LoraFilter())
                    {
                        Printf("\r\n读取 LoRa信道接收过滤错误");
                    }
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取LoRa信息 异常" + ex.Message.ToString());
            }
            finally
            {
                // Runs after the version-gated reads as well, so the queue is released on every
                // outcome.
                isThreadAlive = false;
            }
            return;
        }

        private void button101_Click(object sender, EventArgs e)
        {
            try
            {
                // Wi-Fi reads go through the queue. A click while busy therefore waits its turn
                // instead of being dropped, unless AddMyList empties the queue first.
                AddMyList(ReadWifiParmeter);
            }
            catch (Exception ex)
            {
                Printf("\r\n Wifi读取异常：" + ex.Message.ToString());
            }
        }
        //读WIFI参数
        private void ReadWifiParmeter()
        {
            try
            {
                // Eleven reads run in sequence on the worker thread. Each logs its own failure and
                // the next one still runs.
                if (!AskWIFIModeMacAddress())
                {
                    Printf("\r\n WIFI Mac地址读取失败");
                }
                if (!AskWIFISsid())
                {
                    Printf("\r\n WIFI 账号 读取失败");
                }
                if (!AskWIFIPassword())
                {
                    Printf("\r\n WIFI 密码 读取失败");
                }
                if (!AskWIFI_NetMode())
                {
                    Printf("\r\n 网络 模式 读取失败");
                }
                if (!AskWIFI_NetIP())
                {
                    Printf("\r\n TCP IP 读取失败");
                }
                if (!AskWIFI_NetPort())
                {
                    Printf("\r\n TCP Port 读取失败");
                }
                if (!AskWIFI_NetDHCPMode())
                {
                    Printf("\r\n DHCP 模式 读取失败");
                }
                if (!AskWIFI_NetDHCPIP())
                {
                    Printf("\r\n 设备 IP 读取失败");
                }
                if (!AskWIFI_NetDHCPG())
                {
                    Printf("\r\n 设备 IP 读取失败");
                }
                if (!AskWIFI_NetDHCPDNS())
                {
                    Printf("\r\n 设备 DNS 读取失败");
                }
                if (!AskWIFI_NetDHCPS())
                {
                    Printf("\r\n 设备 子网掩码 读取失败");
                }


            }
            catch (Exception ex)
            {
                Printf("\r\n 读取WIFI信息 异常" + ex.Message.ToString());
            }
            finally
            {
                // Runs as a queue job, so MyListHandle also clears this flag after the call
                // returns.
                isThreadAlive = false;
            }
            return;
        }
        private void button_do_1_Click(object sender, EventArgs e)
        {
            try
            {
                // Queued rather than run here, so the serial exchange and its waits happen on the
                // worker thread, not the UI thread.
                AddMyList(button_do_Set1);
            }
            catch (Exception ex)
            {
                Printf("\r\n button_do_1_Click：" + ex.Message.ToString());
            }
        }

        private void button_do_2_Click(object sender, EventArgs e)
        {
            try
            {
                // Queued like the other relays; the toggle value is taken from do_status only when
                // the job actually runs, not at click time.
                AddMyList(button_do_Set2);
            }
            catch (Exception ex)
            {
                Printf("\r\n button_do_2_Click：" + ex.Message.ToString());
            }
        }

        private void button_do_3_Click(object sender, EventArgs e)
        {
            try
            {
                // Several quick clicks queue several toggles, and each one reads do_status afresh
                // when its turn comes.
                AddMyList(button_do_Set3);
            }
            catch (Exception ex)
            {
                Printf("\r\n button_do_3_Click：" + ex.Message.ToString());
            }
        }

        private void button_do_4_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes through AddMyList, so this toggle is lost if the queue is emptied before it
                // runs.
                AddMyList(button_do_Set4);
            }
            catch (Exception ex)
            {
                Printf("\r\n button_do_4_Click：" + ex.Message.ToString());
            }
        }

        private void AddMyList(Action fun)
        {
            try
            {
                // Once 14 or more jobs are waiting, all of them are dropped before the new one is
                // added, so the queue never holds more than 14. For example, with 14 waiting the
                // queue is emptied and this job becomes the only entry; with 13 waiting it grows
                // to 14.
                if (myList.Count > 13)
                {
                    myList.Clear();
                }
                myList.Enqueue(fun);
            }
            catch (Exception ex)
            {
                Printf("\r\n AddMyList" + ex.Message.ToString());
            }
        }



        /// <summary>
        /// Worker loop that never returns and is meant to run on a background thread. Jobs run
        /// synchronously on this thread, one at a time; the loop sets the busy flag around each.
        /// </summary>
        private void MyListHandle()
        {
            // Counts idle polls since the receive text box was last checked for trimming.
            int Display = 0;
            int ReceiveLenOld = 0;
            while (true)
            {
                try
                {
                    // Snapshot taken at the start of each pass. It is compared after the 50 ms
                    // sleep to see whether data is still arriving.
                    ReceiveLenOld = ReceiveLen;

                    // A job starts only when nothing else holds the busy flag, so an MQTT or LoRa
                    // read started from its button keeps queued jobs waiting until it finishes.
                    if (isThreadAlive == false && myList.Count > 0)
                    {
                        isThreadAlive = true;
                        Action act = myList.Dequeue();
                        // The job runs on this thread, so the loop neither polls nor dequeues
                        // until it returns.
                        act();
                        isThreadAlive = false;
                    }
                    else
                    {
                        // Idle path, taken when the queue is empty or another thread holds the
                        // busy flag.
                        Thread.Sleep(50);
                        // The condition is evaluated left to right, so repeatCount grows only on
                        // polls where ReceiveLen did not change during the sleep. Starting from
                        // zero, the post-increment tests 0 through 8 as false, so the tenth
                        // unchanged poll, about 500 ms, is the first that can show the buffer.
                        // ReceiveLen must also be above zero.
                        if (ReceiveLenOld == ReceiveLen && repeatCount++ > 8 && ReceiveLen > 0)
                        {
                            DisplayReceiveOrSendData(response, ReceiveLen, false);
                        }

                        // Display is incremented on every idle poll before ReceiveLen is tested,
                        // and it is reset only when the test passes. From zero, the test first
                        // passes on the 202nd idle poll, about ten seconds of sleeps. If data is
                        // pending then, the counter keeps growing and the check happens on the
                        // first later poll with ReceiveLen at zero.
                        if (Display++ > 200 && ReceiveLen == 0)
                        {
                            Display = 0;
                            // The box is emptied only when it holds more than 10000 characters. A
                            // shorter log is left as it is and checked again after another 202
                            // idle polls.
                            if (GetTextBoxTextLen(textBox_comrev) > 10000)
                            {
                                LoadTextBoxText(textBox_comrev, "");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Printf("\r\n MyListHandle" + ex.Message.ToString());
                    // Clearing the flag here keeps one throwing job from blocking the queue for
                    // good, and the loop carries on with the next pass.
                    isThreadAlive = false;
                }
            }

        }


        /// <summary>
        /// Rebuilds the input list of condition row 1 from the type chosen in
        /// comboBox_Conditional_1. The old selection and items are cleared first, so no stale entry
        /// stays selected.
        /// </summary>
        private void Conditional_set1_input_change()
        {
            comboBox_Conditional_1_input.SelectedItem = null;
            comboBox_Conditional_1_input.Items.Clear();
            // Indexes 0, 1, 2 and 6 all give the four DI entries. Indexes 3 and 4 give the
            // temperature entry followed by four voltages and four currents, and index 5 gives the
            // four key entries.
            if (comboBox_Conditional_1.SelectedIndex == 1 || comboBox_Conditional_1.SelectedIndex == 2)
            {
                comboBox_Conditional_1_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_1.SelectedIndex == 3 || comboBox_Conditional_1.SelectedIndex == 4)
            {
                comboBox_Conditional_1_input.Items.AddRange(new object[] {
            "温度",
            "电压1",
            "电压2",
            "电压3",
            "电压4",
            "电流1",
            "电流2",
            "电流3",
            "电流4"});
            }
            else if (comboBox_Conditional_1.SelectedIndex == 5)
            {
                comboBox_Conditional_1_input.Items.AddRange(new object[] {
            "按键1",
            "按键2",
            "按键3",
            "按键4"});
            }
            else if (comboBox_Conditional_1.SelectedIndex == 6)
            {
                comboBox_Conditional_1_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_1.SelectedIndex == 0)
            {
                comboBox_Conditional_1_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            // Always selects the first entry. With a type index outside 0 to 6, such as -1 when
            // nothing is chosen, no items are added, and setting index 0 on the empty list throws
            // ArgumentOutOfRangeException.
            comboBox_Conditional_1_input.SelectedIndex = 0;
        }
        private void Conditional_set1_SelectionChanged(object sender, EventArgs e)
        {
            // Invoke runs the rebuild synchronously on the thread that owns the form and blocks
            // until it finishes. When called on that thread already, it runs the delegate
            // directly.
            Invoke(new NormalFromClass.SpecialDelegate(Conditional_set1_input_change));

        }


        /// <summary>
        /// Same rebuild as row 1, applied to comboBox_Conditional_2 and its input list.
        /// </summary>
        private void Conditional_set2_input_change()
        {
            comboBox_Conditional_2_input.SelectedItem = null;
            comboBox_Conditional_2_input.Items.Clear();
            // The mapping from type index to entries matches row 1, so both rows must be changed
            // together if a type is added.
            if (comboBox_Conditional_2.SelectedIndex == 1 || comboBox_Conditional_2.SelectedIndex == 2)
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_2.SelectedIndex == 3 || comboBox_Conditional_2.SelectedIndex == 4)
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] {
            "温度",
            "电压1",
            "电压2",
            "电压3",
            "电压4",
            "电流1",
            "电流2",
            "电流3",
            "电流4"});
            }
            else if (comboBox_Conditional_2.SelectedIndex == 5)
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] {
            "按键1",
            "按键2",
            "按键3",
            "按键4"});
            }
            else if (comboBox_Conditional_2.SelectedIndex == 6)
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_2.SelectedIndex == 0)
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            // As in row 1, this needs the list to be non-empty, so the row 2 type index must be
            // between 0 and 6.
            comboBox_Conditional_2_input.SelectedIndex = 0;
        }
        private void Conditional_set2_SelectionChanged(object sender, EventArgs e)
        {
            // Marshals the row 2 rebuild onto the form's thread and waits for it.
            Invoke(new NormalFromClass.SpecialDelegate(Conditional_set2_input_change));

        }


        /// <summary>
        /// Row 3 version of the same rebuild, driven by comboBox_Conditional_3.
        /// </summary>
        private void Conditional_set3_input_change()
        {
            comboBox_Conditional_3_input.SelectedItem = null;
            comboBox_Conditional_3_input.Items.Clear();
            if (comboBox_Conditional_3.SelectedIndex == 1 || comboBox_Conditional_3.SelectedIndex == 2)
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_3.SelectedIndex == 3 || comboBox_Conditional_3.SelectedIndex == 4)
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] {
            "温度",
            "电压1",
            "电压2",
            "电压3",
            "电压4",
            "电流1",
            "电流2",
            "电流3",
            "电流4"});
            }
            else if (comboBox_Conditional_3.SelectedIndex == 5)
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] {
            "按键1",
            "按键2",
            "按键3",
            "按键4"});
            }
            else if (comboBox_Conditional_3.SelectedIndex == 6)
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_3.SelectedIndex == 0)
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            // The first entry becomes the default input whenever the row 3 type changes, replacing
            // any earlier choice.
            comboBox_Conditional_3_input.SelectedIndex = 0;
        }
        private void Conditional_set3_SelectionChanged(object sender, EventArgs e)
        {
            // Blocks the caller until the row 3 list has been rebuilt on the form's thread.
            Invoke(new NormalFromClass.SpecialDelegate(Conditional_set3_input_change));

        }

        /// <summary>
        /// Row 4 version, with the same four entry groups for the same type indexes.
        /// </summary>
        private void Conditional_set4_input_change()
        {
            comboBox_Conditional_4_input.SelectedItem = null;
            comboBox_Conditional_4_input.Items.Clear();
            if (comboBox_Conditional_4.SelectedIndex == 1 || comboBox_Conditional_4.SelectedIndex == 2)
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_4.SelectedIndex == 3 || comboBox_Conditional_4.SelectedIndex == 4)
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] {
            "温度",
            "电压1",
            "电压2",
            "电压3",
            "电压4",
            "电流1",
            "电流2",
            "电流3",
            "电流4"});
            }
            else if (comboBox_Conditional_4.SelectedIndex == 5)
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] {
            "按键1",
            "按键2",
            "按键3",
            "按键4"});
            }
            else if (comboBox_Conditional_4.SelectedIndex == 6)
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_4.SelectedIndex == 0)
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            // Resets the row 4 input to its first entry; an index outside 0 to 6 leaves the list
            // empty and makes this throw.
            comboBox_Conditional_4_input.SelectedIndex = 0;
        }
        private void Conditional_set4_SelectionChanged(object sender, EventArgs e)
        {
            Invoke(new NormalFromClass.SpecialDelegate(Conditional_set4_input_change));

        }

        /// <summary>
        /// Row 5 version of the rebuild for comboBox_Conditional_5.
        /// </summary>
        private void Conditional_set5_input_change()
        {
            comboBox_Conditional_5_input.SelectedItem = null;
            comboBox_Conditional_5_input.Items.Clear();
            if (comboBox_Conditional_5.SelectedIndex == 1 || comboBox_Conditional_5.SelectedIndex == 2)
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_5.SelectedIndex == 3 || comboBox_Conditional_5.SelectedIndex == 4)
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] {
            "温度",
            "电压1",
            "电压2",
            "电压3",
            "电压4",
            "电流1",
            "电流2",
            "电流3",
            "电流4"});
            }
            else if (comboBox_Conditional_5.SelectedIndex == 5)
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] {
            "按键1",
            "按键2",
            "按键3",
            "按键4"});
            }
            else if (comboBox_Conditional_5.SelectedIndex == 6)
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_5.SelectedIndex == 0)
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            // Row 5 always starts from its first input after a type change.
            comboBox_Conditional_5_input.SelectedIndex = 0;
        }
        private void Conditional_set5_SelectionChanged(object sender, EventArgs e)
        {
            Invoke(new NormalFromClass.SpecialDelegate(Conditional_set5_input_change));

        }

        /// <summary>
        /// Row 6 version; indexes 0, 1, 2 and 6 again share the DI list.
        /// </summary>
        private void Conditional_set6_input_change()
        {
            comboBox_Conditional_6_input.SelectedItem = null;
            comboBox_Conditional_6_input.Items.Clear();
            if (comboBox_Conditional_6.SelectedIndex == 1 || comboBox_Conditional_6.SelectedIndex == 2)
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_6.SelectedIndex == 3 || comboBox_Conditional_6.SelectedIndex == 4)
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] {
            "温度",
            "电压1",
            "电压2",
            "电压3",
            "电压4",
            "电流1",
            "电流2",
            "电流3",
            "电流4"});
            }
            else if (comboBox_Conditional_6.SelectedIndex == 5)
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] {
            "按键1",
            "按键2",
            "按键3",
            "按键4"});
            }
            else if (comboBox_Conditional_6.SelectedIndex == 6)
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_6.SelectedIndex == 0)
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            // Default selection for row 6, valid only when the list above was filled.
            comboBox_Conditional_6_input.SelectedIndex = 0;
        }
        private void Conditional_set6_SelectionChanged(object sender, EventArgs e)
        {
            Invoke(new NormalFromClass.SpecialDelegate(Conditional_set6_input_change));

        }

        /// <summary>
        /// Row 7 version of the rebuild.
        /// </summary>
        private void Conditional_set7_input_change()
        {
            comboBox_Conditional_7_input.SelectedItem = null;
            comboBox_Conditional_7_input.Items.Clear();
            if (comboBox_Conditional_7.SelectedIndex == 1 || comboBox_Conditional_7.SelectedIndex == 2)
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_7.SelectedIndex == 3 || comboBox_Conditional_7.SelectedIndex == 4)
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] {
            "温度",
            "电压1",
            "电压2",
            "电压3",
            "电压4",
            "电流1",
            "电流2",
            "电流3",
            "电流4"});
            }
            else if (comboBox_Conditional_7.SelectedIndex == 5)
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] {
            "按键1",
            "按键2",
            "按键3",
            "按键4"});
            }
            else if (comboBox_Conditional_7.SelectedIndex == 6)
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_7.SelectedIndex == 0)
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            // Picks the first row 7 input after the list is refilled.
            comboBox_Conditional_7_input.SelectedIndex = 0;
        }
        private void Conditional_set7_SelectionChanged(object sender, EventArgs e)
        {
            Invoke(new NormalFromClass.SpecialDelegate(Conditional_set7_input_change));

        }


        /// <summary>
        /// Row 8, the last of the eight rows rebuilt in the same way.
        /// </summary>
        private void Conditional_set8_input_change()
        {
            comboBox_Conditional_8_input.SelectedItem = null;
            comboBox_Conditional_8_input.Items.Clear();
            if (comboBox_Conditional_8.SelectedIndex == 1 || comboBox_Conditional_8.SelectedIndex == 2)
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_8.SelectedIndex == 3 || comboBox_Conditional_8.SelectedIndex == 4)
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] {
            "温度",
            "电压1",
            "电压2",
            "电压3",
            "电压4",
            "电流1",
            "电流2",
            "电流3",
            "电流4"});
            }
            else if (comboBox_Conditional_8.SelectedIndex == 5)
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] {
            "按键1",
            "按键2",
            "按键3",
            "按键4"});
            }
            else if (comboBox_Conditional_8.SelectedIndex == 6)
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            else if (comboBox_Conditional_8.SelectedIndex == 0)
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] {
            "DI-1",
            "DI-2",
            "DI-3",
            "DI-4"});
            }
            // Default selection for row 8, which needs a row 8 type index from 0 to 6.
            comboBox_Conditional_8_input.SelectedIndex = 0;
        }
        private void Conditional_set8_SelectionChanged(object sender, EventArgs e)
        {
            // Synchronous marshal for row 8; the caller resumes only after the list and selection
            // are set.
            Invoke(new NormalFromClass.SpecialDelegate(Conditional_set8_input_change));

        }
        /// <summary>
        /// Each of the eight methods here passes its row number, from 1 to 8, to Conditional_set
        /// and takes no event arguments.
        /// </summary>
        private void Conditional_set1_Click()
        {
            Conditional_set(1);
        }
        private void Conditional_set2_Click()
        {
            Conditional_set(2);
        }
        private void Conditional_set3_Click()
        {
            Conditional_set(3);
        }
        private void Conditional_set4_Click()
        {
            Conditional_set(4);
        }
        private void Conditional_set5_Click()
        {
            Conditional_set(5);
        }
        private void Conditional_set6_Click()
        {
            Conditional_set(6);
        }
        private void Conditional_set7_Click()
        {
            Conditional_set(7);
        }
        private void Conditional_set8_Click()
        {
            Conditional_set(8);
        }

    }
}
