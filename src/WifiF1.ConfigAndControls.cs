/*
 * Runs the WiFi module configuration form. Its event handlers enable or disable address fields and
 * show or hide the cloud, HTTP and MQTT sections according to the DHCP, WiFi mode and network mode
 * choices. They also keep the STA and AP SSID and password boxes in step, and fold or unfold
 * section panels when a header box is clicked. Serial commands run on a worker thread started from
 * a button. The shared isThreadAlive flag allows one such operation at a time, and the shared
 * strError string collects failure text that each worker prints and clears in its finally block.
 * printInfo appends log text from any thread, GetControl snapshots every control into the shared
 * publicFunction object, and RefreshControl pushes such an object back to the controls on the UI
 * thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO.Ports;
using Microsoft.Win32;


namespace TALVEBEX
{
    public partial class WifiF1 : NormalFromClass
    {
        /// <summary>
        /// Hands the station-side DHCP change to DHCPEnabledChangeSTA, which also looks at the
        /// wifimode selection.
        /// </summary>
        private void DHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            DHCPEnabledChangeSTA();
        }

        private void DHCP1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DHCPEnabledChangeAP();
        }
        /// <summary>
        /// Enables or disables entries 1 to 4 of STA.LocalNet; entry 0 is never touched. Index 1 in
        /// either DHCP or wifimode disables them. DHCP index 0 with wifimode not 1 enables them.
        /// Any other DHCP index, such as -1 when nothing is selected, leaves them as they were.
        /// Example: DHCP=0 and wifimode=1 takes the first branch, so the fields stay disabled even
        /// though DHCP index is 0.
        /// </summary>
        private void DHCPEnabledChangeSTA()
        {
            int i = 0;
            if (DHCP.SelectedIndex == 1 || wifimode.SelectedIndex == 1)
            {
                // The loop reaches index 4, so LocalNet needs at least five entries or an
                // IndexOutOfRangeException leaves the handler.
                for (i = 1; i < 5; i++)
                {
                    STA.LocalNet[i].Enabled = false;
                }
            }
            else if (DHCP.SelectedIndex == 0)
            {
                for (i = 1; i < 5; i++)
                {
                    STA.LocalNet[i].Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same rule as DHCPEnabledChangeSTA, applied to the AP page: DHCP1 and wifimode1 decide
        /// the state of entries 1 to 4 of AP.LocalNet.
        /// </summary>
        private void DHCPEnabledChangeAP()
        {
            int i = 0;
            if (DHCP1.SelectedIndex == 1 || wifimode1.SelectedIndex == 1)
            {
                for (i = 1; i < 5; i++)
                {
                    AP.LocalNet[i].Enabled = false;
                }
            }
            else if (DHCP1.SelectedIndex == 0)
            {
                for (i = 1; i < 5; i++)
                {
                    AP.LocalNet[i].Enabled = true;
                }
            }
        }

        /// <summary>
        /// BeginInvoke queues STANETWorkModeChange on the UI thread to run after this handler
        /// returns rather than inside it; the AP handler below runs its update directly.
        /// </summary>
        private void NetWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            NetWorkMode.BeginInvoke(new delegatevoid(STANETWorkModeChange));
        }

        private void NetWorkMode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            APNETWorkModeChange();
        }

        /// <summary>
        /// Acts only when wifimode index is 0; otherwise nothing changes. Each recognised
        /// NetWorkMode index enables a set of STA.TargetNet entries, shows at most one group of
        /// section headers and panels, and sets flowLayoutPanel1's height to fit. Index 0 or 2
        /// gives 547, index 4 or 5 the cloud panel and 650, index 6 the HTTP panel and 720, and
        /// index 7 the three MQTT panels and 1205. Indices 1 and 3, and any other value, match no
        /// branch and keep the previous layout. TargetNet[0] and [4] are never changed here.
        /// </summary>
        private void STANETWorkModeChange()
        {
            if (wifimode.SelectedIndex == 0)
            {
                if (NetWorkMode.SelectedIndex == 0 || NetWorkMode.SelectedIndex == 2)
                {
                    // In this mode entries 1 to 3 are in use and entries 5 and 6 are switched off.
                    STA.TargetNet[1].Enabled = true;
                    STA.TargetNet[2].Enabled = true;
                    STA.TargetNet[3].Enabled = true;
                    STA.TargetNet[6].Enabled = false;
                    STA.TargetNet[5].Enabled = false;

                    textBox13.Visible = false;
                    PanelDTU.Visible = false;
                    textBox16.Visible = false;
                    PanelMQTT.Visible = false;
                    textBox17.Visible = false;
                    PanelMQTTsub.Visible = false;
                    textBox19.Visible = false;
                    PanelMQTTpub.Visible = false;
                    textBox15.Visible = false;
                    Panelhttp.Visible = false;
                    // The width stays 310 in every branch; only the height follows how many
                    // optional panels are visible.
                    flowLayoutPanel1.Size = new Size(310, 547);
                }
                else if (NetWorkMode.SelectedIndex == 4 || NetWorkMode.SelectedIndex == 5)
                {
                    STA.TargetNet[1].Enabled = false;
                    STA.TargetNet[2].Enabled = false;
                    STA.TargetNet[3].Enabled = false;
                    // The cloud modes swap the enabled sets: entries 5 and 6 on, entries 1 to 3
                    // off.
                    STA.TargetNet[6].Enabled = true;
                    STA.TargetNet[5].Enabled = true;

                    textBox13.Visible = true;
                    PanelDTU.Visible = true;
                    textBox16.Visible = false;
                    PanelMQTT.Visible = false;
                    textBox17.Visible = false;
                    PanelMQTTsub.Visible = false;
                    textBox19.Visible = false;
                    PanelMQTTpub.Visible = false;
                    textBox15.Visible = false;
                    Panelhttp.Visible = false;
                    flowLayoutPanel1.Size = new Size(310, 650);
                }
                else if (NetWorkMode.SelectedIndex == 6)
                {
                    // HTTP mode disables all five target entries this method manages.
                    STA.TargetNet[1].Enabled = false;
                    STA.TargetNet[2].Enabled = false;
                    STA.TargetNet[3].Enabled = false;
                    STA.TargetNet[6].Enabled = false;
                    STA.TargetNet[5].Enabled = false;

                    textBox13.Visible = false;
                    PanelDTU.Visible = false;
                    textBox16.Visible = false;
                    PanelMQTT.Visible = false;
                    textBox17.Visible = false;
                    PanelMQTTsub.Visible = false;
                    textBox19.Visible = false;
                    PanelMQTTpub.Visible = false;
                    textBox15.Visible = true;
                    Panelhttp.Visible = true;
                    flowLayoutPanel1.Size = new Size(310, 720);
                }
                else if (NetWorkMode.SelectedIndex == 7)
                {
                    STA.TargetNet[1].Enabled = false;
                    STA.TargetNet[2].Enabled = false;
                    STA.TargetNet[3].Enabled = false;
                    STA.TargetNet[6].Enabled = false;
                    STA.TargetNet[5].Enabled = false;

                    textBox13.Visible = false;
                    PanelDTU.Visible = false;
                    // MQTT shows three header and panel pairs at once, which is why this branch
                    // uses the largest height, 1205.
                    textBox16.Visible = true;
                    PanelMQTT.Visible = true;
                    textBox17.Visible = true;
                    PanelMQTTsub.Visible = true;
                    textBox19.Visible = true;
                    PanelMQTTpub.Visible = true;
                    textBox15.Visible = false;
                    Panelhttp.Visible = false;
                    flowLayoutPanel1.Size = new Size(310, 1205);
                }
            }
        }
        /// <summary>
        /// AP counterpart that acts only on AP.TargetNet entries 1 to 3, and only when wifimode1
        /// index is 0. NetWorkMode1 index 0 or 2 enables them; every other index, including -1,
        /// disables them. Panel visibility and layout are not changed.
        /// </summary>
        private void APNETWorkModeChange()
        {
            if (wifimode1.SelectedIndex == 0)
            {
                if (NetWorkMode1.SelectedIndex == 0 || NetWorkMode1.SelectedIndex == 2)
                {
                    AP.TargetNet[1].Enabled = true;
                    AP.TargetNet[2].Enabled = true;
                    AP.TargetNet[3].Enabled = true;
                }
                else
                {
                    AP.TargetNet[1].Enabled = false;
                    AP.TargetNet[2].Enabled = false;
                    AP.TargetNet[3].Enabled = false;
                };
            }
        }

        /// <summary>
        /// Sets Enabled on Len consecutive combo boxes starting at ComBox[Start]. Example: Start=2
        /// and Len=3 change elements 2, 3 and 4. Len of 0 or less changes nothing. An index past
        /// the array end or a null element throws, and the catch prints the exception; boxes before
        /// the failing index keep their new state.
        /// </summary>
        private void DelegateComboBoxArryEnabled(ComboBox[] ComBox, bool state, int Start, int Len)
        {
             
            try
            {
                int i = 0;
                int Addr = Start;

                for (i = 0; i < Len; i++)
                {
                    ComBox[Addr].Enabled = state;
                    Addr++;
                }
            }
            catch (Exception e)
            {
                // Printf receives the full exception text, so a failure shows in the log instead
                // of reaching the caller.
                Printf(e.ToString());
            }
        }

        /// <summary>
        /// Starts Get_intot_AT on a new thread so the AT exchange does not block the UI thread. If
        /// another serial operation is flagged as running it returns without a message. If the port
        /// is closed it prints a "serial port not open" notice.
        /// </summary>
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive is the single busy flag shared by every serial worker in this
                // form.
                if (isThreadAlive)
                    return;
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                threadGetParam = new Thread(Get_intot_AT);
                threadGetParam.Start();
                // Here the flag is raised after Start, while Exit_Config_Click and Reset_Fac_Click
                // raise it before; the worker clears it in its finally block either way.
                isThreadAlive = true;
            }
            catch (Exception ee)
            {
                Printf(ee.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Tries up to three "+++" sends to switch the module into AT command mode. An OK to the
        /// first send succeeds at once. Otherwise a second "+++" is sent. If that draws ERROR, a
        /// third is sent and an OK to it succeeds. Every other outcome appends a failure message to
        /// strError.
        /// </summary>
        private void Get_intot_AT()
        {
            try
            {
                SerialPortWrite("+++", false);
                // The 3000 limit passed to AtCmdIsOK is twice the 1500 used for the AT commands
                // further down.
                if (AtCmdIsOK("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式");
                    return;
                }
                SerialPortWrite("+++", false);
                // Each later "+++" is followed by a 200 ms pause before its reply is checked.
                System.Threading.Thread.Sleep(200);
                if (AtCmdIsOK("ERROR", 3000))
                {
                    SerialPortWrite("+++", false);
                    System.Threading.Thread.Sleep(200);
                    if (AtCmdIsOK("OK", 3000))
                    {
                        Printf("\r\n已经进入AT模式");
                        return;
                    }
                }
                strError += "\r\n 未能进入配置模式 \r\n";
            }
            finally
            {               
                // Runs on every path, including the early returns above, so the busy flag is
                // released and any error text is printed once and then cleared. strError is not
                // reset on entry, so text left by an earlier operation would be printed together
                // with this one's.
                isThreadAlive = false;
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
        /// The port is checked before the busy flag here. The flag is raised on the UI thread
        /// before the worker starts, so a second click sees it already set and cannot start a
        /// parallel exchange.
        /// </summary>
        private void Exit_Config_Click(object sender, EventArgs e)
        {
            if (!isSerialPortOpen)
            {
                Printf("未打开串口\r\n");
                return;
            }
            if (isThreadAlive)
                return;
            isThreadAlive = true;
            threadGetParam = new Thread(GotoTrans);
            threadGetParam.Start();
        }
        /// <summary>
        /// Sends ATO and waits for OK with limit 1500. strError is reset first, so only this run
        /// decides which message appears. A missing OK appends a single space, which makes strError
        /// non-empty: the success text is then skipped and only the space and a line break are
        /// printed.
        /// </summary>
        private void GotoTrans()
        {
            //向串口发送数据
            String cmdStr = "ATO";
            strError = "";
            SerialPortWrite(cmdStr, true);

            try
            {
                //  检查反馈结果
                if (AtCmdIsOK("OK", 1500))
                    ;
                else
                    strError += " ";
            }
            catch (System.Exception err)
            {
                // The exception text is collected instead of rethrown, so the finally block
                // reports it like any other failure.
                strError += "操作异常：" + err.ToString();
            }
            finally
            {
                isThreadAlive = false;
                if (strError == "")
                {
                    Printf("\r\n【已退出命令模式】\r\n");
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }

        /// <summary>
        /// Same guard pattern as Exit_Config_Click, but it starts GotoFACTORY.
        /// </summary>
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            if (!isSerialPortOpen)
            {
                Printf("未打开串口\r\n");
                return;
            }
            if (isThreadAlive)
                return;
            isThreadAlive = true;
            threadGetParam = new Thread(GotoFACTORY);
            threadGetParam.Start();
        }
        /// <summary>
        /// Sends AT&amp;F and prints the factory-reset success text only when OK arrives within the
        /// 1500 limit. Otherwise the same one-space path as GotoTrans prints a blank line instead.
        /// </summary>
        private void GotoFACTORY()
        {
            //向串口发送数据
            String cmdStr = "AT&F";
            strError = "";
            SerialPortWrite(cmdStr, true);

            try
            {
                //  检查反馈结果
                if (AtCmdIsOK("OK", 1500))
                    ;
                else
                    strError += " ";
            }
            catch (System.Exception err)
            {
                strError += "操作异常：" + err.ToString();
            }
            finally
            {
                isThreadAlive = false;
                if (strError == "")
                {
                    Printf("\r\n【恢复出厂设置成功】\r\n");
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }


        }

        /// <summary>
        /// Unlike the other buttons, this one does not check the serial port before raising the
        /// busy flag. RestartSyastem checks the port on the worker thread. threadGetParam here is a
        /// local variable, so the field of that name is left unchanged.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                    return;
                isThreadAlive = true;
                Thread threadGetParam = new Thread(RestartSyastem);
                threadGetParam.Start();
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }

        }
        /// <summary>
        /// Sends AT+CFUN=1,1 and counts an OK as success. Without one it calls Get_intot_ATMode and
        /// resends the command only if that returns true. A second missing OK gets one more short
        /// check for Ready before the restart is declared failed. If Get_intot_ATMode returns
        /// false, a message asking the user to check the serial output and retry after AT Ready
        /// appears is stored instead.
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
                // The port check sits inside the try, so this early return still passes through
                // finally and clears the flag raised by Restart_Click.
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                SerialPortWrite("AT+CFUN=1,1", true);
                if (AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n【设备重启 成功】\r\n");
                }
                else
                {
                    if (Get_intot_ATMode() == true)
                    {
                        SerialPortWrite("AT+CFUN=1,1", true);
                        if (AtCmdIsOK("OK", 1500))
                        {
                            Printf("\r\n【设备重启 成功】\r\n");
                        }
                        else
                        {
                            // Example: the resent command gets no OK within 1500, but Ready
                            // arrives within 200; that still counts as a successful restart.
                            if (AtCmdIsOK("Ready", 200))
                            {
                                Printf("\r\n【设备重启 成功】\r\n");
                            }
                            else
                            {
                                // Plain assignment, not +=, so this replaces any earlier text in
                                // strError.
                                strError = "\r\n【设备重启 失败】\r\n";
                            }
                        }
                    }
                    else
                    {
                        strError = "\r\n【未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作】\r\n\r\n【设备重启 失败】\r\n";
                    }
                }
            }
            finally
            {
                isThreadAlive = false;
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

        private void panel12_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Writes one SSID into the STA box, the AP box and the WIFISSIDText field, so after either
        /// box loses focus all three hold the same value.
        /// </summary>
        private void Equal_StaSSID_And_ApSSID(string str)
        {
            WIFISSID.Text = str;
            WIFISSID1.Text = str;
            WIFISSIDText = str;
        }
        private void WIFISSID_Leave_1(object sender, EventArgs e)
        {
            // BeginInvoke runs the copy after the Leave event has finished. The text is taken now,
            // as the argument, not when the copy runs.
            WIFISSID.BeginInvoke(new delegatestring(Equal_StaSSID_And_ApSSID), WIFISSID.Text);
        }

        private void WIFISSID1_Leave_1(object sender, EventArgs e)
        {
            WIFISSID1.BeginInvoke(new delegatestring(Equal_StaSSID_And_ApSSID), WIFISSID1.Text);
        }

        /// <summary>
        /// Password counterpart of Equal_StaSSID_And_ApSSID, keeping WIFIPassword, WIFIPassword1
        /// and WIFIPasswordText equal.
        /// </summary>
        private void Equal_StaWifiPassword_And_ApWifiPassword(string str)
        {
            WIFIPassword.Text = str;
            WIFIPassword1.Text = str;
            WIFIPasswordText = str;
        }

        private void WIFIPassword1_Leave_1(object sender, EventArgs e)
        {
            WIFIPassword1.BeginInvoke(new delegatestring(Equal_StaWifiPassword_And_ApWifiPassword), WIFIPassword1.Text);
        }

        private void WIFIPassword_Leave_1(object sender, EventArgs e)
        {
            WIFIPassword.BeginInvoke(new delegatestring(Equal_StaWifiPassword_And_ApWifiPassword), WIFIPassword.Text);
        }

        /// <summary>
        /// Header boxes act as fold toggles, and a leading "+" means the panel is folded. Clicking
        /// "+ 串口参数" shows panel2 and switches the text to "- 串口参数". Any other text, including the
        /// minus form, hides the panel and restores the plus form. The comparison is exact, so text
        /// changed elsewhere always takes the hide branch.
        /// </summary>
        private void textBox4_Click(object sender, EventArgs e)
        {
            if (textBox4.Text == "+ 串口参数")
            {
                LoadPanelVisiable(panel2, true);
                LoadLabelText(textBox4, "- 串口参数");
            }
            else
            {
                LoadPanelVisiable(panel2, false);
                LoadLabelText(textBox4, "+ 串口参数");
            }
        }
        /// <summary>
        /// Same toggle pattern for panel3, the working mode section.
        /// </summary>
        private void textBox3_Click(object sender, EventArgs e)
        {
            if (textBox3.Text == "+ 工作模式")
            {
                LoadPanelVisiable(panel3, true);
                LoadLabelText(textBox3, "- 工作模式");
            }
            else
            {
                LoadPanelVisiable(panel3, false);
                LoadLabelText(textBox3, "+ 工作模式");
            }
        }

        /// <summary>
        /// Same toggle pattern for panel4, the registration section.
        /// </summary>
        private void textBox18_Click(object sender, EventArgs e)
        {
            if (textBox18.Text == "+ 注册参数")
            {
                LoadPanelVisiable(panel4, true);
                LoadLabelText(textBox18, "- 注册参数");
            }
            else
            {
                LoadPanelVisiable(panel4, false);
                LoadLabelText(textBox18, "+ 注册参数");
            }
        }

        /// <summary>
        /// Same toggle pattern for panel5, the heartbeat section.
        /// </summary>
        private void textBox8_Click(object sender, EventArgs e)
        {
            if (textBox8.Text == "+ 心跳参数")
            {
                LoadPanelVisiable(panel5, true);
                LoadLabelText(textBox8, "- 心跳参数");
            }
            else
            {
                LoadPanelVisiable(panel5, false);
                LoadLabelText(textBox8, "+ 心跳参数");
            }
        }

        /// <summary>
        /// Same toggle pattern for panel7, the network keep-alive section.
        /// </summary>
        private void textBox7_Click(object sender, EventArgs e)
        {
            if (textBox7.Text == "+ 网络保活参数")
            {
                LoadPanelVisiable(panel7, true);
                LoadLabelText(textBox7, "- 网络保活参数");

            }
            else
            {
                LoadPanelVisiable(panel7, false);
                LoadLabelText(textBox7, "+ 网络保活参数");
            }
        }

        /// <summary>
        /// Same toggle pattern for panel8, the other-parameters section.
        /// </summary>
        private void textBox1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "+ 其他参数")
            {
                LoadPanelVisiable(panel8, true);
                LoadLabelText(textBox1, "- 其他参数");

            }
            else
            {
                LoadPanelVisiable(panel8, false);
                LoadLabelText(textBox1, "+ 其他参数");
            }
        }

        /// <summary>
        /// Same toggle pattern for panel9, the firmware section.
        /// </summary>
        private void textBox2_Click(object sender, EventArgs e)
        {
            if (textBox2.Text == "+ 固件参数")
            {
                LoadPanelVisiable(panel9, true);
                LoadLabelText(textBox2, "- 固件参数");

            }
            else
            {
                LoadPanelVisiable(panel9, false);
                LoadLabelText(textBox2, "+ 固件参数");
            }
        }

        /// <summary>
        /// Same toggle pattern for panel10, the custom polling section.
        /// </summary>
        private void textBox12_Click(object sender, EventArgs e)
        {
            if (textBox12.Text == "+ 自定义轮询")
            {
                LoadPanelVisiable(panel10, true);
                LoadLabelText(textBox12, "- 自定义轮询");

            }
            else
            {
                LoadPanelVisiable(panel10, false);
                LoadLabelText(textBox12, "+ 自定义轮询");
            }
        }

        /// <summary>
        /// Same toggle pattern for PanelWifi on the STA page.
        /// </summary>
        private void textBox6_Click(object sender, EventArgs e)
        {
            if (textBox6.Text == "+ WIFI参数")
            {
                LoadPanelVisiable(PanelWifi, true);
                LoadLabelText(textBox6, "- WIFI参数");
            }
            else
            {
                LoadPanelVisiable(PanelWifi, false);
                LoadLabelText(textBox6, "+ WIFI参数");
            }
        }

        /// <summary>
        /// Same toggle pattern for the panel named Panel, the local network section.
        /// </summary>
        private void textBox14_Click(object sender, EventArgs e)
        {
            if (textBox14.Text == "+ 本地网络参数")
            {
                LoadPanelVisiable(Panel, true);
                LoadLabelText(textBox14, "- 本地网络参数");
            }
            else
            {
                LoadPanelVisiable(Panel, false);
                LoadLabelText(textBox14, "+ 本地网络参数");
            }
        }

        /// <summary>
        /// Same toggle pattern for panel6, the network section.
        /// </summary>
        private void textBox5_Click(object sender, EventArgs e)
        {
            if (textBox5.Text == "+ 网络参数")
            {
                LoadPanelVisiable(panel6, true);
                LoadLabelText(textBox5, "- 网络参数");
            }
            else
            {
                LoadPanelVisiable(panel6, false);
                LoadLabelText(textBox5, "+ 网络参数");
            }
        }

        /// <summary>
        /// Toggles PanelDTU. STANETWorkModeChange also sets PanelDTU's visibility directly without
        /// changing this header's text.
        /// </summary>
        private void textBox13_Click(object sender, EventArgs e)
        {
            if (textBox13.Text == "+ 云参数")
            {
                LoadPanelVisiable(PanelDTU, true);
                LoadLabelText(textBox13, "- 云参数");

            }
            else
            {
                LoadPanelVisiable(PanelDTU, false);
                LoadLabelText(textBox13, "+ 云参数");
            }
        }

        /// <summary>
        /// Toggles Panelhttp; STANETWorkModeChange shows this header only in network mode 6.
        /// </summary>
        private void textBox15_Click(object sender, EventArgs e)
        {
            if (textBox15.Text == "+ HTTP参数")
            {
                LoadPanelVisiable(Panelhttp, true);
                LoadLabelText(textBox15, "- HTTP参数");

            }
            else
            {
                LoadPanelVisiable(Panelhttp, false);
                LoadLabelText(textBox15, "+ HTTP参数");
            }
        }

        /// <summary>
        /// Toggles PanelMQTT; this header and the two below are shown together only in network mode
        /// 7.
        /// </summary>
        private void textBox16_Click(object sender, EventArgs e)
        {
            if (textBox16.Text == "+ MQTT参数")
            {
                LoadPanelVisiable(PanelMQTT, true);
                LoadLabelText(textBox16, "- MQTT参数");

            }
            else
            {
                LoadPanelVisiable(PanelMQTT, false);
                LoadLabelText(textBox16, "+ MQTT参数");
            }
        }

        /// <summary>
        /// Same toggle pattern for PanelMQTTsub, the MQTT subscribe section.
        /// </summary>
        private void textBox17_Click(object sender, EventArgs e)
        {
            if (textBox17.Text == "+ MQTT订阅参数")
            {
                LoadPanelVisiable(PanelMQTTsub, true);
                LoadLabelText(textBox17, "- MQTT订阅参数");

            }
            else
            {
                LoadPanelVisiable(PanelMQTTsub, false);
                LoadLabelText(textBox17, "+ MQTT订阅参数");
            }
        }

        /// <summary>
        /// Same toggle pattern for PanelMQTTpub, the MQTT publish section.
        /// </summary>
        private void textBox19_Click(object sender, EventArgs e)
        {
            if (textBox19.Text == "+ MQTT推送参数")
            {
                LoadPanelVisiable(PanelMQTTpub, true);
                LoadLabelText(textBox19, "- MQTT推送参数");

            }
            else
            {
                LoadPanelVisiable(PanelMQTTpub, false);
                LoadLabelText(textBox19, "+ MQTT推送参数");
            }
        }

        /// <summary>
        /// Uses the same header text as textBox6 but toggles a separate panel, panel12.
        /// </summary>
        private void textBox9_Click(object sender, EventArgs e)
        {
            if (textBox9.Text == "+ WIFI参数")
            {
                LoadPanelVisiable(panel12, true);
                LoadLabelText(textBox9, "- WIFI参数");

            }
            else
            {
                LoadPanelVisiable(panel12, false);
                LoadLabelText(textBox9, "+ WIFI参数");
            }
        }

        /// <summary>
        /// Uses the same header text as textBox14 but toggles panel13.
        /// </summary>
        private void textBox11_Click(object sender, EventArgs e)
        {
            if (textBox11.Text == "+ 本地网络参数")
            {
                LoadPanelVisiable(panel13, true);
                LoadLabelText(textBox11, "- 本地网络参数");
            }
            else
            {
                LoadPanelVisiable(panel13, false);
                LoadLabelText(textBox11, "+ 本地网络参数");
            }
        }

        /// <summary>
        /// Uses the same header text as textBox5 but toggles panel14.
        /// </summary>
        private void textBox10_Click(object sender, EventArgs e)
        {
            if (textBox10.Text == "+ 网络参数")
            {
                LoadPanelVisiable(panel14, true);
                LoadLabelText(textBox10, "- 网络参数");
            }
            else
            {
                LoadPanelVisiable(panel14, false);
                LoadLabelText(textBox10, "+ 网络参数");
            }
        }

        /// <summary>
        /// Appends log text to textBox_comrev from any thread. Off the UI thread it calls itself
        /// again through Invoke, which waits until the UI thread has run the append. On the UI
        /// thread it appends the text, selects the new range and picks a colour and font by
        /// keywords. The success word comes first, then failure, exception or error words, then
        /// warning or hint words; any other text gets a 9-point font. A message holding both
        /// success and failure words counts as success.
        /// </summary>
        public void printInfo(string str)
        {
            if (this.textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate fun = new PrintInfodelegate(printInfo);
                this.Invoke(fun, new object[] { str });
            }
            else
            {
                Font font1 = new Font(FontFamily.GenericMonospace, 11, System.Drawing.FontStyle.Bold);
                // start is the length before appending, so Select(start, str.Length) covers
                // exactly the new text.
                int start = this.textBox_comrev.Text.Length;
                this.textBox_comrev.AppendText(str);
                this.textBox_comrev.Select(start, str.Length);
                Color color1= Color.DarkGray;
                if (str.Contains("成功"))
                    color1 = Color.Green;
                else if (str.Contains("失败") || str.Contains("异常")|| str.Contains("错误"))
                    color1 = Color.Red;
                else if (str.Contains("警告") || str.Contains("提示"))
                    color1 = Color.Orange;                               
                else
                   font1 = new Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);

                this.textBox_comrev.Select(start, str.Length);
                // Update repaints at once, so the text appears even if the UI thread stays busy in
                // the same call.
                this.textBox_comrev.Update();

            }
        }


        /// <summary>
        /// Copies the state of every configuration control into the shared publicFunction object
        /// and returns that same object, not a copy, so a later call overwrites values a caller
        /// still holds. Combo boxes are stored by SelectedIndex (-1 when nothing is selected), text
        /// boxes by Text and check boxes by Checked. It reads controls directly, so it must run on
        /// the UI thread; GetControl arranges that.
        /// </summary>
        private WIFIF1Class1 GetControlFunction()
        {
            publicFunction.BaudRate1 = BaudRate1.SelectedIndex;
            publicFunction.DataBit1 = DataBit1.SelectedIndex;
            publicFunction.StopBit1 = StopBit1.SelectedIndex;
            publicFunction.Parity1 = Parity1.SelectedIndex;
            publicFunction.comboBox1 = comboBox1.SelectedIndex;
            publicFunction.RegistMode1 = RegistMode1.SelectedIndex;
            publicFunction.RegistStyle1 = RegistStyle1.SelectedIndex;
            publicFunction.RegistFormat1 = RegistFormat1.SelectedIndex;
            publicFunction.HeartEn1 = HeartEn1.SelectedIndex;
            publicFunction.HeartFormat1 = HeartFormat1.SelectedIndex;
            publicFunction.TcpModbus1 = TcpModbus1.SelectedIndex;
            publicFunction.ATReadyReport = ATReadyReport.SelectedIndex;
            publicFunction.ConnectReport = ConnectReport.SelectedIndex;
            publicFunction.ICMPEn = ICMPEn.SelectedIndex;
            publicFunction.S2PollEn = S2PollEn.SelectedIndex;
            publicFunction.wifimode = wifimode.SelectedIndex;
            publicFunction.DHCP = DHCP.SelectedIndex;
            publicFunction.NetWorkMode = NetWorkMode.SelectedIndex;
            publicFunction.KeepServe1 = KeepServe1.SelectedIndex;
            publicFunction.HTTPMode = HTTPMode.SelectedIndex;
            publicFunction.HTTPHeadMode = HTTPHeadMode.SelectedIndex;
            publicFunction.willqos1 = willqos1.SelectedIndex;
            publicFunction.SubEn1 = SubEn1.SelectedIndex;
            publicFunction.SubQos1 = SubQos1.SelectedIndex;
            publicFunction.SubEn2 = SubEn2.SelectedIndex;
            publicFunction.SubQos2 = SubQos2.SelectedIndex;
            publicFunction.PubEn1 = PubEn1.SelectedIndex;
            publicFunction.CboMqttPubEn1 = CboMqttPubEn1.SelectedIndex;

            // AP-side mode, DHCP and network-mode selections, the same ones DHCPEnabledChangeAP
            // and APNETWorkModeChange read.
            publicFunction.wifimode1 = wifimode1.SelectedIndex;
            publicFunction.DHCP1 = DHCP1.SelectedIndex;
            publicFunction.NetWorkMode1 = NetWorkMode1.SelectedIndex;
            publicFunction.comboBox12 = comboBox12.SelectedIndex;



            // Values such as packet time, length and timeouts are passed on as raw text; nothing
            // is parsed or range-checked here.
            publicFunction.packetTime = packetTime.Text;
            publicFunction.packetLen = packetLen.Text;
            publicFunction.RegistInformation1 = RegistInformation1.Text;

            publicFunction.HeartInformation1 = HeartInformation1.Text;
            publicFunction.HeartTime1 = HeartTime1.Text;
            publicFunction.DscTime = DscTime.Text;
            publicFunction.AckTime = AckTime.Text;
            publicFunction.PortTime = PortTime.Text;
            publicFunction.RelinkTime = RelinkTime.Text;
            publicFunction.RestarTime = RestarTime.Text;
            publicFunction.SoftVersion = SoftVersion.Text;

            publicFunction.S2PollTime = S2PollTime.Text;
            publicFunction.S2PollStr1 = S2PollStr1.Text;
            publicFunction.S2PollStr2 = S2PollStr2.Text;
            publicFunction.S2PollStr3 = S2PollStr3.Text;
            publicFunction.S2PollStr4 = S2PollStr4.Text;
            publicFunction.S2PollStr5 = S2PollStr5.Text;
            publicFunction.S2PollStr6 = S2PollStr6.Text;
            publicFunction.S2PollStr7 = S2PollStr7.Text;
            publicFunction.S2PollStr8 = S2PollStr8.Text;
            publicFunction.S2PollStr9 = S2PollStr9.Text;
            publicFunction.S2PollStr10 = S2PollStr10.Text;

            publicFunction.WIFISSID = WIFISSID.Text;
            publicFunction.WIFIPassword = WIFIPassword.Text;
            publicFunction.LocalIp = LocalIp.Text;
            publicFunction.Gateway = Gateway.Text;
            publicFunction.SubMask = SubMask.Text;
            publicFunction.DNS = DNS.Text;
            publicFunction.MAC = MAC.Text;

            publicFunction.TargetIp = TargetIp.Text;
            publicFunction.AnalyseIp = AnalyseIp.Text;
            publicFunction.TargetPort = TargetPort.Text;
            publicFunction.LocalPort = LocalPort.Text;

            publicFunction.DTUCloudID = DTUCloudID.Text;
            publicFunction.DTUCloudPassword = DTUCloudPassword.Text;

            publicFunction.HTTPURL = HTTPURL.Text;
            publicFunction.HTTPHeadInformation = HTTPHeadInformation.Text;

            publicFunction.MqttIP1 = MqttIP1.Text;
            publicFunction.MqttPort1 = MqttPort1.Text;

            publicFunction.mqttuserid1 = mqttuserid1.Text;
            publicFunction.mqttpassword1 = mqttpassword1.Text;
            publicFunction.ClientID1 = ClientID1.Text;
            publicFunction.Mqttheart1 = Mqttheart1.Text;
            publicFunction.willtopic1 = willtopic1.Text;
            publicFunction.willmessage1 = willmessage1.Text;

            publicFunction.Subtxt1 = Subtxt1.Text;
            publicFunction.Subtxt2 = Subtxt2.Text;
            publicFunction.Pubtxt1 = Pubtxt1.Text;
            // After either box loses focus, these AP copies of SSID and password match the STA
            // ones through the two Equal_ methods.
            publicFunction.WIFISSID1 = WIFISSID1.Text;
            publicFunction.WIFIPassword1 = WIFIPassword1.Text;
            publicFunction.LocalIp1 = LocalIp1.Text;
            publicFunction.Gateway1 = Gateway1.Text;
            publicFunction.SubMask1 = SubMask1.Text;
            publicFunction.DNS1 = DNS1.Text;
            publicFunction.MAC1 = MAC1.Text;
            publicFunction.TargetIp1 = TargetIp1.Text;
            publicFunction.AnalyseIp1 = AnalyseIp1.Text;
            publicFunction.TargetPort1 = TargetPort1.Text;
            publicFunction.LocalPort1 = LocalPort1.Text;


            // One enable flag for each polling string S2PollStr1 to S2PollStr10, then the three
            // MQTT dialog and will flags.
            publicFunction.S2PollStrEn1 = S2PollStrEn1.Checked;
            publicFunction.S2PollStrEn2 = S2PollStrEn2.Checked;
            publicFunction.S2PollStrEn3 = S2PollStrEn3.Checked;
            publicFunction.S2PollStrEn4 = S2PollStrEn4.Checked;
            publicFunction.S2PollStrEn5 = S2PollStrEn5.Checked;
            publicFunction.S2PollStrEn6 = S2PollStrEn6.Checked;
            publicFunction.S2PollStrEn7 = S2PollStrEn7.Checked;
            publicFunction.S2PollStrEn8 = S2PollStrEn8.Checked;
            publicFunction.S2PollStrEn9 = S2PollStrEn9.Checked;
            publicFunction.S2PollStrEn10 = S2PollStrEn10.Checked;
            publicFunction.cleardialog1 = cleardialog1.Checked;
            publicFunction.Keepdialog1 = Keepdialog1.Checked;
            publicFunction.KeepwillEn1 = KeepwillEn1.Checked;

            return publicFunction;
        }

        /// <summary>
        /// Returns a control snapshot from any thread. From a worker it queues GetControlFunction
        /// with BeginInvoke and blocks in EndInvoke until that has run, so the UI thread must be
        /// free to process messages at that moment. The result is always the shared publicFunction
        /// object.
        /// </summary>
        public WIFIF1Class1 GetControl()
        {
            if (this.InvokeRequired)//等待异步
            {
                IAsyncResult ir = this.BeginInvoke(new DelegateGetWIFIF1Class1(GetControlFunction));
                return (WIFIF1Class1)this.EndInvoke(ir);
            }
            else
            {
                return GetControlFunction();
            }
        }

        /// <summary>
        /// Applies a settings object to the controls through RefreshControlFunction. From a worker
        /// thread, BeginInvoke only queues the update and returns at once, so the controls may not
        /// yet show the new values when this returns. On the UI thread it runs synchronously.
        /// </summary>
        public void RefreshControl(WIFIF1Class1 pfclass)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateWIFIF1Class1(RefreshControlFunction), pfclass);
            }
            else
            {
                RefreshControlFunction(pfclass);
            }
        }
    }
}
