/*
 * Pushes the form's settings to a device over the serial port as fixed sequences of AT commands:
 * one handler covers the settings that belong to no channel, and one handler covers each socket
 * channel. Each step builds a command string from control values, writes it with SerialPortWrite,
 * and then calls AtCmdIsOK to wait for an "OK" reply, passing 1500 as the time argument. A missing
 * reply does not stop the sequence. Instead, a bracketed label ending in CRLF is appended to the
 * shared strError field, so one run can report every setting that failed.
 */
using System;

namespace TALVEBEX {
    public partial class LTE395 : NormalFromClass {
        /// <summary>
        /// Writes the settings that carry no channel number: device ID, timers, SMS mode, APN,
        /// target number, call filter, polling and its ten strings, status, error, cache, echo
        /// flags, and GPS. Each reply is awaited before the next write, so commands go out strictly
        /// one after another. Failures collect in strError in the order the commands were sent.
        /// </summary>
        private void SetFirstPageHandle() {
            try {
                // The ID text is placed between double quotes exactly as typed, with no escaping.
                // For example, the text ABC gives AT+DEVICEID="ABC".
                string strCmd = "AT+DEVICEID=" + "\"" + GetTextBoxText(DeviceID) + "\"";
                // Every write in this file passes true as the second argument. What that flag does
                // is decided inside SerialPortWrite.
                SerialPortWrite(strCmd, true);
                // When AtCmdIsOK does not report "OK", the label below is appended and execution
                // simply continues. A rejected field therefore never prevents the fields after it
                // from being sent.
                if (!AtCmdIsOK("OK", 1500)) {
                    // This file only appends to strError and never resets it. Any clearing between
                    // runs has to happen before these handlers are called.
                    strError += "【设备ID " + " 设置失败】\r\n";
                }
                strCmd = "AT+DSCTIME=";
                // Only this value is trimmed. The other text fields in this method are inserted as
                // typed, apart from the polling strings, which have their spaces removed.
                strCmd += GetTextBoxText(textBox_Dsctime).Trim();
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【DSCTIME" + " 设置失败】\r\n";
                }
                // The reconnect time goes out unquoted as a bare field, exactly as typed. No
                // numeric check is made on it here.
                strCmd = "AT+RELINKTIME=" + GetTextBoxText(RelinkTime);
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【重连接时间" + " 设置失败】\r\n";
                }

                //短信穿透
                strCmd = "AT+WORKMODE=";
                // Convert.ToInt32 on a bool yields 1 for checked and 0 for unchecked, so this
                // sends either AT+WORKMODE=1 or AT+WORKMODE=0. Every checkbox in this file is
                // turned into 0 or 1 the same way.
                strCmd += Convert.ToInt32(GetCheckBoxChecked(MessageTransprant)).ToString();
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【短信透传" + " 设置失败】\r\n";
                }

