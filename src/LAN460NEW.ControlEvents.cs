/*
 * Windows Forms event handlers and helpers for the LAN460NEW configuration form. Collapsible
 * section headers, work-mode and enable combo boxes, and poll-row check boxes show, hide, enable
 * or disable the related controls. Check boxes mirror their state into shared flags. A worker
 * thread writes the multicast MAC to the device through AT commands over the serial port, using
 * the isThreadAlive flag and the strError buffer. GetControl and RefreshControl move settings
 * between the controls and a LAN460NEWClass1 object, marshalling to the UI thread when called from
 * another thread. printInfo appends log text coloured by keywords in the message.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using TALVEBEX;
using static System.Collections.Specialized.BitVector32;
using System.Security.Cryptography.X509Certificates;

namespace TALVEBEX
{
    public partial class LAN460NEW : NormalFromClass
    {
        /// <summary>
        /// Starts the multicast-MAC write on a background thread, so the serial exchange, with its
        /// waits, runs off the UI thread.
        /// </summary>
        private void buttonMacMulCast_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent without an open port; the red message "未打开串口" is printed
                // instead.
                if (!isSerialPortOpen) { Printf("未打开串口\r\n"); return; }

                // isThreadAlive is set here and cleared only in SetMulCastMACFunction's finally
                // block. A second click while a write is running returns without starting another
                // thread.
                if (isThreadAlive == true) return;
                isThreadAlive = true ;
                // The new Thread is stored in myThread and started at once; this method does not
                // wait for it to finish.
                myThread = new Thread(SetMulCastMACFunction);
                myThread.Start();
            }
            catch (Exception E)
            {
                Printf(E.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Worker body for the multicast MAC write. It enters AT mode, sends AT+MULMAC with the
        /// text of macMulCast, then sends AT&amp;W. Each of the three steps must see its expected
        /// reply before the next one runs. A failed step appends its own message to strError and
        /// returns, so later commands are never sent. The finally block reports the single outcome.
        /// </summary>
        private void SetMulCastMACFunction()
        {
            try
            {
                // strError is shared form state. It is reset here so that text left by an earlier
                // run cannot make this run look failed.
                strError = "";
                // If AT mode cannot be entered, neither AT+MULMAC nor AT&W is written to the port.
                if (GoIntoAtMode() == false)
                {
                    strError += "\r\n未能进入配置状态\r\n\r\n设置组播 MAC地址失败\r\n";
                    return;
                }
                // The MAC text is sent as it stands in macMulCast, with no format check in this
                // method.
                SerialPortWrite("AT+MULMAC=" + GetTextBoxText(macMulCast), true);
                if (AtCmdIsOK("OK", 1500) == false)
                {
                    strError += "\r\n设置组播 MAC地址失败\r\n";
                    return;
                }
                // AT&W is sent only after AT+MULMAC answered "OK", so a rejected MAC is never
                // saved.
                SerialPortWrite("AT&W", true);
                if (AtCmdIsOK("OK", 1500) == false)
                {
                    strError += "\r\n保存失败\r\n";
                    return;
                }

            }
            catch (Exception E)
            {
                // The exception text is appended rather than assigned, so any step message already
                // in strError is kept ahead of it.
                strError = strError + "操作异常：" + E.ToString();
            }
            finally
            {
                // Success is reported in green only when no step appended a message. The text says
                // the new MAC takes effect after a restart. Otherwise the collected messages are
                // printed in red and strError is cleared for the next run.
                if (strError == "") { Printf("\r\n设置MAC成功\r\n重启生效\r\n", Color.Lime); }
                else { Printf(strError + "\r\n"); strError = ""; }
                // Cleared last, after the outcome is printed, so the button can start another
                // write only once this run has finished.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Tries two ways to bring the module into AT command mode and returns true when either
        /// works.
        /// </summary>
        private bool GointoAT()
        {
            // The escape sequence is written with false as the second argument, whereas the plain
            // AT probes below pass true.
            SerialPortWrite("+++", false);
            if (AtCmdIsOK("OK", 1000)) return true;
            else
            {
                // If "+++" got no "OK", a bare "AT" is sent. This path accepts only an "ERROR"
                // reply followed by a second "AT" that answers "OK". Any other pattern falls
                // through to false.
                SerialPortWrite("AT", true);
                Thread.Sleep(200);
                // The 200 ms sleep before each check leaves the module time to reply before
                // AtCmdIsOK is called.
                if (AtCmdIsOK("ERROR", 3000))
                {
                    SerialPortWrite("AT", true);
                    Thread.Sleep(200);
                    if (AtCmdIsOK("OK", 3000))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Toggles the serial-port settings panel. The bool field holds the current visibility and
        /// is flipped before it is applied.
        /// </summary>
        private void Button_comselect_Click_1(object sender, EventArgs e)
        {
            try
            {
                panelComportVisible = !panelComportVisible;
                LoadPanelVisiable(panel_comport, panelComportVisible);
            }
            catch (Exception E)
            {
                Printf("\r\n Button_comselect_Click" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Each header-label click below flips its label's text and its panel's visibility as a
        /// pair, so the header always matches its panel.
        /// </summary>
        private void DeviceLable_Click(object sender, EventArgs e)//设备参数
        {
            ReverseLabelText(DeviceLable);
            ReversePanelVisiable(panel1);
        }

        private void label23_Click(object sender, EventArgs e)//网络参数
        {
            ReverseLabelText(label23);
            ReversePanelVisiable(panel6);
        }
        /// <summary>
        /// Although the handler is named label39_Click, it toggles labelLocalNet and panelLocalNet.
        /// </summary>
        private void label39_Click(object sender, EventArgs e)//局域网
        {
            ReverseLabelText(labelLocalNet);
            ReversePanelVisiable(panelLocalNet);
        }

        private void label40_Click(object sender, EventArgs e)//客户端
        {
            ReverseLabelText(labelClient);
            ReversePanelVisiable(panelClient);
        }
        private void label2_Click(object sender, EventArgs e)//服务器
        {
            ReverseLabelText(labelServer);
            ReversePanelVisiable(panelServer);
        }
        private void label48_Click(object sender, EventArgs e)//双服务器
        {
            ReverseLabelText(labelDoubleServer);
            ReversePanelVisiable(panelDoubleServer);
        }

        private void label14_Click(object sender, EventArgs e)//云透传
        {
            ReverseLabelText(labelCloud);
            ReversePanelVisiable(panelCloud);
        }

        private void label27_Click(object sender, EventArgs e)//HTTP
        {
            ReverseLabelText(labelHttp);
            ReversePanelVisiable(panelHttp);
        }

        private void label28_Click(object sender, EventArgs e)//modbus网关
        {
            ReverseLabelText(label28);
            ReversePanelVisiable(panel28);
        }

        private void label60_Click(object sender, EventArgs e)//分包组包
        {
            ReverseLabelText(label60);
            ReversePanelVisiable(panel31);
        }

        private void label66_Click(object sender, EventArgs e)//注册心跳
        {
            ReverseLabelText(label66);
            ReversePanelVisiable(panel34);
        }

        private void label67_Click(object sender, EventArgs e)//轮询
        {
            ReverseLabelText(label67);
            ReversePanelVisiable(panel37);
        }

        private void label16_Click(object sender, EventArgs e)//TCP特性
        {
            ReverseLabelText(label16);
            ReversePanelVisiable(panel38);
        }


        /// <summary>
        /// Same label-and-panel toggle for label69 and panel47.
        /// </summary>
        private void label69_Click(object sender, EventArgs e)
        {
            ReverseLabelText(label69);
            ReversePanelVisiable(panel47);
        }



        /// <summary>
        /// Shows or hides the server section, meaning both panelServer and its header panel, and
        /// sets the header prefix. "- " marks the section as expanded and "+ " as collapsed. The
        /// four methods below follow the same pattern for the client, dual-server, cloud and HTTP
        /// sections.
        /// </summary>
        private void ServerParmeterLinkage(bool state)
        {
            try
            {
                // true opens the section; false hides both panels and leaves the "+" text ready
                // for when the header is shown again.
                if (state == true)
                {
                    LoadPanelVisiable(panelServer, true);
                    LoadPanelVisiable(panelLabelServer, true);
                    LoadLabelText(labelServer, "- 服务器参数");
                }
                else
                {
                    LoadPanelVisiable(panelServer, false);
                    LoadPanelVisiable(panelLabelServer, false);
                    LoadLabelText(labelServer, "+ 服务器参数");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n SaveParmeterLinkage" + E.Message.ToString());
            }
        }

        private void NetParmeterLinkage(bool state)
        {
            try
            {
                if (state == true)
                {
                    LoadPanelVisiable(panelClient, true);
                    LoadPanelVisiable(panelLabelClient, true);
                    LoadLabelText(labelClient, "- 客户端参数");
                }
                else
                {
                    LoadPanelVisiable(panelClient, false);
                    LoadPanelVisiable(panelLabelClient, false);
                    LoadLabelText(labelClient, "+ 客户端参数");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n NetParmeterLinkage" + E.Message.ToString());
            }
        }
        private void DoubleClientParmeter(bool state)
        {
            try
            {
                if (state == true)
                {
                    LoadPanelVisiable(panelDoubleServer, true);
                    LoadPanelVisiable(panelLabelDoubleServer, true);
                    LoadLabelText(labelDoubleServer, "- 双服务器参数");
                }
                else
                {
                    LoadPanelVisiable(panelDoubleServer, false);
                    LoadPanelVisiable(panelLabelDoubleServer, false);
                    LoadLabelText(labelDoubleServer, "+ 双服务器参数");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n DoubleClientParmeter" + E.Message.ToString());
            }
        }
        private void CloudParmter(bool state)
        {
            try
            {
                if (state == true)
                {
                    LoadPanelVisiable(panelCloud, true);
                    LoadPanelVisiable(panelLabelCloud, true);
                    LoadLabelText(labelCloud, "- 透传云参数");
                }
                else
                {
                    LoadPanelVisiable(panelCloud, false);
                    LoadPanelVisiable(panelLabelCloud, false);
                    LoadLabelText(labelCloud, "+ 透传云参数");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n CloudParmter" + E.Message.ToString());
            }
        }
        private void HttpParmter(bool state)
        {
            try
            {
                if (state == true)
                {
                    LoadPanelVisiable(panelHttp, true);
                    LoadPanelVisiable(panelLabelHttp, true);
                    LoadLabelText(labelHttp, "- HTTP参数");
                }
                else
                {
                    LoadPanelVisiable(panelHttp, false);
                    LoadPanelVisiable(panelLabelHttp, false);
                    LoadLabelText(labelHttp, "+ HTTP参数");
                }
            }
            catch (Exception E)
            {
                Printf("\r\n HttpParmeter" + E.Message.ToString());
            }
        }


        /// <summary>
        /// Shows the one parameter section that belongs to the chosen work mode and hides the other
        /// four.
        /// </summary>
        private void WorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An index outside 0 to 8, such as -1 when nothing is selected, matches no case,
                // and the sections keep their current state.
                switch (GetComboBoxSelectedIndex(WorkMode))
                {
                    // Modes 0, 2 and 5 use the client section.
                    case 0: case 2: case 5: NetParmeterLinkage(true); ServerParmeterLinkage(false); DoubleClientParmeter(false); CloudParmter(false); HttpParmter(false); break;
                    // Modes 1 and 3 use the server section.
                    case 1: case 3: NetParmeterLinkage(false); ServerParmeterLinkage(true); DoubleClientParmeter(false); CloudParmter(false); HttpParmter(false); break;
                    // Mode 4 uses the dual-server section.
                    case 4: NetParmeterLinkage(false); ServerParmeterLinkage(false); DoubleClientParmeter(true); CloudParmter(false); HttpParmter(false); break;
                    // Modes 6 and 7 use the cloud section.
                    case 6: case 7: NetParmeterLinkage(false); ServerParmeterLinkage(false); DoubleClientParmeter(false); CloudParmter(true); HttpParmter(false); break;
                    // Mode 8 uses the HTTP section.
                    case 8: NetParmeterLinkage(false); ServerParmeterLinkage(false); DoubleClientParmeter(false); CloudParmter(false); HttpParmter(true); break;
                }
            }
            catch (Exception E)
            {
                Printf("\r\n WorkMode_SelectedIndexChanged" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Logs to textBox_comrev in the given colour. The single-argument overload below always
        /// logs in red.
        /// </summary>
        private void Printf(string Str, Color color)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Str, color);
            }
            catch (Exception E)
            {
                // A failure while logging is shown in a MessageBox, not passed back to Printf, so
                // a broken log box cannot call itself again.
                MessageBox.Show("\r\n Printf" + E.Message.ToString());
            }
        }

        private void Printf(string Data)
        {
            try
            {
                AddRichTextBoxText(textBox_comrev, Data, Color.Red);
            }
            catch (Exception E)
            {
                MessageBox.Show("\r\n Printf" + E.Message.ToString());
            }
        }

        /// <summary>
        /// The index is read now, but DhcpLinkage is posted with BeginInvoke. It runs on the combo
        /// box's thread after this handler returns, and the same happens in the other enable
        /// handlers below.
        /// </summary>
        private void ComboBoxDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBoxDHCP.BeginInvoke(new NormalFromClass.DelegateInt(DhcpLinkage), new object[] { GetComboBoxSelectedIndex(ComboBoxDHCP) });
            }
            catch (Exception E)
            {
                Printf("\r\n ComboBoxDHCP_SelectedIndexChanged" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Enables or disables the local IP, gateway, DNS and subnet boxes as a group.
        /// </summary>
        private void DhcpLinkage(int SelectedIndex)
        {
            try
            {
                switch (SelectedIndex)
                {
                    // Index 1 greys out all four address fields.
                    case 1:
                        LoadTextBoxEnabled(lIp, false);
                        LoadTextBoxEnabled(gw, false);
                        LoadTextBoxEnabled(dns, false);
                        LoadTextBoxEnabled(sub, false); 
                        break;
                    // Index 0 makes all four editable again. Any other index leaves them as they
                    // are.
                    case 0:
                        LoadTextBoxEnabled(lIp, true);
                        LoadTextBoxEnabled(gw, true);
                        LoadTextBoxEnabled(dns, true);
                        LoadTextBoxEnabled(sub, true);
                        break;
                }
            }
            catch (Exception E)
            {
                Printf("\r\n DhcpLinkage" + E.Message.ToString());
            }
        }

        private void regisEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                regisEn.BeginInvoke(new NormalFromClass.DelegateInt(RegisLinkage), new object[] { GetComboBoxSelectedIndex(regisEn) });
            }
            catch (Exception E)
            {
                Printf("\r\n regisEn_SelectedIndexChanged" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Sets which of the three registration controls are editable, step by step as the index
        /// grows.
        /// </summary>
        private void RegisLinkage(int regisEn)
        {
            try
            {
                switch (regisEn)
                {
                    // Index 0 disables all three registration controls.
                    case 0:
                        LoadComboBoxEnabled(sendMode, false); 
                        LoadComboBoxEnabled(rDataType, false);
                        LoadComboBoxEnabled(regisData, false);
                        break;
                    // Index 1 enables only sendMode; the data type and data stay disabled.
                    case 1: 
                        LoadComboBoxEnabled(sendMode,true);
                        LoadComboBoxEnabled(rDataType, false); 
                        LoadComboBoxEnabled(regisData, false);
                        break;
                    // Index 2 enables all three. Other indices change nothing.
                    case 2:
                        LoadComboBoxEnabled(sendMode, true);
                        LoadComboBoxEnabled(rDataType, true);
                        LoadComboBoxEnabled(regisData, true);
                        break;
                }
            }
            catch (Exception E)
            {
                Printf("\r\n RegisLinkage" + E.Message.ToString());
            }
        }

        private void heartEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            { 
                heartEn.BeginInvoke(new NormalFromClass.DelegateInt(HeartLinkage), new object[] { GetComboBoxSelectedIndex(heartEn) });
            }
            catch (Exception E)
            {
                Printf("\r\n heartEn_SelectedIndexChanged" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Index 0 disables the heartbeat type, time and data controls; index 1 enables all three.
        /// Other indices change nothing.
        /// </summary>
        private void HeartLinkage(int heartEn)
        {
            try
            {
                switch (heartEn)
                {
                    case 0:
                        LoadComboBoxEnabled(hDataType, false);
                        LoadComboBoxEnabled(heartTime, false);
                        LoadComboBoxEnabled(heartData, false);
                        break;
                    case 1: 
                        LoadComboBoxEnabled(hDataType, true);
                        LoadComboBoxEnabled(heartTime, true);
                        LoadComboBoxEnabled(heartData, true);
                        break;
                }
            }
            catch (Exception E)
            {
                Printf("\r\n HeartLinkage" + E.Message.ToString());
            }
        }

        private void pollEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                pollEn.BeginInvoke(new NormalFromClass.DelegateInt(PollEnLinkage), new object[] { GetComboBoxSelectedIndex(pollEn) });
            }
            catch (Exception E)
            {
                Printf("\r\n pollEn_SelectedIndexChanged" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Switches the polling controls between fully off and per-row enabled.
        /// </summary>
        private void PollEnLinkage(int pollEn)
        {
            try
            {
                switch (pollEn)
                {
                    // Off: the poll time, every row's enable box, and every row's string and crc
                    // box are disabled, whatever the boxes are checked as.
                    case 0: 
                        LoadComboBoxEnabled(pollTime, false); 
                        SetAllPollStrEnabled(false);
                        SetAllPollStrEnEnabled(false);
                        break;
                    // On: the poll time and the ten enable boxes become editable. Each row's
                    // string and crc box then follow that row's check state, so rows that are
                    // unchecked stay disabled.
                    case 1:
                        LoadComboBoxEnabled(pollTime, true);
                        SetAllPollStrEnEnabled(true);
                        SetAllPollStrEnabledAsChecked();
                        break;
                }
            }
            catch (Exception E)
            {
                Printf("\r\n PollEnLinkage" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Enables or disables the ten row check boxes str1En to str10En.
        /// </summary>
        private void SetAllPollStrEnEnabled(bool state)
        {
            try
            {
                LoadCheckBoxEnabled(str1En, state);
                LoadCheckBoxEnabled(str2En, state);
                LoadCheckBoxEnabled(str3En, state);
                LoadCheckBoxEnabled(str4En, state);
                LoadCheckBoxEnabled(str5En, state);
                LoadCheckBoxEnabled(str6En, state);
                LoadCheckBoxEnabled(str7En, state);
                LoadCheckBoxEnabled(str8En, state);
                LoadCheckBoxEnabled(str9En, state);
                LoadCheckBoxEnabled(str10En, state);
            }
            catch (Exception E)
            {
                Printf("\r\n SetAllPollStrEnabled" + E.Message.ToString());
            }
        }
        /// <summary>
        /// Enables or disables all ten crc boxes and all ten string boxes in one pass.
        /// </summary>
        private void SetAllPollStrEnabled(bool state)
        {
            try
            {
                LoadCheckBoxEnabled(crc1, state);
                LoadCheckBoxEnabled(crc2, state);
                LoadCheckBoxEnabled(crc3, state);
                LoadCheckBoxEnabled(crc4, state);
                LoadCheckBoxEnabled(crc5, state);
                LoadCheckBoxEnabled(crc6, state);
                LoadCheckBoxEnabled(crc7, state);
                LoadCheckBoxEnabled(crc8, state);
                LoadCheckBoxEnabled(crc9, state);
                LoadCheckBoxEnabled(crc10, state);
                LoadTextBoxEnabled(str1, state);
                LoadTextBoxEnabled(str2, state);
                LoadTextBoxEnabled(str3, state);
                LoadTextBoxEnabled(str4, state);
                LoadTextBoxEnabled(str5, state);
                LoadTextBoxEnabled(str6, state);
                LoadTextBoxEnabled(str7, state);
                LoadTextBoxEnabled(str8, state);
                LoadTextBoxEnabled(str9, state);
                LoadTextBoxEnabled(str10, state);
            }
            catch (Exception E)
            {
                Printf("\r\n SetAllPollStrEnabled" + E.Message.ToString());
            }
        }

        /// <summary>
        /// For rows 1 to 10, the string text box and the crc box follow the row's strNEn check box.
        /// Row N's box drives only row N's controls.
        /// </summary>
        private void SetAllPollStrEnabledAsChecked()
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str1En, str1);
                LoadTextBoxEnabledAsChecked(str2En, str2);
                LoadTextBoxEnabledAsChecked(str3En, str3);
                LoadTextBoxEnabledAsChecked(str4En, str4);
                LoadTextBoxEnabledAsChecked(str5En, str5);
                LoadTextBoxEnabledAsChecked(str6En, str6);
                LoadTextBoxEnabledAsChecked(str7En, str7);
                LoadTextBoxEnabledAsChecked(str8En, str8);
                LoadTextBoxEnabledAsChecked(str9En, str9);
                LoadTextBoxEnabledAsChecked(str10En, str10);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc1, str1En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc2, str2En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc3, str3En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc4, str4En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc5, str5En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc6, str6En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc7, str7En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc8, str8En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc9, str9En);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc10, str10En);
            }
            catch (Exception E)
            {
                Printf("\r\n SetAllPollStrEnabledAsChecked" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Copies the check box into needHexSend. The four handlers below keep isHexDisplay,
        /// needDataSource, needCrc16Check and addNewLine in step with their boxes in the same way.
        /// </summary>
        private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                needHexSend = GetCheckBoxChecked(SendDataFormatIsHex);
            }
            catch (Exception E)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + E.Message.ToString());
            }
        }

        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                isHexDisplay = GetCheckBoxChecked(HEXDisplay);
            }
            catch (Exception E)
            {
                Printf("\r\n HEXDisplay_CheckedChanged" + E.Message.ToString());
            }
        }

        private void DataSource_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                needDataSource = GetCheckBoxChecked(DataSource);
            }
            catch (Exception E)
            {
                Printf("\r\n DataSource " + E.Message.ToString());
            }
        }

        private void CRC16Enable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                needCrc16Check = GetCheckBoxChecked(CRC16Enable);
            }
            catch (Exception E)
            {
                Printf("\r\n CRC16Enable_CheckedChanged " + E.Message.ToString());
            }
        }

        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                addNewLine = GetCheckBoxChecked(checkBox_newline);
            }
            catch (Exception E)
            {
                Printf("\r\n AddNewLine" + E.Message.ToString());
            }
        }

   

        /// <summary>
        /// When a row is ticked or unticked, that row's string and crc boxes are brought into line
        /// with it, just as SetAllPollStrEnabledAsChecked does for one row.
        /// </summary>
        private void str1En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str1En, str1);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc1, str1En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr1En-CheckChanged" + E.Message.ToString());
            }
        }
        private void str2En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str2En, str2);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc2, str2En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr2En-CheckChanged" + E.Message.ToString());
            }
        }
        private void str3En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str3En, str3);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc3, str3En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr3En-CheckChanged" + E.Message.ToString());
            }
        }
        private void str4En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str4En, str4);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc4, str4En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr4En-CheckChanged" + E.Message.ToString());
            }
        }
        private void str5En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str5En, str5);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc5, str5En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr5En-CheckChanged" + E.Message.ToString());
            }
        }
        private void str6En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str6En, str6);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc6, str6En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr6En-CheckChanged" + E.Message.ToString());
            }
        }
        private void str7En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str7En, str7);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc7, str7En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr7En-CheckChanged" + E.Message.ToString());
            }
        }
        private void str8En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str8En, str8);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc8, str8En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr8En-CheckChanged" + E.Message.ToString());
            }
        }
        private void str9En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str9En, str9);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc9, str9En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr9En-CheckChanged" + E.Message.ToString());
            }
        }
        private void str10En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str10En, str10);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc10, str10En);
            }
            catch (Exception E)
            {
                Printf("\r\nstr10En-CheckChanged" + E.Message.ToString());
            }
        }


        /// <summary>
        /// Shows or hides uartPacketTime and its two labels together, based on the packet combo
        /// box.
        /// </summary>
        private void comboBoxUartPacket_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected index is turned into a show/hide flag by MyConvert.IntToBool, and
                // that flag is used for all three controls.
                Boolean boolFlag = MyConvert.IntToBool(GetComboBoxSelectedIndex(comboBoxUartPacket));
                LoadLabelVisible(label39, boolFlag);
                LoadComboBoxVisible(uartPacketTime, boolFlag);
                LoadLabelVisible(label40, boolFlag);
            }
            catch (Exception E)
            {
                Printf("\r\n comboBOxUartPacket_SelectedIndexChanged" + E.Message.ToString());
            }
        }

        /// <summary>
        /// Appends str to the log box and colours the new text by keywords found in it.
        /// </summary>
        public void printInfo(string str)
        {
            // If called from a thread other than the log box's, the call is re-entered through
            // Invoke. Invoke waits for the UI thread, so the caller's messages are appended in the
            // order they were sent.
            if (textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate d = new PrintInfodelegate(printInfo);
                this.Invoke(d, new object[] { str });
            }
            else
            {
                // Coloured messages get 11-point bold monospace; plain ones are changed to 9-point
                // below.
                Font thisEventFont = new System.Drawing.Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);
                // The start is taken before AppendText, so the selection covers only the new text.
                // For example, with 10 characters already present, a 5-character message selects
                // positions 10 to 14.
                int startIndex = textBox_comrev.Text.Length;
                textBox_comrev.AppendText(str);
                textBox_comrev.Select(startIndex, str.Length);
                Color thisEventColor = Color.DarkGray;
                // Checks run in order, so the first match wins. Text containing "成功" is green even
                // if it also contains a failure word such as "失败"; "异常" and "错误" also give red,
                // and "警告" or "提示" give orange.
                if (str.Contains("成功") == true)
                {
                    thisEventColor = Color.Green;
                }
                else if (str.Contains("失败") == true || str.Contains("异常") == true || str.Contains("错误") == true)
                {
                    thisEventColor = Color.Red;
                }
                else if (str.Contains("警告") == true || str.Contains("提示") == true)
                {
                    thisEventColor = Color.Orange;
                }
                else
                {
                    // Text with none of the keywords stays dark gray and uses the smaller 9-point
                    // font.
                    thisEventFont = new System.Drawing.Font(FontFamily.GenericMonospace, 9, System.Drawing.FontStyle.Bold);
                }
                // The colour is applied to the current selection, and the same range is selected
                // again before the font is set.
                textBox_comrev.SelectionColor = thisEventColor;
                textBox_comrev.Select(startIndex, str.Length);
                textBox_comrev.SelectionFont = thisEventFont;
                textBox_comrev.Update();
            }
        }
       
        /// <summary>
        /// Reads every setting control into the publicFunction field and returns that field. Combo
        /// boxes store SelectedIndex, which is -1 when nothing is selected. Text boxes store their
        /// raw Text and check boxes store Checked. It reads control properties directly, so callers
        /// on other threads go through GetControl.
        /// </summary>
        private LAN460NEWClass1 GetControlFunction()
        {
            publicFunction.baudRate = baudRate.SelectedIndex;
            publicFunction.dataLen = dataLen.SelectedIndex;
            publicFunction.stopBit = stopBit.SelectedIndex;
            publicFunction.parity = parity.SelectedIndex;
            publicFunction.comboBoxUartPacket = comboBoxUartPacket.SelectedIndex;

            publicFunction.WorkMode = WorkMode.SelectedIndex;
            publicFunction.ComboBoxDHCP = ComboBoxDHCP.SelectedIndex;
            publicFunction.keepServerAlive = keepServerAlive.SelectedIndex;
            publicFunction.method = method.SelectedIndex;
            publicFunction.linkMode = linkMode.SelectedIndex;
            publicFunction.isReturnHead = isReturnHead.SelectedIndex;

            publicFunction.regisEn = regisEn.SelectedIndex;
            publicFunction.sendMode = sendMode.SelectedIndex;
            publicFunction.rDataType = rDataType.SelectedIndex;
            publicFunction.heartEn = heartEn.SelectedIndex;
            publicFunction.hDataType = hDataType.SelectedIndex;
            publicFunction.netState = netState.SelectedIndex;

            publicFunction.startState = startState.SelectedIndex;
            publicFunction.restartLogState = restartLogState.SelectedIndex;
            publicFunction.CboCIPHead = CboCIPHead.SelectedIndex;
            publicFunction.tcpModbusEn = tcpModbusEn.SelectedIndex;

            publicFunction.pollEn = pollEn.SelectedIndex;
            // From here on, values are stored as the unparsed Text of each box. Any checking of
            // numbers, addresses or ports is left to whoever reads publicFunction.
            publicFunction.uartPacketTime = uartPacketTime.Text;
            publicFunction.lIp = lIp.Text;
            publicFunction.gw = gw.Text;
            publicFunction.dns = dns.Text;
            publicFunction.sub = sub.Text;
            publicFunction.mac = mac.Text;
            publicFunction.rClientTargetIp = rClientTargetIp.Text;
            publicFunction.rClientAnalyseIp = rClientAnalyseIp.Text;

            publicFunction.rClientPort = rClientPort.Text;
            publicFunction.lClientPort = lClientPort.Text;
            publicFunction.macMulCast = macMulCast.Text;
            publicFunction.relinkTime = relinkTime.Text;
            publicFunction.lServerPort = lServerPort.Text;

            publicFunction.rDoubleTargetIP1 = rDoubleTargetIP1.Text;
            publicFunction.rDoubleAnalyseIp1 = rDoubleAnalyseIp1.Text;

            publicFunction.rDoublePort1 = rDoublePort1.Text;
            publicFunction.lDoublePort1 = lDoublePort1.Text;

            publicFunction.rDoubleTarget2 = rDoubleTarget2.Text;
            publicFunction.rDoubleAnalyseIp2 = rDoubleAnalyseIp2.Text;
            publicFunction.rDoublePort2 = rDoublePort2.Text;

            publicFunction.lDoublePort2 = lDoublePort2.Text;

            publicFunction.cloudId = cloudId.Text;
            publicFunction.cloudPassword = cloudPassword.Text;
            publicFunction.lCloudPort = lCloudPort.Text;

            publicFunction.rHttpTarget = rHttpTarget.Text;
            publicFunction.rHttpTargetAnalyseIp = rHttpTargetAnalyseIp.Text;
            publicFunction.rHttpPort = rHttpPort.Text;
            publicFunction.lHttpPort = lHttpPort.Text;
            publicFunction.rHttpPath = rHttpPath.Text;
            publicFunction.httpHead = httpHead.Text;

            publicFunction.regisData = regisData.Text;
            publicFunction.heartData = heartData.Text;
            publicFunction.heartTime = heartTime.Text;
            publicFunction.dsctime = dsctime.Text;
            publicFunction.acktime = acktime.Text;
            publicFunction.porttime = porttime.Text;
            publicFunction.resttime = resttime.Text;
            publicFunction.version = version.Text;

            publicFunction.pollTime = pollTime.Text;
            publicFunction.str1 = str1.Text;
            publicFunction.str2 = str2.Text;
            publicFunction.str3 = str3.Text;
            publicFunction.str4 = str4.Text;
            publicFunction.str5 = str5.Text;
            publicFunction.str6 = str6.Text;
            publicFunction.str7 = str7.Text;
            publicFunction.str8 = str8.Text;
            publicFunction.str9 = str9.Text;
            publicFunction.str10 = str10.Text;
            // Each poll row stores its enable flag and its crc flag. The row's string, stored
            // above, is stored whatever these flags are.
            publicFunction.str1En = str1En.Checked;
            publicFunction.crc1 = crc1.Checked;

            publicFunction.str2En = str2En.Checked;
            publicFunction.crc2 = crc2.Checked;
            publicFunction.str3En = str3En.Checked;
            publicFunction.crc3 = crc3.Checked;
            publicFunction.str4En = str4En.Checked;
            publicFunction.crc4 = crc4.Checked;

            publicFunction.str5En = str5En.Checked;
            publicFunction.crc5 = crc5.Checked;
            publicFunction.str6En = str6En.Checked;
            publicFunction.crc6 = crc6.Checked;
            publicFunction.str7En = str7En.Checked;
            publicFunction.crc7 = crc7.Checked;

            publicFunction.str8En = str8En.Checked;
            publicFunction.crc8 = crc8.Checked;
            publicFunction.str9En = str9En.Checked;
            publicFunction.crc9 = crc9.Checked;
            publicFunction.str10En = str10En.Checked;
            publicFunction.crc10 = crc10.Checked;

            // The same publicFunction object is returned on every call. It holds only the values
            // read by the most recent call.
            return publicFunction;
        }

        /// <summary>
        /// Returns the current settings from any thread. Off the UI thread, it posts
        /// GetControlFunction to the UI thread and waits for its result.
        /// </summary>
        public LAN460NEWClass1 GetControl()
        {
            if (this.InvokeRequired)
            {
                // EndInvoke blocks until the posted delegate has run on the UI thread and returns
                // its value. That value is cast back to LAN460NEWClass1.
                IAsyncResult result = this.BeginInvoke(new DelegateGetLAN460NEWClass1(GetControlFunction));
                   return (LAN460NEWClass1)this.EndInvoke(result);
            }
            else
            {
                return GetControlFunction();
            }
        }
        /// <summary>
        /// Pushes a settings object into the controls through RefreshControlFunction, on the UI
        /// thread.
        /// </summary>
        public void RefreshControl(LAN460NEWClass1 pfclass)
        {
            if (this.InvokeRequired)
            {
                // Unlike GetControl, this posts with BeginInvoke and does not wait. A caller on
                // another thread gets control back before the controls have been updated.
                BeginInvoke(new LAN460NEW.DelegateLAN460NEWClass1(RefreshControlFunction), new object[] { pfclass });
            }
            else
            {
                RefreshControlFunction(pfclass);
            }
        }
        
    }
}
