/*
 * Drives a serial-attached device through AT commands from one form: it sends the channel 4 backup
 * MQTT settings and the JSON packing pages, and it reads the full parameter set back into the
 * controls. Writes follow one pattern: build a command from control values, send it with
 * SerialPortWrite, wait for "OK" with AtCmdIsOK, and on a miss append a line to the shared
 * strError rather than stop. Reading runs on a worker thread that Read_All_Click starts.
 * StartGetParam enters command mode, sets versionNumber from the version reply, then sends queries
 * in a fixed order and loads the replies held in strComRecv into controls. versionNumber gates the
 * JSON commands, and strError is printed and cleared when the read ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {

        /// <summary>
        /// Sends the eight backup-server commands for channel 4 only when ReserveMode4 has index 1;
        /// any other selection sends nothing. Each command ends in ",4" to address channel 4. A
        /// failed acknowledgement only appends to strError, so later commands are still sent and
        /// the caller decides when to report. An exception stops the remaining commands and is
        /// printed rather than recorded in strError.
        /// </summary>
        private void Socket4_SetReserveMqtt_Parmeter()
        {
            try
            {
                if (GetComboBoxSelectedIndex(ReserveMode4) == 1)
                {
                    // Host is quoted, port is bare, then the channel follows. Example: host h and
                    // port 1883 give AT+IP2PORT="h",1883,4.
                    string strCmd = "AT+IP2PORT=\"" + GetTextBoxText(RMqttip4) + "\"," + GetTextBoxText(RMqttPort4) + ",4";
                    SerialPortWrite(strCmd, true);

                    // This first acknowledgement gets 1000 ms; every later command in this method
                    // waits 1500 ms.
                    if (!AtCmdIsOK("OK", 1000))
                    {
                        strError += " 通道4 Mqtt备用服务器  设置失败 " + "\r\n";
                    }

                    strCmd = "AT+CLIENT2ID=\"" + GetTextBoxText(RMqttClientId4) + "\",4";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道4 Mqtt备用服务器 ClientId  设置失败 " + "\r\n";
                    }

                    strCmd = "AT+USER2PWD=\"" + GetTextBoxText(RMqttAccount4) + "\",\"" + GetTextBoxText(RMqttPassword4) + "\",4";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道4 Mqtt 备用服务器 用户名密码  设置失败 " + "\r\n";
                    }

                    // Convert.ToInt32 turns the checkbox state into 1 or 0. The QoS sent is the
                    // raw combo box index, so reordering the items in RMSubQos4 changes the value
                    // sent.
                    strCmd = "AT+AUTOSUB2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox11)).ToString() + ",\"" + GetTextBoxText(RMqttSub4) + "\"," + GetComboBoxSelectedIndex(RMSubQos4).ToString() + ",4";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道4 Mqtt 备用服务器 订阅主题  设置失败 " + "\r\n";
                    }

                    // Four fields follow: the enable flag, the quoted topic, the QoS index and the
                    // RKeepLog4 flag, then the channel.
                    strCmd = "AT+AUTOPUB2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox12)).ToString() + ",\"" + GetTextBoxText(RMqttPub4) + "\"," +
                        GetComboBoxSelectedIndex(RMPubQos4).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(RKeepLog4)).ToString() + ",4";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道4 Mqtt 备用服务器 推送主题 设置失败 " + "\r\n";
                    }

                    // Will topic and message are quoted; the QoS index and the RKWill4 flag follow
                    // as bare numbers.
                    strCmd = "AT+WILL2=\"" + GetTextBoxText(RWillTopic4) + "\",\"" + GetTextBoxText(RWillInformation4) + "\"," + GetComboBoxSelectedIndex(RWillQos4).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(RKWill4)).ToString() + ",4";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道4 Mqtt 备用服务器 遗嘱 设置失败 " + "\r\n";
                    }

                    strCmd = "AT+CLEANSESSION2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox10)).ToString() + ",4";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道4 Mqtt 备用服务器 清除回话 设置失败 " + "\r\n";
                    }

                    // The heartbeat text is inserted unquoted, so the device receives exactly what
                    // was typed.
                    strCmd = "AT+MQTT2KEEP=" + GetTextBoxText(RMqttHeart4) + ",4";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道4 Mqtt 备用服务器 Mqtt心跳 设置失败 " + "\r\n";
                    }

                    // Sends the ReserveSSL4 selection index, not its text.
                    strCmd = "AT+MQTT2SSL=" + GetComboBoxSelectedIndex(ReserveSSL4).ToString() + ",4";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道4 Mqtt 备用服务器 SSL 设置失败 " + "\r\n";
                    }
                }
            }
            catch (Exception e)
            {
                Printf("\r\n " + "Socket4_SetReserveMqtt_Parmeter" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Copies the ten rows of MyControl into the JsonPanelState - 1 slot of myJsonStruct.
        /// SetJsonHandle runs it through BeginInvoke so the control properties are read on the UI
        /// thread. JsonPanelState must be at least 1 here; 0 would give index -1, and the exception
        /// would be caught and printed.
        /// </summary>
        private void AsynchrounousGetUserControlData()
        {
            try
            {
                int i;
                int index = JsonPanelState - 1;
                for (i = 0; i < 10; i++)
                {
                    myJsonStruct.jsonStruct[index].UserControlData[i].titleChecked = MyControl[i].TitleChecked;
                    myJsonStruct.jsonStruct[index].UserControlData[i].keyStr = MyControl[i].KeyStr;
                    myJsonStruct.jsonStruct[index].UserControlData[i].datafrom = MyControl[i].DataFrom;
                    myJsonStruct.jsonStruct[index].UserControlData[i].slaveAddr = MyControl[i].SlaveAddr;
                    myJsonStruct.jsonStruct[index].UserControlData[i].functionNumber = MyControl[i].FunctionNumber;
                    myJsonStruct.jsonStruct[index].UserControlData[i].regis = MyControl[i].RegisAddr;
                    myJsonStruct.jsonStruct[index].UserControlData[i].dataLen = MyControl[i].DataLen;
                    myJsonStruct.jsonStruct[index].UserControlData[i].dataFormat = MyControl[i].DataFormat; ;
                    myJsonStruct.jsonStruct[index].UserControlData[i].dataSequence = MyControl[i].DataSequence;
                    myJsonStruct.jsonStruct[index].UserControlData[i].dataType = MyControl[i].DataType;
                    myJsonStruct.jsonStruct[index].UserControlData[i].dataUnit = MyControl[i].DataUnit;
                    myJsonStruct.jsonStruct[index].UserControlData[i].dataMult = MyControl[i].DataMult;
                    myJsonStruct.jsonStruct[index].UserControlData[i].delayTime = MyControl[i].DelayTime;
                    myJsonStruct.jsonStruct[index].UserControlData[i].customValue = MyControl[i].CustoumValue;
                }
            }
            catch (Exception e)
            {
                Printf("\r\n " + "AsynchrounousGetUserControlData" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Applies the JSON page selected by JsonPanelState. State 0 holds the global settings,
        /// which are sent directly here; any other state is a per-group page handed to
        /// SetJsonHandle. The global commands need versionNumber 370 or higher as set by
        /// AskVersion; below that the method prints a notice and sends nothing. Each command waits
        /// up to 2500 ms, and failures build up in strError without stopping the sequence.
        /// </summary>
        private void SetJsonPanelHandle()
        {

            try
            {

                if (JsonPanelState == 0)
                {
                    if (versionNumber < 370)
                    {
                        Printf("\r\n 当前版本没有该页功能");
                        return;
                    }

                    // Sends the poll enable index, the polling time text and a trailing 1.
                    string strCmd = "AT+POLL=" + GetComboBoxSelectedIndex(jsonPollEn).ToString() + "," + GetTextBoxText(PollingTime) + ",1";

                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        strError += "\r\n Json Poll 设置失败";
                    }

                    strCmd = "AT+JSONFORMAT=" + GetComboBoxSelectedIndex(jsonPacketFormat).ToString();
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        strError += "\r\n Json 打包方式 设置失败";
                    }


                    // The speed, time and location commands share one shape: enable index, format
                    // index, then key names in quotes. Each key is the combo box text rather than
                    // its index.
                    strCmd = "AT+JSONSPEED=" + GetComboBoxSelectedIndex(jsonSpeedEn).ToString() + "," + GetComboBoxSelectedIndex(jsonSpeedFormat).ToString() + ",\"" + GetComboBoxText(jsonSpeedKey) + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        strError += "\r\n JsonSpeed 设置失败";
                    }


                    strCmd = "AT+JSONTIME=" + GetComboBoxSelectedIndex(jsonTimeEn).ToString() + "," + GetComboBoxSelectedIndex(jsonTimeFormat).ToString() + ",\"" + GetComboBoxText(jsonTimeKey) + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        strError += "\r\n JSONTIME 设置失败";
                    }

                    // Location takes two quoted keys instead of one.
                    strCmd = "AT+JSONLOCATION=" + GetComboBoxSelectedIndex(jsonLocationEn).ToString() + "," + GetComboBoxSelectedIndex(jsonLocationFormat).ToString() + ",\"" + GetComboBoxText(jsonLocationKey1) + "\",\"" + GetComboBoxText(jsonLocationKey2) + "\"";
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        strError += "\r\n JSONLOCATION 设置失败";
                    }

                    // The publish interval is sent unquoted, as the combo box text.
                    strCmd = "AT+JSONPUBTIME=" + GetComboBoxText(jsonInterval);
                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        strError += "\r\n JSONPUBTIME 设置失败";
                    }
                }
                else
                {
                    SetJsonHandle();
                }
            }
            catch (Exception e)
            {
                Printf("\r\n " + "SetJsonPanelHandle" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Copies the ten controls into the current slot of myJsonStruct, then sends each row's
        /// configuration from that copy. Row i is sent as i + 1, so rows are numbered 1 to 10.
        /// JSONCFG is always sent, REGCFG only when the row's title box is checked, and
        /// JSONCUSTOMVALUE only when versionNumber is above 370. Any failed command adds a line
        /// with the row number to strError, and the loop continues.
        /// </summary>
        private void SetJsonHandle()
        {

            try
            {
                int i;
                int index = JsonPanelState - 1;
                string strCmd;
                // Off the UI thread the copy is marshalled to userControl11's thread. EndInvoke
                // blocks until it has finished, so the loop below never reads a half-filled copy.
                if (userControl11.InvokeRequired)
                {
                    IAsyncResult ia = userControl11.BeginInvoke(new SpecialDelegate(AsynchrounousGetUserControlData));  //获取UserControl11控件中的数据
                    userControl11.EndInvoke(ia);
                }
                else
                {
                    // On the UI thread the same copy runs inline. It must stay field-for-field
                    // identical to AsynchrounousGetUserControlData so both paths store the same
                    // data.
                    for (i = 0; i < 10; i++)
                    {
                        myJsonStruct.jsonStruct[index].UserControlData[i].titleChecked = MyControl[i].TitleChecked;
                        myJsonStruct.jsonStruct[index].UserControlData[i].keyStr = MyControl[i].KeyStr;
                        myJsonStruct.jsonStruct[index].UserControlData[i].datafrom = MyControl[i].DataFrom;
                        myJsonStruct.jsonStruct[index].UserControlData[i].slaveAddr = MyControl[i].SlaveAddr;
                        myJsonStruct.jsonStruct[index].UserControlData[i].functionNumber = MyControl[i].FunctionNumber;
                        myJsonStruct.jsonStruct[index].UserControlData[i].regis = MyControl[i].RegisAddr;
                        myJsonStruct.jsonStruct[index].UserControlData[i].dataLen = MyControl[i].DataLen;
                        myJsonStruct.jsonStruct[index].UserControlData[i].dataFormat = MyControl[i].DataFormat; ;
                        myJsonStruct.jsonStruct[index].UserControlData[i].dataSequence = MyControl[i].DataSequence;
                        myJsonStruct.jsonStruct[index].UserControlData[i].dataType = MyControl[i].DataType;
                        myJsonStruct.jsonStruct[index].UserControlData[i].dataUnit = MyControl[i].DataUnit;
                        myJsonStruct.jsonStruct[index].UserControlData[i].dataMult = MyControl[i].DataMult;
                        myJsonStruct.jsonStruct[index].UserControlData[i].delayTime = MyControl[i].DelayTime;
                        myJsonStruct.jsonStruct[index].UserControlData[i].customValue = MyControl[i].CustoumValue;
                    }
                }

                strCmd = "";
                for (i = 0; i < 10; i++)
                {
                    // Example: row 3, checked, with key "temp" and datafrom 2 gives
                    // AT+JSONCFG=3,1,"temp",2,0.
                    strCmd = "AT+JSONCFG=" + (i + 1).ToString() + ","
                        + Convert.ToInt32(myJsonStruct.jsonStruct[index].UserControlData[i].titleChecked).ToString() + ",\""
                        + myJsonStruct.jsonStruct[index].UserControlData[i].keyStr
                        + "\"," + myJsonStruct.jsonStruct[index].UserControlData[i].datafrom.ToString() + ",0";

                    SerialPortWrite(strCmd, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        strError = (strError + "\r\n第" + (i + 1).ToString() + "路Json设置   错误");
                    }

                    if (myJsonStruct.jsonStruct[index].UserControlData[i].titleChecked)
                    {
                        // Several fields are changed before sending. The function code is the
                        // stored index plus 1. A dataLen of 1 becomes 4 and any other value
                        // becomes 2. A fixed 1 fills the seventh field, and 9 is subtracted from
                        // the multiplier. Example: functionNumber 2, dataLen 1 and dataMult 10
                        // send function 3, length 4 and multiplier 1.
                        strCmd = "AT+REGCFG=" + (i + 1).ToString() + "," + myJsonStruct.jsonStruct[index].UserControlData[i].slaveAddr + "," + (myJsonStruct.jsonStruct[index].UserControlData[i].functionNumber + 1).ToString() + "," + myJsonStruct.jsonStruct[index].UserControlData[i].regis +
                        "," + ((myJsonStruct.jsonStruct[index].UserControlData[i].dataLen == 1) ? 4 : 2).ToString() + "," + myJsonStruct.jsonStruct[index].UserControlData[i].dataFormat.ToString() + "," + 1.ToString() +
                        "," + myJsonStruct.jsonStruct[index].UserControlData[i].dataSequence.ToString() + "," + (myJsonStruct.jsonStruct[index].UserControlData[i].dataMult - 9).ToString() + ",\"" + myJsonStruct.jsonStruct[index].UserControlData[i].dataUnit + "\"," + myJsonStruct.jsonStruct[index].UserControlData[i].dataType.ToString() + "," + myJsonStruct.jsonStruct[index].UserControlData[i].delayTime;

                        SerialPortWrite(strCmd, true);
                        if (!AtCmdIsOK("OK", 2500))
                        {
                            strError = (strError + "\r\n第" + (i + 1).ToString() + "路REGCFG设置   错误");
                        }
                    }

                    // The test is strictly greater than 370, so version 370 itself skips custom
                    // values, while the 999 fallback from AskVersion includes them.
                    if (versionNumber > 370)
                    {
                        // A row with datafrom 0 clears the custom value by sending an empty quoted
                        // string; any other source sends the stored customValue.
                        if (myJsonStruct.jsonStruct[index].UserControlData[i].datafrom == 0)
                        {
                            strCmd = "AT+JSONCUSTOMVALUE=" + (i + 1).ToString() + "," + "\"" + "\"";
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 2500))
                            {
                                strError = (strError + "\r\n第" + (i + 1).ToString() + "路JSONCUSTOMVALUE设置   错误");
                            }
                        }
                        else
                        {
                            strCmd = "AT+JSONCUSTOMVALUE=" + (i + 1).ToString() + "," + "\"" + myJsonStruct.jsonStruct[index].UserControlData[i].customValue + "\"";
                            SerialPortWrite(strCmd, true);
                            if (!AtCmdIsOK("OK", 2500))
                            {
                                strError = (strError + "\r\n第" + (i + 1).ToString() + "路JSONCUSTOMVALUE设置   错误");
                            }
                        }

                    }


                }

            }
            catch (Exception e)
            {
                Printf("\r\n " + "SetJsonHandle error" + e.Message.ToString());
            }

        }

        /// <summary>
        /// Starts a background read of all parameters unless one is already running or the port is
        /// closed. isThreadAlive is set before the thread starts, so a second click during startup
        /// returns early. StartGetParam clears the flag and re-enables button1 when it ends.
        /// </summary>
        private void Read_All_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                LoadButtonEnabled(button1, false);

                myThread = new Thread(StartGetParam);
                myThread.Start();
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ee)
            {
                // If creating or starting the thread throws, the flag is cleared here because
                // StartGetParam never runs to clear it.
                Printf("\r\n " + "Read_All_Click error" + ee.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread and reads the device settings in a fixed order, setting
        /// versionNumber before any other query. A failed DTUALL, POLL, POLLSTR or HTTPALL query
        /// ends the read early. Failures of the later single-value queries are only noted. Every
        /// exit, including those early returns, passes through finally. It prints either a success
        /// line or the gathered errors, then releases isThreadAlive and button1.
        /// </summary>
        private void StartGetParam()
        {
            try
            {

                // Clears errors left by an earlier operation, so the final report covers only this
                // read.
                strError = "";
                if (!GointoAT())
                {
                    strError += "\r\n 未能进入命令模式\r\n";
                    return;
                }

                // A version failure is logged, but the read continues.
                if (!AskVersion())
                {
                    strError += "\r\n 读取 版本信息 错误\r\n";
                }


                SerialPortWrite("AT+DTUALL?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 DTU参数 错误\r\n";
                    return;
                }
                // Both loaders run only after the DTUALL query was acknowledged; the MQTT loader
                // has no query of its own here.
                Read_AT_DTUALL_Parmeter();
                ReadMqttAllParameter();

                SerialPortWrite("AT+POLL?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 轮询参数 错误\r\n";
                    return;
                }
                ReadPollParameter();

                SerialPortWrite("AT+POLLSTR?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 轮询参数 错误\r\n";
                    return;
                }

                Read_AT_POLLSTR_Parmeter();

                SerialPortWrite("AT+HTTPALL?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 HTTP参数 错误\r\n";
                    return;
                }
                Read_AT_HTTP_Parmeter();

                SerialPortWrite("AT+CACHE?", true);
                int index;
                if (AtCmdIsOK("OK", waitTime))
                {
                    // Spaces are removed so the marker and value sit side by side. The one
                    // character after "+CACHE:" (7 characters long) is read, so "+CACHE: 1" gives
                    // index 1. Only values 0 to 9 can be read this way.
                    strComRecv = strComRecv.Replace(" ", "");
                    index = strComRecv.IndexOf("+CACHE:");
                    if (index != -1)
                    {
                        LoadComboBoxSelectedIndex(CacheSaveMode, Convert.ToInt32(strComRecv.Substring(index + 7, 1)), 2);
                    }
                    else
                    {
                        strError += "\r\n 读取 缓存方式   错误\r\n";
                    }

                }
                else
                {
                    strError += "\r\n 读取 缓存方式   错误\r\n";
                }

                SerialPortWrite("AT+SENDID?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    strComRecv = strComRecv.Replace(" ", "");
                    index = strComRecv.IndexOf("+SENDID:");
                    if (index != -1)
                    {
                        // "+SENDID:" is 8 characters long, so Substring(index + 8, 1) reads the
                        // single digit after the colon.
                        LoadComboBoxSelectedIndex(ChannelProcotol, Convert.ToInt32(strComRecv.Substring(index + 8, 1)), 1);
                    }
                    else
                    {
                        strError += "\r\n 读取 多通道区分协议   错误\r\n";
                    }

                }
                else
                {
                    strError += "\r\n 读取 多通道区分协议   错误\r\n";
                }

                SerialPortWrite("AT+AUTOSTATUS?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    strComRecv = strComRecv.Replace(" ", "");
                    // The two numbers after +AUTOSTATUS: load ConnectReport and ATReadyReport, in
                    // that order.
                    Regex r = new Regex(@"\+AUTOSTATUS:(\d+),(\d+)");
                    Match m = r.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        LoadComboBoxSelectedIndex(ConnectReport, Convert.ToInt32(m.Groups[1].Value.ToString()), 3);
                        LoadComboBoxSelectedIndex(ATReadyReport, Convert.ToInt32(m.Groups[2].Value.ToString()), 1);
                    }
                }
                else
                {
                    // For status only a missing acknowledgement is reported; the packet query
                    // below records no error when it fails.
                    strError += "\r\n 读取 状态上报   错误\r\n";
                }

                SerialPortWrite("AT+DTUPACKET?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    strComRecv = strComRecv.Replace(" ", "");
                    Regex r = new Regex(@"\+DTUPACKET:(\d+),(\d+)");
                    Match m = r.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        // Packet time and length are loaded as combo box text, not as indexes.
                        LoadComboBoxText(packetTime, m.Groups[1].Value.ToString());
                        LoadComboBoxText(packetLen, m.Groups[2].Value.ToString());
                    }
                }

                // These loaders run with no acknowledgement check here, in this order, with
                // LoadWorkModeParmeter last.
                ReadGPSInformation();
                ReadJsonParmeter();
                ALYExternalParmeterLoad();
                ReadReserveMQTTParmeter();


                LoadWorkModeParmeter();

            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception e)
            {
                // The exception message is added to the collected errors, so finally prints it
                // together with them.
                strError = strError + "操作异常：" + e.Message.ToString();
                LoadButtonEnabled(button1, true);
            }
            finally
            {
                // An empty strError means every step succeeded. Otherwise the errors are printed
                // and cleared, so the next operation starts clean.
                if (strError == "")
                {
                    Printf("\r\n 获取当前参数成功 \r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                LoadButtonEnabled(button1, true);
                isThreadAlive = false;
            }

        }
        /// <summary>
        /// Queries the firmware revision, shows the cleaned reply in Version and sets versionNumber
        /// from it. Line breaks, spaces, both cases of OK and the "Revision:" prefix are removed
        /// before display and parsing. Returns false on timeout or exception; a reply that does not
        /// parse still returns true.
        /// </summary>
        private bool AskVersion()
        {
            try
            {
                SerialPortWrite("AT+CGMR\r\n", true);
                if (WaitStr("OK", waitTime))
                {
                    strComRecv = strComRecv.Replace("\r", "");
                    strComRecv = strComRecv.Replace("\n", "");
                    strComRecv = strComRecv.Replace(" ", "");
                    strComRecv = strComRecv.Replace("OK", "");
                    strComRecv = strComRecv.Replace("ok", "");
                    strComRecv = strComRecv.Replace("Revision:", "");
                    LoadTextBoxText(Version, strComRecv);
                    // Three single digits between an underscore and "_D" build the number.
                    // Example: "_3.7.2_D" gives 3*100 + 7*10 + 2 = 372.
                    Regex r = new Regex(@"_(\d)\.(\d)\.(\d)_D");
                    Match m = r.Match(strComRecv);
                    if (m.Groups.Count == 4)
                    {
                        versionNumber = Convert.ToInt32(m.Groups[1].ToString()) * 100 + Convert.ToInt32(m.Groups[2].ToString()) * 10 + Convert.ToInt32(m.Groups[3].ToString());
                    }
                    else
                    {
                        // Unparsed versions fall back to 999, which passes every version check in
                        // this class.
                        versionNumber = 999;
                    }
                    // Any reply that does not start with 364B also forces 999, even when the
                    // pattern matched.
                    if (strComRecv.IndexOf("364B") != 0)
                        versionNumber = 999;
                    return true;
                }
                else
                {
                    strError += "\r\n 读取 版本 错误\r\n";
                    return false;
                }
            }
            catch (Exception e)
            {
                Printf("\r\n " + "AskVersion " + e.Message.ToString());
                return false;
            }

        }
    }
}
