/*
 * Turns the form's settings into a device configuration text and moves a selected device into
 * configuration mode. The form's state drives it: ConvertControlToString reads the controls and
 * builds a block of "+KEY:value" lines. GoATModeFunction picks a device, either the one selected
 * in EuqipmentList or the one stored in CommandstrHead and EquipmentIndex by an earlier call. It
 * then exchanges "+++" and "ATO" commands until an "OK" reply arrives. The selection and check
 * handlers enable, show or hide dependent controls, and they can widen the form, which
 * DisplayAllParmeter_Click also widens or narrows.
 */
using System;
using MyConvertSpace;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;
using System.Data;
using System.Web.Script.Serialization;

namespace TALVEBEX
{
    public partial class Frm751Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Every section starts with "\r\n", so the result starts with a line break. Combo boxes
        /// are sent as their selected index, except the baud rate, which is sent as its text. Any
        /// exception is logged and turned into a returned "OUTPUT ERROR " + message string instead
        /// of being thrown, so a caller receives that text in place of the configuration.
        /// </summary>
        string ConvertControlToString()
        {
            try
            {
                string cmdMail;
                int i;
                // For example, baud text "9600" with data length index 3, parity index 0 and stop
                // bit index 0 gives "\r\n+UARTCFG:9600,3,0,0".
                cmdMail = "\r\n+UARTCFG:" + GetComboBoxText(comboBox_baud) + "," + GetComboBoxSelectedIndex(comboBox_data_len).ToString() +
                    "," + GetComboBoxSelectedIndex(comboBox_parity).ToString() + "," + GetComboBoxSelectedIndex(comboBox_stop_bit).ToString();
                cmdMail += "\r\n+KEEPALIVE:" + GetComboBoxSelectedIndex(HeartMode).ToString() + "," + GetComboBoxSelectedIndex(hDataType).ToString() +
                    "," + GetTextBoxText(textBox_heart_data) + "," + GetTextBoxText(textBox_heart_time);
                cmdMail += "\r\n+MACADDR:" + GetTextBoxText(textBox_MAC);
                cmdMail += "\r\n+MULMAC:" + GetTextBoxText(macMulCast);
                // i holds the net type index here and is reused further down for the HTTP head
                // length.
                i = GetComboBoxSelectedIndex(comboBox_NetType);
                // When MyJudge.IsDomainName accepts the server text, the address is wrapped in
                // double quotes; when it does not, the text goes out bare. For example, a name
                // "host.example" becomes ,"host.example" at the end of the TCPCFG line.
                if (!MyJudge.IsDomainName(GetTextBoxText(textBox_Sever_ip)))
                {
                    cmdMail += "\r\n+TCPCFG:" + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) + "," + i.ToString() + "," + GetTextBoxText(textBox_Sever_ip);

                }
                else
                {
                    cmdMail += "\r\n+TCPCFG:" + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) + "," + i.ToString() + ",\"" + GetTextBoxText(textBox_Sever_ip) + "\"";

                }
                // Uses the same quoting rule as TCPCFG for the second server, but this line
                // carries no net type field: it holds only the local port, server port and
                // address.
                if (!MyJudge.IsDomainName(GetTextBoxText(textBox_Sever_ip2)))
                {
                    cmdMail += "\r\n+SECONDSERVERADDRESS:" + GetTextBoxText(textBox_local_IP_port2) +
                    "," + GetTextBoxText(textBox_Sever_ip_port2) + "," + GetTextBoxText(textBox_Sever_ip2);

                }
                else
                {
                    cmdMail += "\r\n+SECONDSERVERADDRESS:" + GetTextBoxText(textBox_local_IP_port2) +
                   "," + GetTextBoxText(textBox_Sever_ip_port2) + ",\"" + GetTextBoxText(textBox_Sever_ip2) + "\"";

                }
                cmdMail += "\r\n+DTUCLOUD:\"" + GetTextBoxText(DTUCloudID) + "\",\"" + GetTextBoxText(DTUPassword) + "\"";

                // The path is always quoted, with no domain check.
                cmdMail += "\r\n+PATH:\"" + GetTextBoxText(rHttpPath) + "\"";
                cmdMail += "\r\n+HTTPCFG:" + GetComboBoxSelectedIndex(linkMode).ToString() + ","
                    + GetComboBoxSelectedIndex(method).ToString() + "," + GetComboBoxSelectedIndex(isReturnHead).ToString();

