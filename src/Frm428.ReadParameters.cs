/*
 * Reads a device's settings back into the form by calling long chains of get, read and ask methods
 * that each return bool, grouped by settings area. Most button handlers check the static
 * isThreadAlive flag, set it, and start a new thread stored in MainThread that runs one reader
 * method. The WiFi button instead hands its reader to AddMyList, which puts it on the myList
 * queue. In most readers the chain stops at the first read that returns false and logs a message
 * through Printf; ReadCloudParmeter and ReadTimmingReportInformation carry on past failures. Every
 * reader clears isThreadAlive in its finally block, so the next button press can start another
 * read. read_allParmeter runs most groups in one fixed order, while the per-tab readers cover
 * smaller sets, some with reads the full pass does not include.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
        /// <summary>
        /// The flag is static, so all Frm428 instances share it, and it is the only thing that
        /// stops two reader threads from running at once. Handlers set it to true before starting a
        /// thread. Every reader method below sets it back to false in its finally block, so a
        /// reader that returns early or throws still releases it.
        /// </summary>
        public static bool isThreadAlive = false;//线程抵触

        /// <summary>
        /// This flag gates the LoRa block in read_allParmeter. It starts false, and while it stays
        /// false that block is skipped, leaving LoRa settings to ReadLoRaParmeter.
        /// </summary>
        static bool readLoRa = false;


        #region 主界面 速点按钮   并启动线程

        /// <summary>
        /// Runs nearly every settings read in sequence. A read that returns false prints its own
        /// message and aborts everything after it, so later groups keep whatever the form showed
        /// before. This method clears isThreadAlive on exit but never sets it, so whoever starts it
        /// must set the flag first for the handlers' guard to hold while it runs.
        /// </summary>
        private void read_allParmeter()// 读取芯片数据
        {
            try
            {
                // Get_ReportTime and Get_EquipmentLable are called here first and again in the
                // report-sending region further down, so a pass that gets that far reads both
                // twice.
                if (!this.Get_ReportTime())//获取上报时间
                {
                    Printf("\r\n读取 上报时间 失败");
                    return;
                }

                // A false result here ends the pass right after the report time read, before any
                // RS485, DTU or MQTT value is touched.
                if (!this.Get_EquipmentLable())//获取预留寄存器
                {
                    Printf("\r\n读取 预留寄存器 失败");
                    return;
                }

                if (!this.get_dev_name())//获取驱动名
                {
                    Printf("\r\n 读取 驱动名 失败");
                    return;
                }

                // Get_RemoteControlDoDelay_addr also runs at the end of ReadMCUParmeter, so both
                // the full pass and the MCU tab refresh it.
                if (!this.Get_RemoteControlDoDelay_addr())
                {
                    Printf("\r\n读取 远程控制DO延时 错误");
                    return;
                }

                #region RS485参数
                // The RS485 region reads hardware version, software version, time, DI, DO and AI
                // in that order before the serial settings. A failure at any step skips the rest
                // of the region and every group after it.
                if (!this.get_mcu_hw_ver())
                {
                    Printf("\r\n 读取 硬件版本寄存器地址 失败");
                    return;
                }
                if (!this.get_mcu_sw_ver())//获取软件版本寄存器地址
                {
                    Printf("\r\n 读取 软件版本寄存器地址 失败");
                    return;
                }
                if (!this.get_mcu_time())//获取校时寄存器地址失败
                {
                    Printf("\r\n 读取 校时寄存器地址 失败");
                    return;
                }
                if (!this.get_mcu_di())//获取DI寄存器地址失败
                {
                    Printf("\r\n 读取 DI寄存器地址 失败");
                    return;
                }
                if (!this.get_mcu_do())//获取DO寄存器地址失败
                {
                    Printf("\r\n 读取 DO寄存器地址 失败");
                    return;
                }
                // A failing get_mcu_ai returns before frm_AO is called, so the AO display below is
                // only recomputed after a successful AI read.
                if (!this.get_mcu_ai())//获取AI数据失败
                {
                    Printf("\r\n 未能读取 VOLTAGE ");
                    return;
                }
                // Nothing here checks a result from this call. Because it sits inside the try, an
                // exception thrown from frm_AO lands in the generic catch at the end and skips
                // every later group.
                frm_AO.read_ao_data_fun();//计算后显示数据





                // These four reads repeat the opening of ReadMCUParmeter in the same order,
                // without its get_TCPmodbus_addr and GetTranModeEnable steps.
                if (!this.get_mcu_rs485())//获取RS485串口参数寄存器地址
                {
                    Printf("\r\n 读取 RS485串口参数寄存器地址 失败");
                    return;
                }
                if (!this.get_mcu_rs485_mode())//主机从机寄存器地址
                {
                    Printf("\r\n 读取 主机从机寄存器地址 失败");
                    return;
                }
                if (!this.get_mcu_work_mode())//工作模式寄存器地址
                {
                    Printf("\r\n 读取 工作模式寄存器地址 失败");
                    return;
                }
                if (!this.get_mcu_output_status())//获取输出保存状态寄存器地址
                {
                    Printf("\r\n 读取 输出保存状态寄存器地址 失败");
                    return;
                }
                #endregion

                #region Modbus地址
                // The Modbus address read is the only step in this region; ReadMCUParmeter follows
                // it with the TCP Modbus read, which this pass does not do.
                if (!this.get_mcu_modbus_addr())//MODBUS地址寄存器地址
                {
                    Printf("\r\n 读取 MODBUS地址寄存器地址 失败");
                    return;
                }
                #endregion

                #region DTU 参数 
                // The registration reads run mode, then length, then data. ReadKeepTCPParmeter
                // runs the same three in the same order.
                if (!this.get_mcu_dtuid_mode())
                {
                    Printf("\r\n 读取 注册包模式 失败");
                    return;
                }

                if (!this.get_DTURegisterLen())//注册包长度
                {
                    Printf("\r\n读取 注册包长度   错误");
                    return;
                }


                if (!this.get_mcu_dtuid_data())//获取DTUID号
                {
                    Printf("\r\n 读取 注册包数据 失败");
                    return;
                }
                // Only the first server address and port are read here. ReadSocketParmeter reads
                // these together with the local port and the whole second channel.
                if (!this.get_mcu_dtu_ip())//获取DTU DTU远程服务器IP地址
                {
                    Printf("\r\n 读取 服务器地址 失败");
                    return;
                }

                if (!this.get_mcu_dtu_port())//获取DTU 远程服务器端口地址
                {
                    Printf("\r\n 读取 服务器端口 失败");
                    return;
                }

                // These are the same three cloud reads as ReadCloudParmeter, but here any failure
                // aborts the pass. ReadCloudParmeter carries on past a failed read.
                if (!this.get_dtucloud_mode())
                {
                    Printf("\r\n 读取 云模式 失败");
                    return;
                }
                if (!this.get_dtu_cloudid())
                {
                    Printf("\r\n 读取 云ID 失败");
                    return;
                }
                if (!this.get_dtu_cloudpwd())
                {
                    Printf("\r\n 读取 云密码 失败");
                    return;
                }
                #endregion

                #region 条件控制1-8
                // The eight conditional reads match ReadCondtionalControl one for one, in the same
                // 1-to-8 order. A failure at condition 5 leaves 6 to 8 unread and also skips every
                // group after this region.
                if (!this.get_mcu_conditional_1())
                {
                    Printf("\r\n 读取 条件控制1 失败");
                    return;
                }
                if (!this.get_mcu_conditional_2())
                {
                    Printf("\r\n 读取 条件控制2 失败");
                    return;
                }
                if (!this.get_mcu_conditional_3())
                {
                    Printf("\r\n 读取 条件控制3 失败");
                    return;
                }
                if (!this.get_mcu_conditional_4())
                {
                    Printf("\r\n 读取 条件控制4 失败");
                    return;
                }
                if (!this.get_mcu_conditional_5())
                {
                    Printf("\r\n 读取 条件控制5 失败");
                    return;
                }
                if (!this.get_mcu_conditional_6())
                {
                    Printf("\r\n 读取 条件控制6 失败");
                    return;
                }
                if (!this.get_mcu_conditional_7())
                {
                    Printf("\r\n 读取 条件控制7 失败");
                    return;
                }
                if (!this.get_mcu_conditional_8())
                {
                    Printf("\r\n 读取 条件控制8 失败");
                    return;
                }
                #endregion

                #region MQTT参数 
                // The MQTT reads here run in a different order from ReadMqttParmeter. They also
                // leave out Get_MQTTSSLMode, which only the MQTT tab reader calls.
                if (!this.get_MQTTEnable())
                {
                    Printf("\r\n 读取 MQTT使能 失败");
                    return;
                }

                if (!this.get_Push())
                {
                    Printf("\r\n 读取 MQTT推送 失败");
                    return;
                }

                if (!this.get_Subscribe())
                {
                    Printf("\r\n 读取 MQTT订阅 失败");
                    return;
                }
                if (!this.get_ClientID())
                {
                    Printf("\r\n 读取 ClientID 失败");
                    return;
                }
                if (!this.get_MQTTPassword())
                {
                    Printf("\r\n 读取 MQTT PASSWORD 失败");
                    return;
                }
                if (!this.get_MQTTID())
                {
                    Printf("\r\n 读取 MQTT ID 失败");
                    return;
                }
                if (!this.get_MQTTPort())
                {
                    Printf("\r\n 读取 MQTT Port 失败");
                    return;
                }
                if (!this.get_MqttAddress())
                {
                    Printf("\r\n 读取 MQTT Address 失败");
                    return;
                }
                #endregion

                // Heartbeat time, length and data are read in the same order ReadKeepTCPParmeter
                // uses.
                if (!this.Get_HeartTime())
                {
                    Printf("\r\n 读取  心跳时间 失败");
                    return;
                }
                if (!this.Get_HeartData_Length())
                {
                    Printf("\r\n 读取 心跳长度 失败");
                    return;
                }
                if (!this.get_HeartData_data())
                {
                    Printf("\r\n 读取 心跳内容 失败");
                    return;
                }

                #region 设备重连机制 重连间隔 重连超时时间 接受超时时间
                // These are the same three relink reads as ReadKeepTCPParmeter, but without its
                // GetRestartRegularly step in front.
                if (!this.GetRelinkTimeInformation())
                {
                    Printf("\r\n读取 重连时间 错误");
                    return;
                }
                if (!this.GetRelinkOutTimeInformation())
                {
                    Printf("\r\n读取 重连超时时间 错误");
                    return;
                }
                if (!this.GetReciveoutTimeInformation())
                {
                    Printf("\r\n读取 接收超时时间 错误");
                    return;
                }
                #endregion

                #region  读取发送数据相关  上报时间  上报模式
                // This is the second call of Get_ReportTime and Get_EquipmentLable in this pass.
                // Their messages, like the rest of this region's, end with a line break instead of
                // starting with one.
                if (!this.Get_ReportTime())//获取上报时间
                {
                    Printf("上报时间 读取错误\r\n");
                    return;
                }
                if (!this.Get_EquipmentLable())//获取设备标识
                {
                    Printf("设备标识 读取错误\r\n");
                    return;
                }
                // The switch, voltage and current reads mirror ReadReportParmeter step for step
                // and in the same order.
                if (!this.GetSwitchOutput())//开关量输出使能
                {
                    Printf("开关量输出 读取错误\r\n");
                    return;
                }

                if (!this.GetSwitchInput())//开关量输入
                {
                    Printf("开关量输入 读取错误\r\n");
                    return;
                }

                if (!this.GetVoltageEnable())//电压主动上报
                {
                    Printf("电压主动上报 读取错误\r\n");
                    return;
                }
                if (!this.GetVoltageModeEnable())//电压数据
                {
                    Printf("电压数据数据 读取错误\r\n");
                    return;
                }

                if (!this.GetCurrentEnable())//电流使能
                {
                    Printf("电流使能 读取错误\r\n");
                    return;
                }
                if (!this.GetCurrentModeEnable())//电流数据
                {
                    Printf("电流数据 读取错误\r\n");
                    return;
                }
                #endregion

                #region 读取编译信息
                // On failure the text box is emptied before returning, so it does not go on
                // showing a value from an earlier read.
                if (!this.GetMicoComplationInformation())
                {
                    this.LoadTextBoxText(MicoComplation, "");
                    Printf("单片机编译信息 读取错误\r\n");
                    return;
                }

                // textBox124 is cleared the same way when ReadTransModeVersion fails. Both clears
                // happen before Printf, and the pass ends right after.
                if (!this.ReadTransModeVersion())
                {
                    this.LoadTextBoxText(textBox124, "");
                    Printf("通讯模块版本 读取错误\r\n");
                    return;
                }
                #endregion

                #region 读取通讯信息
                // The IMEI, ICCID, CSQ, base station and GPS reads match the start of
                // ReadCorrespondParmeter. That reader then goes on to TCP Modbus and HTTP reads
                // that are not done here.
                if (!this.ReadIMEINumberFunction())
                {
                    Printf("\r\nIMEI 信息读取失败");
                    return;
                }
                if (!this.ReadICCIDNumberFunction())
                {
                    Printf("\r\nICCID 信息读取失败");
                    return;
                }
                if (!this.ReadCSQNumberFucntion())
                {
                    Printf("\r\nCSQ 信息读取失败");
                    return;
                }



                if (!this.ReadBaseStationNumberFunction())
                {
                    Printf("\r\n基站 信息读取失败");
                    return;
                }
                if (!this.ReadGPSReportEnableFunction())
                {
                    Printf("\r\nGPS上报 信息读取失败");
                    return;
                }
                if (!this.ReadGPSInnformationFunction())
                {
                    Printf("\r\nGPS信息  信息读取失败");
                    return;
                }
                #endregion

                #region 读取LoRa信息
                // While readLoRa is false these nine LoRa reads are skipped. ReadLoRaParmeter
                // reads the same nine plus two counterpart reads.
                if (readLoRa)
                {
                    if (!this.get_LoRaPower())
                    {
                        Printf("\r\n读取 LoRa功率 错误");
                        return;
                    }
                    if (!this.get_LoRaTxPower())
                    {
                        Printf("\r\n读取 LoRa发送频率 错误");
                        return;
                    }
                    if (!this.get_LoRaRxPower())
                    {
                        Printf("\r\n读取 LoRa接收频率 错误");
                        return;
                    }
                    if (!this.Get_LoRaEncryptEnable())
                    {
                        Printf("\r\n读取 LoRa加密使能 ClientID 错误");
                        return;
                    }
                    if (!this.get_LoRaEncryptKey())
                    {
                        Printf("\r\n读取 LoRa加密密钥 错误");
                        return;
                    }
                    if (!this.get_LoRaAddress())
                    {
                        Printf("\r\n读取 LoRa定点传输地址 错误");
                        return;
                    }
                    if (!this.Get_LoRaWorkMode())
                    {
                        Printf("\r\n读取 LoRa工作模式 错误");
                        return;
                    }
                    if (!this.Get_LoRaWeakUpSleep())
                    {
                        Printf("\r\n读取 LoRa睡眠时间 错误");
                        return;
                    }
                    if (!this.Get_LoRaAirSpeed())
                    {
                        Printf("\r\n读取 LoRa空中速率 错误");
                        return;
                    }
                }
                #endregion
                #region  读取Wifi 参数
                // The WiFi reads stop after the password. The network mode, IP, port and DHCP
                // reads are done only in ReadWifiParmeter.
                if (!AskWIFIModeMacAddress())
                {
                    Printf("\r\n WIFI Mac地址读取失败");
                    return;
                }


                if (!this.AskWIFISsid())
                {
                    Printf("\r\n WIFI 账号 读取失败");
                    return;
                }
                if (!this.AskWIFIPassword())
                {
                    Printf("\r\n WIFI 密码 读取失败");
                    return;
                }
                #endregion
                #region 读取750 参数 

                // Nothing here checks a result from read750_all. An exception from it goes to the
                // catch below and skips the poll, timed-report and Json groups.
                frm_750.read750_all();
                #endregion
                #region 读取轮询参数 
                // Poll time comes first, then the six poll strings. Each failure aborts the pass,
                // so a failure at string 3 leaves strings 4 to 6 unread.
                if (!this.ReadPollTimeFucntion())
                {
                    Printf("\r\n 轮询时间错误");
                    return;
                }
                if (!this.ReadPollString1())
                {
                    Printf("\r\n  字符串1读取错误");
                    return;
                }
                if (!this.ReadPollString2())
                {
                    Printf("\r\n 字符串2读取错误");
                    return;
                }
                if (!this.ReadPollString3())
                {
                    Printf("\r\n 字符串3读取错误");
                    return;
                }
                if (!this.ReadPollString4())
                {
                    Printf("\r\n 字符串4读取错误");
                    return;
                }
                if (!this.ReadPollString5())
                {
                    Printf("\r\n 字符串5读取错误");
                    return;
                }
                if (!this.ReadPollString6())
                {
                    Printf("\r\n 字符串6读取错误");
                    return;
                }
                #endregion


                #region 读取定时上报参数 
                // Here a false result from ReadReprotTypeAndLenInformation stops the pass.
                // ReadTimmingReportInformation calls the same method and ignores its result.
                if (!this.ReadReprotTypeAndLenInformation())
                {
                    Printf("\r\n 定时上报读取错误");
                    return;
                }
                #endregion 

                #region 读取Json上报参数 
                // These are the same two Json reads as ReadJsonReportInformation, but here a
                // failure prints a message before returning.
                if (!this.ReadJsonReportMode())
                {
                    Printf("\r\n Json上报类型读取错误");
                    return;
                }
                if (!this.ReadJsonReportTime())
                {
                    Printf("\r\n Json上报时间读取错误");
                    return;
                }

                #endregion


            }
            catch (Exception)
            {
                // The exception is not captured, so the log shows only this fixed text and no
                // detail of which read threw.
                this.Printf("\r\n 读取所有参数 异常");
            }
            finally
            {
                // This runs on every exit path, including each early return above, so the shared
                // flag is always released when the method ends.
                isThreadAlive = false;
            }
        }




        /// <summary>
        /// Starts ReadMCUParmeter on a new thread unless a reader is already running. WinForms
        /// click handlers run on the UI thread, so this check-and-set cannot interleave with
        /// another click. The reader methods in this file only clear the flag, never set it.
        /// </summary>
        private void Button65_Click(object sender, EventArgs e)//读取MCU参数
        {
            try
            {
                // A press while any reader is running is dropped silently, not queued; the user
                // has to click again once the flag clears.
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }
                // The flag is set before the thread starts, so a second click arriving meanwhile
                // is rejected. If creating or starting the thread throws, no reader finally will
                // run, so the catch resets the flag instead.
                isThreadAlive = true;
                // MainThread is overwritten on each start, so it refers only to the most recently
                // started reader.
                MainThread = new Thread(ReadMCUParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取 云参数 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Reads the MCU tab's settings in a fixed order. Each get must return true before the next
        /// one is tried.
        /// </summary>
        private void ReadMCUParmeter()//读取MCU参数
        {
            try
            {
                // get_dev_name comes first here, whereas in read_allParmeter it follows the report
                // time and equipment label reads.
                if (!this.get_dev_name())//获取驱动名
                {
                    Printf("\r\n读取 设备名称 错误");
                    return;
                }
                if (!this.get_mcu_rs485())//获取串口参数
                {
                    Printf("\r\n读取串口参数 错误");
                    return;
                }
                if (!this.get_mcu_rs485_mode())//获取485模式
                {
                    Printf("\r\n读取 485模式 错误");
                    return;
                }
                if (!this.get_mcu_work_mode())//获取工作模式
                {
                    Printf("\r\n读取 工作模式 错误");
                    return;
                }
                if (!this.get_mcu_output_status())//获取输出保存状态  OutPutStatus
                {
                    Printf("\r\n读取 输出保持状态 错误");
                    return;
                }
                if (!get_mcu_modbus_addr())//获取MODBUS Addr 
                {
                    Printf("\r\n读取 Modbus地址 错误");
                    return;
                }
                // get_TCPmodbus_addr and GetTranModeEnable are read only in this reader, not in
                // the full pass.
                if (!this.get_TCPmodbus_addr())
                {
                    Printf("\r\n读取 TCPModbus状态 错误");
                    return;
                }
                if (!this.GetTranModeEnable())
                {
                    Printf("\r\n读取 透传模式使能 错误");
                    return;
                }

                if (!this.Get_RemoteControlDoDelay_addr())
                {
                    Printf("\r\n读取 远程控制DO延时 错误");
                    return;
                }
            }
            catch (Exception E) 
            {
                // Only a fixed message is logged, not the exception text. The flag is cleared here
                // and again by the finally.
                this.Printf("\r\n 读取云参数 异常!");
                isThreadAlive = false;
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// This handler and Button36_Click both start the same ReadCondtionalControl reader, each
        /// behind the same isThreadAlive guard.
        /// </summary>
        private void ReadRemoteCondition_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadCondtionalControl);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n APN读取异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Same start pattern as the handler above, with a different catch body.
        /// </summary>
        private void Button36_Click(object sender, EventArgs e)//读取远程控制参数
        {
            try
            {
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadCondtionalControl);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                // Only the raw exception message is printed. Unlike the other handlers, this one
                // then reopens serialPort1 when it finds it closed, before releasing the flag.
                this.Printf(ex.Message.ToString());
                if (!serialPort1.IsOpen) serialPort1.Open();
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Reads conditional controls 1 through 8 in order. A false result at condition k leaves
        /// k+1 to 8 unread; for example, failing at 3 skips 4 to 8.
        /// </summary>
        private void ReadCondtionalControl()//读取远程控制参数  仅针对DO
        {
            try
            {
                if (!this.get_mcu_conditional_1())//条件控制1
                {
                    Printf("\r\n 条件控制1 读取失败");
                    return;
                }
                if (!this.get_mcu_conditional_2())//条件控制2
                {
                    Printf("\r\n 条件控制2 读取失败");
                    return;
                }
                if (!this.get_mcu_conditional_3())//条件控制3
                {
                    Printf("\r\n 条件控制3 读取失败");
                    return;
                }
                if (!this.get_mcu_conditional_4())//条件控制4
                {
                    Printf("\r\n 条件控制4 读取失败");
                    return;
                }
                if (!this.get_mcu_conditional_5())//条件控制5
                {
                    Printf("\r\n 条件控制5 读取失败");
                    return;
                }
                if (!this.get_mcu_conditional_6())//条件控制6
                {
                    Printf("\r\n 条件控制6 读取失败");
                    return;
                }
                if (!this.get_mcu_conditional_7())//条件控制7
                {
                    Printf("\r\n 条件控制7 读取失败");
                    return;
                }
                if (!this.get_mcu_conditional_8())//条件控制8
                {
                    Printf("\r\n 条件控制8 读取失败");
                    return;
                }
            }
            catch (Exception E)
            {
                // The return inside the catch still runs the finally block, so the flag is
                // released on this path too.
                this.Printf("\r\n 读取条件控制 异常");
                return;
            }
            finally
            {
                // This is the only place this reader clears the flag. It covers the early returns,
                // the normal end and the catch.
                isThreadAlive = false;
            }
        }




        /// <summary>
        /// Starts ReadCloudParmeter under the same guard; that reader tries all of its reads even
        /// after one fails.
        /// </summary>
        private void Button64_Click(object sender, EventArgs e)//读取云模式
        {
            try
            {
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadCloudParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取云参数 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Reads cloud mode, cloud ID and cloud password.
        /// </summary>
        private void ReadCloudParmeter()
        {
            try
            {
                // There is no return after a failed read, so all three cloud reads are attempted
                // whatever the earlier ones returned. A run can therefore print up to three
                // failure messages.
                if (!this.get_dtucloud_mode())
                {
                    Printf("\r\n 云模式  读取错误\r\n");
                }
                if (!this.get_dtu_cloudid())
                {
                    Printf("\r\n 注册云ID 读取错误\r\n");
                }
                if (!this.get_dtu_cloudpwd())
                {
                    Printf("\r\n 注册云密码 读取错误\r\n");
                }
            }
            catch (Exception ex)
            {
                // Reached only if one of the three calls throws. Any reads after the one that
                // threw are skipped.
                this.Printf("\r\n 读取云参数 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Starts ReadSocketParmeter under the shared isThreadAlive guard.
        /// </summary>
        private void Button33_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                // 线程已存在，不再重复创建
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(ReadSocketParmeter);
            MainThread.Start();
        }
        /// <summary>
        /// Reads the work mode, then the first channel's remote address, remote port and local
        /// port, then the second channel's enable, address, remote port and local port, then the
        /// two platform reads.
        /// </summary>
        private void ReadSocketParmeter()
        {
            try
            {
                if (!this.get_mcu_socket_work_mode())
                {
                    Printf("\r\n 读取工作模式错误\r\n");
                    return;
                }
                if (!this.get_mcu_dtu_ip())
                {
                    Printf("\r\n 读取第一路远程服务器地址错误\r\n");
                    return;
                }
                if (!this.get_mcu_dtu_port())
                {
                    Printf("\r\n 读取第一路远程端口错误\r\n");
                    return;
                }
                if (!this.get_mcu_dtu_localport())
                {
                    Printf("\r\n 读取第一路本地端口错误\r\n");
                    return;
                }
                // The second channel's address and ports are read whatever enable value this call
                // fetches. Only a false return from the call itself stops the chain.
                if (!this.get_mcu_dtu_ip2_en())
                {
                    Printf("\r\n 读取第二路远程服务器使能错误\r\n");
                    return;
                }
                if (!this.get_mcu_dtu_ip2())
                {
                    Printf("\r\n 读取第二路远程服务器地址错误\r\n");
                    return;
                }
                if (!this.get_mcu_dtu_port2())
                {
                    Printf("\r\n 读取第二路远程端口错误\r\n");
                    return;
                }
                if (!this.get_mcu_dtu_loaclport2())
                {
                    Printf("\r\n 读取第二路本地端口错误\r\n");
                    return;
                }
                // The 4G remote configuration platform and remote upgrade platform are read only
                // in this reader, at the end of the chain.
                if (!this.ReadLTEsetPlatformFunction())
                {
                    Printf("\r\n 读取4G远程配置平台错误\r\n");
                    return;
                }
                if (!this.ReadUpdatePlatformFunction())
                {
                    Printf("\r\n 读取远程升级平台错误\r\n");
                    return;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取APN参数 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Starts ReadKeepTCPParmeter under the same guard. If the start fails, this catch releases
        /// the flag before printing, the reverse of the other handlers' order.
        /// </summary>
        private void Button24_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadKeepTCPParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                this.Printf("\r\n读取保活参数异常" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads, in order: the timed restart, the three relink timings, the heartbeat, the
        /// registration packet and the APN settings. Each false return stops the chain.
        /// </summary>
        private void ReadKeepTCPParmeter()
        {
            try
            {
                // GetRestartRegularly is read only here. It runs first, so its failure skips every
                // keep-alive read after it.
                if (!this.GetRestartRegularly())
                {
                    Printf("\r\n读取 定时重启时间 错误");
                    return;
                }
                #region 设备重连机制 重连间隔  重连超时时间   接受超时时间
                if (!this.GetRelinkTimeInformation())
                {
                    Printf("\r\n读取 重连时间 错误");
                    return;
                }
                if (!this.GetRelinkOutTimeInformation())
                {
                    Printf("\r\n读取 重连超时时间 错误");
                    return;
                }
                if (!this.GetReciveoutTimeInformation())
                {
                    Printf("\r\n读取 接收超时时间 错误");
                    return;
                }
                #endregion


                // Heartbeat length is read between time and data, the same order read_allParmeter
                // uses.
                if (!this.Get_HeartTime())//获取心跳时间
                {
                    Printf("\r\n 心跳时间 读取错误\r\n");
                    return;
                }
                if (!this.Get_HeartData_Length())//获取心跳长度
                {
                    Printf("\r\n 心跳包长度 读取错误\r\n");
                    return;
                }
                if (!this.get_HeartData_data())//获取心跳数据
                {
                    Printf("\r\n 心跳包内容 读取错误\r\n");
                    return;
                }

                // Registration mode, length and content are read in the same order as the DTU
                // region of read_allParmeter.
                if (!this.get_mcu_dtuid_mode())
                {
                    Printf("\r\n 注册包发送方式  读取错误\r\n");
                    return;
                }
                if (!this.get_DTURegisterLen())//注册包长度
                {
                    Printf("\r\n 注册包长度 读取错误\r\n");
                    return;
                }
                if (!this.get_mcu_dtuid_data())//获取DTUID号
                {
                    Printf("\r\n 注册包内容 读取错误\r\n");
                    return;
                }

                // The four APN reads happen only in this reader; the full pass never reads APN
                // settings.
                if (!this.get_APNaddr_data())//APN地址 读取 
                {
                    Printf("\r\n APN地址 读取错误\r\n");
                    return;
                }
                if (!this.get_APNaccount_data())//APN账号 读取 
                {
                    Printf("\r\n APN账号 读取错误\r\n");
                    return;
                }
                if (!this.get_APNpassword_data())//APN密码 读取
                {
                    Printf("\r\n APN密码 读取错误\r\n");
                    return;
                }
                if (!this.get_APNtype_data())//APN类型 读取
                {
                    Printf("\r\n APN类型 读取错误\r\n");
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any throw in the chain ends up here with the exception message appended. The
                // finally still releases the flag.
                this.Printf("\r\n读取其他网络信息异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }



        #region Tab 定时上报 读取单片机 报文发送参数// 读取响应参数

        /// <summary>
        /// Starts ReadReportParmeter under the shared guard.
        /// </summary>
        private void Button19_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }

                isThreadAlive = true;
                MainThread = new Thread(ReadReportParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                this.Printf("\r\n 读取定时上报 异常" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads the report-sending settings and then the build information, in the same order as
        /// the matching regions of read_allParmeter.
        /// </summary>
        private void ReadReportParmeter()//单片机响应参数 读取
        {
            try
            {
                // Unlike the full pass, this reader does not call Get_ReportTime; it starts at the
                // equipment label.
                if (!this.Get_EquipmentLable())//获取设备标识
                {
                    Printf("设备标识 读取错误\r\n");
                    return;
                }
                if (!this.GetSwitchOutput())//开关量输出使能
                {
                    Printf("开关量输出 读取错误\r\n");
                    return;
                }

                if (!this.GetSwitchInput())//开关量输入
                {
                    Printf("开关量输入 读取错误\r\n");
                    return;
                }

                if (!this.GetVoltageEnable())//电压主动上报
                {
                    Printf("电压主动上报 读取错误\r\n");
                    return;
                }
                if (!this.GetVoltageModeEnable())//电压数据
                {
                    Printf("电压数据数据 读取错误\r\n");
                    return;
                }

                if (!this.GetCurrentEnable())//电流使能
                {
                    Printf("电流使能 读取错误\r\n");
                    return;
                }
                if (!this.GetCurrentModeEnable())//电流数据
                {
                    Printf("电流数据 读取错误\r\n");
                    return;
                }

                #region 读取编译信息
                // Clears MicoComplation on failure so the box does not keep an earlier value, then
                // stops.
                if (!this.GetMicoComplationInformation())
                {
                    this.LoadTextBoxText(MicoComplation, "");
                    Printf("单片机编译信息 读取错误\r\n");
                    return;
                }

                if (!this.ReadTransModeVersion())
                {
                    this.LoadTextBoxText(textBox124, "");
                    Printf("通讯模块版本 读取错误\r\n");
                    return;
                }
                #endregion



            }
            catch (Exception EX)
            {
                // The exception is bound to EX but not printed; only a fixed message is logged,
                // and the finally still clears the flag.
                this.Printf("\r\n 读取APN参数 异常");
                return;
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        #endregion

        #endregion

        #region 定时上报
        /// <summary>
        /// Starts ReadTimmingReportInformation under the shared guard.
        /// </summary>
        private void Button13_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadTimmingReportInformation);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                this.Printf("\r\n 读取定时上报 异常" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads the report time, then the report type and length.
        /// </summary>
        private void ReadTimmingReportInformation()//读取定时上报 数据
        {
            try
            {
                // A failed report time read prints a message but does not return, so the type and
                // length read still runs.
                if (!this.Get_ReportTime())//获取上报时间
                {
                    Printf("上报时间 读取错误\r\n");
                }
                // The bool result is discarded here, so a failure inside this call prints nothing
                // from this reader.
                ReadReprotTypeAndLenInformation();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取定时上报 异常" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        #endregion

        #region JSON 上报
        //不使用线程


        private void ReadJsonReportInformation() //读取Json上报 数据
        {
            // Runs the two Json reads without a thread. It stops at the first false result without
            // printing anything, so only exceptions are logged, and like the threaded readers it
            // clears isThreadAlive in finally.
            try
            {
                if (!this.ReadJsonReportMode())
                {
                    return;
                }
                if (!this.ReadJsonReportTime())
                {
                    return;
                }

                return;
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取Json上报 异常" + ex.Message.ToString());
                return;
            }
            finally
            {
                // The finally runs after each of the returns above, including the one in the
                // catch.
                isThreadAlive = false;
            }
        }

        #endregion
        /// <summary>
        /// Starts ReadCorrespondParmeter under the shared guard.
        /// </summary>
        private void Button25_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadCorrespondParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                this.Printf("\r\n 读取定时上报 异常" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads modem identity, signal, base station and GPS information, then TCP Modbus enable
        /// and five HTTP settings. Each false return stops the chain.
        /// </summary>
        private void ReadCorrespondParmeter() //读取IMEI SIM  CSQ 基站
        {
            try
            {
                if (!this.ReadIMEINumberFunction())
                {
                    Printf("\r\nIMEI 信息读取失败");
                    return;
                }
                if (!this.ReadICCIDNumberFunction())
                {
                    Printf("\r\nICCID 信息读取失败");
                    return;
                }
                if (!this.ReadCSQNumberFucntion())
                {
                    Printf("\r\nCSQ 信息读取失败");
                    return;
                }

                if (!this.ReadBaseStationNumberFunction())
                {
                    Printf("\r\n基站 信息读取失败");
                    return;
                }
                if (!this.ReadGPSReportEnableFunction())
                {
                    Printf("\r\nGPS上报 信息读取失败");
                    return;
                }
                if (!this.ReadGPSInnformationFunction())
                {
                    Printf("\r\nGPS信息  信息读取失败");
                    return;
                }
                // ReadTCPMODBUSEnFunction and the HTTP reads after it appear only in this reader,
                // so the full pass never refreshes them.
                if (!this.ReadTCPMODBUSEnFunction())
                {
                    Printf("\r\n TCPMODBUS使能  信息读取失败");
                    return;
                }
                // The five HTTP reads run URL, relink mode, head back, relink set, then head1. A
                // failure partway leaves the later ones with their previous values.
                if (!get_HttpURL())
                {
                    Printf("\r\n 读取Http URL错误\r\n");
                    return;
                }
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
                    Printf("\r\n 读取Http head1错误\r\n");
                    return;
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is printed, with no prefix naming this reader.
                Printf(ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        #region 读取MQTT 订阅推送 信息


        /// <summary>
        /// Starts ReadMqttParmeter under the shared guard.
        /// </summary>
        private void ReadMqtt_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadMqttParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n APN读取异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }


        }
        /// <summary>
        /// Reads the MQTT settings in tab order: enable, address, port, ID, password, ClientID,
        /// push, subscribe, then SSL mode.
        /// </summary>
        private void ReadMqttParmeter()
        {
            try
            {
                if (!this.get_MQTTEnable())
                {
                    Printf("\r\n读取 MQTT使能 错误");
                    return;
                }
                if (!this.get_MqttAddress())
                {
                    Printf("\r\n读取 MQTT地址 错误");

                    return;
                }
                if (!this.get_MQTTPort())
                {
                    Printf("\r\n读取 MQTT端口 错误");

                    return;
                }
                if (!this.get_MQTTID())
                {
                    Printf("\r\n读取 MQTT账户 错误");

                    return;
                }
                if (!this.get_MQTTPassword())
                {
                    Printf("\r\n读取 MQTT密码 错误");

                    return;
                }
                if (!this.get_ClientID())
                {
                    Printf("\r\n读取 MQTT ClientID 错误");

                    return;
                }
                if (!this.get_Push())
                {
                    Printf("\r\n读取 推送 错误");

                    return;
                }
                if (!this.get_Subscribe())
                {
                    Printf("\r\n读取 订阅 错误");

                    return;
                }
                // Get_MQTTSSLMode runs last and only in this reader, so every earlier MQTT read
                // must succeed before the SSL mode is refreshed.
                if (!this.Get_MQTTSSLMode())
                {
                    Printf("\r\n读取 MQTT SSL加密 错误");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        #endregion

        #region 读取LoRa
        /// <summary>
        /// Starts ReadLoRaParmeter under the shared guard, whatever the value of readLoRa.
        /// </summary>
        private void Button72_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    // 线程已存在，不再重复创建
                    return;
                }
                isThreadAlive = true;
                MainThread = new Thread(ReadLoRaParmeter);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
                isThreadAlive = false;
            }


        }
        /// <summary>
        /// Runs eleven LoRa reads: the nine from read_allParmeter's LoRa block in the same order,
        /// then the counterpart address and frequency.
        /// </summary>
        private void ReadLoRaParmeter()
        {
            try
            {
                if (!this.get_LoRaPower())
                {
                    Printf("\r\n读取 LoRa功率 错误");
                    return;
                }
                if (!this.get_LoRaTxPower())
                {
                    Printf("\r\n读取 LoRa发送频率 错误");
                    return;
                }
                if (!this.get_LoRaRxPower())
                {
                    Printf("\r\n读取 LoRa接收频率 错误");
                    return;
                }
                if (!this.Get_LoRaEncryptEnable())
                {
                    Printf("\r\n读取 LoRa加密使能 ClientID 错误");
                    return;
                }
                if (!this.get_LoRaEncryptKey())
                {
                    Printf("\r\n读取 LoRa加密密钥 错误");
                    return;
                }
                if (!this.get_LoRaAddress())
                {
                    Printf("\r\n读取 LoRa定点传输地址 错误");
                    return;
                }
                if (!this.Get_LoRaWorkMode())
                {
                    Printf("\r\n读取 LoRa工作模式 错误");
                    return;
                }
                if (!this.Get_LoRaWeakUpSleep())
                {
                    Printf("\r\n读取 LoRa睡眠时间 错误");
                    return;
                }
                if (!this.Get_LoRaAirSpeed())
                {
                    Printf("\r\n读取 LoRa空中速率 错误");
                    return;
                }
                // The counterpart address and frequency reads exist only in this reader.
                if (!this.Get_LoRaCounterpartsAddress())
                {
                    Printf("\r\n读取 对方传输地址 错误");
                    return;
                }
                if (!this.Get_LoRaCounterpartsFrequency())
                {
                    Printf("\r\n读取 对方传输频率 错误");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        #endregion
        #region 读取WIFI
        /// <summary>
        /// Queues ReadWifiParmeter through AddMyList instead of starting a thread. This handler
        /// neither checks nor sets isThreadAlive.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the enqueue happens inside this try, so the catch covers errors from
                // AddMyList and not from the WiFi reads themselves.
                AddMyList(ReadWifiParmeter);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n Wifi读取异常：" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads the MAC address, SSID, password and network mode, then the TCP settings and the
        /// five DHCP values. Each false return stops the chain.
        /// </summary>
        private void ReadWifiParmeter()
        {
            try
            {
                if (!this.AskWIFIModeMacAddress())
                {
                    Printf("\r\n WIFI Mac地址读取失败");
                    return;
                }
                if (!this.AskWIFISsid())
                {
                    Printf("\r\n WIFI 账号 读取失败");
                    return;
                }
                if (!this.AskWIFIPassword())
                {
                    Printf("\r\n WIFI 密码 读取失败");
                    return;
                }
                if (!this.AskWIFI_NetMode())
                {
                    Printf("\r\n 网络 模式 读取失败");
                    return;
                }
                // This branch depends on comboBox54's selection at this moment, after
                // AskWIFI_NetMode has run. At index 0 the TCP IP is read; any other index skips
                // straight to the port read.
                if (comboBox54.SelectedIndex == 0)
                {
                    if (!this.AskWIFI_NetIP())
                    {
                        Printf("\r\n TCP IP 读取失败");
                        return;
                    }
                }

                // The port and DHCP reads run for every comboBox54 selection.
                if (!this.AskWIFI_NetPort())
                {
                    Printf("\r\n TCP Port 读取失败");
                    return;
                }
                if (!this.AskWIFI_NetDHCPMode())
                {
                    Printf("\r\n DHCP 模式 读取失败");
                    return;
                }
                if (!this.AskWIFI_NetDHCPIP())
                {
                    Printf("\r\n 设备 IP 读取失败");
                    return;
                }
                if (!this.AskWIFI_NetDHCPG())
                {
                    Printf("\r\n 设备 网关 读取失败");
                    return;
                }
                if (!this.AskWIFI_NetDHCPS())
                {
                    Printf("\r\n 设备 子网掩码 读取失败");
                    return;
                }
                if (!this.AskWIFI_NetDHCPDNS())
                {
                    Printf("\r\n 设备 DNS 读取失败");
                    return;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 读取WIFI信息 异常" + ex.Message.ToString());
            }
            finally
            {
                // Releases the shared flag in finally, the same way the threaded readers do.
                isThreadAlive = false;
            }
        }
        #endregion

        // 将任务添加到队列末尾的方法
        private void AddMyList(Action fun)
        {
            try
            {
                // A count above 5 clears the whole queue first. With 6 queued, all 6 are dropped
                // and the new action becomes the only entry; with 5 queued, the new one is
                // appended, making 6. So while this is the only method adding to myList, the queue
                // holds at most 6 entries after each call.
                if (myList.Count > 5)
                {
                    myList.Clear();
                }
                // Actions are added at the tail, so queued actions keep the order of the clicks
                // that added them.
                myList.Enqueue(fun);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n AddMyList" + ex.Message.ToString());
            }
        }

    }
}
