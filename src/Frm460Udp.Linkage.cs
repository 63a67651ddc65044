/*
 * Builds the device configuration text from the form's controls, puts the chosen device into AT
 * command mode, and enables or disables dependent controls as the user changes options.
 * ConvertControlToString reads each setting through the Get... helpers and joins them into
 * CRLF-separated "+KEY:" lines. GoATModeFunction picks a device from the list selection, or, with
 * nothing selected, reuses the command head kept from the last selection. It sends "+++", falls
 * back to "ATO" and then "+++" again, and records the device in CommandstrHead and EquipmentIndex,
 * which EuqipmentListClearfunction resets. The remaining handlers switch the form between its
 * narrow and wide layouts and open help prompts chosen through the static
 * StaticGobalVariable.PromptIndex.
 */
using System;
using MyConvertSpace;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Security.Cryptography;
using TALVEBEX.Properties;
using System.Security.Policy;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Every entry starts with CRLF, so the returned string begins with a line break. Each
        /// combo box contributes its selected index, except the baud rate, which contributes its
        /// displayed text, so reordering combo items changes the numbers written. Any exception
        /// while reading or converting controls is logged and becomes a string beginning "OUTPUT
        /// ERROR". A caller gets text either way and can only tell failure from success by that
        /// prefix.
        /// </summary>
        private string ConvertControlToString()
        {
            try
            {
                string PStr;
                // For example, baud text "9600" with data length index 3, parity index 0 and stop
                // bit index 0 gives "\r\n+UARTCFG:9600,3,0,0".
                PStr = "\r\n+UARTCFG:" + GetComboBoxText(comboBox_baud) + ",";
                PStr = PStr + GetComboBoxSelectedIndex(comboBox_data_len).ToString() + ",";
                PStr = PStr + GetComboBoxSelectedIndex(comboBox_parity).ToString() + ",";
                PStr = PStr + GetComboBoxSelectedIndex(comboBox_stop_bit).ToString();
                PStr = PStr + "\r\n+KEEPALIVE:" + GetComboBoxSelectedIndex(HeartMode).ToString() + ",";
                // The heartbeat data and interval are copied exactly as typed, with no trimming or
                // checking, so a comma typed into either box adds an extra field to the +KEEPALIVE
                // line.
                PStr = PStr + GetComboBoxSelectedIndex(hDataType).ToString() + "," + GetTextBoxText(textBox_heart_data) + "," + GetTextBoxText(textBox_heart_time);
                PStr = PStr + "\r\n+MACADDR:" + GetTextBoxText(textBox_MAC);
                PStr = PStr + "\r\n+MULMAC:" + GetTextBoxText(macMulCast);
                // The network type index is read once here and used by both branches below, so the
                // +TCPCFG line always carries it as its third field.
                Int32 Int32Temp = GetComboBoxSelectedIndex(comboBox_NetType);
                if (!MyJudge.IsDomainName(GetTextBoxText(textBox_Sever_ip)))
                {
                    PStr = PStr + "\r\n+TCPCFG:" + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) + "," + Int32Temp.ToString() + ",";
                    PStr = PStr + GetTextBoxText(textBox_Sever_ip);
                }
                else //ip为域名时加引号
                {
                    PStr = PStr + "\r\n+TCPCFG:" + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) + "," + Int32Temp.ToString() + ",";
                    PStr = PStr + "\"" + GetTextBoxText(textBox_Sever_ip) + "\"";
                }
                // The second server follows the same quoting rule but has only three fields: local
                // port, server port and host, with no network type.
                if (!MyJudge.IsDomainName(GetTextBoxText(textBox_Sever_ip2)))
                {
                    PStr = PStr + "\r\n+SECONDSERVERADDRESS:" + GetTextBoxText(textBox_local_IP_port2) + "," + GetTextBoxText(textBox_Sever_ip_port2) + ",";
                    PStr = PStr + GetTextBoxText(textBox_Sever_ip2);
                }
                else//ip2为域名时加引号
                {
                    PStr = PStr + "\r\n+SECONDSERVERADDRESS:" + GetTextBoxText(textBox_local_IP_port2) + "," + GetTextBoxText(textBox_Sever_ip_port2) + ",";
                    PStr = PStr + "\"" + GetTextBoxText(textBox_Sever_ip2) + "\"";
                }
                // The cloud ID and password are each wrapped in double quotes, separated by a
                // comma, and inserted as typed.
                PStr = PStr + "\r\n+DTUCLOUD:" + "\"" + GetTextBoxText(DTUCloudID) + "\",\"" + GetTextBoxText(DTUPassword) + "\"";
                PStr = PStr + "\r\n+PATH:" + "\"" + GetTextBoxText(rHttpPath) + "\"";
                PStr = PStr + "\r\n+HTTPCFG:" + GetComboBoxSelectedIndex(linkMode).ToString() + "," + GetComboBoxSelectedIndex(method).ToString() + "," + GetComboBoxSelectedIndex(isReturnHead).ToString();
                // The length is taken from the raw header text before quoting, and it is the .NET
                // character count. A header "ab" gives "+HTTPHEAD:2,\"ab\"", and an empty header
                // gives "+HTTPHEAD:0,\"\"".
                int PstrLen = GetTextBoxText(httpHead).Length;
                PStr = PStr + "\r\n+HTTPHEAD:" + PstrLen.ToString() + "," + "\"" + GetTextBoxText(httpHead) + "\"";
                // The IP, GW, SUB and DNS lines carry no '+' prefix and always follow the
                // +STATIC/DHCP line. All four are written whichever DHCP index is selected.
                PStr = PStr + "\r\n+STATIC/DHCP:" + GetComboBoxSelectedIndex(checkBox1_DHCP).ToString();
                PStr = PStr + "\r\nIP:" + GetTextBoxText(textBox_local_IP);
                PStr = PStr + "\r\nGW:" + GetTextBoxText(textBox_gate);
                PStr = PStr + "\r\nSUB:" + GetTextBoxText(textBox_mask);
                PStr = PStr + "\r\nDNS:" + GetTextBoxText(textBox_DNS);
                // The +REGIS line holds three combo indexes followed by the ID data text. It is
                // written even when ComboBox_DTUID_mode_SelectedIndexChanged has disabled some of
                // those controls.
                PStr = PStr + "\r\n+REGIS:" + GetComboBoxSelectedIndex(comboBox_DTUID_mode).ToString() + ",";
                PStr = PStr + GetComboBoxSelectedIndex(RegisterMode).ToString() + ",";
                PStr = PStr + GetComboBoxSelectedIndex(rDataType).ToString() + ",";
                PStr = PStr + GetTextBoxText(textBox_DTUID_data);
                PStr = PStr + "\r\n+TCPMODBUS:" + GetComboBoxSelectedIndex(TCPModbusEn).ToString();
                Int32 Int32temp = GetComboBoxSelectedIndex(ModbusPollMode);
                // Spaces are removed before parsing, so "1 000" becomes 1000. Empty or non-digit
                // text throws FormatException, and a value beyond Int32 throws OverflowException.
                // Either one sends the method to its catch, so no partial configuration is
                // returned.
                Int32 PollingTimetemp = Convert.ToInt32(GetTextBoxText(PollingTime).Replace(" ", ""));
                PStr = PStr + "\r\n+POLL:" + Int32temp.ToString() + ",";
                PStr = PStr + PollingTimetemp.ToString();
                // Convert.ToInt32 on a bool yields 1 or 0. For example, Str1En checked, crcStr1
                // unchecked and String1 "01 03 00 00" give "+POLLSTR:1,1,0,\"01030000\"". All ten
                // rows are written whatever the poll mode or enable state, so a disabled row still
                // carries its text. Adding a row means changing this list, the three SetAllPollStr
                // methods and a CheckedChanged handler.
                PStr = PStr + "\r\n+POLLSTR:1," + Convert.ToInt32(GetCheckBoxChecked(Str1En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr1)).ToString() + ",\"" + GetTextBoxText(String1).Replace(" ", "") + "\"";
                PStr = PStr + "\r\n+POLLSTR:2," + Convert.ToInt32(GetCheckBoxChecked(Str2En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr2)).ToString() + ",\"" + GetTextBoxText(String2).Replace(" ", "") + "\"";
                PStr = PStr + "\r\n+POLLSTR:3," + Convert.ToInt32(GetCheckBoxChecked(Str3En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr3)).ToString() + ",\"" + GetTextBoxText(String3).Replace(" ", "") + "\"";
                PStr = PStr + "\r\n+POLLSTR:4," + Convert.ToInt32(GetCheckBoxChecked(Str4En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr4)).ToString() + ",\"" + GetTextBoxText(String4).Replace(" ", "") + "\"";
                PStr = PStr + "\r\n+POLLSTR:5," + Convert.ToInt32(GetCheckBoxChecked(Str5En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr5)).ToString() + ",\"" + GetTextBoxText(String5).Replace(" ", "") + "\"";
                PStr = PStr + "\r\n+POLLSTR:6," + Convert.ToInt32(GetCheckBoxChecked(Str6En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr6)).ToString() + ",\"" + GetTextBoxText(String6).Replace(" ", "") + "\"";
                PStr = PStr + "\r\n+POLLSTR:7," + Convert.ToInt32(GetCheckBoxChecked(Str7En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr7)).ToString() + ",\"" + GetTextBoxText(String7).Replace(" ", "") + "\"";
                PStr = PStr + "\r\n+POLLSTR:8," + Convert.ToInt32(GetCheckBoxChecked(Str8En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr8)).ToString() + ",\"" + GetTextBoxText(String8).Replace(" ", "") + "\"";
                PStr = PStr + "\r\n+POLLSTR:9," + Convert.ToInt32(GetCheckBoxChecked(Str9En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr9)).ToString() + ",\"" + GetTextBoxText(String9).Replace(" ", "") + "\"";
                PStr = PStr + "\r\n+POLLSTR:10," + Convert.ToInt32(GetCheckBoxChecked(Str10En)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr10)).ToString() + ",\"" + GetTextBoxText(String10).Replace(" ", "") + "\"";
                // The four timer values are trimmed but not parsed, so unlike the polling time,
                // non-numeric text passes through without an error.
                PStr = PStr + "\r\n+DSCTIME:" + GetTextBoxText(textBox_Dsctime).Trim();
                PStr = PStr + "\r\n+ACKTIME:" + GetTextBoxText(Acktime).Trim();
                PStr = PStr + "\r\n+PORTTIME:" + GetTextBoxText(Porttime).Trim();
                PStr = PStr + "\r\n+RESTTIME:" + GetTextBoxText(resttime).Trim();
                return PStr;
            }
            catch (Exception mye)
            {
                // The log line carries a fixed tag before the exception message so the source of
                // the failure is visible in the output.
                Printf("\r\n 460 SErParmeterFunction" + mye.Message.ToString());
                return "OUTPUT ERROR " + mye.Message.ToString();
            }
        }
        /// <summary>
        /// Forgets the current device: CommandstrHead becomes empty and EquipmentIndex 0, so
        /// GoATModeFunction with no selection falls through to its prompt branch until a device is
        /// picked again. The list view is emptied, each userEquipArry element is reset to its
        /// default while the array keeps its length, InitListViewFunction runs, and number returns
        /// to 0. The whole reset sits between th.Suspend and th.Resume.
        /// </summary>
        private void EuqipmentListClearfunction()
        {
            try
            {
                th.Suspend();
                CommandstrHead = "";
                EquipmentIndex = 0;
                EuqipmentList.Clear();//列表控件清空
                // The null check lets this run before userEquipArry has ever been assigned.
                if (userEquipArry != null)
                    Array.Clear(userEquipArry, 0, userEquipArry.Length);//设备清空
                InitListViewFunction();
                number = 0;
                th.Resume();
            }
            catch (Exception mye)
            {
                Printf("\r\n EuqipmentListClearfunction" + mye.Message.ToString());
            }
        }
        /// <summary>
        /// Returns true only after AtCmdIsOK("OK", 3500) succeeds for a "+++" send. On a failed
        /// attempt it sets strError for the caller to show and marks the device through
        /// DisplayEquipmentMark(..., false). The branch with no selection and no remembered head
        /// shows a prompt instead and leaves strError alone.
        /// </summary>
        private Boolean GoATModeFunction(Int32 x)
        {
            Int32 Index;
            string cmd;
            string secret = "";
            // There are three paths: a row is selected; nothing is selected but an earlier call
            // stored a command head; or neither, which ends in the prompt dialog.
            if (GetListViewSelectedItemsCount(EuqipmentList) > 0)//列表控件是否有选中项
            {
                Index = GetListViewSelectedItemsIndex(EuqipmentList, 0);
                // Without this check the userEquipArry[Index] accesses below would throw
                // IndexOutOfRangeException, which this part of the method does not catch.
                if (userEquipArry.Length <= Index)//确保写入数组参数的同时显示项已改变
                {
                    Printf("\r\n GoATModeFunction userEquipArry.Length <= Index");
                    return false;
                }
                // Only devices flagged isNeedSecret ask for a password. The result is written into
                // that device's secret bytes, so later sends to the same entry reuse it without
                // asking again.
                if (userEquipArry[Index].isNeedSecret == true)
                {
                    FrmLogin_460 pryw = new FrmLogin_460();
                    pryw.TopMost = true;
                    pryw.StartPosition = FormStartPosition.Manual;
                    // The login dialog opens at this form's top-left corner rather than centred,
                    // and TopMost keeps it above other windows.
                    pryw.Location = this.Location;
                    pryw.ShowDialog();
                    // Any result other than OK, such as closing the dialog, fails before anything
                    // is sent to the device. CommandstrHead and EquipmentIndex stay unchanged in
                    // that case.
                    if (pryw.DialogResult == DialogResult.OK)
                    {
                        secret = pryw.secretStr;
                        UserAes128Encrypt myAes = new UserAes128Encrypt();
                        Byte[] key;
                        // The first 6 bytes of the encrypted password become the device secret
                        // that SpecialSendHandle uses. The secret array must already hold at least
                        // 6 bytes. Without the device's key the entry is refused and nothing is sent.
                        try { myAes.Encrypt(Encoding.UTF8.GetBytes(secret), out key); }
                        catch (InvalidOperationException) { strError = "\r\n【进入配置状态  失败：设备需要访问密钥】\r\n"; return false; }
                        // This Array.Copy is outside any try here, so a key shorter than 6 bytes
                        // throws out of GoATModeFunction instead of returning false.
                        Array.Copy(key, userEquipArry[Index].secret, 6);
                    }
                    else
                    {
                        strError = "\r\n【进入配置状态  失败】\r\n";
                        return false;
                    }

                }
                // The head and index are stored before any command is sent. A later call with no
                // list selection uses them through the else-if branch.
                CommandstrHead = userEquipArry[Index].cmdStr;//保存命令头
                EquipmentIndex = Index;
                // A name containing "755" selects the taller panel layout and sets versionNumber.
                // Other names set it back to its initial value.
                if (userEquipArry[Index].name.Contains("755"))
                {
                    versionNumber = 755;
                    panel8.Size = new Size(406, 79);//宽度406
                }
                else
                {
                    versionNumber = 999;
                    panel8.Size = new Size(406, 52);//宽度406
                }
                try
                {
                    // Dashes are removed from column 3 before parsing, so "1-2-3" becomes 123.
                    // Text that still fails to parse sets version to 0 instead of failing the
                    // call.
                    version = Convert.ToInt32(GetListViewSubItemsText(EuqipmentList, Index, 3).Trim().Replace("-", ""));//数值保存
                }
                catch
                {
                    version = 0;
                }
                // An empty column 2 returns false before anything is sent, but CommandstrHead,
                // EquipmentIndex, versionNumber and version have already been updated by then.
                if (GetListViewSubItemsText(EuqipmentList, Index, 2) == "")
                {
                    strError = "\r\n【请选择具体设备】\r\n";
                    return false;
                }
                else
                {
                    try
                    {
                        // First attempt: the command head followed by "+++". Only a success here
                        // moves the progress bar to 50.
                        cmd = CommandstrHead + "+++";
                        SpecialSendHandle(cmd, userEquipArry[Index].isNeedSecret, userEquipArry[Index].secret);//进入AT指令模式
                        if (AtCmdIsOK("OK", 3500))
                        {
                            Printf("\r\n【进入配置状态 成功】\r\n");//内容
                            DisplayEquipmentMark(Index, true);
                            ReviseProgressBarValue(50);
                            return true;
                        }
                        // Fallback: the head followed by "ATO" is sent. Only if that is answered
                        // with OK is "+++" tried once more, so a call makes at most three
                        // AtCmdIsOK waits.
                        cmd = CommandstrHead + "ATO";
                        SpecialSendHandle(cmd, false, userEquipArry[Index].secret);//尝试退出透传
                        if(AtCmdIsOK("OK", 3500)) 
                        {
                            cmd = CommandstrHead + "+++";
                            SpecialSendHandle(cmd,userEquipArry[Index].isNeedSecret, userEquipArry[Index].secret);//进入AT指令模式
                            if (AtCmdIsOK("OK", 3500))
                            {
                                Printf("\r\n【进入配置状态 成功】\r\n");//内容
                                DisplayEquipmentMark(EquipmentIndex, true);
                                return true;
                            }
                        }
                        strError = "\r\n【进入配置状态  失败】\r\n";
                        DisplayEquipmentMark(EquipmentIndex, false);
                        return false;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            else if (CommandstrHead != "")
            {
                // With no selection, this branch relies on EquipmentIndex still pointing at a
                // valid userEquipArry entry from the last selection. It uses the same "+++",
                // "ATO", "+++" sequence but never changes the progress bar.
                cmd = CommandstrHead + "+++";
                SpecialSendHandle(cmd, userEquipArry[EquipmentIndex].isNeedSecret, userEquipArry[EquipmentIndex].secret);//进入AT指令模式
                if (AtCmdIsOK("OK", 3500))
                {
                    Printf("\r\n【进入配置状态 成功】\r\n");//内容
                    DisplayEquipmentMark(EquipmentIndex, true);
                    return true;
                }
                else
                {
                    cmd = CommandstrHead + "ATO";
                    SpecialSendHandle(cmd, userEquipArry[EquipmentIndex].isNeedSecret, userEquipArry[EquipmentIndex].secret);//尝试退出透传
                    if (AtCmdIsOK("OK", 3500))
                    {
                        cmd = CommandstrHead + "+++";
                        SendHandle(cmd, false);//进入AT指令模式
                        if (AtCmdIsOK("OK", 3500))
                        {
                            Printf("\r\n【进入配置状态 成功】\r\n");//内容
                            DisplayEquipmentMark(EquipmentIndex, true);
                            return true;
                        }
                    }
                    strError = "\r\n【进入配置状态  失败】\r\n";
                    DisplayEquipmentMark(EquipmentIndex, false);
                    return false;
                }
            }
            else
            {
                // With no selection and no stored head, prompt 7 is shown modally. StateIndex is 1
                // while the dialog is open and is reset to 0 afterwards, and the method returns
                // false.
                PromptWindows mybox = new PromptWindows();
                StaticGobalVariable.PromptIndex = 7;
                StaticGobalVariable.StateIndex = 1;
                mybox.StartPosition = FormStartPosition.CenterScreen;
                mybox.ShowDialog();
                StaticGobalVariable.StateIndex = 0;
                return false;
            }
        }
        /// <summary>
        /// Setting MaximumSize and MinimumSize to the same value fixes the form and panel1 at the
        /// wide-layout size used by DisplayAllParmeter_Click. MoreInformationPanle_visible is not
        /// changed here, so the next toggle still decides from that flag.
        /// </summary>
        private void AsynchrounousWorkModeLinkage()
        {
            try
            {
                this.MaximumSize = new Size(772, 585);
                this.MinimumSize = new Size(772, 585);
                panel1.MaximumSize = new Size(762, 500);
                panel1.MinimumSize = new Size(762, 500);
            }
            catch (Exception mye)
            {
                Printf("\r\n AsynchroumousWorkModeLinkage" + mye.Message.ToString());
            }
        }
        private void ComboBox_DTUID_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 disables RegisterMode, textBox_DTUID_data and rDataType. Index 1 enables
                // only RegisterMode. Index 2 enables all three. Any other index, such as -1 with
                // no selection, leaves the controls as they were.
                switch (GetComboBoxSelectedIndex(comboBox_DTUID_mode))
                {
                    case 0:
                        LoadComboBoxEnabled(RegisterMode, false);
                        LoadTextBoxEnabled(textBox_DTUID_data, false);
                        LoadComboBoxEnabled(rDataType, false);
                        break;
                    case 1:
                        LoadComboBoxEnabled(RegisterMode, true);
                        LoadTextBoxEnabled(textBox_DTUID_data, false);
                        LoadComboBoxEnabled(rDataType, false);
                        break;
                    case 2:
                        LoadComboBoxEnabled(RegisterMode, true);
                        LoadTextBoxEnabled(textBox_DTUID_data, true);
                        LoadComboBoxEnabled(rDataType, true);
                        break;
                }
            }
            catch (Exception mye)
            {
                Printf("\r\n ComboBox_DTUID_mode_SelectedIndexChanged" + mye.Message.ToString());
            }
        }
        private void HeartMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 disables the heartbeat data, interval and data type. Index 1 enables all
                // three. Other indexes change nothing.
                switch (GetComboBoxSelectedIndex(HeartMode))
                {
                    case 0:
                        LoadTextBoxEnabled(textBox_heart_data, false);
                        LoadTextBoxEnabled(textBox_heart_time, false);
                        LoadComboBoxEnabled(hDataType, false);
                        break;
                    case 1:
                        LoadTextBoxEnabled(textBox_heart_data, true);
                        LoadTextBoxEnabled(textBox_heart_time, true);
                        LoadComboBoxEnabled(hDataType, true);
                        break;
                }
            }
            catch (Exception mye)
            {
                Printf("\r\n HeartMode_SelectedIndexChanged" + mye.Message.ToString());
            }
        }
        private void ModbusPollMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The index is read now, but PollEnLinkage runs later through BeginInvoke on
                // ModbusPollMode's thread, after this handler has returned. Code that reads the
                // poll controls right after changing the selection may still see the old enabled
                // states.
                ModbusPollMode.BeginInvoke(new DelegateInt(PollEnLinkage), GetComboBoxSelectedIndex(ModbusPollMode));
            }
            catch (Exception mye)
            {
                Printf("\r\n pollEn_SelectedIndexChanged" + mye.Message.ToString());
            }
        }
        /// <summary>
        /// 0 turns polling off: the polling time, the ten strings, the ten CRC boxes and the ten
        /// enable boxes are all disabled. 1 enables the polling time and the enable boxes, then
        /// ties each string and CRC box to its own StrNEn box. Other values change nothing.
        /// </summary>
        private void PollEnLinkage(int pollEn)
        {
            try
            {
                switch (pollEn)
                {
                    case 0:                                        //未选中
                        LoadTextBoxEnabled(PollingTime, false);
                        SetAllPollStrEnabled(false);
                        SetAllPollStrEnEnabled(false);
                        break;
                    case 1:                                        //选中
                        LoadTextBoxEnabled(PollingTime, true);
                        SetAllPollStrEnEnabled(true);
                        SetAllPollStrEnabledAsChecked();
                        break;
                }
            }
            catch (Exception mye)
            {
                Printf("\r\n PollEnLinkage" + mye.Message.ToString());
            }
        }
        /// <summary>
        /// Sets the ten CRC check boxes and the ten poll string boxes to one state. The StrNEn
        /// boxes are left alone; SetAllPollStrEnEnabled handles those.
        /// </summary>
        private void SetAllPollStrEnabled(Boolean state)
        {
            try
            {
                LoadCheckBoxEnabled(crcStr1, state);
                LoadCheckBoxEnabled(crcStr2, state);
                LoadCheckBoxEnabled(crcStr3, state);
                LoadCheckBoxEnabled(crcStr4, state);
                LoadCheckBoxEnabled(crcStr5, state);
                LoadCheckBoxEnabled(crcStr6, state);
                LoadCheckBoxEnabled(crcStr7, state);
                LoadCheckBoxEnabled(crcStr8, state);
                LoadCheckBoxEnabled(crcStr9, state);
                LoadCheckBoxEnabled(crcStr10, state);
                LoadTextBoxEnabled(String1, state);
                LoadTextBoxEnabled(String2, state);
                LoadTextBoxEnabled(String3, state);
                LoadTextBoxEnabled(String4, state);
                LoadTextBoxEnabled(String5, state);
                LoadTextBoxEnabled(String6, state);
                LoadTextBoxEnabled(String7, state);
                LoadTextBoxEnabled(String8, state);
                LoadTextBoxEnabled(String9, state);
                LoadTextBoxEnabled(String10, state);
            }
            catch (Exception mye)
            {
                Printf("\r\n SetAllPollStrEnabled" + mye.Message.ToString());
            }
        }
        /// <summary>
        /// Pairs each poll string box and CRC box with its StrNEn box, passing the pairs with the
        /// same numbers as the +POLLSTR lines. The per-row CheckedChanged handlers repeat the same
        /// pairing for a single row.
        /// </summary>
        private void SetAllPollStrEnabledAsChecked()
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str1En, String1);
                LoadTextBoxEnabledAsChecked(Str2En, String2);
                LoadTextBoxEnabledAsChecked(Str3En, String3);
                LoadTextBoxEnabledAsChecked(Str4En, String4);
                LoadTextBoxEnabledAsChecked(Str5En, String5);
                LoadTextBoxEnabledAsChecked(Str6En, String6);
                LoadTextBoxEnabledAsChecked(Str7En, String7);
                LoadTextBoxEnabledAsChecked(Str8En, String8);
                LoadTextBoxEnabledAsChecked(Str9En, String9);
                LoadTextBoxEnabledAsChecked(Str10En, String10);

                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr1, Str1En);//复选框关联
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr2, Str2En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr3, Str3En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr4, Str4En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr5, Str5En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr6, Str6En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr7, Str7En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr8, Str8En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr9, Str9En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr10, Str10En);
            }
            catch (Exception mye)
            {
                Printf("\r\n SetAllPollStrEnabledAsChecked" + mye.Message.ToString());
            }
        }
        /// <summary>
        /// Sets only the ten StrNEn check boxes to one state, without touching the strings or CRC
        /// boxes they control.
        /// </summary>
        private void SetAllPollStrEnEnabled(Boolean state)
        {
            try
            {
                LoadCheckBoxEnabled(Str1En, state);
                LoadCheckBoxEnabled(Str2En, state);
                LoadCheckBoxEnabled(Str3En, state);
                LoadCheckBoxEnabled(Str4En, state);
                LoadCheckBoxEnabled(Str5En, state);
                LoadCheckBoxEnabled(Str6En, state);
                LoadCheckBoxEnabled(Str7En, state);
                LoadCheckBoxEnabled(Str8En, state);
                LoadCheckBoxEnabled(Str9En, state);
                LoadCheckBoxEnabled(Str10En, state);
            }
            catch (Exception mye)
            {
                Printf("\r\n SetAllPollStrEnabled" + mye.Message.ToString());
            }
        }
        /// <summary>
        /// Updates row 1 when its enable box changes, with the same two calls
        /// SetAllPollStrEnabledAsChecked makes for that row. Rows 2 to 10 below follow the same
        /// pattern, each with its own pair of controls.
        /// </summary>
        private void Str1En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str1En, String1);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr1, Str1En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str1En_CheckedChanged" + mye.Message.ToString());
            }
        }
        private void Str2En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str2En, String2);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr2, Str2En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str2En_CheckedChanged" + mye.Message.ToString());
            }
        }
        private void Str3En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str3En, String3);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr3, Str3En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str3En_CheckedChanged" + mye.Message.ToString());
            }
        }
        private void Str4En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str4En, String4);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr4, Str4En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str4En_CheckedChanged" + mye.Message.ToString());
            }
        }
        private void Str5En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str5En, String5);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr5, Str5En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str5En_CheckedChanged" + mye.Message.ToString());
            }
        }
        private void Str6En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str6En, String6);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr6, Str6En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str6En_CheckedChanged" + mye.Message.ToString());
            }
        }
        private void Str7En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str7En, String7);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr7, Str7En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str7En_CheckedChanged" + mye.Message.ToString());
            }
        }
        private void Str8En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str8En, String8);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr8, Str8En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str8En_CheckedChanged" + mye.Message.ToString());
            }
        }
        private void Str9En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str9En, String9);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr9, Str9En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str9En_CheckedChanged" + mye.Message.ToString());
            }
        }
        private void Str10En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str10En, String10);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr10, Str10En);
            }
            catch (Exception mye)
            {
                Printf("\r\n Str10En_CheckedChanged" + mye.Message.ToString());
            }
        }
        /// <summary>
        /// Switches between the wide layout (form 772x585, panel 762x500) and the narrow one (form
        /// 420x585, panel 410x500), so only the width changes. MoreInformationPanle_visible records
        /// which layout is showing.
        /// </summary>
        private void DisplayAllParmeter_Click(object sender, System.EventArgs e)
        {
            // While isThreadAlive is true the click is ignored, so the layout cannot change during
            // that time.
            if (isThreadAlive)
            {
            }
            else if (MoreInformationPanle_visible == false)//展开参数
            {
                MoreInformationPanle_visible = true;
                this.MaximumSize = new Size(772, 585);//设置框体最大
                this.MinimumSize = new Size(772, 585);//框体最小
                panel1.MaximumSize = new Size(762, 500);//设置框体最大
                panel1.MinimumSize = new Size(762, 500);//框体最小
                // When expanding, all buttons are disabled, the basic-parameter panel is brought
                // to the front, and its label is highlighted while the other four labels turn
                // white.
                DisabledAllButton();
                BasicPanel.BringToFront();//基础参数面板显示
                LoadLabelBackColor(LblBasicInfo, Color.LightSteelBlue);
                LoadLabelBackColor(LblRegist, Color.White);
                LoadLabelBackColor(LblModbus, Color.White);
                LoadLabelBackColor(LblToolLog, Color.White);
                LoadLabelBackColor(LblEquipment, Color.White);
                // Both branches show MoreHelpButton when MyConvert.isUnmark is false, and neither
                // branch hides it.
                if (MyConvert.isUnmark==false)
                    MoreHelpButton.Visible = true;
                DisplayAllParmeter.Image = Resources.收缩3;
                LoadPictureBoxVisible(pictureBox56, true);
                LoadPictureBoxVisible(pictureBox64, true);
            }
            else
            {
                MoreInformationPanle_visible = false;
                this.MaximumSize = new Size(420, 585);//设置框体最大
                this.MinimumSize = new Size(420, 585);//框体最小
                panel1.MinimumSize = new Size(410, 500);
                panel1.MaximumSize = new Size(410, 500);
                DisplayAllParmeter.Image = Resources.展开参数焦点;
                if (MyConvert.isUnmark==false)
                    MoreHelpButton.Visible = true;
                LoadPictureBoxVisible(pictureBox56, false);
                LoadPictureBoxVisible(pictureBox64, false);
            }
        }
        /// <summary>
        /// Each help handler sets the static PromptIndex and then opens a new PromptWindows as a
        /// modal dialog. The index chooses the content, and GoATModeFunction shares index 7 with
        /// this label.
        /// </summary>
        private void Label60_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 7;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label61_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 8;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label62_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 9;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label63_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 10;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label64_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 11;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label65_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 12;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label66_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 13;
            // Labels 66, 67 and 68 pass the same string argument to the PromptWindows constructor
            // but set different PromptIndex values.
            PromptWindows myw = new PromptWindows("https://www.vendor.example/gongju/LAN-460-UDP/MAC_DNS_DHCP.pdf");
            myw.ShowDialog();
        }
        private void Label67_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 14;
            PromptWindows myw = new PromptWindows("https://www.vendor.example/gongju/LAN-460-UDP/MAC_DNS_DHCP.pdf");
            myw.ShowDialog();
        }
        private void Label68_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 15;
            PromptWindows myw = new PromptWindows("https://www.vendor.example/gongju/LAN-460-UDP/MAC_DNS_DHCP.pdf");
            myw.ShowDialog();
        }
        private void pictureBox23_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 0;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void pictureBox63_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 41;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void pictureBox62_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 42;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void pictureBox61_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 43;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void pictureBox60_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 44;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void pictureBox17_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 45;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void pictureBox55_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 46;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }

        /// <summary>
        /// Like labels 66 to 68, this one passes a string argument to PromptWindows together with
        /// its index.
        /// </summary>
        private void Label69_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 16;
            PromptWindows myw = new PromptWindows("https://www.vendor.example/gongju/LAN-460-UDP/ModbusRTU转ModbusTCP.pdf");
            myw.ShowDialog();
        }
        private void Label71_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 18;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label72_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 19;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label73_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 20;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }

        private void Label75_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 22;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label76_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 23;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }

        private void Label77_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 24;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }

        private void Label78_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 25;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label79_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 26;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }

        /// <summary>
        /// This picture box uses the same index, 26, as Label79, so both open the same prompt.
        /// </summary>
        private void pictureBox58_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 26;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label80_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 27;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label81_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 28;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        private void Label82_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 29;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        /// <summary>
        /// This picture box uses the same index, 25, as Label78.
        /// </summary>
        private void pictureBox59_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 25;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
        /// <summary>
        /// Passes its own string argument to PromptWindows together with index 30.
        /// </summary>
        private void Label83_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 30;
            PromptWindows myw = new PromptWindows("https://www.vendor.example/gongju/LAN-460-UDP/DTU寄存器轮询.pdf");
            myw.ShowDialog();
        }
        /// <summary>
        /// The last help entry sets index 31 and shows the prompt modally, like the others.
        /// </summary>
        private void Label84_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 31;
            PromptWindows myw = new PromptWindows();
            myw.ShowDialog();
        }
    }
}
