/*
 * Runs an AT-command configuration session with a serial-attached module from a WinForms form.
 * Each button handler checks the shared isThreadAlive flag and the serial-port state, then starts
 * a worker thread. The worker writes commands with SerialPortWrite and waits for replies with
 * WaitStr or AtCmdIsOK. Saving enters command mode, sends the settings of the selected tab as a
 * run of AT commands, then stores them with AT&W. Channel-1 failures are collected in strError and
 * printed at the end, while first-page failures are printed as they happen. Combo-box handlers
 * queue linkage functions onto the UI thread so the work-mode combos follow the cloud combos.
 */
using System;
using MyConvertSpace;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;


using System.Security.Cryptography;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {

        private void Workmode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
               // BeginInvoke queues the linkage call on label16's UI thread and returns at once,
               // so the linkage runs after this handler has finished; the channel-2 table is
               // passed as the single argument.
               label16.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Socket_LinkageFunction), new object[] { Socket_2_Table });

            }
            catch (Exception ee)
            {
                Printf("\r\n Workmode2_SelectedIndexChanged" + ee.Message.ToString());
            }
        }
        private void Workmode3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as channel 2, queued through label2 with the channel-3 table.
                label2.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Socket_LinkageFunction), new object[] { Socket_3_Table });

            }
            catch (Exception ee)
            {
                Printf("\r\n Workmode3_SelectedIndexChanged" + ee.Message.ToString());
            }

        }
        private void Workmode4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern, queued through label136 with the channel-4 table.
                label136.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Socket_LinkageFunction), new object[] { Socket_4_Table });

            }
            catch (Exception ee)
            {
                Printf("\r\n Workmode4_SelectedIndexChanged" + ee.Message.ToString());
            }
        }
        private void Dtucloud1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cloud-combo changes go to the Dtucloud linkage instead, which rewrites the
                // matching work-mode combo rather than the socket linkage.
                Dtucloud1.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Dtucloud_LinkageFunction), new object[] { Socket_1_Table });

            }
            catch (Exception ee)
            {
                Printf("\r\n Dtucloud1_SelectedIndexChanged" + ee.Message.ToString());
            }
        }
        private void Dtucloud2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Dtucloud2.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Dtucloud_LinkageFunction), new object[] { Socket_2_Table });

            }
            catch (Exception ee)
            {
                Printf("\r\n Dtucloud2_SelectedIndexChanged" + ee.Message.ToString());
            }

        }
        private void Dtucloud3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Dtucloud3.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Dtucloud_LinkageFunction), new object[] { Socket_3_Table });
            }
            catch (Exception ee)
            {
                Printf("\r\n Dtucloud3_SelectedIndexChanged" + ee.Message.ToString());
            }
        }
        private void Dtucloud4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Dtucloud4.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Dtucloud_LinkageFunction), new object[] { Socket_4_Table });

            }
            catch (Exception ee)
            {
                Printf("\r\n Dtucloud4_SelectedIndexChanged" + ee.Message.ToString());
            }

        }

        /// <summary>
        /// Attaches or detaches the four work-mode handlers as a group. Each ReserveMode combo
        /// shares the handler of the workmode combo with the same number, so a change to either
        /// combo of a channel runs the same linkage.
        /// </summary>
        private void ChangeWorkModeIndexChangeEnvetEnabled(bool EnabledState)
        {
            try
            {
                if (EnabledState)
                {
                    workmode1.SelectedIndexChanged += new EventHandler(Workmode1_SelectedIndexChanged);
                    workmode2.SelectedIndexChanged += new EventHandler(Workmode2_SelectedIndexChanged);
                    workmode3.SelectedIndexChanged += new EventHandler(Workmode3_SelectedIndexChanged);
                    workmode4.SelectedIndexChanged += new EventHandler(Workmode4_SelectedIndexChanged);
                    ReserveMode1.SelectedIndexChanged += new EventHandler(Workmode1_SelectedIndexChanged);
                    ReserveMode2.SelectedIndexChanged+= new EventHandler(Workmode2_SelectedIndexChanged);
                    ReserveMode3.SelectedIndexChanged+= new EventHandler(Workmode3_SelectedIndexChanged);
                    ReserveMode4.SelectedIndexChanged += new EventHandler(Workmode4_SelectedIndexChanged);
                }
                else
                {
                    // Removal with a freshly built EventHandler works because delegates compare
                    // equal by target and method, so this detaches the instance added above.
                    workmode1.SelectedIndexChanged -= new EventHandler(Workmode1_SelectedIndexChanged);
                    workmode2.SelectedIndexChanged -= new EventHandler(Workmode2_SelectedIndexChanged);
                    workmode3.SelectedIndexChanged -= new EventHandler(Workmode3_SelectedIndexChanged);
                    workmode4.SelectedIndexChanged -= new EventHandler(Workmode4_SelectedIndexChanged);
                    ReserveMode1.SelectedIndexChanged -= new EventHandler(Workmode1_SelectedIndexChanged);
                    ReserveMode2.SelectedIndexChanged -= new EventHandler(Workmode2_SelectedIndexChanged);
                    ReserveMode3.SelectedIndexChanged -= new EventHandler(Workmode3_SelectedIndexChanged);
                    ReserveMode4.SelectedIndexChanged -= new EventHandler(Workmode4_SelectedIndexChanged);
                }
            }
            catch(Exception E)
            {
                Printf("\r\n ChangeWorkModeIndexChangeEnvetEnabled error" + E.Message.ToString());

            }

        }
        /// <summary>
        /// Maps the cloud combo's index onto the work-mode combo: 0 gives work mode 0, 1 gives 3, 2
        /// gives 4. Any other index leaves the work mode unchanged. The work-mode handlers are
        /// detached first so that the programmatic change does not queue the socket linkage.
        /// </summary>
        private void AsynChronous_Dtucloud_LinkageFunction(LableLinkageAct_Class NewObject)
        {
            ChangeWorkModeIndexChangeEnvetEnabled(false);
            if (NewObject.CloudWorkMode.SelectedIndex == 0)
            {
                // In this branch the handlers are attached again before the assignment, so setting
                // index 0 does raise the work-mode handler. In the else branch the assignment
                // happens while they are still detached.
                ChangeWorkModeIndexChangeEnvetEnabled(true);
                 NewObject.ComboxBoxWorkMode.SelectedIndex = 0;
            }
                
            else
            {
                if (NewObject.CloudWorkMode.SelectedIndex == 1)
                    NewObject.ComboxBoxWorkMode.SelectedIndex = 3;
                else if (NewObject.CloudWorkMode.SelectedIndex == 2)
                    NewObject.ComboxBoxWorkMode.SelectedIndex = 4;
                ChangeWorkModeIndexChangeEnvetEnabled(true);
            }
        }

        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive is the busy gate shared by all buttons in this file: while any
                // worker runs, further clicks return silently.
                if (isThreadAlive) return;
       
                if (!isSerialPortOpen)
                {
                    Printf("\r\n 未打开串口\r\n");
                    return;
                }
                // The flag is set on the UI thread before the worker starts, so a second click
                // cannot get past the gate in between. GetIntoAtModeFunction clears it in its
                // finally block.
                isThreadAlive = true;
                myThread = new Thread(GetIntoAtModeFunction);
                myThread.Start();
            }
            catch (Exception E)
            {
                Printf("\r\n Enter_Config_Click error " + E.Message.ToString());
            }
        }
        /// <summary>
        /// Returns true when the module answers as if it is in command mode. The escape sequence
        /// "+++" is tried first and is written with the second argument false, unlike the AT
        /// commands. If no OK arrives within waitTime2, a plain "AT" is sent. Either an OK within
        /// waitTime2 or an ERROR within a further 200 ms counts as success, since both are replies
        /// from the command interpreter.
        /// </summary>
        private bool GointoAT()
        {
            try
            {
                // waitReturn is raised before every write in this method and lowered in the
                // finally block, so it is false again on every exit path, including exceptions.
                waitReturn = true;
                SerialPortWrite("+++",false);//进入配置模式
                if (WaitStr("OK", waitTime2))
                {
                    return true;
                }
                else
                {
                    waitReturn = true;
                    SerialPortWrite("AT",true);//进入配置模式
                    if (WaitStr("OK", waitTime2))
                    {
                        return true;
                    }
                    if (WaitStr("ERROR", 200))//进入配置模式
                    {
                        return true;
                    }
                    return false;
                }

            }
            catch (Exception EE)
            {
                Printf("r\n GointoAT" + EE.Message.ToString());
                return false;
            }
            finally
            {
                if (waitReturn) waitReturn = false;
            }

        }
        /// <summary>
        /// Runs on the worker thread started by Enter_Config_Click and only reports the result of
        /// GointoAT. Green text means success; the failure text asks the user to check the port
        /// settings and wait for AT Ready.
        /// </summary>
        private void GetIntoAtModeFunction()
        {
            try
            {
                if (GointoAT())
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return;
                }
                else
                {
                    Printf("\r\n 未能进入配置模式 \r\n   请检查串口设置信息并等待AT Ready后在进行操作");
                    return;
                }
            }
            catch (ThreadAbortException) { }
            catch (Exception E)
            {
                Printf("\r\n GetIntoAtModeFunction error" + E.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) return;
       
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(FactoryFunction);
                myThread.Start();
            }
            catch (Exception E)
            {
                Printf("\r\n Reset_Fac_Click" + E.ToString());
            }
        }
        /// <summary>
        /// Sends the factory-reset command AT&amp;F and gives it 2500 ms to answer OK. The first
        /// try assumes the module is already in command mode. If that fails, GointoAT is run and
        /// AT&amp;F is sent once more, so at most two reset commands go out.
        /// </summary>
        private void FactoryFunction()
        {
            try
            {
                // The port state is checked again on the worker thread because it may have changed
                // after the click was accepted.
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                waitReturn = true;

                SerialPortWrite("AT&F",true);
                if (AtCmdIsOK("OK", 2500))
                    Printf("\r\n 恢复出厂设置 成功 \r\n", Color.Lime);
                else
                {
                    waitReturn = true;

                    if (GointoAT())
                    {
                        waitReturn = true;
                        SerialPortWrite("AT&F", true);
                        if (AtCmdIsOK("OK", 2500))
                            Printf("\r\n恢复出厂设置 成功\r\n", Color.Lime);
                        else
                            Printf("\r\n恢复出厂设置 失败\r\n");
                        // Returns after the retry's result is printed; the finally block still
                        // clears isThreadAlive.
                        return;
                    }
                    else
                    {
                        Printf("\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n恢复出厂设置 失败\r\n");
                    }

                }
                  

            }
            finally
            {
                isThreadAlive = false;
            }
        }
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) return;
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(RestartSyastem);
                myThread.Start();
            }
            catch (Exception E)
            {
                Printf("\r\n Restart_Click error" + E.ToString());
            }

        }
        /// <summary>
        /// Same two-step pattern as FactoryFunction, but with AT+CFUN=1,1. Under the 3GPP command
        /// set this asks the module for full functionality together with a reset. Unlike
        /// FactoryFunction, waitReturn is not raised before these writes.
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
                SerialPortWrite("AT+CFUN=1,1",true);
                if (AtCmdIsOK("OK", 2500))
                    Printf("\r\n 设备重启 成功 \r\n", Color.Lime);
                else
                {
                    if (GointoAT())
                    {
                        SerialPortWrite("AT+CFUN=1,1", true);
                        if (AtCmdIsOK("OK",2500))
                            Printf("\r\n设备重启 成功\r\n", Color.Lime);
                        else
                            Printf("\r\n设备重启 失败\r\n");
                        return;
                    }
                    else
                    {
                        Printf("\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n\r\n设备重启 失败\r\n");
                    }

                }
            }
            catch (Exception E)
            {
                Printf("\r\n RestartSyastem error" + E.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }

        }

        /// <summary>
        /// Like the other buttons, this one sets isThreadAlive to true before starting its worker.
        /// The worker clears it in its finally block, so the busy gate blocks other actions while
        /// ATO is running.
        /// </summary>
        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) return;
                if (!isSerialPortOpen)
                {
                    Printf("\r\n未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                myThread = new Thread(GotoTrans);
                myThread.Start();
            }
            catch (Exception E)
            {
                Printf("\r\n Exit_Config_Click error" + E.ToString());
            }

        }
        /// <summary>
        /// Sends ATO, the Hayes command to return from command mode to online data mode, and waits
        /// 1500 ms for OK. Command mode is not entered first, so this only succeeds when the module
        /// is already in command mode.
        /// </summary>
        private void GotoTrans()
        {
            try
            {
                
                waitReturn = true;
                SerialPortWrite("ATO",true);//退出配置模式
                if (AtCmdIsOK("OK", 1500))
                    Printf("\r\n 退出配置状态 成功\r\n", Color.Lime);
                else
                    Printf("\r\n 退出配置状态 失败\r\n");

            }
            catch (Exception E)
            {
                Printf("\r\n GotoTrans error" + E.ToString());

            }
            finally
            {
                isThreadAlive = false;
            }
        }
        private void Save_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                    return;

                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                // button1 is disabled here on the UI side, and StartSetParam re-enables it in its
                // finally block whatever the outcome.
                LoadButtonEnabled(button1,false);
                myThread = new Thread(StartSetParam);
                myThread.Start();
            }
            catch (ThreadAbortException) { }
            catch (Exception E)
            {
                Printf("r\n Save_Config_Click error" + E.ToString());
            }
        }
        /// <summary>
        /// Saves the settings of the visible tab. strError is cleared first so that only this run's
        /// channel failures are printed. After entering command mode, the tab index picks one
        /// handler: 0 for the first page, 1 to 4 for the sockets, 5 for the JSON panel. Any other
        /// index sends nothing before AT&amp;W. AT&amp;W then stores the configuration and gets
        /// 3000 ms to answer.
        /// </summary>
        private void StartSetParam()
        {
            try
            {
                strError = "";
                if (!GointoAT())
                {
                    Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                    // On this early return AT&W is not sent, but the finally block still prints
                    // strError, calls SaveParmeter and re-enables button1.
                    return;
                }
                switch (GetTableControlSelectedIndex(TableControl))
                {
                    case 0:
                        SetFirstPageHandle();
                        break;
                    case 1:
                        SetSocket1Handle();
                        break;
                    case 2:
                        SetSocket2Handle();
                        break;
                    case 3:
                        SetSocket3Handle();
                        break;
                    case 4:
                        SetSocket4Handle();
                        break;
                    case 5:
                        SetJsonPanelHandle();
                        break;
                    default:
                        break;
                }
                SerialPortWrite("AT&W",true);
                if (WaitStr("OK", 3000))
                    Printf("\r\n保存参数 成功\r\n", Color.Lime);
                else
                    Printf("保存参数 失败\r\n");
            }
            catch (ThreadAbortException) { }
            catch (Exception E)
            {
                Printf("\r\n StartSetParam：" + E.ToString());
            }
            finally
            {
                // This cleanup runs on every exit: success, failure to enter AT mode, abort or
                // exception. The strError messages are printed after the save result.
                isThreadAlive = false;
                if (strError != "")
                {
                    Printf(strError);
                }
              
                SaveParmeter();
                LoadButtonEnabled(button1, true);
            }
        }
        /// <summary>
        /// Builds AT+UARTCFG from the baud combo's text and the selected indexes of the
        /// data-length, parity and stop-bit combos. For example, text "115200" with indexes 3, 0
        /// and 0 gives "AT+UARTCFG=115200,3,0,0". Returns whether OK arrived within 2500 ms.
        /// </summary>
        private bool SetUartInformation()
        {
            string sendstr = "AT+UARTCFG=" + GetComboBoxText(comboBox_baud) + "," + GetComboBoxSelectedIndex(comboBox_data_len) + "," + GetComboBoxSelectedIndex(comboBox_parity) + "," + GetComboBoxSelectedIndex(comboBox_stop_bit);
            SerialPortWrite(sendstr,true);
            if (AtCmdIsOK("OK", 2500))
                return true;
            else
                return false;

        }
        /// <summary>
        /// Sends the first-page settings one command at a time, each waiting up to 1500 ms (1800
        /// for APN) for OK. A failure prints a message and the sequence continues, so one rejected
        /// value does not stop the rest. After the poll strings, the commands check their reply but
        /// report nothing; the wait still paces them so that each is answered before the next is
        /// written.
        /// </summary>
        private void SetFirstPageHandle()
        {
            // A UART failure is only reported; the device ID and later commands are still sent.
            if (!SetUartInformation())
            {
                Printf("\r\n串口信息设置失败\r\n");

            }
            string strsend = "AT+DEVICEID=\"" + GetTextBoxText(DeviceID) + "\"";
            SerialPortWrite(strsend,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                Printf("\r\n设备ID  设置失败\r\n");
            }
            strsend = "AT+DSCTIME=";
         // DSCTIME and ACKTIME values are trimmed before sending, while RELINKTIME and PORTTIME
         // are sent exactly as typed.
         strsend +=GetTextBoxText(textBox_Dsctime).Trim();
         
            SerialPortWrite(strsend, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\nDSCTIME 设置失败\r\n");
            }
            strsend = "AT+RELINKTIME=" + GetTextBoxText(RelinkTime);
            SerialPortWrite(strsend, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                Printf("\r\n重连接时间 设置失败\r\n");
            }
            strsend = "AT+ACKTIME=";
          strsend += GetTextBoxText(AckTime).Trim();
         
            SerialPortWrite(strsend, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                Printf("\r\n下行无数据超时重启 设置失败\r\n");
            }

            strsend = "AT+PORTTIME=" + GetTextBoxText(PortTime);
            SerialPortWrite(strsend, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                Printf("\r\n 上行无数据超时重启，设置失败\r\n");
            }
            // AT+WORKMODE takes the selected index of the MessageTransprant combo, not its text.
            strsend = "AT+WORKMODE=" + GetComboBoxSelectedIndex(MessageTransprant).ToString();
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                
                Printf("\r\n 短信透传 设置失败\r\n");
            }
            strsend = "AT+CSTT=";
            // APN, account and password are each wrapped in double quotes, and the encryption mode
            // follows unquoted as an index. For example, "cmnet", empty account and password, and
            // index 0 give AT+CSTT="cmnet","","",0.
            strsend = strsend + "\"" + GetTextBoxText(APNpoint) + "\",\"" + GetTextBoxText(APNaccount) + "\",\"" + GetTextBoxText(APNPassword) + "\"," + GetComboBoxSelectedIndex(APNEncryptionMode);
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1800))
            {
                Printf("\r\n APN 设置失败\r\n");
            }
            strsend = "AT+REVNUM=";
