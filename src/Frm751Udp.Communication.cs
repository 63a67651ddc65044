/*
 * Restores the form's controls from application settings and saves them back, sends text to the
 * device address as UDP broadcasts on port 8081, and receives replies. A background loop reads
 * datagrams and appends their text to the shared strComRecv buffer under strComRecvLock. The send
 * methods clear that buffer, so AtCmdIsOK can poll it for a reply that arrived after the send. A
 * periodic timer is handed to the UI thread, where it collapses the startup layout once and resets
 * a stale progress bar. The timeout counter, ProgressBarHadData and isThreadAlive flags tie the
 * timer, the progress bar and the read button together.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using System.Net;
using System.Net.Sockets;
using System.Linq;

namespace TALVEBEX
{
    public partial class Frm751Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Puts the form into its wide layout, shows the basic-info page and copies every saved
        /// setting into its control. All of this runs in one try block, so the first failure stops
        /// the remaining assignments. Those later controls then keep their designer values.
        /// </summary>
        private void ParameterLoad()
        {
            try
            {
                // The wide 772-pixel layout is paired with this flag being true.
                // ComFromTimeOutFunction later switches both to the narrow 420-pixel layout.
                MoreInformationPanle_visible = true;
                InitListViewFunction();
                // Setting the maximum and minimum size to the same value fixes the window at that
                // size, so the user cannot resize it.
                this.MaximumSize = new System.Drawing.Size(772, 585);
                this.MinimumSize = new System.Drawing.Size(772, 585);
                panel1.MaximumSize = new System.Drawing.Size(762, 500);
                panel1.MinimumSize = new System.Drawing.Size(762, 500);

                LoadLabelBackColor(LblBasicInfo, System.Drawing.Color.LightSteelBlue);
                LoadLabelBackColor(LblRegist, System.Drawing.Color.White);
                LoadLabelBackColor(LblModbus, System.Drawing.Color.White);
                LoadLabelBackColor(LblToolLog, System.Drawing.Color.White);
                LoadLabelBackColor(LblEquipment, System.Drawing.Color.White);
                LoadPanelVisiable(BasicPanel, true);
                LoadPanelVisiable(RegisterPanel, false);
                LoadPanelVisiable(Modbuspanel, false);
                LoadPanelVisiable(LogPanel, false);
                LoadPanelVisiable(PnlDiagnose, false);
                LoadPictureBoxImage(DisplayAllParmeter, Properties.Resources.收缩3);

                // ComboBox.SelectedIndex throws ArgumentOutOfRangeException when a stored index is
                // outside the item list. The same happens when the list is empty, except for -1.
                // Such a throw jumps to the catch and ends the whole restore.
                uartPacketTime.Text = Properties.Settings.Default.uartPacketTime_460UDP_Save;
                comboBoxUartPacket.SelectedIndex = Properties.Settings.Default.comboBoxUartPacket_460UDP_Save;
                uartPacketTime2.Text = Properties.Settings.Default.uartPacketTime2_460UDP_Save;
                comboBoxUartPacket2.SelectedIndex = Properties.Settings.Default.comboBoxUartPacket2_460UDP_Save;
                uartPacketTime3.Text = Properties.Settings.Default.uartPacketTime3_460UDP_Save;
                comboBoxUartPacket3.SelectedIndex = Properties.Settings.Default.comboBoxUartPacket3_460UDP_Save;
                relinkTime.Text = Properties.Settings.Default.relinkTime_460UDP_Save;

                comboBox_baud.SelectedIndex = Properties.Settings.Default.comboBox_baud_460UDP_Save;
                comboBox_data_len.SelectedIndex = Properties.Settings.Default.comboBox_data_len_460UDP_Save;
                comboBox_stop_bit.SelectedIndex = Properties.Settings.Default.comboBox_stop_bit_460UDP_Save;
                comboBox_parity.SelectedIndex = Properties.Settings.Default.comboBox_parity_460UDP_Save;
                comboBox_baud2.SelectedIndex = Properties.Settings.Default.comboBox_baud2_460UDP_Save;
                comboBox_data_len2.SelectedIndex = Properties.Settings.Default.comboBox_data_len2_460UDP_Save;
                comboBox_stop_bit2.SelectedIndex = Properties.Settings.Default.comboBox_stop_bit2_460UDP_Save;
                comboBox_parity2.SelectedIndex = Properties.Settings.Default.comboBox_parity2_460UDP_Save;
                comboBox_baud3.SelectedIndex = Properties.Settings.Default.comboBox_baud3_460UDP_Save;
                comboBox_data_len3.SelectedIndex = Properties.Settings.Default.comboBox_data_len3_460UDP_Save;
                comboBox_stop_bit3.SelectedIndex = Properties.Settings.Default.comboBox_stop_bit3_460UDP_Save;
                comboBox_parity3.SelectedIndex = Properties.Settings.Default.comboBox_parity3_460UDP_Save;

                textBox_local_IP_port.Text = Properties.Settings.Default.textBox_local_IP_port_460UDP_Save;
                comboBox_NetType.SelectedIndex = Properties.Settings.Default.comboBox_NetType_460UDP_Save;
                textBox_Sever_ip.Text = Properties.Settings.Default.textBox_Sever_ip_460UDP_Save;
                textBox_Sever_ip_port.Text = Properties.Settings.Default.textBox_Sever_ip_port_460UDP_Save;

                textBox_mask.Text = Properties.Settings.Default.textBox_mask_460UDP_Save;
                textBox_local_IP.Text = Properties.Settings.Default.textBox_local_IP_460UDP_Save;
                textBox_gate.Text = Properties.Settings.Default.textBox_gate_460UDP_Save;
                macMulCast.Text = Properties.Settings.Default.macMulCast_460UDP_Save;
                textBox_DNS.Text = Properties.Settings.Default.textBox_DNS_460UDP_Save;
                textBox_MAC.Text = Properties.Settings.Default.textBox_MAC_460UDP_Save;

                textBox_Sever_ip2.Text = Properties.Settings.Default.textBox_Sever_ip2_460UDP_Save;
                textBox_Sever_ip_port2.Text = Properties.Settings.Default.textBox_Sever_ip_port2_460UDP_Save;
                AnalyseIP.Text = Properties.Settings.Default.AnalyseIP_460UDP_Save;
                AnalyseIP2.Text = Properties.Settings.Default.AnalyseIP2_460UDP_Save;

                checkBox1_DHCP.SelectedIndex = Properties.Settings.Default.checkBox1_DHCP_460UDP_Save;
                textBox_local_IP_port2.Text = Properties.Settings.Default.textBox_local_IP_port2_460UDP_Save;
                Version.Text = Properties.Settings.Default.Version_460UDP_Save;


                Str9En.Checked = Properties.Settings.Default.Str9En_460UDP_Save;
                String9.Text = Properties.Settings.Default.String9_460UDP_Save;
                crcStr9.Checked = Properties.Settings.Default.crcStr9_460UDP_Save;

                Str10En.Checked = Properties.Settings.Default.Str10En_460UDP_Save;
                String10.Text = Properties.Settings.Default.String10_460UDP_Save;
                crcStr10.Checked = Properties.Settings.Default.crcStr10_460UDP_Save;

                Str5En.Checked = Properties.Settings.Default.Str5En_460UDP_Save;
                String5.Text = Properties.Settings.Default.String5_460UDP_Save;
                crcStr5.Checked = Properties.Settings.Default.crcStr5_460UDP_Save;

                Str6En.Checked = Properties.Settings.Default.Str6En_460UDP_Save;
                String6.Text = Properties.Settings.Default.String6_460UDP_Save;
                crcStr6.Checked = Properties.Settings.Default.crcStr6_460UDP_Save;

                Str7En.Checked = Properties.Settings.Default.Str7En_460UDP_Save;
                String7.Text = Properties.Settings.Default.String7_460UDP_Save;
                crcStr7.Checked = Properties.Settings.Default.crcStr7_460UDP_Save;

                Str8En.Checked = Properties.Settings.Default.Str8En_460UDP_Save;
                String8.Text = Properties.Settings.Default.String8_460UDP_Save;
                crcStr8.Checked = Properties.Settings.Default.crcStr8_460UDP_Save;

                Str1En.Checked = Properties.Settings.Default.Str1En_460UDP_Save;
                String1.Text = Properties.Settings.Default.String1_460UDP_Save;
                crcStr1.Checked = Properties.Settings.Default.crcStr1_460UDP_Save;

                Str2En.Checked = Properties.Settings.Default.Str2En_460UDP_Save;
                String2.Text = Properties.Settings.Default.String2_460UDP_Save;
                crcStr2.Checked = Properties.Settings.Default.crcStr2_460UDP_Save;

                Str3En.Checked = Properties.Settings.Default.Str3En_460UDP_Save;
                String3.Text = Properties.Settings.Default.String3_460UDP_Save;
                crcStr3.Checked = Properties.Settings.Default.crcStr3_460UDP_Save;

                Str4En.Checked = Properties.Settings.Default.Str4En_460UDP_Save;
                String4.Text = Properties.Settings.Default.String4_460UDP_Save;
                crcStr4.Checked = Properties.Settings.Default.crcStr4_460UDP_Save;

                TCPModbusEn.SelectedIndex = Properties.Settings.Default.TCPModbusEn_460UDP_Save;
                PollingTime.Text = Properties.Settings.Default.PollingTime_460UDP_Save;
                ModbusPollMode.SelectedIndex = Properties.Settings.Default.ModbusPollMode_460UDP_Save;

                Porttime.Text = Properties.Settings.Default.Porttime_460UDP_Save;
                DTUPassword.Text = Properties.Settings.Default.DTUPassword_460UDP_Save;

                Acktime.Text = Properties.Settings.Default.Acktime_460UDP_Save;
                DTUCloudID.Text = Properties.Settings.Default.DTUCloudID_460UDP_Save;

                textBox_Dsctime.Text = Properties.Settings.Default.textBox_Dsctime_460UDP_Save;
                textBox_DTUID_data.Text = Properties.Settings.Default.textBox_DTUID_data_460UDP_Save;

                HeartMode.SelectedIndex = Properties.Settings.Default.HeartMode_460UDP_Save;
                RegisterMode.SelectedIndex = Properties.Settings.Default.RegisterMode_460UDP_Save;

                comboBox_DTUID_mode.SelectedIndex = Properties.Settings.Default.comboBox_DTUID_mode_460UDP_Save;

                rDataType.SelectedIndex = Properties.Settings.Default.rDataType_460UDP_Save;
                hDataType.SelectedIndex = Properties.Settings.Default.hDataType_460UDP_Save;

                textBox_heart_time.Text = Properties.Settings.Default.textBox_heart_time_460UDP_Save;
                textBox_heart_data.Text = Properties.Settings.Default.textBox_heart_data_460UDP_Save;

                resttime.Text = Properties.Settings.Default.resttime_460UDP_Save;
                httpHead.Text = Properties.Settings.Default.httpHead_460UDP_Save;
                isReturnHead.SelectedIndex = Properties.Settings.Default.isReturnHead_460UDP_Save;
                method.SelectedIndex = Properties.Settings.Default.method_460UDP_Save;
                rHttpPath.Text = Properties.Settings.Default.rHttpPath_460UDP_Save;

                linkMode.SelectedIndex = Properties.Settings.Default.linkMode_460UDP_Save;

                CboEncrypt.SelectedIndex = Properties.Settings.Default.CboEncrypt_Save;
                TxtWebSercret.Text = Properties.Settings.Default.TxtWebSercret_Save;
                TxtWebAccount.Text = Properties.Settings.Default.TxtWebAccount_Save;
                CboNetState.SelectedIndex = Properties.Settings.Default.CboNetState_Save;
                CboAtReady.SelectedIndex = Properties.Settings.Default.CboAtReady_Save;
                CboRestart.SelectedIndex = Properties.Settings.Default.CboRestart_Save;

                mqttuserid.Text = Properties.Settings.Default.mqttuserid_751_Save;
                mqttpassword.Text = Properties.Settings.Default.mqttpassword_751_Save;
                ClientID1.Text = Properties.Settings.Default.ClientID1_751_Save;
                Subtxt1.Text = Properties.Settings.Default.Subtxt1_751_Save;
                pubtxt1.Text = Properties.Settings.Default.pubtxt1_751_Save;
                Mqttheart.Text = Properties.Settings.Default.Mqttheart_751_Save;
                cleardialog1.SelectedIndex = Properties.Settings.Default.cleardialog1_751_Save;
                Keepdialog1.SelectedIndex = Properties.Settings.Default.Keepdialog1_751_Save;

                PinReuse.SelectedIndex = Properties.Settings.Default.PinReuse_Save;

                // The starting text is written to Log2 only when every restore line above has
                // succeeded, because an exception skips this line.
                LoadLabelText(Log2, beginStr);
            }
            catch (Exception e)
            {
                // A failed restore is only reported through Printf. The form stays open with
                // whatever values were already applied.
                Printf("\r\n" + e.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Adds the four columns of the discovered-device list: IP, name, MAC and software version,
        /// left-aligned, with widths totalling 383 pixels. Nothing removes existing columns first,
        /// so a second call would add a duplicate set.
        /// </summary>
        private void InitListViewFunction()
        {
            ColumnHeader columnHeaderIp = new ColumnHeader();
            columnHeaderIp.Text = "设备IP";
            columnHeaderIp.Width = 120;
            columnHeaderIp.TextAlign = HorizontalAlignment.Left;
            EuqipmentList.Columns.Add(columnHeaderIp);
            ColumnHeader columnHeaderName = new ColumnHeader();
            columnHeaderName.Text = "设备名";
            columnHeaderName.Width = 99;
            columnHeaderName.TextAlign = HorizontalAlignment.Left;
            EuqipmentList.Columns.Add(columnHeaderName);
            ColumnHeader columnHeaderMac = new ColumnHeader();
            columnHeaderMac.Text = "MAC地址";
            columnHeaderMac.Width = 95;
            columnHeaderMac.TextAlign = HorizontalAlignment.Left;
            EuqipmentList.Columns.Add(columnHeaderMac);
            ColumnHeader columnHeaderVsesion = new ColumnHeader();
            columnHeaderVsesion.Text = "软件版本";
            columnHeaderVsesion.Width = 69;
            columnHeaderVsesion.TextAlign = HorizontalAlignment.Left;
            EuqipmentList.Columns.Add(columnHeaderVsesion);
        }
        /// <summary>
        /// comm_timer raises System.Timers Elapsed events. ComFromTimeOutFunction calls this at the
        /// end of each tick and comm_timer_stop at the start, so new ticks are not raised while a
        /// tick's body runs.
        /// </summary>
        private void comm_timer_start()
        {
            comm_timer.Enabled = true;
            comm_timer.Start();
        }
        private void comm_timer_stop()
        {
            comm_timer.Enabled = false;
            comm_timer.Stop();
        }
        /// <summary>
        /// Runs on the UI thread once per timer tick, through the BeginInvoke in comm_timerout. It
        /// collapses the startup layout once, and clears a progress bar that has not advanced for
        /// five ticks.
        /// </summary>
        private void ComFromTimeOutFunction()
        {
            try
            {
                //关闭定时器
                comm_timer_stop();
                // The counter is pre-incremented and nothing here resets it, so the first tick
                // makes it 1 and the second makes it 2. This block therefore runs once, on the
                // second tick after startup.
                if (++TimeOutTriggerCounter_ForFirstInintWinForm == 2)
                {
                    MoreInformationPanle_visible = false;
                    this.MaximumSize = new System.Drawing.Size(420, 585);
                    this.MinimumSize = new System.Drawing.Size(420, 585);
                    panel1.MinimumSize = new System.Drawing.Size(410, 500);
                    panel1.MaximumSize = new System.Drawing.Size(410, 500);
                    DisplayAllParmeter.Image = global::TALVEBEX.Properties.Resources.展开参数;
                    // The help button appears only when MyConvert.isUnmark is false. Otherwise it
                    // keeps whatever visibility it already had.
                    if(!MyConvert.isUnmark) MoreHelpButton.Visible = true;
                    LoadPictureBoxVisible(pictureBox56, false);
                    LoadPictureBoxVisible(pictureBox64, false);
                    // A device search is started automatically once, right after the layout has
                    // been narrowed.
                    SearchEquipment_button_Click();
                }
                //超时次数++
                TimeOutTriggerCounter++;
                // ReviseProgressBarValue with a nonzero value zeroes this counter. So the bar is
                // reset only after five ticks in a row with no progress, for example ticks 1 to 5
                // after the last update. On the fifth tick the counter returns to 0 and starts
                // over.
                if (TimeOutTriggerCounter == 5)
                {
                    // When the bar holds a value or shows an error, ReviseProgressBarValue(0)
                    // returns it to 0, hides the error button and clears ProgressBarHadData.
                    TimeOutTriggerCounter = 0;
                    //若进度条已经有数据
                    if (ProgressBarHadData)
                    {
                        //将进度条恢复为0
                        ReviseProgressBarValue(0);
                    }
                }
                //重新使能定时器
                comm_timer_start();
            }
            catch (Exception e)
            {
                // An exception here skips the restart call at the end of the try, so the timer
                // stays stopped until something else starts it.
                Printf("\r\n ComFromTimeOutFunction" + e.Message.ToString());
            }
        }
        /// <summary>
        /// Elapsed handler for comm_timer. It is raised on a thread-pool thread, so it must not
        /// touch controls directly.
        /// </summary>
        private void comm_timerout(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // BeginInvoke queues the tick body onto the form's UI thread and returns at once.
                // It throws InvalidOperationException if the window handle does not exist yet or
                // anymore, and that case is caught below.
                this.BeginInvoke(new SpecialDelegate(this.ComFromTimeOutFunction));
            }
            catch (Exception ex)
            {
                Printf("\r\n comm_timerout" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// The reverse of ParameterLoad: copies each control's current text, checked state or
        /// selected index into the same setting keys that ParameterLoad reads. It reads controls
        /// directly, so it must run on the UI thread, which ParameterSave arranges.
        /// </summary>
        private void AsynchronousSaveParameter()
        {
            try
            {
                Properties.Settings.Default.uartPacketTime_460UDP_Save = uartPacketTime.Text;
                Properties.Settings.Default.comboBoxUartPacket_460UDP_Save = comboBoxUartPacket.SelectedIndex;
                Properties.Settings.Default.uartPacketTime2_460UDP_Save = uartPacketTime2.Text;
                Properties.Settings.Default.comboBoxUartPacket2_460UDP_Save = comboBoxUartPacket2.SelectedIndex;
                Properties.Settings.Default.uartPacketTime3_460UDP_Save = uartPacketTime3.Text;
                Properties.Settings.Default.comboBoxUartPacket3_460UDP_Save = comboBoxUartPacket3.SelectedIndex;
                Properties.Settings.Default.relinkTime_460UDP_Save = relinkTime.Text;
                Properties.Settings.Default.comboBox_baud2_460UDP_Save = comboBox_baud2.SelectedIndex;
                Properties.Settings.Default.comboBox_data_len2_460UDP_Save = comboBox_data_len2.SelectedIndex;
                Properties.Settings.Default.comboBox_stop_bit2_460UDP_Save = comboBox_stop_bit2.SelectedIndex;
                Properties.Settings.Default.comboBox_parity2_460UDP_Save = comboBox_parity2.SelectedIndex;
                Properties.Settings.Default.comboBox_baud3_460UDP_Save = comboBox_baud3.SelectedIndex;
                Properties.Settings.Default.comboBox_data_len3_460UDP_Save = comboBox_data_len3.SelectedIndex;
                Properties.Settings.Default.comboBox_stop_bit3_460UDP_Save = comboBox_stop_bit3.SelectedIndex;
                Properties.Settings.Default.comboBox_parity3_460UDP_Save = comboBox_parity3.SelectedIndex;

                Properties.Settings.Default.comboBox_baud_460UDP_Save = comboBox_baud.SelectedIndex;
                Properties.Settings.Default.textBox_local_IP_port_460UDP_Save = textBox_local_IP_port.Text;
                Properties.Settings.Default.comboBox_NetType_460UDP_Save = comboBox_NetType.SelectedIndex;
                Properties.Settings.Default.textBox_Sever_ip_460UDP_Save = textBox_Sever_ip.Text;
                Properties.Settings.Default.comboBox_data_len_460UDP_Save = comboBox_data_len.SelectedIndex;
                Properties.Settings.Default.comboBox_stop_bit_460UDP_Save = comboBox_stop_bit.SelectedIndex;
                Properties.Settings.Default.textBox_Sever_ip_port_460UDP_Save = textBox_Sever_ip_port.Text;
                Properties.Settings.Default.comboBox_parity_460UDP_Save = comboBox_parity.SelectedIndex;

                Properties.Settings.Default.textBox_mask_460UDP_Save = textBox_mask.Text;
                Properties.Settings.Default.textBox_local_IP_460UDP_Save = textBox_local_IP.Text;
                Properties.Settings.Default.textBox_gate_460UDP_Save = textBox_gate.Text;
                Properties.Settings.Default.macMulCast_460UDP_Save = macMulCast.Text;
                Properties.Settings.Default.textBox_DNS_460UDP_Save = textBox_DNS.Text;
                Properties.Settings.Default.textBox_MAC_460UDP_Save = textBox_MAC.Text;

                Properties.Settings.Default.textBox_Sever_ip2_460UDP_Save = textBox_Sever_ip2.Text;
                Properties.Settings.Default.textBox_Sever_ip_port2_460UDP_Save = textBox_Sever_ip_port2.Text;
                Properties.Settings.Default.AnalyseIP_460UDP_Save = AnalyseIP.Text;
                Properties.Settings.Default.AnalyseIP2_460UDP_Save = AnalyseIP2.Text;

                Properties.Settings.Default.checkBox1_DHCP_460UDP_Save = checkBox1_DHCP.SelectedIndex;
                Properties.Settings.Default.textBox_local_IP_port2_460UDP_Save = textBox_local_IP_port2.Text;
                Properties.Settings.Default.Version_460UDP_Save = Version.Text;

                Properties.Settings.Default.Str9En_460UDP_Save = Str9En.Checked;
                Properties.Settings.Default.String9_460UDP_Save = String9.Text;
                Properties.Settings.Default.crcStr9_460UDP_Save = crcStr9.Checked;

                
                Properties.Settings.Default.Str10En_460UDP_Save = Str10En.Checked;
                Properties.Settings.Default.String10_460UDP_Save = String10.Text;
                Properties.Settings.Default.crcStr10_460UDP_Save = crcStr10.Checked;

                Properties.Settings.Default.Str5En_460UDP_Save = Str5En.Checked;
                Properties.Settings.Default.String5_460UDP_Save = String5.Text;
                Properties.Settings.Default.crcStr5_460UDP_Save = crcStr5.Checked;

                
                Properties.Settings.Default.Str6En_460UDP_Save = Str6En.Checked;
                Properties.Settings.Default.String6_460UDP_Save = String6.Text;
                Properties.Settings.Default.crcStr6_460UDP_Save = crcStr6.Checked;

                
                Properties.Settings.Default.Str7En_460UDP_Save = Str7En.Checked;
                Properties.Settings.Default.String7_460UDP_Save = String7.Text;
                Properties.Settings.Default.crcStr7_460UDP_Save = crcStr7.Checked;

                
                Properties.Settings.Default.Str8En_460UDP_Save = Str8En.Checked;
                Properties.Settings.Default.String8_460UDP_Save = String8.Text;
                Properties.Settings.Default.crcStr8_460UDP_Save = crcStr8.Checked;

                
                Properties.Settings.Default.Str1En_460UDP_Save = Str1En.Checked;
                Properties.Settings.Default.String1_460UDP_Save = String1.Text;
                Properties.Settings.Default.crcStr1_460UDP_Save = crcStr1.Checked;

                
                Properties.Settings.Default.Str2En_460UDP_Save = Str2En.Checked;
                Properties.Settings.Default.String2_460UDP_Save = String2.Text;
                Properties.Settings.Default.crcStr2_460UDP_Save = crcStr2.Checked;

                
                Properties.Settings.Default.Str3En_460UDP_Save = Str3En.Checked;
                Properties.Settings.Default.String3_460UDP_Save = String3.Text;
                Properties.Settings.Default.crcStr3_460UDP_Save = crcStr3.Checked;

                
                Properties.Settings.Default.Str4En_460UDP_Save = Str4En.Checked;
                Properties.Settings.Default.String4_460UDP_Save = String4.Text;
                Properties.Settings.Default.crcStr4_460UDP_Save = crcStr4.Checked;

                Properties.Settings.Default.TCPModbusEn_460UDP_Save = TCPModbusEn.SelectedIndex;
                Properties.Settings.Default.PollingTime_460UDP_Save = PollingTime.Text;
                Properties.Settings.Default.ModbusPollMode_460UDP_Save = ModbusPollMode.SelectedIndex;

                Properties.Settings.Default.Porttime_460UDP_Save = Porttime.Text;
                Properties.Settings.Default.DTUPassword_460UDP_Save = DTUPassword.Text;
                Properties.Settings.Default.Acktime_460UDP_Save = Acktime.Text;
                Properties.Settings.Default.DTUCloudID_460UDP_Save = DTUCloudID.Text;
                Properties.Settings.Default.textBox_Dsctime_460UDP_Save = textBox_Dsctime.Text;
                Properties.Settings.Default.textBox_DTUID_data_460UDP_Save = textBox_DTUID_data.Text;
                Properties.Settings.Default.HeartMode_460UDP_Save = HeartMode.SelectedIndex;
                Properties.Settings.Default.RegisterMode_460UDP_Save = RegisterMode.SelectedIndex;
                Properties.Settings.Default.comboBox_DTUID_mode_460UDP_Save = comboBox_DTUID_mode.SelectedIndex;
                Properties.Settings.Default.rDataType_460UDP_Save = rDataType.SelectedIndex;
                 Properties.Settings.Default.hDataType_460UDP_Save = hDataType.SelectedIndex;
                Properties.Settings.Default.textBox_heart_time_460UDP_Save = textBox_heart_time.Text;
                Properties.Settings.Default.textBox_heart_data_460UDP_Save = textBox_heart_data.Text;
                Properties.Settings.Default.resttime_460UDP_Save = resttime.Text;
                Properties.Settings.Default.httpHead_460UDP_Save = httpHead.Text;
                Properties.Settings.Default.isReturnHead_460UDP_Save = isReturnHead.SelectedIndex;
                Properties.Settings.Default.method_460UDP_Save = method.SelectedIndex;
                Properties.Settings.Default.rHttpPath_460UDP_Save = rHttpPath.Text;
                Properties.Settings.Default.linkMode_460UDP_Save = linkMode.SelectedIndex;

                Properties.Settings.Default.CboEncrypt_Save = CboEncrypt.SelectedIndex;
                Properties.Settings.Default.TxtWebSercret_Save = TxtWebSercret.Text;
                Properties.Settings.Default.TxtWebAccount_Save = TxtWebAccount.Text;

                Properties.Settings.Default.CboNetState_Save = CboNetState.SelectedIndex;
                Properties.Settings.Default.CboAtReady_Save = CboAtReady.SelectedIndex;
                Properties.Settings.Default.CboRestart_Save = CboRestart.SelectedIndex;
                Properties.Settings.Default.mqttuserid_751_Save = mqttuserid.Text;
                Properties.Settings.Default.mqttpassword_751_Save = mqttpassword.Text;
                Properties.Settings.Default.ClientID1_751_Save = ClientID1.Text;
                Properties.Settings.Default.Subtxt1_751_Save = Subtxt1.Text;
                Properties.Settings.Default.pubtxt1_751_Save = pubtxt1.Text;
                Properties.Settings.Default.Mqttheart_751_Save = Mqttheart.Text;
                Properties.Settings.Default.cleardialog1_751_Save = cleardialog1.SelectedIndex;
                Properties.Settings.Default.Keepdialog1_751_Save = Keepdialog1.SelectedIndex;
                Properties.Settings.Default.PinReuse_Save = PinReuse.SelectedIndex;

                // The assignments above only change the in-memory settings object; Save writes
                // them to the user settings store. An exception partway through skips Save, so
                // nothing from this call is persisted. The earlier assignments still remain in
                // memory.
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                Printf("\r\n AsynchrounousSaveParameter" + e.Message.ToString());
            }
        }
        /// <summary>
        /// Callable from any thread. It queues AsynchronousSaveParameter on the UI thread that owns
        /// Porttime and returns before the save has run.
        /// </summary>
        private void ParameterSave()
        {
            try
            {
                Porttime.BeginInvoke(new SpecialDelegate(this.AsynchronousSaveParameter));
            }
            catch (Exception e)
            {
                Printf("\r\n" + e.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Guards appends to strComRecv in Listener, and the th.Suspend calls in the two send
        /// methods, so the two cannot interleave.
        /// </summary>
        private readonly object strComRecvLock = new object();

        /// <summary>
        /// Broadcasts Data as UTF-8 to the configured device address on port 8081. When isCmd is
        /// true it adds a CRLF terminator. Th is suspended for the whole send and resumed in
        /// finally, and strComRecv is emptied. Replies collected afterwards therefore belong to
        /// this send.
        /// </summary>
        public void SendHandle(string Data, bool isCmd)
        {
            try
            {
                // Suspend is taken under the same lock Listener holds while appending. If th is
                // the thread doing those appends, it can only be frozen between appends and never
                // while holding the lock. A held lock would block every later acquire.
                lock (strComRecvLock)
                {
                    th.Suspend();
                }
                if (isCmd)
                {
                    // Example: "AT" with isCmd true becomes "AT\r\n", 4 bytes on the wire. With
                    // isCmd false, an empty Data sends nothing, but finally still clears the
                    // buffer and resumes th.
                    Data += "\r\n";
                }
                if (Data.Length > 0)
                {
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(Data);
                    // The broadcast option must be on before SendTo targets a broadcast address,
                    // or the send fails with a SocketException. It is set on every call.
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                    // The destination comes from the DeviceBroadcastAddress setting, read on each
                    // call. IPAddress.Parse throws FormatException for text that is not an
                    // address, and the catch below handles it.
                    socket.SendTo(bytes, bytes.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8081));
                    // Clearing right after sending, and again in finally, drops any earlier text.
                    // AtCmdIsOK then only matches replies that arrive after th resumes.
                    strComRecv = "";
                    Thread.Sleep(5);
                }
            }
            catch (Exception e)
            {
                // Send errors are shown only when the detail panel is expanded and tableIndex is
                // 3. Otherwise they are silent and the caller gets no sign of the failure.
                if (MoreInformationPanle_visible && tableIndex == 3) Printf("\r\n" + e.ToString() + "\r\n");
            }
            finally
            {
                strComRecv = "";
                th.Resume();
            }
        }
        
        /// <summary>
        /// Like SendHandle but adds no CRLF. When isEncrypt is true it appends a 6-byte tail after
        /// the UTF-8 text. The same suspend, clear and resume steps frame the send.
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
                        byte[] result = System.Text.Encoding.UTF8.GetBytes(Data);
                        // The buffer is the text plus exactly 6 bytes. Example: Data "AB" gives 2
                        // + 6 = 8 bytes, with the tail in positions 2 to 7. Only tail[0..5] is
                        // used. A tail shorter than 6 bytes, or null, makes Array.Copy throw, and
                        // the catch below handles it.
                        byte[] commonHead = new byte[result.Length + 6];
                        System.Array.Copy(result, commonHead, result.Length);
                        System.Array.Copy(tail, 0, commonHead, result.Length, 6);
                        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                        socket.SendTo(commonHead, commonHead.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8081));
                    }
                    else
                    {
                        byte[] result = System.Text.Encoding.UTF8.GetBytes(Data);
                        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                        socket.SendTo(result, result.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8081));
                    }
                    strComRecv = "";
                    Thread.Sleep(5);
                }
            }
            catch (Exception e)
            {
                // Same reporting rule as SendHandle: only with the panel expanded and tableIndex
                // 3.
                if (MoreInformationPanle_visible && tableIndex == 3) Printf("\r\n" + e.ToString() + "\r\n");
            }
            finally
            {
                strComRecv = "";
                th.Resume();
            }
        }

        /// <summary>
        /// Blocking receive loop on socket. Each datagram is decoded as UTF-8, stripped of NUL
        /// characters, appended to strComRecv under the lock and echoed through Printf. It returns
        /// when stopThdUdpListen is set.
        /// </summary>
        public void Listener()
        {
            // The flag is cleared on entry, so a stop request made before this loop starts is
            // forgotten.
            stopThdUdpListen = false;
            try
            {
                //指定本地的IP和端口
                IPEndPoint localIpEndPoint = new IPEndPoint(IPAddress.Any, Convert.ToInt32("8081"));
                EndPoint ipEndPoint = localIpEndPoint;
                int receiveLength;
                string readStr;
                //开始监听
                byte[] byteData = new byte[30000];
                while (true)
                {
                    // The flag is checked before and after the blocking receive. Setting it alone
                    // does not wake ReceiveFrom; the loop exits only after the next datagram
                    // arrives or the receive throws.
                    if (stopThdUdpListen) return;
                    receiveLength = socket.ReceiveFrom(byteData, ref ipEndPoint);
                    if (stopThdUdpListen) return;
                    // A datagram that fills all 30000 bytes is not appended. Neither is an empty
                    // one. Example: 30000 bytes received fails receiveLength < 30000 and is
                    // dropped.
                    if ((receiveLength > 0) && (receiveLength < 30000))
                    {
                        // The whole 30000-byte buffer is decoded, not just receiveLength bytes.
                        // Bytes past the datagram are zero, because of the Array.Clear below, and
                        // become NUL characters that Replace removes. A NUL inside the payload is
                        // removed too.
                        readStr = System.Text.Encoding.UTF8.GetString(byteData);
                        readStr = readStr.Replace("\0", "");
                        // Appends happen under the same lock the senders take before suspending
                        // th, so a suspend cannot land in the middle of an append.
                        lock (strComRecvLock)
                        {
                            strComRecv += readStr;
                        }

                        Printf(readStr);
                        // Zeroing the buffer after each datagram keeps a shorter next datagram
                        // from carrying the tail of a longer previous one into the decoded text.
                        Array.Clear(byteData, 0, 30000);
                    }
                }
            }
            catch (Exception)
            {
                // Any receive failure ends the program. A prompt is shown with PromptIndex 8 and
                // StateIndex 1, then the process exits with code 0. Closing the socket while
                // ReceiveFrom is blocked would also throw and reach this path.
                PromptWindows promptWindows = new PromptWindows();
                StaticGobalVariable.PromptIndex = 8;
                StaticGobalVariable.StateIndex = 1;
                promptWindows.ShowDialog();
                StaticGobalVariable.StateIndex = 0;
                // Environment.Exit ends the process here, so the finally block below does not run
                // on this path.
                System.Environment.Exit(0);
            }
            finally
            {
                // Reached on the stop-flag returns: the socket is closed and disposed, and errors
                // from that are ignored. The send methods use the same socket, so they fail after
                // this.
                try
                {
                    socket.Close();
                    socket.Dispose();
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Polls strComRecv for up to millisecond ms, in 100 ms steps. It returns true when cmpStr
        /// has appeared, and false on "\r\nERROR\r\n" or timeout. A zero or negative limit returns
        /// false without looking at the buffer.
        /// </summary>
        bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            try
            {
                // Th.Join(100) serves as the wait: it returns after 100 ms while th is still
                // running, or at once if th has ended. Example: 350 ms runs four rounds, at
                // remaining times 250, 150, 50 and -50, so it waits about 400 ms.
                while (millisecond > 0)
                {
                    //线程等待100毫秒
                    th.Join(100);
                    // The buffer is read without taking strComRecvLock. cmpStr is tested before
                    // ERROR, so if both are present the result is true.
                    millisecond -= 100;
                    //判断是否接收到预期的字符串
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        // Success as soon as the expected text is anywhere in the text gathered
                        // since the last send cleared the buffer.
                        return true;
                    }
                    else if (strComRecv.IndexOf("\r\nERROR\r\n") >= 0)
                    {
                        // An ERROR line ends the wait early instead of running out the full
                        // timeout.
                        return false;
                    }
                }
                // The time ran out with neither string seen.
                return false;
            }
            catch (Exception e)
            {
                // A failure while polling is reported only with the panel expanded and tableIndex
                // 3, and counts as false.
                if (MoreInformationPanle_visible && tableIndex == 3) Printf("\r\n" + e.Message.ToString() + "\r\n");
                return false;
            }
        }
        /// <summary>
        /// Sets the bar to ValueData and always hides the error button. A nonzero value marks the
        /// bar as holding data and zeroes TimeOutTriggerCounter, so the five-tick reset in
        /// ComFromTimeOutFunction starts counting again. A value of 0 marks the bar as empty.
        /// </summary>
        private void ReviseProgressBarValue(int ValueData)
        {
            //首先隐藏问号选项
            LoadButtonVisible(Errorbutton, false);
            //改变进度条的值
            LoadProgressBarValue(progressBar1, ValueData);
            //如果不是0，说明接收到数据了
            if (ValueData != 0)
            {
                //更改数据标志位
                ProgressBarHadData = true;
                //超时次数清零
                TimeOutTriggerCounter = 0;
            }
            else
            {
                //更改数据标志位
                ProgressBarHadData = false;
            }
        }
        /// <summary>
        /// Reports a failed step. Passing true does nothing.
        /// </summary>
        private void ReviseProgressBarValue(bool right)
        {
            // The error button is shown, the bar goes to 0 and ProgressBarHadData is set to true.
            // The flag is set even though the bar is empty, so that the next five-tick reset calls
            // ReviseProgressBarValue(0), which hides the button again. The timeout counter is not
            // cleared here.
            if (right == false)
            {
                //显示问号选项
                LoadButtonVisible(Errorbutton, true);
                //更改数据标志位
                ProgressBarHadData = true;
                LoadProgressBarValue(progressBar1, 0);
            }
        }
        /// <summary>
        /// Starts a full parameter read: GetAllParameter runs on a new thread while the UI shows
        /// 20% progress and a busy image.
        /// </summary>
        private void ReadAllInformation_Click(object sender, EventArgs e)
        {
            try
            {
                // While isThreadAlive is true, further clicks are ignored, so at most one read
                // started here is running at a time. Nothing in this method sets the flag back to
                // false after a successful start.
                if (isThreadAlive)
                {
                    return;
                }

                ReviseProgressBarValue(20);
                LoadLabelText(Log2, "读取参数中......");
                // The flag is set before the thread is created and started, so a second click
                // during startup is already refused.
                isThreadAlive = true;
                threadGetParam = new System.Threading.Thread(new System.Threading.ThreadStart(GetAllParameter));
                LoadPictureBoxImage(ReadAllInformation, Properties.Resources.搜索1_03);
                threadGetParam.Start();
            }
            catch (Exception e1)
            {
                // If creating or starting the thread fails, the flag and the button image are
                // restored so that a new click can try again.
                isThreadAlive = false;
                LoadPictureBoxImage(ReadAllInformation, Properties.Resources.读取参数02);
                Printf("@\r\n" + e1.Message.ToString() + "\r\n");
            }
        }
    }
}
