/*
 * Runs device read-backs through a single worker queue and keeps each condition rule's input and
 * output drop-downs in step with the rule's chosen type. Button and refresh handlers pass read
 * routines to AddMyList. MyListHandle loops forever and runs one queued action at a time, only
 * while isThreadAlive is false, setting the flag for the length of each action. ReadLoRaParmeter
 * and ReadWifiParmeter send a fixed chain of device queries and stop at the first one that returns
 * false, printing which step failed. The six Conditional_setN_input_change methods differ only in
 * their controls: each refills its input list from the type index, picks an output list, and
 * clears the selection of a paired combo box.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using TALVEBEX.Properties;

namespace TALVEBEX
{

  public partial class Frm428_UDP : NormalFromClass
    {
        /// <summary>
        /// Queries the LoRa settings first, then the same WiFi and network chain as
        /// ReadWifiParmeter, then calls ATO. Each query returns a bool, and the first false prints
        /// its own message and returns, so no later query runs and ATO is not reached. ATO is
        /// therefore called only when all earlier steps succeed. An exception anywhere is printed
        /// and ends the chain in the same way. Because of the finally block, the worker loop can
        /// start its next action however this method exits.
        /// </summary>
        void ReadLoRaParmeter()
        {
            try
            {
                // The order of the queries below is the order they reach the device; a new read
                // inserted in the chain is skipped whenever any step before it fails.
                if (!get_LoRaPower())
                {
                    Printf("\r\n读取 LoRa功率 错误");
                    return;
                }
                if (!get_LoRaTxPower())
                {
                    Printf("\r\n读取 LoRa发送频率 错误");
                    return;
                }
                if (!get_LoRaRxPower())
                {
                    Printf("\r\n读取 LoRa接收频率 错误");
                    return;
                }
                if (!Get_LoRaEncryptEnable())
                {
                    Printf("\r\n读取 LoRa加密使能 ClientID 错误");
                    return;
                }
                if (!get_LoRaEncryptKey())
                {
                    Printf("\r\n读取 LoRa加密密钥 错误");
                    return;
                }
                if (!get_LoRaAddress())
                {
                    Printf("\r\n读取 LoRa定点传输地址 错误");
                    return;
                }
                if (!Get_LoRaWorkMode())
                {
                    Printf("\r\n读取 LoRa工作模式 错误");
                    return;
                }
                if (!Get_LoRaWeakUpSleep())
                {
                    Printf("\r\n读取 LoRa睡眠时间 错误");
                    return;
                }
                if (!Get_LoRaAirSpeed())
                {
                    Printf("\r\n读取 LoRa空中速率 错误");
                    return;
                }
                if (!Get_LoRaCounterpartsAddress())
                {
                    Printf("\r\n读取 对方传输地址 错误");
                    return;
                }
                if (!Get_LoRaCounterpartsFrequency())
                {
                    Printf("\r\n读取 对方传输频率 错误");
                    return;
                }
                if (!AskWIFIModeMacAddress())
                {
                    Printf("\r\n WIFI Mac地址读取失败");
                    return;
                }
                if (!AskWIFISsid())
                {
                    Printf("\r\n WIFI 账号 读取失败");
                    return;
                }
                if (!AskWIFIPassword())
                {
                    Printf("\r\n WIFI 密码 读取失败");
                    return;
                }
                if (!AskWIFI_NetMode())
                {
                    Printf("\r\n 网络 模式 读取失败");
                    return;
                }
                // The IP query is sent only when comboBox54 has index 0. Any other index,
                // including -1 for no selection, skips it, and the chain goes straight on to the
                // port query.
                if (comboBox54.SelectedIndex == 0)
                {
                    if (!AskWIFI_NetIP())
                    {
                        Printf("\r\n TCP IP 读取失败");
                        return;
                    }
                }

                if (!AskWIFI_NetPort())
                {
                    Printf("\r\n TCP Port 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPMode())
                {
                    Printf("\r\n DHCP 模式 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPIP())
                {
                    Printf("\r\n 设备 IP 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPG())
                {
                    Printf("\r\n 设备 网关 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPS())
                {
                    Printf("\r\n 设备 子网掩码 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPDNS())
                {
                    Printf("\r\n 设备 DNS 读取失败");
                    return;
                }


                // Its failure is reported like the others: one message and an immediate return,
                // with nothing retried.
                if (!ATO())
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Only the bare exception message is printed, with no prefix, so the output does
                // not show which query was in progress when it was thrown.
                this.Printf(ex.Message.ToString());
            }
            finally
            {
                // MyListHandle also clears this flag in its own finally after the action returns,
                // so the busy state ends even if this block is bypassed by a change here.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Queues ReadWifiParmeter rather than calling it, so the click returns at once and the
        /// queries run later from MyListHandle's loop. Exceptions thrown by the queries themselves
        /// therefore never reach this catch.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(ReadWifiParmeter);
            }
            catch (Exception ex)
            {
                Printf("\r\n Wifi读取异常：" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Sends the WiFi and network queries in the same order as the second half of
        /// ReadLoRaParmeter, but without the LoRa queries and without the closing ATO call. It
        /// stops at the first query that returns false and prints that step's message. Unlike
        /// ReadLoRaParmeter, its catch adds a prefix to the exception message.
        /// </summary>
        void ReadWifiParmeter()
        {
            try
            {
                if (!AskWIFIModeMacAddress())
                {
                    Printf("\r\n WIFI Mac地址读取失败");
                    return;
                }
                if (!AskWIFISsid())
                {
                    Printf("\r\n WIFI 账号 读取失败");
                    return;
                }
                if (!AskWIFIPassword())
                {
                    Printf("\r\n WIFI 密码 读取失败");
                    return;
                }
                if (!AskWIFI_NetMode())
                {
                    Printf("\r\n 网络 模式 读取失败");
                    return;
                }
                // Same rule as in ReadLoRaParmeter: the IP query runs only for comboBox54 index 0,
                // and every other index moves straight on to the port.
                if (comboBox54.SelectedIndex == 0)
                {
                    if (!AskWIFI_NetIP())
                    {
                        Printf("\r\n TCP IP 读取失败");
                        return;
                    }
                }

                if (!AskWIFI_NetPort())
                {
                    Printf("\r\n TCP Port 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPMode())
                {
                    Printf("\r\n DHCP 模式 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPIP())
                {
                    Printf("\r\n 设备 IP 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPG())
                {
                    Printf("\r\n 设备 网关 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPS())
                {
                    Printf("\r\n 设备 子网掩码 读取失败");
                    return;
                }
                if (!AskWIFI_NetDHCPDNS())
                {
                    Printf("\r\n 设备 DNS 读取失败");
                    return;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取WIFI信息 异常" + ex.Message.ToString());
            }
            finally
            {
                // Clearing the flag here lets MyListHandle start the next queued action after an
                // early return or a caught exception.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Static, so the flag is shared across all instances of this form. While it is true,
        /// MyListHandle starts nothing. Every queued action must set it back to false when it
        /// finishes.
        /// </summary>
        /// <summary>
        /// Adds a device action to the worker queue. The queue is not trimmed, it is emptied: with
        /// 6 actions pending, adding a 7th discards all 6 and leaves only the new one. The queue
        /// never holds more than 6 actions when this returns.
        /// </summary>
        void AddMyList(Action fun)
        {
            try
            {
                if (myList.Count > 5)
                {
                    myList.Clear();
                }
                myList.Enqueue(fun);
            }
            catch (Exception ex)
            {
                // If Enqueue throws, the message is printed and the action is simply not queued;
                // the caller gets no error.
                Printf("\r\n AddMyList" + ex.Message.ToString());
            }
            
        }
        /// <summary>
        /// Has no exit condition, so whichever thread calls it is taken over for good. It runs
        /// actions in the order they were queued, one at a time, and checks again every 100 ms
        /// while the queue is empty or an action is still marked as running.
        /// </summary>
        void MyListHandle()
        {
            while (true)
            {
                // The try sits inside the loop, so an exception from one action is printed and the
                // loop carries on with the next, rather than the worker stopping.
                try
                {
                    // The flag is set before the dequeue and cleared once the action returns, so
                    // two device exchanges never overlap.
                    if (isThreadAlive == false && myList.Count > 0)
                    {
                        isThreadAlive = true;
                        Action fun = myList.Dequeue();
                        // The action runs on this loop's thread. The finally clears the flag even
                        // when the action throws, and that exception then reaches the outer catch
                        // below.
                        try { fun(); } finally { isThreadAlive = false; }
                    }
                    else
                        Thread.Sleep(100);
                }

                catch (Exception ex)
                {
                    Printf("\r\n MyListHandle" + ex.Message.ToString());
                    // Clearing the flag again here covers exceptions thrown before the inner
                    // finally was reached, such as from Dequeue.
                    isThreadAlive = false;
                }



            }
        }
        /// <summary>
        /// Toggles live refresh with refresh_on. Turning it on swaps the button image, calls
        /// RefreshTimer_start and queues rtu_refresh. Turning it off changes only the flag and the
        /// image: this method neither stops the timer nor removes anything already queued. Every
        /// press, including the one that turns refresh off, first needs GetIntoAtMode to return
        /// true; if it does not, the message is printed and nothing is toggled.
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {
            // This call sits outside the try, so an exception from it is not caught by the reset
            // below and the toggle state is left as it was.
            if (!GetIntoAtMode())
            {
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                // A bool is always false or true, so exactly one of these branches runs on each
                // successful press.
                if (refresh_on == false)
                {
                    refresh_on = true;
                    this.LoadButtonImage(refresh, TALVEBEX.Properties.Resources.软件图标01_23);
                    RefreshTimer_start();
                    // Queued rather than called directly, so the refresh shares the single worker
                    // with the other reads and waits behind any action still running.
                    AddMyList(rtu_refresh);
                }
                else if (refresh_on == true)
                {
                    refresh_on = false;
                    this.LoadButtonImage(refresh, TALVEBEX.Properties.Resources.软件图标01_232);
                }
            }
            catch (Exception)
            {
                // Any exception during the toggle leaves refresh off: the flag is reset, the busy
                // flag is released for the worker, and the off-state image is assigned directly
                // instead of through LoadButtonImage.
                refresh_on = false; isThreadAlive = false;
                this.refresh.Image = Resources.软件图标01_232;
            }
        }
        /// <summary>
        /// Rebuilds rule 1's input list from the type index in comboBox_Conditional_1 and chooses
        /// its output list. Types 0, 1, 2 and 6 give eight DI entries, and types 3 and 4 give
        /// sixteen entries, voltages 1 to 8 followed by currents 1 to 8. Type 5 gives eight key
        /// entries. Type 7 gives eight voltage entries with two AO voltage outputs, and type 8
        /// gives eight current entries with two AO current outputs. Every other type gets the eight
        /// DO outputs.
        /// </summary>
        private void Conditional_set1_input_change()
        {
            // The input list is always emptied first, so each branch below only adds items and
            // never has to remove entries left over from the previous type.
            this.comboBox_Conditional_1_input.SelectedItem = null;
            this.comboBox_Conditional_1_input.Items.Clear();
            // Index -1 means no type is chosen. Any chosen type clears the selection of
            // comboBox_Conditional_9, so after this method picks a type, rule 9 shows nothing
            // selected.
            if (this.comboBox_Conditional_1.SelectedIndex != -1)
            {
                this.comboBox_Conditional_9.SelectedIndex = -1;
            }

            // Example: type 3 fills positions 0 to 7 with voltages and 8 to 15 with currents, so
            // input index 8 is the first current channel, not the ninth voltage.
            if ((this.comboBox_Conditional_1.SelectedIndex == 1) || (this.comboBox_Conditional_1.SelectedIndex == 2))
            {
                this.comboBox_Conditional_1_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });

            }
            else if ((this.comboBox_Conditional_1.SelectedIndex == 3) || (this.comboBox_Conditional_1.SelectedIndex == 4))
            {
                // These names have no hyphen, while type 7 uses a hyphenated form such as "电压-1".
                // Code that matches items by their text has to use the spelling of the branch that
                // produced them.
                this.comboBox_Conditional_1_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if (this.comboBox_Conditional_1.SelectedIndex == 5)
            {
                this.comboBox_Conditional_1_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if (this.comboBox_Conditional_1.SelectedIndex == 6)
            {
                this.comboBox_Conditional_1_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_1.SelectedIndex == 0)
            {
                // Type 0 gets the same eight DI entries as types 1, 2 and 6.
                this.comboBox_Conditional_1_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_1.SelectedIndex == 7)
            {
                // Type 7 also replaces the output list with the two AO voltage entries and selects
                // the first one, so the output box can no longer show a DO entry.
                this.comboBox_Conditional_1_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                this.comboBox_Conditional_1_output.SelectedItem = null;
                this.comboBox_Conditional_1_output.Items.Clear();
                this.comboBox_Conditional_1_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                this.comboBox_Conditional_1_output.SelectedIndex = 0;
            }
            else if (this.comboBox_Conditional_1.SelectedIndex == 8)
            {
                // Type 8 does the same with the two AO current entries.
                this.comboBox_Conditional_1_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                this.comboBox_Conditional_1_output.SelectedItem = null;
                this.comboBox_Conditional_1_output.Items.Clear();
                this.comboBox_Conditional_1_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                this.comboBox_Conditional_1_output.SelectedIndex = 0;
            }
            // Every type except 7 and 8, including -1, resets the output list to the eight DO
            // entries with the first one selected. Moving a rule from type 7 back to type 2, for
            // example, drops the AO entries again.
            if (this.comboBox_Conditional_1.SelectedIndex != 7 && this.comboBox_Conditional_1.SelectedIndex != 8)
            {
                this.comboBox_Conditional_1_output.SelectedItem = null;
                this.comboBox_Conditional_1_output.Items.Clear();
                // The DO entries are spelled with spaces around the hyphen, unlike the DI entries;
                // text comparisons must match this exact form.
                this.comboBox_Conditional_1_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                this.comboBox_Conditional_1_output.SelectedIndex = 0;
            }
            // The input box always ends on its first entry: DI-1 for types 0, 1, 2 and 6, and the
            // first voltage for types 3 and 4.
            this.comboBox_Conditional_1_input.SelectedIndex = 0;
        }
        /// <summary>
        /// The refill runs on the form's thread through Invoke. When the handler returns, both
        /// lists already match the new type.
        /// </summary>
        private void Conditional_set1_SelectionChanged(object sender, EventArgs e)
        {

            this.Invoke(new SpecialDelegate(Conditional_set1_input_change));

        }
        /// <summary>
        /// Same mapping as rule 1, applied to comboBox_Conditional_2 with its input and output
        /// boxes. The paired box is comboBox_Conditional_10.
        /// </summary>
        private void Conditional_set2_input_change()
        {
            this.comboBox_Conditional_2_input.SelectedItem = null;
            this.comboBox_Conditional_2_input.Items.Clear();
            if (this.comboBox_Conditional_2.SelectedIndex != -1)
            {
                // Choosing any type for rule 2 clears the selection of comboBox_Conditional_10.
                this.comboBox_Conditional_10.SelectedIndex = -1;
            }
            if ((this.comboBox_Conditional_2.SelectedIndex == 1) || (this.comboBox_Conditional_2.SelectedIndex == 2))
            {
                this.comboBox_Conditional_2_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });

            }
            else if ((this.comboBox_Conditional_2.SelectedIndex == 3) || (this.comboBox_Conditional_2.SelectedIndex == 4))
            {
                this.comboBox_Conditional_2_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if (this.comboBox_Conditional_2.SelectedIndex == 5)
            {
                this.comboBox_Conditional_2_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if (this.comboBox_Conditional_2.SelectedIndex == 6)
            {
                this.comboBox_Conditional_2_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_2.SelectedIndex == 0)
            {
                this.comboBox_Conditional_2_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_2.SelectedIndex == 7)
            {
                this.comboBox_Conditional_2_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                this.comboBox_Conditional_2_output.SelectedItem = null;
                this.comboBox_Conditional_2_output.Items.Clear();
                this.comboBox_Conditional_2_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                this.comboBox_Conditional_2_output.SelectedIndex = 0;
            }
            else if (this.comboBox_Conditional_2.SelectedIndex == 8)
            {
                this.comboBox_Conditional_2_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                this.comboBox_Conditional_2_output.SelectedItem = null;
                this.comboBox_Conditional_2_output.Items.Clear();
                this.comboBox_Conditional_2_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                this.comboBox_Conditional_2_output.SelectedIndex = 0;
            }
            // Outside types 7 and 8, rule 2's outputs go back to the eight DO entries with DO - 1
            // selected.
            if (this.comboBox_Conditional_2.SelectedIndex != 7 && this.comboBox_Conditional_2.SelectedIndex != 8)
            {
                this.comboBox_Conditional_2_output.SelectedItem = null;
                this.comboBox_Conditional_2_output.Items.Clear();
                this.comboBox_Conditional_2_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                this.comboBox_Conditional_2_output.SelectedIndex = 0;
            }
            this.comboBox_Conditional_2_input.SelectedIndex = 0;
        }
        /// <summary>
        /// Sends rule 2's refill to the form's thread in the same way as the rule 1 handler, and
        /// returns only after both lists are rebuilt.
        /// </summary>
        private void Conditional_set2_SelectionChanged(object sender, EventArgs e)
        {

            this.Invoke(new SpecialDelegate(Conditional_set2_input_change));

        }
        /// <summary>
        /// Same mapping as rule 1, applied to comboBox_Conditional_3 with its input and output
        /// boxes. The paired box is comboBox_Conditional_11.
        /// </summary>
        private void Conditional_set3_input_change()
        {
            this.comboBox_Conditional_3_input.SelectedItem = null;
            this.comboBox_Conditional_3_input.Items.Clear();
            if (this.comboBox_Conditional_3.SelectedIndex != -1)
            {
                // Choosing any type for rule 3 clears the selection of comboBox_Conditional_11.
                this.comboBox_Conditional_11.SelectedIndex = -1;
            }
            if ((this.comboBox_Conditional_3.SelectedIndex == 1) || (this.comboBox_Conditional_3.SelectedIndex == 2))
            {
                this.comboBox_Conditional_3_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });

            }
            else if ((this.comboBox_Conditional_3.SelectedIndex == 3) || (this.comboBox_Conditional_3.SelectedIndex == 4))
            {
                this.comboBox_Conditional_3_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if (this.comboBox_Conditional_3.SelectedIndex == 5)
            {
                this.comboBox_Conditional_3_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if (this.comboBox_Conditional_3.SelectedIndex == 6)
            {
                this.comboBox_Conditional_3_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_3.SelectedIndex == 0)
            {
                this.comboBox_Conditional_3_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_3.SelectedIndex == 7)
            {
                this.comboBox_Conditional_3_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                this.comboBox_Conditional_3_output.SelectedItem = null;
                this.comboBox_Conditional_3_output.Items.Clear();
                this.comboBox_Conditional_3_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                this.comboBox_Conditional_3_output.SelectedIndex = 0;
            }
            else if (this.comboBox_Conditional_3.SelectedIndex == 8)
            {
                this.comboBox_Conditional_3_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                this.comboBox_Conditional_3_output.SelectedItem = null;
                this.comboBox_Conditional_3_output.Items.Clear();
                this.comboBox_Conditional_3_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                this.comboBox_Conditional_3_output.SelectedIndex = 0;
            }
            // Outside types 7 and 8, rule 3's outputs go back to the eight DO entries with the
            // first one selected.
            if (this.comboBox_Conditional_3.SelectedIndex != 7 && this.comboBox_Conditional_3.SelectedIndex != 8)
            {
                this.comboBox_Conditional_3_output.SelectedItem = null;
                this.comboBox_Conditional_3_output.Items.Clear();
                this.comboBox_Conditional_3_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                this.comboBox_Conditional_3_output.SelectedIndex = 0;
            }
            this.comboBox_Conditional_3_input.SelectedIndex = 0;
        }
        /// <summary>
        /// Marshals rule 3's refill onto the form's thread and blocks until it has finished.
        /// </summary>
        private void Conditional_set3_SelectionChanged(object sender, EventArgs e)
        {

            this.Invoke(new SpecialDelegate(Conditional_set3_input_change));

        }
        /// <summary>
        /// Same mapping as rule 1, applied to comboBox_Conditional_4 with its input and output
        /// boxes. The paired box is comboBox_Conditional_12.
        /// </summary>
        private void Conditional_set4_input_change()
        {
            this.comboBox_Conditional_4_input.SelectedItem = null;
            this.comboBox_Conditional_4_input.Items.Clear();
            if (this.comboBox_Conditional_4.SelectedIndex != -1)
            {
                // Choosing any type for rule 4 clears the selection of comboBox_Conditional_12.
                this.comboBox_Conditional_12.SelectedIndex = -1;
            }
            if ((this.comboBox_Conditional_4.SelectedIndex == 1) || (this.comboBox_Conditional_4.SelectedIndex == 2))
            {
                this.comboBox_Conditional_4_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });

            }
            else if ((this.comboBox_Conditional_4.SelectedIndex == 3) || (this.comboBox_Conditional_4.SelectedIndex == 4))
            {
                this.comboBox_Conditional_4_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if (this.comboBox_Conditional_4.SelectedIndex == 5)
            {
                this.comboBox_Conditional_4_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if (this.comboBox_Conditional_4.SelectedIndex == 6)
            {
                this.comboBox_Conditional_4_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_4.SelectedIndex == 0)
            {
                this.comboBox_Conditional_4_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_4.SelectedIndex == 7)
            {
                this.comboBox_Conditional_4_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                this.comboBox_Conditional_4_output.SelectedItem = null;
                this.comboBox_Conditional_4_output.Items.Clear();
                this.comboBox_Conditional_4_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                this.comboBox_Conditional_4_output.SelectedIndex = 0;
            }
            else if (this.comboBox_Conditional_4.SelectedIndex == 8)
            {
                this.comboBox_Conditional_4_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                this.comboBox_Conditional_4_output.SelectedItem = null;
                this.comboBox_Conditional_4_output.Items.Clear();
                this.comboBox_Conditional_4_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                this.comboBox_Conditional_4_output.SelectedIndex = 0;
            }
            // Outside types 7 and 8, rule 4's outputs go back to the eight DO entries with the
            // first one selected.
            if (this.comboBox_Conditional_4.SelectedIndex != 7 && this.comboBox_Conditional_4.SelectedIndex != 8)
            {
                this.comboBox_Conditional_4_output.SelectedItem = null;
                this.comboBox_Conditional_4_output.Items.Clear();
                this.comboBox_Conditional_4_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                this.comboBox_Conditional_4_output.SelectedIndex = 0;
            }
            this.comboBox_Conditional_4_input.SelectedIndex = 0;
        }
        /// <summary>
        /// Marshals rule 4's refill onto the form's thread and blocks until it has finished.
        /// </summary>
        private void Conditional_set4_SelectionChanged(object sender, EventArgs e)
        {

            this.Invoke(new SpecialDelegate(Conditional_set4_input_change));

        }
        /// <summary>
        /// Same mapping as rule 1, applied to comboBox_Conditional_5 with its input and output
        /// boxes. The paired box is comboBox_Conditional_13.
        /// </summary>
        private void Conditional_set5_input_change()
        {
            this.comboBox_Conditional_5_input.SelectedItem = null;
            this.comboBox_Conditional_5_input.Items.Clear();
            if (this.comboBox_Conditional_5.SelectedIndex != -1)
            {
                // Choosing any type for rule 5 clears the selection of comboBox_Conditional_13.
                this.comboBox_Conditional_13.SelectedIndex = -1;
            }
            if ((this.comboBox_Conditional_5.SelectedIndex == 1) || (this.comboBox_Conditional_5.SelectedIndex == 2))
            {
                this.comboBox_Conditional_5_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });

            }
            else if ((this.comboBox_Conditional_5.SelectedIndex == 3) || (this.comboBox_Conditional_5.SelectedIndex == 4))
            {
                this.comboBox_Conditional_5_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if (this.comboBox_Conditional_5.SelectedIndex == 5)
            {
                this.comboBox_Conditional_5_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if (this.comboBox_Conditional_5.SelectedIndex == 6)
            {
                this.comboBox_Conditional_5_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_5.SelectedIndex == 0)
            {
                this.comboBox_Conditional_5_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_5.SelectedIndex == 7)
            {
                this.comboBox_Conditional_5_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                this.comboBox_Conditional_5_output.SelectedItem = null;
                this.comboBox_Conditional_5_output.Items.Clear();
                this.comboBox_Conditional_5_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                this.comboBox_Conditional_5_output.SelectedIndex = 0;
            }
            else if (this.comboBox_Conditional_5.SelectedIndex == 8)
            {
                this.comboBox_Conditional_5_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                this.comboBox_Conditional_5_output.SelectedItem = null;
                this.comboBox_Conditional_5_output.Items.Clear();
                this.comboBox_Conditional_5_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                this.comboBox_Conditional_5_output.SelectedIndex = 0;
            }
            // Outside types 7 and 8, rule 5's outputs go back to the eight DO entries with the
            // first one selected.
            if (this.comboBox_Conditional_5.SelectedIndex != 7 && this.comboBox_Conditional_5.SelectedIndex != 8)
            {
                this.comboBox_Conditional_5_output.SelectedItem = null;
                this.comboBox_Conditional_5_output.Items.Clear();
                this.comboBox_Conditional_5_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                this.comboBox_Conditional_5_output.SelectedIndex = 0;
            }
            this.comboBox_Conditional_5_input.SelectedIndex = 0;
        }
        /// <summary>
        /// Marshals rule 5's refill onto the form's thread and blocks until it has finished.
        /// </summary>
        private void Conditional_set5_SelectionChanged(object sender, EventArgs e)
        {

            this.Invoke(new SpecialDelegate(Conditional_set5_input_change));

        }
        /// <summary>
        /// Same mapping as rule 1, applied to comboBox_Conditional_6 with its input and output
        /// boxes. The paired box is comboBox_Conditional_14, so rules 1 to 6 pair with rules 9 to
        /// 14 in order.
        /// </summary>
        private void Conditional_set6_input_change()
        {
            this.comboBox_Conditional_6_input.SelectedItem = null;
            this.comboBox_Conditional_6_input.Items.Clear();
            if (this.comboBox_Conditional_6.SelectedIndex != -1)
            {
                // Choosing any type for rule 6 clears the selection of comboBox_Conditional_14.
                this.comboBox_Conditional_14.SelectedIndex = -1;
            }
            if ((this.comboBox_Conditional_6.SelectedIndex == 1) || (this.comboBox_Conditional_6.SelectedIndex == 2))
            {
                this.comboBox_Conditional_6_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });

            }
            else if ((this.comboBox_Conditional_6.SelectedIndex == 3) || (this.comboBox_Conditional_6.SelectedIndex == 4))
            {
                this.comboBox_Conditional_6_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if (this.comboBox_Conditional_6.SelectedIndex == 5)
            {
                this.comboBox_Conditional_6_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if (this.comboBox_Conditional_6.SelectedIndex == 6)
            {
                this.comboBox_Conditional_6_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_6.SelectedIndex == 0)
            {
                this.comboBox_Conditional_6_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if (this.comboBox_Conditional_6.SelectedIndex == 7)
            {
                this.comboBox_Conditional_6_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                this.comboBox_Conditional_6_output.SelectedItem = null;
                this.comboBox_Conditional_6_output.Items.Clear();
                this.comboBox_Conditional_6_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                this.comboBox_Conditional_6_output.SelectedIndex = 0;
            }
            else if (this.comboBox_Conditional_6.SelectedIndex == 8)
            {
                this.comboBox_Conditional_6_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                this.comboBox_Conditional_6_output.SelectedItem = null;
                this.comboBox_Conditional_6_output.Items.Clear();
                this.comboBox_Conditional_6_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                this.comboBox_Conditional_6_output.SelectedIndex = 0;
            }
            // Outside types 7 and 8, rule 6's outputs go back to the eight DO entries with the
            // first one selected.
            if (this.comboBox_Conditional_6.SelectedIndex != 7 && this.comboBox_Conditional_6.SelectedIndex != 8)
            {
                this.comboBox_Conditional_6_output.SelectedItem = null;
                this.comboBox_Conditional_6_output.Items.Clear();
                this.comboBox_Conditional_6_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                this.comboBox_Conditional_6_output.SelectedIndex = 0;
            }
            // As in the other rules, the input box ends on its first entry for whichever list was
            // built above.
            this.comboBox_Conditional_6_input.SelectedIndex = 0;
        }
        /// <summary>
        /// Marshals rule 6's refill onto the form's thread and blocks until it has finished.
        /// </summary>
        private void Conditional_set6_SelectionChanged(object sender, EventArgs e)
        {

            this.Invoke(new SpecialDelegate(Conditional_set6_input_change));

        }
       


    }

}
