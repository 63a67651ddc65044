/*
 * Configures a serial-attached device with AT commands and keeps its settings in step with the
 * form's controls. Most button handlers first check the shared isThreadAlive flag and then start a
 * worker thread. Each worker sends one command with SerialPortWrite and waits up to a timeout for
 * "OK" through AtCmdIsOK. Failure text goes into the shared strError field, and the outcome is
 * printed in a finally block that also clears the flag. The Load methods fill the S1, S2 or common
 * control groups from string arrays. GetControlFunction and RefreshControlFunction copy values
 * between the controls and the publicFunction object, and GetControl and RefreshControl move those
 * copies onto the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.IO.Ports;
using Parity = System.IO.Ports.Parity;
using System.IO;
using TALVEBEX;
namespace TALVEBEX
{
    public partial class LAN472Form : NormalFromClass
    {

        /// <summary>
        /// Index 1 fills S1's controls and any other value fills S2's. Data must hold at least 4
        /// entries. The first three are parsed as integers, and the first one (registration type)
        /// decides whether the next two are applied. For example, Data[0]="3" clears controls 0, 1
        /// and 2 to -1. A bad number or a short array throws, and any controls not
        /// yet set keep their old values after Printf.
        /// </summary>
        private void LoadSerialRegistParmeterControls(int Index, string[] Data)
        {
            try
            {
                if (Index == 1)
                {//模式控制
                    // Data[0] is parsed again for each of the three checks. With Data =
                    // {"1","2","0","x"}, controls 0, 1 and 2 get indexes 1, 2 and 0, and control 3
                    // gets the text "x".
                    if (Convert.ToInt32(Data[0]) < 3)
                    S1.RegistControls[0].SelectedIndex = Convert.ToInt32(Data[0]);

                    else
                        S1.RegistControls[0].SelectedIndex = -1;
                    
                    if (Convert.ToInt32(Data[0]) < 3)//若注册类型合法
                    S1.RegistControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                    else
                        S1.RegistControls[1].SelectedIndex = -1;

                    if (Convert.ToInt32(Data[0]) < 3)//若注册类型合法
                        S1.RegistControls[2].SelectedIndex = Convert.ToInt32(Data[2]);
                    else
                        S1.RegistControls[2].SelectedIndex = -1;
                    
                    // Data[3] is copied as text with no parsing, so it is written even when
                    // Data[0] is 3 or more. Only a missing fourth entry stops it.
                    S1.RegistControls[3].Text = Data[3];
                }
                else
                {//模式控制
                    // Same steps as the S1 branch, applied to S2's controls. Any Index other than
                    // 1, including 0 or 2, lands here.
                    if (Convert.ToInt32(Data[0]) < 3)
                        S2.RegistControls[0].SelectedIndex = Convert.ToInt32(Data[0]);

                    else
                        S2.RegistControls[0].SelectedIndex = -1;

                    if (Convert.ToInt32(Data[0]) < 3)//若注册类型合法
                        S2.RegistControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                    else
                        S2.RegistControls[1].SelectedIndex = -1;

                    if (Convert.ToInt32(Data[0]) < 3)//若注册类型合法
                        S2.RegistControls[2].SelectedIndex = Convert.ToInt32(Data[2]);
                    else
                        S2.RegistControls[2].SelectedIndex = -1;

                    S2.RegistControls[3].Text = Data[3];
                }
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Fills S1's heartbeat controls when Index is 1 and S2's otherwise. Data[0] and Data[1]
        /// each pick a list entry only when below 2, and otherwise clear that control to -1.
        /// Data[2] and Data[3] are copied as text. For example, {"1","4","AB","30"} gives control 0
        /// index 1, control 1 index -1, and the texts "AB" and "30". A value that will not parse,
        /// or fewer than four entries, throws. The exception is printed with Printf, and controls
        /// written before the throw keep their new values.
        /// </summary>
        private void LoadSerialHeartParmeterControls(int Index, string[] Data)
        {
            try
            {
                if (Index == 1)
                {
                    if (Convert.ToInt32(Data[0]) < 2)
                        S1.HeartControls[0].SelectedIndex = Convert.ToInt32(Data[0]);
                    else
                        S1.HeartControls[0].SelectedIndex = -1;

                    // Unlike the registration loader, each selection is checked against its own
                    // value, not against Data[0].
                    if (Convert.ToInt32(Data[1]) < 2)
                        S1.HeartControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                    else
                        S1.HeartControls[1].SelectedIndex = -1;

                    // The texts come last, so a parse failure in Data[0] or Data[1] leaves both
                    // text controls unchanged.
                    S1.HeartControls[2].Text = Data[2];
                    S1.HeartControls[3].Text = Data[3];
                }
                else
                {
                    if (Convert.ToInt32(Data[0]) < 2)
                        S2.HeartControls[0].SelectedIndex = Convert.ToInt32(Data[0]);
                    else
                        S2.HeartControls[0].SelectedIndex = -1;

                    if (Convert.ToInt32(Data[1]) < 2)
                        S2.HeartControls[1].SelectedIndex = Convert.ToInt32(Data[1]);
                    else
                        S2.HeartControls[1].SelectedIndex = -1;

                    S2.HeartControls[2].Text = Data[2];
                    S2.HeartControls[3].Text = Data[3];
                }
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Copies ten poll enable flags and ten poll strings into S1 when Index is 1, and into S2
        /// otherwise. Entry i goes to checkbox i and text box i in the same pass, so both arrays
        /// need at least ten entries. A shorter array stops the loop after the pairs already
        /// written, and the exception is printed with Printf. Entries past the tenth are ignored.
        /// </summary>
        private void LoadPollStrParmeter(int Index, bool[] boolArry, string[] Data)
        {
            try
            {
                if (Index == 1)
                {
                    // The bound is fixed at 10 and does not depend on the array lengths, so it
                    // must match the ten controls in each group.
                    for (int i = 0; i < 10; i++)
                    {
                        S1.PollStrEnControls[i].Checked = boolArry[i];
                        S1.PollStrControls[i].Text = Data[i];
                    }
                }
                else
                {
                    for (int i = 0; i < 10; i++)
                    {
                        S2.PollStrEnControls[i].Checked = boolArry[i];
                        S2.PollStrControls[i].Text = Data[i];
                    }
                }
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Fills the poll controls in CommonClass, which have no S1 or S2 split. Data[0] and
        /// Data[2] pick an entry only when below 2 and otherwise clear to -1. Data[1] and Data[3]
        /// are copied as text. Both selections are written before the texts, so if Data[2] fails to
        /// parse, control 0 is already set but controls 1, 2 and 3 keep their old values.
        /// </summary>
        private void LoadPollEnabledParmeterControls(string[] Data)
        {
            try
            {
                if (Convert.ToInt32(Data[0]) < 2)
                    CommonClass.PollControls[0].SelectedIndex = Convert.ToInt32(Data[0]);
                else
                    CommonClass.PollControls[0].SelectedIndex = -1;

                if (Convert.ToInt32(Data[2]) < 2)
                    CommonClass.PollControls[2].SelectedIndex = Convert.ToInt32(Data[2]);
                else
                    CommonClass.PollControls[2].SelectedIndex = -1;

                CommonClass.PollControls[1].Text = Data[1];
                CommonClass.PollControls[3].Text = Data[3];
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }













        #region 重启设备
        /// <summary>
        /// This handler only guards against overlapping operations. The open-port check happens in
        /// RestartSyastem on the worker thread, and its finally block clears isThreadAlive even on
        /// that early return.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive) return;
                isThreadAlive = true;
                // This thread runs RestartSyastem, which reports through printInfo's Invoke path.
                Thread th_restart_read = new Thread(RestartSyastem);
                th_restart_read.Start();
            }
            catch (Exception ex)
            {
                this.Printf(ex.ToString() + "\r\n");

            }
        }
        /// <summary>
        /// Sends "AT+CFUN=1,1" and waits up to 1500 ms for "OK". If there is no reply, it calls
        /// Get_intot_ATMode once and resends the same command. A second miss, or a false from
        /// Get_intot_ATMode, leaves a failure message in strError. There is no catch block, so the
        /// finally block is what runs on every exit, including the closed-port return.
        /// </summary>
        private void RestartSyastem()
        {
            try
            {

                // The closed-port notice is printed directly through printInfo and leaves strError
                // untouched, so finally prints nothing more for this case.
                if (!comport_opend)
                {
                    printInfo("未打开串口\r\n");
                    return;
                }



                string strWrite = "AT+CFUN=1,1";

                SerialPortWrite(strWrite, true);
                if (AtCmdIsOK("OK", 1500))
                {
                    printInfo("\r\n【设备重启 成功】\r\n");
                }
                else
                {
                    // The retry depends on Get_intot_ATMode returning true. Only then is the
                    // restart command written a second time with the same 1500 ms wait.
                    if (Get_intot_ATMode() == false)
                    {
                        strError = "\r\n【未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作】\r\n\r\n【设备重启 失败】\r\n";
                        return;
                    }
                    else
                    {
                        SerialPortWrite(strWrite, true);
                        if (AtCmdIsOK("OK", 1500))
                        {
                            printInfo("\r\n【设备重启 成功】\r\n");
                        }
                        else
                        {
                            strError = "\r\n【设备重启 失败】\r\n";
                            return;
                        }

                    }

                }




            }
            finally
            {
                isThreadAlive = false;

                // Success is printed inline through printInfo, so finally only prints strError
                // when a failure path filled it. It then empties strError for the next operation.
                if (strError == "")
                {
                }
                else
                {
                    this.Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }
        #endregion



        /// <summary>
        /// BeginInvoke posts the clear to the UI message queue instead of running it inline, so the
        /// box empties just after this handler returns.
        /// </summary>
        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {
            
            ClearReceiveTextBoxButton.BeginInvoke(new delegatevoid(this.CleartextBox_comrev));
        }

        private void CleartextBox_comrev()
        {
            textBox_comrev.Text = "";
        }

        #region 进入透传
        private void Exit_Config_Click(object sender, EventArgs e)
        {

            // The closed-port case is rejected here on the UI thread, before the busy flag is
            // touched.
            if (!comport_opend)
            {
                Printf("未打开串口\r\n");

                return;
            }
            if (isThreadAlive)
                return;
            // isThreadAlive is set before the worker starts, as in Button2_Click, so a second
            // click cannot start another GotoTrans while the first is still waiting for "OK".
            // The worker's own finally clears it again.
            isThreadAlive = true;
            threadGetParam = new Thread(GotoTrans);
            threadGetParam.Start();
        }


        /// <summary>
        /// Sends "ATO" and waits up to 1500 ms for "OK". strError is emptied before the send, so
        /// text left over from earlier does not decide the result printed in finally.
        /// </summary>
        private void GotoTrans()
        {
            string send = "ATO";
            strError = "";
            
            SerialPortWrite(send, true);
            try
            {
                // On a timeout, a single space is appended. That makes strError non-empty, so
                // finally prints the space and a line break instead of the exit message.
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                { strError += " "; }



            }
            catch (Exception ex)
            {
                strError = strError + "操作异常：" + ex.ToString();
            }
            finally
            {
                // The flag is cleared before the result is printed, so another operation may start
                // while the message is still being written.
                isThreadAlive = false;

                if (strError == "")
                {
                    Printf("\r\n【已退出命令模式】\r\n");
                }
                else
                {
                    this.Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }
        #endregion
        #region MAC_SET
        /// <summary>
        /// The MessageBox is modal and appears after the busy check but before the flag is set. The
        /// command starts only once the box is closed. The box has just an OK button, so the change
        /// cannot be cancelled from it.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (!comport_opend)
            {
                Printf("未打开串口\r\n");
                return;
            }
            try
            {
                if (isThreadAlive)
                    return;

                MessageBox.Show("点击后将修改MAC地址。\r\nMAC地址的首字节应为偶数，不然无法使用。", "提示");

                isThreadAlive = true;
                threadGetParam = new Thread(startSetMAC);
                threadGetParam.Start();

            }
            catch (Exception ex)
            {
                this.Printf(ex.ToString() + "\r\n");

            }

        }
        /// <summary>
        /// Sends "AT+MACADDR=" followed by the MAC box's current text exactly as typed, and waits
        /// up to 2500 ms for "OK", longer than the other commands here. strError is reset first, so
        /// only this attempt's failure is reported.
        /// </summary>
        private void startSetMAC()
        {
            try
            {
                strError = "";
                string strWrite = "AT+MACADDR=" + MAC.Text;
               
                SerialPortWrite(strWrite, true);
                if (AtCmdIsOK("OK", 2500))
                {

                }
                else
                {

                    // A timeout records the failure text, and finally prints it instead of the
                    // success message.
                    strError += "【MAC设置失败】\r\n";
                }


            }
            catch (Exception ex)
            {
                strError = strError + "操作异常：" + ex.ToString();
            }
            finally
            {
                // Unlike the other workers, this one clears isThreadAlive only after the result is
                // printed, so no new operation can begin until the message is out.
                if (strError == "")
                {
                    Printf("\r\n【设置MAC成功】\r\n");
                    
                }
                else
                {
                    this.Printf(strError + "\r\n");
                    strError = "";
                }
                isThreadAlive = false;
            }
        }
        #endregion
  

        #region 恢复出厂设置
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            // Same guard order as Exit_Config_Click: the closed port is refused before the busy
            // check.
            if (!comport_opend)
            {
               
                Printf("未打开串口\r\n");
                return;
            }

            if (isThreadAlive)
                return;
            // Like Exit_Config_Click, this sets isThreadAlive before starting, so it blocks
            // concurrent operations while AT&F is in progress.
            isThreadAlive = true;
            threadGetParam = new Thread(GotoFACTORY);
            threadGetParam.Start();


        }
        /// <summary>
        /// Sends "AT&amp;F" and waits up to 1500 ms for "OK". The return on success leaves the try
        /// block, but finally still runs. With strError empty, finally prints the success message.
        /// A timeout appends a single space, as in GotoTrans, which suppresses that message.
        /// </summary>
        private void GotoFACTORY()
        {
            string send = "AT&F";
            strError = "";

            SerialPortWrite(send, true);
            try
            {
                if (AtCmdIsOK("OK", 1500) == true)
                {
                    return;
                }
                else
                { strError += " "; }



            }
            catch (Exception ex)
            {
                strError = strError + "操作异常：" + ex.ToString();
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
                    this.Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }
        #endregion
    

     

        #region 信息显示与读取
        /// <summary>
        /// Appends text to the receive box and colours it. Off the UI thread, it calls itself again
        /// through Invoke, which waits until the UI thread has done the append. On the UI thread,
        /// it colours the new text by the first keyword found: "成功" gives green; "失败", "异常" or "错误"
        /// give red; "警告" or "提示" give orange. Anything else is dark gray and 9-point bold instead
        /// of 11-point bold. For example, "\r\n【设备重启 成功】\r\n" is shown green at 11 points.
        /// </summary>
        public void printInfo(String str)
        {
            if (textBox_comrev.InvokeRequired)//调用代理解决invoke问题，防止多个线程调用同一资源导致冲突 
            {
                PrintInfodelegate mydelegate1 = new PrintInfodelegate(printInfo);
                this.Invoke(mydelegate1, new object[] { str });
            }
            else
            {
                
                Font textboxfont = new Font(FontFamily.GenericMonospace, (float)11, FontStyle.Bold);
                // sellen is the length before the append, so selecting (sellen, str.Length) covers
                // exactly the text that AppendText adds.
                int sellen = textBox_comrev.Text.Length;
                textBox_comrev.AppendText(str);

                textBox_comrev.Select(sellen, str.Length);
                Color Otherfont = Color.DarkGray;
                if(str.Contains("成功"))Otherfont=Color.Green;
                else if (str.Contains("失败")||str.Contains("异常") || str.Contains("错误")) Otherfont= Color.Red;
                else if (str.Contains("警告")||str.Contains("提示")) Otherfont=Color.Orange;
                else textboxfont = new Font(FontFamily.GenericMonospace, (float)9, FontStyle.Bold);
                textBox_comrev.SelectionColor = Otherfont;
                // The same range is selected again before the font is set, so colour and font
                // apply to the same span.
                textBox_comrev.Select(sellen, str.Length);
                textBox_comrev.SelectionFont = textboxfont;

                // Update repaints the box at once, so the message shows while a worker may still
                // be waiting on the device.
                textBox_comrev.Update();
            }
        }
        #endregion

        #region 控件操作区 

        //Common
        //S1
        //S2


        //S1




        







































































       

        // S1PollTime



        #endregion
        # region controls

        private LAN472Class1 GetControlFunction()
        {

            //Common

            publicFunction.DHCP = DHCP.SelectedIndex;


            //S1
            publicFunction.BaudRate1 = BaudRate1.SelectedIndex;


            // Selections are copied as raw SelectedIndex values, so -1 is stored for a box with
            // nothing selected. RefreshControlFunction writes these numbers back unchanged.
            publicFunction.DataBit1 = DataBit1.SelectedIndex;

            publicFunction.StopBit1 = StopBit1.SelectedIndex;


            publicFunction.Parity1 = Parity1.SelectedIndex;


            publicFunction.NetWorkMode1 = NetWorkMode1.SelectedIndex;

            publicFunction.KeepServe1 = KeepServe1.SelectedIndex;


            publicFunction.TcpModbus1 = TcpModbus1.SelectedIndex;

            publicFunction.RegistMode1 = RegistMode1.SelectedIndex;

            publicFunction.RegistStyle1 = RegistStyle1.SelectedIndex;

            publicFunction.RegistFormat1 = RegistFormat1.SelectedIndex;

            publicFunction.HeartEn1 = HeartEn1.SelectedIndex;
            publicFunction.HeartFormat1 = HeartFormat1.SelectedIndex;

            publicFunction.S1PollEn = S1PollEn.SelectedIndex;



            //S2
            publicFunction.BaudRate2 = BaudRate2.SelectedIndex;


            publicFunction.DataBit2 = DataBit2.SelectedIndex;

            publicFunction.StopBit2 = StopBit2.SelectedIndex;


            publicFunction.Parity2 = Parity2.SelectedIndex;


            publicFunction.NetWorkMode2 = NetWorkMode2.SelectedIndex;

            publicFunction.KeepServe2 = KeepServe2.SelectedIndex;


            publicFunction.TcpModbus2 = TcpModbus2.SelectedIndex;

            publicFunction.RegistMode2 = RegistMode2.SelectedIndex;

            publicFunction.RegistStyle2 = RegistStyle2.SelectedIndex;

            publicFunction.RegistFormat2 = RegistFormat2.SelectedIndex;

            publicFunction.HeartEn2 = HeartEn2.SelectedIndex;
            publicFunction.HeartFormat2 = HeartFormat2.SelectedIndex;

            publicFunction.S2PollEn = S2PollEn.SelectedIndex;





            //Common
            publicFunction.LocalIp = LocalIp.Text;
            // Address, timing and version fields are copied as plain text, with no parsing or
            // checking here.
            publicFunction.Gateway = Gateway.Text;
            publicFunction.SubMask = SubMask.Text;
            publicFunction.DNS = DNS.Text;
            publicFunction.MAC = MAC.Text;
            publicFunction.DscTime = DscTime.Text;
            publicFunction.AckTime = AckTime.Text;
            publicFunction.PortTime = PortTime.Text;
            publicFunction.SoftVersion = SoftVersion.Text;



           
            





            //S1
            publicFunction.TargetIp1 = TargetIp1.Text;

            publicFunction.AnalyseIp1 = AnalyseIp1.Text;


            publicFunction.TargetPort1 = TargetPort1.Text;


            publicFunction.LocalPort1 = LocalPort1.Text;


            publicFunction.RegistInformation1 = RegistInformation1.Text;


            publicFunction.HeartInformation1 = HeartInformation1.Text;


            publicFunction.HeartTime1 = HeartTime1.Text;
            
            publicFunction.S1PollTime = S1PollTime.Text;



            // The ten S1 poll strings are copied one by one, in the same order as their enable
            // checkboxes below.
            publicFunction.S1PollStr1 = S1PollStr1.Text;//polldata


            publicFunction.S1PollStr2 = S1PollStr2.Text;//polldata


            publicFunction.S1PollStr3 = S1PollStr3.Text;//polldata


            publicFunction.S1PollStr4 = S1PollStr4.Text;//polldata


            publicFunction.S1PollStr5 = S1PollStr5.Text;//polldata


            publicFunction.S1PollStr6 = S1PollStr6.Text;//polldata


            publicFunction.S1PollStr7 = S1PollStr7.Text;//polldata


            publicFunction.S1PollStr8 = S1PollStr8.Text;//polldata


            publicFunction.S1PollStr9 = S1PollStr9.Text;//polldata


            publicFunction.S1PollStr10 = S1PollStr10.Text;//polldata





            //S2
            publicFunction.TargetIp2 = TargetIp2.Text;

            publicFunction.AnalyseIp2 = AnalyseIp2.Text;


            publicFunction.TargetPort2 = TargetPort2.Text;


            publicFunction.LocalPort2 = LocalPort2.Text;


            publicFunction.RegistInformation2 = RegistInformation2.Text;


            publicFunction.HeartInformation2 = HeartInformation2.Text;


            publicFunction.HeartTime2 = HeartTime2.Text;
        
            publicFunction.S2PollTime = S2PollTime.Text;


            publicFunction.S2PollStr1 = S2PollStr1.Text;//polldata


            publicFunction.S2PollStr2 = S2PollStr2.Text;//polldata


            publicFunction.S2PollStr3 = S2PollStr3.Text;//polldata


            publicFunction.S2PollStr4 = S2PollStr4.Text;//polldata


            publicFunction.S2PollStr5 = S2PollStr5.Text;//polldata


            publicFunction.S2PollStr6 = S2PollStr6.Text;//polldata


            publicFunction.S2PollStr7 = S2PollStr7.Text;//polldata


            publicFunction.S2PollStr8 = S2PollStr8.Text;//polldata


            publicFunction.S2PollStr9 = S2PollStr9.Text;//polldata


            publicFunction.S2PollStr10 = S2PollStr10.Text;//polldata





            // Checkbox states are copied last. Each PollStrEn flag pairs with the PollStr of the
            // same number.
            publicFunction.S1PollStrEn1 = S1PollStrEn1.Checked;
            publicFunction.S1PollStrEn2 = S1PollStrEn2.Checked;
            publicFunction.S1PollStrEn3 = S1PollStrEn3.Checked;
            publicFunction.S1PollStrEn4 = S1PollStrEn4.Checked;
            publicFunction.S1PollStrEn5 = S1PollStrEn5.Checked;
            publicFunction.S1PollStrEn6 = S1PollStrEn6.Checked;
            publicFunction.S1PollStrEn7 = S1PollStrEn7.Checked;
            publicFunction.S1PollStrEn8 = S1PollStrEn8.Checked;
            publicFunction.S1PollStrEn9 = S1PollStrEn9.Checked;
            publicFunction.S1PollStrEn10 = S1PollStrEn10.Checked;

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


            // Returns the publicFunction field itself, not a new object. Every call overwrites and
            // hands back the same instance, so a caller holding an earlier result sees it change.
            return publicFunction;
        }
        /// <summary>
        /// From another thread, calling BeginInvoke and then EndInvoke at once makes the call
        /// synchronous. The caller waits until the UI thread has run GetControlFunction, and
        /// EndInvoke returns its result. On the UI thread, the copy runs directly.
        /// </summary>
        public LAN472Class1 GetControl()
        {
            if (this.InvokeRequired)
            {
                DelegateGetLAN472Class1 d = new DelegateGetLAN472Class1(GetControlFunction);//激发委托
                IAsyncResult result = this.BeginInvoke(d);//创建异步结果
                return (LAN472Class1)this.EndInvoke(result);//结束异步操作并取得返回值
            }
            else
            {
                return GetControlFunction();
            }
        }
        /// <summary>
        /// From another thread, this only queues the update with BeginInvoke and returns at once,
        /// so the controls may not show pfclass's values yet. On the UI thread, the update is
        /// applied before returning.
        /// </summary>
        public void RefreshControl(LAN472Class1 pfclass)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateLAN472Class1(RefreshControlFunction), new Object[] { pfclass });
            }
            else
            {
                RefreshControlFunction(pfclass);
            }
        }
        /// <summary>
        /// Writes each field back into the control it was read from in GetControlFunction, so
        /// reading and then refreshing restores the same selections, texts and checks.
        /// SelectedIndex values are applied without range checks.
        /// </summary>
        private void RefreshControlFunction(LAN472Class1 pfclass)
        {

            //common
            DHCP.SelectedIndex = pfclass.DHCP;

            this.BaudRate1.SelectedIndex = pfclass.BaudRate1;


            this.DataBit1.SelectedIndex = pfclass.DataBit1;

            this.StopBit1.SelectedIndex = pfclass.StopBit1;


            this.Parity1.SelectedIndex = pfclass.Parity1;


            this.NetWorkMode1.SelectedIndex = pfclass.NetWorkMode1;

            this.KeepServe1.SelectedIndex = pfclass.KeepServe1;


            this.TcpModbus1.SelectedIndex = pfclass.TcpModbus1;

            this.RegistMode1.SelectedIndex = pfclass.RegistMode1;

            this.RegistStyle1.SelectedIndex = pfclass.RegistStyle1;

            this.RegistFormat1.SelectedIndex = pfclass.RegistFormat1;

            this.HeartEn1.SelectedIndex = pfclass.HeartEn1;
            this.HeartFormat1.SelectedIndex = pfclass.HeartFormat1;

            this.S1PollEn.SelectedIndex = pfclass.S1PollEn;





            this.BaudRate2.SelectedIndex = pfclass.BaudRate2;


            this.DataBit2.SelectedIndex = pfclass.DataBit2;

            this.StopBit2.SelectedIndex = pfclass.StopBit2;


            this.Parity2.SelectedIndex = pfclass.Parity2;


            this.NetWorkMode2.SelectedIndex = pfclass.NetWorkMode2;

            this.KeepServe2.SelectedIndex = pfclass.KeepServe2;


            this.TcpModbus2.SelectedIndex = pfclass.TcpModbus2;

            this.RegistMode2.SelectedIndex = pfclass.RegistMode2;

            this.RegistStyle2.SelectedIndex = pfclass.RegistStyle2;

            this.RegistFormat2.SelectedIndex = pfclass.RegistFormat2;

            this.HeartEn2.SelectedIndex = pfclass.HeartEn2;
            this.HeartFormat2.SelectedIndex = pfclass.HeartFormat2;

            this.S2PollEn.SelectedIndex = pfclass.S2PollEn;

















            // Text fields are assigned as stored, so a null in pfclass reaches the control
            // unchanged.
            LocalIp.Text = pfclass.LocalIp;
            Gateway.Text = pfclass.Gateway;
            SubMask.Text = pfclass.SubMask;
            DNS.Text = pfclass.DNS;
            MAC.Text = pfclass.MAC;
            DscTime.Text = pfclass.DscTime;
            AckTime.Text = pfclass.AckTime;
            PortTime.Text = pfclass.PortTime;
            SoftVersion.Text = pfclass.SoftVersion;

            TargetIp1.Text = pfclass.TargetIp1;

            AnalyseIp1.Text = pfclass.AnalyseIp1;


            TargetPort1.Text = pfclass.TargetPort1;


            LocalPort1.Text = pfclass.LocalPort1;


            RegistInformation1.Text = pfclass.RegistInformation1;


            HeartInformation1.Text = pfclass.HeartInformation1;


            HeartTime1.Text = pfclass.HeartTime1;
            
            S1PollTime.Text = pfclass.S1PollTime;


            S1PollStr1.Text = pfclass.S1PollStr1;//polldata


            S1PollStr2.Text = pfclass.S1PollStr2;//polldata


            S1PollStr3.Text = pfclass.S1PollStr3;//polldata


            S1PollStr4.Text = pfclass.S1PollStr4;//polldata


            S1PollStr5.Text = pfclass.S1PollStr5;//polldata


            S1PollStr6.Text = pfclass.S1PollStr6;//polldata


            S1PollStr7.Text = pfclass.S1PollStr7;//polldata


            S1PollStr8.Text = pfclass.S1PollStr8;//polldata


            S1PollStr9.Text = pfclass.S1PollStr9;//polldata


            S1PollStr10.Text = pfclass.S1PollStr10;//polldata




            TargetIp2.Text = pfclass.TargetIp2;

            AnalyseIp2.Text = pfclass.AnalyseIp2;


            TargetPort2.Text = pfclass.TargetPort2;


            LocalPort2.Text = pfclass.LocalPort2;


            RegistInformation2.Text = pfclass.RegistInformation2;


            HeartInformation2.Text = pfclass.HeartInformation2;


            HeartTime2.Text = pfclass.HeartTime2;

            S2PollTime.Text = pfclass.S2PollTime;

            S2PollStr1.Text = pfclass.S2PollStr1;//polldata


            S2PollStr2.Text = pfclass.S2PollStr2;//polldata


            S2PollStr3.Text = pfclass.S2PollStr3;//polldata


            S2PollStr4.Text = pfclass.S2PollStr4;//polldata


            S2PollStr5.Text = pfclass.S2PollStr5;//polldata


            S2PollStr6.Text = pfclass.S2PollStr6;//polldata


            S2PollStr7.Text = pfclass.S2PollStr7;//polldata


            S2PollStr8.Text = pfclass.S2PollStr8;//polldata


            S2PollStr9.Text = pfclass.S2PollStr9;//polldata


            S2PollStr10.Text = pfclass.S2PollStr10;//polldata


         

            // Checkbox states are restored last, matching the order GetControlFunction reads them.
            S1PollStrEn1.Checked = pfclass.S1PollStrEn1;
            S1PollStrEn2.Checked = pfclass.S1PollStrEn2;
            S1PollStrEn3.Checked = pfclass.S1PollStrEn3;
            S1PollStrEn4.Checked = pfclass.S1PollStrEn4;
            S1PollStrEn5.Checked = pfclass.S1PollStrEn5;
            S1PollStrEn6.Checked = pfclass.S1PollStrEn6;
            S1PollStrEn7.Checked = pfclass.S1PollStrEn7;
            S1PollStrEn8.Checked = pfclass.S1PollStrEn8;
            S1PollStrEn9.Checked = pfclass.S1PollStrEn9;
            S1PollStrEn10.Checked = pfclass.S1PollStrEn10;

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

        }
        #endregion
        #region 导入配置
        /// <summary>
        /// There is no serial-port check here, because importing only reads a file into the form.
        /// The busy flag stops other operations from starting while the worker posts the dialog.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
                return;
            else
            {
                isThreadAlive = true;
                thdTrigger = new System.Threading.Thread(ImportParmeterHandle);//代理
                thdTrigger.Start();//启动线程
            }
        }

        void ImportParmeterHandle()
        {
            try
            {
                // The file dialog and the read both run on the UI thread through BeginInvoke, so
                // this worker thread returns at once. The finally below clears isThreadAlive
                // before the dialog closes, and exceptions thrown inside the lambda (opening or
                // reading the file) are caught by the lambda's own try block.
                this.BeginInvoke(new Action(() =>
                {
                    // The buffer is a fixed 50000 bytes. A larger file is cut off at that size. A
                    // smaller one leaves the remaining bytes at zero, so the decoded string passed
                    // to ConvertStringToControl ends in null characters. For example, a 1200-byte
                    // file yields 48800 of them.
                    byte[] ParmeterPara = new byte[50000];
                    string FileString = "";
                    try
                    {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    // Cancelling the dialog shows the same failure box as an error would.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        FileString = openFileDialog.FileName;//获取文件路径
                        FileStream fileStream = new FileStream(FileString, FileMode.Open);
                        fileStream.Seek(0, SeekOrigin.Begin);//设置读取的起点
                        fileStream.Read(ParmeterPara, 0, 50000);
                        fileStream.Close();
                        // The bytes are decoded with Encoding.Default, so the file must be in the
                        // encoding that property gives on the running system.
                        ConvertStringToControl(System.Text.Encoding.Default.GetString(ParmeterPara));
                        MessageBox.Show("导入成功！");
                    }
                    else
                        MessageBox.Show("导入失败！");
                    }
                    catch (Exception ex)
                    {
                        this.printInfo("\r\n" + ex.ToString() + "\r\n");
                        MessageBox.Show("导入失败！");
                    }
                }));
            }
            catch (Exception ex)
            {
                // This runs only if BeginInvoke itself throws. The flag is cleared here and again
                // in finally.
                isThreadAlive = false;
                this.printInfo("\r\n" + ex.ToString() + "\r\n");

            }
            finally
            {
                isThreadAlive = false;
            }



        }
        #endregion
    }
}
