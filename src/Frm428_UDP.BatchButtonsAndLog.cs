/*
 * Starts batches of device-configuration writes from button clicks and formats received UDP data
 * for the log. Each batch handler checks and sets the shared isThreadAlive flag, then runs a fixed
 * sequence of setter methods on a new background thread stored in MainThread. Every batch ends by
 * writing the bytes 0x00 0x01 to Modbus address 0x5200 through saveModBusAddress, and each
 * delegate clears the flag on both of its exits so the next batch can start. The later handlers
 * wrap that sequence between GetIntoAtMode on the UI thread and ATO, which sends the selected
 * device's MAC header followed by "ATO" once the save succeeds. Printlog chooses between text and
 * hex output by inspecting the shared udpRecvBuf rather than its own argument.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Net.Sockets;
using System.Collections;//ArrayList
using System.Text.RegularExpressions;//正则应用
using System.Net.NetworkInformation;
using System.Windows.Forms;
using TALVEBEX.UI.Combox;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        /// <summary>
        /// 判断当前是否有线程存活
        /// </summary>
        /// <summary>
        /// 停止事件
        /// </summary>
        private static bool stopThdUdpListen = false;

        #region 设置MCU信息
        /// <summary>
        /// 设置MCU参数按钮
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            // The catch only covers creating and starting the thread; the delegate's code runs
            // later on the worker thread, outside this try.
            try
            {
                // isThreadAlive is shared by every handler here, including device search, so a
                // click while any of them is still running is ignored without a message.
                if(isThreadAlive)
                {
                    return;
                }
                // The flag is set before the thread starts, so a second click that arrives before
                // the worker begins is already rejected.
                isThreadAlive = true;

                // The setters run in the listed order on one thread, each after the previous one
                // returns, and the final address write comes only after all of them.
                MainThread = new Thread((ThreadStart)delegate
                {
                    rtu_dtu_Devname_set();//设置设备名称
                    rs485_uart_set();//设置485波特率
                    rs485_mode_set();//设置485校验位
                    rtu_output_status_set();//设置浮空推免疫
                    SetTCPModbus();//设置TCPModbus功能启用
                    SetTrasMode();//设置透传模式
                    SetDoDelay();//设置Do延时
                    rtu_dev_addr_set();//设置rtu设备地址
                    // Two bytes make one 16-bit register, so the count passed is 2 / 2 = 1.
                    // Function code 16 is the Modbus write-multiple-registers code, and in Modbus
                    // big-endian order the bytes 0x00 0x01 carry the register value 1.
                    byte[] restartcmd = new byte[2];//重启
                    restartcmd[0] = 0x00;
                    restartcmd[1] = 0x01;
                    if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
                    {
                        Printf("\r\n保存MCU参数失败 \r\n  ");
                        // The flag is released on the failure path too, so the user can retry; the
                        // save is the last step, so returning here skips nothing else.
                        isThreadAlive = false;
                        return;
                    }

                    // This line is reached only after a successful save; without this reset, every
                    // later batch button would return at its busy check.
                    isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch(Exception ee)
            {
                // Only exceptions from creating or starting the thread land here, and the flag is
                // released so the next click can proceed.
                Printf("\r\n 设置MCU参数异常："+ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 设置本机条件控制参数
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;

                // This handler uses the same busy guard and thread pattern as the MCU handler. All
                // eight condition sets are sent unconditionally, unlike in button10_Click, which
                // skips any whose combo box has no selection.
                MainThread = new Thread((ThreadStart)delegate
                {
                    Conditional_set1_Click();//条件控制1
                    Conditional_set2_Click();//条件控制2
                    Conditional_set3_Click();//条件控制3
                    Conditional_set4_Click();//条件控制4
                    Conditional_set5_Click();//条件控制5
                    Conditional_set6_Click();//条件控制6
                    Conditional_set7_Click();//条件控制7
                    Conditional_set8_Click();//条件控制8

                    byte[] restartcmd = new byte[2];//重启
                    restartcmd[0] = 0x00;
                    restartcmd[1] = 0x01;
                    if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
                    {
                        Printf("\r\n保存本机条件控制参数失败 ");
                        isThreadAlive = false;
                        return;
                    }

                    isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置远程条件控制参数异常："+ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 设置主动上报参数
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // DI1 to DI8 are sent in the order Button11_Click down to Button4_Click, and the
                // trailing comments pair each call with its input.
                MainThread = new Thread((ThreadStart)delegate
                {
                    Button11_Click();//DI1
                    Button10_Click();//DI2
                    Button9_Click();//DI3
                    Button8_Click();//DI4
                    Button7_Click();//DI5
                    Button6_Click();//DI6
                    Button5_Click();//DI7
                    Button4_Click();//DI8

                    byte[] restartcmd = new byte[2];//重启
                    restartcmd[0] = 0x00;
                    restartcmd[1] = 0x01;
                    if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
                    {
                        Printf("\r\n保存主动上报参数失败 \r\n  ");
                        isThreadAlive = false;
                        return;
                    }

                    isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置主动上班参数异常：" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 参数保存按钮 IO延时上报
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread((ThreadStart)delegate
                {
                    // Only one setter runs in this batch, so the write to 0x5200 follows it
                    // directly.
                    Conditional_set9_Click();//DI同步上报时间
                    byte[] restartcmd = new byte[2];//重启
                    restartcmd[0] = 0x00;
                    restartcmd[1] = 0x01;
                    if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
                    {
                        Printf("\r\n 保存DI同步时间失败 ");
                        isThreadAlive = false;
                        return;
                    }

                    isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 保存DI同步时间异常："+ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 设置时间回传和Json报文参数
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread((ThreadStart)delegate
                {
                    // The same two calls, in the same order, also end the status-report batch in
                    // button9_Click, so a change to either sequence may need to be mirrored there.
                    SetJsonMode();//设置Json格式
                    SetReportTimeFunction();//设置定时上报功能使能

                    byte[] restartcmd = new byte[2];//重启
                    restartcmd[0] = 0x00;
                    restartcmd[1] = 0x01;
                    if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
                    {
                        Printf("\r\n保存Json上报参数失败 \r\n  ");
                        isThreadAlive = false;
                        return;
                    }

                    isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ee)
            {
                Printf("\r\n 设置定时上报参数异常："+ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 读取Json格式上报信息
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if(isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Unlike the write batches, this handler gives the thread a named method and
                // writes no address afterwards. Nothing in this handler clears isThreadAlive after
                // a successful start.
                MainThread = new Thread(ReadJsonReportInformation);
                MainThread.Start();
            }
            catch(Exception ee)
            {
                isThreadAlive = false;
                Printf("\r\n 读取Json上报 异常"+ee.Message.ToString());
            }
        }
        #endregion

        private void cEquipList_Click(object sender, EventArgs e)
        {

        }

        #region 搜素设备
        /// <summary>
        /// 判断本次日志是否为广播UDP日志
        /// </summary>
        /// <returns></returns>
        private bool JudegeLogIsBroadcast()
        {
            // This reads the shared receive buffer up to udpRecvIndex, not the bytes handed to
            // Printlog, so the result only describes the log when the caller passes that same
            // buffer.
            String str = Encoding.UTF8.GetString(udpRecvBuf, 0, udpRecvIndex);
            // A match anywhere in the text counts. A reply containing "OK", "MAC" or "ERROR" is
            // treated as readable text, and anything else is treated as binary.
            if (str.IndexOf("OK")!=-1)
            {
                return true;
            }
            else if(str.IndexOf("MAC")!=-1)//查询设备MAC
            {
                return true;
            }
            else if(str.IndexOf("ERROR")!=-1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 打印日志
        /// </summary>
        /// <param name="log"></param>
        private void Printlog(byte[] log,int len)
        {
            try
            {
                String str;
                // For example, an "OK" reply in udpRecvBuf prints as the text "OK", while a frame
                // containing none of the three substrings goes through HexValueConvertHexString
                // and prints as hex.
                if (!JudegeLogIsBroadcast())
                {
                    str = HexValueConvertHexString(log, len);
                }
                else
                {
                    // len bounds the decode, so the unused tail of a larger buffer is not printed.
                    str = Encoding.UTF8.GetString(log, 0, len);
                }
                Printf("\r\nRx->:" + str + "\r\n");
            }
            catch(Exception ee)
            {
                // Failures here raise a message box instead of a Printf line.
                MessageBox.Show("\r\nPrintLogFunction"+ee.Message.ToString());
            }
        }

        /// <summary>
        /// 搜素设备
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                {

                    // Device search shares the isThreadAlive guard with the configuration batches,
                    // so neither can start while the other runs; it stores its thread in
                    // thdTrigger rather than MainThread.
                    if (isThreadAlive)
                    {
                        return;
                    }
                    isThreadAlive = true;
                    // FindEquipmentHandle runs on the new thread. This handler never clears the
                    // flag, so releasing it after the search is left to that method.
                    thdTrigger = new Thread(new ThreadStart(FindEquipmentHandle));
                    thdTrigger.Start();
                }
              
            }
            catch (Exception)
            {
                // The exception detail is dropped here, and only a fixed message is printed.
                Printf("\r\n搜索设备 异常");
            }
        }

        /// <summary>
        /// 退出工具
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    // Both flags are set before the "over" send, so they are already in place if
                    // the send throws.
                    isChooseTool = true;
                    // The field is static, so the stop request is seen by every instance of this
                    // form and by any thread that reads it.
                    stopThdUdpListen = true;
                    SpecialSendHandle("over", false, null);
                }
            }
            catch (Exception ee)
            {
                // The form is closed in the finally block whether or not the send succeeded, after
                // this message box is dismissed.
                MessageBox.Show("\r\n ChooseProduct"+ee.Message.ToString());
            }
            finally
            {
                //关闭当前窗体
                CloseFrom(3);
            }
        }
        #endregion

        /// <summary>
        /// 进入AT模式按钮
        /// </summary>
        private void button8_Click_1(object sender, EventArgs e)
        {
            //获取MAC
            string ss1 = GetMacHeadStr();
            // An empty string or the bare "+MAC:" prefix means no device has been picked, so
            // nothing is sent. Any other value is used as it is, with "ATO" appended.
            if (ss1.Length == 0 || ss1 == "+MAC:")
            {
				Printf("\r\n未获取到设备MAC，请选择设备");
                return;
            }
            SetCMD(ss1 + "ATO");
        }

        /// <summary>
        /// 进入AT模式
        /// </summary>
        /// <returns></returns>
        private bool ATO()
        {
            //获取MAC
            string ss1 = GetMacHeadStr();
            // This is the same check as in button8_Click_1, but the result is returned so the
            // batch threads can report a failure to leave configuration mode.
            if (ss1.Length == 0 || ss1 == "+MAC:")
            {
                Printf("\r\n未获取到设备MAC，请选择设备");
                return false;
            }
            // true only means the command was handed to SetCMD; whether the device accepted it is
            // not checked here.
            SetCMD(ss1 + "ATO");
            return true;
        }

        #region 状态上报
        /// <summary>
        /// 设置状态上报功能
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
			// GetIntoAtMode runs on the UI thread before the busy check, so it is called even when
			// a batch is already running and the click is then ignored.
			if(!GetIntoAtMode())
			{
				Printf("\r\n 进入配置状态失败");
			}
			else
			{
				try
				{
					if (isThreadAlive)
					{
						return;
					}
					isThreadAlive = true;

					// The order is the report enables, then the port type information, then the
					// JSON and timed-report settings shared with button11_Click, then the save,
					// and finally ATO.
					MainThread = new Thread((ThreadStart)delegate
					{
						SetEquipmentLableFunction();//设置设备标签内容
						SetSwitchOutputReportEnable();//设置开关量输出报告使能
						SetSwitchInputReportEnable();//设置开关量输入报告使能
						SetVoltageReportEnable();//设置电压输入报告使能
						SetVoltageModeReportEnable();//设置电压输出报告使能
						SetCurrentReportEnable();//设置电流输入报告使能
						SetCurrentModeReportEnable();//设置电流报告输出报告使能
						SetReprotTypeAndLenInformation();//设置开关量输入端口类型

						SetJsonMode();//设置Json格式
						SetReportTimeFunction();//设置定时上报功能使能

						byte[] restartcmd = new byte[2];//重启
						restartcmd[0] = 0x00;
						restartcmd[1] = 0x01;
						if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
						{
							Printf("\r\n保存上报参数失败 \r\n  ");
							isThreadAlive = false;
							return;
						}
                        else
                        {
                            // ATO is attempted only after a successful save; when the save fails,
                            // the thread returns without calling it.
                            if(!ATO())
                            {
                                Printf("\r\n退出配置状态失败 \r\n ");
                            }
                        }

						// This line is reached after the save succeeded, whether or not ATO did,
						// so an ATO failure still frees the busy flag.
						isThreadAlive = false;
					});
					MainThread.Start();
				}
				catch (Exception ee)
				{
					Printf("\r\n 设置上报参数异常：" + ee.Message.ToString());
					isThreadAlive = false;
				}
			}
        }
        #endregion

        #region 其他网络信息
        /// <summary>
        /// 设置其他网络信息
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
			// This handler follows the same enter, guard, write, save and ATO sequence as the
			// status-report handler, with a different list of setters.
			if (!GetIntoAtMode())
			{
				Printf("\r\n 进入配置状态失败");
			}
			else
			{
				try
				{
					if (isThreadAlive)
					{
						return;
					}
					isThreadAlive = true;

					MainThread = new Thread((ThreadStart)delegate
					{
						// The setters run back to back on the worker thread, and the single save
						// below covers all of them.
						SetGPSReportEnableFunction();//设置GPS使能
						SetTCPModbusFunction();//设置TCPModbus使能

						SetRestartRegularly();//设置定时重启
						SetRelinkTime();//设置重连保护时间
						SetRelinkOutTime();//设置重连时长

						SetReceiveOutTimeFunction();//设置接收超时
						rtu_reg_mode_set();//设置注册包类型
						dtu_reg_Leave();//设置自定义注册包
						rtu_dtu_http_url_set();//设置http url
						rtu_dtu_http_relinkmode();//设置DTU断线重连方式
						rtu_dtu_http_head_back();//设置返回信息出去DTU包头
						rtu_dtu_http_relinkset();//设置DTU断线重连指令
						rtu_dtu_http1_headset();//设置DTU包头
						rtu_dtu_HeartTime_set();//设置心跳包发送间隔
						dtu_dtu_HeartInformation_Leave();//设置心跳包内容
						rtu_dtu_APNaddr_set();//设置APN地址
						rtu_dtu_APNaccount_set();//设置APN帐号
						rtu_dtu_APNpassword_set();//设置APN密码
						rtu_dtu_APNtype_set();//设置APN类型

						// The three cloud settings come last, just before the save.
						rtu_cloudmode_set();//设置云平台参数
						rtu_cloudid_set();//设置ServerID
						rtu_cloudpwd_set();

						byte[] restartcmd = new byte[2];//重启
						restartcmd[0] = 0x00;
						restartcmd[1] = 0x01;
						if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
						{
							Printf("\r\n保存其他网络信息失败 \r\n  ");
							isThreadAlive = false;
							return;
						}
                        else
                        {
                            if (!ATO())
                            {
                                Printf("\r\n退出配置状态失败 \r\n ");
                            }
                        }

						isThreadAlive = false;
					});
					MainThread.Start();
				}
				catch (Exception ee)
				{
					Printf("\r\n 设置其他网络信息异常：" + ee.Message.ToString());
					isThreadAlive = false;
				}
			}
        }
        #endregion

        #region LoRa通讯参数
        private void button2_Click_2(object sender, EventArgs e)
        {
			// This handler follows the same enter, guard, write, save and ATO sequence, and writes
			// the LoRa and WiFi settings together under one save.
			if (!GetIntoAtMode())
			{
				Printf("\r\n 进入配置状态失败");
			}
			else
			{
				try
				{
					if (isThreadAlive)
					{
						return;
					}

					isThreadAlive = true;

					MainThread = new Thread((ThreadStart)delegate
					{
						// The LoRa radio parameters are written first, then the WiFi block
						// starting at SetWifiSsid.
						SetLoRaPower();//设置Lora发射功率
						SetTxRadioFrequency();//设置Lora发送频率
						SetRxRadioFrequency();//设置Lora接收频率
						SetEncryptEnabled();//设置Lora加密启用
						SetEncryptKey();//设置Lora加密密钥
						SetLoRaWorkMode();//设置Lora工作模式
						SetTransAddress();//设置本地模块地址
						SetCounterPartsAddress();//设置对方模块地址
						SetCounterPartsFrequency();//设置对方模块频率
						SetSleepWeakUpTime();//设置Lora终端自动休眠唤醒时间
						SetAirTransSpeed();//设置Lora空中速率

						SetWifiSsid();//设置WiFi SSID
						SetWifiPassword();//设置WiFi 连接密码
						SetWifiNetMode();//设置WiFi 网络模式
						SetWifiNetIp();//设置WiFi 服务器IP地址
						SetWifiNetPort();//设置WiFi 服务器端口号
						SetWifiDHCPMode();//设置WiFi DHCP模式
						SetWifiDHCP_IP();//设置WiFi IP
						SetWifiDHCP_G();//设置WiFi 网关
						SetWifiDHCP_S();//设置WiFi 子网掩码
						SetWifiDHCP_DNS();//设置WiFi DNS


						byte[] restartcmd = new byte[2];//重启
						restartcmd[0] = 0x00;
						restartcmd[1] = 0x01;
						if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
						{
							Printf("\r\n保存Lora通讯参数失败 \r\n  ");
							isThreadAlive = false;
							return;
						}
                        else
                        {
                            if (!ATO())
                            {
                                Printf("\r\n退出配置状态失败 \r\n ");
                            }
                        }

						isThreadAlive = false;
					});
					MainThread.Start();
				}
				catch (Exception ee)
				{
					Printf("\r\n 设置Lora通讯参数异常：" + ee.Message.ToString());
					isThreadAlive = false;
				}
			}
        }
        #endregion

        #region MCU设置
        /// <summary>
        /// 设置所有MCU参数
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
			// This handler combines the MCU settings of button3_Click_2 with the condition and DI
			// report settings of button14_Click_1 and button15_Click_1 under a single save,
			// wrapped in configuration mode.
			if (!GetIntoAtMode())
			{
				Printf("\r\n 进入配置状态失败");
			}
			else
			{
				try
				{
					if (isThreadAlive)
					{
						return;
					}
					isThreadAlive = true;

					MainThread = new Thread((ThreadStart)delegate
					{
						rtu_dtu_Devname_set();//设备名
						rs485_uart_set();//串口参数  
						rs485_mode_set();//串口模式
						rtu_output_status_set();//掉电信息保持
						SetTCPModbus();//使能TCPModbus
						SetTrasMode();//设置透传模式
						SetDoDelay();//设置Do延时
						rtu_dev_addr_set();//设置rtu设备地址
						//条件控制
						if(comboBox_Conditional_1.SelectedIndex!=-1)
						{
							// Each condition or DI setter runs only when its combo box has a
							// selection. When SelectedIndex is -1, nothing is chosen and no write
							// is issued for that entry.
							Conditional_set1_Click();//条件控制1
						}
						if (comboBox_Conditional_2.SelectedIndex != -1)
						{
							Conditional_set2_Click();//条件控制2
						}
						if (comboBox_Conditional_3.SelectedIndex != -1)
						{
							Conditional_set3_Click();//条件控制3
						}
						if (comboBox_Conditional_4.SelectedIndex != -1)
						{
							Conditional_set4_Click();//条件控制4
						}
						if (comboBox_Conditional_5.SelectedIndex != -1)
						{
							Conditional_set5_Click();//条件控制5
						}
						if (comboBox_Conditional_6.SelectedIndex != -1)
						{
							Conditional_set6_Click();//条件控制6
						}
						if (comboBox_Conditional_7.SelectedIndex != -1)
						{
							Conditional_set7_Click();//条件控制7
						}
						if (comboBox_Conditional_8.SelectedIndex != -1)
						{
							Conditional_set8_Click();//条件控制8
						}
						// Combo boxes 9 to 16 gate the DI1 to DI8 report setters, in the same
						// order as in button15_Click_1.
						if(comboBox_Conditional_9.SelectedIndex!=-1)
						{
							Button11_Click();//DI1
						}
						if (comboBox_Conditional_10.SelectedIndex != -1)
						{
							Button10_Click();//DI2
						}
						if (comboBox_Conditional_11.SelectedIndex != -1)
						{
							Button9_Click();//DI3
						}
						if (comboBox_Conditional_12.SelectedIndex != -1)
						{
							Button8_Click();//DI4
						}
						if (comboBox_Conditional_13.SelectedIndex != -1)
						{
							Button7_Click();//DI5
						}
						if (comboBox_Conditional_14.SelectedIndex != -1)
						{
							Button6_Click();//DI6
						}
						if (comboBox_Conditional_15.SelectedIndex != -1)
						{
							Button5_Click();//DI7
						}
						if (comboBox_Conditional_16.SelectedIndex != -1)
						{
							Button4_Click();//DI8
						}
						// One save at the end covers both the MCU writes and whichever condition
						// and report writes were selected.
						byte[] restartcmd = new byte[2];//重启
						restartcmd[0] = 0x00;
						restartcmd[1] = 0x01;
						if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
						{
							Printf("\r\n保存MCU参数失败 \r\n  ");
							isThreadAlive = false;
							return;
						}
						else
                        {
                            if (!ATO())
                            {
                                Printf("\r\n退出配置状态失败 \r\n ");
                            }
                        }

						isThreadAlive = false;
					});
					MainThread.Start();
				}
				catch (Exception ee)
				{
					Printf("\r\n 设置MCU参数异常：" + ee.Message.ToString());
					isThreadAlive = false;
				}
			}
        }
        #endregion

        #region Socket配置
        /// <summary>
        /// 设置Socket相关参数
        /// </summary>
        private void button3_Click_3(object sender, EventArgs e)
        {
			// Unlike the other configuration-mode handlers, this one also clears isThreadAlive
			// when entering configuration mode fails.
			if (!GetIntoAtMode())
			{
				isThreadAlive = false;
				Printf("\r\n 进入配置状态失败");
			}
			else
			{
				try
				{
					if (isThreadAlive)
					{
						return;
					}

					isThreadAlive = true;

					MainThread = new Thread((ThreadStart)delegate
					{
						// The order is the socket targets, then the platforms, then MQTT, then
						// SSL, all before the save.
						rtu_dtu_tcpOrudp_set();//设置TCP OR UDP
						rtu_dtu_ip_set();//设置IP1
						rtu_dtu_port_set();//设置port 1
						rtu_dtu_localport_set();//设置本地端口
						rtu_dtu_ip2_en();//设置ip2 enable
						rtu_dtu_ip_set2();//设置ip2
						rtu_dtu_port_set2();//设置port2
						rtu_dtu_loaclport_set2();//设置本地端口 2

						SetLTEsetPlatformFunction();//设置远程平台
						SetUpdatePlatformFunction();//设置更新平台

						rtu_MQTTEnable_set();//设置MQTTEnable
						rtu_MqttAddress_set();//设置MQTT地址
						rtu_MQTTPort_set();//设置MQTT端口
						rtu_MQTTID_set();//设置MQTT账户
						rtu_MQTTPassword_set();//设置MQTT密码
						rtu_ClientID_set();//设置ClientID
						rtu_Subscribe_set();//设置订阅主题
						rtu_Push_set();//设置发布主题

						
						SetSSLEMode();//设置SSL模式

						byte[] restartcmd = new byte[2];//重启
						restartcmd[0] = 0x00;
						restartcmd[1] = 0x01;
						if (!saveModBusAddress(0x5200, restartcmd, 16, restartcmd.Length / 2))
						{
							Printf("\r\n保存Socket参数失败 \r\n  ");
							isThreadAlive = false;
							return;
						}
						else
                        {
                            if (!ATO())
                            {
                                Printf("\r\n退出配置状态失败 \r\n ");
                            }
                        }

						isThreadAlive = false;
					});
					MainThread.Start();
				}
				catch (Exception ee)
				{
					Printf("\r\n 设置Socket参数异常：" + ee.Message.ToString());
					isThreadAlive = false;
				}
			}
        }
        #endregion
    }
}
