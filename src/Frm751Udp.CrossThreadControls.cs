/*
 * Sends a new MAC address to a device as a chain of AT commands, and provides the helpers that let
 * code off the UI thread read and change WinForms controls. SetEquipmentMac reads the address
 * through GetTextBoxText, reports progress and status through the progress-bar and label helpers,
 * and clears the equipment list once the device accepts the reset. The control helpers check
 * InvokeRequired: off the UI thread they hand a private Asynchronous method, or a lambda, to
 * BeginInvoke, and otherwise they touch the control directly. Getters, Add and Blocking variants
 * wait on EndInvoke so the caller sees the finished result; the rest return at once and run later
 * in queue order. Exceptions are caught and shown in a message box rather than passed on, except
 * in LoadLabelBackColor.
 */
namespace TALVEBEX
{
    using System;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class Frm751Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Runs the MAC change as one linear sequence: validate, enter configuration mode, set the
        /// address, save, reset, then clear the equipment list. Any failing step records text in
        /// Data and returns, and the finally block turns that into the failure report, so only a
        /// run that reaches the end reports success. Every control access goes through the
        /// marshaling helpers, so the sequence can run off the UI thread.
        /// </summary>
        private void SetEquipmentMac()
        {
            string Data = "";
            try
            {
                // Spaces are stripped before matching, including spaces inside a pair, so "00
                // 1E-12-10-BB-50" is treated as "001E-12-10-BB-50" and then fails the pattern.
                string MAC = GetTextBoxText(textBox_MAC).Replace(" ", ""); //得到要设置的MAC
                ReviseProgressBarValue(10);
                // The pattern is one hex pair followed by five "-pair" groups. Match searches
                // anywhere in the string, so input with extra characters around such a run still
                // passes, and the whole stripped string, not only the matched part, goes into the
                // command.
                Regex regex = new Regex("([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5})");
                Match match = regex.Match(MAC);
                // Groups.Count is 4 for this pattern (the whole match plus three parenthesised
                // groups), so Success is what decides this branch.
                if (!match.Success || match.Groups.Count != 4)
                {
                    // 提示重新输入正确格式的mac地址,比如00-1E-12-10-BB-50
                    Data = Data + "\r\n【MAC地址格式不正确】\r\n";
                    // Returning here still runs the finally block, which prints Data, calls
                    // ReviseProgressBarValue(false) and writes the failure text to Log2.
                    return;
                }
                ReviseProgressBarValue(20);

                // None of the AT commands below are sent unless GoATModeFunction(1) returns true.
                if (!GoATModeFunction(1))
                {
                    // The finally block writes to Log2 again after this one, and the writes are
                    // applied in call order, so the label ends up showing the finally block's
                    // failure text.
                    LoadLabelText(Log2, "\r\n未能进入配置状态\r\n");
                    Data = Data + "\r\n【未能进入配置状态】\r\n";
                    return;
                }
                ReviseProgressBarValue(30);
                // 发送设置MAC地址指令
                string commandstr = CommandstrHead + "AT+MACADDR=" + MAC;
                // Each command is CommandstrHead followed by the AT text. This one still uses the
                // head that was in place before the change and carries the MAC with its dashes,
                // e.g. "AT+MACADDR=00-1E-12-10-BB-50" after the head.
                SendHandle(commandstr, true);
                // A step counts as done only when AtCmdIsOK("OK", ...) returns true; the reset
                // step below passes 2550 as the second argument where the set and save steps pass
                // 1550.
                if (!AtCmdIsOK("OK", 1550))
                {
                    Data = Data + "\r\n【设备MAC设置 失败】\r\n";
                    return;
                }
                // 重新设置字头
                CommandstrHead = "+MAC:" + MAC.Replace("-", "").Replace(" ", "");
                ReviseProgressBarValue(40);

                // 再发送保存指令
                commandstr = CommandstrHead + "AT&W";
                // The head was rebuilt only after the device answered OK to the address. For
                // 00-1E-12-10-BB-50 it is "+MAC:001E1210BB50", so this sends
                // "+MAC:001E1210BB50AT&W", and the reset below uses the same head.
                SendHandle(commandstr, true);
                if (!AtCmdIsOK("OK", 1550))
                {
                    Data = Data + "\r\n【保存失败】\r\n";
                    return;
                }
                ReviseProgressBarValue(70);

                // 最后发送复位指令
                commandstr = CommandstrHead + "AT+CFUN=1,1";
                // The reset is sent last, only after the save has been acknowledged.
                SendHandle(commandstr, true);
                if (!AtCmdIsOK("OK", 2550))
                {
                    Data = Data + "\r\n【重启 失败】\r\n";
                    return;
                }
                // 成功执行完复位重启以后 需要自动清除一下部分参数
                //清除设备IP
                IAsyncResult iar = EuqipmentList.BeginInvoke(new SpecialDelegate(EuqipmentListClearfunction));
                // BeginInvoke followed at once by EndInvoke makes this a blocking call:
                // EuqipmentListClearfunction has finished on the list's UI thread before progress
                // reaches 100 and the success text is written.
                EuqipmentList.EndInvoke(iar);
                ReviseProgressBarValue(100);
            }
            catch (Exception er) { Printf("\r\n SetUdpMulCastMac" + er.Message.ToString()); Data = Data + "\r\n【设备MAC设置 失败】\r\n"; }
            finally
            {
                // Data is filled by the early returns that set it and by the catch. When it stays empty, this
                // branch reports success.
                if (Data != "")
                {
                    Printf(Data);
                    ReviseProgressBarValue(false);
                    LoadLabelText(Log2, "\r\n 设备MAC设置 失败\r\n");
                }
                else
                {
                    LoadLabelText(Log2, "\r\n 设备MAC设置 成功\r\n");
                }
                // Sitting in finally, the flag is reset on every exit: success, any early return
                // and any exception.
                isThreadAlive = false;
            }
        }

