/*
 * Reads configuration and status values from the device over the serial port and shows them on the
 * LTE44X form. Each read button checks the shared isThreadAlive flag, sets it, and starts a worker
 * thread stored in MainThread. The worker calls a fixed list of reader methods that each return
 * bool. A false result prints a message through Printf and the list carries on. An exception skips
 * the rest of the list. Every worker clears isThreadAlive in finally. The same flag is cleared
 * after a relay toggle, which redraws the relay pictures from the bitmask in the answer frame.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        #region 【参数定义】
        /// <summary>
        /// Serial answer timeout shared by every read and write in this form. It is static, so all
        /// instances and worker threads see the same value.
        /// </summary>
        /// <summary>
        /// isThreadAlive is the single busy flag for the serial line. Each button checks it, sets
        /// it before starting a worker, and each worker clears it in finally. This keeps two
        /// request/answer exchanges from interleaving on the port. readLoRa decides whether the
        /// full read also queries the LoRa-only settings.
        /// </summary>
        /// <summary>
        /// Last answer frame. The readers below take the payload from index 3 onward, after a wait
        /// has succeeded, so it must not be read before then.
        /// </summary>
        #endregion

        #region  【读取自定义轮询字符串】
        bool ReadPollString19()                                                  //读取 自定义轮询字符串
        {
            // Builds a request for the PollString19 register with SendTrainCyclostyle and sends
            // it. After WaitRespondData succeeds, it turns the payload from response[3] onward
            // into text, up to the first zero byte, and puts it in textBox50. It returns false if
            // the wait fails or anything throws. The exception is only printed, so callers see a
            // plain false.
            try
            {
                string String = "";
                byte DestAddr = 0x03;
                // The firmware version picks the request and payload sizes. versionN 3020 or above
                // uses DIGITAL_INPUT in the request and expects KEY bytes. Anything lower, for
                // example 3019, takes the else branch with fixed sizes.
                if (versionN >= 3020)
                {
                    byte[] Scratch_Register_Send = SendTrainCyclostyle(dev_addr, null, PollString19, DIGITAL_INPUT, DestAddr);
                    SendDataToSerialPort(Scratch_Register_Send);
                    // The answer is only parsed when this wait succeeds, because response still
                    // holds whatever frame arrived last until then.
                    if (WaitRespondData(dev_addr, 3, KEY, WatiTime))
                    {
                        byte[] byRcvBuf = new byte[KEY];
                        // The payload starts at index 3 of the frame. If response holds fewer than
                        // 3 + KEY bytes, Array.Copy throws and the catch turns that into a false
                        // result.
                        Array.Copy(response, 3, byRcvBuf, 0, KEY);
                        int count = 0;
                        // Reading stops at the first zero byte. With payload bytes 41 42 00 43 the
                        // text is "AB", and the 43 after the terminator is ignored. A payload
                        // whose first byte is zero yields an empty string, which still counts as
                        // success.
                        for (int i = 0; i < KEY; i++)
                        {
                            if (byRcvBuf[i] != 0)
                            {
                                // Convert.ToChar maps each byte to the char with the same code
                                // value. Bytes are not decoded as UTF-8, so multi-byte characters
                                // appear as one char per byte.
                                String += Convert.ToChar(byRcvBuf[i]).ToString();
                                count++;
                            }
                            else
                                break;
                        }

                        // The text box is written only on a successful read. On failure it keeps
                        // its previous contents.
                        textBox50.Text = String;
                        return true;
                    }
                    else
                        return false;
                }
                else
                {
                    // For older firmware the request passes 0x14 (20) and the wait expects 0x28
                    // (40) bytes. This matches the 40-byte buffer and loop below.
                    byte[] Scratch_Register_Send = SendTrainCyclostyle(dev_addr, null, PollString19, 0x14, DestAddr);
                    SendDataToSerialPort(Scratch_Register_Send);
                    if (WaitRespondData(dev_addr, 3, 0x28, WatiTime))
                    {
                        byte[] byRcvBuf = new byte[40];
                        Array.Copy(response, 3, byRcvBuf, 0, 40);
                        int count = 0;
                        for (int i = 0; i < 40; i++)
                        {
                            if (byRcvBuf[i] != 0)
                            {
                                String += Convert.ToChar(byRcvBuf[i]).ToString();
                                count++;
                            }
                            else
                                break;
                        }
                        textBox50.Text = String;
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception in either branch ends up here. It is reported and mapped to false,
                // so a caller's failure message prints as well.
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }
        /// <summary>
        /// Same exchange as ReadPollString19, with the same version split and zero-terminated
        /// decoding. It differs only in querying PollString20 and writing the result into
        /// textBox51.
        /// </summary>
        bool ReadPollString20()                                                  //读取 自定义轮询字符串
        {
            try
            {
                string String = "";
                byte DestAddr = 0x03;
                if (versionN >= 3020)
                {
                    byte[] Scratch_Register_Send = SendTrainCyclostyle(dev_addr, null, PollString20, DIGITAL_INPUT, DestAddr);
                    SendDataToSerialPort(Scratch_Register_Send);
                    // As in ReadPollString19, the payload is taken from response[3] only after
                    // this wait reports success.
                    if (WaitRespondData(dev_addr, 3, KEY, WatiTime))
                    {
                        byte[] byRcvBuf = new byte[KEY];
                        Array.Copy(response, 3, byRcvBuf, 0, KEY);
                        int count = 0;
                        for (int i = 0; i < KEY; i++)
                        {
                            if (byRcvBuf[i] != 0)
                            {
                                String += Convert.ToChar(byRcvBuf[i]).ToString();
                                count++;
                            }
                            else
                                break;
                        }

                        // Only reached on success; after a failed read textBox51 keeps its earlier
                        // text.
                        textBox51.Text = String;
                        return true;
                    }
                    else
                        return false;
                }
                else
                {
                    byte[] Scratch_Register_Send = SendTrainCyclostyle(dev_addr, null, PollString20, 0x14, DestAddr);
                    SendDataToSerialPort(Scratch_Register_Send);
                    // Older firmware: 0x28 is 40 bytes, the same size as the buffer and loop
                    // below.
                    if (WaitRespondData(dev_addr, 3, 0x28, WatiTime))
                    {
                        byte[] byRcvBuf = new byte[40];
                        Array.Copy(response, 3, byRcvBuf, 0, 40);
                        int count = 0;
                        for (int i = 0; i < 40; i++)
                        {
                            if (byRcvBuf[i] != 0)
                            {
                                String += Convert.ToChar(byRcvBuf[i]).ToString();
                                count++;
                            }
                            else
                                break;
                        }

                        textBox51.Text = String;
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are printed and turned into false, like the other reader.
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }
        #endregion

        #region 【所有参数读取】
        /// <summary>
        /// Starts the full parameter read on a worker thread. It refuses to start if another
        /// exchange is running or no device address is entered.
        /// </summary>
        void read_all_Click(object sender, EventArgs e)
        {
            try
            {
                // The busy check comes first. That way a second click while a worker runs neither
                // starts another thread nor interleaves frames on the port.
                if (isThreadAlive) { Printf("\r\n 其他线程正在运行中"); return; }
                // An empty device address stops here, before the flag is set, so nothing has to be
                // undone.
                if (comboBox_dev.Text == "") { Printf("\r\n 请输入设备地址，默认是17"); return; }
                // The flag is set before Start. A click handled right after this one already sees
                // the line as busy, even if the worker has not begun yet.
                isThreadAlive = true;
                MainThread = new Thread(read_allParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                // If creating or starting the thread throws, no worker exists to clear the flag.
                // It is reset here so the other read buttons keep working.
                Printf("\r\n APN读取异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Runs the whole list of reads in sequence on one thread, so only one request/answer
        /// exchange is on the port at a time. Each reader's bool decides only whether a failure
        /// message is printed; the next read runs either way.
        /// </summary>
        void read_allParmeter()
        {
            try
            {
                // A false result costs one message and the list continues. Only an exception
                // thrown out of a reader skips the remaining reads and goes to the catch.
                if (!Get_ReportTime()) Printf("\r\n读取 上报时间 失败");
                if (!Get_EquipmentLable()) Printf("\r\n读取 预留寄存器 失败");
                if (!get_dev_name()) Printf("\r\n 读取 驱动名 失败");
                if (!Get_RemoteControlDoDelay_addr()) Printf("\r\n读取 远程控制DO延时 错误");
                if (!get_mcu_hw_ver()) Printf("\r\n 读取 硬件版本寄存器地址 失败");
                if (!get_mcu_sw_ver()) Printf("\r\n 读取 软件版本寄存器地址 失败");
                if (!get_mcu_time()) Printf("\r\n 读取 校时寄存器地址 失败");
                if (!get_mcu_di()) Printf("\r\n 读取 DI寄存器地址 失败");
                if (!get_mcu_do()) Printf("\r\n 读取 DO寄存器地址 失败");
                if (!get_mcu_ai()) Printf("\r\n 未能读取 VOLTAGE ");
                if (!get_mcu_current()) Printf("\r\n 未能读取 电流寄存器地址 ");
                if (!get_mcu_temp()) Printf("\r\n 读取 温度寄存器地址 失败");
                if (!get_mcu_rs485()) Printf("\r\n 读取 RS485串口参数寄存器地址 失败");
                if (!get_mcu_rs485_mode()) Printf("\r\n 读取 主机从机寄存器地址 失败");
                if (!get_mcu_work_mode()) Printf("\r\n 读取 工作模式寄存器地址 失败");
                if (!get_mcu_output_status()) Printf("\r\n 读取 输出保存状态寄存器地址 失败");
                if (!get_mcu_modbus_addr()) Printf("\r\n 读取 MODBUS地址寄存器地址 失败");
                if (!get_DTURegisterLen()) Printf("\r\n读取 注册包长度   错误");
                if (!get_mcu_dtuid_mode()) Printf("\r\n 读取 注册包模式 失败");
                if (!get_mcu_dtuid_data()) Printf("\r\n 读取 注册包数据 失败");
                if (!get_mcu_dtu_ip()) Printf("\r\n 读取 服务器地址 失败");
                if (!get_mcu_dtu_port()) Printf("\r\n 读取 服务器端口 失败");
                if (!get_dtucloud_mode()) Printf("\r\n 读取 云模式 失败");
                if (!get_dtu_cloudid()) Printf("\r\n 读取 云ID 失败");
                if (!get_dtu_cloudpwd()) Printf("\r\n 读取 云密码 失败");
                if (!get_mcu_conditional_1()) Printf("\r\n 读取 条件控制1 失败");
                if (!get_mcu_conditional_2()) Printf("\r\n 读取 条件控制2 失败");
                if (!get_mcu_conditional_3()) Printf("\r\n 读取 条件控制3 失败");
                if (!get_mcu_conditional_4()) Printf("\r\n 读取 条件控制4 失败");
                if (!get_mcu_conditional_5()) Printf("\r\n 读取 条件控制5 失败");
                if (!get_mcu_conditional_6()) Printf("\r\n 读取 条件控制6 失败");
                if (!get_mcu_conditional_7()) Printf("\r\n 读取 条件控制7 失败");
                if (!get_mcu_conditional_8()) Printf("\r\n 读取 条件控制8 失败");
                if (!get_MQTTEnable()) Printf("\r\n 读取 MQTT使能 失败");
                if (!get_Push()) Printf("\r\n 读取 MQTT推送 失败");
                if (!get_Subscribe()) Printf("\r\n 读取 MQTT订阅 失败");
                if (!get_ClientID()) Printf("\r\n 读取 ClientID 失败");
                if (!get_MQTTPassword()) Printf("\r\n 读取 MQTT PASSWORD 失败");
                if (!get_MQTTID()) Printf("\r\n 读取 MQTT ID 失败");
                if (!get_MQTTPort()) Printf("\r\n 读取 MQTT Port 失败");
                if (!get_MqttAddress()) Printf("\r\n 读取 MQTT Address 失败");
                if (!Get_HeartTime()) Printf("\r\n 读取  心跳时间 失败");
                if (!Get_HeartData_Length()) Printf("\r\n 读取 心跳长度 失败");
                if (!get_HeartData_data()) Printf("\r\n 读取 心跳内容 失败");
                if (!GetRelinkTimeInformation()) Printf("\r\n读取 重连时间 错误");
                if (!GetRelinkOutTimeInformation()) Printf("\r\n读取 重连超时时间 错误");
                if (!GetReciveoutTimeInformation()) Printf("\r\n读取 接收超时时间 错误");
                // Report time and equipment label are read a second time here, alongside the
                // report settings. Their failure messages use the other wording and put the line
                // break at the end.
                if (!Get_ReportTime()) Printf("上报时间 读取错误\r\n");
                if (!Get_EquipmentLable()) Printf("设备标识 读取错误\r\n");
                if (!GetSwitchOutput()) Printf("开关量输出 读取错误\r\n");
                if (!GetSwitchInput()) Printf("开关量输入 读取错误\r\n");
                if (!GetTemperatrueEnable()) Printf("温度主动上报 读取错误\r\n");
                if (!GetTemperatrueModeEnable()) Printf("温度数据 读取错误\r\n");
                if (!GetVoltageEnable()) Printf("电压主动上报 读取错误\r\n");
                if (!GetVoltageModeEnable()) Printf("电压数据数据 读取错误\r\n");
                if (!GetCurrentEnable()) Printf("电流使能 读取错误\r\n");
                if (!GetCurrentModeEnable()) Printf("电流数据 读取错误\r\n");
                // On failure the compile-information box is emptied, so an old value from an
                // earlier device or read does not stay on screen. The next line does the same for
                // the module version box.
                if (!GetMicoComplationInformation()) { LoadTextBoxText(MicoComplation, ""); Printf("单片机编译信息 读取错误\r\n"); }
                if (!ReadTransModeVersion()) { LoadTextBoxText(TxtTransModeVerions, ""); Printf("通讯模块版本 读取错误\r\n"); }
                if (!ReadIMEINumberFunction()) Printf("\r\nIMEI 信息读取失败");
                if (!ReadICCIDNumberFunction()) Printf("\r\nICCID 信息读取失败");
                if (!ReadCSQNumberFucntion()) Printf("\r\nCSQ 信息读取失败");
                if (!ReadBaseStationNumberFunction()) Printf("\r\n基站 信息读取失败");
                if (!ReadGPSReportEnableFunction()) Printf("\r\nGPS上报 信息读取失败");
                if (!ReadGPSInnformationFunction()) Printf("\r\nGPS信息  信息读取失败");
                if (!ReadGPSOutTimeFunction()) Printf("\r\nGPS超时重启时间 读取失败");
                if (!ReadTCPMODBUSEnFunction()) Printf("\r\n TCPMODBUS使能  信息读取失败");
                if (!ReadLTEsetPlatformFunction()) Printf("\r\n 4G远程配置平台  信息读取失败");
                if (!ReadIOsetPlatformFunction()) Printf("\r\n IO远程配置平台  信息读取失败");
                if (!ReadUpdatePlatformFunction()) Printf("\r\n 4G远程升级平台  信息读取失败");
                // The LoRa-specific registers are only queried when readLoRa is true. Otherwise
                // the full read goes straight to the WiFi values.
                if (readLoRa)
                {
                    if (!get_LoRaPower()) Printf("\r\n读取 LoRa功率 错误");
                    if (!get_LoRaTxPower()) Printf("\r\n读取 LoRa发送频率 错误");
                    if (!get_LoRaRxPower()) Printf("\r\n读取 LoRa接收频率 错误");
                    if (!Get_LoRaEncryptEnable()) Printf("\r\n读取 LoRa加密使能 ClientID 错误");
                    if (!get_LoRaEncryptKey()) Printf("\r\n读取 LoRa加密密钥 错误");
                    if (!get_LoRaAddress()) Printf("\r\n读取 LoRa定点传输地址 错误");
                    if (!Get_LoRaWorkMode()) Printf("\r\n读取 LoRa工作模式 错误");
                    if (!Get_LoRaWeakUpSleep()) Printf("\r\n读取 LoRa睡眠时间 错误");
                    if (!Get_LoRaAirSpeed()) Printf("\r\n读取 LoRa空中速率 错误");

                }
                if (!AskWIFIModeMacAddress()) Printf("\r\n WIFI Mac地址读取失败");
                if (!AskWIFISsid()) Printf("\r\n WIFI 账号 读取失败");
                if (!AskWIFIPassword()) Printf("\r\n WIFI 密码 读取失败");
                // Called on every full read, with no result checked, immediately before the poll
                // time and poll strings are read.
                ChangePollStrCmdFunction();
                if (!ReadPollTimeFucntion()) Printf("\r\n 轮询时间错误");
                // Only poll strings 1 to 6 are part of this full read. ReadPollString19 and
                // ReadPollString20 are not called from it.
                if (!ReadPollString1()) Printf("\r\n  字符串1读取错误");
                if (!ReadPollString2()) Printf("\r\n 字符串2读取错误");
                if (!ReadPollString3()) Printf("\r\n 字符串3读取错误");
                if (!ReadPollString4()) Printf("\r\n 字符串4读取错误");
                if (!ReadPollString5()) Printf("\r\n 字符串5读取错误");
                if (!ReadPollString6()) Printf("\r\n 字符串6读取错误");


            }
            catch (Exception ex)
            {
                Printf("\r\n 读取所有参数 异常" + ex.Message.ToString());
            }
            finally
            {
                // Runs after normal completion and after an exception alike, so the busy flag can
                // never stay set once this worker ends.
                isThreadAlive = false;
            }
        }
        #endregion

        #region 867.7.1 版读取所有次级参数
        /// <summary>
        /// Starts the device-information read. Unlike read_all_Click it does not check that a
        /// device address was entered.
        /// </summary>
        void Button65_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    Printf("\r\n 其他线程正在运行中"); return;

                }
                isThreadAlive = true;
                MainThread = new Thread(ReadMCUParmeter);
                MainThread.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 云参数 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Reads device name, serial and Modbus settings, TCP Modbus and pass-through flags, DO
        /// delay, versions and module information, in that order.
        /// </summary>
        void ReadMCUParmeter()
        {

            try
            {
                if (!get_dev_name()) Printf("\r\n读取 设备名称 错误");
                if (!get_mcu_rs485()) Printf("\r\n读取串口参数 错误");
                if (!get_mcu_rs485_mode()) Printf("\r\n读取 485模式 错误");
                if (!get_mcu_work_mode()) Printf("\r\n读取 工作模式 错误");
                if (!get_mcu_output_status()) Printf("\r\n读取 输出保持状态 错误");
                if (!get_mcu_modbus_addr()) Printf("\r\n读取 Modbus地址 错误");
                if (!get_TCPmodbus_addr()) Printf("\r\n读取 TCPModbus状态 错误");
                if (!GetTranModeEnable()) Printf("\r\n读取 透传模式使能 错误");
                if (!Get_RemoteControlDoDelay_addr()) Printf("\r\n读取 远程控制DO延时 错误");
                if (!get_mcu_hw_ver()) Printf("\r\n 读取 硬件版本寄存器地址 失败");
                if (!get_mcu_sw_ver()) Printf("\r\n 读取 软件版本寄存器地址 失败");
                // On failure the boxes for compile information and module version are emptied so
                // no stale text is shown.
                if (!GetMicoComplationInformation()) { LoadTextBoxText(MicoComplation, ""); Printf("单片机编译信息 读取错误\r\n"); }
                if (!ReadTransModeVersion()) { LoadTextBoxText(TxtTransModeVerions, ""); Printf("通讯模块版本 读取错误\r\n"); }

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取云参数 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
            finally
            {
                // The flag is cleared here in every case, including after the exception path.
                isThreadAlive = false;
            }
        }
        #endregion

        #region 条件控制参数
        /// <summary>
        /// When the line is busy this handler returns without any message, unlike read_all_Click,
        /// which prints one.
        /// </summary>
        void ReadRemoteCondition_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadCondtionalControl);
                MainThread.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\n 条件控制参数读取异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Starts the same ReadCondtionalControl worker as ReadRemoteCondition_Click, with the same
        /// busy-flag handling.
        /// </summary>
        private void Button36_Click(object sender, EventArgs e)                                //读远程控制
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadCondtionalControl);
                MainThread.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\n 条件控制参数读取异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Reads the eight condition-control entries, then the DO follow time and the DI trigger
        /// detection mode and filter time. A failed entry prints a message and the remaining ones
        /// are still read.
        /// </summary>
        void ReadCondtionalControl()
        {
            try
            {
                if (!get_mcu_conditional_1()) Printf("\r\n 条件控制1 读取失败");
                if (!get_mcu_conditional_2()) Printf("\r\n 条件控制2 读取失败");
                if (!get_mcu_conditional_3()) Printf("\r\n 条件控制3 读取失败");
                if (!get_mcu_conditional_4()) Printf("\r\n 条件控制4 读取失败");
                if (!get_mcu_conditional_5()) Printf("\r\n 条件控制5 读取失败");
                if (!get_mcu_conditional_6()) Printf("\r\n 条件控制6 读取失败");
                if (!get_mcu_conditional_7()) Printf("\r\n 条件控制7 读取失败");
                if (!get_mcu_conditional_8()) Printf("\r\n 条件控制8 读取失败");
                if (!get_Do_time()) Printf("\r\n Do触发跟随同步时间 读取失败");
                if (!get_check_mode()) Printf("\r\n DI触发检测模式 读取失败");
                if (!get_check_time()) Printf("\r\n DI触发滤波时间 读取失败");
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取条件控制 异常" + ex.Message.ToString());
            }
            finally
            {
                // Clears the busy flag whether the list finished or an exception cut it short.
                isThreadAlive = false;
            }
        }
        #endregion

        #region 2245.5.0 版读取所有云参数
        /// <summary>
        /// Starts the cloud-parameter read on a worker thread if the serial line is not already in
        /// use.
        /// </summary>
        private void Button64_Click(object sender, EventArgs e)                                //读云参数
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadCloudParmeter);
                MainThread.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取云参数 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Three reads in a fixed order: cloud mode, cloud ID, then cloud password. Each failure
        /// prints its own message without stopping the others.
        /// </summary>
        void ReadCloudParmeter()
        {
            try
            {
                if (!get_dtucloud_mode()) Printf("\r\n 云模式  读取错误\r\n");
                if (!get_dtu_cloudid()) Printf("\r\n 注册云ID 读取错误\r\n");
                if (!get_dtu_cloudpwd()) Printf("\r\n 注册云密码 读取错误\r\n");
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取云参数 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }

        }
        #endregion

        #region 1.9.0 版读取所有SOCK参数
        /// <summary>
        /// Starts the socket-parameter read on a worker thread; a click while busy is ignored
        /// silently.
        /// </summary>
        private void Button33_Click(object sender, EventArgs e)                                               //读取SOCK参数
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadSocketParmeter);
                MainThread.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取SOCK参数 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Reads the socket work mode, then the server address and port. These two are also part of
        /// read_allParmeter.
        /// </summary>
        void ReadSocketParmeter()
        {
            try
            {
                if (!get_mcu_socket_work_mode()) Printf("\r\n 工作模式 读取错误\r\n");
                if (!get_mcu_dtu_ip()) Printf("\r\n 远程服务器地址 读取错误\r\n");
                if (!get_mcu_dtu_port()) Printf("\r\n 远程端口 读取错误\r\n");
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取APN参数 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        #endregion

        #region 1.9.0 版一键读取APN参数
        /// <summary>
        /// Starts the APN read on a worker thread, guarded by the shared busy flag.
        /// </summary>
        private void ReadAPN_Click(object sender, EventArgs e)                        //读取 APN参数
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadAPNParmeter);
                MainThread.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\nAPN 读取异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Reads APN password, user, name and encryption setting in that order. Any exception skips
        /// the rest and still clears the flag in finally.
        /// </summary>
        void ReadAPNParmeter()
        {
            try
            {
                if (!get_dtu_dtu_apn_pwd()) Printf("\r\n读取 APN密码 错误");
                if (!get_dtu_apn_user()) Printf("\r\n读取 APN账户 错误");
                if (!get_dtu_apn_name()) Printf("\r\n读取 APN地址 错误");
                if (!get_dtu_apn_encrpty()) Printf("\r\n读取 APN加密 错误");

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取APN参数 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        #endregion

        #region 2206.8.0 版读取所有保活参数
        /// <summary>
        /// Starts the keep-alive parameter read. If thread creation fails, the flag is cleared
        /// before the message is printed.
        /// </summary>
        private void Button24_Click_1(object sender, EventArgs e)                               //保活相关参数读取
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadKeepTCPParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                Printf("\r\n读取保活参数异常" + ex.Message.ToString());
            }

        }
        /// <summary>
        /// Reads reconnect, receive-timeout and reset timers, then heartbeat time, length and
        /// content, then register packet length, mode and content. Each length is queried before
        /// the content it belongs to.
        /// </summary>
        void ReadKeepTCPParmeter()
        {
            try
            {
                if (!GetRelinkTimeInformation()) Printf("\r\n读取 重连时间 错误");
                if (!GetRelinkOutTimeInformation()) Printf("\r\n读取 重连超时时间 错误");
                if (!GetReciveoutTimeInformation()) Printf("\r\n读取 接收超时时间 错误");
                if (!GetResetTimeInformation()) Printf("\r\n读取 定时重启 错误");
                if (!Get_HeartTime()) Printf("\r\n 心跳时间 读取错误\r\n");
                if (!Get_HeartData_Length()) Printf("\r\n 心跳包长度 读取错误\r\n");
                if (!get_HeartData_data()) Printf("\r\n 心跳包内容 读取错误\r\n");
                if (!get_DTURegisterLen()) Printf("\r\n 注册包长度 读取错误\r\n");
                if (!get_mcu_dtuid_mode()) Printf("\r\n 注册包发送方式  读取错误\r\n");
                if (!get_mcu_dtuid_data()) Printf("\r\n 注册包内容 读取错误\r\n");

            }
            catch (Exception ex)
            {
                Printf("\r\n读取保活参数异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        #endregion

        #region 2206.5.0 版读取定时上报各种参数
        /// <summary>
        /// Starts the timed-report setting read on a worker thread, guarded by isThreadAlive.
        /// </summary>
        private void Button19_Click(object sender, EventArgs e)                        //读定时上报
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadReportParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                Printf("\r\n 读取定时上报 异常" + ex.Message.ToString());
            }

        }
        /// <summary>
        /// Reads equipment label, switch output and input, then the temperature, voltage and
        /// current enables, each followed by its data mode.
        /// </summary>
        void ReadReportParmeter()
        {
            try
            {
                if (!Get_EquipmentLable()) Printf("设备标识 读取错误\r\n");
                if (!GetSwitchOutput()) Printf("开关量输出 读取错误\r\n");
                if (!GetSwitchInput()) Printf("开关量输入 读取错误\r\n");
                if (!GetTemperatrueEnable()) Printf("温度主动上报 读取错误\r\n");
                if (!GetTemperatrueModeEnable()) Printf("温度数据 读取错误\r\n");
                if (!GetVoltageEnable()) Printf("电压主动上报 读取错误\r\n");
                if (!GetVoltageModeEnable()) Printf("电压数据数据 读取错误\r\n");
                if (!GetCurrentEnable()) Printf("电流使能 读取错误\r\n");
                if (!GetCurrentModeEnable()) Printf("电流数据 读取错误\r\n");
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取APN参数 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }

        }
        #endregion

        #region 2206.2.1 版读取定时上报参数
        /// <summary>
        /// Starts the report time and type read on a worker thread when the line is free.
        /// </summary>
        private void Button13_Click(object sender, EventArgs e)                            //读定时上报
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadTimmingReportInformation);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                Printf("\r\n 读取定时上报 异常" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads the report time, then the report type, then calls ReadReprotTypeAndLenInformation.
        /// </summary>
        void ReadTimmingReportInformation()
        {
            try
            {
                if (!Get_ReportTime()) Printf("上报时间 读取错误\r\n");
                // A failed report-type read is ignored here: no message is printed and the next
                // step still runs.
                if (!Get_ReportType()) { }

                // Called regardless of whether the two reads above succeeded, and its result is
                // not checked.
                ReadReprotTypeAndLenInformation();
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取定时上报 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }

        }
        #endregion

        #region 1.9.0 版读取所有通信参数
        /// <summary>
        /// Starts the communication-information read on a worker thread, guarded by the shared busy
        /// flag.
        /// </summary>
        private void Button25_Click(object sender, EventArgs e)                        //读通信信息
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadCorrespondParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                Printf("\r\n 读取定时上报 异常" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads IMEI, ICCID, signal quality, base station, GPS settings, TCP Modbus enable and the
        /// three platform settings. This is the same sequence that read_allParmeter runs.
        /// </summary>
        void ReadCorrespondParmeter()
        {
            try
            {
                if (!ReadIMEINumberFunction()) Printf("\r\nIMEI 信息读取失败");
                if (!ReadICCIDNumberFunction()) Printf("\r\nICCID 信息读取失败");
                if (!ReadCSQNumberFucntion()) Printf("\r\nCSQ 信息读取失败");
                if (!ReadBaseStationNumberFunction()) Printf("\r\n基站 信息读取失败");
                if (!ReadGPSReportEnableFunction()) Printf("\r\nGPS上报 信息读取失败");
                if (!ReadGPSInnformationFunction()) Printf("\r\nGPS信息  信息读取失败");
                if (!ReadGPSOutTimeFunction()) Printf("\r\nGPS超时重启时间 读取失败");
                if (!ReadTCPMODBUSEnFunction()) Printf("\r\n TCPMODBUS使能  信息读取失败");
                if (!ReadLTEsetPlatformFunction()) Printf("\r\n 4G远程配置平台  信息读取失败");
                if (!ReadIOsetPlatformFunction()) Printf("\r\n IO远程配置平台  信息读取失败");
                if (!ReadUpdatePlatformFunction()) Printf("\r\n 4G远程升级平台  信息读取失败");
            }
            catch (Exception ex)
            {
                Printf("\r\n 读取APN参数 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }

        }
        #endregion

        #region 继电器电平控制


        /// <summary>
        ///               ASCII格式: 注意所有数据均需转换成字符
        ///                Byte    功能描述         实际参数
        ///                0       字头             0x3A
        ///                1~2      设备地址         二进制00000010，设备地址  0x02
        ///                3~4      功能码           0x0005 强制单线圈  
        ///                5~6      输出地址         二进制00000008，输出地址   0x0008
        ///                7~8      输出值           FF 00 时，输出为 ON。00 00 时，输出为 OFF。其他值非法
        ///                9~10     校验             LRC校验，计算范围为1~8字节                 FF  
        ///                11~12    结尾             回车换行符   0D   0A
        ///                HexToAscii
        ///                3A 30 32 30 35 30 30 38 46 46 30 30 46 33 0D 0A
        ///    
        ///                累加和校验(LRC) 计算范围为 1 ~ 8 数据段  02 05 00 08 FF 00
        ///                (待校验数据段求和,只取低八位)
        ///                把得到的和,按位取反,最后+1
        ///                求和:    02+05+00+08+FF+00 = 0163   01  63
        ///                按位取反:  -163    FE 9D
        ///                +1   FE 9E
        ///                AscllToHex
        ///                FE 9E
        ///    
        ///    
        ///                RTU格式
        ///                第 1 个字节  Slave 地址(从机地址) 范围 1 - 255。 
        ///                第 2 个字节  功能代码 指明消息的目的是从功能数据段检索数据 或 更改从机地址数据段.
        ///                第 3 个字节至第(N-2)个字节,N 是数据包的长度,数据内容数据包的内容.
        ///                第(N-1)个字节至 第(N)个字节  CRC 校验, CRC 校验的计算方法, 是从 Slave 地址到 数据内容的
        ///                结尾.           
        ///                  
        ///   D6 27
        ///   RTU格式：02 05 00 08 FF 00 D6 27
        /// </summary>
        void RefreshRelayPicture()
        {

            // response[3] is a bitmask of the four outputs. Bit 0 drives DO1, bit 1 DO2, bit 2 DO3
            // and bit 3 DO4. For example, 0x05 shows DO1 and DO3 on and DO2 and DO4 off. do_status
            // is updated as well, and button_do_Set1 later reads it to decide the next toggle.
            if ((response[3] & 0x01) == 0x01) { do_status[0] = 1; LoadPictureBoxImage(button_do_1, TALVEBEX.Properties.Resources.自定义开); }
            else { do_status[0] = 0; LoadPictureBoxImage(button_do_1, TALVEBEX.Properties.Resources.自定义关); }
            // Update forces the control to repaint at once rather than waiting for the next paint
            // cycle.
            button_do_1.Update();
            if ((response[3] & 0x02) == 0x02) { do_status[1] = 1; LoadPictureBoxImage(button_do_2, TALVEBEX.Properties.Resources.自定义开); }
            else { do_status[1] = 0; LoadPictureBoxImage(button_do_2, TALVEBEX.Properties.Resources.自定义关); }
            button_do_2.Update();
            if ((response[3] & 0x04) == 0x04) { do_status[2] = 1; LoadPictureBoxImage(button_do_3, TALVEBEX.Properties.Resources.自定义开); }
            else { do_status[2] = 0; LoadPictureBoxImage(button_do_3, TALVEBEX.Properties.Resources.自定义关); }
            button_do_3.Update();
            if ((response[3] & 0x08) == 0x08) { do_status[3] = 1; LoadPictureBoxImage(button_do_4, TALVEBEX.Properties.Resources.自定义开); }
            else { do_status[3] = 0; LoadPictureBoxImage(button_do_4, TALVEBEX.Properties.Resources.自定义关); }
            button_do_4.Update();
        }

        /// <summary>
        /// Toggles DO1. It sends the opposite of the state recorded in do_status[0], then, if that
        /// succeeds, requests the output status and redraws all four relay pictures from the
        /// answer.
        /// </summary>
        void button_do_Set1()
        {
            try
            {
                // Returning here from inside try still runs finally, so the busy flag is cleared
                // even when the port is not open.
                if (NotOpenPort()) return;
                byte[] byteSend = new byte[2];
                // A recorded state of 1 (on) sends 00 00 to switch off; anything else sends FF 00
                // to switch on. The picture shown at this point still reflects the current state,
                // not the requested one.
                if (do_status[0] == 1) { LoadPictureBoxImage(button_do_1, TALVEBEX.Properties.Resources.自定义开); byteSend[0] = 0x00; }
                else { LoadPictureBoxImage(button_do_1, TALVEBEX.Properties.Resources.自定义关); byteSend[0] = 0xFF; }
                byteSend[1] = 0x00;
                // The two value bytes go in as the data, and 0x05 is passed as the last argument,
                // the same function code given in the frame layout above.
                byte[] SendBuf = SendTrainCyclostyle(dev_addr, byteSend, 0, 0, 0x05);
                SendDataToSerialPort(SendBuf);
                // The status request is only sent when WaitSpecialData succeeds for the frame just
                // sent. If it fails, do_status and the pictures keep their old state.
                if (WaitSpecialData(SendBuf, WatiTime))
                {
                    // A second request asks for the output state, so the pictures and do_status
                    // follow the device's answer rather than the value that was sent.
                    byte[] Scratch_Register_Send = SendTrainCyclostyle(dev_addr, null, 0, 0x04, 0x01);
                    SendDataToSerialPort(Scratch_Register_Send);
                    // The pictures are redrawn only when this wait succeeds, because
                    // RefreshRelayPicture reads response[3] from the latest frame.
                    if (WaitSpecialData(dev_addr, 01, 6, WatiTime))
                        RefreshRelayPicture();
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 继电器控制 1" + ex.Message.ToString());
            }
            finally
            {
                // Clears the shared busy flag on every path, including early return and
                // exceptions, so the read buttons are usable again afterwards.
                isThreadAlive = false;

            }

        }
        #endregion


    }


}
