/*
 * Builds AT command strings from the per-channel settings in chanParmArry and the polling settings
 * in dataCollect, and sends them one at a time over the serial link to configure a device. Every
 * send goes through SerialPortWrite and is immediately followed by AtCmdIsOK("OK"), so each
 * command's reply is checked before the next is written. A rejected command only appends a line to
 * the shared strError text, and the sequence carries on. Channel numbers on the wire are
 * one-based, always chanCtrlIndex + 1. Several methods also read entries 0 to 3 of chanParmArry
 * whatever channel is being set, and some commands are chosen by versionNumber and isEc600.
 */
using System;
using System.Windows.Forms;
using TALVEBEX;
namespace TALVEBEX
{
    public partial class LTE272
    {
        /// <summary>
        /// Sends the full generic-MQTT setup for one channel in a fixed order: server host and
        /// port, client ID, credentials, two publish topics and five subscribe topics. It then
        /// sends the will, clean-session flag, keep-alive, SSL and topic blocking, plus publish-ID
        /// split settings on newer firmware. chanCtrlIndex is zero-based, so index 0 is sent as
        /// channel 1. Every command is attempted even when earlier ones fail; only an exception
        /// cuts the sequence short.
        /// </summary>
        void SetSocket1_MQTT_Parmeter(Int32 chanCtrlIndex)
        {
            // Any exception, such as an index outside chanParmArry, is caught and its message
            // printed. Commands after the throwing line are then not sent, and strError keeps what
            // it had gathered so far.
            try
            {
                string cmd = "";
                // The host is quoted and the port is not, so with index 0 the command reads
                // AT+IPPORT="host",port,1.
                cmd = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].MqttIP1 + "\"," + chanParmArry[chanCtrlIndex].MqttPort1 + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd,true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt服务器  设置失败 \r\n";
                }

                cmd = "AT+CLIENTID=\"" + chanParmArry[chanCtrlIndex].ClientID1 + "\"," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt服务器  设置失败 \r\n";
                }