                //APN
                strCmd = "AT+CSTT=";
                // Three quoted fields are sent, separated by commas, in the order access point,
                // account, password. Empty boxes still produce their quotes: an access point of
                // apn with no account or password gives AT+CSTT="apn","","".
                strCmd += "\"" + GetTextBoxText(APNpoint) + "\"," + "\"" + GetTextBoxText(APNaccount) + "\"," + "\"" + GetTextBoxText(APNPassword) + "\"";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【APN" + " 设置失败】\r\n";
                }

                //目标号码
                strCmd = "AT+REVNUM=";
                // One quoted field is followed by two bare ones: the number in quotes, then the
                // encoding combo's selected index, then the data-format checkbox as 0 or 1. For
                // example, index 2 with the checkbox checked gives AT+REVNUM="<number>",2,1.
                // Because the index follows the combo's item order, reordering those items changes
                // the code that is sent.
                strCmd = strCmd + "\"" + GetTextBoxText(PhoneNumber) + "\"," + GetComboBoxSelectedIndex(MessageEcodeFormat).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(MessageDataFormat)).ToString();
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【目标号码" + " 设置失败】\r\n";
                }

                //来电过滤
                strCmd = "AT+DTUFILTER=";
                // Sends the incoming-call filter as a single 0/1 argument, with no channel number.
                strCmd += Convert.ToInt32(GetCheckBoxChecked(dtufilter)).ToString();
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【过滤来电" + " 设置失败】\r\n";
                }

                //自定义轮询
                strCmd = "AT+POLL=" + Convert.ToInt32(GetCheckBoxChecked(ModbusEnable_bit)).ToString() + "," + GetTextBoxText(PollingTime) + "," + Convert.ToInt32(GetCheckBoxChecked(StrFormat)).ToString();
                // The AT+POLL command built just above carries the enable flag, the polling period
                // text and the string-format flag, in that order. For example, enabled with period
                // 10 and format unchecked gives AT+POLL=1,10,0.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【自定义轮询" + " 设置失败】\r\n";
                }

                //轮询字串1
                strCmd = "AT+POLLSTR=1," + Convert.ToInt32(GetCheckBoxChecked(CrcEn1)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc1)).ToString() + ",\"" + GetTextBoxText(str1).Replace(" ", "") + "\"";
                // Each AT+POLLSTR command starts with its slot number, 1 through 10. Two checkbox
                // flags follow, then the quoted string with every space removed, so 01 03 00 00 is
                // sent as "01030000". Only the space character is stripped, so tabs and other
                // whitespace pass through unchanged. The ten slot blocks differ only in their slot
                // number and control suffix, so both must change together when one is copied.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串1" + " 设置失败】\r\n";
                }

                //轮询字串2
                strCmd = "AT+POLLSTR=2," + Convert.ToInt32(GetCheckBoxChecked(CrcEn2)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc2)).ToString() + ",\"" + GetTextBoxText(str2).Replace(" ", "") + "\"";
                // Slot 2 takes its flags from CrcEn2 and crc2 and its text from str2, following
                // the same pattern as slot 1.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串2" + " 设置失败】\r\n";
                }

                //轮询字串3
                strCmd = "AT+POLLSTR=3," + Convert.ToInt32(GetCheckBoxChecked(CrcEn3)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc3)).ToString() + ",\"" + GetTextBoxText(str3).Replace(" ", "") + "\"";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串3" + " 设置失败】\r\n";
                }

                //轮询字串4
                strCmd = "AT+POLLSTR=4," + Convert.ToInt32(GetCheckBoxChecked(CrcEn4)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc4)).ToString() + ",\"" + GetTextBoxText(str4).Replace(" ", "") + "\"";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串4" + " 设置失败】\r\n";
                }

                //轮询字串5
                strCmd = "AT+POLLSTR=5," + Convert.ToInt32(GetCheckBoxChecked(CrcEn5)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc5)).ToString() + ",\"" + GetTextBoxText(str5).Replace(" ", "") + "\"";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串5" + " 设置失败】\r\n";
                }

                //轮询字串6
                strCmd = "AT+POLLSTR=6," + Convert.ToInt32(GetCheckBoxChecked(CrcEn6)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc6)).ToString() + ",\"" + GetTextBoxText(str6).Replace(" ", "") + "\"";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串6" + " 设置失败】\r\n";
                }

                //轮询字串7
                strCmd = "AT+POLLSTR=7," + Convert.ToInt32(GetCheckBoxChecked(CrcEn7)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc7)).ToString() + ",\"" + GetTextBoxText(str7).Replace(" ", "") + "\"";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串7" + " 设置失败】\r\n";
                }

                //轮询字串8
                strCmd = "AT+POLLSTR=8," + Convert.ToInt32(GetCheckBoxChecked(CrcEn8)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc8)).ToString() + ",\"" + GetTextBoxText(str8).Replace(" ", "") + "\"";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串8" + " 设置失败】\r\n";
                }

                //轮询字串9
                strCmd = "AT+POLLSTR=9," + Convert.ToInt32(GetCheckBoxChecked(CrcEn9)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc9)).ToString() + ",\"" + GetTextBoxText(str9).Replace(" ", "") + "\"";
                // Slot 9 follows the same pattern, reading the CrcEn9, crc9 and str9 controls.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串9" + " 设置失败】\r\n";
                }

                //轮询字串10
                strCmd = "AT+POLLSTR=10," + Convert.ToInt32(GetCheckBoxChecked(CrcEn10)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(crc10)).ToString() + ",\"" + GetTextBoxText(str10).Replace(" ", "") + "\"";
                // Slot 10 is the last polling string written. Its number has two digits, which is
                // fine because the slot is sent as plain text before the first comma.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【字串10" + " 设置失败】\r\n";
                }

                //设备状态显示
                strCmd = "AT+AUTOSTATUS=" + Convert.ToInt32(GetCheckBoxChecked(NetStatus)).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(EquipStatus)).ToString();
                // Two flags are sent, network status first and then equipment status, as
                // AT+AUTOSTATUS=n,e where each value is 0 or 1.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【设备状态显示" + " 设置失败】\r\n";
                }

                //错误返回
                strCmd = "AT+ERRNO=" + Convert.ToInt32(GetCheckBoxChecked(ERRNO)).ToString();
                // The error-return flag is a single 0/1 argument.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【错误返回" + " 设置失败】\r\n";
                }

                //缓存使能
                strCmd = "AT+CACHE=" + Convert.ToInt32(GetCheckBoxChecked(DataCacheEn)).ToString();
                // The cache-enable flag is sent the same way, as AT+CACHE=0 or AT+CACHE=1.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【缓存使能" + " 设置失败】\r\n";
                }

                //显示通道
                strCmd = "AT+RECVFROM=" + Convert.ToInt32(GetCheckBoxChecked(RecvFrom)).ToString();
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【显示通道" + " 设置失败】\r\n";
                }

                //设置回显
                strCmd = "AT+UARTECHO=" + Convert.ToInt32(GetCheckBoxChecked(GoBackDisplay)).ToString();
                // The echo flag is the last single-flag command before the GPS block.
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【回显" + " 设置失败】\r\n";
                }

                //GPS设置
                int GPSCfg = Convert.ToInt32(GetCheckBoxChecked(GpsAll)) + (Convert.ToInt32(GetCheckBoxChecked(GPSPort))) * 2 + (Convert.ToInt32(GetCheckBoxChecked(GPS1))) * 4 + (Convert.ToInt32(GetCheckBoxChecked(GPS2))) * 8 + (Convert.ToInt32(GetCheckBoxChecked(GPS3))) * 16 + (Convert.ToInt32(GetCheckBoxChecked(GPS4))) * 32;
                // The mask is followed by the report time and init time as typed, then the
                // data-format combo index. For example, mask 9, times 30 and 60, and index 0 give
                // AT+GPSCFG=9,30,60,0.
                strCmd = "AT+GPSCFG=" + Convert.ToString(GPSCfg) + "," + GetTextBoxText(GpsReportTime) + "," + GetTextBoxText(GpsInitTime) + "," + GetComboBoxSelectedIndex(GprDataFormat).ToString();
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【GPS" + " 设置失败】\r\n";
                }

            } catch (Exception error) {
                // An exception from any step, including from the helpers, lands here. The
                // remaining commands are not sent and strError gets no entry, so this printed
                // line, prefixed with the method name, is the only sign of where the run stopped.
                Printf("\r\n SetFirstPageHandle" + error.Message.ToString());
            }
        }

        /// <summary>
        /// Sends channel 1's socket and MQTT configuration. Most commands end with ",1" to address
        /// channel 1, but AT+DSCADDR and AT+TCPKEEP put the channel number first. Both positions
        /// must be changed when this block is copied for another channel, as the handlers for
        /// channels 2 and 3 do.
        /// </summary>
        private void SetSocket1Handle() {
            try {
                // The work mode is sent as workmode1's selected index, so that combo's item order
                // defines the mode codes. The index is written out as returned, with no range
                // check.
                string strCmd = "AT+DTUMODE=" + GetComboBoxSelectedIndex(workmode1).ToString() + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 工作模式" + " 设置失败】\r\n";
                }

                // The TCP Modbus flag is sent as 0 or 1, followed by the channel number.
                strCmd = "AT+TCPMODBUS=" + Convert.ToInt32(GetCheckBoxChecked(TCPModbus1)).ToString() + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 TCPModbus" + " 设置失败】\r\n";
                }

                // Here the channel number comes first: AT+DSCADDR=1,"<link
                // mode>","<target>",<port>. The link mode is the combo's displayed text rather
                // than its index, so the wording of its items is what reaches the device. The port
                // is left unquoted.
                strCmd = "AT+DSCADDR=1" + "," + "\"" + GetComboBoxText(dtulinkmode1) + "\"" + "," + "\"" + GetTextBoxText(targetip1) + "\"" + "," + GetTextBoxText(targetport1);
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 目标ip" + " 设置失败】\r\n";
                }

                // Sends the heartbeat interval, the format flag and the quoted heartbeat content,
                // then the channel. For example, interval 60, format checked and content ping give
                // AT+KEEPALIVE=60,1,"ping",1.
                strCmd = "AT+KEEPALIVE=" + GetTextBoxText(hearttime1) + "," + Convert.ToInt32(GetCheckBoxChecked(heartformat1)).ToString() + "," + "\"" + GetTextBoxText(heart1) + "\"" + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 心跳" + " 设置失败】\r\n";
                }

                // The registration packet has five fields in fixed order: mode index, content
                // index, format flag, quoted data and channel. Both combos contribute indexes, not
                // text.
                strCmd = "AT+DTUID=" + GetComboBoxSelectedIndex(registmode1).ToString() + "," + GetComboBoxSelectedIndex(registcontent1).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(registformat1)).ToString() + "," + "\"" + GetTextBoxText(registdata1) + "\"" + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 注册包" + " 设置失败】\r\n";
                }

                // Sends the cloud selection index followed by the quoted account and password.
                // Empty boxes still send their empty quotes.
                strCmd = "AT+DTUCLOUD=" + GetComboBoxSelectedIndex(Dtucloud1).ToString() + "," + "\"" + GetTextBoxText(DtuCloudaccount1) + "\"" + "," + "\"" + GetTextBoxText(DtuCloudPassword1) + "\"" + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 云" + " 设置失败】\r\n";
                }

                // The MQTT server host is quoted and the port is sent bare, for example
                // AT+IPPORT="<host>",1883,1.
                strCmd = "AT+IPPORT=" + "\"" + GetTextBoxText(MqttIP1) + "\"" + "," + GetTextBoxText(MqttPort1) + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 Mqtt服务器 " + " 设置失败】\r\n";
                }

                // The client ID is quoted, so an empty box sends AT+CLIENTID="",1.
                strCmd = "AT+CLIENTID=" + "\"" + GetTextBoxText(ClientID1) + "\"" + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 Mqtt服务器 " + " 设置失败】\r\n";
                }

                // The user name and password are each placed in their own quotes, followed by the
                // channel.
                strCmd = "AT+USERPWD=" + "\"" + GetTextBoxText(mqttuserid1) + "\"" + ",\"" + GetTextBoxText(mqttpassword1) + "\"" + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 Mqtt用户名密码 " + " 设置失败】\r\n";
                }

                // Auto-publish takes the enable flag, the quoted topic, the QoS as typed text and
                // the Keepdialog1 flag, then the channel. The QoS is not checked for being a
                // number before it is sent.
                strCmd = "AT+AUTOPUB=" + Convert.ToInt32(GetCheckBoxChecked(PubEn1)).ToString() + ",\"" + GetTextBoxText(pubtxt1) + "\"" + "," + GetTextBoxText(PubQos1) + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog1)).ToString() + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 Mqtt推送 " + " 设置失败】\r\n";
                }

                // Auto-subscribe matches publish but has no trailing flag: enable, quoted topic,
                // QoS, channel.
                strCmd = "AT+AUTOSUB=" + Convert.ToInt32(GetCheckBoxChecked(SubEn1)).ToString() + ",\"" + GetTextBoxText(Subtxt1) + "\"" + "," + GetTextBoxText(SubQos1) + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 Mqtt订阅 " + " 设置失败】\r\n";
                }

                // The will topic and message are quoted, the QoS goes out bare, then the
                // KeepwillEn1 flag and the channel. For example: AT+WILL="t","m",1,0,1.
                strCmd = "AT+WILL=\"" + GetTextBoxText(willtopic1) + "\"" + ",\"" + GetTextBoxText(willmessage1) + "\"" + "," + GetTextBoxText(willqos1) + "," + Convert.ToInt32(GetCheckBoxChecked(KeepwillEn1)).ToString() + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 遗嘱" + " 设置失败】\r\n";
                }

                // The clean-session checkbox is sent as 0 or 1 for channel 1.
                strCmd = "AT+CLEANSESSION=" + Convert.ToInt32(GetCheckBoxChecked(cleardialog1)).ToString() + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 清除回话" + " 设置失败】\r\n";
                }

                // The MQTT keepalive value is sent unquoted as typed, then the channel.
                strCmd = "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart1) + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 Mqtt心跳" + " 设置失败】\r\n";
                }

                // Sends the packing time and then the packing length, for example
                // AT+DTUPACKET=50,1024,1.
                strCmd = "AT+DTUPACKET=" + GetTextBoxText(DTUPackedTime1) + "," + GetTextBoxText(DTUPackedLen1) + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 分包" + " 设置失败】\r\n";
                }

                // The receive timeout text goes out bare, followed by the channel.
                strCmd = "AT+RECVTIMEO=" + GetTextBoxText(RECVTIMEO1) + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 接收超时使能" + " 设置失败】\r\n";
                }

                // Like AT+DSCADDR, this command puts the channel first and then four values:
                // enable flag, time, interval and count. For example, checked, 60, 10 and 3 give
                // AT+TCPKEEP=1,1,60,10,3.
                strCmd = "AT+TCPKEEP=1," + Convert.ToInt32(GetCheckBoxChecked(AgreementHeart1)).ToString() + "," + GetTextBoxText(AgreementTime1) + "," + GetTextBoxText(AgreementSpace1) + "," + GetTextBoxText(AgreementFrequency1);
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 接收超时使能" + " 设置失败】\r\n";
                }

                // The HEX/ASCII conversion flag is sent as 0 or 1 for channel 1.
                strCmd = "AT+TCPHEX=" + Convert.ToInt32(GetCheckBoxChecked(DataConvert1)).ToString() + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 数据HEX/ASCII转换" + " 设置失败】\r\n";
                }

                // SSLMode1's index is converted to an int and then to text, so that combo's item
                // order fixes the SSL mode code.
                strCmd = "AT+MQTTSSL=" + Convert.ToInt32(GetComboBoxSelectedIndex(SSLMode1)).ToString() + ",1";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道1 SSL连接" + " 设置失败】\r\n";
                }
            } catch (Exception error) {
                // Same handling as the first-page handler: the prefix names this method, and any
                // later commands are skipped.
                Printf("\r\n SetSocket1Handle" + error.Message.ToString());
            }
        }
        /// <summary>
        /// Sends channel 2 with the same command sequence as channel 1. The channel argument is 2,
        /// either as the trailing ",2" or, for AT+DSCADDR and AT+TCPKEEP, as the first argument.
        /// </summary>
        private void SetSocket2Handle() {
            try {
                // Reads workmode2 through the same index helper. Channel 2's failure labels use
                // the Socket2 prefix for the MQTT steps and the 通道2 prefix from the packing step
                // onward.
                string strCmd = "AT+DTUMODE=" + GetComboBoxSelectedIndex(workmode2).ToString() + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 工作模式" + " 设置失败】\r\n";
                }

                strCmd = "AT+TCPMODBUS=" + Convert.ToInt32(GetCheckBoxChecked(TCPModbus2)).ToString() + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 TCPModbus" + " 设置失败】\r\n";
                }

                // The channel number leads here, as it does for channel 1: AT+DSCADDR=2,...
                strCmd = "AT+DSCADDR=2" + "," + "\"" + GetComboBoxText(dtulinkmode2) + "\"" + "," + "\"" + GetTextBoxText(targetip2) + "\"" + "," + GetTextBoxText(targetport2);
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 目标ip" + " 设置失败】\r\n";
                }

                strCmd = "AT+KEEPALIVE=" + GetTextBoxText(hearttime2) + "," + Convert.ToInt32(GetCheckBoxChecked(heartformat2)).ToString() + "," + "\"" + GetTextBoxText(heart2) + "\"" + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 心跳" + " 设置失败】\r\n";
                }

                strCmd = "AT+DTUID=" + GetComboBoxSelectedIndex(registmode2).ToString() + "," + GetComboBoxSelectedIndex(registcontent2).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(registformat2)).ToString() + "," + "\"" + GetTextBoxText(registdata2) + "\"" + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 注册包" + " 设置失败】\r\n";
                }

                strCmd = "AT+DTUCLOUD=" + GetComboBoxSelectedIndex(Dtucloud2).ToString() + "," + "\"" + GetTextBoxText(DtuCloudaccount2) + "\"" + "," + "\"" + GetTextBoxText(DtuCloudPassword2) + "\"" + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 云" + " 设置失败】\r\n";
                }

                // This is channel 2's MQTT server step, with the host quoted and the port bare, in
                // the same layout as channel 1.
                strCmd = "AT+IPPORT=" + "\"" + GetTextBoxText(MqttIP2) + "\"" + "," + GetTextBoxText(MqttPort2) + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 Mqtt服务器 " + " 设置失败】\r\n";
                }

                strCmd = "AT+CLIENTID=" + "\"" + GetTextBoxText(ClientID2) + "\"" + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 Mqtt服务器 " + " 设置失败】\r\n";
                }

                strCmd = "AT+USERPWD=" + "\"" + GetTextBoxText(mqttuserid2) + "\"" + ",\"" + GetTextBoxText(mqttpassword2) + "\"" + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 Mqtt用户名密码 " + " 设置失败】\r\n";
                }

                // Auto-publish for channel 2, sent before auto-subscribe just as for channel 1.
                strCmd = "AT+AUTOPUB=" + Convert.ToInt32(GetCheckBoxChecked(PubEn2)).ToString() + ",\"" + GetTextBoxText(pubtxt2) + "\"" + "," + GetTextBoxText(PubQos2) + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog2)).ToString() + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 Mqtt推送 " + " 设置失败】\r\n";
                }

                strCmd = "AT+AUTOSUB=" + Convert.ToInt32(GetCheckBoxChecked(SubEn2)).ToString() + ",\"" + GetTextBoxText(Subtxt2) + "\"" + "," + GetTextBoxText(SubQos2) + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 Mqtt订阅 " + " 设置失败】\r\n";
                }

                strCmd = "AT+WILL=\"" + GetTextBoxText(willtopic2) + "\"" + ",\"" + GetTextBoxText(willmessage2) + "\"" + "," + GetTextBoxText(willqos2) + "," + Convert.ToInt32(GetCheckBoxChecked(KeepwillEn2)).ToString() + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 遗嘱" + " 设置失败】\r\n";
                }

                strCmd = "AT+CLEANSESSION=" + Convert.ToInt32(GetCheckBoxChecked(cleardialog2)).ToString() + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 清除回话" + " 设置失败】\r\n";
                }

                strCmd = "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart2) + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket2 Mqtt心跳" + " 设置失败】\r\n";
                }

                strCmd = "AT+DTUPACKET=" + GetTextBoxText(DTUPackedTime2) + "," + GetTextBoxText(DTUPackedLen2) + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道2 分包" + " 设置失败】\r\n";
                }

                strCmd = "AT+RECVTIMEO=" + GetTextBoxText(RECVTIMEO2) + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道2 接收超时使能" + " 设置失败】\r\n";
                }

                // The channel number comes first here too, so the values after 2 follow channel
                // 1's order: flag, time, interval, count.
                strCmd = "AT+TCPKEEP=2," + Convert.ToInt32(GetCheckBoxChecked(AgreementHeart2)).ToString() + "," + GetTextBoxText(AgreementTime2) + "," + GetTextBoxText(AgreementSpace2) + "," + GetTextBoxText(AgreementFrequency2);
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道2 接收超时使能" + " 设置失败】\r\n";
                }

                strCmd = "AT+TCPHEX=" + Convert.ToInt32(GetCheckBoxChecked(DataConvert2)).ToString() + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道2 数据HEX/ASCII转换" + " 设置失败】\r\n";
                }

                // The SSL mode index comes from SSLMode2, so that combo's item order fixes the
                // code.
                strCmd = "AT+MQTTSSL=" + Convert.ToInt32(GetComboBoxSelectedIndex(SSLMode2)).ToString() + ",2";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道2 SSL连接" + " 设置失败】\r\n";
                }
            } catch (Exception error) {
                // Prints only a CRLF, a space and the exception text. Any commands after the
                // failing one are not sent.
                Printf("\r\n " + error.Message.ToString());
            }
        }
        /// <summary>
        /// Sends channel 3's configuration. Unlike the two handlers above, it reads control
        /// properties (SelectedIndex, Checked, Text) directly instead of going through the Get*
        /// helpers, so nothing those helpers do applies here. It also sends AT+AUTOSUB before
        /// AT+AUTOPUB.
        /// </summary>
        private void SetSocket3Handle() {
            try {
                string strCmd = "";
                // The selected index is written out exactly as read from the control.
                strCmd = "AT+DTUMODE=" + workmode3.SelectedIndex.ToString() + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 工作模式" + " 设置失败】\r\n";
                }

                strCmd = "AT+TCPMODBUS=" + Convert.ToInt32(TCPModbus3.Checked).ToString() + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 TCPModbus" + " 设置失败】\r\n";
                }

                // The channel number comes first again. dtulinkmode3.Text supplies the displayed
                // link-mode wording, as with the other channels.
                strCmd = "AT+DSCADDR=3" + "," + "\"" + dtulinkmode3.Text + "\"" + "," + "\"" + targetip3.Text + "\"" + "," + targetport3.Text;
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 目标ip" + " 设置失败】\r\n";
                }

                // The heartbeat is built in the same field order as channels 1 and 2, ending with
                // ",3".
                strCmd = "AT+KEEPALIVE=" + hearttime3.Text + "," + Convert.ToInt32(heartformat3.Checked).ToString() + "," + "\"" + heart3.Text + "\"" + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 心跳" + " 设置失败】\r\n";
                }

                strCmd = "AT+DTUID=" + registmode3.SelectedIndex.ToString() + "," + registcontent3.SelectedIndex.ToString() + "," + Convert.ToInt32(registformat3.Checked).ToString() + "," + "\"" + registdata3.Text + "\"" + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 注册包" + " 设置失败】\r\n";
                }

                strCmd = "AT+DTUCLOUD=" + Dtucloud3.SelectedIndex.ToString() + "," + "\"" + DtuCloudaccount3.Text + "\"" + "," + "\"" + DtuCloudPassword3.Text + "\"" + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 云" + " 设置失败】\r\n";
                }

                strCmd = "AT+IPPORT=" + "\"" + MqttIP3.Text + "\"" + "," + MqttPort3.Text + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 Mqtt服务器 " + " 设置失败】\r\n";
                }

                strCmd = "AT+CLIENTID=" + "\"" + ClientID3.Text + "\"" + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 Mqtt服务器 " + " 设置失败】\r\n";
                }

                strCmd = "AT+USERPWD=" + "\"" + mqttuserid3.Text + "\"" + ",\"" + mqttpassword3.Text + "\"" + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 Mqtt用户名密码 " + " 设置失败】\r\n";
                }

                // On this channel the subscription is configured before publishing, which is the
                // reverse of channels 1 and 2. Failures therefore appear in strError in that
                // order.
                strCmd = "AT+AUTOSUB=" + Convert.ToInt32(SubEn3.Checked).ToString() + ",\"" + Subtxt3.Text + "\"" + "," + SubQos3.Text + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 Mqtt订阅 " + " 设置失败】\r\n";
                }

                // Publish follows, with the same five fields as on the other channels.
                strCmd = "AT+AUTOPUB=" + Convert.ToInt32(PubEn3.Checked).ToString() + ",\"" + pubtxt3.Text + "\"" + "," + PubQos3.Text + "," + Convert.ToInt32(Keepdialog3.Checked).ToString() + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 Mqtt推送 " + " 设置失败】\r\n";
                }

                strCmd = "AT+WILL=\"" + willtopic3.Text + "\"" + ",\"" + willmessage3.Text + "\"" + "," + willqos3.Text + "," + Convert.ToInt32(KeepwillEn3.Checked).ToString() + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 遗嘱" + " 设置失败】\r\n";
                }

                strCmd = "AT+CLEANSESSION=" + Convert.ToInt32(cleardialog3.Checked).ToString() + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 清除回话" + " 设置失败】\r\n";
                }

                strCmd = "AT+MQTTKEEP=" + Mqttheart3.Text + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【Socket3 Mqtt心跳" + " 设置失败】\r\n";
                }

                // The packing time and length are read straight from the text boxes, unquoted.
                strCmd = "AT+DTUPACKET=" + DTUPackedTime3.Text + "," + DTUPackedLen3.Text + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道3 分包" + " 设置失败】\r\n";
                }

                strCmd = "AT+RECVTIMEO=" + RECVTIMEO3.Text + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道3 接收超时使能" + " 设置失败】\r\n";
                }

                // The channel comes first: AT+TCPKEEP=3, followed by the flag and the time,
                // interval and count text.
                strCmd = "AT+TCPKEEP=3," + Convert.ToInt32(AgreementHeart3.Checked).ToString() + "," + AgreementTime3.Text + "," + AgreementSpace3.Text + "," + AgreementFrequency3.Text;
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道3 接收超时使能" + " 设置失败】\r\n";
                }

                strCmd = "AT+TCPHEX=" + Convert.ToInt32(DataConvert3.Checked).ToString() + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道3 数据HEX/ASCII转换" + " 设置失败】\r\n";
                }

                // SelectedIndex is already an int, so Convert.ToInt32 leaves it unchanged before
                // it is turned into text.
                strCmd = "AT+MQTTSSL=" + Convert.ToInt32(SSLMode3.SelectedIndex).ToString() + ",3";
                SerialPortWrite(strCmd, true);
                if (!AtCmdIsOK("OK", 1500)) {
                    strError += "【通道3 SSL连接" + " 设置失败】\r\n";
                }
            } catch (Exception error) {
                // The prefix names this method. Any remaining channel 3 commands are skipped.
                Printf("\r\n SetSocket3Handle" + error.Message.ToString());
            }
        }
    }
}