        /////////////////////////////////////以下跨线程控件操作区域///////////////////////////////////////////////////
        #region 跨线程操作 TextBox
        public void LoadTextBoxVisible(TextBox Name, bool state)
        {
            // Off the UI thread the change is queued with BeginInvoke and this returns before the
            // TextBox changes. ChangeTextBoxTextEnabled is reused here because it takes the same
            // (TextBox, bool) arguments.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeTextBoxTextEnabled(AsynchrounousChangeTextBoxVisible), new object[] { Name, state });
                }
                else
                {
                    Name.Visible = state;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadTextBoxVisible" + er.Message.ToString()); }
        }
        /// <summary>
        /// Runs on the UI thread through BeginInvoke; its own catch shows a failure there, since
        /// the caller has already returned.
        /// </summary>
        private void AsynchrounousChangeTextBoxVisible(TextBox Name, bool state)
        {
            try
            {
                Name.Visible = state;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchrounousChangeTextBoxVisible" + er.Message.ToString()); }
        }
        /// <summary>
        /// Blocks until the UI thread has read the text, then returns it. EndInvoke gives back an
        /// object, hence the ToString. An exception yields "" after a message box, so an empty
        /// result can mean an empty box or a failure.
        /// </summary>
        public string GetTextBoxText(TextBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult iar = Name.BeginInvoke(new DelegateReadTextBoxText(AsynchronousReadTextBoxText), new object[] { Name });
                    return Name.EndInvoke(iar).ToString();
                }
                else
                {
                    return Name.Text;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n GetTextBoxText" + er.Message.ToString()); return ""; }
        }
        /// <summary>
        /// Target of GetTextBoxText's BeginInvoke; its "" fallback becomes GetTextBoxText's return
        /// value.
        /// </summary>
        private string AsynchronousReadTextBoxText(TextBox Name)
        {
            try
            {
                return Name.Text;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousReadTextBoxText" + er.Message.ToString()); return ""; }
        }
        /// <summary>
        /// Non-blocking: when this returns from a worker thread the Text may not have changed yet.
        /// Use BlockingLoadTextBoxText when the caller depends on the new text being in place.
        /// </summary>
        public void LoadTextBoxText(TextBox Name, string Data)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeTextBoxText(AsynchronousChangeTextBoxText), new object[] { Name, Data });
                }
                else
                {
                    Name.Text = Data;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadTextBoxText" + er.Message.ToString()); }
        }
        /// <summary>
        /// Queued with BeginInvoke off the UI thread, so Enabled changes after this returns.
        /// </summary>
        public void LoadTextBoxEnabled(TextBox Name, bool state)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeTextBoxTextEnabled(AsynchronousChangeTextBoxTextEnabled), new object[] { Name, state });
                }
                else
                {
                    Name.Enabled = state;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadTextBoxEnabled" + er.Message.ToString()); }
        }
        /// <summary>
        /// Waits for the append through EndInvoke, so calls made one after another from a worker
        /// land in call order and each is finished before the caller goes on. AppendText adds to
        /// the end instead of replacing, and moves the caret to the end.
        /// </summary>
        public void AddTextBoxText(TextBox Name, string Data)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult iar = Name.BeginInvoke(new ChangeTextBoxText(AsynchronousAddTextBoxText), new object[] { Name, Data });
                    Name.EndInvoke(iar);
                }
                else
                {
                    Name.AppendText(Data);
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n AddTextBoxText" + er.Message.ToString()); }
        }
        /// <summary>
        /// Shared by LoadTextBoxText and BlockingLoadTextBoxText. Its message box is headed
        /// "AsynchronousChangeLabelText", which is the string to look for when tracing errors from
        /// this handler.
        /// </summary>
        private void AsynchronousChangeTextBoxText(TextBox Name, string Data)
        {
            try
            {
                Name.Text = Data;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousChangeLabelText" + er.Message.ToString()); }

        }
        /// <summary>
        /// Target of AddTextBoxText; the caller's EndInvoke waits for this to finish.
        /// </summary>
        private void AsynchronousAddTextBoxText(TextBox Name, string Data)
        {
            try
            {
                Name.AppendText(Data);
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousAddTextBoxText" + er.Message.ToString()); }

        }
        /// <summary>
        /// Target of LoadTextBoxEnabled and runs on the UI thread.
        /// </summary>
        private void AsynchronousChangeTextBoxTextEnabled(TextBox Name, bool state)
        {
            try
            {
                Name.Enabled = state;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousChangeTextBoxTextEnabled" + er.Message.ToString()); }

        }

        /// <summary>
        /// Same as LoadTextBoxText but it waits with EndInvoke, so the new text is set when this
        /// returns.
        /// </summary>
        public void BlockingLoadTextBoxText(TextBox Name, string Data)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult iar = Name.BeginInvoke(new ChangeTextBoxText(AsynchronousChangeTextBoxText), new object[] { Name, Data });
                    Name.EndInvoke(iar);
                }
                else
                {
                    Name.Text = Data;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n BlockingLoadTextBoxText" + er.Message.ToString()); }
        }

        #endregion

        #region Label函数线程锁
        /// <summary>
        /// Fire-and-forget off the UI thread; the color is applied when the queued call runs.
        /// </summary>
        public void LoadLabelForeColor(Label name, Color foreColor)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLabelColor(AsynchrounousChangeLabelForeColor), new object[] { name, foreColor });
                }
                else
                {
                    name.ForeColor = foreColor;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadLabelForeColor" + er.Message.ToString()); }
        }
        private void AsynchrounousChangeLabelForeColor(Label name, Color color)
        {
            try
            {
                name.ForeColor = color;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchrounouChangeLabelForeColor" + er.Message.ToString()); }

        }
        /// <summary>
        /// Queued with BeginInvoke when called off the UI thread, so visibility changes after
        /// return.
        /// </summary>
        public void LoadLabelVisible(Label name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLableBool(AsynchrounousChangeLabelVisible), new object[] { name, state });
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadLabelVisiable" + er.Message.ToString()); }
        }
        private void AsynchrounousChangeLabelVisible(Label name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception er) { MessageBox.Show("AsynchrounousChangeLabelVisible" + er.Message.ToString()); }

        }
        /// <summary>
        /// Flips a leading sign in the label text. Off the UI thread the flip is queued and works
        /// on whatever text the label holds when it runs.
        /// </summary>
        public void ReverseLabelText(Label Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateReverseLabelText(AsynchronousReverseLabelText), new object[] { Name });
                }
                else
                {
                    // The first character picks the direction and every occurrence is swapped:
                    // "-12" becomes "+12", "+1-2" becomes "-1-2", and "5" stays "5" because it has
                    // no "+". Empty text makes Substring throw, which lands in the catch.
                    if (Name.Text.Substring(0, 1) == "-")
                    {
                        Name.Text = Name.Text.Replace("-", "+");
                    }
                    else
                    {
                        Name.Text = Name.Text.Replace("+", "-");
                    }

                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadLabelText" + er.Message.ToString()); }
        }
        /// <summary>
        /// Queued writes are applied in call order, so with several calls in a row the last text
        /// wins.
        /// </summary>
        public void LoadLabelText(Label Name, string Data)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeLabelText(AsynchronousChangeLabelText), new object[] { Name, Data });
                }
                else
                {
                    Name.Text = Data;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadLabelText" + er.Message.ToString()); }
        }
        private void AsynchronousChangeLabelText(Label Name, string Data)
        {
            try
            {
                Name.Text = Data;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousChangeLabelText" + er.Message.ToString()); }
        }
        /// <summary>
        /// Reads Text when it runs on the UI thread, so two queued reversals cancel: "-5" becomes
        /// "+5" and then "-5" again.
        /// </summary>
        private void AsynchronousReverseLabelText(Label Name)
        {
            try
            {
                if (Name.Text.Substring(0, 1) == "-")
                {
                    Name.Text = Name.Text.Replace("-", "+");
                }
                else
                {
                    Name.Text = Name.Text.Replace("+", "-");
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousReverseLabelText" + er.Message.ToString()); }
        }

        /// <summary>
        /// Unlike the other helpers this has no try/catch, so on the direct path an exception from
        /// setting BackColor reaches the caller.
        /// </summary>
        private void LoadLabelBackColor(Label name, Color color)
        {
            if (name.InvokeRequired)
            {
                // The lambda gets name and color as BeginInvoke arguments, in that order.
                name.BeginInvoke(new Action<Label, Color>((Label n, Color c) => { n.BackColor = c; }), name, color);
            }
            else
            {
                name.BackColor = color;
            }
        }
        #endregion

        #region CheckBox函数线程锁
        /// <summary>
        /// Blocks until the UI thread reads Checked; the boxed result from EndInvoke is unboxed
        /// with a cast. On an exception it shows a message box and returns false, the same as an
        /// unchecked box.
        /// </summary>
        public bool GetCheckBoxChecked(CheckBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult iar = Name.BeginInvoke(new DelegateReadCheckBoxChecked(AsynchronousCheckBoxChecked), new object[] { Name });
                    return (bool)(Name.EndInvoke(iar));
                }
                else
                {
                    return Name.Checked;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("\r\n GetCheckBox" + er.Message.ToString()); return false;
            }
        }
        private bool AsynchronousCheckBoxChecked(CheckBox Name)
        {
            try
            {
                return Name.Checked;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousCheckBoxChecked" + er.Message.ToString()); return false; }
        }
        /// <summary>
        /// Non-blocking off the UI thread. Its message box is headed "LoadLabelText", as is
        /// LoadCheckBoxChecked's.
        /// </summary>
        public void LoadCheckBoxEnabled(CheckBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeCheckBoxEnabled(AsynchronousChangeCheckBoxEnabled), new object[] { Name, State });
                }
                else
                {
                    Name.Enabled = State;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadLabelText" + er.Message.ToString()); }
        }
        private void AsynchronousChangeCheckBoxEnabled(CheckBox Name, bool State)
        {
            try
            {
                Name.Enabled = State;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousChangeCheckBoxEnabled" + er.Message.ToString()); }
        }
        /// <summary>
        /// Setting Checked to a different value raises the box's CheckedChanged handlers, which run
        /// on the UI thread in both paths, after this returns when queued.
        /// </summary>
        public void LoadCheckBoxChecked(CheckBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeCheckBoxChecked(AsynchronousChangeCheckBoxChecked), new object[] { Name, State });
                }
                else
                {
                    Name.Checked = State;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadLabelText" + er.Message.ToString()); }
        }
        private void AsynchronousChangeCheckBoxChecked(CheckBox Name, bool State)
        {
            try
            {
                Name.Checked = State;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousChangeCheckBoxChecked" + er.Message.ToString()); }
        }
        /// <summary>
        /// InvokeRequired is tested on changeEnabledName only. Off the UI thread the source box's
        /// Checked is read when the queued call runs, not when this is called.
        /// </summary>
        public void LoadCheckBoxEnabledAsCheckBoxChecked(CheckBox changeEnabledName, CheckBox asCheckBoxBoxName)
        {
            try
            {
                if (changeEnabledName.InvokeRequired)
                {
                    changeEnabledName.BeginInvoke(new DelegateCheckedBoxAndCheckBox(AsynchrounouseSetCheckBoxEnabledAsCheckBoxCheced), new object[] { changeEnabledName, asCheckBoxBoxName });
                }
                else
                {
                    changeEnabledName.Enabled = asCheckBoxBoxName.Checked;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadCheckBoxEnabledAsCheckBoxChecked" + er.Message.ToString()); }
        }
        private void AsynchrounouseSetCheckBoxEnabledAsCheckBoxCheced(CheckBox cName, CheckBox asName)
        {
            try
            {
                cName.Enabled = asName.Checked;
            }
            catch (Exception er) { MessageBox.Show("AsynchrounouseSetCheckBoxEnabledAsCheckBoxCheced" + er.Message.ToString()); }
        }
        /// <summary>
        /// The thread test is on the panel, and the CheckBox state is read on the UI thread when
        /// the queued call runs.
        /// </summary>
        public void LoadPanelVisbaleAsCheckBoxChecked(CheckBox CName, Panel PName)
        {
            try
            {
                if (PName.InvokeRequired)
                {
                    PName.BeginInvoke(new DeleagteChangePanelVisiableAsCheckBoxChecked(AsynchrounousChangePanelVisiableAsCheckBoxChecked), new object[] { CName, PName });
                }
                else
                {
                    PName.Visible = CName.Checked;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadPanelVisbaleAsCheckBoxChecked" + er.Message.ToString()); }
        }
        private void AsynchrounousChangePanelVisiableAsCheckBoxChecked(CheckBox CName, Panel PName)
        {
            try
            {
                PName.Visible = CName.Checked;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchrounousChangePanelVisiableAsCheckBoxChecked" + er.Message.ToString()); }

        }
        /// <summary>
        /// The thread test is on the CheckBox; the TextBox's Enabled copies Checked as read on the
        /// UI thread.
        /// </summary>
        public void LoadTextBoxEnabledAsChecked(CheckBox checkBoxName, TextBox textBoxName)
        {
            try
            {
                if (checkBoxName.InvokeRequired)
                {
                    checkBoxName.BeginInvoke(new DelegateAsCheckBoxCheckedEnabledTextBox(AsynchrounousChangeTextBoxAsCheckBoxChecked), new object[] { checkBoxName, textBoxName });
                }
                else
                {
                    textBoxName.Enabled = checkBoxName.Checked;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n AsCheckBoxEnabledTextBoex" + er.Message.ToString()); }
        }
        private void AsynchrounousChangeTextBoxAsCheckBoxChecked(CheckBox checkBoxName, TextBox textBoxName)
        {
            try
            {
                textBoxName.Enabled = checkBoxName.Checked;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchrounousChangeTextBoxAsCheckBoxChecked" + er.Message.ToString()); }

        }
        /// <summary>
        /// Overload for two text boxes: both take the same Checked value inside one UI-thread call.
        /// </summary>
        public void LoadTextBoxEnabledAsChecked(CheckBox checkBoxName, TextBox textBoxName1, TextBox textBoxName2)
        {
            try
            {
                if (checkBoxName.InvokeRequired)
                {
                    checkBoxName.BeginInvoke(new DelegateAsCheckBoxCheckedEnabled2TextBox(AsynchrounousChangeTextBoxAsCheckBoxChecked), new object[] { checkBoxName, textBoxName1, textBoxName2 });
                }
                else
                {
                    textBoxName1.Enabled = checkBoxName.Checked;
                    textBoxName2.Enabled = checkBoxName.Checked;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadTextBoxEnabledAsChecked" + er.Message.ToString()); }
        }
        private void AsynchrounousChangeTextBoxAsCheckBoxChecked(CheckBox checkBoxName, TextBox textBoxName1, TextBox textBoxName2)
        {
            try
            {
                textBoxName1.Enabled = checkBoxName.Checked;
                textBoxName2.Enabled = checkBoxName.Checked;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchrounousChangeTextBoxAsCheckBoxChecked" + er.Message.ToString()); }
        }
        #endregion

        #region ComboBox函数线程锁
        /// <summary>
        /// Reuses the ChangeComboBoxEnabled delegate type, which takes the same (ComboBox, bool)
        /// arguments.
        /// </summary>
        public void LoadComboBoxVisible(ComboBox name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new ChangeComboBoxEnabled(AsynchrounousChangeComboBoxVisiable), new object[] { name, state });
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception er) { MessageBox.Show("LoadComboBOxVisible" + er.Message.ToString()); }
        }
        private void AsynchrounousChangeComboBoxVisiable(ComboBox name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception er) { MessageBox.Show("\r\nAsynchrounousChangeComboBoxVisiable" + er.Message.ToString()); }
        }
        /// <summary>
        /// Returns -1 when nothing is selected. The boxed int from EndInvoke is turned into text
        /// and parsed back with Convert.ToInt32. On an exception it returns 0 after a message box,
        /// which equals the first item's index.
        /// </summary>
        public int GetComboBoxSelectedIndex(ComboBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult iar = Name.BeginInvoke(new DelegateReadComboBoxSelectedIndex(AsynchronousReadConboBoxSelectedIndex), new object[] { Name });
                    return Convert.ToInt32(Name.EndInvoke(iar).ToString());
                }
                else
                {
                    return Name.SelectedIndex;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n GetComboBoxSelectedIndex" + er.Message.ToString()); return 0; }
        }
        private int AsynchronousReadConboBoxSelectedIndex(ComboBox Name)
        {
            try
            {
                return Name.SelectedIndex;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousReadConboBoxSelectedIndex" + er.Message.ToString()); return 0; }
        }
        /// <summary>
        /// Blocks until the text is read on the UI thread; "" is returned after a message box on
        /// any exception.
        /// </summary>
        public string GetComboBoxText(ComboBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult iar = Name.BeginInvoke(new DelegateReadComboBoxText(AsynchronousReadComboBoxText), new object[] { Name });
                    return Name.EndInvoke(iar).ToString();
                }
                else
                {
                    return Name.Text;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n GetComboBoxText" + er.Message.ToString()); return ""; }
        }
        private string AsynchronousReadComboBoxText(ComboBox Name)
        {
            try
            {
                return Name.Text;
            }
            catch (Exception er) { MessageBox.Show("AsynchronousReadComboBoxText" + er.Message.ToString()); return ""; }
        }
        /// <summary>
        /// Fire-and-forget off the UI thread.
        /// </summary>
        public void LoadComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxEnabled(AsynchronousChangeComboBoxEnabled), new object[] { Name, State });
                }
                else
                {
                    Name.Enabled = State;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadComboBoxEnabled" + er.Message.ToString()); }
        }
        private void AsynchronousChangeComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                Name.Enabled = State;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousChangeComboBoxEnabled" + er.Message.ToString()); }
        }
        /// <summary>
        /// Waits with EndInvoke, so any SelectedIndexChanged handlers raised by the new index have
        /// run before this returns.
        /// </summary>
        public void BlockingLoadComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult iar = Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), new object[] { Name, Index });
                    Name.EndInvoke(iar);
                }
                else
                {
                    Name.SelectedIndex = Index;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n BlockingLoadComboBoxSelectedIndex" + er.Message.ToString()); }

        }
        /// <summary>
        /// An index below -1 or at or past Items.Count makes the SelectedIndex setter throw
        /// ArgumentOutOfRangeException; queued, that is caught in
        /// AsynchronousChangeComboBoxSelectedIndex, otherwise in this method's catch.
        /// </summary>
        public void LoadComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), new object[] { Name, Index });
                }
                else
                {
                    Name.SelectedIndex = Index;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadComboBoxSelectedIndex" + er.Message.ToString()); }
        }
        /// <summary>
        /// Any index above Max becomes -1, which clears the selection: with Max 3, Index 5 clears
        /// it and Index 2 selects the third item. Index values below -1 are not filtered and still
        /// throw in the setter.
        /// </summary>
        public void LoadComboBoxSelectedIndex(ComboBox Name, int Index, int Max)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    if (Index <= Max)
                        Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), new object[] { Name, Index });
                    else
                        Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), new object[] { Name, -1 });
                }
                else
                {
                    Name.SelectedIndex = Index <= Max ? Index : -1;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadComboBoxSelectedIndex" + er.Message.ToString()); }
        }

        /// <summary>
        /// Shared target of the three SelectedIndex helpers; its catch covers out-of-range indexes
        /// on the UI thread.
        /// </summary>
        private void AsynchronousChangeComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                Name.SelectedIndex = Index;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousChangeComboBoxSelectedIndex" + er.Message.ToString()); }
        }
        /// <summary>
        /// The Index parameter holds the text to show, not a position.
        /// </summary>
        public void LoadComboBoxText(ComboBox Name, string Index)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxText(AsynchronousChangeComboText), new object[] { Name, Index });
                }
                else
                {
                    Name.Text = Index;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadComboBoxSelectedIndex" + er.Message.ToString()); }

        }
        private void AsynchronousChangeComboText(ComboBox Name, string Data)
        {
            try
            {
                Name.Text = Data;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousChangeComboText" + er.Message.ToString()); }
        }
        /// <summary>
        /// Opens or closes the drop-down list according to Value, queued when called off the UI
        /// thread.
        /// </summary>
        public void LoadComboBoxDroppedDown(ComboBox Name, bool Value)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateComboBoxDroppedDown(AsynchronousChangeComboBOxDroppedDown), new object[] { Name, Value });
                }
                else
                {
                    Name.DroppedDown = Value;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadComboBoxDroppedDown" + er.Message.ToString()); }
        }
        private void AsynchronousChangeComboBOxDroppedDown(ComboBox Name, bool Value)
        {
            try
            {
                Name.DroppedDown = Value;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchrounouseChangeComboBOxDroppedDown" + er.Message.ToString()); }
        }
        /// <summary>
        /// Does not wait. A later AddComboBoxItem from the same thread still runs after the clear,
        /// since queued calls run in order.
        /// </summary>
        public void ClearComboBoxItem(ComboBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateClearComboBoxItem(AsynchronousClearComboBoxItem), new object[] { Name });
                }
                else
                {
                    Name.Items.Clear();
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n ClearComboBoxItem" + er.Message.ToString()); }

        }
        /// <summary>
        /// Waits until the items are gone before returning.
        /// </summary>
        public void BlockingClearComboBoxItem(ComboBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult iar = Name.BeginInvoke(new DelegateClearComboBoxItem(AsynchronousClearComboBoxItem), new object[] { Name });
                    Name.EndInvoke(iar);
                }
                else
                {
                    Name.Items.Clear();
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n ClearComboBoxItem" + er.Message.ToString()); }
        }
        private void AsynchronousClearComboBoxItem(ComboBox Name)
        {
            try
            {
                Name.Items.Clear();
            }
            catch (Exception er) { MessageBox.Show(er.Message.ToString()); }
        }
        /// <summary>
        /// Blocks until the item is added, so a caller filling the list in a loop gets the items in
        /// call order.
        /// </summary>
        public void AddComboBoxItem(ComboBox Name, string Data)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult iar = Name.BeginInvoke(new ChangeComboBoxText(AsynchronousAddComboBoxItems), new object[] { Name, Data });
                    Name.EndInvoke(iar);
                }
                else
                {
                    Name.Items.Add(Data);
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n AddComboBoxItem" + er.Message.ToString()); }
        }
        private void AsynchronousAddComboBoxItems(ComboBox name, string itemStr)
        {
            try
            {
                name.Items.Add(itemStr);
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchronousAddComboBOxItems" + er.Message.ToString()); }
        }
        /// <summary>
        /// Focus is called on the UI thread; off it the call is queued and this returns first.
        /// </summary>
        public void LoadComboBoxFocus(ComboBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateComboBox(AsynchronousChangeComboBoxFoused), new object[] { Name });
                }
                else
                {
                    Name.Focus();
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadComboBoxFocus" + er.Message.ToString()); }
        }
        private void AsynchronousChangeComboBoxFoused(ComboBox Name)
        {
            try
            {
                Name.Focus();
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchrounouseChangeComboBoxFocused" + er.Message.ToString()); }
        }
        /// <summary>
        /// Puts the caret after the last character: text "COM3" gives SelectionStart 4.
        /// </summary>
        public void ComboBoxSelectionStarGoEnd(ComboBox name)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateComboBox(AsynchronousComboBoxSelectionStarGoEnd), new object[] { name });
                }
                else
                {
                    name.SelectionStart = name.Text.Length;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n ComboBoxSelectionStarGoEnd " + er.Message.ToString()); }
        }
        private void AsynchronousComboBoxSelectionStarGoEnd(ComboBox name)
        {
            try
            {
                name.SelectionStart = name.Text.Length;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchrounousComboSelectionStarGoEnd" + er.Message.ToString()); }
        }
        #endregion

        #region VisibaleChange  
        /// <summary>
        /// The panel is given the Bitmap passed in, queued when called off the UI thread.
        /// </summary>
        public void LoadPanelBackGroundImage(Panel na, Bitmap image)
        {
            try
            {
                if (na.InvokeRequired)
                {
                    na.BeginInvoke(new DelegatePanelBitmap(AsynchrounousChangePanelBackGroundImage), new object[] { na, image });
                }
                else
                {
                    na.BackgroundImage = image;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadPanelBackGroundImage" + er.Message.ToString()); }
        }
        private void AsynchrounousChangePanelBackGroundImage(Panel na, Bitmap iamge)
        {
            try
            {
                na.BackgroundImage = iamge;
            }
            catch (Exception er) { MessageBox.Show("\r\n AsynchrounousChangePanelbackGroundImage" + er.Message.ToString()); }
        }
        /// <summary>
        /// Off the UI thread this queues AsynchrounousSetPanelVisiable with PN and State; otherwise
        /// it sets Visible directly.
        /// </summary>
        public void LoadPanelVisiable(Panel PN, bool State)
        {
            try
            {
                if (PN.InvokeRequired)
                {
                    PN.BeginInvoke(new DelegateChangePanelVisiable(AsynchrounousSetPanelVisiable), new object[] { PN, State });
                }
                else
                {
                    PN.Visible = State;
                }
            }
            catch (Exception er) { MessageBox.Show("\r\n LoadPanelVisiable" + er.Message.ToString()); }
        }
        #endregion Visiable
    }
}
