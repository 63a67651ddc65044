/*
 * Sends AT commands to a serial-attached module from a form and checks each answer by polling the
 * shared reply buffer strComRecv through AtCmdIsOK. Reading, saving, setting the MAC and exporting
 * run on worker threads. The shared isThreadAlive flag lets only one of them run at a time.
 * Reading and saving either use command mode directly or switch into it by sending "+++". Saving
 * takes one WiFi260_S2Class1 snapshot of the form and turns it into a fixed sequence of AT
 * commands that ends with a restart. The same snapshot can be written to a text file of name=value
 * lines and read back from it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MyConvertSpace;

namespace TALVEBEX.WIFI260_S2
{
    public partial class WiFi260_S2 : NormalFromClass
    {
        private void SerialPortWrite(string text, bool isCmd)//发送指令给串口
        {
            try
            {
                // strComRecv is cleared before writing, so AtCmdIsOK, which searches that buffer,
                // sees only text that arrives after this command; an OK left over from an earlier
                // command cannot satisfy the next check.
                strComRecv = "";
                if (isSerialPortOpen == false)//串口未打开
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (isCmd == true)
                {
                    // Only commands get CR LF, so the "+++" escape goes out bare when isCmd is
                    // false.
                    text = text + "\r\n";
                }
                serialPort1.Write(text);
                // The echo to the log comes after the write and includes any added line ending.
                Printf(text);
            }
            catch (Exception ee)
            {
                Printf(ee.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// True once strComRecv holds cmpStr, false on "ERROR", after millisecond ms, or after
        /// 1500 ms with no new bytes.
        /// </summary>
        private bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            try
            {
                // Count grows by a fixed 100 per pass rather than by elapsed time, so millisecond
                // 250 runs passes at 0, 100 and 200, about 300 ms in all.
                int Count = 0;//计时
                DateTime RecevieOverTime = DateTime.Now;
                while (Count < millisecond)
                {
                    // Pending bytes restart the idle timer, so a reply that keeps trickling in is
                    // waited for up to the full limit.
                    if (serialPort1.BytesToRead > 0)
                    {
                        RecevieOverTime = DateTime.Now;
                    }
                    else if ((DateTime.Now - RecevieOverTime).TotalMilliseconds > 1500)
                    {
                        return false;//1500ms内没有收到任何数据，跳出
                    }
                    // cmpStr is tested before "ERROR", so a call looking for "ERROR" returns true
                    // as soon as an error reply is present.
                    if (strComRecv.Contains(cmpStr))
                    {
                        return true;
                    }
                    if (strComRecv.Contains("ERROR"))
                    {
                        return false;
                    }
                    Thread.Sleep(100);
                    Count += 100;
                }
                return false;
            }
            catch (Exception e)
            {
                Printf("AtcmdIsOK" + e.ToString());
                return false;
            }
        }

        private bool Get_intot_ATMode()
        {
            try
            {
                // The first try sends "+++" bare and the second adds CR LF. In both tries an ERROR
                // reply counts as success, because the first call stops on ERROR and the 100 ms
                // call looking for "ERROR" then finds it on its first pass.
                SerialPortWrite("+++", false);
                if (AtCmdIsOK("OK", WaitTime) || AtCmdIsOK("ERROR", 100))
                {
                    Printf("\r\n已经进入AT模式");
                    return true;
                }
                SerialPortWrite("+++", true);
                if (AtCmdIsOK("OK", WaitTime) || AtCmdIsOK("ERROR", 100))
                {
                    Printf("\r\n已经进入AT模式");
                    return true;
                }
                Printf("\r\n进入配置状态失败");
                return false;
            }
            catch (Exception e)
            {
                Printf("\r\n Get_intot_ATMode " + e.ToString());
                return false;
            }
        }

        private void Button_send_Click(object sender, EventArgs e)//按通道发送
        {
            try
            {
                if (isSerialPortOpen == false)//串口未打开
                {
                    Printf("\r\n未打开串口\r\n");
                    return;
                }
                strComRecvHexIndex = 0;
                // The text becomes GB2312 bytes, so Chinese characters go out in that encoding. In
                // hex mode spaces are removed first, so "01 03" becomes "0103".
                Encoding chinese = Encoding.GetEncoding("GB2312");
                byte[] buf = Encoding.Convert(Encoding.UTF8, chinese, Encoding.UTF8.GetBytes(SendDataFormatIsHex.Checked ? textBox_comsend.Text.Replace(" ", "") : textBox_comsend.Text));
                if (SendDataFormatIsHex.Checked == true)
                {
                    // Two hex digits make one byte; an odd count or a non-hex character stops the send.
                    if ((buf.Length % 2) != 0 || Encoding.ASCII.GetString(buf).Trim("0123456789ABCDEFabcdef".ToCharArray()) != "")
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                    // From here buf holds the decoded bytes, half as many as the hex characters,
                    // and the CRC is computed over them.
                    buf = CRC16Space.CRC16Class.StringToHex(buf, buf.Length);
                    if (CRC16Enable.Checked == true)
                    {
                        // CRC low byte first.
                        int srcCrc = CRC16Space.CRC16Class.Crc16(buf, buf.Length);
                        // For a CRC of 0x1234 the two added bytes are 0x34 and then 0x12.
                        Array.Resize(ref buf, buf.Length + 2);
                        buf[buf.Length - 2] = (byte)(srcCrc & 0x00ff);
                        buf[buf.Length - 1] = (byte)(srcCrc >> 8);
                    }
                }
                // The text-mode line ending goes out as a separate write and is not part of buf,
                // so it is not echoed.
                serialPort1.Write(buf, 0, buf.Length);
                if (!SendDataFormatIsHex.Checked && checkBox_newline.Checked)
                    serialPort1.Write("\r\n");
                if (DataSource.Checked)
                    Printf("\r\n<-Tx:");
                // A hex-mode send is always echoed as hex bytes, whatever HEXDisplay says.
                if (HEXDisplay.Checked || SendDataFormatIsHex.Checked)
                {
                    foreach (byte b in buf)
                        Printf(b.ToString("X2") + " ");
                }
                else
                {
                    Printf(Encoding.Default.GetString(buf));
                }
                if (DataSource.Checked && (HEXDisplay.Checked || SendDataFormatIsHex.Checked))
                    Printf("\r\n");
            }
            catch (Exception ee)
            {
                Printf(ee.ToString() + "\r\n");
            }
        }

        private void Read_All_Click(object sender, EventArgs e)
        {
            // The busy check comes first, so a click while another job runs does nothing, not even
            // the closed-port message.
            if (isThreadAlive == true)
            {
                return;
            }
            if (isSerialPortOpen == false)//串口未打开
            {
                Printf("未打开串口\r\n");
                return;
            }
            // The flag is set on the UI thread before the worker starts, so a second click cannot
            // start another worker; startGetParam clears it in its finally.
            isThreadAlive = true;
            threadGetParam = new Thread(new ThreadStart(startGetParam));
            threadGetParam.Start();
        }

        private void startGetParam()
        {
            try
            {
                // AT+ALL? is tried first in case the module already accepts commands. Only when no
                // OK arrives is command mode entered with "+++" and the query repeated once.
                SerialPortWrite("AT+ALL?", true);
                if (AtCmdIsOK("OK", WaitTime) == false)
                {
                    if (!Get_intot_ATMode())
                    {
                        Printf("\r\n 读取参数失败\r\n");
                        return;
                    }
                    SerialPortWrite("AT+ALL?", true);
                    if (AtCmdIsOK("OK", WaitTime) == false)
                    {
                        Printf("\r\n 读取参数失败\r\n");
                        return;
                    }
                }
                // Nothing is written between the last OK check and this call, so strComRecv still
                // holds the whole AT+ALL? reply.
                GetParmeter();
            }
            catch (Exception e)
            {
                Printf(e.ToString() + "\r\n");
            }
            finally
            {
                // The flag is cleared on every exit path, the early returns included.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// This handler does not check the port itself. With the port closed, Get_intot_ATMode gets
        /// no OK and SetAllParmeter ends through its finally.
        /// </summary>
        private void Save_Config_Click(object sender, EventArgs e)
        {
            if (isThreadAlive == true)
            {
                return;
            }
            isThreadAlive = true;
            Thread th5 = new Thread(new ThreadStart(SetAllParmeter));
            th5.Start();
        }

        /// <summary>
        /// Sends one command and records name in strError when no OK comes back.
        /// </summary>
        private void SendCommand(string Command, string name)
        {
            // A failure does not stop the caller. Its name is added to strError, and
            // SetAllParmeter prints the whole list once at the end.
            SerialPortWrite(Command, true);
            if (AtCmdIsOK("OK", WaitTime) == false)
                strError += "\r\n " + name + " 错误\r";
        }

        private static string OneZero(bool state)
        {
            return state ? "1" : "0";
        }

        private void SetAllParmeter()
        {
            try
            {
                // strError is shared with SendCommand and is the only record of which commands
                // failed.
                strError = "";
                if (!Get_intot_ATMode())
                    return;
                // p is one snapshot of the form, so every command below uses values read at the
                // same moment.
                WiFi260_S2Class1 p = GetControl();

                SendCommand("AT+regis=" + p.RegistMode1 + "," + p.RegistStyle1 + "," + p.RegistFormat1 + ",\"" + p.RegistInformation1 + "\"", "REGIST1");
                SendCommand("AT+UARTCFG=" + GetComboBoxText(BaudRate1) + "," + p.DataBit1 + "," + p.Parity1 + "," + p.StopBit1, "UARTCFG");
                SendCommand("AT+KEEPALIVE=" + p.HeartEn1 + "," + p.HeartFormat1 + ",\"" + p.HeartInformation1 + "\"," + p.HeartTime1, "KEEPALIVE1");
                SendCommand("AT+NET=" + p.TcpModbus1 + "," + p.DscTime + "," + p.AckTime + "," + p.PortTime + "," + p.RestarTime, "NET");
                // The three "network change" boxes are the bits 0, 1 and 2 of the first field.
                SendCommand("AT+AUTOSTATUS=" + (p.comboBox1 + 2 * p.comboBox2 + 4 * p.comboBox3) + "," + p.ATReadyReport, "AUTOSTATUS");
                // Mode 6 adds the HTTP commands and mode 7 the MQTT commands; any other mode sends
                // neither group.
                if (p.NetWorkMode == 6)
                {
                    SendCommand("AT+HTTPCFG=" + p.HTTPConnectionMode + "," + p.HTTPMode + "," + p.HTTPHeadMode, "HTTPCFG");
                    SendCommand("AT+PATH=\"" + p.HTTPPATH + "\"", "HTTPPATH");
                    SendCommand("AT+HTTPHEAD=" + p.HTTPHeadMode + ",\"" + p.HTTPHeadInformation + "\"", "HTTPHEAD");
                }
                if (p.NetWorkMode == 7)
                {
                    SendCommand("AT+CLIENTID=\"" + p.ClientID1 + "\"", "CLIENTID");
                    SendCommand("AT+USERPWD=\"" + p.mqttuserid1 + "\",\"" + p.mqttpassword1 + "\"", "USERPWD");
                    SendCommand("AT+MQTTSUB=" + p.SubEn1 + ",\"" + p.Subtxt1 + "\"," + p.SubQos1 + ",1", "订阅1");
                    SendCommand("AT+MQTTSUB=" + p.SubEn2 + ",\"" + p.Subtxt2 + "\"," + p.SubQos2 + ",2", "订阅2");
                    SendCommand("AT+MQTTPUB=" + p.PubEn1 + ",\"" + p.Pubtxt1 + "\"," + p.CboMqttPubEn1 + "," + OneZero(p.Keepdialog1) + ",1", "推送1");
                    SendCommand("AT+WILL=\"" + p.willtopic1 + "\",\"" + p.willmessage1 + "\"," + p.willqos1 + "," + OneZero(p.KeepwillEn1), "WILL");
                    SendCommand("AT+MQTTKEEP=" + p.Mqttheart1, "MQTT心跳");
                    SendCommand("AT+CLEANSESSION=" + OneZero(p.cleardialog1), "清理会话");
                }
                SendCommand("AT+POLL=" + p.S2PollEn + "," + p.S2PollTime, "S2 自定义轮询");
                for (int i = 0; i < 10; i++)
                {
                    // Slots are numbered 1 to 10 in the command and 0 to 9 in the control arrays.
                    // With slot 0 checked, the command starts AT+POLLSTR=1,1 and carries the
                    // string with its spaces removed.
                    SendCommand("AT+POLLSTR=" + (i + 1) + "," + OneZero(F1CommonControls.PollStrEnControls[i].Checked) + ",\"" + F1CommonControls.PollStrControls[i].Text.Replace(" ", "") + "\"", "自定义轮询" + (i + 1));
                }
                SendCommand("AT+IPCONFIG=" + p.DHCP + "," + p.LocalIp + "," + p.Gateway + "," + p.SubMask + "," + p.DNS, "本地网络参数");
                // A domain name is sent in quotes, a numeric IP bare.
                SendCommand("AT+TCPCFG=" + p.LocalPort + "," + p.TargetPort + "," + p.NetWorkMode + "," + (MyJudge.IsDomainName(p.TargetIp) ? "\"" + p.TargetIp + "\"" : p.TargetIp), "TCPCFG");
                SendCommand("AT+SSID=" + p.wifimode + ",\"" + p.WIFISSID + "\",\"" + p.WIFIPassword + "\"", "SSID");
                // The first field is 1 for mode 4, 2 for mode 5 and 0 for any other mode. A blank
                // ID or password is replaced by a fixed default before quoting.
                SendCommand("AT+DTUCLOUD=" + (p.NetWorkMode == 4 ? 1 : p.NetWorkMode == 5 ? 2 : 0) + ",\"" + (p.DTUCloudID.Trim() == "" ? "2020" : p.DTUCloudID.Trim()) + "\",\"" + (p.DTUCloudPassword.Trim() == "" ? "password" : p.DTUCloudPassword.Trim()) + "\"", "设置云参数");
                // Sent last so the module restarts with the settings above; its reply is not checked.
                SerialPortWrite("AT+CFUN=1,1", true);
                AtCmdIsOK("OK", WaitTime);
            }
            catch (Exception e)
            {
                Printf(e.ToString() + "\r\n");
            }
            finally
            {
                // ParameterSave runs even when entering command mode failed or a command threw.
                // Then the error list is printed once and the busy flag is cleared.
                ParameterSave();
                if (strError != "")
                    Printf(strError + "\r\n");
                strError = "";
                isThreadAlive = false;
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            if (isSerialPortOpen == false)//串口未打开
            {
                Printf("未打开串口\r\n");
                return;
            }
            if (isThreadAlive == true)
            {
                return;
            }
            // The message box blocks the UI thread, so the MAC command is sent only after it is
            // closed.
            MessageBox.Show("点击后将修改MAC地址。\r\nMAC地址的首字节应为偶数，不然无法使用。", "提示");
            isThreadAlive = true;
            threadGetParam = new Thread(startSetMAC);
            threadGetParam.Start();
        }

        private void startSetMAC()
        {
            try
            {
                strError = "";
                // Command mode is not entered here, so the module must already accept AT commands.
                // The reply gets a fixed 2500 ms rather than WaitTime.
                SerialPortWrite("AT+MACADDR=" + GetComboBoxText(MAC), true);
                if (AtCmdIsOK("OK", 2500) == false)
                    strError += "【MAC设置失败】\r\n";
            }
            catch (Exception e)
            {
                strError += "操作异常：" + e.ToString();
            }
            finally
            {
                // An empty strError prints the success line; otherwise the collected failure or
                // exception text is printed instead.
                Printf(strError == "" ? "\r\n【设置MAC成功】\r\n" : strError + "\r\n");
                strError = "";
                isThreadAlive = false;
            }
        }

        private void Wifimode_SelectedIndexChanged(object sender, EventArgs e)
        {
            wifimodeNumber = wifimode.SelectedIndex;
            // The index is stored first, and STANETWorkModeChange is queued to run after this
            // handler returns.
            wifimode.BeginInvoke(new delegatevoid(STANETWorkModeChange));
        }

        private void SubEn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 enables the related boxes. Any other index, including no selection,
            // disables them; the next two handlers follow the same rule.
            Subtxt1.Enabled = SubQos1.Enabled = SubEn1.SelectedIndex == 1;
        }

        private void SubEn2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Subtxt2.Enabled = SubQos2.Enabled = SubEn2.SelectedIndex == 1;
        }

        private void PubEn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pubtxt1.Enabled = CboMqttPubEn1.Enabled = Keepdialog1.Enabled = PubEn1.SelectedIndex == 1;
        }

        /// <summary>
        /// 高级选项: shows the current hotspot block (filled from +ASKAP).
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            textBox11.Visible = checkBox1.Checked;
            panel13.Visible = checkBox1.Checked;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            // The worker only queues the export onto the UI thread, where the dialog and message
            // boxes run. Its finally clears the busy flag as soon as the work is queued, before
            // the dialog closes.
            thdTrigger = new Thread(new ThreadStart(OutPutParmeterFunction));
            thdTrigger.Start();
        }

        private void OutPutParmeterFunction()
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    try
                    {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // ".txt" is always appended, so "cfg" is written as cfg.txt and "cfg.txt"
                        // as cfg.txt.txt, in the system default encoding.
                        File.WriteAllText(saveFileDialog.FileName + ".txt", ConvertControlToString(), Encoding.Default);
                        MessageBox.Show("导出成功！");
                    }
                    else
                        MessageBox.Show("导出失败！");
                    }
                    catch (Exception uiEx)
                    {
                        printInfo("\r\n OutPutParmeterFunction" + uiEx.Message.ToString());
                    }
                }));
            }
            catch (Exception ex)
            {
                printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// One "field=value" line for each field of WiFi260_S2Class1.
        /// </summary>
        private string ConvertControlToString()
        {
            WiFi260_S2Class1 p = GetControl();
            StringBuilder nString = new StringBuilder();
            // GetFields without flags returns only public fields. A field DHCP holding 1 is
            // written as "DHCP=1", and a true bool as "1".
            foreach (FieldInfo f in typeof(WiFi260_S2Class1).GetFields())
            {
                object v = f.GetValue(p);
                nString.Append(f.Name + "=" + (v is bool ? OneZero((bool)v) : Convert.ToString(v)) + "\r\n");
            }
            return nString.ToString();
        }

        /// <summary>
        /// Reads the lines ConvertControlToString writes into pFunction and shows them; a field
        /// whose line is missing keeps its earlier value.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            try
            {
                string ErrorStr = "";
                foreach (FieldInfo f in typeof(WiFi260_S2Class1).GetFields())
                {
                    // With (?m), ^ matches at every line start, so the order of lines does not
                    // matter. The value runs from "=" to the line break.
                    System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(Str, "(?m)^" + f.Name + "=([^\\r\\n]*)");
                    // Values go into pFunction. Only "1" makes a bool true, and other non-string
                    // fields go through Convert.ToInt32, which throws on non-numeric text; that
                    // ends the import before RefreshControl runs.
                    if (!m.Success)
                        ErrorStr += "\r\n " + f.Name + "导入失败";
                    else if (f.FieldType == typeof(string))
                        f.SetValue(pFunction, m.Groups[1].Value);
                    else if (f.FieldType == typeof(bool))
                        f.SetValue(pFunction, m.Groups[1].Value == "1");
                    else
                        f.SetValue(pFunction, Convert.ToInt32(m.Groups[1].Value));
                }
                // ErrorStr is printed even when empty, and then RefreshControl shows pFunction on
                // the form.
                printInfo(ErrorStr);
                RefreshControl(pFunction);
            }
            catch (Exception ex)
            {
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString());
            }
        }

        private void WiFi260_S2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the whole process, including any worker thread still waiting
            // on the port.
            Environment.Exit(0);
        }
    }
}
