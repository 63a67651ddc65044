/*
 * Reads the device's settings through AT commands and shows them in the form, with one button per
 * settings group. Each button handler checks the static isThreadAlive flag, sets it, and starts a
 * worker on MainThread. The worker calls a chain of get/read helpers, each of which returns true
 * on success, and the flag is released when the chain ends. Most handlers first switch the module
 * into configuration mode with GetIntoAtMode, and several workers end with ATO after their reads.
 * Workers come in two styles: chains that return at the first failure, and chains that log each
 * failure and try every item. read_allParmeter covers nearly every group and also calls other
 * forms' read methods.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;





namespace TALVEBEX
{
    /// <summary>
    /// 设计原则：
    /// (1)所有的主动方法都需要多线程继续，并且多线程都有超时时间的控制
    /// </summary>



    public partial class Frm428_UDP : NormalFromClass
    {
        /// <summary>
        /// 读取线程是否正在运行
        /// </summary>
        /// <summary>
        /// Gates the LoRa block in read_allParmeter: the LoRa settings are read only while this is
        /// true, and it starts out false.
        /// </summary>
        private static bool readLoRa = false;
        /// <summary>
        /// 读取全部的内容
        /// </summary>
        void read_allParmeter()
        {

            // The module must be in configuration (AT) mode before any register read, so the job
            // stops at once if entering it fails.
            if (!GetIntoAtMode())
            {
                // Logs the failure and releases isThreadAlive here, because the try/finally that
                // normally clears it is never entered on this path.
                Printf("\r\n 进入配置状态失败");
                isThreadAlive = false;
                return;
            }
            // Each read below only logs its failure and moves on, so one failed item never stops
            // the rest. Items that fail keep whatever they showed before.
            try
            {
                // Report time is read here first and again near the end of the chain, after the
                // reconnect timings, so the device is asked for it twice in one pass.
                if (!Get_ReportTime())
                {
                    Printf("\r\n读取 上报时间 失败");
                }
                //获得设备标识lable

                if (!Get_EquipmentLable())
                {
                    Printf("\r\n读取 预留寄存器 失败");
                }
                if (!get_dev_name())
                {
                    Printf("\r\n 读取 驱动名 失败");
                }

                // The MCU side starts here: DO delay, hardware and software versions, clock, DI,
                // DO and analog input, each as its own request with no retry.
                if (!Get_RemoteControlDoDelay_addr())
                {
                    Printf("\r\n读取 远程控制DO延时 错误");
                }
                if (!get_mcu_hw_ver())
                {
                    Printf("\r\n 读取 硬件版本寄存器地址 失败");
                }
                if (!get_mcu_sw_ver())
                {
                    Printf("\r\n 读取 软件版本寄存器地址 失败");
                }
                if (!get_mcu_time())
                {
                    Printf("\r\n 读取 校时寄存器地址 失败");
                }
                if (!get_mcu_di())
                {
                    Printf("\r\n 读取 DI寄存器地址 失败");
                }
                if (!get_mcu_do())
                {
                    Printf("\r\n 读取 DO寄存器地址 失败");
                }
                if (!get_mcu_ai())
                {
                    Printf("\r\n 未能读取 VOLTAGE ");
                }

                // RS485 settings, master/slave mode, work mode and output-hold state follow. The
                // failure messages call them register addresses, and none of them is retried.
                if (!get_mcu_rs485())
                {
                    Printf("\r\n 读取 RS485串口参数寄存器地址 失败");
                }
                if (!get_mcu_rs485_mode())
                {
                    Printf("\r\n 读取 主机从机寄存器地址 失败");
                }
                if (!get_mcu_work_mode())
                {
                    Printf("\r\n 读取 工作模式寄存器地址 失败");
                }
                if (!get_mcu_output_status())
                {
                    Printf("\r\n 读取 输出保存状态寄存器地址 失败");
                }

                if (!get_mcu_modbus_addr())
                {
                    Printf("\r\n 读取 MODBUS地址寄存器地址 失败");
                }
                // Registration packet mode, length and content are read in this order, which is
                // the same order ReadKeepTCPParmeter uses.
                if (!get_mcu_dtuid_mode())
                {
                    Printf("\r\n 读取 注册包模式 失败");
                }
                if (!get_DTURegisterLen())
                {
                    Printf("\r\n读取 注册包长度   错误");

                }
                if (!get_mcu_dtuid_data())
                {
                    Printf("\r\n 读取 注册包数据 失败");
                }
                // Only the first server address and port are read here. The second channel and the
                // local ports are read only by ReadSocketParmeter.
                if (!get_mcu_dtu_ip())
                {
                    Printf("\r\n 读取 服务器地址 失败");
                }
                if (!get_mcu_dtu_port())
                {
                    Printf("\r\n 读取 服务器端口 失败");
                }
                // Cloud mode, ID and password are the same three calls ReadCloudParmeter makes.
                // They are made inline here, so they share this job's flag handling and its catch.
                if (!get_dtucloud_mode())
                {
                    Printf("\r\n 读取 云模式 失败");
                }
                if (!get_dtu_cloudid())
                {

                    Printf("\r\n 读取 云ID 失败");

                }
                if (!get_dtu_cloudpwd())
                {
                    Printf("\r\n 读取 云密码 失败");
                }
                // These are the same eight slot reads as in ReadCondtionalControl. Here a failing
                // slot is logged and the next slot is still tried, whereas that method stops at
                // the failure.
                if (!get_mcu_conditional_1())
                {
                    Printf("\r\n 读取 条件控制1 失败");
                }
                if (!get_mcu_conditional_2())
                {
                    Printf("\r\n 读取 条件控制2 失败");
                }
                if (!get_mcu_conditional_3())
                {
                    Printf("\r\n 读取 条件控制3 失败");
                }
                if (!get_mcu_conditional_4())
                {
                    Printf("\r\n 读取 条件控制4 失败");
                }
                if (!get_mcu_conditional_5())
                {
                    Printf("\r\n 读取 条件控制5 失败");
                }
                if (!get_mcu_conditional_6())
                {
                    Printf("\r\n 读取 条件控制6 失败");
                }
                if (!get_mcu_conditional_7())
                {
                    Printf("\r\n 读取 条件控制7 失败");
                }
                if (!get_mcu_conditional_8())
                {
                    Printf("\r\n 读取 条件控制8 失败");
                }
                // The MQTT items come in a different order than in ReadMqttParmeter: enable, push,
                // subscribe, client ID, password, ID, port, address. The SSL mode read that
                // ReadMqttParmeter and ReadSocketParmeter perform is not made here.
                if (!get_MQTTEnable())
                {
                    Printf("\r\n 读取 MQTT使能 失败");
                }
                if (!get_Push())
                {
                    Printf("\r\n 读取 MQTT推送 失败");
                }

                if (!get_Subscribe())
                {
                    Printf("\r\n 读取 MQTT订阅 失败");
                }
                if (!get_ClientID())
                {
                    Printf("\r\n 读取 ClientID 失败");
                }
                if (!get_MQTTPassword())
                {
                    Printf("\r\n 读取 MQTT PASSWORD 失败");
                }
                if (!get_MQTTID())
                {
                    Printf("\r\n 读取 MQTT ID 失败");
                }
                if (!get_MQTTPort())
                {
                    Printf("\r\n 读取 MQTT Port 失败");
                }
                if (!get_MqttAddress())
                {
                    Printf("\r\n 读取 MQTT Address 失败");
                }


                // Heartbeat time, length and data are read in the same order as in
                // ReadKeepTCPParmeter, but a failure here does not stop the reads that follow.
                if (!Get_HeartTime())
                {
                    Printf("\r\n 读取  心跳时间 失败");
                }
                if (!Get_HeartData_Length())
                {
                    Printf("\r\n 读取 心跳长度 失败");
                }
                if (!get_HeartData_data())
                {
                    Printf("\r\n 读取 心跳内容 失败");
                }
                //重连时间、超时时间
                if (!GetRelinkTimeInformation())
                {
                    Printf("\r\n读取 重连时间 错误");
                }
                if (!GetRelinkOutTimeInformation())
                {
                    Printf("\r\n读取 重连超时时间 错误");
                }
                if (!GetReciveoutTimeInformation())
                {
                    Printf("\r\n读取 接收超时时间 错误");
                }
                // This second read of report time and device label repeats the requests made at
                // the top of the chain. Their messages end with a newline instead of starting with
                // one.
                if (!Get_ReportTime())
                {
                    Printf("上报时间 读取错误\r\n");
                }
                if (!Get_EquipmentLable())
                {
                    Printf("设备标识 读取错误\r\n");
                }
                // Switch output and input, then voltage and current settings, follow the order
                // used by ReadReportParmeter, except that a failure does not end the job.
                if (!GetSwitchOutput())
                {
                    Printf("开关量输出 读取错误\r\n");
                }
                if (!GetSwitchInput())
                {
                    Printf("开关量输入 读取错误\r\n");
                }
                if (!GetVoltageEnable())
                {
                    Printf("电压主动上报 读取错误\r\n");
                }
                if (!GetVoltageModeEnable())
                {
                    Printf("电压数据数据 读取错误\r\n");
                }
                if (!GetCurrentEnable())
                {
                    Printf("电流使能 读取错误\r\n");
                }
                if (!GetCurrentModeEnable())
                {
                    Printf("电流数据 读取错误\r\n");
                }
                if (!GetMicoComplationInformation())
                {
                    // Clears the compile-info box so a failed read does not leave an old value on
                    // screen.
                    LoadTextBoxText(MicoComplation, "");
                    Printf("单片机编译信息 读取错误\r\n");
                }
                if (!ReadTransModeVersion())
                {
                    // Clears the module-version box for the same reason as MicoComplation above.
                    LoadTextBoxText(textBox124, "");
                    Printf("通讯模块版本 读取错误\r\n");
                }
                // IMEI, ICCID, CSQ, base station, GPS report enable and GPS data are read in the
                // same order as the first block of ReadCorrespondParmeter.
                if (!ReadIMEINumberFunction())
                {
                    Printf("\r\nIMEI 信息读取失败");
                }
                if (!ReadICCIDNumberFunction())
                {
                    Printf("\r\nICCID 信息读取失败");
                }
                if (!ReadCSQNumberFucntion())
                {
                    Printf("\r\nCSQ 信息读取失败");
                }
                if (!ReadBaseStationNumberFunction())
                {
                    Printf("\r\n基站 信息读取失败");
                }
                if (!ReadGPSReportEnableFunction())
                {
                    Printf("\r\nGPS上报 信息读取失败");
                }
                if (!ReadGPSInnformationFunction())
                {
                    Printf("\r\nGPS信息  信息读取失败");
                }



                // LoRa settings are read only when readLoRa is set.
                if (readLoRa)
                {
                    // The nine LoRa items are power, TX and RX frequency, encryption enable and
                    // key, fixed address, work mode, sleep time and air speed. A failure in one
                    // still lets the next be read.
                    if (!get_LoRaPower())
                    {
                        Printf("\r\n读取 LoRa功率 错误");
                    }
                    //发送频率
                    if (!get_LoRaTxPower())
                    {
                        Printf("\r\n读取 LoRa发送频率 错误");
                    }
                    //接收频率
                    if (!get_LoRaRxPower())
                    {
                        Printf("\r\n读取 LoRa接收频率 错误");
                    }
                    //加密使能
                    if (!Get_LoRaEncryptEnable())
                    {
                        Printf("\r\n读取 LoRa加密使能 ClientID 错误");
                    }
                    //加密密钥
                    if (!get_LoRaEncryptKey())
                    {
                        Printf("\r\n读取 LoRa加密密钥 错误");
                    }
                    //定点传输地址
                    if (!get_LoRaAddress())
                    {
                        Printf("\r\n读取 LoRa定点传输地址 错误");
                    }
                    //工作模式
                    if (!Get_LoRaWorkMode())
                    {
                        Printf("\r\n读取 LoRa工作模式 错误");
                    }
                    //睡眠时间
                    if (!Get_LoRaWeakUpSleep())
                    {
                        Printf("\r\n读取 LoRa睡眠时间 错误");
                    }
                    //空中速率
                    if (!Get_LoRaAirSpeed())
                    {
                        Printf("\r\n读取 LoRa空中速率 错误");
                    }
                }
                // The WiFi MAC, SSID and password are read whether or not the LoRa block ran.
                if (!AskWIFIModeMacAddress())
                {
                    Printf("\r\n WIFI Mac地址读取失败");
                }
                if (!AskWIFISsid())
                {
                    Printf("\r\n WIFI 账号 读取失败");
                }
                if (!AskWIFIPassword())
                {
                    Printf("\r\n WIFI 密码 读取失败");
                }

                // The poll time and the six poll strings are the last device reads. After them,
                // three other forms' read methods run on this same worker thread.
                if (!ReadPollTimeFucntion())
                {
                    Printf("\r\n 轮询时间错误");
                }
                if (!ReadPollString1())
                {
                    Printf("\r\n  字符串1读取错误");
                }
                if (!ReadPollString2())
                {
                    Printf("\r\n 字符串2读取错误");
                }
                if (!ReadPollString3())
                {
                    Printf("\r\n 字符串3读取错误");
                }
                if (!ReadPollString4())
                {
                    Printf("\r\n 字符串4读取错误");
                }
                if (!ReadPollString5())
                {
                    Printf("\r\n 字符串5读取错误");
                }
                if (!ReadPollString6())
                {
                    Printf("\r\n 字符串6读取错误");
                }
                //读取 定时开关
                frm_Timer_udp.read_timer_all();
                //读取 AO
                frm_AO_udp.read_ao_data_fun();
                //读取所有的750
                frm_750_udp.read750_all();


            }

            catch (Exception)
            {
                // Any exception lands here and ends the chain, including one thrown by the other
                // forms' read methods at the end of the try. Items after the throwing call are not
                // read, and the exception text is not logged.
                Printf("\r\n 读取所有参数 异常");
            }
            finally
            {
                // Releases the shared one-job flag on every exit path, including exceptions, so
                // later read buttons are not blocked.
                isThreadAlive = false;
            }


        }






        #region 读取云数据
        //读取云数据
        private void Button65_Click(object sender, EventArgs e)
        {

            // Configuration mode is entered before the busy check, so this happens even when
            // another job is running and the click then returns.
            if (!GetIntoAtMode())
            {
                // No worker is started on this path, so isThreadAlive is left as it was.
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                // isThreadAlive is one static flag for every read button. A click is dropped while
                // any read job holds it.
                if (isThreadAlive)
                {
                    // Returns with no message and no ATO, although configuration mode was entered
                    // above.
                    return;
                }
                isThreadAlive = true;//线程开始执行
                // The reads block on the serial link, so they run on a worker thread to keep the
                // UI responsive.
                MainThread = new Thread(new ThreadStart(ReadMCUParmeter));
                MainThread.Start(); //线程开始执行

            }
            catch (Exception exception)
            {
                // Reached if the thread could not be created or started. The flag is reset because
                // no worker will run to clear it.
                Printf("\r\n 读取 云参数 异常：" + exception.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 读取MCU的设置
        /// </summary>
        void ReadMCUParmeter()
        {
            // Stops at the first failed read. Later items are not read, and ATO is not sent, so
            // the module stays in configuration mode.
            try
            {
                // The first nine items run from device name to DO delay. Any failure returns, and
                // the finally below then clears the flag.
                if (!get_dev_name())
                {
                    Printf("\r\n读取 设备名称 错误");
                    return;
                }
                if (!get_mcu_rs485())
                {
                    Printf("\r\n读取串口参数 错误");
                    return;
                }
                if (!get_mcu_rs485_mode())
                {
                    Printf("\r\n读取 485模式 错误");
                    return;
                }
                if (!get_mcu_work_mode())
                {
                    Printf("\r\n读取 工作模式 错误");
                    return;
                }
                if (!get_mcu_output_status())
                {
                    Printf("\r\n读取 输出保持状态 错误");
                    return;
                }
                if (!get_mcu_modbus_addr())
                {
                    Printf("\r\n读取 Modbus地址 错误");
                    return;
                }
                // get_TCPmodbus_addr and GetTranModeEnable are read only in this job, not in
                // read_allParmeter.
                if (!get_TCPmodbus_addr())
                {
                    Printf("\r\n读取 TCPModbus状态 错误");
                    return;
                }
                if (!GetTranModeEnable())
                {
                    Printf("\r\n读取 透传模式使能 错误");
                    return;
                }
                if (!Get_RemoteControlDoDelay_addr())
                {
                    Printf("\r\n读取 远程控制DO延时 错误");
                    return;
                }

                //读取条件控制

                if (!get_mcu_conditional_1())
                {
                    Printf("\r\n 条件控制1 读取失败");
                    return;
                }
                if (!get_mcu_conditional_2())
                {
                    Printf("\r\n 条件控制2 读取失败");
                    return;
                }
                if (!get_mcu_conditional_3())
                {
                    Printf("\r\n 条件控制3 读取失败");
                    return;
                }
                if (!get_mcu_conditional_4())
                {
                    Printf("\r\n 条件控制4 读取失败");
                    return;
                }
                if (!get_mcu_conditional_5())
                {
                    Printf("\r\n 条件控制5 读取失败");
                    return;
                }
                if (!get_mcu_conditional_6())
                {
                    Printf("\r\n 条件控制6 读取失败");
                    return;
                }
                if (!get_mcu_conditional_7())
                {
                    Printf("\r\n 条件控制7 读取失败");
                    return;
                }
                if (!get_mcu_conditional_8())
                {
                    Printf("\r\n 条件控制8 读取失败");
                    return;
                }

                // Leaves configuration mode only after every read above has succeeded.
                if (!ATO())
                {
                    // A failed exit is only logged. The job still ends normally and releases the
                    // flag.
                    Printf("\r\n退出配置状态失败 \r\n ");
                }


            }
            catch (Exception)
            {
                // The exception text is dropped, so only a fixed message is printed.
                Printf("\r\n 读取云参数 异常!");
                isThreadAlive = false;
            }
            finally
            {
                // Clears the flag on both normal and early returns.
                isThreadAlive = false;
            }



        }
        #endregion


        #region 读取条件控制
        /// <summary>
        /// 读取条件控制
        /// </summary>
        private void ReadRemoteCondition_Click(object sender, EventArgs e)
        {
            // Starts the condition reader without calling GetIntoAtMode first. The reads go out in
            // whatever mode the module is already in.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                // Takes the flag before starting the thread, so a second click cannot start a
                // parallel reader.
                isThreadAlive = true;//线程开始执行
                MainThread = new Thread(new ThreadStart(ReadCondtionalControl));
                MainThread.Start(); //线程开始执行

            }
            catch (Exception exception)
            {
                Printf("\r\n APN读取异常：" + exception.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// 读取条件控制
        /// </summary>
        private void Button36_Click(object sender, EventArgs e)
        {
            // Starts the same job as ReadRemoteCondition_Click. The two handlers differ only in
            // the text they log when the thread cannot be started.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;//线程开始执行
                MainThread = new Thread(new ThreadStart(ReadCondtionalControl));
                MainThread.Start(); //线程开始执行

            }
            catch (Exception exception)
            {
                Printf(exception.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 读取条件控制
        /// </summary>
        void ReadCondtionalControl()
        {
            // The eight condition slots are read in order and reading stops at the first failure.
            // Slots after it keep their previous display.
            try
            {
                if (!get_mcu_conditional_1())
                {
                    Printf("\r\n 条件控制1 读取失败");
                    return;
                }
                if (!get_mcu_conditional_2())
                {
                    Printf("\r\n 条件控制2 读取失败");
                    return;
                }
                if (!get_mcu_conditional_3())
                {
                    Printf("\r\n 条件控制3 读取失败");
                    return;
                }
                if (!get_mcu_conditional_4())
                {
                    Printf("\r\n 条件控制4 读取失败");
                    return;
                }
                if (!get_mcu_conditional_5())
                {
                    Printf("\r\n 条件控制5 读取失败");
                    return;
                }
                if (!get_mcu_conditional_6())
                {
                    Printf("\r\n 条件控制6 读取失败");
                    return;
                }
                if (!get_mcu_conditional_7())
                {
                    Printf("\r\n 条件控制7 读取失败");
                    return;
                }
                if (!get_mcu_conditional_8())
                {
                    Printf("\r\n 条件控制8 读取失败");
                    return;
                }

            }
            catch (Exception)
            {
                // The exception message is not printed. The finally below still runs after this
                // return and clears the flag.
                Printf("\r\n 读取条件控制 异常");
                return;
            }
            finally
            {
                // Clears the flag even after an early return or an exception.
                isThreadAlive = false;
            }
        }
        #endregion  条件控制


        #region 云参数读取
        /// <summary>
        /// 点击读取云配置的参数
        /// </summary>
        private void Button64_Click(object sender, EventArgs e)
        {
            // Does not enter configuration mode before the cloud reads and sends no ATO
            // afterwards.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;//线程开始执行
                // ReadCloudParmeter catches its own exceptions and has no finally, so the
                // assignment after the call in this lambda is what releases isThreadAlive.
                MainThread = new Thread(() => { ReadCloudParmeter(); isThreadAlive = false; });
                MainThread.Start(); //线程开始执行

            }
            catch (Exception exception)
            {
                Printf("\r\n 读取云参数 异常：" + exception.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 读取云配置的参数
        /// </summary>
        void ReadCloudParmeter()
        {


            // Each of the three cloud reads is tried even if an earlier one fails.
            try
            {
                if (!get_dtucloud_mode())
                {
                    Printf("\r\n 云模式  读取错误\r\n");
                }
                if (!get_dtu_cloudid())
                {
                    Printf("\r\n 注册云ID 读取错误\r\n");
                }
                if (!get_dtu_cloudpwd())
                {
                    Printf("\r\n 注册云密码 读取错误\r\n");
                }
            }
            catch (Exception exception)
            {
                // Nothing is reset here. ReadCloudParmeter leaves the flag to its caller, which is
                // either the lambda in Button64_Click or the finally of ReadCorrespondParmeter.
                Printf("\r\n 读取云参数 异常" + exception.Message.ToString());
            }

        }
        #endregion

        #region SocketA服务器相关的  远程服务器设置 网络连接模式
        /// <summary>
        /// socket 服务器上报
        /// </summary>
        private void Button33_Click(object sender, EventArgs e)
        {
            //进入配置状态
            if (!GetIntoAtMode())
            {
                // Unlike most read buttons, nothing here catches a thread-start failure, so the
                // flag would stay set if Start threw.
                Printf("\r\n 进入配置状态失败");
                return;
            }


            // The busy check comes only after the mode-entry request has already gone out.
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;//线程开始执行

            // ReadSocketParmeter clears the flag in its own finally.
            MainThread = new Thread(new ThreadStart(ReadSocketParmeter));
            MainThread.Start(); //线程开始执行


        }
        /// <summary>
        /// 读取 SocketA服务器相关的  远程服务器设置 网络连接模式
        /// </summary>
        void ReadSocketParmeter()
        {


            // Stops at the first failed item. ATO is sent only after the MQTT SSL mode has also
            // been read.
            try
            {

                //工作模式
                if (!get_mcu_socket_work_mode())
                {
                    Printf("\r\n 读取工作模式错误\r\n");
                    return;
                }
                // The first channel (address, remote port, local port) is read before the second
                // channel's enable flag, address and ports. A failure on the first channel
                // therefore leaves every second-channel field unread.
                if (!get_mcu_dtu_ip())
                {
                    Printf("\r\n 读取第一路远程服务器地址错误\r\n");
                    return;
                }
                if (!get_mcu_dtu_port())
                {
                    Printf("\r\n 读取第一路远程端口错误\r\n");
                    return;
                }
                if (!get_mcu_dtu_localport())
                {
                    Printf("\r\n 读取第一路本地端口错误\r\n");
                    return;
                }
                if (!get_mcu_dtu_ip2_en())
                {
                    Printf("\r\n 读取第二路远程服务器使能错误\r\n");
                    return;
                }
                if (!get_mcu_dtu_ip2())
                {
                    Printf("\r\n 读取第二路远程服务器地址错误\r\n");
                    return;
                }
                if (!get_mcu_dtu_port2())
                {
                    Printf("\r\n 读取第二路远程端口错误\r\n");
                    return;
                }
                if (!get_mcu_dtu_loaclport2())
                {
                    Printf("\r\n 读取第二路本地端口错误\r\n");
                    return;
                }
                // The 4G configuration platform and the remote-upgrade platform are read between
                // the socket channels and the MQTT block.
                if (!ReadLTEsetPlatformFunction())
                {
                    Printf("\r\n 读取4G远程配置平台错误\r\n");
                    return;
                }
                if (!ReadUpdatePlatformFunction())
                {
                    Printf("\r\n 读取远程升级平台错误\r\n");
                    return;
                }

                // From here on, the MQTT items follow the same sequence as ReadMqttParmeter and
                // end with SSL mode.
                if (!get_MQTTEnable())
                {
                    Printf("\r\n读取 MQTT使能 错误");
                    return;
                }
                if (!get_MqttAddress())
                {
                    Printf("\r\n读取 MQTT地址 错误");
                    return;

                }
                if (!get_MQTTPort())
                {
                    Printf("\r\n读取 MQTT端口 错误");
                    return;
                }
                if (!get_MQTTID())
                {
                    Printf("\r\n读取 MQTT账户 错误");
                    return;
                }
                if (!get_MQTTPassword())
                {
                    Printf("\r\n读取 MQTT密码 错误");
                    return;
                }
                if (!get_ClientID())
                {
                    Printf("\r\n读取 MQTT ClientID 错误");
                    return;
                }
                if (!get_Push())
                {
                    Printf("\r\n读取 推送 错误");
                    return;
                }
                if (!get_Subscribe())
                {
                    Printf("\r\n读取 订阅 错误");
                    return;
                }
                if (!Get_MQTTSSLMode())
                {
                    Printf("\r\n读取 MQTT SSL加密 错误");
                    return;
                }
                // Exit is tried only after all items, including SSL mode, have succeeded. A failed
                // exit is logged but does not change the outcome.
                if (!ATO())
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                }
            }
            catch (Exception exception)
            {
                // The exception message is appended to the log line.
                Printf("\r\n 读取APN参数 异常" + exception.Message.ToString());
            }
            finally
            {
                // Releases the flag on every path out of the socket read.
                isThreadAlive = false;
            }

        }

        #endregion

        #region 网络连接模式-> "心跳、包类型、包内容"等

        /// <summary>
        /// 点击读取AT指令
        /// </summary>
        private void Button24_Click_1(object sender, EventArgs e)
        {
            // Starts the keep-alive reader without entering configuration mode.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;//线程开始执行
                // ReadKeepTCPParmeter only catches and has no finally. The trailing assignment in
                // this lambda releases isThreadAlive after the reads, whether they stopped early
                // or ran to the end.
                MainThread = new Thread(() => { ReadKeepTCPParmeter(); isThreadAlive = false; });
                MainThread.Start(); //线程开始执行

            }
            catch (Exception exception)
            {
                // Clears the flag before logging, because no worker will run to clear it.
                isThreadAlive = false;
                Printf("\r\n读取保活参数异常" + exception.Message.ToString());

            }
        }

        /// <summary>
        ///   6.2、随AT指令 读取其他(心跳、包类型、包内容等)信息
        /// </summary>
        void ReadKeepTCPParmeter()
        {

            // Keep-alive, heartbeat, registration and APN items are read in this order, stopping
            // at the first failure.
            try
            {
                // The restart period comes first, then the three reconnect and receive timings.
                // For example, if GetRelinkOutTimeInformation fails, restart and reconnect times
                // are already read, while the receive timeout, heartbeat, registration and APN
                // items are not.
                if (!GetRestartRegularly())
                {
                    Printf("\r\n读取 定时重启时间 错误");

                    return;
                }
                if (!GetRelinkTimeInformation())
                {
                    Printf("\r\n读取 重连时间 错误");

                    return;
                }
                if (!GetRelinkOutTimeInformation())
                {
                    Printf("\r\n读取 重连超时时间 错误");

                    return;
                }
                if (!GetReciveoutTimeInformation())
                {
                    Printf("\r\n读取 接收超时时间 错误");

                    return;
                }
                if (!Get_HeartTime())
                {
                    Printf("\r\n 心跳时间 读取错误\r\n");

                    return;
                }
                if (!Get_HeartData_Length())
                {
                    Printf("\r\n 心跳包长度 读取错误\r\n");

                    return;
                }
                if (!get_HeartData_data())
                {
                    Printf("\r\n 心跳包内容 读取错误\r\n");

                    return;
                }
                // Registration mode, length and data follow. A failed length read skips the data
                // read.
                if (!get_mcu_dtuid_mode())
                {
                    Printf("\r\n 注册包发送方式  读取错误\r\n");
                    return;
                }
                if (!get_DTURegisterLen())
                {
                    Printf("\r\n 注册包长度 读取错误\r\n");

                    return;
                }
                if (!get_mcu_dtuid_data())
                {
                    Printf("\r\n 注册包内容 读取错误\r\n");

                    return;
                }

                //4G参数
                if (!get_APNaddr_data())
                {
                    Printf("\r\n APN地址 读取错误\r\n");

                    return;
                }
                if (!get_APNaccount_data())
                {
                    Printf("\r\n APN账号 读取错误\r\n");

                    return;
                }
                if (!get_APNpassword_data())
                {
                    Printf("\r\n APN密码 读取错误\r\n");

                    return;
                }
                if (!get_APNtype_data())
                {
                    Printf("\r\n APN类型 读取错误\r\n");

                    return;
                }
            }
            catch (Exception exception)
            {
                // This method neither touches the flag nor sends ATO. When nested in
                // ReadCorrespondParmeter, that method sends ATO and clears the flag. When started
                // from Button24_Click_1, the lambda clears the flag.
                Printf("\r\n读取其他网络信息异常" + exception.Message.ToString());
            }



        }

        #endregion


        #region 定时上报
        /// <summary>
        /// 点击读取定时上报的参数
        /// </summary>
        private void Button19_Click(object sender, EventArgs e)
        {
            //进入配置状态
            if (!GetIntoAtMode())
            {
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                // The flag is checked only after configuration mode is entered, as in
                // Button65_Click.
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;//线程开始执行
                // ReadReportParmeter clears the flag in its finally, and the nested helpers it
                // calls clear it earlier.
                MainThread = new Thread(new ThreadStart(ReadReportParmeter));
                MainThread.Start(); //线程开始执行

            }
            catch (Exception exception)
            {
                isThreadAlive = false;
                Printf("\r\n 读取定时上报 异常" + exception.Message.ToString());
            }
        }
        /// <summary>
        /// 读取参数上报
        /// </summary>
        void ReadReportParmeter()
        {
            // Stops at the first failed item. The two version reads also blank their text boxes
            // before returning.
            try
            {
                // For example, a GetVoltageEnable failure returns after the label and switch
                // items. Voltage mode, current and both version items stay unread, and ATO is
                // skipped.
                if (!Get_EquipmentLable())
                {
                    Printf("设备标识 读取错误\r\n");

                    return;
                }
                if (!GetSwitchOutput())
                {
                    Printf("开关量输出 读取错误\r\n");

                    return;
                }
                if (!GetSwitchInput())
                {
                    Printf("开关量输入 读取错误\r\n");

                    return;
                }
                if (!GetVoltageEnable())
                {
                    Printf("电压主动上报 读取错误\r\n");

                    return;
                }
                if (!GetVoltageModeEnable())
                {
                    Printf("电压数据数据 读取错误\r\n");

                    return;
                }
                if (!GetCurrentEnable())
                {
                    Printf("电流使能 读取错误\r\n");

                    return;
                }
                if (!GetCurrentModeEnable())
                {
                    Printf("电流数据 读取错误\r\n");

                    return;
                }
                if (!GetMicoComplationInformation())
                {
                    LoadTextBoxText(MicoComplation, "");
                    Printf("单片机编译信息 读取错误\r\n");

                    return;
                }
                if (!ReadTransModeVersion())
                {
                    LoadTextBoxText(textBox124, "");
                    Printf("通讯模块版本 读取错误\r\n");

                    return;
                }
                // The results of these four reads are not checked, so their failures neither stop
                // the job nor skip ATO.
                Read();
                ReadTransactionCGMR();


                // Both helpers clear isThreadAlive in their own finally, so the flag is already
                // free before this job sends ATO.
                ReadTimmingReportInformation();
                ReadJsonReportInformation();


                // Sent after the nested helpers, so configuration mode is left only after the
                // report timing and JSON report settings have been requested.
                if (!ATO())
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                }
            }
            catch (Exception)
            {
                // Only a fixed line is logged, and the exception text is dropped.
                Printf("\r\n 读取APN参数 异常");
            }
            finally
            {
                // Clears the flag again on every exit path of this job.
                isThreadAlive = false;
            }



        }

        /// <summary>
        /// 读取RadioButton 和CheckBox(Mode1,2)相关的定时  24/3
        /// </summary>
        private void Button13_Click(object sender, EventArgs e)
        {

            // Runs only the timed-report part, with no GetIntoAtMode before it and no ATO after
            // it.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;//线程开始执行
                // Run this way, ReadTimmingReportInformation clears the flag in its own finally.
                MainThread = new Thread(new ThreadStart(ReadTimmingReportInformation));
                MainThread.Start(); //线程开始执行

            }
            catch (Exception exception)
            {
                isThreadAlive = false;
                Printf("\r\n 读取定时上报 异常" + exception.Message.ToString());
            }
        }



        /// <summary>
        /// 8.1、Mode1: 定时上报  单位：时 以及信息上报数据类型与长度
        /// </summary>
        void ReadTimmingReportInformation()
        {
            // A failed report-time read is only logged. The type and length are still read
            // afterwards.
            try
            {
                //上报时间间隔小时

                if (!Get_ReportTime())
                {
                    Printf("上报时间 读取错误\r\n");
                }
                // Type and length come through ReadReprotTypeAndLenInformation, and its result is
                // not checked here.
                ReadReprotTypeAndLenInformation();
            }
            catch (Exception exception)
            {
                Printf("\r\n 读取定时上报 异常" + exception.Message.ToString());
            }
            finally
            {
                // Releases the shared flag whether this runs alone from Button13 or nested in
                // ReadReportParmeter.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// 8.2、mode3: Json 加上报内容和上报时间
        /// </summary>
        void ReadJsonReportInformation()
        {
            // The mode is read before the report time, and neither result is checked here.
            try
            {
                //1）模式选择

                ReadJsonReportMode();

                //2）上报时间

                ReadJsonReportTime();

            }
            catch (Exception exception)
            {
                // Because both return values are ignored, only an exception produces a log line
                // from this method.
                Printf("\r\n 读取Json上报 异常" + exception.Message.ToString());
            }
            finally
            {
                // Clears the shared flag even when this runs nested inside another job.
                isThreadAlive = false;
            }
        }
        #endregion


        #region 网络连接模式-> 其他
        /// <summary>
        /// 读取一组IMEI,ICCID,CSQ,基站，GPS一组的相关数据
        /// </summary>
        private void Button25_Click(object sender, EventArgs e)
        {

            //进入配置状态
            if (!GetIntoAtMode())
            {
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;//线程开始执行
                // ReadCorrespondParmeter holds the flag across its nested keep-alive and cloud
                // reads.
                MainThread = new Thread(new ThreadStart(ReadCorrespondParmeter));
                MainThread.Start(); //线程开始执行

            }
            catch (Exception exception)
            {
                isThreadAlive = false;
                Printf("\r\n 读取定时上报 异常" + exception.Message.ToString());
            }
        }

        /// <summary>
        ///  读取所有通信数据
        /// </summary>
        void ReadCorrespondParmeter()
        {
            // The cellular and GPS reads stop the job on the first failure, before HTTP,
            // keep-alive and cloud reads run.
            try
            {
                //4G参数
                if (!ReadIMEINumberFunction())
                {
                    Printf("\r\nIMEI 信息读取失败");
                    return;
                }
                if (!ReadICCIDNumberFunction())
                {
                    Printf("\r\nICCID 信息读取失败");
                    return;
                }
                if (!ReadCSQNumberFucntion())
                {
                    Printf("\r\nCSQ 信息读取失败");
                    return;
                }
                if (!ReadBaseStationNumberFunction())
                {
                    Printf("\r\n基站 信息读取失败");
                    return;
                }
                // GPS report enable is read only in this first block. The repeat reads further
                // down skip it.
                if (!ReadGPSReportEnableFunction())
                {
                    Printf("\r\nGPS上报 信息读取失败");
                    return;
                }
                if (!ReadGPSInnformationFunction())
                {
                    Printf("\r\nGPS信息  信息读取失败");
                    return;
                }





                //网络连接模式TCPMODBUS相关：开关控制
                if (!ReadTCPMODBUSEnFunction())
                {
                    // A failed TCP Modbus enable read returns before the second IMEI read and the
                    // HTTP block.
                    Printf("\r\n TCPMODBUS使能  信息读取失败");
                    return;
                }

                // This second IMEI read only logs on failure and does not stop the job.
                if (!ReadIMEINumberFunction())
                {
                    Printf("\r\n 读取IMEI号 错误");
                }

                //Http 参数
                if (!get_HttpURL())
                {
                    Printf("\r\n 读取Http URL错误\r\n");
                    return;
                }
                // Any failing HTTP item, including the URL just above, returns before the repeat
                // reads, ReadKeepTCPParmeter, ReadCloudParmeter and ATO.
                if (!get_HttpRelinkMode())
                {
                    Printf("\r\n 读取Http重连模式错误\r\n");
                    return;
                }
                if (!get_HttpHeadBack())
                {
                    Printf("\r\n 读取Http包头错误\r\n");
                    return;
                }
                if (!get_HttpRelinkSet())
                {
                    Printf("\r\n 读取Http重连机制错误\r\n");
                    return;
                }
                if (!get_Http1headSet())
                {
                    Printf("\r\n 读取Http head1 错误\r\n");
                    return;
                }
                // These repeat reads ignore their results. The nested keep-alive and cloud reads
                // only log their own failures and never clear the flag.
                ReadICCIDNumberFunction();
                ReadCSQNumberFucntion();
                ReadBaseStationNumberFunction();
                ReadGPSInnformationFunction();
                // ReadKeepTCPParmeter stops at its own first failure but only returns to this
                // method. This job then goes on with the cloud reads and ATO.
                ReadKeepTCPParmeter();

                //云参数
                ReadCloudParmeter();

                // ATO is reached even when the nested keep-alive or cloud reads failed, because
                // both of them only log.
                if (!ATO())
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                }
            }
            catch (Exception exception)
            {
                // Only the exception message is logged, with no prefix naming this job.
                Printf(exception.Message.ToString());

            }
            finally
            {
                // Owns the flag for the whole nested sequence and clears it here on every path.
                isThreadAlive = false;
            }


        }
        #endregion

        #region MQTT



        /// <summary>
        /// Starts ReadMqttParmeter without entering configuration mode first.
        /// </summary>
        private void ReadMqtt_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;//线程开始执行
                // ReadMqttParmeter releases the flag in its finally.
                MainThread = new Thread(new ThreadStart(ReadMqttParmeter));
                MainThread.Start(); //线程开始执行

            }
            catch (Exception exception)
            {
                Printf("\r\n APN读取异常：" + exception.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Reads the MQTT enable flag, address, port, account, password, client ID, push and
        /// subscribe settings, and SSL mode into the form. ReadSocketParmeter repeats the same
        /// sequence and adds ATO at the end.
        /// </summary>
        void ReadMqttParmeter()
        {
            // MQTT items are read in a fixed order, stopping at the first failure, and ATO is
            // never sent from here.
            try
            {
                if (!get_MQTTEnable())
                {
                    Printf("\r\n读取 MQTT使能 错误");
                    return;
                }
                if (!get_MqttAddress())
                {
                    Printf("\r\n读取 MQTT地址 错误");
                    return;

                }
                if (!get_MQTTPort())
                {
                    Printf("\r\n读取 MQTT端口 错误");
                    return;
                }
                if (!get_MQTTID())
                {
                    Printf("\r\n读取 MQTT账户 错误");
                    return;
                }
                if (!get_MQTTPassword())
                {
                    Printf("\r\n读取 MQTT密码 错误");
                    return;
                }
                if (!get_ClientID())
                {
                    Printf("\r\n读取 MQTT ClientID 错误");
                    return;
                }
                if (!get_Push())
                {
                    Printf("\r\n读取 推送 错误");
                    return;
                }
                if (!get_Subscribe())
                {
                    Printf("\r\n读取 订阅 错误");
                    return;
                }
                // SSL mode is the last item. When it fails, the earlier MQTT values are already
                // read and only this one is missing.
                if (!Get_MQTTSSLMode())
                {
                    Printf("\r\n读取 MQTT SSL加密 错误");
                    return;
                }
            }
            catch (Exception exception)
            {
                Printf(exception.Message.ToString());
            }
            finally
            {
                // Releases the flag after any early return or exception.
                isThreadAlive = false;
            }
        }
        #endregion

        #region LoRa  点击读取LoRa参数
        /// <summary>
        /// 点击读取LoRa参数
        /// </summary>
        private void Button72_Click(object sender, EventArgs e)
        {
            //进入配置状态
            if (!GetIntoAtMode())
            {
                // The LoRa job does not run when configuration mode cannot be entered.
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                // The flag is set before the worker starts. The worker's own code is responsible
                // for clearing it when it ends.
                isThreadAlive = true;//线程开始执行
                // This handler never changes readLoRa, so starting ReadLoRaParmeter here has no
                // effect on the LoRa block in read_allParmeter.
                MainThread = new Thread(new ThreadStart(ReadLoRaParmeter));
                MainThread.Start(); //线程开始执行
            }
            catch (Exception exception)
            {
                Printf(exception.Message.ToString());
                // A failed thread start leaves no worker to release the flag, so it is cleared
                // here.
                isThreadAlive = false;
            }
        }
        #endregion
    }
}
