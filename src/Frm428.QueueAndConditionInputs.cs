/*
 * Runs a background consumer for queued device actions, switches an automatic serial refresh on
 * and off, and rebuilds the input and output choice lists of eight linkage rows in the Frm428
 * form. Device work is queued as parameterless actions, and MyListHandle runs them one at a time.
 * The isThreadAlive flag it checks is also cleared by refresh_Click on failure, so the two share
 * that state. Each of the eight SelectionChanged handlers uses Invoke to refill its row's input
 * and output combo boxes from the row's type index on the form thread. The Conditional_setN_Click
 * methods pass a row number to Conditional_set, and Conditional_set9_Click sends a DI sync time as
 * a two-byte frame and waits for the device to answer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using TALVEBEX.Properties;

namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {

        #region 消息队列扫描********************************************************


        #region 消息队列扫描
        /// <summary>
        /// Single consumer loop for the command queue. A queued action is started only while
        /// isThreadAlive is false, so at most one device command runs at a time. The flag is
        /// cleared again when the action returns, so the queue advances. The loop
        /// never exits, so it must run on its own background thread and not on the UI thread.
        /// </summary>
        private void MyListHandle()
        {
            // Counts idle passes only, and each one sleeps 100 ms, so the log check below runs
            // roughly once per minute of idle time; passes that run an action do not advance it.
            int i = 0;
            // The loop has no exit, and exceptions are caught inside it, so a failing action does
            // not end the consumer and later queued actions still run.
            while (true)
            {
                try
                {
                    // The flag and the count are checked before Dequeue, so an item is taken only
                    // when nothing is marked as running and the queue held at least one entry at
                    // that moment.
                    if (!isThreadAlive && myList.Count > 0)
                    {
                        isThreadAlive = true;
                        Action handle = myList.Dequeue();
                        // The finally clears the flag even when the action throws; the exception
                        // then reaches the outer catch, which logs it before the next pass.
                        try { handle(); } finally { isThreadAlive = false; }
                    }
                    else
                    {
                        // Idle path, taken both when the queue is empty and while isThreadAlive is
                        // still set; the 100 ms sleep keeps the loop from spinning at full speed.
                        Thread.Sleep(100);
                        // Post-increment compares the old value, so the branch fires on the 602nd
                        // idle pass (old value 601), about 60.2 s of idle sleeping, and then
                        // restarts the count from zero.
                        if (i++ > 600)
                        {
                            i = 0;
                            // The receive log is emptied only when it holds more than 100
                            // characters, so a short log stays in place; both the length read and
                            // the clearing go through the GetTextBoxTextLen and LoadTextBoxText
                            // helpers rather than the control's Text property.
                            if (GetTextBoxTextLen(textBox_comrev) > 100)
                                LoadTextBoxText(textBox_comrev, "");
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Logs the message with the method name as a prefix; the while loop then
                    // carries on with its next pass.
                    Printf("\r\n MyListHandle" + ex.Message.ToString());
                    // Clears the flag again for exceptions thrown outside the action's
                    // try/finally, such as from Dequeue or the log helpers, so a failure there
                    // cannot leave the queue blocked.
                    isThreadAlive = false;
                }
            }

        }

        #endregion


        #endregion


        #region 开启串口自动刷新
        /// <summary>
        /// Switches automatic refresh. Turning it on sets refresh_on, swaps the button image,
        /// starts the refresh timer and queues one rtu_refresh. Turning it off only clears the flag
        /// and restores the image.
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {
            try
            {
                // With no open port nothing is started or queued; the message goes to the log and
                // refresh_on keeps its current value.
                if (!comport_opend)
                {
                    Printf("\r\n 未打开串口"); return;
                }
                // The else-if below tests the opposite condition, so exactly one branch runs per
                // click and clicks alternate between starting and stopping.
                if ((!refresh_on))
                {
                    refresh_on = true;
                    LoadButtonImage(refresh, Resources.软件图标01_23);
                    // RefreshTimer_start is reached only on the off-to-on transition, so it runs
                    // on every other click, not on each one.
                    RefreshTimer_start();
                    // rtu_refresh is handed to AddMyList as an Action rather than called here, so
                    // the click handler does not perform the device exchange itself.
                    AddMyList(new Action(rtu_refresh));
                }
                else if ((refresh_on))
                {
                    // Nothing is called on the refresh timer or on queued work in this branch;
                    // stopping only changes refresh_on and the button image.
                    refresh_on = false;
                    LoadButtonImage(refresh, Resources.软件图标01_232);
                }
            }
            catch (System.Exception)
            {
                // Any exception forces refresh off and clears isThreadAlive, which lets
                // MyListHandle start the next queued action.
                refresh_on = false;
                isThreadAlive = false;
                // Restores the off image by setting the Image property directly instead of through
                // LoadButtonImage.
                refresh.Image =  Resources.软件图标01_232;
            }
        }
        #endregion




        #region 异常开关判断设置批量更新********************************************************
        /// <summary>
        /// 联动1输入参数类型切换
        /// </summary>
        private void Conditional_set1_input_change()
        {
            // Drops the current choice and every entry; one of the branches below refills the list
            // for indices 0 to 8, and the last line selects the first entry.
            comboBox_Conditional_1_input.SelectedItem = null;
            comboBox_Conditional_1_input.Items.Clear();
            // Type index to input list: 0, 1, 2 and 6 give DI-1 to DI-8; 3 and 4 give 16 entries;
            // 5 gives 按键1 to 按键8; 7 and 8 give dashed 电压 or 电流 lists and also replace the output
            // list.
            if (comboBox_Conditional_1.SelectedIndex == 1 || comboBox_Conditional_1.SelectedIndex == 2)
            {
                comboBox_Conditional_1_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_1.SelectedIndex == 3) || (comboBox_Conditional_1.SelectedIndex == 4))
            {
                // The 16 entries put 电压 channels at positions 0 to 7 and 电流 at 8 to 15, so 电流3,
                // for example, sits at position 10.
                comboBox_Conditional_1_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if ((comboBox_Conditional_1.SelectedIndex == 5))
            {
                comboBox_Conditional_1_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if ((comboBox_Conditional_1.SelectedIndex == 6))
            {
                comboBox_Conditional_1_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_1.SelectedIndex == 0))
            {
                comboBox_Conditional_1_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_1.SelectedIndex == 7))
            {
                // Only indices 7 and 8 replace the output list inside their branch: here the
                // outputs become the two AO电压 entries, and the first one is selected.
                comboBox_Conditional_1_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                comboBox_Conditional_1_output.SelectedItem = null;
                comboBox_Conditional_1_output.Items.Clear();
                comboBox_Conditional_1_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                comboBox_Conditional_1_output.SelectedIndex = 0;
            }
            else if ((comboBox_Conditional_1.SelectedIndex == 8))
            {
                // Mirrors index 7 with 电流 inputs and the two AO电流 outputs.
                comboBox_Conditional_1_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                comboBox_Conditional_1_output.SelectedItem = null;
                comboBox_Conditional_1_output.Items.Clear();
                comboBox_Conditional_1_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                comboBox_Conditional_1_output.SelectedIndex = 0;
            }

            // Every other index, including -1 when no type is chosen, resets the outputs to DO - 1
            // to DO - 8, so AO entries left by types 7 or 8 disappear when the type moves away
            // from them.
            if (!((comboBox_Conditional_1.SelectedIndex == 7) || (comboBox_Conditional_1.SelectedIndex == 8)))
            {
                comboBox_Conditional_1_output.SelectedItem = null;
                comboBox_Conditional_1_output.Items.Clear();
                comboBox_Conditional_1_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                // Setting SelectedIndex in code raises the combo box's SelectedIndexChanged event,
                // so any handler on the output box also runs at this point.
                comboBox_Conditional_1_output.SelectedIndex = 0;
            }
            // Relies on a non-empty input list: for an index outside 0 to 8, such as -1, no branch
            // adds entries and this assignment throws ArgumentOutOfRangeException, which reaches
            // the code that called Invoke.
            comboBox_Conditional_1_input.SelectedIndex = 0;
        }

        /// <summary>
        /// 联动1输入参数类型切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Conditional_set1_SelectionChanged(object sender, EventArgs e)
        {
            // Invoke runs the rebuild on the thread that owns the form and blocks until it
            // finishes, so the combo boxes are changed on their own thread whichever thread raised
            // the event; called on the form thread, it runs directly.
            this.Invoke(new SpecialDelegate(Conditional_set1_input_change));
        }


        /// <summary>
        /// 联动2输入参数类型切换
        /// </summary>
        private void Conditional_set2_input_change()
        {
            // Same rebuild as row 1, applied to comboBox_Conditional_2 and its _input and _output
            // boxes; no row shares controls with another, so a row-2 change leaves the other rows
            // untouched.
            comboBox_Conditional_2_input.SelectedItem = null;
            comboBox_Conditional_2_input.Items.Clear();
            // Uses the same index-to-list table as row 1: DI lists for 0, 1, 2 and 6, sixteen
            // entries for 3 and 4, 按键 entries for 5.
            if (comboBox_Conditional_2.SelectedIndex == 1 || comboBox_Conditional_2.SelectedIndex == 2)
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_2.SelectedIndex == 3) || (comboBox_Conditional_2.SelectedIndex == 4))
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if ((comboBox_Conditional_2.SelectedIndex == 5))
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if ((comboBox_Conditional_2.SelectedIndex == 6))
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_2.SelectedIndex == 0))
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_2.SelectedIndex == 7))
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                // Type 7 on row 2 swaps the eight DO outputs for the two AO电压 entries, selecting
                // AO电压-1.
                comboBox_Conditional_2_output.SelectedItem = null;
                comboBox_Conditional_2_output.Items.Clear();
                comboBox_Conditional_2_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                comboBox_Conditional_2_output.SelectedIndex = 0;
            }
            else if ((comboBox_Conditional_2.SelectedIndex == 8))
            {
                comboBox_Conditional_2_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                comboBox_Conditional_2_output.SelectedItem = null;
                comboBox_Conditional_2_output.Items.Clear();
                comboBox_Conditional_2_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                comboBox_Conditional_2_output.SelectedIndex = 0;
            }

            // Any type other than 7 or 8 restores the eight DO outputs and selects DO - 1, so a
            // row leaving type 8 loses its AO电流 choices.
            if (!((comboBox_Conditional_2.SelectedIndex == 7) || (comboBox_Conditional_2.SelectedIndex == 8)))
            {
                comboBox_Conditional_2_output.SelectedItem = null;
                comboBox_Conditional_2_output.Items.Clear();
                comboBox_Conditional_2_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                comboBox_Conditional_2_output.SelectedIndex = 0;
            }
            // Selecting entry 0 means every row-2 type change resets the chosen input to the first
            // channel of the new list.
            comboBox_Conditional_2_input.SelectedIndex = 0;
        }

        /// <summary>
        /// 联动2输入参数类型切换
        /// </summary>
        private void Conditional_set2_SelectionChanged(object sender, EventArgs e)
        {
            // Moves the row-2 rebuild onto the form's thread and waits until it returns.
            this.Invoke(new SpecialDelegate(Conditional_set2_input_change));
        }

        /// <summary>
        /// 联动3输入参数类型切换
        /// </summary>
        private void Conditional_set3_input_change()
        {
            // Row-3 copy of the rebuild on comboBox_Conditional_3; the eight copies differ only in
            // the controls they touch, so a change to a channel list has to be made in each copy
            // to keep the rows alike.
            comboBox_Conditional_3_input.SelectedItem = null;
            comboBox_Conditional_3_input.Items.Clear();
            if (comboBox_Conditional_3.SelectedIndex == 1 || comboBox_Conditional_3.SelectedIndex == 2)
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_3.SelectedIndex == 3) || (comboBox_Conditional_3.SelectedIndex == 4))
            {
                // For example, type index 4 on row 3 yields sixteen entries, and the final line
                // selects 电压1 as the input.
                comboBox_Conditional_3_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if ((comboBox_Conditional_3.SelectedIndex == 5))
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if ((comboBox_Conditional_3.SelectedIndex == 6))
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_3.SelectedIndex == 0))
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_3.SelectedIndex == 7))
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                // The output selection is cleared before Items.Clear, then the AO电压 pair is loaded
                // and its first entry selected.
                comboBox_Conditional_3_output.SelectedItem = null;
                comboBox_Conditional_3_output.Items.Clear();
                comboBox_Conditional_3_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                comboBox_Conditional_3_output.SelectedIndex = 0;
            }
            else if ((comboBox_Conditional_3.SelectedIndex == 8))
            {
                comboBox_Conditional_3_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                comboBox_Conditional_3_output.SelectedItem = null;
                comboBox_Conditional_3_output.Items.Clear();
                comboBox_Conditional_3_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                comboBox_Conditional_3_output.SelectedIndex = 0;
            }

            // The DO list is reloaded here for all types except 7 and 8, so it is rebuilt even
            // when the row stays on a DI or 按键 type.
            if (!((comboBox_Conditional_3.SelectedIndex == 7) || (comboBox_Conditional_3.SelectedIndex == 8)))
            {
                comboBox_Conditional_3_output.SelectedItem = null;
                comboBox_Conditional_3_output.Items.Clear();
                comboBox_Conditional_3_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                comboBox_Conditional_3_output.SelectedIndex = 0;
            }
            // The input box always ends on position 0 of whichever list was loaded.
            comboBox_Conditional_3_input.SelectedIndex = 0;
        }
        /// <summary>
        /// 联动3输入参数类型切换
        /// </summary>
        private void Conditional_set3_SelectionChanged(object sender, EventArgs e)
        {
            // Same marshalling as rows 1 and 2: the row-3 rebuild runs synchronously on the form
            // thread.
            this.Invoke(new SpecialDelegate(Conditional_set3_input_change));
        }

        /// <summary>
        /// 联动4输入参数类型切换
        /// </summary>
        private void Conditional_set4_input_change()
        {
            // Row-4 copy of the rebuild, driven by comboBox_Conditional_4.SelectedIndex and
            // writing to the row-4 input and output boxes.
            comboBox_Conditional_4_input.SelectedItem = null;
            comboBox_Conditional_4_input.Items.Clear();
            if (comboBox_Conditional_4.SelectedIndex == 1 || comboBox_Conditional_4.SelectedIndex == 2)
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_4.SelectedIndex == 3) || (comboBox_Conditional_4.SelectedIndex == 4))
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if ((comboBox_Conditional_4.SelectedIndex == 5))
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if ((comboBox_Conditional_4.SelectedIndex == 6))
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_4.SelectedIndex == 0))
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_4.SelectedIndex == 7))
            {
                // Index 7 fills eight 电压 inputs, which use a dash before the number, unlike the
                // 电压1 form used for indices 3 and 4.
                comboBox_Conditional_4_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                comboBox_Conditional_4_output.SelectedItem = null;
                comboBox_Conditional_4_output.Items.Clear();
                comboBox_Conditional_4_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                comboBox_Conditional_4_output.SelectedIndex = 0;
            }
            else if ((comboBox_Conditional_4.SelectedIndex == 8))
            {
                comboBox_Conditional_4_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                comboBox_Conditional_4_output.SelectedItem = null;
                comboBox_Conditional_4_output.Items.Clear();
                comboBox_Conditional_4_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                comboBox_Conditional_4_output.SelectedIndex = 0;
            }

            // Leaving type 7 or 8 restores DO - 1 to DO - 8; entering either of them skips this
            // block because its branch already set the AO outputs.
            if (!((comboBox_Conditional_4.SelectedIndex == 7) || (comboBox_Conditional_4.SelectedIndex == 8)))
            {
                comboBox_Conditional_4_output.SelectedItem = null;
                comboBox_Conditional_4_output.Items.Clear();
                comboBox_Conditional_4_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                comboBox_Conditional_4_output.SelectedIndex = 0;
            }
            // Ends on the first input so the row always shows a concrete channel after a type
            // change.
            comboBox_Conditional_4_input.SelectedIndex = 0;
        }
        /// <summary>
        /// 联动4输入参数类型切换
        /// </summary>
        private void Conditional_set4_SelectionChanged(object sender, EventArgs e)
        {
            // Row-4 handler; Invoke blocks the raising thread until the lists are rebuilt.
            this.Invoke(new SpecialDelegate(Conditional_set4_input_change));
        }




        /// <summary>
        /// 联动5输入参数类型切换
        /// </summary>
        private void Conditional_set5_input_change()
        {
            // Row-5 copy of the rebuild; its input and output boxes are emptied first, so entries
            // from the previous type never mix with the new ones.
            comboBox_Conditional_5_input.SelectedItem = null;
            comboBox_Conditional_5_input.Items.Clear();
            if (comboBox_Conditional_5.SelectedIndex == 1 || comboBox_Conditional_5.SelectedIndex == 2)
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_5.SelectedIndex == 3) || (comboBox_Conditional_5.SelectedIndex == 4))
            {
                // Types 3 and 4 load the same sixteen entries; the code gives the two types no
                // different lists.
                comboBox_Conditional_5_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if ((comboBox_Conditional_5.SelectedIndex == 5))
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if ((comboBox_Conditional_5.SelectedIndex == 6))
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_5.SelectedIndex == 0))
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_5.SelectedIndex == 7))
            {
                comboBox_Conditional_5_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                comboBox_Conditional_5_output.SelectedItem = null;
                comboBox_Conditional_5_output.Items.Clear();
                comboBox_Conditional_5_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                comboBox_Conditional_5_output.SelectedIndex = 0;
            }
            else if ((comboBox_Conditional_5.SelectedIndex == 8))
            {
                // Type 8 gives eight dashed 电流 inputs and the AO电流-1 and AO电流-2 outputs.
                comboBox_Conditional_5_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                comboBox_Conditional_5_output.SelectedItem = null;
                comboBox_Conditional_5_output.Items.Clear();
                comboBox_Conditional_5_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                comboBox_Conditional_5_output.SelectedIndex = 0;
            }

            // The DO list returns for every type except 7 and 8, each time with DO - 1 selected.
            if (!((comboBox_Conditional_5.SelectedIndex == 7) || (comboBox_Conditional_5.SelectedIndex == 8)))
            {
                comboBox_Conditional_5_output.SelectedItem = null;
                comboBox_Conditional_5_output.Items.Clear();
                comboBox_Conditional_5_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                comboBox_Conditional_5_output.SelectedIndex = 0;
            }
            // Needs at least one input entry, which only indices 0 to 8 supply.
            comboBox_Conditional_5_input.SelectedIndex = 0;
        }

        /// <summary>
        /// 联动5输入参数类型切换
        /// </summary>
        private void Conditional_set5_SelectionChanged(object sender, EventArgs e)
        {
            // Row-5 handler; the rebuild runs on the form thread through Invoke.
            this.Invoke(new SpecialDelegate(Conditional_set5_input_change));
        }


        /// <summary>
        /// 联动6输入参数类型切换
        /// </summary>
        private void Conditional_set6_input_change()
        {
            // Row-6 copy of the rebuild; the same nine type indices select the same lists as on
            // the other rows.
            comboBox_Conditional_6_input.SelectedItem = null;
            comboBox_Conditional_6_input.Items.Clear();
            if (comboBox_Conditional_6.SelectedIndex == 1 || comboBox_Conditional_6.SelectedIndex == 2)
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_6.SelectedIndex == 3) || (comboBox_Conditional_6.SelectedIndex == 4))
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if ((comboBox_Conditional_6.SelectedIndex == 5))
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if ((comboBox_Conditional_6.SelectedIndex == 6))
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_6.SelectedIndex == 0))
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_6.SelectedIndex == 7))
            {
                // With type 7 the row's inputs are the eight dashed 电压 entries and the outputs
                // shrink to two AO电压 entries.
                comboBox_Conditional_6_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                comboBox_Conditional_6_output.SelectedItem = null;
                comboBox_Conditional_6_output.Items.Clear();
                comboBox_Conditional_6_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                comboBox_Conditional_6_output.SelectedIndex = 0;
            }
            else if ((comboBox_Conditional_6.SelectedIndex == 8))
            {
                comboBox_Conditional_6_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                comboBox_Conditional_6_output.SelectedItem = null;
                comboBox_Conditional_6_output.Items.Clear();
                comboBox_Conditional_6_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                comboBox_Conditional_6_output.SelectedIndex = 0;
            }

            // Restores the eight DO outputs for all types other than 7 and 8.
            if (!((comboBox_Conditional_6.SelectedIndex == 7) || (comboBox_Conditional_6.SelectedIndex == 8)))
            {
                comboBox_Conditional_6_output.SelectedItem = null;
                comboBox_Conditional_6_output.Items.Clear();
                comboBox_Conditional_6_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                comboBox_Conditional_6_output.SelectedIndex = 0;
            }
            // Selects the first input so a row-6 type change always resets its channel.
            comboBox_Conditional_6_input.SelectedIndex = 0;
        }

        /// <summary>
        /// 联动6输入参数类型切换
        /// </summary>
        private void Conditional_set6_SelectionChanged(object sender, EventArgs e)
        {
            // Row-6 handler; Invoke runs the rebuild on the form thread and waits for it.
            this.Invoke(new SpecialDelegate(Conditional_set6_input_change));
        }
        /// <summary>
        /// 联动7输入参数类型切换
        /// </summary>
        private void Conditional_set7_input_change()
        {
            // Row-7 copy of the rebuild, reading comboBox_Conditional_7 and refilling
            // comboBox_Conditional_7_input and _output.
            comboBox_Conditional_7_input.SelectedItem = null;
            comboBox_Conditional_7_input.Items.Clear();
            // Indices 1 and 2 share one branch here, although 0 and 6 load the same DI list in
            // branches of their own.
            if (comboBox_Conditional_7.SelectedIndex == 1 || comboBox_Conditional_7.SelectedIndex == 2)
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_7.SelectedIndex == 3) || (comboBox_Conditional_7.SelectedIndex == 4))
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if ((comboBox_Conditional_7.SelectedIndex == 5))
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if ((comboBox_Conditional_7.SelectedIndex == 6))
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_7.SelectedIndex == 0))
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_7.SelectedIndex == 7))
            {
                comboBox_Conditional_7_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                comboBox_Conditional_7_output.SelectedItem = null;
                comboBox_Conditional_7_output.Items.Clear();
                comboBox_Conditional_7_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                comboBox_Conditional_7_output.SelectedIndex = 0;
            }
            else if ((comboBox_Conditional_7.SelectedIndex == 8))
            {
                // Type 8 on row 7 loads 电流-1 to 电流-8 and selects AO电流-1 as the output.
                comboBox_Conditional_7_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                comboBox_Conditional_7_output.SelectedItem = null;
                comboBox_Conditional_7_output.Items.Clear();
                comboBox_Conditional_7_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                comboBox_Conditional_7_output.SelectedIndex = 0;
            }

            // Types other than 7 and 8 fall back to the eight DO outputs with the first one
            // chosen.
            if (!((comboBox_Conditional_7.SelectedIndex == 7) || (comboBox_Conditional_7.SelectedIndex == 8)))
            {
                comboBox_Conditional_7_output.SelectedItem = null;
                comboBox_Conditional_7_output.Items.Clear();
                comboBox_Conditional_7_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                comboBox_Conditional_7_output.SelectedIndex = 0;
            }
            // Leaves the input box on its first entry after every rebuild.
            comboBox_Conditional_7_input.SelectedIndex = 0;
        }
        /// <summary>
        /// 联动7输入参数类型切换
        /// </summary>
        private void Conditional_set7_SelectionChanged(object sender, EventArgs e)
        {
            // Row-7 handler; the rebuild is marshalled to the form's thread.
            this.Invoke(new SpecialDelegate(Conditional_set7_input_change));
        }

        /// <summary>
        /// 联动8输入参数类型切换
        /// </summary>
        private void Conditional_set8_input_change()
        {
            // Row-8 copy of the rebuild, the last of the eight identical per-row methods.
            comboBox_Conditional_8_input.SelectedItem = null;
            comboBox_Conditional_8_input.Items.Clear();
            if (comboBox_Conditional_8.SelectedIndex == 1 || comboBox_Conditional_8.SelectedIndex == 2)
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_8.SelectedIndex == 3) || (comboBox_Conditional_8.SelectedIndex == 4))
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] { "电压1", "电压2", "电压3", "电压4", "电压5", "电压6", "电压7", "电压8", "电流1", "电流2", "电流3", "电流4", "电流5", "电流6", "电流7", "电流8" });
            }
            else if ((comboBox_Conditional_8.SelectedIndex == 5))
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
            }
            else if ((comboBox_Conditional_8.SelectedIndex == 6))
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_8.SelectedIndex == 0))
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] { "DI-1", "DI-2", "DI-3", "DI-4", "DI-5", "DI-6", "DI-7", "DI-8" });
            }
            else if ((comboBox_Conditional_8.SelectedIndex == 7))
            {
                // Type 7 on row 8: dashed 电压 inputs, and outputs replaced by AO电压-1 and AO电压-2.
                comboBox_Conditional_8_input.Items.AddRange(new object[] { "电压-1", "电压-2", "电压-3", "电压-4", "电压-5", "电压-6", "电压-7", "电压-8" });
                comboBox_Conditional_8_output.SelectedItem = null;
                comboBox_Conditional_8_output.Items.Clear();
                comboBox_Conditional_8_output.Items.AddRange(new object[] { "AO电压-1", "AO电压-2" });
                comboBox_Conditional_8_output.SelectedIndex = 0;
            }
            else if ((comboBox_Conditional_8.SelectedIndex == 8))
            {
                comboBox_Conditional_8_input.Items.AddRange(new object[] { "电流-1", "电流-2", "电流-3", "电流-4", "电流-5", "电流-6", "电流-7", "电流-8" });
                comboBox_Conditional_8_output.SelectedItem = null;
                comboBox_Conditional_8_output.Items.Clear();
                comboBox_Conditional_8_output.Items.AddRange(new object[] { "AO电流-1", "AO电流-2" });
                comboBox_Conditional_8_output.SelectedIndex = 0;
            }

            // As on every row, the DO list comes back once the type is neither 7 nor 8.
            if (!((comboBox_Conditional_8.SelectedIndex == 7) || (comboBox_Conditional_8.SelectedIndex == 8)))
            {
                comboBox_Conditional_8_output.SelectedItem = null;
                comboBox_Conditional_8_output.Items.Clear();
                comboBox_Conditional_8_output.Items.AddRange(new object[] { "DO - 1", "DO - 2", "DO - 3", "DO - 4", "DO - 5", "DO - 6", "DO - 7", "DO - 8" });
                comboBox_Conditional_8_output.SelectedIndex = 0;
            }
            // Selecting position 0 completes the rebuild; an empty list, from an index outside 0
            // to 8, makes this assignment throw.
            comboBox_Conditional_8_input.SelectedIndex = 0;
        }
        /// <summary>
        /// 联动8输入参数类型切换
        /// </summary>
        private void Conditional_set8_SelectionChanged(object sender, EventArgs e)
        {

            // Row-8 handler; Invoke runs the rebuild on the form thread and returns when it is
            // done.
            this.Invoke(new SpecialDelegate(Conditional_set8_input_change));
        }




        /// <summary>
        /// Parameterless wrappers that each pass a fixed row number from 1 to 8 to Conditional_set;
        /// with no parameters, each fits an Action, the delegate type MyListHandle dequeues.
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
        /// <summary>
        /// Sends the DI sync time typed into textboxSynchTime to dev_addr and logs a message when
        /// no matching reply arrives.
        /// </summary>
        private void Conditional_set9_Click()
        {
            try
            {
                // The trimmed text has to parse as an int; empty or non-numeric text throws
                // FormatException, which the catch below logs.
                int i = Convert.ToInt32(textboxSynchTime.Text.Trim());
                // The same 0x10 code is passed to SendTrainCyclostyle as the function byte and to
                // WaitRespondData as the expected reply code.
                int func_C = 0x10;
                byte func_c = (byte)func_C;
                byte[] databuf = new byte[2];
                // Splits the value high byte first: 300 gives databuf[0] = 1 and databuf[1] = 44.
                // The byte casts keep only the low 8 bits, so 70000 gives 17 and 112.
                databuf[0] = (byte)(i / 0x100);
                databuf[1] = (byte)(i);
                // The frame is built from dev_addr, the two data bytes, SynchTime, the literal 1
                // and the function byte, and is sent as returned.
                byte[] TrainCyclostyle = SendTrainCyclostyle(dev_addr, databuf, SynchTime, 1, func_c);
                SendDataToSerialPort(TrainCyclostyle);  //发送指令
                // Waits with the WatiTime limit for a reply from dev_addr carrying code 0x10; a
                // false result only logs an error and nothing is sent again.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n  设置 DI同步时间 错误："); return;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from parsing, sending or waiting are logged here and not rethrown, so
                // the caller sees no failure.
                Printf("\r\n 设置 DI同步时间 异常：" + ex.Message.ToString());
            }
        }
        #endregion
    }
}
