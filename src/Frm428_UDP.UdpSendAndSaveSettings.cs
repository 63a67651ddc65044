/*
 * Sends configuration commands to a device by UDP broadcast, stores the form's many field values
 * in application settings, and runs a polling timer that queues device reads. UdpSendFunction puts
 * a header string from GetMacHeadStr in front of the command bytes and passes both the framed
 * packet and the bare command to UdpSendByte. UdpSendByte logs the bare command as hex, clears the
 * shared receive buffer and broadcasts the framed packet to port 8084. Saving runs on a worker
 * thread that calls back into the UI thread through the SaveAllParmeter control, guarded by the
 * isThreadAlive flag that the refresh timer also checks before it queues work. The refresh timer
 * is one-shot and is re-armed at the end of each tick, and DisplayReceiveOrSendData serializes log
 * output through a shared mutex.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;

using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        /// <summary>
        /// buff is the packet that actually goes on the wire, while res and Length only feed the
        /// log line. Only buff's length decides whether anything is sent. Errors from reading the
        /// address, setting the socket option or sending are caught and printed here rather than
        /// passed to the caller.
        /// </summary>
        void UdpSendByte(byte[] buff, byte[] res, int Length)
        {
            try
            {
                // When buff is empty, nothing happens at all: no log line is written, the receive
                // state is not reset and nothing is sent.
                if (buff.Length > 0)
                {
                    #region  数据打印


                    // The hex text is built from res and Length, not from buff, so the log shows
                    // the command without the header that is actually transmitted. For example, a
                    // 4-byte header plus a 10-byte command sends 14 bytes but logs only the 10
                    // command bytes.
                    string str = HexValueConvertHexString(res, Length);
                    Printf("\r\n" + "<-Tx:" + str + "\r\n");
                    #endregion


                    //用来设置发送数据模式:0x01广播模式 
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                    //发送到广播地址 255.255.255.255
                    // The receive index and buffer are reset before every send, so any bytes from
                    // an earlier exchange are discarded and a fast reply is parsed from offset 0.
                    udpRecvIndex = 0;//必须喔
                    Array.Clear(udpRecvBuf, 0, udpRecvBuf.Length);//必须喔
                    // The destination is parsed from the DeviceBroadcastAddress setting on every
                    // send, so a changed setting takes effect on the next command. Malformed text
                    // makes IPAddress.Parse throw, which lands in the catch below. The Broadcast
                    // socket option set above is needed before sending to a broadcast address,
                    // otherwise the socket refuses the send. The port is fixed at 8084.
                    socket.SendTo(buff, buff.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8084));



                }
            }
            catch (System.Exception err)
            {
                // The exception is printed and swallowed, so the caller cannot tell whether the
                // packet left the socket.
                Printf("\r\n" + "UdpSendData" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Builds the outgoing packet as header bytes followed by command bytes, in one new array.
        /// For example, a header that encodes to 6 bytes and a 3-byte res give a 9-byte buf, with
        /// the header at offsets 0 to 5 and the command at 6 to 8. The bare res is still passed
        /// along so that UdpSendByte can log just the command.
        /// </summary>
        void UdpSendFunction(byte[] res)
        {
            try
            {
                // 1.按照Mac指令的格式，给数据加上格式化的头
                string CmdMacStr = GetMacHeadStr(); //1.2 获取 Mac 头信息。
                // 1.3 由 Mac 头字符串，转换成 Byte 类型数组
                byte[] CmdMacHead = System.Text.Encoding.Default.GetBytes(CmdMacStr);
                // 2.开辟一段新的内存空间
                byte[] buf = new Byte[CmdMacHead.Length + res.Length];
                // 2.1 将 Mac 头附加到指令内容的头部
                CmdMacHead.CopyTo(buf, 0);
                // 2.2 将 指令内容附加到Mac 头的尾部
                res.CopyTo(buf, CmdMacHead.Length);

                // 4.发送指令
                UdpSendByte(buf, res, res.Length);

            }
            catch (System.Exception err)
            {
                // This catches failures from building the header or copying the arrays, for
                // example a null res. It also covers anything that escapes UdpSendByte, although
                // that method catches its own send errors.
                Printf("\r\n" + " 发送Udp配置指令 异常：" + err.Message.ToString());
                return;
            }
        }

        /// <summary>
        /// Starts the save on a separate thread so the click handler returns at once. The
        /// isThreadAlive flag acts as a busy marker: a click that arrives while a save or refresh
        /// is marked as running is ignored without any message.
        /// </summary>
        private void SaveAllParmeter_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)  //线程正忙，有线程正在运行
                {
                    return;
                }
                // The flag is set before the thread starts, so the refresh timer's tick sees it
                // and skips queuing a device poll while the save is in progress.
                isThreadAlive = true;

                // The new thread is kept in MainThread. Any earlier reference stored there is
                // replaced, not joined.
                MainThread = new Thread(new ThreadStart(SaveParmeterHandle));
                MainThread.Start();

            }
            catch (System.Exception err)
            {
                // If creating or starting the thread throws, the flag is cleared here. Without
                // that, every later click and every refresh tick would see the form as permanently
                // busy.
                Printf("\r\n" + " SaveAllParmeter_Click" + err.Message.ToString());
                isThreadAlive = false;
            }

        }
        /// <summary>
        /// Runs on the worker thread and does not touch controls directly. It asks the UI thread to
        /// run AsynchSaveParmeter, waits for it, reports the result, and always clears the busy
        /// flag.
        /// </summary>
        void SaveParmeterHandle()
        {

            try
            {
                try
                {

                
                    //在界面线程中执行保存
                    IAsyncResult ar = this.SaveAllParmeter.BeginInvoke(new SpecialDelegate(AsynchSaveParmeter));
                    // BeginInvoke on a control queues the delegate to that control's UI thread.
                    // EndInvoke then blocks this worker until the delegate has finished and
                    // rethrows an exception the delegate let escape. Without this wait, the flag
                    // would be cleared and success printed before anything was saved.
                    this.SaveAllParmeter.EndInvoke(ar);
                    // Reached whenever the invoke completes without throwing. AsynchSaveParmeter
                    // catches and prints its own errors, so a failure inside it still leads here.
                    Printf("保存成功" + "\r\n");
                }
                catch (Exception)
                {
                    // This failure line comes from errors in the invoke machinery itself, such as
                    // the control's handle not existing yet or having been destroyed.
                    Printf("保存失败" + "\r\n");
                }





            }
            finally
            {
                // The flag is cleared in finally, whether the save succeeded or not, so the next
                // click and the refresh timer can proceed.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Must run on the UI thread because it reads control properties, which is why
        /// SaveParmeterHandle invokes it through a control. Text boxes are stored as their Text
        /// strings, combo boxes as their SelectedIndex ints (-1 when nothing is selected) and check
        /// boxes as bools. All values are then written in one Properties.Settings.Default.Save
        /// call, followed by a second store.
        /// </summary>
        void AsynchSaveParmeter()
        {
            try
            {
                #region 保存到本地
                // Every assignment below only changes the in-memory settings object. Nothing
                // reaches disk until Save is called after the last assignment.
                Properties.Settings.Default.HttpURL_443_Save = HttpURL.Text;
                Properties.Settings.Default.ComboHttpRelinkMode_443_Save = ComboHttpRelinkMode.SelectedIndex;
                Properties.Settings.Default.ComboHttpHeadBack_443_Save = ComboHttpHeadBack.SelectedIndex;
                Properties.Settings.Default.ComboHttpRelinkSet_443_Save = ComboHttpRelinkSet.SelectedIndex;
                Properties.Settings.Default.ComboJsonMode_443_Save = ComboJsonMode.SelectedIndex;
                Properties.Settings.Default.TextboxJsonTime_443_Save = TextboxJsonTime.Text;
                Properties.Settings.Default.comboLTEPlatform_443_Save = comboLTEPlatform.SelectedIndex;
                Properties.Settings.Default.comboUpdatePlatform_443_Save = comboUpdatePlatform.SelectedIndex;
                Properties.Settings.Default.comboBox_dev_443_Save = comboBox_dev.Text;
                Properties.Settings.Default.comboBox50_443_Save = comboBox50.SelectedIndex;
                Properties.Settings.Default.rs485_parity_443_Save = rs485_parity.SelectedIndex;
                Properties.Settings.Default.rs485_data_443_Save = rs485_data.SelectedIndex;
                Properties.Settings.Default.rs485_stop_443_Save = rs485_stop.SelectedIndex;
                Properties.Settings.Default.modbus_addr_443_Save = modbus_addr.Text;
                Properties.Settings.Default.output_status_428_Save = output_status.Text;
                Properties.Settings.Default.work_mode_443_Save = work_mode.Text;
                Properties.Settings.Default.rs485_mode_428_Save = rs485_mode.Text;
                Properties.Settings.Default.rs485_baud_443_Save = rs485_baud.SelectedIndex;
                Properties.Settings.Default.textBox_devname2_443_Save = textBox_devname2.Text;
                Properties.Settings.Default.textBox2_443_Save = textBox2.Text;
                Properties.Settings.Default.textBox10_443_Save = textBox10.Text;
                Properties.Settings.Default.textBox9_443_Save = textBox9.Text;
                Properties.Settings.Default.textBox8_443_Save = textBox8.Text;
                Properties.Settings.Default.textBox7_443_Save = textBox7.Text;
                Properties.Settings.Default.textBox6_443_Save = textBox6.Text;
                Properties.Settings.Default.textBox5_443_Save = textBox5.Text;
                Properties.Settings.Default.textBox3_443_Save = textBox3.Text;
                Properties.Settings.Default.textBox_Conditional_7_threshold_443_Save = textBox_Conditional_7_threshold.Text;
                Properties.Settings.Default.textBox_Conditional_8_threshold_443_Save = textBox_Conditional_8_threshold.Text;
                Properties.Settings.Default.comboBox_Conditional_8_input_443_Save = comboBox_Conditional_8_input.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_7_input_443_Save = comboBox_Conditional_7_input.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_8_output_443_Save = comboBox_Conditional_8_output.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_7_output_443_Save = comboBox_Conditional_7_output.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_8_act_443_Save = comboBox_Conditional_8_act.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_7_act_443_Save = comboBox_Conditional_7_act.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_8_443_Save = comboBox_Conditional_8.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_7_443_Save = comboBox_Conditional_7.SelectedIndex;
                Properties.Settings.Default.textBox_Conditional_6_threshold_443_Save = textBox_Conditional_6_threshold.Text;
                Properties.Settings.Default.textBox_Conditional_5_threshold_443_Save = textBox_Conditional_5_threshold.Text;
                Properties.Settings.Default.comboBox_Conditional_6_input_443_Save = comboBox_Conditional_6_input.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_6_output_443_Save = comboBox_Conditional_6_output.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_6_act_443_Save = comboBox_Conditional_6_act.SelectedIndex;
                Properties.Settings.Default.textBox_Conditional_4_threshold_443_Save = textBox_Conditional_4_threshold.Text;
                Properties.Settings.Default.comboBox_Conditional_6_443_Save = comboBox_Conditional_6.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_5_input_443_Save = comboBox_Conditional_5_input.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_5_output_443_Save = comboBox_Conditional_5_output.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_5_act_443_Save = comboBox_Conditional_5_act.SelectedIndex;
                Properties.Settings.Default.textBox_Conditional_3_threshold_443_Save = textBox_Conditional_3_threshold.Text;
                Properties.Settings.Default.comboBox_Conditional_5_443_Save = comboBox_Conditional_5.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_4_input_443_Save = comboBox_Conditional_4_input.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_4_output_443_Save = comboBox_Conditional_4_output.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_4_act_443_Save = comboBox_Conditional_4_act.SelectedIndex;
                Properties.Settings.Default.textBox_Conditional_2_threshold_443_Save = textBox_Conditional_2_threshold.Text;
                Properties.Settings.Default.comboBox_Conditional_4_443_Save = comboBox_Conditional_4.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_3_input_443_Save = comboBox_Conditional_3_input.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_3_output_443_Save = comboBox_Conditional_3_output.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_3_act_443_Save = comboBox_Conditional_3_act.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_2_input_443_Save = comboBox_Conditional_2_input.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_3_443_Save = comboBox_Conditional_3.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_2_output_443_Save = comboBox_Conditional_2_output.SelectedIndex;
                Properties.Settings.Default.textBox_Conditional_1_threshold_443_Save = textBox_Conditional_1_threshold.Text;
                Properties.Settings.Default.comboBox_Conditional_2_act_443_Save = comboBox_Conditional_2_act.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_2_443_Save = comboBox_Conditional_2.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_1_input_443_Save = comboBox_Conditional_1_input.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_1_output_443_Save = comboBox_Conditional_1_output.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_1_act_443_Save = comboBox_Conditional_1_act.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_1_443_Save = comboBox_Conditional_1.SelectedIndex;
                Properties.Settings.Default.comboBox49_443_Save = comboBox49.SelectedIndex;
                Properties.Settings.Default.textBox1_443_Save = textBox1.Text;
                Properties.Settings.Default.comboBox47_443_Save = comboBox47.SelectedIndex;
                Properties.Settings.Default.comboBox28_443_Save = comboBox28.SelectedIndex;
                Properties.Settings.Default.comboBox48_443_Save = comboBox48.SelectedIndex;
                Properties.Settings.Default.comboBox38_443_Save = comboBox38.SelectedIndex;
                Properties.Settings.Default.comboBox46_443_Save = comboBox46.SelectedIndex;
                Properties.Settings.Default.MicoComplation_443_Save = MicoComplation.Text;
                Properties.Settings.Default.textBox57_443_Save = textBox57.Text;
                Properties.Settings.Default.textBox33_443_Save = textBox33.Text;
                Properties.Settings.Default.textBox52_443_Save = textBox52.Text;
                Properties.Settings.Default.textBox59_443_Save = textBox59.Text;
                Properties.Settings.Default.comboBox20_443_Save = comboBox20.SelectedIndex;
                Properties.Settings.Default.comboBox37_443_Save = comboBox37.SelectedIndex;
                Properties.Settings.Default.comboBox35_443_Save = comboBox35.SelectedIndex;
                Properties.Settings.Default.comboBox34_443_Save = comboBox34.SelectedIndex;
                Properties.Settings.Default.comboBox32_443_Save = comboBox32.SelectedIndex;
                Properties.Settings.Default.comboBox33_443_Save = comboBox33.SelectedIndex;
                Properties.Settings.Default.comboBox8_443_Save = comboBox8.SelectedIndex;
                Properties.Settings.Default.comboBox16_443_Save = comboBox16.SelectedIndex;
                Properties.Settings.Default.comboBox7_443_Save = comboBox7.SelectedIndex;
                Properties.Settings.Default.comboBox25_443_Save = comboBox25.SelectedIndex;
                Properties.Settings.Default.UserLableText_443_Save = UserLableText.Text;
                Properties.Settings.Default.s1_443_Save = s1.SelectedIndex;
                Properties.Settings.Default.CloudPassword_443_Save = CloudPassword.Text;
                Properties.Settings.Default.CloudID_443_Save = CloudID.Text;
                Properties.Settings.Default.comboBox_cloud_443_Save = comboBox_cloud.SelectedIndex;
                Properties.Settings.Default.textBox124_443_Save = textBox124.Text;
                Properties.Settings.Default.n10_443_Save = n10.SelectedIndex;
                Properties.Settings.Default.n9_443_Save = n9.SelectedIndex;
                Properties.Settings.Default.n8_443_Save = n8.SelectedIndex;
                Properties.Settings.Default.n1_443_Save = n1.SelectedIndex;
                Properties.Settings.Default.n7_443_Save = n7.SelectedIndex;
                Properties.Settings.Default.n2_443_Save = n2.SelectedIndex;
                Properties.Settings.Default.n6_443_Save = n6.SelectedIndex;
                Properties.Settings.Default.n3_443_Save = n3.SelectedIndex;
                Properties.Settings.Default.n5_443_Save = n5.SelectedIndex;
                Properties.Settings.Default.n4_443_Save = n4.SelectedIndex;
                Properties.Settings.Default.l10_443_Save = l10.SelectedIndex;
                Properties.Settings.Default.s10_443_Save = s10.SelectedIndex;
                Properties.Settings.Default.l9_443_Save = l9.SelectedIndex;
                Properties.Settings.Default.s9_443_Save = s9.SelectedIndex;
                Properties.Settings.Default.l8_443_Save = l8.SelectedIndex;
                Properties.Settings.Default.s8_443_Save = s8.SelectedIndex;
                Properties.Settings.Default.l7_443_Save = l7.SelectedIndex;
                Properties.Settings.Default.l1_443_Save = l1.SelectedIndex;
                Properties.Settings.Default.s7_443_Save = s7.SelectedIndex;
                Properties.Settings.Default.s2_443_Save = s2.SelectedIndex;
                Properties.Settings.Default.l6_443_Save = l6.SelectedIndex;
                Properties.Settings.Default.l2_443_Save = l2.SelectedIndex;
                Properties.Settings.Default.s6_443_Save = s6.SelectedIndex;
                Properties.Settings.Default.s3_443_Save = s3.SelectedIndex;
                Properties.Settings.Default.l5_443_Save = l5.SelectedIndex;
                Properties.Settings.Default.l3_443_Save = l3.SelectedIndex;
                Properties.Settings.Default.s5_443_Save = s5.SelectedIndex;
                Properties.Settings.Default.s4_443_Save = s4.SelectedIndex;
                Properties.Settings.Default.l4_443_Save = l4.SelectedIndex;
                Properties.Settings.Default.textBox82_443_Save = textBox82.Text;
                Properties.Settings.Default.textBox68_443_Save = textBox68.Text;
                Properties.Settings.Default.textBox66_443_Save = textBox66.Text;
                Properties.Settings.Default.comboBox40_443_Save = comboBox40.SelectedIndex;
                Properties.Settings.Default.comboBox39_443_Save = comboBox39.SelectedIndex;
                Properties.Settings.Default.BaseStationInformation_443_Save = BaseStationInformation.Text;
                Properties.Settings.Default.CSQ_443_Save = CSQ.Text;
                Properties.Settings.Default.ICCID_443_Save = ICCID.Text;
                Properties.Settings.Default.IMEI_443_Save = IMEI.Text;
                Properties.Settings.Default.comboBox51_443_Save = comboBox51.SelectedIndex;
                Properties.Settings.Default.comboBox52_443_Save = comboBox52.SelectedIndex;
                Properties.Settings.Default.textBox123_443_Save = textBox123.Text;
                Properties.Settings.Default.textboxSynchTime_443_Save = textboxSynchTime.Text;
                Properties.Settings.Default.comboBox2_443_Save = comboBox2.SelectedIndex;
                Properties.Settings.Default.textBox11_443_Save = textBox11.Text;
                Properties.Settings.Default.textBox22_443_Save = textBox22.Text;
                Properties.Settings.Default.textBox12_443_Save = textBox12.Text;
                Properties.Settings.Default.textBox15_443_Save = textBox15.Text;
                Properties.Settings.Default.textBox24_443_Save = textBox24.Text;
                Properties.Settings.Default.comboBox1_443_Save = comboBox1.SelectedIndex;
                Properties.Settings.Default.textBox16_443_Save = textBox16.Text;
                Properties.Settings.Default.comboBox3_443_Save = comboBox3.SelectedIndex;
                Properties.Settings.Default.comboBox4_443_Save = comboBox4.SelectedIndex;
                Properties.Settings.Default.textBox18_443_Save = textBox18.Text;
                Properties.Settings.Default.comboBox5_443_Save = comboBox5.SelectedIndex;
                Properties.Settings.Default.comboBox6_443_Save = comboBox6.SelectedIndex;
                Properties.Settings.Default.textBox19_443_Save = textBox19.Text;
                Properties.Settings.Default.comboBox_Conditional_16_443_Save = comboBox_Conditional_16.SelectedIndex;
                Properties.Settings.Default.textBox20_443_Save = textBox20.Text;
                Properties.Settings.Default.comboBox_Conditional_15_443_Save = comboBox_Conditional_15.SelectedIndex;
                Properties.Settings.Default.textBox21_443_Save = textBox21.Text;
                Properties.Settings.Default.textBox25_443_Save = textBox25.Text;
                Properties.Settings.Default.textBox26_443_Save = textBox26.Text;
                Properties.Settings.Default.comboBox9_443_Save = comboBox9.SelectedIndex;
                Properties.Settings.Default.comboBox10_443_Save = comboBox10.SelectedIndex;
                Properties.Settings.Default.comboBox11_443_Save = comboBox11.SelectedIndex;
                Properties.Settings.Default.textBox27_443_Save = textBox27.Text;
                Properties.Settings.Default.comboBox_Conditional_14_443_Save = comboBox_Conditional_14.SelectedIndex;
                Properties.Settings.Default.comboBox13_443_Save = comboBox13.SelectedIndex;
                Properties.Settings.Default.comboBox14_443_Save = comboBox14.SelectedIndex;
                Properties.Settings.Default.comboBox15_443_Save = comboBox15.SelectedIndex;
                Properties.Settings.Default.textBox28_443_Save = textBox28.Text;
                Properties.Settings.Default.comboBox_Conditional_13_443_Save = comboBox_Conditional_13.SelectedIndex;
                Properties.Settings.Default.comboBox17_443_Save = comboBox17.SelectedIndex;
                Properties.Settings.Default.comboBox18_443_Save = comboBox18.SelectedIndex;
                Properties.Settings.Default.comboBox19_443_Save = comboBox19.SelectedIndex;
                Properties.Settings.Default.textBox29_443_Save = textBox29.Text;
                Properties.Settings.Default.comboBox_Conditional_12_443_Save = comboBox_Conditional_12.SelectedIndex;
                Properties.Settings.Default.comboBox21_443_Save = comboBox21.SelectedIndex;
                Properties.Settings.Default.comboBox22_443_Save = comboBox22.SelectedIndex;
                Properties.Settings.Default.comboBox23_443_Save = comboBox23.SelectedIndex;
                Properties.Settings.Default.comboBox24_443_Save = comboBox24.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_11_443_Save = comboBox_Conditional_11.SelectedIndex;
                Properties.Settings.Default.comboBox26_443_Save = comboBox26.SelectedIndex;
                Properties.Settings.Default.textBox30_443_Save = textBox30.Text;
                Properties.Settings.Default.comboBox27_443_Save = comboBox27.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_10_443_Save = comboBox_Conditional_10.SelectedIndex;
                Properties.Settings.Default.comboBox29_443_Save = comboBox29.SelectedIndex;
                Properties.Settings.Default.comboBox30_443_Save = comboBox30.SelectedIndex;
                Properties.Settings.Default.comboBox31_443_Save = comboBox31.SelectedIndex;
                Properties.Settings.Default.comboBox_Conditional_9_443_Save = comboBox_Conditional_9.SelectedIndex;
                Properties.Settings.Default.comboBox42_443_Save = comboBox42.SelectedIndex;
                Properties.Settings.Default.comboBox44_443_Save = comboBox44.SelectedIndex;
                Properties.Settings.Default.comboBox45_443_Save = comboBox45.SelectedIndex;
                Properties.Settings.Default.textBox86_443_Save = textBox86.Text;
                Properties.Settings.Default.textBox88_443_Save = textBox88.Text;
                Properties.Settings.Default.comboBox43_443_Save = comboBox43.SelectedIndex;
                Properties.Settings.Default.textBox91_443_Save = textBox91.Text;
                Properties.Settings.Default.dtu_port_443_Save = dtu_port.Text;
                // Setting names do not always match control names. Here the two dtu_localport
                // settings are filled from textBox36 and textBox37, so a rename on either side
                // must keep this mapping.
                Properties.Settings.Default.dtu_localport_443_Save = textBox36.Text;
                Properties.Settings.Default.dtu_localport2_443_Save = textBox37.Text;
                Properties.Settings.Default.dtu_port_443_Save2 = dtu_port2.Text;
                Properties.Settings.Default.textBox85_443_Save = textBox85.Text;
                Properties.Settings.Default.dtu_ip_443_Save = dtu_ip.Text;
                Properties.Settings.Default.dtu_ip_443_Save2 = dtu_ip2.Text;
                Properties.Settings.Default.comboBox41_443_Save = comboBox41.SelectedIndex;
                Properties.Settings.Default.MQTTID_443_Save = MQTTID.Text;
                Properties.Settings.Default.MqttAddress_443_Save = MqttAddress.Text;
                Properties.Settings.Default.textBox97_443_Save = textBox97.Text;
                Properties.Settings.Default.MQTTPassword_443_Save = MQTTPassword.Text;
                Properties.Settings.Default.textBox99_443_Save = textBox99.Text;
                Properties.Settings.Default.ClientID_443_Save = ClientIDText.Text;
                Properties.Settings.Default.MQTTEnable_443_Save = MQTTEnable.SelectedIndex;
                Properties.Settings.Default.Subscribe_443_Save = Subscribe.Text;
                Properties.Settings.Default.MQTTPort_443_Save = MQTTPort.Text;
                Properties.Settings.Default.Push_443_Save = Push.Text;
                Properties.Settings.Default.textBox101_443_Save = textBox101.Text;
                // Check boxes store their Checked state as a bool, unlike the string and index
                // values around them.
                Properties.Settings.Default.checkBox2_443_Save = checkBox2.Checked;
                Properties.Settings.Default.HeartData_443_Save = HeartData.Text;
                Properties.Settings.Default.checkBox1_443_Save = checkBox1.Checked;
                Properties.Settings.Default.ReceiveOutTimes_443_Save = ReceiveOutTimes.Text;
                Properties.Settings.Default.RelinkOutTime_443_Save = RelinkOutTime.Text;
                Properties.Settings.Default.RelinkTime_443_Save = RelinkTime.Text;
                Properties.Settings.Default.HeartTime_443_Save = HeartTime.Text;
                Properties.Settings.Default.dtu_reg_443_Save = dtu_reg.Text;
                Properties.Settings.Default.comboBox_reg_443_Save = comboBox_reg.SelectedIndex;
                Properties.Settings.Default.ChosePanle_443_Save = ChosePanle.SelectedIndex;
                Properties.Settings.Default.textBox116_443_Save = textBox116.Text;
                Properties.Settings.Default.textBox115_443_Save = textBox115.Text;
                Properties.Settings.Default.textBox114_443_Save = textBox114.Text;
                Properties.Settings.Default.textBox113_443_Save = textBox113.Text;
                Properties.Settings.Default.textBox112_443_Save = textBox112.Text;
                Properties.Settings.Default.textBox111_443_Save = textBox111.Text;
                Properties.Settings.Default.textBox109_443_Save = textBox109.Text;
                Properties.Settings.Default.comboBox53_443_Save = comboBox53.SelectedIndex;
                //加
                Properties.Settings.Default.textBox13_443_Save = textBox13.Text;
                Properties.Settings.Default.textBox14_443_Save = textBox14.Text;
                Properties.Settings.Default.comboBox54_443_Save = comboBox54.SelectedIndex;
                Properties.Settings.Default.textBox17_443_Save = textBox17.Text;
                Properties.Settings.Default.textBox23_443_Save = textBox23.Text;
                Properties.Settings.Default.comboBox55_443_Save = comboBox55.SelectedIndex;
                Properties.Settings.Default.textBox31_443_Save = textBox31.Text;
                Properties.Settings.Default.textBox35_443_Save = textBox35.Text;
                Properties.Settings.Default.textBox34_443_Save = textBox34.Text;
                Properties.Settings.Default.APNaddr_443_Save = APNaddr.Text;
                Properties.Settings.Default.APNaccount_443_Save = APNaccount.Text;
                Properties.Settings.Default.APNpassword_443_Save = APNpassword.Text;

                // Persists every value assigned above at once. If any earlier line throws,
                // execution jumps to the catch, so this Save is skipped and none of this pass's
                // values are written, even though the in-memory settings already hold the ones
                // assigned before the failure.
                Properties.Settings.Default.Save();
                #endregion

                // This second store receives the selected indexes as strings. For example, index 2
                // becomes "2" and no selection becomes "-1". These lines run only after the main
                // settings have been saved.
                Frm_UpData2.Default.int_comboAPNtype = comboAPNtype.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel1 = comboNoWheel1.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel2 = comboNoWheel2.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel3 = comboNoWheel3.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel4 = comboNoWheel4.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel5 = comboNoWheel5.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel6 = comboNoWheel6.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel7 = comboNoWheel7.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel8 = comboNoWheel8.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel9 = comboNoWheel9.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel10 = comboNoWheel10.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel11 = comboNoWheel11.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel12 = comboNoWheel12.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel13 = comboNoWheel13.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel14 = comboNoWheel14.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel15 = comboNoWheel15.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel16 = comboNoWheel16.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel17 = comboNoWheel17.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel18 = comboNoWheel18.SelectedIndex.ToString() ?? "";
                Frm_UpData2.Default.int_comboNoWheel19 = comboNoWheel19.SelectedIndex.ToString() ?? "";
                // The second store is saved separately, so it is possible for the first Save to
                // succeed and this one to fail.
                Frm_UpData2.Default.Save();
            }
            catch (Exception err)
            {
                // The error is printed and not rethrown. As a result, EndInvoke in
                // SaveParmeterHandle returns normally and the success line is printed after this
                // message.
                Printf("\r\n" + " AsynchSaveParmter" + err.Message.ToString());
            }
        }

        #region 数据刷新线程及启动停止函数

        /// <summary>
        /// Prepares the polling timer: it is stopped, given a 500 ms interval, subscribed to the
        /// timeout handler and made one-shot. Each call adds another Elapsed subscription, so
        /// calling this more than once would make every tick run the handler more than once.
        /// </summary>
        void RefreshTimer_init()
        {
            //数据刷新定时器
            RefreshTimer.Stop();
            RefreshTimer.Interval = 500;
            RefreshTimer.Elapsed += new ElapsedEventHandler(RefreshTimer_timeout);
            // With AutoReset off, the timer fires once per Start. The handler re-arms it itself,
            // so the next tick is scheduled only after the current handler has finished.
            RefreshTimer.AutoReset = false;
        }
        void RefreshTimer_start()
        {
            // Setting Enabled to true already starts a System.Timers.Timer. Start does the same
            // thing, so the pair simply arms one 500 ms countdown.
            RefreshTimer.Enabled = true;
            RefreshTimer.Start();
        }
        void RefreshTimer_stop()
        {
            // Disabling the timer cancels any pending countdown. A handler that is already running
            // on a pool thread is not interrupted.
            RefreshTimer.Enabled = false;
            RefreshTimer.Stop();
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread. Stopping
        /// first, doing the work and then starting again keeps at least 500 ms between the end of
        /// one tick and the next.
        /// </summary>
        public void RefreshTimer_timeout(object source, System.Timers.ElapsedEventArgs e)
        {
            RefreshTimer_stop();
            // A poll is queued only when refreshing is switched on and no save or earlier refresh
            // is marked busy. Otherwise this tick does nothing but re-arm the timer, and the poll
            // is attempted again 500 ms later.
            if (refresh_on && !isThreadAlive)
            {
                // rtu_refresh is not called here. It is handed to AddMyList, and rtu_refresh
                // clears isThreadAlive in its finally when it eventually runs.
                AddMyList(rtu_refresh);
            }
            RefreshTimer_start();
        }

        /// <summary>
        /// Polls the device in a fixed order: time, then digital outputs, then digital inputs, then
        /// analog inputs. It stops at the first read that returns false. For example, if get_mcu_do
        /// fails, neither inputs nor analog values are read in that cycle, and the next timer tick
        /// starts again from the time read.
        /// </summary>
        void rtu_refresh()
        {
            try
            {
                if (!get_mcu_time())
                {
                    return;
                }

                if (!get_mcu_do())
                {
                    return;
                }

                if (!get_mcu_di())
                {
                    return;
                }
                if (!get_mcu_ai())
                {
                    return;
                }
            }
            catch (Exception)
            { 
            }
            finally
            {
                // The finally also runs on the early returns above, so the busy flag is cleared
                // however the poll ends.
                isThreadAlive = false;
            }
        }
        #endregion

        /// <summary>
        /// Prints a direction marker followed by the buffer contents. IsSendData chooses between
        /// the "&lt;-Tx:" and "-&gt;Rx:" prefixes. The shared mutex keeps the marker and data of
        /// one call together when several threads log at the same time.
        /// </summary>
        void DisplayReceiveOrSendData(byte[] buf, int n, bool IsSendData)
        {

            // WaitOne with no timeout blocks until the mutex is acquired, so a caller waits for
            // any other thread that is still printing.
            if (mutex.WaitOne())
            {
                try
                {
                    if (IsSendData)
                    {
                        Printf("\r\n\r\n" + "<-Tx:");
                    }
                    else
                    {
                        Printf("\r\n\r\n" + "->Rx:");
                    }
                    // The whole of buf is converted by MyConvert.ConvertByteArryToString and
                    // printed right after the prefix, inside the same locked section.
                    Printf(MyConvert.ConvertByteArryToString(buf));
                  
                }
                catch (System.Exception err)
                {
                    // A conversion or print failure is reported as a log line and is not
                    // propagated to the caller.
                    Printf("\r\n 打印异常" + err.Message.ToString() + "\r\n");
                }
                finally
                {
                    // The mutex is released in finally so a failed print cannot leave it held. If
                    // it were left held, every later caller on another thread would block forever
                    // in WaitOne.
                    mutex.ReleaseMutex();

                }
            }
        }



        private void Button20_Click(object sender, EventArgs e)
        {

        }



    }
}