strsend = strsend + "\"" + GetTextBoxText(PhoneNumber)+ "\"";
            
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                Printf("\r\n 目标号码 设置失败\r\n");
            }
            strsend = "AT+DTUFILTER=";
            // Convert.ToInt32 of the checkbox state turns checked and unchecked into 1 and 0.
            strsend += Convert.ToInt32(GetCheckBoxChecked(dtufilter));
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                Printf("\r\n 过滤来电 设置失败\r\n");
            }
            // PollStrFormat is forced to checked before the poll settings are sent.
            LoadCheckBoxChecked(PollStrFormat, true);
            // AT+POLL carries the poll-mode index, the polling time text and a fixed 1.
            strsend = "AT+POLL="+GetComboBoxSelectedIndex(PollMode).ToString() + "," + GetTextBoxText(PollingTime) +",1";

            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                Printf("\r\n 自定义轮询 设置失败\r\n");
            }
            // The ten poll strings are sent only when the polling time is above zero and poll mode
            // index 1 is selected. Convert.ToInt32 throws on text that is not a number, and that
            // ends the whole save through StartSetParam's catch.
            if (System.Convert.ToInt32(GetTextBoxText(PollingTime)) > 0 && GetComboBoxSelectedIndex(PollMode)==1)
            {
                // Each AT+POLLSTR line carries the string number, the CrcEn flag, the crc flag and
                // the string with spaces removed. For example, CrcEn1 checked, crc1 unchecked and
                // "01 03 00 00" give AT+POLLSTR=1,1,0,"01030000".
                strsend = "AT+POLLSTR=1," + Convert.ToInt32(GetCheckBoxChecked(CrcEn1)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc1)).ToString() + ",\"" + GetTextBoxText(str1).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);

                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串1 设置失败\r\n");
                }
                strsend = "AT+POLLSTR=2," + Convert.ToInt32(GetCheckBoxChecked(CrcEn2)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc2)).ToString() + ",\"" + GetTextBoxText(str2).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串2 设置失败\r\n");
                }
                strsend = "AT+POLLSTR=3," + Convert.ToInt32(GetCheckBoxChecked(CrcEn3)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc3)).ToString() + ",\"" + GetTextBoxText(str3).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串3 设置失败\r\n");
                }
                strsend = "AT+POLLSTR=4," + Convert.ToInt32(GetCheckBoxChecked(CrcEn4)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc4)).ToString() + ",\"" + GetTextBoxText(str4).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串4 设置失败\r\n");
                }
                strsend = "AT+POLLSTR=5," + Convert.ToInt32(GetCheckBoxChecked(CrcEn5)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc5)).ToString() + ",\"" + GetTextBoxText(str5).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串5 设置失败\r\n");
                }
                strsend = "AT+POLLSTR=6," + Convert.ToInt32(GetCheckBoxChecked(CrcEn6)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc6)).ToString() + ",\"" + GetTextBoxText(str6).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串6 设置失败\r\n");
                }
                strsend = "AT+POLLSTR=7," + Convert.ToInt32(GetCheckBoxChecked(CrcEn7)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc7)).ToString() + ",\"" + GetTextBoxText(str7).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串7 设置失败\r\n");
                }
                strsend = "AT+POLLSTR=8," + Convert.ToInt32(GetCheckBoxChecked(CrcEn8)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc8)).ToString() + ",\"" + GetTextBoxText(str8).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串8 设置失败\r\n");
                }
                strsend = "AT+POLLSTR=9," + Convert.ToInt32(GetCheckBoxChecked(CrcEn9)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc9)).ToString() + ",\"" + GetTextBoxText(str9).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串9 设置失败\r\n");
                }
                strsend = "AT+POLLSTR=10," + Convert.ToInt32(GetCheckBoxChecked(CrcEn10)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc10)).ToString() + ",\"" + GetTextBoxText(str10).Replace(" ", "") + "\"";
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    Printf("\r\n 字串10 设置失败\r\n");
                }
            }
            strsend = "AT+SENDID=" + GetComboBoxSelectedIndex(ChannelProcotol);
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }
            strsend = "AT+CACHE=" + GetComboBoxSelectedIndex(CacheSaveMode);
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }
            strsend = "AT+AUTOSTATUS=" + GetComboBoxSelectedIndex(ConnectReport) + "," + GetComboBoxSelectedIndex(ATReadyReport);
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }
            strsend = "AT+RESTIME=" + GetComboBoxText(RestarTime);
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }
            strsend = "AT+DTUPACKET=" + GetComboBoxText(packetTime) + "," + GetComboBoxText(packetLen);
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }
            // The second UART takes its work mode, data length, stop bit and parity as indexes,
            // and its baud rate as combo text. The order here is mode, baud, data length, stop
            // bit, parity; parity and stop bit come in the reverse order from AT+UARTCFG.
            strsend = "AT+UART2CFG=" + GetComboBoxSelectedIndex(SerialPort2WorkMode).ToString() +
             "," + GetComboBoxText(SerialPort2BaudRate) +
             "," + GetComboBoxSelectedIndex(SerialProt2DataLen).ToString() +
             "," + GetComboBoxSelectedIndex(SerialPort2Stopbit).ToString() +
            "," + GetComboBoxSelectedIndex(SerialPort2Parity).ToString();
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }
            // Packs the six GPS checkboxes into a bit mask, GPS0 as bit 0 up to GPS5 as bit 5. For
            // example, only GPS0 and GPS2 checked give 1 | 4 = 5.
            int gps_mun = 0;
            gps_mun |= System.Convert.ToInt32(GetCheckBoxChecked(GPS0));
            gps_mun |= System.Convert.ToInt32(GetCheckBoxChecked(GPS1)) * 2;
            gps_mun |= System.Convert.ToInt32(GetCheckBoxChecked(GPS2)) * 4;
            gps_mun |= System.Convert.ToInt32(GetCheckBoxChecked(GPS3)) * 8;
            gps_mun |= System.Convert.ToInt32(GetCheckBoxChecked(GPS4)) * 16;
            gps_mun |= System.Convert.ToInt32(GetCheckBoxChecked(GPS5)) * 32;
            // GPS7 is sent before GPS6, both as combo text; GPS8 follows as an index.
            strsend = "AT+GPSCFG=" + gps_mun + "," + GetComboBoxText(GPS7) +
            "," + GetComboBoxText(GPS6) + "," + GetComboBoxSelectedIndex(GPS8).ToString();
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1500))
            {
            }
            // AT+SECSERVER lists the reserve-mode index of all four channels in a single command.
            strsend = "AT+SECSERVER=" + GetComboBoxSelectedIndex(ReserveMode1) + "," +
            GetComboBoxSelectedIndex(ReserveMode2) + "," +
            GetComboBoxSelectedIndex(ReserveMode3) + "," +
            GetComboBoxSelectedIndex(ReserveMode4).ToString();
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1000))
            {
            }
        }
        /// <summary>
        /// Configures channel 1. Work mode, TCP Modbus and TCP hex are always sent, then the
        /// heartbeat and registration settings. After that, the selected work mode picks at most
        /// one extra group of commands. Failures here are appended to strError and printed by
        /// StartSetParam once the save ends, instead of being printed right away.
        /// </summary>
        private void SetSocket1Handle()
        {
            string strsend = "";
            strsend = "";
            // The trailing ,1 on this and the other channel-1 commands matches the channel number
            // used by AT+DSCADDR=1 below.
            strsend = "AT+DTUMODE=" + GetComboBoxSelectedIndex(workmode1).ToString() + ",1";
            SerialPortWrite(strsend,true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道1 工作模式 设置失败 \r\n";
            }
            strsend = "";
            strsend = "AT+TCPMODBUS=" + Convert.ToInt32(GetCheckBoxChecked(TCPModbus1)).ToString() + ",1";
            SerialPortWrite(strsend,true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道1 TCPModbus 设置失败 \r\n";
            }
            strsend = "";
            strsend = "AT+TCPHEX=" + Convert.ToInt32(GetCheckBoxChecked(TCPHex1)).ToString() + ",1";
            SerialPortWrite(strsend, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道1 TCPHex 设置失败 \r\n";
            }
            
            SetSocket1_Register_Parmeter();
            // The switch uses the same selected index that was just sent in AT+DTUMODE. DISABLE
            // and UDP add nothing, both MQTT cloud modes share one handler, and an index matching
            // no case also adds nothing.
            switch (GetComboBoxSelectedIndex(workmode1))
            {
                case (int)(enumWorkMode.DISABLE):
                case (int)(enumWorkMode.UDP):
                    break;
                case (int)(enumWorkMode.DTU):
                    SetSocket1_DTU_Parmeter();
                    break;
                case (int)(enumWorkMode.DTUOverMQTT):
                    SetSocket1_MQTT_Parmeter();
                    break;
                case (int)(enumWorkMode.ALINKOverMQTT):
                    SetSocket1_Cloud_Parmeter();
                    break;
                case (int)(enumWorkMode.AWSOverMQTT):
                    SetSocket1_Cloud_Parmeter();
                    break;
                case (int)(enumWorkMode.HTTP):
                    SetSocket1_Http_Parmeter();
                    break;
                case (int)(enumWorkMode.ALINKCOAP):
                    SetSocket1_ALY_Parmeter();
                    break;
            }



        }
        /// <summary>
        /// Sends the primary server as AT+DSCADDR=1 with the link-mode text, the quoted address
        /// after MyHandle.ReturnVaildIpAddress, and the port. A backup server goes out only when
        /// ReserveMode1's index is 1.
        /// </summary>
        private void SetSocket1_DTU_Parmeter()
        {
            string strsend = "AT+DSCADDR=1,\"" + GetComboBoxText(dtulinkmode1) + "\",\"" + MyHandle.ReturnVaildIpAddress(GetTextBoxText(targetip1)) + "\"," + GetTextBoxText(targetport1);
            SerialPortWrite(strsend,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道1 目标ip 设置失败 \r\n";
            }
            if (GetComboBoxSelectedIndex(ReserveMode1) == 1)
            {
                strsend = "AT+DSC2ADDR=1,\"" + GetComboBoxText(ReserveLinkMode1) + "\",\"" + MyHandle.ReturnVaildIpAddress(GetTextBoxText(ReserveIP1)) + "\"," + GetTextBoxText(ReservePort1);
                SerialPortWrite(strsend, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    // A backup failure adds the same message text as a primary failure, so the
                    // printed list does not show which of the two failed.
                    strError += " 通道1 目标ip 设置失败 \r\n";
                }
            }
            // This repeats the four-channel AT+SECSERVER that SetFirstPageHandle also sends, so
            // the DTU path of a channel-1 save updates the reserve modes too.
            strsend = "AT+SECSERVER=" + GetComboBoxSelectedIndex(ReserveMode1) + "," +
            GetComboBoxSelectedIndex(ReserveMode2) + "," +
            GetComboBoxSelectedIndex(ReserveMode3) + "," +
            GetComboBoxSelectedIndex(ReserveMode4).ToString();
            SerialPortWrite(strsend, true);
            if (!AtCmdIsOK("OK", 1000))
            {
            }
        }
        /// <summary>
        /// Sends the channel-1 heartbeat and registration packet before any mode-specific settings.
        /// AT+KEEPALIVE carries interval text, format flag, quoted heartbeat data and channel 1.
        /// </summary>
        private void SetSocket1_Register_Parmeter()
        {
            string strsend = "";
            strsend = "AT+KEEPALIVE=" + GetTextBoxText(hearttime1) + "," + Convert.ToInt32(GetCheckBoxChecked(heartformat1)).ToString() + ",\"" + GetTextBoxText(heart1) + "\",1";
            SerialPortWrite(strsend,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道1 心跳 设置失败 \r\n";
            }
            // AT+DTUID carries the registration mode index, the content index, the format flag as
            // 0 or 1, the quoted registration data and channel 1.
            strsend = "AT+DTUID=" + GetComboBoxSelectedIndex(registmode1) + "," + GetComboBoxSelectedIndex(registcontent1).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(registformat1)).ToString() + ",\"" + GetTextBoxText(registdata1) + "\",1";
            SerialPortWrite(strsend,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道1 注册包 设置失败 \r\n";
            }
        }
    }
}
