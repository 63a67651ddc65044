/*
 * Sends the form's channel 1 and channel 2 settings to a device over the serial port as AT command
 * strings, one command per step. Each step builds a string from combo box indexes, text box text
 * or check box states, writes it with SerialPortWrite(value, true), then calls AtCmdIsOK with "OK"
 * and a timeout value. Most failed checks append a line to the shared strError field, and the next
 * step still runs. SetSocket2Handle sends the common channel 2 settings, then picks a mode method
 * by the workmode2 index. The MQTT methods end by calling the reserve-server helpers and, when
 * versionNumber exceeds 369, the second-topic commands.
 */
using System;
using MyConvertSpace;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;
namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {

        //设置通道1 MQTT
        private void SetSocket1_MQTT_Parmeter()
        {
            // Any exception in a step skips every later step of this method, including the reserve
            // and extra-subscription helpers and the version-gated commands. The catch prints the
            // message through Printf and adds nothing to strError.
            try
            {
                // value holds one command at a time and is overwritten before each write.
                string value;
                //备用服务器切换
                value = "AT+SECSERVER=" + GetComboBoxSelectedIndex(ReserveMode1).ToString() + "," + GetComboBoxSelectedIndex(ReserveMode2).ToString() + "," + GetComboBoxSelectedIndex(ReserveMode3).ToString() + "," + GetComboBoxSelectedIndex(ReserveMode4).ToString();
                // The four ReserveMode indexes are joined with commas and no channel number is
                // added; indexes 1, 0, 0, 0 give AT+SECSERVER=1,0,0,0. SetSocket2_DTU_Parmeter and
                // SetSocket2_MQTT_Parmeter send the same command built from the same four combo
                // boxes.
                SerialPortWrite(value, true);
                // This check uses a timeout value of 1000 instead of the 1500 used by most steps.
                // Both branches are empty, so a missing OK here leaves nothing in strError.
                if (AtCmdIsOK("OK", 1000) == false)
                {
                }
                else
                {

                }

                //IP
                value = "AT+IPPORT=\"" + GetTextBoxText(MqttIP1) + "\"," + GetTextBoxText(MqttPort1) + ",1";
                // The host is quoted and the port text is inserted unquoted, with the trailing 1
                // naming channel 1. Host text srv and port text 1883 give AT+IPPORT="srv",1883,1.
                // The port text is sent as typed, with no number check.
                SerialPortWrite(value, true);
                // Only a true result from AtCmdIsOK counts as success; the success branches in
                // this method do nothing, so only failures leave a trace.
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    // strError collects one line per failed step, each ending in \r\n, so several
                    // failures in one run stay in the order the commands were sent.
                    strError += " 通道1 Mqtt服务器  设置失败 \r\n";

                }
                //Mqtt ClientID
                value = "AT+CLIENTID=\"" + GetTextBoxText(ClientID1) + "\",1";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {
                }
                else
                {
                    // This failure text is the same as the one for the AT+IPPORT step, so both
                    // steps add an identical line to strError.
                    strError += " 通道1 Mqtt服务器  设置失败 \r\n";
                }
                //Mqtt用户名密码
                value = "AT+USERPWD=\"" + GetTextBoxText(mqttuserid1) + "\",\"" + GetTextBoxText(mqttpassword1) + "\",1";
                // Account and password are each wrapped in quotes, giving
                // AT+USERPWD="user","pass",1 for those two entries.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {
                }
                else
                {
                    strError += " 通道1 Mqtt用户名密码  设置失败 \r\n";
                }
                //Mqtt推送
                value = "AT+AUTOPUB=" + GetComboBoxSelectedIndex(pubSwitch1).ToString() + ",\"" + GetTextBoxText(pubtxt1) + "\"," + GetComboBoxSelectedIndex(PubQos1).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog1)).ToString() + ",1";
                // The fields are the pubSwitch1 index, the quoted topic, the PubQos1 index,
                // Keepdialog1 converted by Convert.ToInt32, then the channel. Switch 1, topic t,
                // QoS 0 and a checked box give AT+AUTOPUB=1,"t",0,1,1. SetSocket1_ALY_Parmeter
                // sends the same string from the same controls.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt推送  设置失败 \r\n";

                }
                //Mqtt订阅
                value = "AT+AUTOSUB=" + GetComboBoxSelectedIndex(subSwitch1).ToString() + ",\"" + GetTextBoxText(Subtxt1) + "\"," + GetComboBoxSelectedIndex(SubQos1).ToString() + ",1";
                // Same layout as the publish step but without the check box field: the subSwitch1
                // index, the quoted topic, the SubQos1 index and the channel.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt订阅  设置失败 \r\n";

                }
                //遗嘱消息
                value = "AT+WILL=\"" + GetTextBoxText(willtopic1) + "\",\"" + GetTextBoxText(willmessage1) + "\"," + GetComboBoxSelectedIndex(willqos1).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(KeepwillEn1)).ToString() + ",1";
                // Will topic and will message are quoted, followed by the willqos1 index,
                // KeepwillEn1 as a number, and the channel number.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 遗嘱 设置失败 \r\n";
                }
                //清除回话
                value = "AT+CLEANSESSION=" + Convert.ToInt32(GetCheckBoxChecked(cleardialog1)).ToString() + ",1";
                // The cleardialog1 check state goes through Convert.ToInt32, so checked sends 1
                // and unchecked sends 0.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 清除回话 设置失败 \r\n";
                }
                //Mqtt心跳
                value = "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart1) + ",1";
                // The heartbeat text from Mqttheart1 goes out exactly as typed and unquoted; text
                // 60 yields AT+MQTTKEEP=60,1.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt心跳 设置失败 \r\n";
                }
                //SSL
                value = "AT+MQTTSSL=" + GetComboBoxSelectedIndex(SSLConnect1).ToString() + ",1";
                // Only the SSLConnect1 combo index is sent, so the order of that list's items
                // decides the value the device receives.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 SSL 设置失败 \r\n";
                }
                //黑名单
                value = "AT+BLOCKINFO=" + GetComboBoxSelectedIndex(CloseSubtopic1).ToString() + "," + GetComboBoxSelectedIndex(CloseSubtopic2).ToString() + "," + GetComboBoxSelectedIndex(CloseSubtopic3).ToString() + "," + GetComboBoxSelectedIndex(CloseSubtopic4).ToString();
                // The four CloseSubtopic indexes go out with no channel number.
                // SetSocket2_MQTT_Parmeter sends the same command from the same four combo boxes.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 BLOCKINFO 设置失败 \r\n";
                }
                // This runs only after all main-server steps. The helper returns at once unless
                // the ReserveMode1 index is 1, and it catches its own exceptions, so a failure
                // there does not stop the calls that follow.
                Socket1_SetReserveMqtt_Parmeter();
                // This sends AT+MMQTTSUB, which carries no channel number; the channel 2 MQTT
                // method has no matching call.
                Socekt1_Set_ExternalSub_Parmeter();
                // The next three commands are sent only when versionNumber is greater than 369. At
                // exactly 369 or below, the device receives none of them.
                if (versionNumber > 369)
                {
                    // The secondPubSwitch1 index and the quoted topic from secondePubTopic1 are
                    // sent, followed by channel 1.
                    value = "AT+SECONDAUTOPUB=" + GetComboBoxSelectedIndex(secondPubSwitch1).ToString() + ",\"" + GetTextBoxText(secondePubTopic1) + "\",1";
                    SerialPortWrite(value, true);
                    if (AtCmdIsOK("OK", 1500) == true)
                    {

                    }
                    else
                    {
                        strError += " 通道1 第二推送主题 设置失败 \r\n";
                    }

                    // Here the channel number comes first, with no trailing channel argument. The
                    // 1,1 is channel 1 and topic slot 1, followed by the sendTopicEn1 index and
                    // the quoted text of sendTopic1Split1.
                    value = "AT+MQTTPUBID=1,1," + GetComboBoxSelectedIndex(sendTopicEn1).ToString() + ",\"" + GetTextBoxText(sendTopic1Split1) + "\"";
                    SerialPortWrite(value, true);
                    if (AtCmdIsOK("OK", 1500) == true)
                    {

                    }
                    else
                    {
                        strError += " 通道1 第一主题区分协议 设置失败 \r\n";
                    }

                    // Same layout with topic slot 2, taking the sendTopic2En1 index and the
                    // sendTopic2Split1 text.
                    value = "AT+MQTTPUBID=1,2," + GetComboBoxSelectedIndex(sendTopic2En1).ToString() + ",\"" + GetTextBoxText(sendTopic2Split1) + "\"";
                    SerialPortWrite(value, true);
                    if (AtCmdIsOK("OK", 1500) == true)
                    {

                    }
                    else
                    {
                        strError += " 通道1 第二主题区分协议 设置失败 \r\n";
                    }

                }
            }
            catch (Exception e1)
            {
                // Only the exception message is printed, prefixed by \r\n and a space; the method
                // then returns normally to its caller.
                Printf("\r\n " + e1.Message.ToString());
            }
                      
        }
        //设置通道1 云
        private void SetSocket1_Cloud_Parmeter()
        {
            // A single AT+DTUCLOUD command carries the Dtucloud1 index, the quoted account, the
            // quoted password and the channel. No try block surrounds it, so an exception here
            // reaches the caller.
            string value = "";
            //dtucloud
            value = "AT+DTUCLOUD=" + GetComboBoxSelectedIndex(Dtucloud1).ToString() + ",\"" + GetTextBoxText(DtuCloudaccount1) + "\",\"" + GetTextBoxText(DtuCloudPassword1) + "\",1";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道1 云 设置失败 \r\n";

            }
        }
        //设置通道1 ALY
        private void SetSocket1_ALY_Parmeter()
        {
            // Steps run in this order: publish, subscribe, ALYMQTT, region ID, server. Each
            // failure is recorded and the rest still run. An exception leaves this method, since
            // it has no catch.
            string value = "";
            //阿里云推送
            value = "";
            // This is identical to the AT+AUTOPUB step in SetSocket1_MQTT_Parmeter and reads the
            // same pubSwitch1, pubtxt1, PubQos1 and Keepdialog1 controls, so both modes send the
            // same publish values.
            value = "AT+AUTOPUB=" + GetComboBoxSelectedIndex(pubSwitch1).ToString() + ",\"" + GetTextBoxText(pubtxt1) + "\"," + GetComboBoxSelectedIndex(PubQos1).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog1)).ToString() + ",1";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道1 Mqtt推送  设置失败 \r\n";

            }
            //阿里云订阅
            value = "";
            // Same command and same controls as the channel 1 MQTT subscribe step.
            value = "AT+AUTOSUB=" + GetComboBoxSelectedIndex(subSwitch1).ToString() + ",\"" + GetTextBoxText(Subtxt1) + "\"," + GetComboBoxSelectedIndex(SubQos1).ToString() + ",1";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道1 Mqtt订阅  设置失败 \r\n";

            }
            //AT+ALYMQTT
            value = "";
            // The product key, device secret and device name are each quoted, in that order.
            value = "AT+ALYMQTT=" + GetComboBoxSelectedIndex(ALYStateModeSelected1).ToString() + ",\"" + GetTextBoxText(ALYProductKey1) + "\",\"" + GetTextBoxText(ALYDeviceSecret1) + "\",\"" + GetTextBoxText(ALYDeviceName1) + "\",1";
            // The ALYStateModeSelected1 index leads the fields, and channel 1 is the final
            // argument.
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道1 阿里云直连 设置失败 \r\n";
            }
            //Region ID 设置
            value = "";
            // The region text is quoted; an empty box sends AT+ALYREGIONID="",1.
            value = "AT+ALYREGIONID=\"" + GetTextBoxText(RegionID1) + "\",1";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道1 Region ID 设置失败 \r\n";
            }
            //服务器设置
            value = "";
            // Index 1 of ALYServerMode1 takes host and port from MqttIP1_1 and MqttPort1_1. Every
            // other index sends an empty quoted host with port 1883.
            if (GetComboBoxSelectedIndex(ALYServerMode1) == 1)
            {
                value = "AT+IPPORT=\"" + GetTextBoxText(MqttIP1_1) + "\"," + GetTextBoxText(MqttPort1_1) + ",1";
            }
            else
            {
                // Fixed string for channel 1: an empty host and port 1883.
                value = "AT+IPPORT=\"\",1883,1";
            }
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                // The same failure line is added whichever branch built the command.
                strError += " 通道1 阿里云服务器  设置失败 \r\n";
            }

        }
        //设置通道1 Http
        private void SetSocket1_Http_Parmeter()
        {
            // Three commands are sent in order: mode, URL and head content. Each failure is
            // recorded in strError and the next command runs regardless. No try block surrounds
            // them.
            string value = "";
            //HTTP模式
            value = "AT+HTTPEN=1," + GetComboBoxSelectedIndex(HTTPMode1).ToString() + "," + GetComboBoxSelectedIndex(HTTPHeadMode1).ToString() + "," + GetComboBoxSelectedIndex(HTTPReconnectMode1).ToString();
            // HTTP commands put the channel number first: AT+HTTPEN=1 followed by the HTTPMode1,
            // HTTPHeadMode1 and HTTPReconnectMode1 indexes. Indexes 0, 1, 0 give
            // AT+HTTPEN=1,0,1,0.
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道1 HTTP模式  设置失败 \r\n";

            }
            //URL
            value = "AT+HTTPURL=1," + GetTextBoxText(HTTPURL1);
            // The URL text is appended unquoted after "1,", so it reaches the device exactly as
            // typed, commas included.
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道1 HTTP URL  设置失败 \r\n";
            }
            //头内容
            value = "AT+HTTPHEAD=1," + GetTextBoxText(HTTPHeadInformation1);
            // The head content is appended unquoted, in the same way as the URL.
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道1 HTTP头内容  设置失败 \r\n";
            }
        }
        /// <summary>
        /// Sends the extra subscription list for channel 1 as one AT+MMQTTSUB command. Exceptions
        /// are caught and printed with the method name, so SetSocket1_MQTT_Parmeter continues to
        /// its version-gated steps.
        /// </summary>
        private void Socekt1_Set_ExternalSub_Parmeter()
        {
            try
            {
                //额外订阅设置
                string value;
                //开启
                if (GetComboBoxSelectedIndex(ExternalSubMode) == 0)
                {
                    // Index 0 of ExternalSubMode sends mode 0 with four empty quoted topics,
                    // whatever the Subtxt1_ combo boxes hold.
                    value = "AT+MMQTTSUB=0,\"\",\"\",\"\",\"\"";
                }
                else
                {
                    // Any other index is sent as the mode, followed by the text of the four
                    // Subtxt1_ combo boxes, each trimmed and quoted. No channel number is added.
                    // Combo box text is read rather than an index, so typed entries are sent as
                    // well as list picks.
                    value = "AT+MMQTTSUB=" + GetComboBoxSelectedIndex(ExternalSubMode).ToString() + ",\"" + GetComboBoxText(Subtxt1_1).Trim() + "\",\""
                                                                                + GetComboBoxText(Subtxt1_2).Trim() + "\",\""
                                                                                + GetComboBoxText(Subtxt1_3).Trim() + "\",\""
                                                                                + GetComboBoxText(Subtxt1_4).Trim() + "\"";
                }
                SerialPortWrite(value, true);
                // A failure is recorded under channel 1 even though the command itself names no
                // channel.
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 额外订阅  设置失败 \r\n";
                }
            }
            catch (Exception err0)
            {
                Printf("\r\n Socekt1_Set_ExternalSub_Parmeter" + err0.Message.ToString());
            }
        }
        /// <summary>
        /// Sends the reserve MQTT server settings for channel 1. It uses the second-server forms of
        /// the main commands, such as IP2PORT and CLIENT2ID, each ending with channel 1.
        /// </summary>
        private void Socket1_SetReserveMqtt_Parmeter()
        {
            try
            {
                // Only index 1 of ReserveMode1 continues. Any other index returns before anything
                // is sent, so this method adds nothing to strError in that case.
                if (GetComboBoxSelectedIndex(ReserveMode1) != 1) return;//非备用服务器模式下 退出设置
                //IP
                string value = "AT+IP2PORT=\"" + GetTextBoxText(RMqttip1) + "\"," + GetTextBoxText(RMqttPort1) + ",1";
                SerialPortWrite(value, true);
                // The first check here uses a timeout value of 1000; the remaining checks use
                // 1500.
                if (AtCmdIsOK("OK", 1000) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt备用服务器  设置失败 \r\n";

                }
                //Mqtt ClientID
                value = "AT+CLIENT2ID=\"" + GetTextBoxText(RMqttClientId1) + "\",1";
                // The reserve client ID is quoted and sent with channel 1, just as the main
                // server's AT+CLIENTID is.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt备用服务器 ClientId  设置失败 \r\n";

                }
                //Mqtt用户名密码
                value = "AT+USER2PWD=\"" + GetTextBoxText(RMqttAccount1) + "\",\"" + GetTextBoxText(RMqttPassword1) + "\",1";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt 备用服务器 用户名密码  设置失败 \r\n";

                }
                //Mqtt订阅
                value = "AT+AUTOSUB2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox1)).ToString() + ",\"" + GetTextBoxText(RMqttSub1) + "\"," + GetComboBoxSelectedIndex(RMSubQos1).ToString() + ",1";
                // Here the enable flag comes from the checkBox1 check box, converted to a number,
                // rather than from a combo index as in the main-server AUTOSUB step.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt 备用服务器 订阅主题  设置失败 \r\n";
                }
                //Mqtt推送
                value = "AT+AUTOPUB2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox3)).ToString() + ",\"" + GetTextBoxText(RMqttPub1) + "\"," + GetComboBoxSelectedIndex(RMPubQos1).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(RKeepLog1)).ToString() + ",1";
                // checkBox3 gives the enable flag and RKeepLog1 gives the fourth field. Checked,
                // topic t, QoS 1 and RKeepLog1 unchecked give AT+AUTOPUB2=1,"t",1,0,1.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt 备用服务器 推送主题 设置失败 \r\n";

                }
                //遗嘱内容
                value = "AT+WILL2=\"" + GetTextBoxText(RWillTopic1) + "\",\"" + GetTextBoxText(RWillInformation1) + "\"," + GetComboBoxSelectedIndex(RWillQos1).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(RKWill1)).ToString() + ",1";
                // Same field order as AT+WILL: quoted topic, quoted message, the RWillQos1 index,
                // RKWill1 as a number, then the channel.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt 备用服务器 遗嘱 设置失败 \r\n";

                }
                //清除回话
                value = "AT+CLEANSESSION2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox5)).ToString() + ",1";
                // checkBox5 supplies the clean-session flag.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt 备用服务器 清除回话 设置失败 \r\n";

                }
                //Mqtt心跳
                value = "AT+MQTT2KEEP=" + GetTextBoxText(RMqttHeart1) + ",1";
                // The RMqttHeart1 text is sent unquoted, as typed.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt 备用服务器 Mqtt心跳 设置失败 \r\n";

                }
                //SSL
                value = "AT+MQTT2SSL=" + GetComboBoxSelectedIndex(ReserveSSL1).ToString() + ",1";
                // Only the ReserveSSL1 index is sent, with channel 1.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道1 Mqtt 备用服务器 SSL 设置失败 \r\n";
                }
            }
            catch (Exception err0)
            {
                // The method name is printed with the message, so this output can be told apart
                // from the main MQTT catch. Later steps in this helper are skipped, but the
                // calling method goes on.
                Printf("\r\n Socket1_SetReserveMqtt_Parmeter" + err0.Message.ToString());
            }
        }
        //--------------------------------------------------------------------------------
        //设置Socket2
        private void SetSocket2Handle()
        {
            //工作模式
            string value = "AT+DTUMODE=" + GetComboBoxSelectedIndex(workmode2).ToString() + ",2";
            // Channel 2 setup starts with three commands common to all work modes, then
            // SetSocket2_Register_Parmeter, then the mode method; none of these is wrapped in try.
            // The workmode2 index is the first field, so index 2 gives AT+DTUMODE=2,2.
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {
            }
            else
            {
                strError += " 通道2 工作模式 设置失败 \r\n";
            }
            //TCPModbus
            value = "AT+TCPMODBUS=" + Convert.ToInt32(GetCheckBoxChecked(TCPModbus2)).ToString() + ",2";
            // The TCPModbus2 check state is converted to a number, followed by channel 2.
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {
            }
            else
            {
                strError += " 通道2 TCPModbus 设置失败 \r\n";
            }
            //TCPHex
            value = "AT+TCPHEX=" + Convert.ToInt32(GetCheckBoxChecked(TCPHex2)).ToString() + ",2";
            // The TCPHex2 check state is converted the same way.
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {
            }
            else
            {
                strError += " 通道2 TCPHex 设置失败 \r\n";
            }
            // Heartbeat and registration packets are sent for every work mode, including index 0,
            // where no mode method follows.
            SetSocket2_Register_Parmeter();

            // workmode2 is read again here instead of reusing the value sent in AT+DTUMODE, so
            // both reads reflect the combo box at the moment each happens.
            switch (GetComboBoxSelectedIndex(workmode2))
            {
                // Index 0, and any index outside 1 to 6, sends nothing more.
                case 0:
                    {
                        break;
                    }
                case 1:
                    {
                        SetSocket2_DTU_Parmeter();
                        break;
                    }
                case 2:
                    {
                        SetSocket2_MQTT_Parmeter();
                        break;
                    }
                case 3:
                    {
                        SetSocket2_Cloud_Parmeter();
                        break;
                    }
                // Indexes 3 and 4 both call SetSocket2_Cloud_Parmeter, so the device receives the
                // same AT+DTUCLOUD fields for either. Only the AT+DTUMODE value sent earlier
                // differs.
                case 4:
                    {
                        SetSocket2_Cloud_Parmeter();
                        break;
                    }
                case 5:
                    {
                        SetSocket2_Http_Parmeter();
                        break;
                    }
                case 6:
                    {
                        SetSocket2_ALY_Parmeter();
                        break;
                    }

                default:
                    {
                        break;
                    }
            }

        }
        //设置通道2DTU
        private void SetSocket2_DTU_Parmeter()
        {
            // DTU mode sends the target address first, then the reserve address if the
            // ReserveMode2 index is 1, then AT+SECSERVER with all four flags.
            string value = "";
            //目标IP
            value = "AT+DSCADDR=2,\"" + GetComboBoxText(dtulinkmode2) + "\",\"" + MyHandle.ReturnVaildIpAddress(GetTextBoxText(targetip2)) + "\"," + GetTextBoxText(targetport2);
            // Channel 2 comes first, then the quoted dtulinkmode2 text, then the quoted address
            // returned by MyHandle.ReturnVaildIpAddress for the targetip2 text, then the unquoted
            // port text.
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {
            }
            else
            {
                strError += " 通道2 目标ip 设置失败 \r\n";
            }
            //备用 目标IP
            //发送切换备用服务器 设置参数
            if (GetComboBoxSelectedIndex(ReserveMode2) == 1)
            {
                // Same layout for the reserve target, from ReserveLinkMode2, ReserveIP2 and
                // ReservePort2. Its failure text matches the main target's, so strError does not
                // say which of the two failed.
                value = "AT+DSC2ADDR=2,\"" + GetComboBoxText(ReserveLinkMode2) + "\",\"" + MyHandle.ReturnVaildIpAddress(GetTextBoxText(ReserveIP2)) + "\"," + GetTextBoxText(ReservePort2);
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {
                }
                else
                {
                    strError += " 通道2 目标ip 设置失败 \r\n";
                }
            }
            // This is sent after the address commands whatever the ReserveMode2 index, so the
            // device gets all four reserve flags even when no reserve address was sent.
            value = "AT+SECSERVER=" + GetComboBoxSelectedIndex(ReserveMode1).ToString() + "," + GetComboBoxSelectedIndex(ReserveMode2).ToString() + "," + GetComboBoxSelectedIndex(ReserveMode3).ToString() + "," + GetComboBoxSelectedIndex(ReserveMode4).ToString();
            SerialPortWrite(value, true);
            // The result is checked with a timeout value of 1000 but has no else branch, so a
            // missing OK adds nothing to strError.
            if (AtCmdIsOK("OK", 1000) == true)
            {
            }

        }
        /// <summary>
        /// Sends the channel 2 heartbeat and registration packets. SetSocket2Handle calls this
        /// before choosing the mode method.
        /// </summary>
        private void SetSocket2_Register_Parmeter()
        {
            //心跳包 数据
            string value = "";
            value = "";
            // Fields are the unquoted interval text, heartformat2 as a number, the quoted
            // heartbeat content and channel 2. Text 60, unchecked and content hb give
            // AT+KEEPALIVE=60,0,"hb",2.
            value = "AT+KEEPALIVE=" + GetTextBoxText(hearttime2) + "," + Convert.ToInt32(GetCheckBoxChecked(heartformat2)).ToString() + ",\"" + GetTextBoxText(heart2) + "\",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {
            }
            else
            {
                strError += " 通道2 心跳 设置失败 \r\n";
            }
            //注册包
            value = "";
            // The registmode2 and registcontent2 indexes come first, then registformat2 as a
            // number, the quoted registdata2 text and channel 2.
            value = "AT+DTUID=" + GetComboBoxSelectedIndex(registmode2).ToString()
                 + "," + GetComboBoxSelectedIndex(registcontent2).ToString()
                 + "," + Convert.ToInt32(GetCheckBoxChecked(registformat2)).ToString()
                 + ",\"" + GetTextBoxText(registdata2)
                 + "\",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {
            }
            else
            {
                strError += " 通道2 注册包 设置失败 \r\n";
            }
        }
        //设置通道2 MQTT
        private void SetSocket2_MQTT_Parmeter()
        {

            // Same sequence as the channel 1 MQTT method, using the channel 2 controls and channel
            // number 2. It has no try block and no extra-subscription step, so an exception ends
            // the method and reaches SetSocket2Handle.
            string value;
            //备用服务器切换
            value = "AT+SECSERVER=" + GetComboBoxSelectedIndex(ReserveMode1).ToString() + "," + GetComboBoxSelectedIndex(ReserveMode2).ToString() + "," + GetComboBoxSelectedIndex(ReserveMode3).ToString() + "," + GetComboBoxSelectedIndex(ReserveMode4).ToString();
            SerialPortWrite(value, true);
            // There is no else branch, so a missing OK is not recorded.
            if (AtCmdIsOK("OK", 1000) == true)
            {
            }
            //IP
            value = "";
            // The host is quoted, the port is unquoted, and 2 names the channel; srv and 1883 give
            // AT+IPPORT="srv",1883,2.
            value = "AT+IPPORT=\"" + GetTextBoxText(MqttIP2) + "\"," + GetTextBoxText(MqttPort2) + ",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Mqtt服务器  设置失败 \r\n";
            }
            //Mqtt ClientID
            value = "";
            value = "AT+CLIENTID=\"" + GetTextBoxText(ClientID2) + "\",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Mqtt服务器  设置失败 \r\n";
            }
            //Mqtt用户名密码
            value = "";
            value = "AT+USERPWD=\"" + GetTextBoxText(mqttuserid2) + "\",\"" + GetTextBoxText(mqttpassword2) + "\",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Mqtt用户名密码  设置失败 \r\n";
            }
            //Mqtt推送
            value = "";
            // The pubSwitch2 index, quoted topic, PubQos2 index and Keepdialog2 as a number are
            // sent, followed by channel 2.
            value = "AT+AUTOPUB=" + GetComboBoxSelectedIndex(pubSwitch2).ToString() + ",\"" + GetTextBoxText(pubtxt2) + "\"," + GetComboBoxSelectedIndex(PubQos2).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog2)).ToString() + ",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Mqtt推送  设置失败 \r\n";

            }
            //Mqtt订阅
            value = "";
            value = "AT+AUTOSUB=" + GetComboBoxSelectedIndex(subSwitch2).ToString() + ",\"" + GetTextBoxText(Subtxt2) + "\"," + GetComboBoxSelectedIndex(SubQos2).ToString() + ",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Mqtt订阅  设置失败 \r\n";

            }
            //遗嘱消息
            value = "";
            value = "AT+WILL=\"" + GetTextBoxText(willtopic2) + "\",\"" + GetTextBoxText(willmessage2) + "\"," + GetComboBoxSelectedIndex(willqos2).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(KeepwillEn2)).ToString() + ",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 遗嘱 设置失败 \r\n";
            }
            //清除回话
            value = "";
            value = "AT+CLEANSESSION=" + Convert.ToInt32(GetCheckBoxChecked(cleardialog2)).ToString() + ",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 清除回话 设置失败 \r\n";
            }
            //Mqtt心跳
            value = "";
            // The Mqttheart2 text is sent as typed, unquoted.
            value = "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart2) + ",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Mqtt心跳 设置失败 \r\n";
            }
            //SSL
            value = "";
            value = "AT+MQTTSSL=" + GetComboBoxSelectedIndex(SSLConnect2).ToString() + ",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 SSL 设置失败 \r\n";
            }
            //黑名单
            value = "AT+BLOCKINFO=" + GetComboBoxSelectedIndex(CloseSubtopic1).ToString() + "," + GetComboBoxSelectedIndex(CloseSubtopic2).ToString() + "," + GetComboBoxSelectedIndex(CloseSubtopic3).ToString() + "," + GetComboBoxSelectedIndex(CloseSubtopic4).ToString();
            // This is built from CloseSubtopic1 to CloseSubtopic4, the same controls as channel
            // 1's step, so both channels send identical values.
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 BLOCKINFO 设置失败 \r\n";
            }
            // Returns at once unless the ReserveMode2 index is 1, and catches its own exceptions,
            // so the version-gated steps below still run.
            Socket2_SetReserveMqtt_Parmeter();
            // Same gate as channel 1: the next three commands are sent only when versionNumber is
            // greater than 369.
            if (versionNumber > 369)
            {
                value = "AT+SECONDAUTOPUB=" + GetComboBoxSelectedIndex(secondPubSwitch2).ToString() + ",\"" + GetTextBoxText(secondePubTopic2) + "\",2";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 第二推送主题 设置失败 \r\n";
                }
                // Channel 2 and topic slot 1, then the sendTopicEn2 index and the quoted
                // sendTopic1Split2 text.
                value = "AT+MQTTPUBID=2,1," + GetComboBoxSelectedIndex(sendTopicEn2).ToString() + ",\"" + GetTextBoxText(sendTopic1Split2) + "\"";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 第一主题区分协议 设置失败 \r\n";
                }
                // Topic slot 2, taking sendTopic2En2 and sendTopic2Split2.
                value = "AT+MQTTPUBID=2,2," + GetComboBoxSelectedIndex(sendTopic2En2).ToString() + ",\"" + GetTextBoxText(sendTopic2Split2) + "\"";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 第二主题区分协议 设置失败 \r\n";
                }
            }
        }
        //设置通道2 云
        private void SetSocket2_Cloud_Parmeter()
        {
            //dtucloud
            string value = "";
            value = "";
            // This is reached for both work mode indexes 3 and 4. The Dtucloud2 index, quoted
            // account, quoted password and channel 2 make up the command.
            value = "AT+DTUCLOUD=" + GetComboBoxSelectedIndex(Dtucloud2).ToString() + ",\"" + GetTextBoxText(DtuCloudaccount2) + "\",\"" + GetTextBoxText(DtuCloudPassword2) + "\",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 云 设置失败 \r\n";

            }
        }
        //设置通道2 ALY
        private void SetSocket2_ALY_Parmeter()
        {
            // Same five steps as the channel 1 version, using the channel 2 controls. An exception
            // leaves the method uncaught.
            string value = "";
            //阿里云推送
            value = "";
            value = "AT+AUTOPUB=" + GetComboBoxSelectedIndex(pubSwitch2).ToString() + ",\"" + GetTextBoxText(pubtxt2) + "\"," + GetComboBoxSelectedIndex(PubQos2).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog2)).ToString() + ",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Mqtt推送  设置失败 \r\n";

            }
            //阿里云订阅
            value = "";
            value = "AT+AUTOSUB=" + GetComboBoxSelectedIndex(subSwitch2).ToString() + ",\"" + GetTextBoxText(Subtxt2) + "\"," + GetComboBoxSelectedIndex(SubQos2).ToString() + ",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Mqtt订阅  设置失败 \r\n";

            }
            //AT+ALYMQTT
            value = "";
            // The ALYStateModeSelected2 index comes first, then the quoted product key, device
            // secret and device name, then channel 2.
            value = "AT+ALYMQTT=" + GetComboBoxSelectedIndex(ALYStateModeSelected2).ToString() + ",\"" + GetTextBoxText(ALYProductKey2) + "\",\"" + GetTextBoxText(ALYDeviceSecret2) + "\",\"" + GetTextBoxText(ALYDeviceName2) + "\",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 阿里云直连 设置失败 \r\n";
            }
            //Region ID 设置
            value = "";
            // The region text is quoted; an empty box gives AT+ALYREGIONID="",2.
            value = "AT+ALYREGIONID=\"" + GetTextBoxText(RegionID2) + "\",2";
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Region ID 设置失败 \r\n";
            }
            //服务器设置
            value = "";
            // Only index 1 of ALYServerMode2 sends the user host from MqttIP2_1. Every other index
            // sends an empty host with port 1883.
            if (GetComboBoxSelectedIndex(ALYServerMode2) == 1)
            {
                value = "AT+IPPORT=\"" + GetTextBoxText(MqttIP2_1) + "\"," + GetTextBoxText(MqttPort2_1) + ",2";
            }
            else
            {
                value = "AT+IPPORT=\"\",1883,2";
            }
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 Mqtt服务器  设置失败 \r\n";
            }
        }
        //设置通道2 Http
        private void SetSocket2_Http_Parmeter()
        {
            // Three commands are sent for channel 2: mode, URL and head content, each recorded in
            // strError on failure.
            string value = "";
            //HTTP模式
            value = "";
            // Channel 2 comes first, then the HTTPMode2, HTTPHeadMode2 and HTTPReconnectMode2
            // indexes. Indexes 1, 0, 1 give AT+HTTPEN=2,1,0,1.
            value = "AT+HTTPEN=2," + GetComboBoxSelectedIndex(HTTPMode2).ToString() + "," + GetComboBoxSelectedIndex(HTTPHeadMode2).ToString() + "," + GetComboBoxSelectedIndex(HTTPReconnectMode2).ToString();
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 HTTP模式  设置失败 \r\n";

            }
            //URL
            value = "";
            // The URL is appended unquoted, as typed.
            value = "AT+HTTPURL=2," + GetTextBoxText(HTTPURL2);
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 HTTP URL  设置失败 \r\n";
            }
            //头内容
            value = "";
            // The head content is appended unquoted, as typed.
            value = "AT+HTTPHEAD=2," + GetTextBoxText(HTTPHeadInformation2);
            SerialPortWrite(value, true);
            if (AtCmdIsOK("OK", 1500) == true)
            {

            }
            else
            {
                strError += " 通道2 HTTP头内容  设置失败 \r\n";
            }
        }

        /// <summary>
        /// Channel 2 counterpart of the reserve helper. It reads the channel 2 reserve controls and
        /// ends each command with 2.
        /// </summary>
        private void Socket2_SetReserveMqtt_Parmeter()
        {
            try
            {
                // Only index 1 of ReserveMode2 continues; any other index returns before anything
                // is sent.
                if (GetComboBoxSelectedIndex(ReserveMode2) != 1) return;//非备用服务器模式下 退出设置
                //IP
                string value = "AT+IP2PORT=\"" + GetTextBoxText(RMqttip2) + "\"," + GetTextBoxText(RMqttPort2) + ",2";
                // The first check uses a timeout value of 1000; the rest use 1500.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1000) == true)
                {

                }
                else
                {
                    strError += " 通道2 Mqtt备用服务器  设置失败 \r\n";

                }
                //Mqtt ClientID
                value = "AT+CLIENT2ID=\"" + GetTextBoxText(RMqttClientId2) + "\",2";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 Mqtt备用服务器 ClientId  设置失败 \r\n";

                }
                //Mqtt用户名密码
                value = "AT+USER2PWD=\"" + GetTextBoxText(RMqttAccount2) + "\",\"" + GetTextBoxText(RMqttPassword2) + "\",2";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 Mqtt 备用服务器 用户名密码  设置失败 \r\n";

                }
                //Mqtt订阅
                value = "AT+AUTOSUB2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox4)).ToString() + ",\"" + GetTextBoxText(RMqttSub2) + "\"," + GetComboBoxSelectedIndex(RMSubQos2).ToString() + ",2";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 Mqtt 备用服务器 订阅主题  设置失败 \r\n";
                }
                //Mqtt推送
                value = "AT+AUTOPUB2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox6)).ToString() + ",\"" + GetTextBoxText(RMqttPub2) + "\"," + GetComboBoxSelectedIndex(RMPubQos2).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(RKeepLog2)).ToString() + ",2";
                // checkBox6 gives the enable flag and RKeepLog2 gives the fourth field.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 Mqtt 备用服务器 推送主题 设置失败 \r\n";

                }
                //遗嘱内容
                value = "AT+WILL2=\"" + GetTextBoxText(RWillTopic2) + "\",\"" + GetTextBoxText(RWillInformation2) + "\"," + GetComboBoxSelectedIndex(RWillQos2).ToString() + "," + Convert.ToInt32(GetCheckBoxChecked(RKWill2)).ToString() + ",2";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 Mqtt 备用服务器 遗嘱 设置失败 \r\n";

                }
                //清除回话
                value = "AT+CLEANSESSION2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox2)).ToString() + ",2";
                // checkBox2 supplies the clean-session flag.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 Mqtt 备用服务器 清除回话 设置失败 \r\n";

                }
                //Mqtt心跳
                value = "AT+MQTT2KEEP=" + GetTextBoxText(RMqttHeart2) + ",2";
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 Mqtt 备用服务器 Mqtt心跳 设置失败 \r\n";

                }
                //SSL
                value = "AT+MQTT2SSL=" + GetComboBoxSelectedIndex(ReserveSSL2).ToString() + ",2";
                // Only the ReserveSSL2 index is sent, with channel 2.
                SerialPortWrite(value, true);
                if (AtCmdIsOK("OK", 1500) == true)
                {

                }
                else
                {
                    strError += " 通道2 Mqtt 备用服务器 SSL 设置失败 \r\n";
                }
            }
            catch (Exception err0)
            {
                // The method name and message are printed, and the remaining reserve steps are
                // skipped. SetSocket2_MQTT_Parmeter then continues with its version-gated steps.
                Printf("\r\n Socket2_SetReserveMqtt_Parmeter" + err0.Message.ToString());
            }
        }

    }
}
