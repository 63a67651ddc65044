/*
 * Handles the form's side of a UDP exchange with devices. Send methods broadcast UTF-8 text to
 * port 8081 at the address in settings, and `Listener` appends every received datagram to the
 * shared text buffer `strComRecv`. Each send suspends `th` under `strComRecvLock`, clears the
 * buffer and resumes `th`, so `AtCmdIsOK` called afterwards sees only text received since that
 * send. A timer callback posts `ComFromTimeOutFunction` to the UI thread, which collapses the
 * layout once and clears a stale progress bar. Saving settings and reading parameters are likewise
 * routed to the UI thread or to a background thread.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using TALVEBEX.Properties;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Runs on the UI thread via `comm_timerout`. The timer is stopped first and restarted at
        /// the end, so a slow pass cannot overlap the next tick.
        /// </summary>
        private void ComFromTimeOutFunction()
        {
            try
            {
                comm_timer_stop();

                // The counter is pre-incremented and never reset here. It equals 2 only on the
                // second call, so the fixed 420x585 layout, the hidden pictures and the automatic
                // device search happen once. The first call does nothing in this block.
                if ((++TimeOutTriggerCounter_ForFirstInintWinForm) == 2)
                {
                    MoreInformationPanle_visible = false;
                    MaximumSize = new Size(420, 585);
                    MinimumSize = new Size(420, 585);
                    panel1.MinimumSize = new System.Drawing.Size(410, 500);
                    panel1.MaximumSize = new System.Drawing.Size(410, 500);

                    DisplayAllParmeter.Image = TALVEBEX.Properties.Resources.展开参数;

                    if (!MyConvert.isUnmark)
                        MoreHelpButton.Visible = true;
                    LoadPictureBoxVisible(pictureBox56, false);
                    LoadPictureBoxVisible(pictureBox64, false);


                    // Invokes the search handler directly, as if the button had been pressed.
                    SearchEquipment_button_Click();
                }
                TimeOutTriggerCounter++;
                // `ReviseProgressBarValue` with a nonzero value resets this counter to 0. A bar
                // set to 20 therefore stays for five ticks, and on the fifth tick it is cleared to
                // 0 if `ProgressBarHadData` is still set.
                if (TimeOutTriggerCounter == 5)
                {
                    TimeOutTriggerCounter = 0;
                    if (ProgressBarHadData)
                    {
                        ReviseProgressBarValue(0);
                    }
                }
                comm_timer_start();
            }
            catch (Exception e)
            {
                Printf("\r\n ComFromTimeOutFunction" + e.Message.ToString());
            }
        }
        /// <summary>
        /// Elapsed events for `System.Timers` arrive off the UI thread. `BeginInvoke` queues the
        /// handler on the form's thread without waiting, so it can touch controls.
        /// </summary>
        private void comm_timerout(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                BeginInvoke(new SpecialDelegate(ComFromTimeOutFunction));
            }
            catch (Exception ee)
            {
                Printf("\r\n comm_timerout" + ee.Message.ToString());
            }
        }

        /// <summary>
        /// Copies each control's current value into its own key in `Settings.Default`. Combo boxes
        /// are stored as `SelectedIndex`, so reordering their items changes what a saved value
        /// means. It reads controls, so it must run on the UI thread; `ParameterSave` arranges
        /// that.
        /// </summary>
        private void AsynchronousSaveParameter()
        {
            try
            {
                Settings.Default.uartPacketTime_460UDP_Save = uartPacketTime.Text;
                Settings.Default.comboBoxUartPacket_460UDP_Save = comboBoxUartPacket.SelectedIndex;
                Settings.Default.comboBox_baud_460UDP_Save = comboBox_baud.SelectedIndex;
                Settings.Default.textBox_local_IP_port_460UDP_Save = textBox_local_IP_port.Text;
                Settings.Default.comboBox_NetType_460UDP_Save = comboBox_NetType.SelectedIndex;
                Settings.Default.textBox_Sever_ip_460UDP_Save = textBox_Sever_ip.Text;
                Settings.Default.comboBox_data_len_460UDP_Save = comboBox_data_len.SelectedIndex;
                Settings.Default.comboBox_stop_bit_460UDP_Save = comboBox_stop_bit.SelectedIndex;
                Settings.Default.textBox_Sever_ip_port_460UDP_Save = textBox_Sever_ip_port.Text;
                Settings.Default.comboBox_parity_460UDP_Save = comboBox_parity.SelectedIndex;
                Settings.Default.textBox_mask_460UDP_Save = textBox_mask.Text;
                Settings.Default.textBox_local_IP_460UDP_Save = textBox_local_IP.Text;
                Settings.Default.textBox_gate_460UDP_Save = textBox_gate.Text;
                Settings.Default.macMulCast_460UDP_Save = macMulCast.Text;
                Settings.Default.textBox_DNS_460UDP_Save = textBox_DNS.Text;
                Settings.Default.textBox_MAC_460UDP_Save = textBox_MAC.Text;
                Settings.Default.textBox_Sever_ip2_460UDP_Save = textBox_Sever_ip2.Text;
                Settings.Default.textBox_Sever_ip_port2_460UDP_Save = textBox_Sever_ip_port2.Text;
                Settings.Default.AnalyseIP_460UDP_Save = AnalyseIP.Text;
                Settings.Default.AnalyseIP2_460UDP_Save = AnalyseIP2.Text;
                Settings.Default.checkBox1_DHCP_460UDP_Save = checkBox1_DHCP.SelectedIndex;
                Settings.Default.textBox_local_IP_port2_460UDP_Save = textBox_local_IP_port2.Text;
                Settings.Default.Version_460UDP_Save = Version.Text;
                Settings.Default.Str9En_460UDP_Save = Str9En.Checked;
                Settings.Default.String9_460UDP_Save = String9.Text;
                Settings.Default.crcStr9_460UDP_Save = crcStr9.Checked;
                Settings.Default.Str10En_460UDP_Save = Str10En.Checked;
                Settings.Default.String10_460UDP_Save = String10.Text;
                Settings.Default.crcStr10_460UDP_Save = crcStr10.Checked;
                Settings.Default.Str5En_460UDP_Save =Str5En.Checked;
                Settings.Default.String5_460UDP_Save =String5.Text;
                Settings.Default.crcStr5_460UDP_Save = crcStr5.Checked;
                Settings.Default.Str6En_460UDP_Save =Str6En.Checked;
                Settings.Default.String6_460UDP_Save = String6.Text;
                Settings.Default.crcStr6_460UDP_Save = crcStr6.Checked;
                Settings.Default.Str7En_460UDP_Save = Str7En.Checked;
                Settings.Default.String7_460UDP_Save = String7.Text;
                Settings.Default.crcStr7_460UDP_Save = crcStr7.Checked;
                Settings.Default.Str8En_460UDP_Save = Str8En.Checked;
                Settings.Default.String8_460UDP_Save = String8.Text;
                Settings.Default.crcStr8_460UDP_Save = crcStr8.Checked;
                Settings.Default.Str1En_460UDP_Save = Str1En.Checked;
                Settings.Default.String1_460UDP_Save = String1.Text;
                Settings.Default.crcStr1_460UDP_Save = crcStr1.Checked;
                Settings.Default.Str2En_460UDP_Save = Str2En.Checked;
                Settings.Default.String2_460UDP_Save = String2.Text;
                Settings.Default.crcStr2_460UDP_Save = crcStr2.Checked;
                Settings.Default.Str3En_460UDP_Save = Str3En.Checked;
                Settings.Default.String3_460UDP_Save = String3.Text;
                Settings.Default.crcStr3_460UDP_Save = crcStr3.Checked;
                Settings.Default.Str4En_460UDP_Save = Str4En.Checked;
                Settings.Default.String4_460UDP_Save = String4.Text;
                Settings.Default.crcStr4_460UDP_Save = crcStr4.Checked;
                Settings.Default.TCPModbusEn_460UDP_Save = TCPModbusEn.SelectedIndex;
                Settings.Default.PollingTime_460UDP_Save = PollingTime.Text;
                Settings.Default.ModbusPollMode_460UDP_Save = ModbusPollMode.SelectedIndex;
                Settings.Default.Porttime_460UDP_Save = Porttime.Text;
                Settings.Default.DTUPassword_460UDP_Save = DTUPassword.Text;
                Settings.Default.Acktime_460UDP_Save = Acktime.Text;
                Settings.Default.DTUCloudID_460UDP_Save = DTUCloudID.Text;
                Settings.Default.textBox_Dsctime_460UDP_Save = textBox_Dsctime.Text;
                Settings.Default.textBox_DTUID_data_460UDP_Save = textBox_DTUID_data.Text;
                Settings.Default.HeartMode_460UDP_Save = HeartMode.SelectedIndex;
                Settings.Default.RegisterMode_460UDP_Save = RegisterMode.SelectedIndex;
                Settings.Default.comboBox_DTUID_mode_460UDP_Save = comboBox_DTUID_mode.SelectedIndex;
                Settings.Default.rDataType_460UDP_Save = rDataType.SelectedIndex;
                Settings.Default.hDataType_460UDP_Save = hDataType.SelectedIndex;
                Settings.Default.textBox_heart_time_460UDP_Save = textBox_heart_time.Text;
                Settings.Default.textBox_heart_data_460UDP_Save = textBox_heart_data.Text;
                Settings.Default.resttime_460UDP_Save = resttime.Text;
                Settings.Default.httpHead_460UDP_Save = httpHead.Text;
                Settings.Default.isReturnHead_460UDP_Save = isReturnHead.SelectedIndex;
                Settings.Default.method_460UDP_Save = method.SelectedIndex;
                Settings.Default.rHttpPath_460UDP_Save = rHttpPath.Text;
                Settings.Default.linkMode_460UDP_Save = linkMode.SelectedIndex;
                Settings.Default.CboEncrypt_Save = CboEncrypt.SelectedIndex;
                Settings.Default.TxtWebSercret_Save = TxtWebSercret.Text;
                Settings.Default.TxtWebAccount_Save = TxtWebAccount.Text;
                Settings.Default.CboNetState_Save = CboNetState.SelectedIndex;
                Settings.Default.CboAtReady_Save = CboAtReady.SelectedIndex;
                Settings.Default.CboRestart_Save = CboRestart.SelectedIndex;
                Settings.Default.PinReuse_Save = PinReuse.SelectedIndex;
                Settings.Default.relinkTime_460UDP_Save = relinkTime.Text;


                // Persists all the values assigned above in one call. If any earlier assignment
                // throws, the catch skips this line and nothing from this call is written.
                Settings.Default.Save();
            }
            catch (Exception e)
            {
                Printf("\r\n AsynchrounousSaveParameter" + e.Message.ToString());
            }
        }


        /// <summary>
        /// Returns at once. The save runs later on the thread that owns `Porttime`, and errors
        /// inside it are caught and printed by `AsynchronousSaveParameter` itself.
        /// </summary>
        private void ParameterSave()
        {
            try
            {
                Porttime.BeginInvoke(new SpecialDelegate(AsynchronousSaveParameter));
            }
            catch (Exception e)
            {
                Printf("\r\n" + e.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Guards the append in `Listener` and the `th.Suspend()` calls in the two send methods
        /// against each other.
        /// </summary>
        private readonly object strComRecvLock = new object();

        /// <summary>
        /// When `isCmd` is true, `"\r\n"` is appended first, so a null `Data` becomes just
        /// `"\r\n"`. A null `Data` with `isCmd` false throws at `Length` and is caught. Broadcast
        /// is enabled and the address is parsed from settings on every call. The `finally` block
        /// clears the buffer and resumes `th` whether or not the send succeeded. Errors are printed
        /// only while the details panel is visible on tab index 3.
        /// </summary>
        public void SendHandle(string Data, bool isCmd)
        {
            try
            {
                lock (strComRecvLock)
                {
                    th.Suspend();
                }
                if (isCmd)
                {
                    Data += "\r\n";
                }
                if (Data.Length > 0)
                {
                    byte[] arry = System.Text.Encoding.UTF8.GetBytes(Data);
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                    socket.SendTo(arry, arry.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8081));
                    // Empties the reply buffer so that text from earlier exchanges cannot satisfy
                    // a later `AtCmdIsOK` check.
                    strComRecv = "";
                    Thread.Sleep(5);
                }
            }
            catch (Exception e)
            {
                if (MoreInformationPanle_visible && (tableIndex == 3))
                    Printf("\r\n" + e.ToString() + "\r\n");
            }
            finally
            {
                strComRecv = "";
                th.Resume();
            }
        }

 
        /// <summary>
        /// Unlike `SendHandle`, no line ending is added. With `isEncrypt` the first six bytes of
        /// `tail` are appended after the UTF-8 payload; for example, "AT" gives a 2 + 6 = 8 byte
        /// datagram. A `tail` shorter than six bytes makes `Array.Copy` throw, the exception is
        /// caught and nothing is sent.
        /// </summary>
        public void SpecialSendHandle(string Data, bool isEncrypt, byte[] tail)
        {
            try
            {
                lock (strComRecvLock)
                {
                    th.Suspend();
                }

                if (Data.Length > 0)
                {
                    if (isEncrypt)
                    {
                        byte[] arry = System.Text.Encoding.UTF8.GetBytes(Data);
                        byte[] CRC = new byte[arry.Length + 6];
                        Array.Copy(arry, CRC, arry.Length);
                        // Copies exactly bytes 0–5 of `tail`; any further bytes are ignored.
                        Array.Copy(tail, 0, CRC, arry.Length, 6);

                        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                        socket.SendTo(CRC, CRC.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8081));
                    }
                    else
                    {
                        byte[] arry = System.Text.Encoding.UTF8.GetBytes(Data);
                        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                        socket.SendTo(arry, arry.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8081));
                    }


                    strComRecv = "";
                    Thread.Sleep(5);
                }
            }
            catch (Exception e)
            {
                if (MoreInformationPanle_visible && (tableIndex == 3))
                    Printf("\r\n" + e.ToString() + "\r\n");
            }
            finally
            {
                strComRecv = "";
                th.Resume();
            }
        }



        /// <summary>
        /// Loops on a blocking `ReceiveFrom` until `stopThdUdpListen` is set or the socket throws.
        /// The flag is checked both before and after the receive, so setting it takes effect only
        /// once the next datagram arrives or the receive fails.
        /// </summary>
        public void Listener()
        {
            stopThdUdpListen = false;
            try
            {
                IPAddress address = IPAddress.Any;
                // `end` is not bound in this method. It only initialises `EP`, which `ReceiveFrom`
                // overwrites with each sender's address.
                IPEndPoint end = new IPEndPoint(address, Convert.ToInt32("8081"));
                EndPoint EP = (EndPoint)end;
                int recv;
                byte[] data = new byte[30000];


                while (true)
                {
                    if (stopThdUdpListen) return;
                    recv = socket.ReceiveFrom(data, ref EP);
                    if (stopThdUdpListen) return;
                    // A datagram of exactly 30000 bytes fills the buffer and is skipped, as is a
                    // zero-length one.
                    if ((recv > 0) && (recv < 30000))
                    {
                        // Decodes the whole 30000-byte buffer and then strips the NUL characters.
                        // This relies on the buffer being all zeros after the received bytes. NUL
                        // bytes inside the payload are removed as well.
                        String StrLine = System.Text.Encoding.UTF8.GetString(data);
                        StrLine = StrLine.Replace("\0", "");
                        lock (strComRecvLock)
                        {
                            strComRecv += StrLine;
                        }

                        Printf(StrLine);


                        // Clearing is what keeps the decode above correct. Without it, a shorter
                        // datagram would carry the leftover tail of the previous, longer one.
                        Array.Clear(data, 0, 30000);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a socket closed elsewhere, shows prompt 8 modally and
                // then ends the whole process. `StateIndex` is 1 only while the dialog is open.
                PromptWindows prompt = new PromptWindows();
                StaticGobalVariable.PromptIndex = 8;
                StaticGobalVariable.StateIndex = 1;
                prompt.ShowDialog();
                StaticGobalVariable.StateIndex = 0;
                Environment.Exit(0);
            }
            finally
            {
                try
                {
                    socket.Close();
                    socket.Dispose();
                }
                catch (Exception) { }
            }
        }


        /// <summary>
        /// Polls the reply buffer in 100 ms steps until the budget runs out. A budget of 250 gives
        /// three passes (250, 150, 50), and one of 0 or less returns false without checking.
        /// `cmpStr` is tested before `"\r\nERROR\r\n"`, so true wins when both are present. Call it
        /// after a send, because the send clears the buffer.
        /// </summary>
        private bool AtCmdIsOK(String cmpStr, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    // Uses `th.Join(100)` as a wait of up to 100 ms between checks.
                    th.Join(100);
                    millisecond -= 100;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    else if (strComRecv.IndexOf("\r\nERROR\r\n") >= 0)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                if (MoreInformationPanle_visible && (tableIndex == 3))
                    Printf("\r\n" + e.Message.ToString() + "\r\n");
                return false;
            }
        }

        /// <summary>
        /// A nonzero value hides the error button and marks the bar as holding data. It also
        /// restarts the five-tick count in `ComFromTimeOutFunction`, so the bar is cleared about
        /// five ticks after the last update.
        /// </summary>
        private void ReviseProgressBarValue(Int32 ValueData)
        {
            LoadButtonVisible(Errorbutton, false);
            LoadProgressBarValue(progressBar1, ValueData);
            if (ValueData != 0)
            {
                ProgressBarHadData = true;
                TimeOutTriggerCounter = 0;
            }
            else
            {
                ProgressBarHadData = false;
            }
        }

        /// <summary>
        /// Only false has an effect. It shows the error button and empties the bar, but sets
        /// `ProgressBarHadData` so that a later fifth timer tick calls `ReviseProgressBarValue(0)`,
        /// which hides the button again. The tick counter is not reset, so that can happen anywhere
        /// from one to five ticks later.
        /// </summary>
        private void ReviseProgressBarValue(Boolean right)
        {
            if (right == false)
            {
                LoadButtonVisible(Errorbutton, true);
                ProgressBarHadData = true;
                LoadProgressBarValue(progressBar1, 0);
            }
        }

        /// <summary>
        /// `isThreadAlive` blocks a second read while one is flagged as running. It is set before
        /// the thread starts, and if anything here throws, the catch clears the flag and restores
        /// the button image.
        /// </summary>
        private void ReadAllInformation_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true)
                {
                    return;
                }

                ReviseProgressBarValue(20);
                LoadLabelText(Log2,  "读取参数中......");
                isThreadAlive = true;
                threadGetParam = new Thread(GetAllParameter);
                LoadPictureBoxImage(ReadAllInformation, TALVEBEX.Properties.Resources.搜索1_03);
                threadGetParam.Start();
            }
            catch (Exception ee)
            {
                isThreadAlive = false;
                LoadPictureBoxImage(ReadAllInformation, TALVEBEX.Properties.Resources.读取参数02);
                Printf("@\r\n" + ee.Message.ToString() + "\r\n");
            }
        }
    }
}
