/*
 * Pushes the channel 3 and channel 4 settings entered on the form to a device over the serial port
 * as AT commands, sent one at a time. Each command string is built from form controls, written
 * with SerialPortWrite, and then checked with AtCmdIsOK for an "OK" reply. When a check fails, a
 * channel-tagged line is appended to the shared strError string and the method carries on, so
 * later commands are still sent. SetSocket3Handle and SetSocket4Handle are the entry points. Each
 * sends the base flags, then the heartbeat and registration packet, then branches on the channel's
 * work mode to one mode-specific method. The channel number goes either as the last argument or as
 * the first; commands such as AT+SECSERVER and AT+BLOCKINFO instead carry values for all four
 * channels at once.
 */
using System;
using MyConvertSpace;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;



namespace TALVEBEX
{
	public partial class LTE362: NormalFromClass
	{
		
        #region  TCP3 handle
        /// <summary>
        /// Entry point for channel 3. It sends the work mode, Modbus flag and hex flag, then the
        /// register settings, then one mode-specific group. Work mode index 0 stops after the
        /// register settings. Indexes 3 and 4 both go to the cloud method. An index with no case
        /// sends nothing further.
        /// </summary>
        private void SetSocket3Handle()
        {
            String str;
            str = "";


            // The combo box index is sent as the mode number. For example, index 2 (the MQTT
            // branch below) gives "AT+DTUMODE=2,3".
            str = "AT+DTUMODE=" + GetComboBoxSelectedIndex(workmode3) + ",3";
            SerialPortWrite(str, true);
            // The success branch is empty on purpose: only failures are recorded, as text in
            // strError, so callers can report every failed step at once.
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道3 工作模式 设置失败 \r\n";
            }
            str = "";
            // Convert.ToInt32 turns the checkbox's true/false state into 1 or 0, so a checked box
            // gives "AT+TCPMODBUS=1,3".
            str = "AT+TCPMODBUS=" + Convert.ToInt32(GetCheckBoxChecked(TCPModbus3)) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道3 TCPModbus 设置失败 \r\n";
            }
            str = "";
            str = "AT+TCPHEX=" + Convert.ToInt32(GetCheckBoxChecked(TCPHex3)) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道3 TCPHex 设置失败 \r\n";
            }
            // The heartbeat and registration packet are sent for every work mode, including index
            // 0, and always before any mode-specific commands.
            SetSocket3_Register_Parmeter();

            // The combo box is read again here rather than reusing the value sent above, so the
            // branch follows whatever the control shows at this moment.
            switch (GetComboBoxSelectedIndex(workmode3))
            {

                case 0:

                    break;

                case 1:

                    SetSocket3_DTU_Parmeter();

                    break;

                case 2:

                    SetSocket3_MQTT_Parmeter();
                    break;

                case 3:

                    SetSocket3_Cloud_Parmeter();

                    break;
                // Work mode 4 reuses the same cloud method as mode 3, so both send AT+DTUCLOUD
                // with the same channel 3 account fields.
                case 4:
                    SetSocket3_Cloud_Parmeter();
                    break;
                case 5:

                    SetSocket3_Http_Parmeter();
                    break;
                case 6:

                    SetSocket3_ALY_Parmeter();

                    break;
            }
        }


        /// <summary>
        /// DTU mode for channel 3: sends the primary target address, an optional backup address,
        /// and then the four-channel reserve switch line.
        /// </summary>
        private void SetSocket3_DTU_Parmeter()
        {
            // Here the channel comes first ("AT+DSCADDR=3,...") and the port goes last without
            // quotes. The link mode is sent as the combo box text, not its index. The address text
            // passes through MyHandle.ReturnVaildIpAddress before it is inserted.
            string str = "AT+DSCADDR=3,\"" + GetComboBoxText(dtulinkmode3) + "\",\"" + MyHandle.ReturnVaildIpAddress(GetTextBoxText(targetip3)) + "\"," + GetTextBoxText(targetport3);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 目标ip 设置失败 \r\n";
            }
            // The backup address is sent only when ReserveMode3 is at index 1; at any other index
            // no AT+DSC2ADDR goes out for this channel.
            if (GetComboBoxSelectedIndex(ReserveMode3) == 1)
            {
                str = "AT+DSC2ADDR=3,\"" + GetComboBoxText(ReserveLinkMode3) + "\",\"" + MyHandle.ReturnVaildIpAddress(GetTextBoxText(ReserveIP3)) + "\"," + GetTextBoxText(ReservePort3);
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    // This failure appends the same text as the primary address failure, so
                    // strError alone does not show which of the two was refused.
                    strError += " 通道3 目标ip 设置失败 \r\n";
                }
            }

            // One line carries the reserve mode index of all four channels in order 1 to 4, with
            // no channel suffix. For indexes 0,0,1,0 it sends "AT+SECSERVER=0,0,1,0". Setting up
            // any channel in DTU or MQTT mode resends the same four values.
            str = "AT+SECSERVER=" + GetComboBoxSelectedIndex(ReserveMode1) + "," + GetComboBoxSelectedIndex(ReserveMode2) + "," + GetComboBoxSelectedIndex(ReserveMode3) + "," + GetComboBoxSelectedIndex(ReserveMode4);
            SerialPortWrite(str, true);
            // The reply is checked with a limit of 1000 instead of 1500, and a failure adds
            // nothing to strError.
            if (AtCmdIsOK("OK", 1000))
            {

            }
            else
            {

            }
        }

        /// <summary>
        /// Sends the heartbeat and the registration packet for channel 3; SetSocket3Handle calls it
        /// before the mode switch.
        /// </summary>
        private void SetSocket3_Register_Parmeter()
        {
            String str;
            str = "";


            // Fields in order: interval text, format flag, heartbeat content in quotes, then the
            // channel. For example, "60", checked, "ping" gives AT+KEEPALIVE=60,1,"ping",3. Text
            // boxes go in as typed, with nothing escaped.
            str = "AT+KEEPALIVE=" + GetTextBoxText(hearttime3) + "," + Convert.ToInt32(GetCheckBoxChecked(heartformat3)) + ",\"" + GetTextBoxText(heart3) + "\",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道3 心跳 设置失败 \r\n";
            }
            str = "";
            // Fields in order: registration mode index, content index, format flag (1 or 0), then
            // the quoted registration data and the channel.
            str = "AT+DTUID=" + GetComboBoxSelectedIndex(registmode3) + "," + GetComboBoxSelectedIndex(registcontent3) + "," + Convert.ToInt32(GetCheckBoxChecked(registformat3)) + ",\"" + GetTextBoxText(registdata3) + "\",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道3 注册包 设置失败 \r\n";
            }
        }

        /// <summary>
        /// MQTT mode for channel 3. It sends the reserve switch line, server, client id,
        /// credentials, subscribe, publish, will, clean session, keepalive, SSL and block line, in
        /// that order. It then calls the backup server setup and, on newer firmware, the extra
        /// topic commands.
        /// </summary>
        private void SetSocket3_MQTT_Parmeter()
        {

            // This is the same four-channel reserve line as in DTU mode. It is sent first here,
            // and its failure is also left out of strError.
            string str = "AT+SECSERVER=" + GetComboBoxSelectedIndex(ReserveMode1) + "," + GetComboBoxSelectedIndex(ReserveMode2) + "," + GetComboBoxSelectedIndex(ReserveMode3) + "," + GetComboBoxSelectedIndex(ReserveMode4);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1000))
            {

            }
            else
            {

            }



            // The host is quoted and the port is not. For example, host text "h" and port "1883"
            // give AT+IPPORT="h",1883,3.
            str = "AT+IPPORT=\"" + GetTextBoxText(MqttIP3) + "\"," + GetTextBoxText(MqttPort3) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 Mqtt服务器  设置失败 \r\n";
            }

            str = "AT+CLIENTID=\"" + GetTextBoxText(ClientID3) + "\",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                // A client id failure appends the same server failure text as the line above.
                strError += " 通道3 Mqtt服务器  设置失败 \r\n";
            }

            str = "AT+USERPWD=\"" + GetTextBoxText(mqttuserid3) + "\",\"" + GetTextBoxText(mqttpassword3) + "\",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 Mqtt用户名密码  设置失败 \r\n";
            }

            // Subscribe switch index, quoted topic, QoS index, channel.
            str = "AT+AUTOSUB=" + GetComboBoxSelectedIndex(subSwitch3) + ",\"" + GetTextBoxText(Subtxt3) + "\"," + GetComboBoxSelectedIndex(SubQos3) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 Mqtt订阅  设置失败 \r\n";
            }
            // Publish has one more field than subscribe: the Keepdialog3 checkbox, sent as 1 or 0
            // before the channel.
            str = "AT+AUTOPUB=" + GetComboBoxSelectedIndex(pubSwitch3) + ",\"" + GetTextBoxText(pubtxt3) + "\"," + GetComboBoxSelectedIndex(PubQos3) + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog3)) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 Mqtt推送  设置失败 \r\n";
            }

            str = "";
            // Will topic and message are quoted, followed by the QoS index and the KeepwillEn3
            // flag.
            str = "AT+WILL=\"" + GetTextBoxText(willtopic3) + "\",\"" + GetTextBoxText(willmessage3) + "\"," + GetComboBoxSelectedIndex(willqos3) + "," + Convert.ToInt32(GetCheckBoxChecked(KeepwillEn3)) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 遗嘱 设置失败 \r\n";
            }

            // The cleardialog3 checkbox becomes 1 or 0 for the clean session setting.
            str = "AT+CLEANSESSION=" + Convert.ToInt32(GetCheckBoxChecked(cleardialog3)) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 清除回话 设置失败 \r\n";
            }
            // The keepalive text is inserted unquoted, as typed.
            str = "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart3) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 Mqtt心跳 设置失败 \r\n";
            }
            // The SSL setting is the SSLConnect3 combo box index.
            str = "AT+MQTTSSL=" + GetComboBoxSelectedIndex(SSLConnect3) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 SSL 设置失败 \r\n";
            }

            // One line with the CloseSubtopic index of each of the four channels and no channel
            // suffix. A failure is still tagged as channel 3 because this method sent it.
            str = "AT+BLOCKINFO=" + GetComboBoxSelectedIndex(CloseSubtopic1) + "," + GetComboBoxSelectedIndex(CloseSubtopic2) + "," + GetComboBoxSelectedIndex(CloseSubtopic3) + "," + GetComboBoxSelectedIndex(CloseSubtopic4);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 BLOCKINFO 设置失败 \r\n";
            }


            //备用MQTT服务器
            Socket3_SetReserveMqtt_Parmeter();

            // These three commands are sent only when versionNumber is above 369. At 369 they are
            // skipped; at 370 they are sent.
            if (versionNumber > 369)
            {
                // The second publish topic takes the switch index and the quoted topic; it has no
                // QoS field.
                str = "AT+SECONDAUTOPUB=" + GetComboBoxSelectedIndex(secondPubSwitch3) + ",\"" + GetTextBoxText(secondePubTopic3) + "\",3";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 第二推送主题 设置失败 \r\n";
                }
                // In MQTTPUBID the channel comes first, then the topic slot (1 here, 2 below),
                // then the enable index and the quoted split text, with no trailing channel.
                str = "AT+MQTTPUBID=3,1," + GetComboBoxSelectedIndex(sendTopicEn3) + ",\"" + GetTextBoxText(sendTopic1Split3) + "\"";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 第一主题区分协议 设置失败 \r\n";
                }
                str = "AT+MQTTPUBID=3,2," + GetComboBoxSelectedIndex(sendTopic2En3) + ",\"" + GetTextBoxText(sendTopic2Split3) + "\"";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 第二主题区分协议 设置失败 \r\n";
                }
            }
        }




        /// <summary>
        /// Cloud mode for channel 3, used by work modes 3 and 4. It sends one command: the
        /// Dtucloud3 index plus the quoted account and password.
        /// </summary>
        private void SetSocket3_Cloud_Parmeter() //云 talvebex
        {
            String str;
            str = "";

            str = "AT+DTUCLOUD=" + GetComboBoxSelectedIndex(Dtucloud3) + ",\"" + GetTextBoxText(DtuCloudaccount3) + "\",\"" + GetTextBoxText(DtuCloudPassword3) + "\",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 云 设置失败 \r\n";
            }

        }

        /// <summary>
        /// ALY mode for channel 3. It reuses the MQTT subscribe and publish controls, then sends
        /// the ALYMQTT credentials, the region id, and a server address chosen by ALYServerMode3.
        /// </summary>
        private void SetSocket3_ALY_Parmeter() //talvebex 阿里云
        {
            String str;
            str = "";

            // Built exactly as the subscribe line in MQTT mode, from the same channel 3 controls.
            str = "AT+AUTOSUB=" + GetComboBoxSelectedIndex(subSwitch3) + ",\"" + GetTextBoxText(Subtxt3) + "\"," + GetComboBoxSelectedIndex(SubQos3) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 Mqtt订阅  设置失败 \r\n";
            }
            str = "";
            str = "AT+AUTOPUB=" + GetComboBoxSelectedIndex(pubSwitch3) + ",\"" + GetTextBoxText(pubtxt3) + "\"," + GetComboBoxSelectedIndex(PubQos3) + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog3)) + ",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 Mqtt推送  设置失败 \r\n";
            }
            str = "";

            // Fields in order: state mode index, then the quoted product key, device secret and
            // device name, then the channel.
            str = "AT+ALYMQTT=" + GetComboBoxSelectedIndex(ALYStateModeSelected3) + ",\"" + GetTextBoxText(ALYProductKey3) + "\",\"" + GetTextBoxText(ALYDeviceSecret3) + "\",\"" + GetTextBoxText(ALYDeviceName3) + "\",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 阿里云直连 设置失败 \r\n";
            }

            str = "";
            str = "AT+ALYREGIONID=\"" + GetTextBoxText(RegionID3) + "\",3";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 Region ID 设置失败 \r\n";
            }

            // At server mode index 1 the host and port come from MqttIP3_1 and MqttPort3_1. At any
            // other index a fixed command is built instead.
            if (GetComboBoxSelectedIndex(ALYServerMode3) == 1)
            {


                str = "AT+IPPORT=\"" + GetTextBoxText(MqttIP3_1) + "\"," + GetTextBoxText(MqttPort3_1) + ",3";
            }
            else
            {


                // Fixed command with an empty quoted host and port 1883, sent whenever the custom
                // server is not selected.
                str = "AT+IPPORT=\"\",1883,3";
            }
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 Mqtt服务器  设置失败 \r\n";
            }
        }

        /// <summary>
        /// HTTP mode for channel 3: mode flags, then URL, then header content.
        /// </summary>
        private void SetSocket3_Http_Parmeter() //Talvebex Http
        {
            String str;
            str = "";

            // The channel comes first, followed by the HTTP mode, header mode and reconnect mode
            // indexes.
            str = "AT+HTTPEN=3," + GetComboBoxSelectedIndex(HTTPMode3) + "," + GetComboBoxSelectedIndex(HTTPHeadMode3) + "," + GetComboBoxSelectedIndex(HTTPReconnectMode3);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 HTTP模式  设置失败 \r\n";
            }

            str = "";
            // The URL is appended unquoted after "3,", exactly as typed.
            str = "AT+HTTPURL=3," + GetTextBoxText(HTTPURL3);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 HTTP URL  设置失败 \r\n";
            }

            str = "";
            // The header text is appended unquoted after "3,", like the URL.
            str = "AT+HTTPHEAD=3," + GetTextBoxText(HTTPHeadInformation3);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道3 HTTP头内容  设置失败 \r\n";
            }
        }

        /*******     Socket3备用mqtt配置   ***********/
        private void Socket3_SetReserveMqtt_Parmeter()
        {
            // An exception from any step lands in the catch below. It is printed rather than added
            // to strError, and the remaining commands in this method are skipped.
            try
            {
                string str;

                // Backup MQTT settings are sent only when ReserveMode3 is at index 1. The same
                // index gates DSC2ADDR in DTU mode.
                if (GetComboBoxSelectedIndex(ReserveMode3) != 1)
                {
                    return;
                }


                // Same layout as AT+IPPORT, using the backup host and port fields.
                str = "AT+IP2PORT=\"" + GetTextBoxText(RMqttip3) + "\"," + GetTextBoxText(RMqttPort3) + ",3";
                SerialPortWrite(str, true);
                // This check uses a limit of 1000; every later check in this method uses 1500.
                if (AtCmdIsOK("OK", 1000))
                {

                }
                else
                {
                    strError += " 通道3 Mqtt备用服务器  设置失败 \r\n";
                }

                str = "AT+CLIENT2ID=\"" + GetTextBoxText(RMqttClientId3) + "\",3";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 Mqtt备用服务器 ClientId  设置失败 \r\n";
                }

                str = "AT+USER2PWD=\"" + GetTextBoxText(RMqttAccount3) + "\",\"" + GetTextBoxText(RMqttPassword3) + "\",3";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 Mqtt 备用服务器 用户名密码  设置失败 \r\n";
                }

                // Here the subscribe switch is checkBox8 sent as 1 or 0, while the primary
                // AT+AUTOSUB sends a combo box index.
                str = "AT+AUTOSUB2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox8)) + ",\"" + GetTextBoxText(RMqttSub3) + "\"," + GetComboBoxSelectedIndex(RMSubQos3) + ",3";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 Mqtt 备用服务器 订阅主题  设置失败 \r\n";
                }
                // The publish switch comes from checkBox9, and the RKeepLog3 checkbox fills the
                // fourth field that Keepdialog3 fills on the primary server.
                str = "AT+AUTOPUB2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox9)) + ",\"" + GetTextBoxText(RMqttPub3) + "\"," + GetComboBoxSelectedIndex(RMPubQos3) + "," + Convert.ToInt32(GetCheckBoxChecked(RKeepLog3)) + ",3";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 Mqtt 备用服务器 推送主题 设置失败 \r\n";
                }

                // Same field order as AT+WILL: quoted topic and message, QoS index, the RKWill3
                // flag, then the channel.
                str = "AT+WILL2=\"" + GetTextBoxText(RWillTopic3) + "\",\"" + GetTextBoxText(RWillInformation3) + "\"," + GetComboBoxSelectedIndex(RWillQos3) + "," + Convert.ToInt32(GetCheckBoxChecked(RKWill3)) + ",3";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 Mqtt 备用服务器 遗嘱 设置失败 \r\n";
                }

                // checkBox7 supplies the clean session flag for the backup server.
                str = "AT+CLEANSESSION2=" + Convert.ToInt32(GetCheckBoxChecked(checkBox7)) + ",3";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 Mqtt 备用服务器 清除回话 设置失败 \r\n";
                }
                // The backup keepalive text is sent unquoted, as typed.
                str = "AT+MQTT2KEEP=" + GetTextBoxText(RMqttHeart3) + ",3";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 Mqtt 备用服务器 Mqtt心跳 设置失败 \r\n";
                }
                // The backup SSL setting is the ReserveSSL3 combo box index.
                str = "AT+MQTT2SSL=" + GetComboBoxSelectedIndex(ReserveSSL3) + ",3";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道3 Mqtt 备用服务器 SSL 设置失败 \r\n";
                }
            }

            catch (Exception ex1)
            {
                // The message is prefixed with the method name so the printed log shows where the
                // exception came from.
                Printf("\r\n Socket3_SetReserveMqtt_Parmeter" + ex1.Message.ToString());
            }

        }

        #endregion


        #region  TCP4 handle

        /// <summary>
        /// Entry point for channel 4. It has the same sequence and mode dispatch as
        /// SetSocket3Handle, with every control and channel argument switched to 4.
        /// </summary>
        private void SetSocket4Handle()
        {
            String str;
            str = "";


            // For example, index 1 (the DTU branch) gives "AT+DTUMODE=1,4".
            str = "AT+DTUMODE=" + GetComboBoxSelectedIndex(workmode4) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道4 工作模式 设置失败 \r\n";
            }
            str = "";
            str = "AT+TCPMODBUS=" + Convert.ToInt32(GetCheckBoxChecked(TCPModbus4)) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道4 TCPModbus 设置失败 \r\n";
            }
            str = "";
            str = "AT+TCPHEX=" + Convert.ToInt32(GetCheckBoxChecked(TCPHex4)) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道4 TCPHex 设置失败 \r\n";
            }
            // As for channel 3, heartbeat and registration go out for every work mode before the
            // switch.
            SetSocket4_Register_Parmeter();

            switch (GetComboBoxSelectedIndex(workmode4))
            {

                case 0:

                    break;

                case 1:

                    SetSocket4_DTU_Parmeter();

                    break;

                case 2:

                    SetSocket4_MQTT_Parmeter();
                    break;

                case 3:

                    SetSocket4_Cloud_Parmeter();


                    break;

                case 4:
                    // Work mode 4 sends the same cloud command as mode 3 for this channel.
                    SetSocket4_Cloud_Parmeter();
                    break;
                case 5:

                    SetSocket4_Http_Parmeter();
                    break;
                case 6:

                    SetSocket4_ALY_Parmeter();

                    break;
            }
        }


        /// <summary>
        /// DTU mode for channel 4: primary address, the backup address when ReserveMode4 is at
        /// index 1, then the four-channel reserve line.
        /// </summary>
        private void SetSocket4_DTU_Parmeter()
        {
            String str;
            str = "";


            // The channel is the first argument, and the address text passes through
            // MyHandle.ReturnVaildIpAddress as for channel 3.
            str = "AT+DSCADDR=4,\"" + GetComboBoxText(dtulinkmode4) + "\",\"" + MyHandle.ReturnVaildIpAddress(GetTextBoxText(targetip4)) + "\"," + GetTextBoxText(targetport4);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 目标ip 设置失败 \r\n";
            }
            if (GetComboBoxSelectedIndex(ReserveMode4) == 1)
            {
                str = "AT+DSC2ADDR=4,\"" + GetComboBoxText(ReserveLinkMode4) + "\",\"" + MyHandle.ReturnVaildIpAddress(GetTextBoxText(ReserveIP4)) + "\"," + GetTextBoxText(ReservePort4);
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道4 目标ip 设置失败 \r\n";
                }
            }

            // This is the same four-channel line that channel 3 sends. When both channels are in
            // DTU or MQTT mode, it is sent twice with identical values.
            str = "AT+SECSERVER=" + GetComboBoxSelectedIndex(ReserveMode1) + "," + GetComboBoxSelectedIndex(ReserveMode2) + "," + GetComboBoxSelectedIndex(ReserveMode3) + "," + GetComboBoxSelectedIndex(ReserveMode4);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1000))
            {

            }
            else
            {

            }
        }

        /// <summary>
        /// Heartbeat and registration packet for channel 4, with the same field layout as the
        /// channel 3 version.
        /// </summary>
        private void SetSocket4_Register_Parmeter()
        {
            String str;
            str = "";


            str = "AT+KEEPALIVE=" + GetTextBoxText(hearttime4) + "," + Convert.ToInt32(GetCheckBoxChecked(heartformat4)) + ",\"" + GetTextBoxText(heart4) + "\",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道4 心跳 设置失败 \r\n";
            }
            str = "";
            str = "AT+DTUID=" + GetComboBoxSelectedIndex(registmode4) + "," + GetComboBoxSelectedIndex(registcontent4) + "," + Convert.ToInt32(GetCheckBoxChecked(registformat4)) + ",\"" + GetTextBoxText(registdata4) + "\",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {
            }
            else
            {
                strError += " 通道4 注册包 设置失败 \r\n";
            }
        }

        /// <summary>
        /// MQTT mode for channel 4. The steps are the same as for channel 3, except that publish is
        /// sent before subscribe here.
        /// </summary>
        private void SetSocket4_MQTT_Parmeter()
        {
            string str = "AT+SECSERVER=" + GetComboBoxSelectedIndex(ReserveMode1) + "," + GetComboBoxSelectedIndex(ReserveMode2) + "," + GetComboBoxSelectedIndex(ReserveMode3) + "," + GetComboBoxSelectedIndex(ReserveMode4);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1000))
            {

            }
            else
            {

            }


            // The host is quoted, the port is not, and the channel goes last.
            str = "AT+IPPORT=\"" + GetTextBoxText(MqttIP4) + "\"," + GetTextBoxText(MqttPort4) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Mqtt服务器  设置失败 \r\n";
            }
            str = "";
            str = "AT+CLIENTID=\"" + GetTextBoxText(ClientID4) + "\",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Mqtt服务器  设置失败 \r\n";
            }
            str = "";
            str = "AT+USERPWD=\"" + GetTextBoxText(mqttuserid4) + "\",\"" + GetTextBoxText(mqttpassword4) + "\",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Mqtt用户名密码  设置失败 \r\n";
            }
            str = "";
            // The publish line comes before the subscribe line in this method, the reverse of the
            // channel 3 order.
            str = "AT+AUTOPUB=" + GetComboBoxSelectedIndex(pubSwitch4) + ",\"" + GetTextBoxText(pubtxt4) + "\"," + GetComboBoxSelectedIndex(PubQos4) + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog4)) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Mqtt推送  设置失败 \r\n";
            }
            str = "";
            str = "AT+AUTOSUB=" + GetComboBoxSelectedIndex(subSwitch4) + ",\"" + GetTextBoxText(Subtxt4) + "\"," + GetComboBoxSelectedIndex(SubQos4) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Mqtt订阅  设置失败 \r\n";
            }

            str = "";
            str = "AT+WILL=\"" + GetTextBoxText(willtopic4) + "\",\"" + GetTextBoxText(willmessage4) + "\"," + GetComboBoxSelectedIndex(willqos4) + "," + Convert.ToInt32(GetCheckBoxChecked(KeepwillEn4)) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 遗嘱 设置失败 \r\n";
            }

            str = "";
            str = "AT+CLEANSESSION=" + Convert.ToInt32(GetCheckBoxChecked(cleardialog4)) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 清除回话 设置失败 \r\n";
            }

            str = "";
            str = "AT+MQTTKEEP=" + GetTextBoxText(Mqttheart4) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Mqtt心跳 设置失败 \r\n";
            }
            str = "";
            str = "AT+MQTTSSL=" + GetComboBoxSelectedIndex(SSLConnect4) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 SSL 设置失败 \r\n";
            }
            str = "";
            // The same four-channel block line as in channel 3; the failure text names channel 4.
            str = "AT+BLOCKINFO=" + GetComboBoxSelectedIndex(CloseSubtopic1) + "," + GetComboBoxSelectedIndex(CloseSubtopic2) + "," + GetComboBoxSelectedIndex(CloseSubtopic3) + "," + GetComboBoxSelectedIndex(CloseSubtopic4);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 BLOCKINFO 设置失败 \r\n";
            }
            //备用MQTT服务器
            Socket4_SetReserveMqtt_Parmeter();
            // The extra topic commands go out only when versionNumber is above 369, as for channel
            // 3.
            if (versionNumber > 369)
            {
                str = "AT+SECONDAUTOPUB=" + GetComboBoxSelectedIndex(secondPubSwitch4) + ",\"" + GetTextBoxText(secondePubTopic4) + "\",4";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道4 第二推送主题 设置失败 \r\n";
                }
                // The channel comes first, then slot 1, then the enable index and quoted split
                // text.
                str = "AT+MQTTPUBID=4,1," + GetComboBoxSelectedIndex(sendTopicEn4) + ",\"" + GetTextBoxText(sendTopic1Split4) + "\"";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道4 第一主题区分协议 设置失败 \r\n";
                }
                str = "AT+MQTTPUBID=4,2," + GetComboBoxSelectedIndex(sendTopic2En4) + ",\"" + GetTextBoxText(sendTopic2Split4) + "\"";
                SerialPortWrite(str, true);
                if (AtCmdIsOK("OK", 1500))
                {

                }
                else
                {
                    strError += " 通道4 第二主题区分协议 设置失败 \r\n";
                }
            }
        }




        /// <summary>
        /// Cloud mode for channel 4: one AT+DTUCLOUD command with the Dtucloud4 index and the
        /// quoted account and password.
        /// </summary>
        private void SetSocket4_Cloud_Parmeter()
        {
            String str;
            str = "";

            str = "AT+DTUCLOUD=" + GetComboBoxSelectedIndex(Dtucloud4) + ",\"" + GetTextBoxText(DtuCloudaccount4) + "\",\"" + GetTextBoxText(DtuCloudPassword4) + "\",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 云 设置失败 \r\n";
            }

        }

        /// <summary>
        /// ALY mode for channel 4. It sends publish, subscribe, ALYMQTT credentials and region id,
        /// then the server address chosen by ALYServerMode4.
        /// </summary>
        private void SetSocket4_ALY_Parmeter()
        {
            String str;
            str = "";

      
            str = "";

            str = "AT+AUTOPUB=" + GetComboBoxSelectedIndex(pubSwitch4) + ",\"" + GetTextBoxText(pubtxt4) + "\"," + GetComboBoxSelectedIndex(PubQos4) + "," + Convert.ToInt32(GetCheckBoxChecked(Keepdialog4)) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Mqtt推送  设置失败 \r\n";
            }
            str = "";
            str = "AT+AUTOSUB=" + GetComboBoxSelectedIndex(subSwitch4) + ",\"" + GetTextBoxText(Subtxt4) + "\"," + GetComboBoxSelectedIndex(SubQos4) + ",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Mqtt订阅  设置失败 \r\n";
            }

            //阿里
            str = "";
            // Fields in order: state mode index, then the quoted product key, device secret and
            // device name, then channel 4.
            str = "AT+ALYMQTT=" + GetComboBoxSelectedIndex(ALYStateModeSelected4) + ",\"" + GetTextBoxText(ALYProductKey4) + "\",\"" + GetTextBoxText(ALYDeviceSecret4) + "\",\"" + GetTextBoxText(ALYDeviceName4) + "\",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 阿里云直连 设置失败 \r\n";
            }
            str = "";
            str = "AT+ALYREGIONID=\"" + GetTextBoxText(RegionID4) + "\",4";
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Region ID 设置失败 \r\n";
            }
            str = "";
            // At index 1 the custom host and port from MqttIP4_1 and MqttPort4_1 are used; at any
            // other index the fixed command below is sent.
            if (GetComboBoxSelectedIndex(ALYServerMode4) == 1)
            {
                str = "AT+IPPORT=\"" + GetTextBoxText(MqttIP4_1) + "\"," + GetTextBoxText(MqttPort4_1) + ",4";

            }
            else
            {
                // Empty quoted host with port 1883 for channel 4.
                str = "AT+IPPORT=\"\",1883,4";
            }
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 Mqtt服务器  设置失败 \r\n";
            }
        }

        /// <summary>
        /// HTTP mode for channel 4: mode flags, URL and header text, each appended after "4," with
        /// the text unquoted.
        /// </summary>
        private void SetSocket4_Http_Parmeter()
        {
            String str;
            str = "";

            str = "AT+HTTPEN=4," + GetComboBoxSelectedIndex(HTTPMode4) + "," + GetComboBoxSelectedIndex(HTTPHeadMode4) + "," + GetComboBoxSelectedIndex(HTTPReconnectMode4);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 HTTP模式  设置失败 \r\n";
            }

            str = "";
            str = "AT+HTTPURL=4," + GetTextBoxText(HTTPURL4);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 HTTP URL  设置失败 \r\n";
            }
            str = "";
            str = "AT+HTTPHEAD=4," + GetTextBoxText(HTTPHeadInformation4);
            SerialPortWrite(str, true);
            if (AtCmdIsOK("OK", 1500))
            {

            }
            else
            {
                strError += " 通道4 HTTP头内容  设置失败 \r\n";
            }
        }

        #endregion
    }
}