                // The length prefix is the string's Length, its count of UTF-16 characters. For
                // example, a head "abc" gives "+HTTPHEAD:3,\"abc\"".
                i = GetTextBoxText(httpHead).Length;
                cmdMail += "\r\n+HTTPHEAD:" + i.ToString() + ",\"" + GetTextBoxText(httpHead) + "\"";
                // The DHCP value is the selected index returned for checkBox1_DHCP. The IP, GW,
                // SUB and DNS lines after it have no "+" prefix.
                cmdMail += "\r\n+STATIC/DHCP:" + GetComboBoxSelectedIndex(checkBox1_DHCP).ToString();
                cmdMail += "\r\nIP:" + GetTextBoxText(textBox_local_IP);
                cmdMail += "\r\nGW:" + GetTextBoxText(textBox_gate);
                cmdMail += "\r\nSUB:" + GetTextBoxText(textBox_mask);

                cmdMail += "\r\nDNS:" + GetTextBoxText(textBox_DNS);
                cmdMail += "\r\n+REGIS:" + GetComboBoxSelectedIndex(comboBox_DTUID_mode).ToString() +
                    "," + GetComboBoxSelectedIndex(RegisterMode).ToString() + "," + GetComboBoxSelectedIndex(rDataType).ToString() + "," + GetTextBoxText(textBox_DTUID_data);
                cmdMail += "\r\n+TCPMODBUS:" + GetComboBoxSelectedIndex(TCPModbusEn).ToString();
                int x = GetComboBoxSelectedIndex(ModbusPollMode);
                // Every space is removed before parsing, so "1 000" becomes 1000. Empty or
                // non-numeric text throws a FormatException here, and the catch turns it into the
                // error string, so no partial configuration is returned.
                int time = Convert.ToInt32(GetTextBoxText(PollingTime).Replace(" ", ""));
                cmdMail += "\r\n+POLL:" + x.ToString() + "," + time.ToString(); ;

                // Each of the ten poll slots gives its number, the enable box as 0 or 1, the CRC
                // box as 0 or 1, and its text with every space removed, in quotes. For example,
                // slot 1 enabled with CRC off and text "01 03 00 00" gives
                // "+POLLSTR:1,1,0,\"01030000\"".
                cmdMail += "\r\n+POLLSTR:1," + Convert.ToInt32(GetCheckBoxChecked(Str1En)).ToString() + ","
                    + Convert.ToInt32(GetCheckBoxChecked(crcStr1)).ToString() + ",\""
                    + GetTextBoxText(String1).Replace(" ", "") + "\"";
                cmdMail += "\r\n+POLLSTR:2," + Convert.ToInt32(GetCheckBoxChecked(Str2En)).ToString() + ","
                  + Convert.ToInt32(GetCheckBoxChecked(crcStr2)).ToString() + ",\""
                  + GetTextBoxText(String2).Replace(" ", "") + "\"";
                cmdMail += "\r\n+POLLSTR:3," + Convert.ToInt32(GetCheckBoxChecked(Str3En)).ToString() + ","
                 + Convert.ToInt32(GetCheckBoxChecked(crcStr3)).ToString() + ",\""
                 + GetTextBoxText(String3).Replace(" ", "") + "\"";
                cmdMail += "\r\n+POLLSTR:4," + Convert.ToInt32(GetCheckBoxChecked(Str4En)).ToString() + ","
                 + Convert.ToInt32(GetCheckBoxChecked(crcStr4)).ToString() + ",\""
                 + GetTextBoxText(String4).Replace(" ", "") + "\"";
                cmdMail += "\r\n+POLLSTR:5," + Convert.ToInt32(GetCheckBoxChecked(Str5En)).ToString() + ","
                 + Convert.ToInt32(GetCheckBoxChecked(crcStr5)).ToString() + ",\""
                 + GetTextBoxText(String5).Replace(" ", "") + "\"";
                cmdMail += "\r\n+POLLSTR:6," + Convert.ToInt32(GetCheckBoxChecked(Str6En)).ToString() + ","
                 + Convert.ToInt32(GetCheckBoxChecked(crcStr6)).ToString() + ",\""
                 + GetTextBoxText(String6).Replace(" ", "") + "\"";
                cmdMail += "\r\n+POLLSTR:7," + Convert.ToInt32(GetCheckBoxChecked(Str7En)).ToString() + ","
                + Convert.ToInt32(GetCheckBoxChecked(crcStr7)).ToString() + ",\""
                + GetTextBoxText(String7).Replace(" ", "") + "\"";
                cmdMail += "\r\n+POLLSTR:8," + Convert.ToInt32(GetCheckBoxChecked(Str8En)).ToString() + ","
                + Convert.ToInt32(GetCheckBoxChecked(crcStr8)).ToString() + ",\""
                + GetTextBoxText(String8).Replace(" ", "") + "\"";
                cmdMail += "\r\n+POLLSTR:9," + Convert.ToInt32(GetCheckBoxChecked(Str9En)).ToString() + ","
                + Convert.ToInt32(GetCheckBoxChecked(crcStr9)).ToString() + ",\""
                + GetTextBoxText(String9).Replace(" ", "") + "\"";
                cmdMail += "\r\n+POLLSTR:10," + Convert.ToInt32(GetCheckBoxChecked(Str10En)).ToString() + ","
                + Convert.ToInt32(GetCheckBoxChecked(crcStr10)).ToString() + ",\""
                + GetTextBoxText(String10).Replace(" ", "") + "\"";

