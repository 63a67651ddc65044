/*
 * Changes a device's MAC address from a worker thread, and provides helpers that read or change
 * Windows Forms controls from any thread. The MAC routine checks the typed address and enters the
 * device's configuration state. It then sends three AT commands in order (set MAC, save, restart),
 * waiting for an "OK" reply after each, and moves a progress bar along the way. Each control
 * helper checks InvokeRequired: on the UI thread it touches the control directly, and otherwise it
 * posts a call to a private twin method with BeginInvoke. Readers, plus the Blocking* methods,
 * AddTextBoxText and AddComboBoxItem, then call EndInvoke, so the calling thread waits for the UI
 * thread; the other setters return before the change is made. Most helpers show exceptions in a
 * message box instead of throwing, and readers then return "", false or 0.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Encoding = System.Text.Encoding;


namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {
        #region 设置列表页面
        /// <summary>
        /// Runs the MAC change as a chain of steps, with the progress bar at 10, 20, 30, 40, 70 and
        /// 100. Any step that fails adds a bracketed message to Printfstring and returns at once.
        /// The finally block decides between success and failure only by whether Printfstring is
        /// still empty. It also clears isThreadAlive on every path, including exceptions.
        /// </summary>
        private void SetEquipmentMac()
        {
            // Collects failure text. Empty means success, so any new failure path must add
            // non-empty text before it returns, or the finally block will log success.
            String Printfstring = "";
            try
            {
                // The text is read through GetTextBoxText because this method runs off the UI
                // thread. Spaces are removed before matching, so "AA-BB-CC-DD-EE-FF " becomes
                // "AA-BB-CC-DD-EE-FF", while "AA BB CC DD EE FF" becomes "AABBCCDDEEFF" and then
                // fails the pattern below.
                string SetMacStr = this.GetTextBoxText(this.textBox_MAC).Replace(" ", "");
                this.ReviseProgressBarValue(10);
                // Needs two hex digits followed by five groups of a dash and two hex digits, in
                // either letter case. Match searches anywhere in the string, so text around a
                // valid address still passes. The whole SetMacStr, not match.Value, is what gets
                // sent.
                Regex regex = new Regex(@"([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5})");
                Match match = regex.Match(SetMacStr);
                // Returning here leaves the bar at 10. The finally block then reports the failure
                // and logs it to Log2.
                if (!match.Success)
                {
                    Printfstring += "\r\n【MAC地址格式不正确】\r\n";
                    return;
                }
                this.ReviseProgressBarValue(20);
                // Every AT command below needs the device to be in the configuration state first.
                // If entry fails, nothing is sent.
                if (!GoATModeFunction(1))
                {
                    // Log2 is written again in the finally block, so its final text is the general
                    // failure message shown there.
                    LoadLabelText(Log2, "\r\n未能进入配置状态\r\n");
                    Printfstring += "\r\n【未能进入配置状态】\r\n";
                    return;
                }
                this.ReviseProgressBarValue(30);
                // CommandstrHead is a shared field that prefixes every command. At this point it
                // still holds whatever was set before this method ran, so the command is addressed
                // under the device's current prefix.
                string CommandStr = CommandstrHead + "AT+MACADDR=" + SetMacStr;
                this.SendHandle(CommandStr, true);
                // Waits for a reply containing "OK", with 1550 passed as the wait value; the
                // restart step passes 2550. A false result here means the device was not confirmed
                // to have taken the new MAC.
                if (!AtCmdIsOK("OK", 1550))
                {
                    Printfstring += "\r\n【设备MAC设置 失败】\r\n";
                    return;
                }
                // The prefix is rebuilt from the new address only after the device has accepted
                // it. Dashes and spaces are stripped, so "AA-BB-CC-DD-EE-FF" gives
                // "+MAC:AABBCCDDEEFF". This changes the shared field for every later command the
                // class sends, not just for the rest of this method.
                CommandstrHead = "+MAC:" + SetMacStr.Replace("-",string.Empty).Replace(" ",string.Empty);
                this.ReviseProgressBarValue(40);
               
                //[AT&W]
                CommandStr = CommandstrHead + "AT&W";
                // Sent under the new prefix, so the save command reaches the device by its new
                // address.
                this.SendHandle(CommandStr, true);
                if (!AtCmdIsOK("OK", 1550))
                {
                    Printfstring += "\r\n【保存失败】\r\n";
                    return;
                }
                this.ReviseProgressBarValue(70);
                //重启
                CommandStr =  CommandstrHead + "AT+CFUN=1,1";
                // Sent under the new prefix and given the larger wait value, 2550.
                this.SendHandle(CommandStr, true);
                if (!AtCmdIsOK("OK", 2550))
                {
                    Printfstring += "\r\n【重启 失败】\r\n";
                    return;
                }
                //清空列表
                IAsyncResult result = EuqipmentList.BeginInvoke(new SpecialDelegate(EuqipmentListClearfunction));
                EuqipmentList.EndInvoke(result);

                this.ReviseProgressBarValue(100);
            }
            catch (Exception ex)
            {
                // An exception skips the remaining steps. The message is printed with the method
                // tag as its prefix, and the setting is reported as failed.
                Printf("\r\n SetUdpMulCastMac" + ex.Message.ToString());
                Printfstring += "\r\n【设备MAC设置 失败】\r\n";
            }
            finally
            {
                // Runs after early returns as well as after exceptions, so every outcome is
                // reported here exactly once.
                if (Printfstring != "")
                {
                    Printf( Printfstring);
                    // The bool overload of ReviseProgressBarValue is called only on failure. On
                    // success the bar stays at the 100 set above.
                    this.ReviseProgressBarValue(false);
                    LoadLabelText(Log2, "\r\n 设备MAC设置 失败\r\n");
                }
                else
                {
                    LoadLabelText(Log2, "\r\n 设备MAC设置 成功\r\n");

                }
                // Cleared on every path, including exceptions, so callers that check isThreadAlive
                // can start the routine again.
                isThreadAlive = false;
            }
        }

        #endregion

        #region//UI回调
        /// <summary>
        /// 设置TEXT EDIT（Name、Data） 可见性
        /// </summary>
        public void LoadTextBoxVisible(TextBox Name, bool state)
        {
            try
            {
                // Shares the ChangeTextBoxTextEnabled delegate type because its (TextBox, bool)
                // signature matches. BeginInvoke returns at once, so the visibility changes later
                // on the UI thread.
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeTextBoxTextEnabled(AsynchrounousChangeTextBoxVisible), Name, state);
                }
                else
                {
                    Name.Visible = state;
                }
            }
            catch (Exception ex1)
            {
                // The error is shown rather than rethrown, so a worker thread that calls this
                // carries on with its own steps.
                MessageBox.Show(string.Format("\r\n LoadTextBoxVisible{0}", ex1.Message.ToString()));
            }
        }

        /// <summary>
        /// Always invoked on the UI thread through BeginInvoke. It catches its own errors, because
        /// nothing waits on the result.
        /// </summary>
        private void AsynchrounousChangeTextBoxVisible(TextBox Name, bool state)
        {
            try
            {
                Name.Visible = state;
            }
            catch (Exception ex2)
            {
                MessageBox.Show(string.Format("\r\n AsynchrounousChangeTextBoxVisible{0}", ex2.Message.ToString()));
            }
        }


        /// <summary>
        /// 获取TEXT EDIT（Name、Data） 文本框的值
        /// </summary>
        public String GetTextBoxText(TextBox Name)
        {
            try
            {
                // A read must return a value, so the worker has to wait for the UI thread. The UI
                // thread must therefore be free to process messages while a worker is waiting
                // here.
                if (Name.InvokeRequired)
                {
                    IAsyncResult result = Name.BeginInvoke(new DelegateReadTextBoxText(AsynchronousReadTextBoxText), Name);
                    // EndInvoke blocks until the UI thread has run the reader and returns its
                    // result as an object, which ToString turns back into the text.
                    return Name.EndInvoke(result).ToString();
                }
                else
                {
                    return Name.Text;
                }
            }
            catch (Exception ex5)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("\r\n GetTextBoxText{0}", ex5.Message.ToString()));
                // Returns "" on error, which callers cannot tell apart from an empty box.
                // SetEquipmentMac would then fail its format check.
                return "";

            }
        }
        /// <summary>
        /// Runs on the UI thread. Its "" fallback is what EndInvoke hands back to GetTextBoxText
        /// when the read fails.
        /// </summary>
        private String AsynchronousReadTextBoxText(TextBox Name)
        {
            try
            {
                return Name.Text;

            }
            catch (Exception ex7)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("\r\n AsynchronousReadTextBoxText{0}", ex7.Message.ToString()));
                return "";

            }
        }

        /// <summary>
        /// 设置TEXT EDIT（Name、Data） 文本框的值
        /// </summary>
        public void LoadTextBoxText(TextBox Name, String Data)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Does not wait. A read from the same worker right after this call may still
                    // see the old text, unless it is queued behind this one on the UI thread.
                    Name.BeginInvoke(new ChangeTextBoxText(AsynchronousChangeTextBoxText), Name, Data);
                }
                else
                {
                    Name.Text = Data;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadTextBoxText{0}", ex5.Message.ToString()));


            }
        }
        /// <summary>
        /// 设置TextBox 的Enabled
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="state"></param>
        public void LoadTextBoxEnabled(TextBox Name, bool state)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Fire and forget, like the other Load* setters. Any exception raised on the
                    // UI thread is handled inside the twin, not here.
                    Name.BeginInvoke(new ChangeTextBoxTextEnabled(AsynchronousChangeTextBoxTextEnabled), Name, state);
                }
                else
                {
                    Name.Enabled = state;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadTextBoxEnabled{0}", ex5.Message.ToString()));


            }
        }
        /// <summary>
        /// 添加TEXT EDIT（Name、Data） 文本框的值
        /// </summary>
        public void AddTextBoxText(TextBox Name, String Data)
        {
            try
            {
                // Unlike LoadTextBoxText, this waits through EndInvoke. Text appended from one
                // worker therefore lands in call order, and has landed before the call returns.
                if (Name.InvokeRequired)
                {
                    IAsyncResult result = Name.BeginInvoke(new ChangeTextBoxText(AsynchronousAddTextBoxText), Name, Data);
                    Name.EndInvoke(result);
                }
                else
                {
                    // AppendText adds to the end instead of replacing the text, so repeated calls
                    // build up a log.
                    Name.AppendText(Data);
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n AddTextBoxText{0}", ex5.Message.ToString()));


            }
        }

        private void AsynchronousChangeTextBoxText(TextBox Name, String Data)
        {
            try
            {
                // Runs on the UI thread for LoadTextBoxText.
                Name.Text = Data;
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousChangeLabelText{0}", ex7.Message.ToString()));


            }
        }
        private void AsynchronousAddTextBoxText(TextBox Name, String Data)
        {
            try
            {
                // Runs on the UI thread for AddTextBoxText. The caller waits for it to finish.
                Name.AppendText(Data);
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousAddTextBoxText{0}", ex7.Message.ToString()));


            }
        }
        private void AsynchronousChangeTextBoxTextEnabled(TextBox Name, bool state)
        {
            try
            {
                // Runs on the UI thread for LoadTextBoxEnabled.
                Name.Enabled = state;
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousChangeTextBoxTextEnabled{0}", ex7.Message.ToString()));


            }
        }


        /// <summary>
        /// 设置LAB ELT Name、Color(loadLabelForeColer)
        /// </summary>
        public void LoadLabelForeColor(Label name, Color foreColor)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // Posts a color change that the UI thread applies later. The caller does not
                    // wait.
                    name.BeginInvoke(new DelegateLabelColor(AsynchrounousChangeLabelForeColor), name, foreColor);
                }
                else
                {
                    name.ForeColor = foreColor;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadLabelForeColor{0}", ex5.Message.ToString()));

            }
        }
        private void AsynchrounousChangeLabelForeColor(Label name, Color color)
        {
            try
            {
                // Runs on the UI thread for LoadLabelForeColor.
                name.ForeColor = color;
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("\r\n AsynchrounouChangeLabelForeColor{0}", ex6.Message.ToString()));

            }
        }
        /// <summary>
        /// 设置LAB ELT Name、state(loadLabelVisible)
        /// </summary>
        public void LoadLabelVisible(Label name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // Posts the visibility change. The caller does not wait.
                    name.BeginInvoke(new DelegateLableBool(AsynchrounousChangeLabelVisible), name, state);
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadLabelVisiable{0}", ex5.Message.ToString()));

            }
        }
        private void AsynchrounousChangeLabelVisible(Label name, bool state)
        {
            try
            {
                // Runs on the UI thread for LoadLabelVisible.
                name.Visible = state;
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("AsynchrounousChangeLabelVisible{0}", ex6.Message.ToString()));

            }
        }
        /// <summary>
        /// 翻转LAB Name 的值
        /// </summary>
        public void ReverseLabelText(Label Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateReverseLabelText(AsynchronousReverseLabelText), Name);
                }
                else
                {
                    // Swaps the sign on the label. If the first character is "-", every "-"
                    // becomes "+"; otherwise every "+" becomes "-". For example, "-5" becomes
                    // "+5", "+5" becomes "-5", "-1-2" becomes "+1+2", and "5" stays "5". An empty
                    // label makes Substring throw, and that ends in the message box below.
                    Name.Text = Name.Text.Substring(0, 1) == "-" ? Name.Text.Replace("-", "+") : Name.Text.Replace("+", "-");
                }
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n LoadLabelText{0}", ex7.Message.ToString()));


            }
        }
        /// <summary>
        /// 设置LAB ELT Name、Data(LoadLableText）
        /// </summary>
        public void LoadLabelText(Label Name, string Data)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Posts the text change. SetEquipmentMac relies on this to write Log2 from its
                    // worker thread without waiting.
                    Name.BeginInvoke(new ChangeLabelText(AsynchronousChangeLabelText), Name, Data);
                }
                else
                {
                    Name.Text = Data;
                }
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n LoadLabelText{0}", ex7.Message.ToString()));


            }
        }
        private void AsynchronousChangeLabelText(Label Name, string Data)
        {
            try
            {
                // Runs on the UI thread for LoadLabelText.
                Name.Text = Data;
            }
            catch (Exception ex8)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousChangeLabelText{0}", ex8.Message.ToString()));


            }
        }

        private void AsynchronousReverseLabelText(Label Name)
        {
            try
            {
                // Same sign swap as ReverseLabelText, done on the UI thread. Empty text throws and
                // is shown in the message box.
                Name.Text = Name.Text.Substring(0, 1) == "-" ? Name.Text.Replace("-", "+") : Name.Text.Replace("+", "-");
            }
            catch (Exception ex10)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousReverseLabelText{0}", ex10.Message.ToString()));


            }
        }
        /// <summary>
        /// Unlike the other helpers, this has no try/catch, so an exception on the direct path
        /// reaches the caller. It marshals through an inline Action instead of a named delegate
        /// type.
        /// </summary>
        private void LoadLabelBackColor(Label name, Color color)
        {
            if (name.InvokeRequired)
            {
                name.BeginInvoke(new Action<Label, Color>((n, c) => n.BackColor = c), name, color);
            }
            else
            {
                name.BackColor = color;
            }
        }
        /// <summary>
        /// 获取 CHECK BOX Check 的状态
        /// </summary>
        public bool GetCheckBoxChecked(CheckBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Blocks until the UI thread has read the state, then unboxes the returned
                    // object to bool.
                    IAsyncResult result = Name.BeginInvoke(new DelegateReadCheckBoxChecked(AsynchronousCheckBoxChecked), Name);
                    return (bool)Name.EndInvoke(result);
                }
                else
                {
                    return Name.Checked;
                }
            }
            catch (Exception ex5)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("\r\n GetCheckBox{0}", ex5.Message.ToString()));
                // A failed read returns false, the same as an unchecked box.
                return false;
            }
        }
        private bool AsynchronousCheckBoxChecked(CheckBox Name)
        {
            try
            {
                // Runs on the UI thread for GetCheckBoxChecked. Its false fallback goes back
                // through EndInvoke.
                return Name.Checked;
            }
            catch (Exception ex7)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("\r\n AsynchronousCheckBoxChecked{0}", ex7.Message.ToString()));
                return false;
            }
        }
        /// <summary>
        /// 设置CHECK BOX（Name、State）Enabled
        /// </summary>
        public void LoadCheckBoxEnabled(CheckBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Posts the change. The caller does not wait.
                    Name.BeginInvoke(new ChangeCheckBoxEnabled(AsynchronousChangeCheckBoxEnabled), Name, State);
                }
                else
                {
                    Name.Enabled = State;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadLabelText{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousChangeCheckBoxEnabled(CheckBox Name, bool State)
        {
            try
            {
                // Runs on the UI thread for LoadCheckBoxEnabled.
                Name.Enabled = State;
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousChangeCheckBoxEnabled{0}", ex7.Message.ToString()));


            }
        }

        /// <summary>
        /// 设置CHECK BOX（Name、State）Checked
        /// </summary>
        public void LoadCheckBoxChecked(CheckBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Posts the change. Setting Checked from here can raise the box's change
                    // events on the UI thread after this method has returned.
                    Name.BeginInvoke(new ChangeCheckBoxChecked(AsynchronousChangeCheckBoxChecked), Name, State);
                }
                else
                {
                    Name.Checked = State;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadLabelText{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousChangeCheckBoxChecked(CheckBox Name, bool State)
        {
            try
            {
                // Runs on the UI thread for LoadCheckBoxChecked.
                Name.Checked = State;
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousChangeCheckBoxChecked{0}", ex7.Message.ToString()));


            }
        }

        /// <summary>
        /// 检测CheckBox 选择  设置另一个CHECK BOX 选择
        /// </summary>
        /// CHANGENAME 是要更改状态的名字 AS 是作为判断标准的名字
        public void LoadCheckBoxEnabledAsCheckBoxChecked(CheckBox changeEnabledName, CheckBox asCheckBoxBoxName)
        {
            try
            {
                // Only the first box is checked for InvokeRequired, so both boxes are expected to
                // belong to the same UI thread.
                if (changeEnabledName.InvokeRequired)
                {
                    changeEnabledName.BeginInvoke(new DelegateCheckedBoxAndCheckBox(AsynchrounouseSetCheckBoxEnabledAsCheckBoxCheced), changeEnabledName, asCheckBoxBoxName);
                }
                else
                {
                    // Copies the second box's Checked state into the first box's Enabled state,
                    // using the value at the moment this line runs.
                    changeEnabledName.Enabled = asCheckBoxBoxName.Checked;
                }
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("\r\n LoadCheckBoxEnabledAsCheckBoxChecked{0}", ex6.Message.ToString()));


            }
        }
        private void AsynchrounouseSetCheckBoxEnabledAsCheckBoxCheced(CheckBox cName, CheckBox asName)
        {
            try
            {
                // Reads asName.Checked on the UI thread when the posted call runs, not when it was
                // posted.
                cName.Enabled = asName.Checked;
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("AsynchrounouseSetCheckBoxEnabledAsCheckBoxCheced{0}", ex7.Message.ToString()));


            }
        }
        /// <summary>
        /// 检测CheckBOX 选择 设置Panel 显示
        /// </summary>
        public void LoadPanelVisbaleAsCheckBoxChecked(CheckBox CName, Panel PName)
        {
            try
            {
                // Here it is the panel that decides whether to marshal, so the check box is
                // expected to share its thread.
                if (PName.InvokeRequired)
                {
                    PName.BeginInvoke(new DeleagteChangePanelVisiableAsCheckBoxChecked(AsynchrounousChangePanelVisiableAsCheckBoxChecked), CName, PName);
                }
                else
                {
                    // The panel is shown exactly when the box is checked.
                    PName.Visible = CName.Checked;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadPanelVisbaleAsCheckBoxChecked{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchrounousChangePanelVisiableAsCheckBoxChecked(CheckBox CName, Panel PName)
        {
            try
            {
                // Reads the box state on the UI thread at the moment the call runs.
                PName.Visible = CName.Checked;
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("\r\n AsynchrounousChangePanelVisiableAsCheckBoxChecked{0}", ex6.Message.ToString()));


            }
        }
        /// <summary>
        /// 检测CheckBox 选择  设置另一个CHECK BOX 选择
        /// </summary>
        public void LoadTextBoxEnabledAsChecked(CheckBox checkBoxName, TextBox textBoxName)
        {
            try
            {
                // The check box decides whether to marshal. The text box is then enabled exactly
                // when the box is checked.
                if (checkBoxName.InvokeRequired)
                {
                    checkBoxName.BeginInvoke(new DelegateAsCheckBoxCheckedEnabledTextBox(AsynchrounousChangeTextBoxAsCheckBoxChecked), checkBoxName, textBoxName);
                }
                else
                {
                    textBoxName.Enabled = checkBoxName.Checked;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n AsCheckBoxEnabledTextBoex{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchrounousChangeTextBoxAsCheckBoxChecked(CheckBox checkBoxName, TextBox textBoxName)
        {
            try
            {
                // Runs on the UI thread for the one-text-box overload.
                textBoxName.Enabled = checkBoxName.Checked;
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchrounousChangeTextBoxAsCheckBoxChecked{0}", ex7.Message.ToString()));


            }
        }

        /// <summary>
        /// Same as the one-text-box overload, but both text boxes follow the same check box.
        /// </summary>
        public void LoadTextBoxEnabledAsChecked(CheckBox checkBoxName, TextBox textBoxName1, TextBox textBoxName2)
        {
            try
            {
                if (checkBoxName.InvokeRequired)
                {
                    // The twin method is overloaded, and the delegate type
                    // DelegateAsCheckBoxCheckedEnabled2TextBox picks the three-parameter version.
                    checkBoxName.BeginInvoke(new DelegateAsCheckBoxCheckedEnabled2TextBox(AsynchrounousChangeTextBoxAsCheckBoxChecked), checkBoxName, textBoxName1, textBoxName2);
                }
                else
                {
                    textBoxName1.Enabled = checkBoxName.Checked;
                    textBoxName2.Enabled = checkBoxName.Checked;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadTextBoxEnabledAsChecked{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchrounousChangeTextBoxAsCheckBoxChecked(CheckBox checkBoxName, TextBox textBoxName1, TextBox textBoxName2)
        {
            try
            {
                // Both boxes are set in one UI-thread call, so no other posted call can run
                // between them.
                textBoxName1.Enabled = checkBoxName.Checked;
                textBoxName2.Enabled = checkBoxName.Checked;
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchrounousChangeTextBoxAsCheckBoxChecked{0}", ex7.Message.ToString()));


            }
        }
        /// <summary>
        /// 设置ComboBox Name、是否可见
        /// </summary>
        public void LoadComboBoxVisible(ComboBox name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // Reuses the ChangeComboBoxEnabled delegate type because the (ComboBox, bool)
                    // signature matches.
                    name.BeginInvoke(new ChangeComboBoxEnabled(AsynchrounousChangeComboBoxVisiable), name, state);
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show("LoadComboBOxVisible" + ex5.Message.ToString());
            }
        }
        private void AsynchrounousChangeComboBoxVisiable(ComboBox name, bool state)
        {
            try
            {
                // Runs on the UI thread for LoadComboBoxVisible.
                name.Visible = state;
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("\r\nAsynchrounousChangeComboBoxVisiable{0}", ex6.Message.ToString()));
            }
        }
        /// <summary>
        /// 获取 CONBO BOX Name 的Sel；ected Index
        /// </summary>
        public int GetComboBoxSelectedIndex(ComboBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Blocks for the value. The result comes back as an object and is converted
                    // through its text to int.
                    IAsyncResult result = Name.BeginInvoke(new DelegateReadComboBoxSelectedIndex(AsynchronousReadConboBoxSelectedIndex), Name);
                    return Convert.ToInt32(Name.EndInvoke(result).ToString());
                }
                else
                {
                    // -1 is returned when nothing is selected.
                    return Name.SelectedIndex;
                }
            }
            catch (Exception ex5)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("\r\n GetComboBoxSelectedIndex{0}", ex5.Message.ToString()));
                // Returns 0 on error, which is also the index of the first item, so callers cannot
                // detect the failure from the value alone.
                return 0;
            }
        }
        private int AsynchronousReadConboBoxSelectedIndex(ComboBox Name)
        {
            try
            {
                return Name.SelectedIndex;
            }
            catch (Exception ex7)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("\r\n AsynchronousReadConboBoxSelectedIndex{0}", ex7.Message.ToString()));
                // Its 0 fallback is passed back through EndInvoke to GetComboBoxSelectedIndex.
                return 0;
            }
        }
        /// <summary>
        /// 获得ComBoBox Name的Text文本框值
        /// </summary>
        public String GetComboBoxText(ComboBox Name)
        {
            try
            {

                if (Name.InvokeRequired)
                {
                    IAsyncResult result = Name.BeginInvoke(new DelegateReadComboBoxText(AsynchronousReadComboBoxText), Name);
                    // Blocks until the UI thread has read the text. Returns "" on error.
                    return Name.EndInvoke(result).ToString();
                }
                else
                {
                    return Name.Text;
                }
            }
            catch (Exception ex5)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("\r\n GetComboBoxText{0}", ex5.Message.ToString()));
                return "";

            }
        }
        private String AsynchronousReadComboBoxText(ComboBox Name)
        {
            try
            {
                // Runs on the UI thread for GetComboBoxText.
                return Name.Text;

            }
            catch (Exception ex7)
            {
                System.Windows.Forms.MessageBox.Show("AsynchronousReadComboBoxText" + ex7.Message.ToString());
                return "";

            }
        }
        /// <summary>
        /// 设置CONBO BOX（Name、State）是否可用
        /// </summary>
        public void LoadComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Posts the change. The caller does not wait.
                    Name.BeginInvoke(new ChangeComboBoxEnabled(AsynchronousChangeComboBoxEnabled), Name, State);
                }
                else
                {
                    Name.Enabled = State;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadComboBoxEnabled{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousChangeComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                // Runs on the UI thread for LoadComboBoxEnabled.
                Name.Enabled = State;

            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousChangeComboBoxEnabled{0}", ex7.Message.ToString()));


            }
        }
        /// <summary>
        /// 设置CONBO BOX（Name、Inde）Selected Index (可用枚举编写模版）
        /// </summary>
        /// 
        public void BlockingLoadComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Waits through EndInvoke, so any SelectedIndexChanged handler has finished
                    // before this returns. An index outside the items throws on the UI thread, and
                    // the twin shows it in a message box.
                    IAsyncResult result = Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, Index);
                    Name.EndInvoke(result);
                }
                else
                {
                    Name.SelectedIndex = Index;

                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n BlockingLoadComboBoxSelectedIndex{0}", ex5.Message.ToString()));


            }
        }
        public void LoadComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Does not wait. A read straight after this call may still return the previous
                    // index.
                    Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, Index);
                }
                else
                {
                    Name.SelectedIndex = Index;

                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadComboBoxSelectedIndex{0}", ex5.Message.ToString()));


            }
        }
        public void LoadComboBoxSelectedIndex(ComboBox Name, int Index, int Max)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Only an index at or below Max is applied; anything higher becomes -1, which
                    // clears the selection. With Max 3, index 2 selects item 2 and index 5 clears
                    // it. Values below -1 are not checked here and are passed through.
                    if (Index <= Max) Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, Index);
                    else Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, -1);

                }
                else
                {
                    // Same upper-bound rule on the direct path.
                    if (Index <= Max)
                        Name.SelectedIndex = Index;
                    else
                        Name.SelectedIndex = -1;

                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadComboBoxSelectedIndex{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousChangeComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                // Shared UI-thread setter for all three SelectedIndex helpers. An out-of-range
                // index ends in its message box.
                Name.SelectedIndex = Index;
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousChangeComboBoxSelectedIndex{0}", ex7.Message.ToString()));


            }
        }

        /// <summary>
        /// 设置ComboBox（Name、Data）的Text
        /// </summary>
        public void LoadComboBoxText(ComboBox Name, string Index)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Despite its name, Index holds the text to put in the box, not a position.
                    Name.BeginInvoke(new ChangeComboBoxText(AsynchronousChangeComboText), Name, Index);
                }
                else
                {
                    Name.Text = Index;

                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadComboBoxSelectedIndex{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousChangeComboText(ComboBox Name, string Data)
        {
            try
            {
                // Runs on the UI thread for LoadComboBoxText.
                Name.Text = Data;
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousChangeComboText{0}", ex7.Message.ToString()));


            }
        }

        /// <summary>
        ///设置Conbo BOX（Name、Data）DroppedDown是否开启
        /// </summary>
        public void LoadComboBoxDroppedDown(ComboBox Name, bool Value)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Posts the request to open or close the drop-down list. The caller does not
                    // wait.
                    Name.BeginInvoke(new DelegateComboBoxDroppedDown(AsynchronousChangeComboBOxDroppedDown), Name, Value);
                }
                else
                {
                    Name.DroppedDown = Value;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadComboBoxDroppedDown{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousChangeComboBOxDroppedDown(ComboBox Name, bool Value)
        {
            try
            {
                // Runs on the UI thread for LoadComboBoxDroppedDown.
                Name.DroppedDown = Value;
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("\r\n AsynchrounouseChangeComboBOxDroppedDown{0}", ex6.Message.ToString()));


            }
        }

        /// <summary>
        /// 清楚ComboBox Name（Items）Select Index
        /// </summary>
        public void ClearComboBoxItem(ComboBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Does not wait. Items are removed later on the UI thread.
                    Name.BeginInvoke(new DelegateClearComboBoxItem(AsynchronousClearComboBoxItem), Name);
                }
                else
                {
                    Name.Items.Clear();
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n ClearComboBoxItem{0}", ex5.Message.ToString()));


            }
        }
        public void BlockingClearComboBoxItem(ComboBox Name)
        {
            try
            {
                // Waits until the items are gone, so a read of Items from this thread after the
                // call sees an empty list.
                if (Name.InvokeRequired)
                {
                    IAsyncResult result = Name.BeginInvoke(new DelegateClearComboBoxItem(AsynchronousClearComboBoxItem), Name);
                    Name.EndInvoke(result);
                }
                else
                {
                    Name.Items.Clear();
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n ClearComboBoxItem{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousClearComboBoxItem(ComboBox Name)
        {
            try
            {
                // Shared UI-thread clear for both the blocking and the non-blocking helper.
                Name.Items.Clear();
            }
            catch (Exception ex7)
            {
                MessageBox.Show(ex7.Message.ToString());
            }

        }
        /// <summary>
        /// 添加ComBoBox Name（Items*）Select Index
        /// </summary> 
        public void AddComboBoxItem(ComboBox Name, string Data)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Reuses the ChangeComboBoxText delegate type for the (ComboBox, string)
                    // signature. It waits, so items added from one worker appear in call order.
                    IAsyncResult result = Name.BeginInvoke(new ChangeComboBoxText(AsynchronousAddComboBoxItems), Name, Data);
                    Name.EndInvoke(result);
                }
                else
                {
                    Name.Items.Add(Data);
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n AddComboBoxItem{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousAddComboBoxItems(ComboBox name, String itemStr)
        {
            try
            {
                // Runs on the UI thread for AddComboBoxItem.
                name.Items.Add(itemStr);
            }
            catch (Exception ex7)
            {
                MessageBox.Show(String.Format("\r\n AsynchronousAddComboBOxItems{0}", ex7.Message.ToString()));


            }
        }

        /// <summary>
        /// 设置Combo BOX Name、Focused
        /// </summary>
        public void LoadComboBoxFocus(ComboBox Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // Posts the focus request. The bool result of Focus is not used.
                    Name.BeginInvoke(new DelegateComboBox(AsynchronousChangeComboBoxFoused), Name);
                }
                else
                {
                    Name.Focus();
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadComboBoxFocus{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousChangeComboBoxFoused(ComboBox Name)
        {
            try
            {
                // Runs on the UI thread for LoadComboBoxFocus.
                Name.Focus();
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("\r\n AsynchrounouseChangeComboBoxFocused{0}", ex6.Message.ToString()));


            }
        }


        /// <summary>
        /// 设置Combo Selection（Start、End  ）
        /// </summary>
        public void ComboBoxSelectionStarGoEnd(ComboBox name)
        {
            try
            {
                // When posted after LoadComboBoxText for the same box from the same thread, this
                // runs after the new text is in place, so the caret lands behind it.
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateComboBox(AsynchronousComboBoxSelectionStarGoEnd), name);
                }
                else
                {
                    // Moves the caret past the last character; for the text "abc", SelectionStart
                    // becomes 3.
                    name.SelectionStart = name.Text.Length;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n ComboBoxSelectionStarGoEnd {0}", ex5.Message.ToString()));


            }
        }
        private void AsynchronousComboBoxSelectionStarGoEnd(ComboBox name)
        {
            try
            {
                // Uses the text length at the moment the UI thread runs the call.
                name.SelectionStart = name.Text.Length;
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("\r\n AsynchrounousComboSelectionStarGoEnd{0}", ex6.Message.ToString()));


            }
        }

        /// <summary>
        /// 设置Panel BackGround（Naem、Iamge)
        /// </summary>
        public void LoadPanelBackGroundImage(Panel na, Bitmap image)
        {
            try
            {
                if (na.InvokeRequired)
                {
                    // Posts the image change. The caller gets no sign of when it has happened.
                    na.BeginInvoke(new DelegatePanelBitmap(AsynchrounousChangePanelBackGroundImage), na, image);
                }
                else
                {
                    na.BackgroundImage = image;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadPanelBackGroundImage{0}", ex5.Message.ToString()));


            }

        }
        private void AsynchrounousChangePanelBackGroundImage(Panel na, Bitmap iamge)
        {
            try
            {
                // Runs on the UI thread for LoadPanelBackGroundImage.
                na.BackgroundImage = iamge;
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("\r\n AsynchrounousChangePanelbackGroundImage{0}", ex6.Message.ToString()));


            }
        }
        /// <summary>
        /// 设置Panel Visiable（Name、是否可见）
        /// </summary>
        public void LoadPanelVisiable(Panel PN, bool State)
        {
            try
            {
                if (PN.InvokeRequired)
                {
                    // Posts the visibility change. The caller does not wait.
                    PN.BeginInvoke(new DelegateChangePanelVisiable(AsynchrounousSetPanelVisiable), PN, State);
                }
                else
                {
                    PN.Visible = State;
                }
            }
            catch (Exception ex5)
            {
                MessageBox.Show(String.Format("\r\n LoadPanelVisiable{0}", ex5.Message.ToString()));


            }
        }
        private void AsynchrounousSetPanelVisiable(Panel PN, bool State)
        {
            try
            {
                // Runs on the UI thread for LoadPanelVisiable.
                PN.Visible = State;
            }
            catch (Exception ex6)
            {
                MessageBox.Show(String.Format("\r\n AsynchrounousSetPanelVisiable{0}", ex6.Message.ToString()));
            }
        }
        #endregion
    }
}
