/*
 * Runs the configuration side of the WiFi260_S2 form. Button handlers start a worker thread,
 * guarded by the shared isThreadAlive flag, that sends an AT command ("+++", ATO, AT&F or
 * AT+CFUN=1,1) over the serial port and waits for the reply through AtCmdIsOK. The four AT workers
 * report through the shared strError string, which each finally block prints and empties before
 * clearing the flag. Header text boxes collapse and expand parameter panels, and
 * STANETWorkModeChange shows the panels that fit the chosen network mode. GetControl and
 * RefreshControl copy settings between the controls and a WiFi260_S2Class1 object, moving onto the
 * UI thread when called from a worker, and the import handler loads a file into the controls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Web.UI;
using System.Web.Script.Serialization;
using ListView = System.Windows.Forms.ListView;
using System.Web.UI.WebControls;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX.WIFI260_S2
{
    public partial class WiFi260_S2 : NormalFromClass
    {
        /// <summary>
        /// Acts only when wifimode has index 0. For any other wifimode value, and for NetWorkMode
        /// indices outside 0–7 (including -1 with nothing selected), it changes nothing. Each
        /// branch enables or disables entries 1, 2, 3, 5 and 6 of STA.TargetNet and leaves 0 and 4
        /// untouched. It then shows only the header and panel that match the mode and resizes
        /// flowLayoutPanel1 to fit what is now visible.
        /// </summary>
        private void STANETWorkModeChange()
        {
            if (wifimode.SelectedIndex == 0)
            {
                // Indices 0 to 3 share one layout: no extra panel, entries 1–3 enabled, 5 and 6
                // disabled, and the shortest height, 547.
                if (NetWorkMode.SelectedIndex == 0 || NetWorkMode.SelectedIndex == 1 || NetWorkMode.SelectedIndex == 2 || NetWorkMode.SelectedIndex == 3)
                {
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
                    flowLayoutPanel1.Size = new Size(310, 547);
                }
                else if (NetWorkMode.SelectedIndex == 4 || NetWorkMode.SelectedIndex == 5)
                {
                    STA.TargetNet[1].Enabled = false;
                    STA.TargetNet[2].Enabled = false;
                    STA.TargetNet[3].Enabled = false;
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
                    flowLayoutPanel1.Size = new Size(310, 755);
                }
                else if (NetWorkMode.SelectedIndex == 7)
                {
                    STA.TargetNet[1].Enabled = true;
                    STA.TargetNet[2].Enabled = false;
                    STA.TargetNet[3].Enabled = true;
                    STA.TargetNet[6].Enabled = true;
                    STA.TargetNet[5].Enabled = true;
                    textBox13.Visible = false;
                    PanelDTU.Visible = false;
                    textBox16.Visible = true;
                    PanelMQTT.Visible = true;
                    textBox17.Visible = true;
                    PanelMQTTsub.Visible = true;
                    textBox19.Visible = true;
                    PanelMQTTpub.Visible = true;
                    textBox15.Visible = false;
                    Panelhttp.Visible = false;
                    flowLayoutPanel1.Size = new Size(310, 1155);
                }
            }
        }

        public delegate void DelegateComboBoxArry(ComboBox[] ComBox, int i, int Start, int Len);
        /// <summary>
        /// Sets Enabled to state on Len consecutive boxes starting at ComBox[Start]. For example,
        /// Start 2 and Len 3 touches indices 2, 3 and 4, and a Len of zero or less changes nothing.
        /// If the range runs past the array, or the array is null, the exception is caught and
        /// printed, and boxes set before that point keep their new state.
        /// </summary>
        private void DelegateComboBoxArryEnabled(ComboBox[] ComBox, bool state, int Start, int Len)
        {
            try
            {
                int i = 0;
                int ii = Start;
                for (i = 0; i < Len; i++)
                {
                    ComBox[ii].Enabled = state; ii++;
                }
            }
            catch (Exception ex)
            {
                Printf(ex.ToString());
            }
        }
        /// <summary>
        /// Refuses to start while another worker holds isThreadAlive, then requires the serial port
        /// to be open. The flag is set after the thread starts and is cleared by the finally block
        /// in Get_intot_AT.
        /// </summary>
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                threadGetParam = new Thread(Get_intot_AT);
                threadGetParam.Start();
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Tries up to three "+++" sends to reach AT mode. An OK within 3000 ms on the first send
        /// ends the method at once. Otherwise, a second "+++" that draws ERROR leads to a third
        /// send, which must answer OK. Any other outcome falls through to the failure text, so the
        /// longest path waits about 9.4 seconds (three 3000 ms waits plus two 200 ms pauses).
        /// </summary>
        private void Get_intot_AT()
        {
            try
            {
                // The "+++" sends pass false as the second argument, while the other AT commands
                // in this class pass true.
                SerialPortWrite("+++", false);
                if (AtCmdIsOK("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式");
                    return;
                }
                else
                {
                    SerialPortWrite("+++", false);
                    Thread.Sleep(200);
                    // Only an ERROR reply to this second send leads to the third attempt. If this
                    // send brings OK or nothing, the method goes straight to the failure text.
                    if (AtCmdIsOK("ERROR", 3000))
                    {
                        SerialPortWrite("+++", false);
                        Thread.Sleep(200);
                        if (AtCmdIsOK("OK", 3000))
                        {
                            Printf("\r\n已经进入AT模式");
                            return;
                        }
                    }
                }
                // Reached only when no branch returned. The text is appended with +=, so anything
                // already left in strError is printed along with it.
                strError += "\r\n 未能进入配置模式 \r\n";
            }
            finally
            {
                // Runs on every exit path, including the early returns on success. This clears the
                // flag and prints any text in strError once, then empties it for the next worker.
                isThreadAlive = false;
                if (strError == "") { }
                else
                {
                    Printf(strError + "\r\n"); strError = "";
                }
            }
        }
        /// <summary>
        /// Uses the same guards as Enter_Config_Click in the reverse order: the port is checked
        /// before the busy flag, and the flag is set before the thread starts.
        /// </summary>
        private void Exit_Config_Click(object sender, EventArgs e)
        {
            if (!isSerialPortOpen)
            {
                Printf("未打开串口\r\n");
                return;
            }
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            threadGetParam = new Thread(GotoTrans);
            threadGetParam.Start();
        }
        /// <summary>
        /// Sends ATO and waits up to 1500 ms for OK. strError is cleared first, so only this
        /// attempt decides which message is printed.
        /// </summary>
        private void GotoTrans()
        {
            string atcmd = "ATO";
            strError = "";
            SerialPortWrite(atcmd, true);
            try
            {
                // A missing OK adds a single space to strError. That makes it non-empty, so the
                // finally block prints the space instead of the exit message.
                if (AtCmdIsOK("OK", 1500)) { }
                else { strError += " "; }
            }
            catch (Exception ee)
            {
                strError += "操作异常：" + ee.ToString();
            }
            finally
            {
                isThreadAlive = false;
                // The exit message (leaving command mode) appears only when strError stayed empty,
                // meaning OK arrived and no exception was caught.
                if (strError == "") { Printf("\r\n【已退出命令模式】\r\n"); }
                else
                {
                    Printf(strError + "\r\n"); strError = "";
                }
            }
        }

        /// <summary>
        /// Launches GotoFACTORY behind the same port-then-busy checks as Exit_Config_Click.
        /// </summary>
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            if (!isSerialPortOpen)
            {
                Printf("未打开串口\r\n");
                return;
            }
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            threadGetParam = new Thread(GotoFACTORY);
            threadGetParam.Start();
        }
        /// <summary>
        /// Follows the GotoTrans pattern with AT&amp;F. An OK within 1500 ms prints the
        /// factory-reset success message; otherwise the space or exception text in strError is
        /// printed.
        /// </summary>
        private void GotoFACTORY()
        {
            string atcmd = "AT&F";
            strError = "";
            SerialPortWrite(atcmd, true);
            try
            {
                if (AtCmdIsOK("OK", 1500)) { }
                else { strError += " "; }
            }
            catch (Exception ee)
            {
                strError += "操作异常：" + ee.ToString();
            }
            finally
            {
                isThreadAlive = false;
                if (strError == "") { Printf("\r\n【恢复出厂设置成功】\r\n"); }
                else
                {
                    Printf(strError + "\r\n"); strError = "";
                }
            }
        }
        /// <summary>
        /// Checks only the busy flag here. The serial port check happens inside RestartSyastem,
        /// whose finally block clears the flag even when it returns early because the port is
        /// closed.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                Thread m_thdTrigger = new Thread(RestartSyastem);
                m_thdTrigger.Start();
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Sends AT+CFUN=1,1 once and accepts OK within 1500 ms. If no OK arrives, it calls
        /// Get_intot_ATMode and, on true, resends the command. On the resend it accepts either OK
        /// within 1500 ms or "Ready" within a further 200 ms.
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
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
                    if(Get_intot_ATMode())
                    {
                        SerialPortWrite("AT+CFUN=1,1", true);
                        if (AtCmdIsOK("OK", 1500))
                        {
                            Printf("\r\n【设备重启 成功】\r\n");
                        }
                        else if(AtCmdIsOK("Ready", 200))
                        {
                            Printf("\r\n【设备重启 成功】\r\n");
                        }
                        else
                        {
                            // Failures assign strError with = rather than +=, so any earlier text
                            // is replaced by the restart-failure message.
                            strError = "\r\n【设备重启 失败】\r\n";
                        }
                    }
                    else
                    {
                        // Reached when Get_intot_ATMode returns false. The message asks the user
                        // to check the serial output and to retry only after the device restarts
                        // and shows AT Ready.
                        strError = "\r\n【未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作】\r\n\r\n【设备重启 失败】\r\n";
                    }
                }
            }
            finally
            {
                isThreadAlive = false;
                if (strError == "") { }
                else
                {
                    Printf(strError + "\r\n"); strError = "";
                }
            }
        }
        /// <summary>
        /// Writes the given SSID back into WIFISSID and into the WIFISSIDText field, so the field
        /// and the box hold the same string.
        /// </summary>
        private void Equal_StaSSID_And_ApSSID(string str)
        {
            WIFISSID.Text = str;
            WIFISSIDText = str;
        }

        private void WIFISSID_Leave_1(object sender, EventArgs e)
        {
            // The text is read at the moment focus leaves, and the write-back is queued on the UI
            // thread with BeginInvoke, so it runs after this Leave handler has returned.
            WIFISSID.BeginInvoke(new delegatestring(Equal_StaSSID_And_ApSSID), new object[] { WIFISSID.Text });
        }

        private void Equal_StaWifiPassword_And_ApWifiPassword(string str)
        {
            WIFIPassword.Text = str;
            WIFIPasswordText = str;
        }
        /// <summary>
        /// Does the same queued write-back as WIFISSID_Leave_1, for the password box and
        /// WIFIPasswordText.
        /// </summary>
        private void WIFIPassword_Leave_1(object sender, EventArgs e)
        {
            WIFIPassword.BeginInvoke(new delegatestring(Equal_StaWifiPassword_And_ApWifiPassword), new object[] { WIFIPassword.Text });
        }

        /// <summary>
        /// Header boxes act as toggles whose only state is their own text. A "+ " label means
        /// collapsed, so a click shows panel2 and switches the label to "- ". Any other text, not
        /// only the "- " form, hides the panel and resets the label to "+ ". The handlers below
        /// follow this pattern, each with its own label and panel.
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
        /// STANETWorkModeChange also shows or hides PanelDTU directly without changing this header.
        /// The next click's direction therefore follows the label text, not the panel's current
        /// visibility.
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
        /// PanelMQTT, the subscribe and publish panels in the next two handlers, and Panelhttp
        /// above are also set directly by STANETWorkModeChange, so the same label-driven rule
        /// applies to them.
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

        private void textBox11_Click(object sender, EventArgs e)
        {
            if (textBox11.Text == "+ 当前热点参数")
            {
                LoadPanelVisiable(panel13, true);
                LoadLabelText(textBox11, "- 当前热点参数");
            }
            else
            {
                LoadPanelVisiable(panel13, false);
                LoadLabelText(textBox11, "+ 当前热点参数");
            }
        }

        /// <summary>
        /// Appends str to textBox_comrev and styles only the appended range according to keywords.
        /// When called off the UI thread, it re-enters itself through a synchronous Invoke, so the
        /// caller waits until the text has been added.
        /// </summary>
        public void printInfo(string str)
        {

            if (textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate command = new PrintInfodelegate(printInfo);
                this.Invoke(command, new object[] { str });
            }
            else
            {
                // Lines with a keyword keep this 11 pt bold monospace font; plain lines fall back
                // to 9 pt in the final else.
                System.Drawing.Font currentFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 11, System.Drawing.FontStyle.Bold);

                // The start offset is taken before appending so that Select covers exactly the new
                // text. For example, with 120 characters already present and a 10-character str,
                // characters 120–129 are styled.
                int start = textBox_comrev.Text.Length;
                textBox_comrev.AppendText(str);
                textBox_comrev.Select(start, str.Length);

                System.Drawing.Color color = System.Drawing.Color.DarkGray;   // 正文颜色

                // The checks run in order and the first match wins. 成功 (success) gives green, then
                // 失败, 异常 or 错误 (failure, exception, error) give red, then 警告 or 提示 (warning,
                // notice) give orange. A line containing both 成功 and 失败 is therefore green.
                // "已经进入AT模式" matches none and stays dark gray at 9 pt.
                if (str.Contains("成功"))
                    color = System.Drawing.Color.Green;
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误"))
                    color = System.Drawing.Color.Red;
                else if (str.Contains("警告") || str.Contains("提示"))
                    color = System.Drawing.Color.Orange;
                else
                    currentFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9, System.Drawing.FontStyle.Bold);
                textBox_comrev.SelectionColor = color;
                // The range is selected again before the font is applied, so the font covers the
                // same span as the color.
                textBox_comrev.Select(start, str.Length);
                textBox_comrev.SelectionFont = currentFont;
                // Update forces an immediate repaint of the invalidated area instead of waiting
                // for the next paint message.
                textBox_comrev.Update();
            }
        }

        /// <summary>
        /// Copies the current control values into the publicFunction field and returns that field.
        /// Combo boxes contribute SelectedIndex (-1 when nothing is selected), text boxes their
        /// Text, and check boxes Checked. Each property shares its control's name. It reads
        /// controls directly, so it must run on the UI thread, which GetControl arranges.
        /// </summary>
        private WiFi260_S2Class1 GetControlFunction()//获取控件参数
        {
            publicFunction.BaudRate1 = BaudRate1.SelectedIndex;
            publicFunction.DataBit1 = DataBit1.SelectedIndex;
            publicFunction.StopBit1 = StopBit1.SelectedIndex;
            publicFunction.Parity1 = Parity1.SelectedIndex;
            publicFunction.RegistMode1 = RegistMode1.SelectedIndex;
            publicFunction.RegistStyle1 = RegistStyle1.SelectedIndex;
            publicFunction.RegistFormat1 = RegistFormat1.SelectedIndex;
            publicFunction.HeartEn1 = HeartEn1.SelectedIndex;
            publicFunction.HeartFormat1 = HeartFormat1.SelectedIndex;
            publicFunction.TcpModbus1 = TcpModbus1.SelectedIndex;
            publicFunction.ATReadyReport = ATReadyReport.SelectedIndex;
            publicFunction.comboBox1 = comboBox1.SelectedIndex;
            publicFunction.comboBox2 = comboBox2.SelectedIndex;
            publicFunction.comboBox3 = comboBox3.SelectedIndex;
            publicFunction.S2PollEn = S2PollEn.SelectedIndex;
            publicFunction.wifimode = wifimode.SelectedIndex;
            publicFunction.DHCP = DHCP.SelectedIndex;
            publicFunction.NetWorkMode = NetWorkMode.SelectedIndex;
            publicFunction.KeepServe1 = KeepServe1.SelectedIndex;
            publicFunction.HTTPConnectionMode = HTTPConnectionMode.SelectedIndex;
            publicFunction.HTTPMode = HTTPMode.SelectedIndex;
            publicFunction.HTTPHeadMode = HTTPHeadMode.SelectedIndex;
            publicFunction.willqos1 = willqos1.SelectedIndex;
            publicFunction.SubEn1 = SubEn1.SelectedIndex;
            publicFunction.SubQos1 = SubQos1.SelectedIndex;
            publicFunction.SubEn2 = SubEn2.SelectedIndex;
            publicFunction.SubQos2 = SubQos2.SelectedIndex;
            publicFunction.PubEn1 = PubEn1.SelectedIndex;
            publicFunction.CboMqttPubEn1 = CboMqttPubEn1.SelectedIndex;
            publicFunction.RegistInformation1 = RegistInformation1.Text;
            publicFunction.HeartInformation1 = HeartInformation1.Text;
            publicFunction.HeartTime1 = HeartTime1.Text;
            publicFunction.DscTime = DscTime.Text;
            publicFunction.AckTime = AckTime.Text;
            publicFunction.PortTime = PortTime.Text;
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
            publicFunction.HTTPPATH = HTTPPATH.Text;
            publicFunction.HTTPHeadInformation = HTTPHeadInformation.Text;
            publicFunction.mqttuserid1 = mqttuserid1.Text;
            publicFunction.mqttpassword1 = mqttpassword1.Text;
            publicFunction.ClientID1 = ClientID1.Text;
            publicFunction.Mqttheart1 = Mqttheart1.Text;
            publicFunction.willtopic1 = willtopic1.Text;
            publicFunction.willmessage1 = willmessage1.Text;
            publicFunction.Subtxt1 = Subtxt1.Text;
            publicFunction.Subtxt2 = Subtxt2.Text;
            publicFunction.Pubtxt1 = Pubtxt1.Text;
            publicFunction.rssi = rssi.Text;
            publicFunction.channel = channel.Text;
            publicFunction.sercurity = sercurity.Text;
            publicFunction.bssid = bssid.Text;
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
            publicFunction.checkBox1 = checkBox1.Checked;
            return publicFunction;
        }
        /// <summary>
        /// From a worker thread, calling BeginInvoke and then EndInvoke at once blocks the caller
        /// until the UI thread has run GetControlFunction, then returns its result, just like a
        /// synchronous Invoke. The UI thread must therefore not be waiting on that caller, or
        /// neither can proceed.
        /// </summary>
        public WiFi260_S2Class1 GetControl()//获取控件参数
        {
            if (this.InvokeRequired)
            {
                IAsyncResult Result = this.BeginInvoke(new DelegateGetWiFi260_S2Class1(GetControlFunction));
                return (WiFi260_S2Class1)EndInvoke(Result);
            }
            else
            {
                return GetControlFunction();
            }
        }
        /// <summary>
        /// Unlike GetControl, the worker path does not wait. BeginInvoke queues
        /// RefreshControlFunction and returns before the controls change, while a call on the UI
        /// thread updates them immediately.
        /// </summary>
        public void RefreshControl(WiFi260_S2Class1 pfclass)//刷新控件参数
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateWiFi260_S2Class1(RefreshControlFunction), pfclass);
            }
            else
            {
                RefreshControlFunction(pfclass);
            }
        }
        /// <summary>
        /// Writes the values back in the same order GetControlFunction reads them. A SelectedIndex
        /// of -1 clears a selection. A value below -1, or at or past the box's item count, throws
        /// ArgumentOutOfRangeException and stops the copy, leaving earlier controls already
        /// updated. Each SelectedIndex change raises SelectedIndexChanged, so any handler wired to
        /// these boxes runs mid-copy and sees later controls still holding their old values.
        /// </summary>
        private void RefreshControlFunction(WiFi260_S2Class1 pfclass)
        {
            BaudRate1.SelectedIndex = pfclass.BaudRate1;
            DataBit1.SelectedIndex = pfclass.DataBit1;
            StopBit1.SelectedIndex = pfclass.StopBit1;
            Parity1.SelectedIndex = pfclass.Parity1;
            RegistMode1.SelectedIndex = pfclass.RegistMode1;
            RegistStyle1.SelectedIndex = pfclass.RegistStyle1;
            RegistFormat1.SelectedIndex = pfclass.RegistFormat1;
            HeartEn1.SelectedIndex = pfclass.HeartEn1;
            HeartFormat1.SelectedIndex = pfclass.HeartFormat1;
            TcpModbus1.SelectedIndex = pfclass.TcpModbus1;
            ATReadyReport.SelectedIndex = pfclass.ATReadyReport;
            comboBox1.SelectedIndex = pfclass.comboBox1;
            comboBox2.SelectedIndex = pfclass.comboBox2;
            comboBox3.SelectedIndex = pfclass.comboBox3;
            S2PollEn.SelectedIndex = pfclass.S2PollEn;
            wifimode.SelectedIndex = pfclass.wifimode;
            DHCP.SelectedIndex = pfclass.DHCP;
            NetWorkMode.SelectedIndex = pfclass.NetWorkMode;
            KeepServe1.SelectedIndex = pfclass.KeepServe1;
            HTTPConnectionMode.SelectedIndex = pfclass.HTTPConnectionMode;
            HTTPMode.SelectedIndex = pfclass.HTTPMode;
            HTTPHeadMode.SelectedIndex = pfclass.HTTPHeadMode;
            willqos1.SelectedIndex = pfclass.willqos1;
            SubEn1.SelectedIndex = pfclass.SubEn1;
            SubQos1.SelectedIndex = pfclass.SubQos1;
            SubEn2.SelectedIndex = pfclass.SubEn2;
            SubQos2.SelectedIndex = pfclass.SubQos2;
            PubEn1.SelectedIndex = pfclass.PubEn1;
            CboMqttPubEn1.SelectedIndex = pfclass.CboMqttPubEn1;
            RegistInformation1.Text = pfclass.RegistInformation1;
            HeartInformation1.Text = pfclass.HeartInformation1;
            HeartTime1.Text = pfclass.HeartTime1;
            DscTime.Text = pfclass.DscTime;
            AckTime.Text = pfclass.AckTime;
            PortTime.Text = pfclass.PortTime;
            RestarTime.Text = pfclass.RestarTime;
            SoftVersion.Text = pfclass.SoftVersion;
            S2PollTime.Text = pfclass.S2PollTime;
            S2PollStr1.Text = pfclass.S2PollStr1;
            S2PollStr2.Text = pfclass.S2PollStr2;
            S2PollStr3.Text = pfclass.S2PollStr3;
            S2PollStr4.Text = pfclass.S2PollStr4;
            S2PollStr5.Text = pfclass.S2PollStr5;
            S2PollStr6.Text = pfclass.S2PollStr6;
            S2PollStr7.Text = pfclass.S2PollStr7;
            S2PollStr8.Text = pfclass.S2PollStr8;
            S2PollStr9.Text = pfclass.S2PollStr9;
            S2PollStr10.Text = pfclass.S2PollStr10;
            WIFISSID.Text = pfclass.WIFISSID;
            WIFIPassword.Text = pfclass.WIFIPassword;
            LocalIp.Text = pfclass.LocalIp;
            Gateway.Text = pfclass.Gateway;
            SubMask.Text = pfclass.SubMask;
            DNS.Text = pfclass.DNS;
            MAC.Text = pfclass.MAC;
            TargetIp.Text = pfclass.TargetIp;
            AnalyseIp.Text = pfclass.AnalyseIp;
            TargetPort.Text = pfclass.TargetPort;
            LocalPort.Text = pfclass.LocalPort;
            DTUCloudID.Text = pfclass.DTUCloudID;
            DTUCloudPassword.Text = pfclass.DTUCloudPassword;
            HTTPPATH.Text = pfclass.HTTPPATH;
            HTTPHeadInformation.Text = pfclass.HTTPHeadInformation;
            mqttuserid1.Text = pfclass.mqttuserid1;
            mqttpassword1.Text = pfclass.mqttpassword1;
            ClientID1.Text = pfclass.ClientID1;
            Mqttheart1.Text = pfclass.Mqttheart1;
            willtopic1.Text = pfclass.willtopic1;
            willmessage1.Text = pfclass.willmessage1;
            Subtxt1.Text = pfclass.Subtxt1;
            Subtxt2.Text = pfclass.Subtxt2;
            Pubtxt1.Text = pfclass.Pubtxt1;
            rssi.Text = pfclass.rssi;
            channel.Text = pfclass.channel;
            sercurity.Text = pfclass.sercurity;
            bssid.Text = pfclass.bssid;
            S2PollStrEn1.Checked = pfclass.S2PollStrEn1;
            S2PollStrEn2.Checked = pfclass.S2PollStrEn2;
            S2PollStrEn3.Checked = pfclass.S2PollStrEn3;
            S2PollStrEn4.Checked = pfclass.S2PollStrEn4;
            S2PollStrEn5.Checked = pfclass.S2PollStrEn5;
            S2PollStrEn6.Checked = pfclass.S2PollStrEn6;
            S2PollStrEn7.Checked = pfclass.S2PollStrEn7;
            S2PollStrEn8.Checked = pfclass.S2PollStrEn8;
            S2PollStrEn9.Checked = pfclass.S2PollStrEn9;
            S2PollStrEn10.Checked = pfclass.S2PollStrEn10;
            cleardialog1.Checked = pfclass.cleardialog1;
            Keepdialog1.Checked = pfclass.Keepdialog1;
            KeepwillEn1.Checked = pfclass.KeepwillEn1;
            checkBox1.Checked = pfclass.checkBox1;
        }

        /// <summary>
        /// Starts the import worker under the busy flag. There is no serial port check, since
        /// import only reads a file.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            else
            {
                isThreadAlive = true;
                thdTrigger = new Thread(ImportParmeterHandle);
                thdTrigger.Start();
            }
        }
        /// <summary>
        /// The worker only queues the dialog and file work onto the UI thread with BeginInvoke,
        /// where OpenFileDialog is shown. The finally block clears isThreadAlive as soon as the
        /// lambda is queued, so the flag is already free while the dialog is still open.
        /// </summary>
        private void ImportParmeterHandle()
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    try
                    {
                    // At most 50000 bytes are read from the chosen file; anything beyond that
                    // length is not loaded.
                    byte[] ByteBuffer = new byte[50000]; ;
                    string strPathFile = "";
                    OpenFileDialog OpenFile = new OpenFileDialog();
                    if (OpenFile.ShowDialog() == DialogResult.OK)
                    {
                        strPathFile = OpenFile.FileName;
                        FileStream FileStr = new FileStream(strPathFile, FileMode.Open);
                        FileStr.Seek(0, SeekOrigin.Begin);
                        FileStr.Read(ByteBuffer, 0, 50000);
                        FileStr.Close();
                        // Encoding.Default decodes with the system's default code page. TrimStart
                        // removes leading U+FEFF characters before ConvertStringToControl parses
                        // the text into the controls.
                        ConvertStringToControl(System.Text.Encoding.Default.GetString(ByteBuffer).TrimStart('\uFEFF'));
                        System.Windows.Forms.MessageBox.Show("导入成功！");
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("导入失败！");
                    }
                    catch (Exception uiEx)
                    {
                        // Errors from the dialog or the file read go to the log box. Because this
                        // code already runs on the UI thread, printInfo writes directly without
                        // Invoke.
                        printInfo("\r\n" + uiEx.ToString() + "\r\n");
                    }
                }));
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while queuing are caught here. Exceptions inside the
                // queued lambda are caught by its own try.
                isThreadAlive = false;
                printInfo("\r\n" + ex.ToString() + "\r\n");
            }
            finally { isThreadAlive = false; }
        }
    }
}