                // The four timing values are only trimmed, never parsed, so any text in these
                // boxes is sent unchanged.
                cmdMail += "\r\n+DSCTIME:" + GetTextBoxText(textBox_Dsctime).Trim();
                cmdMail += "\r\n+ACKTIME:" + GetTextBoxText(Acktime).Trim();
                cmdMail += "\r\n+PORTTIME:" + GetTextBoxText(Porttime).Trim();
                cmdMail += "\r\n+RESTTIME:" + GetTextBoxText(resttime).Trim();

                return cmdMail;
            }
            catch (Exception z)
            {
                Printf("\r\n SErParmeterFunction" + z.Message.ToString());
                return ("OUTPUT ERROR " + z.Message.ToString());
            }
        }

        /// <summary>
        /// Resets the device selection state while thread th is suspended, then resumes th.
        /// Afterwards GoATModeFunction has no stored device to fall back on.
        /// </summary>
        void EuqipmentListClearfunction()
        {
            try
            {
                th.Suspend();
                // With CommandstrHead set to "", GoATModeFunction's path with no list selection
                // shows the prompt window instead of resending to an old device.
                CommandstrHead = "";
                EquipmentIndex = 0;
                EuqipmentList.Clear();
                // userEquipArry may be null here. Array.Clear resets each element to its default
                // value and keeps the array length.
                if (userEquipArry!=null)
                    System.Array.Clear(userEquipArry, 0, userEquipArry.Length);
                InitListViewFunction();
                number = 0;
                th.Resume();
            }
            catch (Exception e)
            {
                Printf("\r\n EuqipmentListClearfunction" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns true only when an "OK" reply is seen after "+++" is sent. A selected list row
        /// has priority over the stored CommandstrHead and EquipmentIndex. Most failure paths set
        /// strError and mark the device as failed. An exception during the send steps returns false
        /// without setting strError.
        /// </summary>
        bool GoATModeFunction(int x)
        {
            string cmdstr;
            if (GetListViewSelectedItemsCount(EuqipmentList) > 0)
            {
                int index = GetListViewSelectedItemsIndex(EuqipmentList, 0);
                // Guards against a list row that has no matching userEquipArry entry. The method
                // logs the case and returns false before any state changes.
                if (userEquipArry.Length <= index)
                {
                    Printf("\r\n GoATModeFunction userEquipArry.Length <= Index");
                    return false;
                }
                string secret = "";
                // For a device that needs a secret, a login dialog opens at this form's position.
                // The entered text is UTF-8 encoded and encrypted, and the first six bytes of the
                // result are stored in the device's secret buffer. Cancelling the dialog fails the
                // entry.
                if (userEquipArry[index].isNeedSecret)
                {
                    FrmLogin_460 form2 = new FrmLogin_460();
                    form2.TopMost = true;
                    form2.StartPosition = FormStartPosition.Manual;
                    form2.Location = this.Location;
                    form2.ShowDialog();
                    if (form2.DialogResult == DialogResult.OK)
                    {
                        secret = form2.secretStr;
                        UserAes128Encrypt userAes128Encrypt = new UserAes128Encrypt();
                        byte[] resultSecret;
                        // Without the device's key the entry is refused and nothing is sent.
                        try { userAes128Encrypt.Encrypt(System.Text.Encoding.UTF8.GetBytes(secret), out resultSecret); }
                        catch (InvalidOperationException) { strError = "\r\n【进入配置状态  失败：设备需要访问密钥】\r\n"; return false; }
                        // Both arrays must hold at least six bytes; this copy is outside the later
                        // try block.
                        Array.Copy(resultSecret, userEquipArry[index].secret, 6);
                    }
                    else
                        { strError = "\r\n【进入配置状态  失败】\r\n"; return false; }
                }
                // Storing the command head and index here lets later calls with nothing selected
                // reuse this device.
                CommandstrHead = userEquipArry[index].cmdStr;
                EquipmentIndex = index;

                // The type is taken from the device name, and "755" is tested before "754". The
                // layout change is posted with BeginInvoke, so this method can run off the UI
                // thread. Names that match neither type set deviceType back to its initial value.
                if (userEquipArry[index].name.Contains("755"))
                {
                    deviceType = DeviceType.DTU755;
                   
                    this.BeginInvoke((Action)(() => {
                        panel8.Size = new Size(406,79);    
                        panel21.Visible = false;
                        panel22.Visible = false;
                    }));
              
                }
                else if (userEquipArry[index].name.Contains("754"))
                {
                    deviceType = DeviceType.DTU754;
                  
                    this.BeginInvoke((Action)(() => {
                        panel8.Size = new Size(406, 52);
                        panel21.Visible = true;
                        panel22.Visible = true;
                    }));
      
                }
                else
                {
                    deviceType = 0x3e7;
                    this.BeginInvoke((Action)(() => {
                        panel8.Size = new Size(406, 52);
                        panel21.Visible = false;
                        panel22.Visible = false;
                    }));

                }
                try
                {
                    // The version comes from column 3, trimmed and with hyphens removed. For
                    // example, "1-0-5" becomes 105. Text that still fails to parse gives 0.
                    version = Convert.ToInt32(GetListViewSubItemsText(EuqipmentList, index, 3).Trim().Replace("-", ""));
                }
                catch (Exception)
                {
                    version = 0;
                }

                // A row with an empty column 2 is rejected before anything is sent. By then
                // deviceType, version, CommandstrHead and EquipmentIndex have already been
                // updated.
                if (GetListViewSubItemsText(EuqipmentList, index, 2) == "")
                {
                    strError = "\r\n【请选择具体设备】\r\n";
                    return false;
                }
                try
                {
                    // The sequence is: send "+++" and wait for "OK" with a timeout argument of
                    // 3500. If that fails, send "ATO" and, when it answers "OK", send "+++" again.
                    // Only a first-try success sets the progress bar to 50.
                    cmdstr = CommandstrHead + "+++";
                    SpecialSendHandle(cmdstr, userEquipArry[index].isNeedSecret, userEquipArry[index].secret);
                    {
                        if (AtCmdIsOK("OK", 3500))
                        {
                            Printf("\r\n【进入配置状态 成功】\r\n");
                            DisplayEquipmentMark(index, true);
                            ReviseProgressBarValue(50);
                            return true;
                        }
                        else
                        {
                            // On this path, ATO is always sent with the secret flag false.
                            cmdstr = CommandstrHead + "ATO";
                            SpecialSendHandle(cmdstr, false, userEquipArry[index].secret);
                            if (AtCmdIsOK("OK", 3500))
                            {
                                cmdstr = CommandstrHead + "+++";
                                SpecialSendHandle(cmdstr, userEquipArry[index].isNeedSecret, userEquipArry[index].secret);
                                if (AtCmdIsOK("OK", 3500))
                                {
                                    Printf("\r\n【进入配置状态 成功】\r\n");
                                    DisplayEquipmentMark(EquipmentIndex, true);
                                    return true;
                                }
                            }
                        }
                        {
                            // Reached when the first "+++", the "ATO" or the retried "+++" gets no
                            // "OK" reply.
                            strError = "\r\n【进入配置状态  失败】\r\n";
                            DisplayEquipmentMark(EquipmentIndex, false);
                            return false;
                        }
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                // With nothing selected, the stored head and index are reused. The retry differs
                // from the selected path: "ATO" carries the device's secret flag, and the second
                // "+++" goes through SendHandle without the secret. The progress bar is not
                // changed on this path.
                if (CommandstrHead != "")
                {
                    cmdstr = CommandstrHead + "+++";
                    SpecialSendHandle(cmdstr, userEquipArry[EquipmentIndex].isNeedSecret, userEquipArry[EquipmentIndex].secret);
                    {
                        if (AtCmdIsOK("OK", 3500))
                        {
                            Printf("\r\n【进入配置状态 成功】\r\n");
                            DisplayEquipmentMark(EquipmentIndex, true);
                            return true;
                        }
                        else
                        {

                            cmdstr = CommandstrHead + "ATO";
                            SpecialSendHandle(cmdstr, userEquipArry[EquipmentIndex].isNeedSecret, userEquipArry[EquipmentIndex].secret);
                            if (AtCmdIsOK("OK", 3500))
                            {
                                cmdstr = CommandstrHead + "+++";
                                SendHandle(cmdstr, false);
                                if (AtCmdIsOK("OK", 3500))
                                {
                                    Printf("\r\n【进入配置状态 成功】\r\n");
                                    DisplayEquipmentMark(EquipmentIndex, true);
                                    return true;
                                }
                            }

                        }
                        {
                            strError = "\r\n【进入配置状态  失败】\r\n";
                            DisplayEquipmentMark(EquipmentIndex, false);
                            return false;
                        }
                    }
                }
                else
                {
                    // Nothing is selected and no earlier device is stored. Prompt 7 is shown
                    // modally with StateIndex set to 1, and StateIndex is reset to 0 after the
                    // dialog closes. strError is left as it was.
                    PromptWindows window = new PromptWindows();
                    StaticGobalVariable.PromptIndex = 7;
                    StaticGobalVariable.StateIndex = 1;
                    window.StartPosition = FormStartPosition.CenterScreen;
                    window.ShowDialog();
                    StaticGobalVariable.StateIndex = 0;
                    return false;
                }
            }
        }

        /// <summary>
        /// Applies the wide layout. The net type handler posts this method through BeginInvoke when
        /// panel1 needs an invoke. Setting the same maximum and minimum size fixes the window size.
        /// </summary>
        void AsynchrounousWorkModeLinkage()
        {
            try
            {

                this.MaximumSize = new Size(772, 585);
                this.MinimumSize = new Size(772, 585);

                panel1.MaximumSize = new Size(762, 500);
                panel1.MinimumSize = new Size(762, 500);
            }
            catch (Exception e)
            {

                Printf("\r\n AsynchroumousWorkModeLinkage" + e.Message.ToString());

            }
        }

        /// <summary>
        /// Net type index groups: 1 and 3 hide the server address and port fields, and only 4
        /// enables the second server fields. Any index from 4 to 8 widens the form. Index 8 shows
        /// the HTTP panel, 9 shows the MQTT panel, and any other index shows panel12.
        /// </summary>
        private void ComboBox_NetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int x = GetComboBoxSelectedIndex(comboBox_NetType);
                if (x == 1 || x == 3)
                {

                    LoadTextBoxVisible(textBox_Sever_ip, false);
                    LoadTextBoxVisible(textBox_Sever_ip_port, false);
                    LoadLabelVisible(label12, false);
                    LoadLabelVisible(label13, false);
                    LoadLabelVisible(label38, false);
                }
                else
                {

                    LoadTextBoxVisible(textBox_Sever_ip, true);
                    LoadTextBoxVisible(textBox_Sever_ip_port, true);
                    LoadLabelVisible(label12, true);
                    LoadLabelVisible(label13, true);
                    LoadLabelVisible(label38, true);

                }

                if (x == 4)
                {
                    LoadTextBoxEnabled(textBox_Sever_ip2, true);
                    LoadTextBoxEnabled(textBox_Sever_ip_port2, true);
                    LoadTextBoxEnabled(textBox_local_IP_port2, true);
                }
                else
                {
                    LoadTextBoxEnabled(textBox_Sever_ip2, false);
                    LoadTextBoxEnabled(textBox_Sever_ip_port2, false);
                    LoadTextBoxEnabled(textBox_local_IP_port2, false);

                }
                // This handler only widens the form, never narrows it. For example, going from 5
                // back to 0 keeps the wide layout until DisplayAllParmeter_Click collapses it.
                if (x == 4 || x == 5 || x == 6 || x == 7 || x == 8)
                {
                    if (MoreInformationPanle_visible == false)
                    {
                        MoreInformationPanle_visible = true;

                        if (panel1.InvokeRequired)
                        {

                            panel1.BeginInvoke(new SpecialDelegate(AsynchrounousWorkModeLinkage));
                        }
                        else
                        {
                            // Does the same sizing as AsynchrounousWorkModeLinkage when already on
                            // panel1's thread.
                            this.MaximumSize = new Size(772, 585);
                            this.MinimumSize = new Size(772, 585);

                            panel1.MaximumSize = new Size(762, 500);
                            panel1.MinimumSize = new Size(762, 500);
                        }

                        // Highlights the basic information tab and sets tableIndex to 0, so the
                        // basic panel is the one shown after widening.
                        LoadLabelBackColor(LblBasicInfo, Color.LightSteelBlue);
                        LoadLabelBackColor(LblRegist, Color.White);
                        LoadLabelBackColor(LblModbus, Color.White);
                        LoadLabelBackColor(LblToolLog, Color.White);
                        LoadLabelBackColor(LblEquipment, Color.White);
                        tableIndex = 0;

                        LoadPanelVisiable(RegisterPanel, false);
                        LoadPanelVisiable(Modbuspanel, false);
                        LoadPanelVisiable(LogPanel, false);
                        LoadPanelVisiable(BasicPanel, true);

                        // MoreHelpButton is shown only when MyConvert.isUnmark is false.
                        if (!MyConvert.isUnmark)
                            LoadPictureBoxVisible(MoreHelpButton, true);
                        LoadPictureBoxImage(DisplayAllParmeter, Properties.Resources.收缩3);
                    }
                }
                if (x == 8)
                {
                    LoadPanelVisiable(panelHttpParameter, true);
                    LoadPanelVisiable(panel12, false);
                    LoadPanelVisiable(panelMqttParameter, false);
                }
                else if (x == 9)
                {
                    LoadPanelVisiable(panelHttpParameter, false);
                    LoadPanelVisiable(panel12, false);
                    LoadPanelVisiable(panelMqttParameter, true);
                }
                else
                {
                    LoadPanelVisiable(panelHttpParameter, false);
                    LoadPanelVisiable(panel12, true);
                    LoadPanelVisiable(panelMqttParameter, false);
                }
                // The cloud ID and password are editable only in the cloud modes 6 and 7, but
                // ConvertControlToString sends them in every mode.
                if (x == 6 || x == 7)
                {
                    LoadTextBoxEnabled(DTUCloudID, true);
                    LoadTextBoxEnabled(DTUPassword, true);

                }
                else
                {
                    LoadTextBoxEnabled(DTUCloudID, false);
                    LoadTextBoxEnabled(DTUPassword, false);
                }

            }
            catch (Exception z)
            {
                Printf("\r\n ComboBox_NetType_SelectedIndexChanged" + z.Message.ToString());
            }
        }


        /// <summary>
        /// Index 0 disables every registration control. Index 1 enables the mode and location boxes
        /// but not the data text and type. Index 2 enables all four. Any other index, such as -1
        /// with nothing selected, leaves the enabled states as they were.
        /// </summary>
        private void ComboBox_DTUID_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                switch (GetComboBoxSelectedIndex(comboBox_DTUID_mode))
                {
                    case 0://不发送
                        LoadComboBoxEnabled(RegisterMode, false);
                        LoadTextBoxEnabled(textBox_DTUID_data, false);
                        LoadComboBoxEnabled(rDataType, false);
                        LoadComboBoxEnabled(regisLocation, false);
                        break;
                    case 1:
                        LoadComboBoxEnabled(RegisterMode, true);
                        LoadTextBoxEnabled(textBox_DTUID_data, false);
                        LoadComboBoxEnabled(rDataType, false);
                        LoadComboBoxEnabled(regisLocation, true);
                        break;
                    case 2:
                        LoadComboBoxEnabled(RegisterMode, true);
                        LoadTextBoxEnabled(textBox_DTUID_data, true);
                        LoadComboBoxEnabled(rDataType, true);
                        LoadComboBoxEnabled(regisLocation, true);
                        break;


                }

            }
            catch (Exception z)
            {
                Printf("\r\n ComboBox_DTUID_mode_SelectedIndexChanged" + z.Message.ToString());
            }
        }

        /// <summary>
        /// Index 0 disables the heartbeat data, time and type controls, and index 1 enables them.
        /// Other indexes change nothing.
        /// </summary>
        private void HeartMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                switch (GetComboBoxSelectedIndex(HeartMode))
                {
                    case 0://不发送心跳包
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
            catch (Exception z)
            {
                Printf("\r\n HeartMode_SelectedIndexChanged" + z.Message.ToString());
            }
        }

        private void ModbusPollMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The index is read now, but PollEnLinkage applies it later on the combo box's
                // thread through BeginInvoke.
                ModbusPollMode.BeginInvoke(new DelegateInt(PollEnLinkage), new object[] { GetComboBoxSelectedIndex(ModbusPollMode) });
            }
            catch (Exception z)
            {
                Printf("\r\n pollEn_SelectedIndexChanged" + z.Message.ToString());
            }
        }


        /// <summary>
        /// Mode 0 disables the polling time and every slot control, including the enable boxes.
        /// Modes 1 and 2 enable the time and the enable boxes first; then each slot's text and CRC
        /// box follow that slot's enable box. Any other value changes nothing.
        /// </summary>
        void PollEnLinkage(int pollEn)
        {

            try
            {

                switch (pollEn)
                {
                    case 0:
                        LoadTextBoxEnabled(PollingTime, false);
                        SetAllPollStrEnabled(false);
                        SetAllPollStrEnEnabled(false);
                        break;
                    case 1:
                    case 2:
                        LoadTextBoxEnabled(PollingTime, true);
                        SetAllPollStrEnEnabled(true);
                        SetAllPollStrEnabledAsChecked();
                        break;

                }

            }
            catch (Exception z)
            {

                Printf("\r\n PollEnLinkage" + z.Message.ToString());
            }
        }


        /// <summary>
        /// Covers the CRC boxes and text boxes of all ten slots. The enable boxes are handled
        /// separately by SetAllPollStrEnEnabled.
        /// </summary>
        void SetAllPollStrEnabled(bool state)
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

            catch (Exception e)
            {
                Printf("\r\n SetAllPollStrEnabled" + e.Message.ToString());
            }

        }

        /// <summary>
        /// Each slot's text box and CRC box take the state of that slot's enable box, slot by slot
        /// from 1 to 10.
        /// </summary>
        void SetAllPollStrEnabledAsChecked()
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

                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr1, Str1En);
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

            catch (Exception e)
            {
                Printf("\r\n SetAllPollStrEnabledAsChecked" + e.Message.ToString());
            }

        }

        /// <summary>
        /// Covers only the ten enable boxes, so PollEnLinkage can turn them on while the slot
        /// contents follow their own checks.
        /// </summary>
        void SetAllPollStrEnEnabled(bool state)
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
            catch (Exception e)
            {
                Printf("\r\n SetAllPollStrEnabled" + e.Message.ToString());
            }

        }

        /// <summary>
        /// Keeps slot 1's text box and CRC box in step with its enable box each time the check
        /// state changes, using the same calls as SetAllPollStrEnabledAsChecked.
        /// </summary>
        private void Str1En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str1En, String1);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr1, Str1En);
            }
            catch (Exception z)
            {
                Printf("\r\n Str1En_CheckedChanged" + z.Message.ToString());
            }
        }

        /// <summary>
        /// Slots 2 to 10 repeat the slot 1 handler, each for its own enable box, text box and CRC
        /// box.
        /// </summary>
        private void Str2En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str2En, String2);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr2, Str2En);
            }
            catch (Exception z)
            {
                Printf("\r\n Str2En_CheckedChanged" + z.Message.ToString());
            }
        }

        private void Str3En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str3En, String3);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr3, Str3En);
            }
            catch (Exception z)
            {
                Printf("\r\n Str3En_CheckedChanged" + z.Message.ToString());
            }
        }

        private void Str4En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str4En, String4);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr4, Str4En);

            }
            catch (Exception z)
            {
                Printf("\r\n Str4En_CheckedChanged" + z.Message.ToString());
            }
        }

        private void Str5En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str5En, String5);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr5, Str5En);
            }
            catch (Exception z)
            {
                Printf("\r\n Str5En_CheckedChanged" + z.Message.ToString());
            }
        }

        private void Str6En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str6En, String6);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr6, Str6En);
            }
            catch (Exception z)
            {
                Printf("\r\n Str6En_CheckedChanged" + z.Message.ToString());
            }
        }

        private void Str7En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str7En, String7);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr7, Str7En);
            }
            catch (Exception z)
            {
                Printf("\r\n Str7En_CheckedChanged" + z.Message.ToString());
            }
        }

        private void Str8En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str8En, String8);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr8, Str8En);
            }
            catch (Exception z)
            {
                Printf("\r\n Str8En_CheckedChanged" + z.Message.ToString());
            }
        }

        private void Str9En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str9En, String9);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr9, Str9En);
            }
            catch (Exception z)
            {
                Printf("\r\n Str9En_CheckedChanged" + z.Message.ToString());
            }
        }

        private void Str10En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(Str10En, String10);
                LoadCheckBoxEnabledAsCheckBoxChecked(crcStr10, Str10En);
            }
            catch (Exception z)
            {
                Printf("\r\n Str10En_CheckedChanged" + z.Message.ToString());
            }
        }

        /// <summary>
        /// Does nothing while isThreadAlive is true. Otherwise it toggles between the wide 772 by
        /// 585 layout and the narrow 420 by 585 layout, and flips MoreInformationPanle_visible to
        /// match.
        /// </summary>
        private void DisplayAllParmeter_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            if (!MoreInformationPanle_visible)
            {
                MoreInformationPanle_visible = true;
                this.MaximumSize = new Size(772, 585);
                this.MinimumSize = new Size(772, 585);

                panel1.MaximumSize = new Size(762, 500);
                panel1.MinimumSize = new Size(762, 500);


                // Widening here also calls DisabledAllButton and brings BasicPanel to the front.
                // Unlike the net type handler, it leaves tableIndex unchanged.
                DisabledAllButton();

                BasicPanel.BringToFront();
                LoadLabelBackColor(LblBasicInfo, Color.LightSteelBlue);
                LoadLabelBackColor(LblRegist, Color.White);
                LoadLabelBackColor(LblModbus, Color.White);
                LoadLabelBackColor(LblToolLog, Color.White);
                LoadLabelBackColor(LblEquipment, Color.White);
                if (!MyConvert.isUnmark)
                    MoreHelpButton.Visible = true;
                this.DisplayAllParmeter.Image = global::TALVEBEX.Properties.Resources.收缩3;
                LoadPictureBoxVisible(pictureBox56, true);
                LoadPictureBoxVisible(pictureBox64, true);

            }

            else
            {
                // Collapsing hides pictureBox56 and pictureBox64 again and shows MoreHelpButton
                // unless MyConvert.isUnmark is set, as the widening branch does.
                MoreInformationPanle_visible = false;
                this.MaximumSize = new Size(420, 585);
                this.MinimumSize = new Size(420, 585);

                panel1.MinimumSize = new Size(410, 500);
                panel1.MaximumSize = new Size(410, 500);
                this.DisplayAllParmeter.Image = global::TALVEBEX.Properties.Resources.展开参数焦点;
                if (!MyConvert.isUnmark)
                    MoreHelpButton.Visible = true;
                LoadPictureBoxVisible(pictureBox56, false);
                LoadPictureBoxVisible(pictureBox64, false);
            }
        }
        /// <summary>
        /// Each help label sets StaticGobalVariable.PromptIndex before creating a modal
        /// PromptWindows. Labels 57 and 30 also pass a document address to the constructor.
        /// </summary>
        private void Label58_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 1;

            PromptWindows form2 = new PromptWindows();
            form2.ShowDialog();

        }

        private void Label57_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 2;

            PromptWindows form2 = new PromptWindows("https://www.vendor.example/gongju/LAN-460-UDP/DTU%E5%B7%A5%E4%BD%9C%E6%A8%A1%E5%BC%8Ftcpclient.pdf");
            form2.ShowDialog();
        }

        private void Label56_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 3;
            PromptWindows form2 = new PromptWindows();
            form2.ShowDialog();
        }

        private void Label30_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 4;
            PromptWindows form2 = new PromptWindows("https://www.vendor.example/gongju/LAN-460-UDP/DTU本地IP和端口.pdf");
            form2.ShowDialog();
        }

        private void Label54_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 5;
            PromptWindows form2 = new PromptWindows();
            form2.ShowDialog();
        }

        private void Label55_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 6;
            PromptWindows form2 = new PromptWindows();
            form2.ShowDialog();
        }

        private void Label60_Click(object sender, EventArgs e)
        {
            // Index 7 is the same prompt GoATModeFunction shows when no device is available. Here
            // StateIndex is left unchanged.
            StaticGobalVariable.PromptIndex = 7;
            PromptWindows form2 = new PromptWindows();
            form2.ShowDialog();
        }
    }
}