                // The user ID and password are each placed inside quotes exactly as given, with no
                // escaping.
                cmd = "AT+USERPWD=\"" + chanParmArry[chanCtrlIndex].mqttuserid1 + "\",\"" + chanParmArry[chanCtrlIndex].mqttpassword1 + "\"," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt用户名密码  设置失败 \r\n";
                }

                // A publish switch below 3 is passed through as its own value with the enable flag
                // set to 1. A value of 3 or more is sent as enable 0 and value 0, while a negative
                // value also counts as below 3 and goes out unchanged. Example: pubSwitch 2 gives
                // AT+MQTTPUB=1,"topic",2,…, and pubSwitch 3 gives AT+MQTTPUB=0,"topic",0,….
                int tempInt1, tempInt2, pubSwitch =0,secondPubSwitch=0;
                pubSwitch = chanParmArry[chanCtrlIndex].pubSwitch1;
                secondPubSwitch = chanParmArry[chanCtrlIndex].secondPubSwitch1;
                if (pubSwitch < 3)
                {
                    tempInt1 = 1;
                }
                else
                {
                    tempInt1 = 0;
                    pubSwitch = 0;
                }
                // tempInt2 is computed once from Keepdialog1 and reused in both publish commands
                // below.
                if (chanParmArry[chanCtrlIndex].Keepdialog1)
                {
                    tempInt2 = 1;
                }
                else
                {
                    tempInt2 = 0;
                }
                // The fifth field is the topic slot (1 here, 2 for the second topic) and the last
                // field is the channel. With channel index 1, Keepdialog1 true and pubSwitch 1,
                // this yields AT+MQTTPUB=1,"<pubtxt1>",1,1,1,2.
                cmd = "AT+MQTTPUB=" + tempInt1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"," + pubSwitch.ToString() + "," + tempInt2.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
                }

                // secondPubSwitch follows the same rule as pubSwitch. tempInt1 is overwritten
                // here, so the first topic's flag is not available after this point.
                if (secondPubSwitch < 3)
                {
                    tempInt1 = 1;
                }
                else
                {
                    tempInt1 = 0;
                    secondPubSwitch = 0;
                }
                cmd = "AT+MQTTPUB=" + tempInt1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"," + secondPubSwitch.ToString() + "," + tempInt2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
                }

                // The five subscribe slots are handled the same way: each QoS below 3 is sent with
                // enable 1, and anything 3 or larger becomes enable 0 and QoS 0. d1 is reassigned
                // in every branch before use, so each slot's flag depends only on its own QoS.
                int qos1, qos2, qos3, qos4, qos5;
                int d1;
                qos1 = chanParmArry[chanCtrlIndex].SubQos1; qos2 = chanParmArry[chanCtrlIndex].SubQos2; qos3 = chanParmArry[chanCtrlIndex].SubQos3; qos4 = chanParmArry[chanCtrlIndex].SubQos4; qos5 = chanParmArry[chanCtrlIndex].SubQos5;
                d1 = 1;
                if (qos1 < 3)
                {
                    d1 = 1;
                }
                else
                {
                     d1 = 0;
                     qos1 = 0;
                }
                // Example: SubQos1 = 1 with index 0 gives AT+MQTTSUB=1,"<Subtxt1>",1,1,1, while
                // SubQos1 = 3 gives AT+MQTTSUB=0,"<Subtxt1>",0,1,1.
                cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"," + qos1.ToString() + "," + 1.ToString() + "," +  (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }
                if (qos2 < 3)
                {
                    d1 = 1;
                }
                else
                {
                    d1 = 0;
                    qos2 = 0;
                }
                // The numeric slot field (2 here, then 3, 4 and 5) is the only part that
                // distinguishes one subscription command from another besides its topic and QoS.
                cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"," + qos2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }
                if (qos3 < 3)
                {
                    d1 = 1;
                }
                else
                {
                    d1 = 0;
                    qos3 = 0;
                }
                cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"," + qos3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }
                if (qos4 < 3)
                {
                    d1 = 1;
                }
                else
                {
                    d1 = 0;
                    qos4 = 0;
                }
                cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"," + qos4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }
                if (qos5 < 3)
                {
                    d1 = 1;
                }
                else
                {
                    d1 = 0;
                    qos5 = 0;
                }
                cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"," + qos5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString(); 
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                // The will topic and message are quoted. willqos1 is sent as is with no range
                // check, unlike the publish and subscribe values above, and KeepwillEn1 goes
                // through Convert.ToInt32.
                cmd = "AT+WILL=\"" + chanParmArry[chanCtrlIndex].willtopic1 + "\",\"" + chanParmArry[chanCtrlIndex].willmessage1 + "\"," + chanParmArry[chanCtrlIndex].willqos1.ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].KeepwillEn1).ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 遗嘱 设置失败 \r\n";
                }

                // cleardialog1 is converted with Convert.ToInt32 before being sent, followed by
                // the channel number.
                cmd = "AT+CLEANSESSION=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].cleardialog1).ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 清除回话 设置失败 \r\n";
                }

                // Mqttheart1 is inserted as text without any conversion or range check.
                cmd = "AT+MQTTKEEP=" + chanParmArry[chanCtrlIndex].Mqttheart1 + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + "Mqtt心跳 设置失败 \r\n";
                }

                cmd = "AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " SSL 设置失败 \r\n";
                }
                // This command carries the blocking flag of all four channels at once, read from
                // chanParmArry entries 0 to 3 whatever chanCtrlIndex is. The array must therefore
                // hold at least four entries, or an IndexOutOfRangeException lands in the catch
                // below. A failure is still reported against the channel being set.
                cmd = "AT+BLOCKINFO=" + chanParmArry[0].CloseSubtopic1.ToString() + "," + chanParmArry[1].CloseSubtopic1.ToString() + "," + chanParmArry[2].CloseSubtopic1.ToString() + "," + chanParmArry[3].CloseSubtopic1.ToString();
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
                }
                // The two publish-ID commands are sent only when versionNumber is above 369 or
                // isEc600 is true. For example, 370 sends them, while 369 skips them unless
                // isEc600 is set.
                if (versionNumber > 369 || isEc600)
                {
                    // The field order differs from the other commands: channel first, then topic
                    // slot 1, the enable value and the quoted split text.
                    cmd = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 1.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"";
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK"))
                    {
                        strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                    }
                    cmd = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK"))
                    {
                        strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                    }
                }
            }
            catch(Exception ex)
            {
                // The message goes to Printf, not to strError, so nothing is added to the failure
                // text for an exception.
                Printf("\r\n " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Sends one command for the cloud option of a channel: the Dtucloud1 value plus the quoted
        /// account and password. There is no try block, so an exception from the array access or
        /// the serial calls propagates to the caller.
        /// </summary>
        void SetSocket1_Cloud_Parmeter(Int32 chanCtrlIndex)
        {
            string cmd = "";
            cmd = "AT+DTUCLOUD=" + chanParmArry[chanCtrlIndex].Dtucloud1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].DtuCloudaccount1 + "\",\"" + chanParmArry[chanCtrlIndex].DtuCloudPassword1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 云 设置失败 \r\n";
            }
        }

        /// <summary>
        /// Configures a channel for the ALY direct-connect mode. It repeats the publish and
        /// subscribe steps of the generic MQTT method with the same below-3 rules, then sends the
        /// ALY credentials, region ID, server address and topic blocking. Client ID, will, clean
        /// session, keep-alive and SSL are not sent here. Exceptions propagate because there is no
        /// try block.
        /// </summary>
        void SetSocket1_ALY_Parmeter(Int32 chanCtrlIndex)
        {
            string cmd = "";
            int tempInt1, tempInt2, pubSwitch = 0, secondPubSwitch = 0;
            pubSwitch = chanParmArry[chanCtrlIndex].pubSwitch1;
            secondPubSwitch = chanParmArry[chanCtrlIndex].secondPubSwitch1;
            if (pubSwitch < 3)
            {
                tempInt1 = 1;
            }
            else
            {
                tempInt1 = 0;
                pubSwitch = 0;
            }
            if (chanParmArry[chanCtrlIndex].Keepdialog1)
            {
                tempInt2 = 1;
            }
            else
            {
                tempInt2 = 0;
            }
            // The encoding matches the generic method: with pubSwitch 0 and Keepdialog1 false,
            // index 2 yields AT+MQTTPUB=1,"<pubtxt1>",0,0,1,3.
            cmd = "AT+MQTTPUB=" + tempInt1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"," + pubSwitch.ToString() + "," + tempInt2.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            if (secondPubSwitch < 3)
            {
                tempInt1 = 1;
            }
            else
            {
                tempInt1 = 0;
                secondPubSwitch = 0;
            }
            cmd = "AT+MQTTPUB=" + tempInt1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"," + secondPubSwitch.ToString() + "," + tempInt2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            // Subscriptions follow the same rule as in the generic method: QoS values below 3 are
            // sent with enable 1, and 3 or more are sent as enable 0 and QoS 0.
            int qos1, qos2, qos3, qos4, qos5;
            int d1;
            qos1 = chanParmArry[chanCtrlIndex].SubQos1; qos2 = chanParmArry[chanCtrlIndex].SubQos2; qos3 = chanParmArry[chanCtrlIndex].SubQos3; qos4 = chanParmArry[chanCtrlIndex].SubQos4; qos5 = chanParmArry[chanCtrlIndex].SubQos5;
            d1 = 1;
            if (qos1 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos1 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"," + qos1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }
            if (qos2 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos2 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"," + qos2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }
            if (qos3 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos3 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"," + qos3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }
            if (qos4 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos4 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"," + qos4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }
            if (qos5 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos5 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"," + qos5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            cmd = "";
            // ALYStateModeSelected1 is sent through Convert.ToInt32 as the first field. It is
            // followed by the product key, device secret and device name, each quoted, in that
            // order.
            cmd = "AT+ALYMQTT=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].ALYStateModeSelected1).ToString() + ",\"" + chanParmArry[chanCtrlIndex].ALYProductKey1 + "\",\"" + chanParmArry[chanCtrlIndex].ALYDeviceSecret1 + "\",\"" + chanParmArry[chanCtrlIndex].ALYDeviceName1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 阿里云直连 设置失败 \r\n";
            }

            //Region ID
            cmd = "";
            cmd = "AT+ALYREGIONID=\"" + chanParmArry[chanCtrlIndex].RegionID1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Region ID 设置失败 \r\n";
            }

            cmd = "";
            // When ALYServerMode1 equals 1, the host and port come from the _1 fields. Any other
            // value sends an empty quoted host with port 1883.
            if (chanParmArry[chanCtrlIndex].ALYServerMode1 == 1)
            {
                cmd = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].MqttIP1_1 + "\"," + chanParmArry[chanCtrlIndex].MqttPort1_1 + "," + (chanCtrlIndex + 1).ToString();
            }
            else
            {
                cmd = "AT+IPPORT=\"\",1883," + (chanCtrlIndex + 1).ToString();
            }
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 阿里云服务器  设置失败 \r\n";
            }
            // As in the generic method, this reads ALYCloseSubtopic from chanParmArry entries 0 to
            // 3 and sends all four values in one command.
            cmd = "AT+BLOCKINFO=" + chanParmArry[0].ALYCloseSubtopic.ToString() + "," + chanParmArry[1].ALYCloseSubtopic.ToString() + "," + chanParmArry[2].ALYCloseSubtopic.ToString() + "," + chanParmArry[3].ALYCloseSubtopic.ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
            }
        }

        /// <summary>
        /// Configures a channel for the ONENET mode. It runs the same publish and subscribe
        /// sequence as the other MQTT variants, then sends the ONENET identity, server address and
        /// topic blocking. There is no try block, so exceptions reach the caller.
        /// </summary>
        void SetSocket1_ONENET_Parmeter(Int32 chanCtrlIndex)
        {
            string cmd = "";
            int tempInt1, tempInt2, pubSwitch = 0, secondPubSwitch = 0;
            pubSwitch = chanParmArry[chanCtrlIndex].pubSwitch1;
            secondPubSwitch = chanParmArry[chanCtrlIndex].secondPubSwitch1;
            if (pubSwitch < 3)
            {
                tempInt1 = 1;
            }
            else
            {
                tempInt1 = 0;
                pubSwitch = 0;
            }
            if (chanParmArry[chanCtrlIndex].Keepdialog1)
            {
                tempInt2 = 1;
            }
            else
            {
                tempInt2 = 0;
            }
            // The publish encoding matches the other variants. For instance, a pubSwitch of 5 goes
            // out as AT+MQTTPUB=0,"<pubtxt1>",0,….
            cmd = "AT+MQTTPUB=" + tempInt1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"," + pubSwitch.ToString() + "," + tempInt2.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            if (secondPubSwitch < 3)
            {
                tempInt1 = 1;
            }
            else
            {
                tempInt1 = 0;
                secondPubSwitch = 0;
            }
            cmd = "AT+MQTTPUB=" + tempInt1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"," + secondPubSwitch.ToString() + "," + tempInt2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            int qos1, qos2, qos3, qos4, qos5;
            int d1;
            // Each of the five QoS values is clamped the same way before its AT+MQTTSUB command:
            // values below 3 are kept with enable 1, and others become 0 with enable 0.
            qos1 = chanParmArry[chanCtrlIndex].SubQos1; qos2 = chanParmArry[chanCtrlIndex].SubQos2; qos3 = chanParmArry[chanCtrlIndex].SubQos3; qos4 = chanParmArry[chanCtrlIndex].SubQos4; qos5 = chanParmArry[chanCtrlIndex].SubQos5;
            d1 = 1;
            if (qos1 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos1 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"," + qos1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }
            if (qos2 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos2 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"," + qos2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }
            if (qos3 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos3 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"," + qos3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }
            if (qos4 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos4 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"," + qos4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }
            if (qos5 < 3)
            {
                d1 = 1;
            }
            else
            {
                d1 = 0;
                qos5 = 0;
            }
            cmd = "AT+MQTTSUB=" + d1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"," + qos5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            cmd = "";
            // The first field is always the literal 0 here, whereas the ALY command sends a
            // selected mode. The three quoted values are the product key, client ID and username.
            cmd = "AT+ONENETMQTT=0,\"" + chanParmArry[chanCtrlIndex].ONENETProductKey1 + "\",\"" + chanParmArry[chanCtrlIndex].ONENETClientId1 + "\",\"" + chanParmArry[chanCtrlIndex].ONENETUsername1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " ONENET直连 设置失败 \r\n";
            }

            // When ONENETServerMode1 equals 1, the configured host and port are used. Any other
            // value sends a fixed default host on port 1883.
            if (chanParmArry[chanCtrlIndex].ONENETServerMode1 == 1)
            {
                cmd = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].ONENETMqttIP1_1 + "\"," + chanParmArry[chanCtrlIndex].ONENETMqttPort1_1 + "," + (chanCtrlIndex + 1).ToString();
            }
            else
            {
                cmd = "AT+IPPORT=\"studio-mqtt.heclouds.com\",1883," + (chanCtrlIndex + 1).ToString();
            }
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " ONENET服务器  设置失败 \r\n";
            }
            // This reads OnenetCloseSubtopic from entries 0 to 3, so it also needs four channels
            // in chanParmArry.
            cmd = "AT+BLOCKINFO=" + chanParmArry[0].OnenetCloseSubtopic.ToString() + "," + chanParmArry[1].OnenetCloseSubtopic.ToString() + "," + chanParmArry[2].OnenetCloseSubtopic.ToString() + "," + chanParmArry[3].OnenetCloseSubtopic.ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
            }
        }

        /// <summary>
        /// Sends the four websocket-mode settings for one channel: URL, heartbeat, registration
        /// packet and data format. There is no try block, and a failed reply does not stop the
        /// later commands.
        /// </summary>
        void SetSocket1_WEBSOCKET_Parmeter(Int32 chanCtrlIndex)
        {
            string cmd = "";
            // The channel number comes first here, and HTTPURL2 is appended without surrounding
            // quotes, unlike most string fields in this file.
            cmd = "AT+HTTPURL=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPURL2;
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }

            // The field order is interval, format flag (through Convert.ToInt32), quoted heartbeat
            // text, then channel.
            cmd = "AT+KEEPALIVE=" + chanParmArry[chanCtrlIndex].hearttime1 + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].heartformat1).ToString() + ",\"" + chanParmArry[chanCtrlIndex].heart1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 心跳 设置失败 \r\n";
            }

            // registmode1 and registcontent1 are sent as their ToString text, and registformat1
            // goes through Convert.ToInt32. The registration data is quoted, and the channel
            // number comes last.
            cmd = "AT+DTUID=" + chanParmArry[chanCtrlIndex].registmode1.ToString() + "," + chanParmArry[chanCtrlIndex].registcontent1.ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].registformat1).ToString() + ",\"" + chanParmArry[chanCtrlIndex].registdata1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 注册包 设置失败 \r\n";
            }
            // URLFormat is read from the channel entry without the 1 suffix that most other fields
            // here carry.
            cmd = "AT+WEBSOCKET=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].URLFormat).ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " websocket数据格式 设置失败 \r\n";
            }
        }

        /// <summary>
        /// Sends the HTTP-mode settings for one channel: mode flags, URL, header text and SSL. The
        /// SSL step is the same AT+MQTTSSL command the generic MQTT method sends, driven by the
        /// same SSLConnect1 field.
        /// </summary>
        void SetSocket1_Http_Parmeter(Int32 chanCtrlIndex)
        {
            string cmd = "";
            // The channel comes first, followed by the HTTP mode, header mode and reconnect mode,
            // each passed through Convert.ToInt32.
            cmd = "AT+HTTPEN=" + (chanCtrlIndex + 1).ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].HTTPMode1).ToString() + "," + 
                Convert.ToInt32(chanParmArry[chanCtrlIndex].HTTPHeadMode1).ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].HTTPReconnectMode1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP模式  设置失败 \r\n";
            }

            cmd = "AT+HTTPURL=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPURL1;
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }

            // HTTPHeadInformation1 is appended raw without quotes, like the URL above.
            cmd = "AT+HTTPHEAD=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPHeadInformation1;
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP头内容  设置失败 \r\n";
            }

            cmd = "AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(cmd, true);
            if (!AtCmdIsOK("OK"))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " SSL 设置失败 \r\n";
            }
        }

        /// <summary>
        /// Configures data collection. It clears strError, then sends the poll mode and interval.
        /// With a positive interval and PollMode 1, it sends the custom poll strings; otherwise it
        /// sends the JSON reporting settings, chosen by firmware version. Exceptions, including a
        /// non-numeric PollingTime, are shown in a MessageBox rather than added to strError.
        /// </summary>
        void SetPollPanelHandle()
        {
            try
            {
                int i,j;
                // Unlike the per-channel methods, this one resets strError, so failure text
                // gathered before the call is discarded.
                strError = "";
                // The trailing 1 is a fixed last field. PollMode is converted with
                // Convert.ToInt32, and PollingTime is inserted as text.
                string cmd = "AT+POLL=" + Convert.ToInt32(dataCollect.PollMode).ToString() + "," + dataCollect.PollingTime + ",1";
                SerialPortWrite(cmd, true);
                if (!AtCmdIsOK("OK"))
                {
                    strError += "\r\n 自定义轮询 设置失败\r\n";
                }
                // PollingTime is parsed with Convert.ToInt32, so text that is not an integer
                // throws here and skips the rest of the method. Example: PollingTime "0" with
                // PollMode 1 takes the JSON branch, as does any PollMode other than 1.
                if (Convert.ToInt32(dataCollect.PollingTime) > 0 && (dataCollect.PollMode == 1))
                {
                    // Non-EC600 firmware above 389 takes 20 poll strings, and everything else
                    // takes 10. For example, versionNumber 390 without isEc600 gives 20, while
                    // 389, or any version with isEc600, gives 10. pollEn, pollCrc and pollStr must
                    // each hold at least j entries.
                    if (versionNumber > 389 && !isEc600)
                    {
                        j = 20;
                    }
                    else
                    {
                        j = 10;
                    }
                    for (i = 0; i < j; i++)
                    {
                        // Each slot's enable and CRC flags are turned into 1 or 0 for the command.
                        int tempInt1, tempInt2;
                        if (dataCollect.pollEn[i] == false)
                        {
                            tempInt1 = 0;
                        }
                        else
                        {
                            tempInt1 = 1;
                        }
                        if(dataCollect.pollCrc[i]==false)
                        {
                            tempInt2 = 0;
                        }
                        else
                        {
                            tempInt2 = 1;
                        }
                        // Slots are numbered from 1 on the wire, and all spaces are removed from
                        // the string first, so "01 03 00 00" is sent as "01030000". Disabled slots
                        // are still sent, with enable 0.
                        cmd = "AT+POLLSTR=" + (i+1).ToString() + "," + tempInt1.ToString() +"," +tempInt2.ToString() + ",\"" + dataCollect.pollStr[i].Replace(" ", "") + "\"";
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK"))
                        {
                            strError = strError + "\r\n 字串" + (i + 1).ToString() + " 设置失败\r\n";
                        }
                    }
                }
                else
                {
                    // TxtJsonPubTime is inserted as is, with no parsing.
                    cmd = "AT+JSONPUBTIME=" + dataCollect.TxtJsonPubTime;
                    SerialPortWrite(cmd, true);             
                    if (!AtCmdIsOK("OK"))
                    {
                        strError += "\r\n JSON 上报间隔 设置失败\r\n";
                    }
                    cmd = "AT+JSONFORMAT=" + dataCollect.jsonPacketFormat.ToString();
                    SerialPortWrite(cmd, true);
                    if (!AtCmdIsOK("OK"))
                    {
                        strError += "\r\n JSON 打包格式 设置失败\r\n";
                    }
                    // The version selects the JSON extras. Non-EC600 firmware at 402 or above gets
                    // only the per-group query interval. Non-EC600 firmware below 402 gets the
                    // speed, time and location commands, and isEc600 gets neither.
                    if (!isEc600 && (versionNumber >= 402))
                    {
                        cmd = "AT+JSONASKINTERVAL=" + dataCollect.jsonInterval;
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK"))
                        {
                            strError += "\r\n JSON 每组查询间隔 设置失败\r\n";
                        }
                    }
                    else if ((!isEc600 ) && (versionNumber < 402))
                    {
                        // These three commands pass 2500 as a second argument to AtCmdIsOK, the
                        // only calls in this file that do so.
                        cmd = "AT+JSONSPEED=" + dataCollect.jsonSpeedEn.ToString() + "," + dataCollect.jsonSpeedFormat.ToString() + ",\"" + dataCollect.jsonSpeedKey + "\"";
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 2500))
                        {
                            strError += "\r\n JsonSpeed 设置失败";
                        }

                        cmd = "AT+JSONTIME=" + dataCollect.jsonTimeEn.ToString() + "," + dataCollect.jsonTimeFormat.ToString() + ",\"" + dataCollect.jsonTimeKey + "\"";
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 2500))
                        {
                            strError += "\r\n JSONTIME 设置失败";
                        }
                        // The location entry carries two quoted keys, jsonLocationKey1 followed by
                        // jsonLocationKey2.
                        cmd = "AT+JSONLOCATION=" + dataCollect.jsonLocationEn.ToString() + "," + dataCollect.jsonLocationFormat.ToString() + ",\"" + dataCollect.jsonLocationKey1 + "\",\"" + dataCollect.jsonLocationKey2 + "\"";
                        SerialPortWrite(cmd, true);
                        if (!AtCmdIsOK("OK", 2500))
                        {
                            strError += "\r\n JSONLOCATION 设置失败";
                        }
                    }
                }
            }
            catch (Exception ex) {  MessageBox.Show("\r\n SetPollPanelHandle" + ex.Message.ToString()); }
        }
    }
}
