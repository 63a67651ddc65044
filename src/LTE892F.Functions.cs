/*
 * Builds AT command text from the per-channel settings in chanParmArry and writes it over the
 * serial link, so that one device channel is set up for socket registration, generic MQTT, a cloud
 * account, ALY, ONENET or WEBSOCKET use. Each method takes a zero-based channel index and puts
 * index+1 into its commands as the channel number. Each command goes out through SerialPortWrite,
 * and AtCmdIsOK then waits for "OK" before the next one is built. On most commands a missing reply
 * appends a line naming the channel to the shared strError text, and the sequence carries on. Some
 * commands pack the values of all four channels into one line, and a few are sent only for certain
 * equip and versionNumber combinations.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE892F : Form
    {
        /// <summary>
        /// 将参数设置到SOCKET1中
        /// </summary>
        /// <param name="chanCtrlIndex">要设置参数的通道号索引0~3</param>
        private void SetSocket1_Register_Parmeter(int chanCtrlIndex)
        {
            // CMD is reused for both commands. str1 and str2 hold the heartbeat and registration
            // payloads exactly as they will appear between the quotes.
            string CMD = "", str1 = "", str2 = "";

            // Heartbeat format 1 marks hex text, so its spaces are removed: a payload typed as "AA
            // BB CC" goes out as "AABBCC". Any other format sends heart1 exactly as entered,
            // spaces included.
            if (chanParmArry[chanCtrlIndex].heartformat1 == 1)//心跳包十六进制
            {
                str1 = chanParmArry[chanCtrlIndex].heart1.Replace(" ", "");
            }
            else
            {
                str1 = chanParmArry[chanCtrlIndex].heart1;
            }
            // Field order is interval, format, quoted payload, channel number. For index 2 with
            // hearttime1 60, format 1 and heart1 "AA BB", the result is
            // AT+KEEPALIVE=60,1,"AABB",3.
            CMD = "AT+KEEPALIVE=" + chanParmArry[chanCtrlIndex].hearttime1
                        + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].heartformat1).ToString()
                        + ",\"" + str1 + "\"" + "," + (chanCtrlIndex + 1).ToString();

            // A write is always followed at once by its AtCmdIsOK check, so the commands reach the
            // device strictly one after another in the order shown.
            SerialPortWrite(CMD, true);

            // A false result only adds a line to strError. The registration command below is still
            // sent, so one call can record both failures.
            if (!AtCmdIsOK("OK", 1500))
            {
                // The channel is shown as index+1, matching the channel number that was sent in
                // the command.
                strError = strError + " 通道"+(chanCtrlIndex+1).ToString() +" 心跳 设置失败 \r\n";
            }



            // Registration formats 1 and 3 both have their spaces stripped. Every other format
            // value leaves registdata1 untouched.
            if (chanParmArry[chanCtrlIndex].registformat1 == 1 || chanParmArry[chanCtrlIndex].registformat1 == 3)//注册包十六进制
            {
                str2 = chanParmArry[chanCtrlIndex].registdata1.Replace(" ", "");
            }
            else
            {
                str2 = chanParmArry[chanCtrlIndex].registdata1;
            }
            // Fields are registmode1, registcontent1, format, quoted payload, channel number. For
            // index 0 with mode 1, content 0, format 1 and data "01 02", the result is
            // AT+DTUID=1,0,1,"0102",1.
            CMD = "AT+DTUID=" + chanParmArry[chanCtrlIndex].registmode1.ToString() +
                          "," + chanParmArry[chanCtrlIndex].registcontent1.ToString() +
                          "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].registformat1).ToString() +
                          ",\"" + str2 + "\"" + "," + (chanCtrlIndex + 1).ToString();

            SerialPortWrite(CMD, true);

            // Same check as for the heartbeat. strError now carries any failures from both steps
            // for this channel.
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 注册包 设置失败 \r\n";
            }

        }

        /// <summary>
        /// Sends the full MQTT setup for one channel in a fixed order: the four-channel SECSERVER
        /// line, server address, client id, user and password, two publish topics, five
        /// subscriptions, will, clean session, keepalive, SSL and the four-channel BLOCKINFO line.
        /// Socket1_SetReserveMqtt_Parmeter follows, then the two MQTTPUBID lines unless the version
        /// gate applies. Everything sits inside a try, so an exception part way, such as an index
        /// outside chanParmArry, stops the remaining commands.
        /// </summary>
        private void SetSocket1_MQTT_Parmeter(int chanCtrlIndex)
        {
            try
            {
                string CMD = "";
                int sk1, sk2;
                // pub2 and subpub2 are int working copies of the two publish switch values. They
                // are overwritten below when out of range, which leaves chanParmArry unchanged.
                int pub2 = chanParmArry[chanCtrlIndex].pubSwitch1;
                int subpub2 = chanParmArry[chanCtrlIndex].secondPubSwitch1;

                // Each of the four fields carries ReserveMode1 of channels 1 to 4 in order.
                CMD = "AT+SECSERVER=" + chanParmArry[0].ReserveMode1.ToString() + "," +
                                      chanParmArry[1].ReserveMode1.ToString() + "," +
                                      chanParmArry[2].ReserveMode1.ToString() + "," +
                                      chanParmArry[3].ReserveMode1.ToString();
                // SECSERVER does not depend on chanCtrlIndex, so configuring any channel resends
                // the ReserveMode1 values of all four. chanParmArry therefore needs at least four
                // entries.
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1000))
                {
                }

                // The host is quoted and the port is not. Index 1 with host h and port 1883 gives
                // AT+IPPORT="h",1883,2.
                CMD = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].MqttIP1 + "\"" + "," + chanParmArry[chanCtrlIndex].MqttPort1 +
                                        "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt服务器  设置失败 \r\n";
                }
                // A failure here is reported with the same text as the server address step above.
                CMD = "AT+CLIENTID=\"" + chanParmArry[chanCtrlIndex].ClientID1 + "\"" + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt服务器  设置失败 \r\n";
                }
                // User name and password are each quoted, in that order, followed by the channel
                // number.
                CMD = "AT+USERPWD=\"" + chanParmArry[chanCtrlIndex].mqttuserid1 + "\"" + "," + "\"" + chanParmArry[chanCtrlIndex].mqttpassword1 + "\"" +
                             "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt用户名密码  设置失败 \r\n";
                }

                // Values below 3 are sent as given, with the leading flag 1. A value of 3 or more
                // turns the topic off by sending flag 0 and value 0. For pubSwitch1 2 the fields
                // begin 1,"topic",2; for 3 they begin 0,"topic",0.
                if (pub2 < 3)
                {
                    sk1 = 1;
                }
                else
                {
                    sk1 = 0;//个位设置为0
                    pub2 = 0;
                }

                // Only a Keepdialog1 of exactly 1 sends 1; any other value, such as 2, is sent as
                // 0. sk2 is shared by both publish commands.
                if (chanParmArry[chanCtrlIndex].Keepdialog1 == 1) sk2 = 1;
                else sk2 = 0;
                // Fields are enable flag, quoted topic, value, sk2, topic slot 1, channel number.
                // Index 0 with pubtxt1 "t", pubSwitch1 1 and Keepdialog1 1 gives
                // AT+MQTTPUB=1,"t",1,1,1,1.
                CMD = "AT+MQTTPUB=" + sk1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"" + "," + pub2.ToString() +
                              "," + sk2.ToString() + "," + 1.ToString() + ","
                              + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
                }

                // The second publish topic applies the same rule to secondPubSwitch1. It
                // recomputes sk1 and reuses sk2 from the first topic.
                if (subpub2 < 3)
                {
                    sk1 = 1;
                }
                else
                {
                    sk1 = 0;//个位设置为0
                    subpub2 = 0;
                }
                // The same layout is used for topic slot 2, with secondePubTopic1 as the topic.
                CMD = "AT+MQTTPUB=" + sk1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"" + "," + subpub2.ToString() +
                              "," + sk2.ToString() + "," + 2.ToString() + ","
                              + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
                }

                // There are five subscription slots, each with its own topic Subtxt1 to Subtxt5
                // and value SubQos1 to SubQos5. All five go through the same 3-or-more rule.
                int sub1 = chanParmArry[chanCtrlIndex].SubQos1;
                int sub2 = chanParmArry[chanCtrlIndex].SubQos2;
                int sub3 = chanParmArry[chanCtrlIndex].SubQos3;
                int sub4 = chanParmArry[chanCtrlIndex].SubQos4;
                int sub5 = chanParmArry[chanCtrlIndex].SubQos5;
                // sk3 is assigned in both branches before every subscription, so its starting
                // value never reaches a command by itself.
                int sk3 = 1;

                // A SubQos1 of 1 sends AT+MQTTSUB=1,"topic",1,1,n. A value of 3 or more sends
                // 0,"topic",0 instead, so the slot goes out with flag 0.
                if (sub1 < 3)
                {
                    sk3 = 1;
                }
                else
                {
                    sk3 = 0;//个位设置为0
                    sub1 = 0;
                }
                // The fourth field is the slot number, 1 to 5, and the last field is the channel
                // number.
                CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"" + "," +
                                      sub1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                if (sub2 < 3)
                {
                    sk3 = 1;
                }
                else
                {
                    sk3 = 0;//个位设置为0
                    sub2 = 0;
                }
                CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"" + "," +
                                      sub2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                if (sub3 < 3)
                {
                    sk3 = 1;
                }
                else
                {
                    sk3 = 0;//个位设置为0
                    sub3 = 0;
                }
                CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"" + "," +
                                      sub3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                if (sub4 < 3)
                {
                    sk3 = 1;
                }
                else
                {
                    sk3 = 0;//个位设置为0
                    sub4 = 0;
                }
                CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"" + "," +
                                      sub4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                // Slot 5 is the last subscription. The will settings follow it.
                if (sub5 < 3)
                {
                    sk3 = 1;
                }
                else
                {
                    sk3 = 0;//个位设置为0
                    sub5 = 0;
                }
                CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"" + "," +
                                      sub5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                // Will topic and message are quoted. willqos1 is sent as is, with no 3-or-more
                // rule, followed by KeepwillEn1 as a number and then the channel.
                CMD = "AT+WILL=\"" + chanParmArry[chanCtrlIndex].willtopic1 + "\"" + "," + "\"" + chanParmArry[chanCtrlIndex].willmessage1 + "\""
                               + "," + chanParmArry[chanCtrlIndex].willqos1.ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].KeepwillEn1).ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 遗嘱 设置失败 \r\n";

                }

                // cleardialog1 passes through Convert.ToInt32, so the command always carries a
                // number rather than text such as True.
                CMD = "AT+CLEANSESSION=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].cleardialog1).ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 清除回话 设置失败 \r\n";
                }
                // Mqttheart1 is appended unquoted, ahead of the channel number.
                CMD = "AT+MQTTKEEP=" + chanParmArry[chanCtrlIndex].Mqttheart1 + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + "Mqtt心跳 设置失败 \r\n";
                }

                // SSLConnect1 is sent as its ToString text, then the channel number.
                CMD = "AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " SSL 设置失败 \r\n";
                }

                // Like SECSERVER, BLOCKINFO carries CloseSubtopic1 for all four channels, so every
                // channel's value is resent whenever any one channel is configured. The error text
                // still names only the channel being set.
                CMD = "AT+BLOCKINFO=" + chanParmArry[0].CloseSubtopic1.ToString() + "," + chanParmArry[1].CloseSubtopic1.ToString() +
                             "," + chanParmArry[2].CloseSubtopic1.ToString() + "," + chanParmArry[3].CloseSubtopic1.ToString();
                SerialPortWrite(CMD, true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
                }

                // This call runs inside the try, so if it throws, the MQTTPUBID lines below are
                // skipped.
                Socket1_SetReserveMqtt_Parmeter(chanCtrlIndex);//增加备用 mqtt 参数

                // When the device is TAS_LTE_363 with versionNumber below 369, the two MQTTPUBID
                // lines are not sent and no error is added.
                if (versionNumber < 369 && equip == eName.TAS_LTE_363)//兼容老工装且是T36型号
                {

                }
                else
                {
                    // Argument order differs from the other commands: channel number first, then
                    // topic slot 1, the enable flag and the quoted split text. Index 0 with
                    // sendTopicEn1 1 and text s gives AT+MQTTPUBID=1,1,1,"s".
                    CMD = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 1.ToString()
                                + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\""
                                + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"";

                    SerialPortWrite(CMD, true);

                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                    }



                    // Same layout for topic slot 2, using sendTopic2En1 and sendTopic2Split1.
                    CMD = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString()
                                                    + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\""
                                                    + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";

                    SerialPortWrite(CMD, true);

                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                    }

                }
            }
            catch (Exception e)
            {
                // Only the exception message is printed. strError gets nothing for the commands
                // that were not sent.
                Printf("\r\n " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Sends one DTUCLOUD line made of Dtucloud1, the quoted account, the quoted password and
        /// the channel number. For index 1 that is AT+DTUCLOUD=1,"a","p",2.
        /// </summary>
        private void SetSocket1_Cloud_Parmeter(int chanCtrlIndex)
        {
            string CMD = "";
            CMD = "AT+DTUCLOUD=" + chanParmArry[chanCtrlIndex].Dtucloud1.ToString() + "," + "\"" + chanParmArry[chanCtrlIndex].DtuCloudaccount1 + "\"" + "," + "\"" + chanParmArry[chanCtrlIndex].DtuCloudPassword1 + "\"" +
                        "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {

                // A failed reply is appended to strError, and the command is not sent again.
                strError = strError + " 通道" +(chanCtrlIndex +1).ToString()+" 云 设置失败 \r\n";
            }


        }


        /// <summary>
        /// Sets a channel up for ALY with the same publish, subscription and MQTTPUBID steps as the
        /// generic MQTT setup. It then sends the ALYMQTT credentials, the region id, the server
        /// address and the four-channel BLOCKINFO line. There is no try block here, so an exception
        /// passes to the caller.
        /// </summary>
        private void SetSocket1_ALY_Parmeter(int chanCtrlIndex)
        {
            string CMD = "";
            int sk1;
            int pub2 = chanParmArry[chanCtrlIndex].pubSwitch1;
            int subpub2 = chanParmArry[chanCtrlIndex].secondPubSwitch1;

            // Same 3-or-more rule as in the generic setup: pubSwitch1 of 3 or more is sent as flag
            // 0 and value 0.
            if (pub2 < 3)
            {
                sk1 = 1;
            }
            else
            {
                sk1 = 0;//个位设置为0
                pub2 = 0;
            }

            // Here Keepdialog1 goes into the command as its own value, rather than being reduced
            // to 1 or 0 as the generic MQTT and ONENET setups do.
            CMD = "AT+MQTTPUB=" + sk1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"" + "," + pub2.ToString() +
                          "," + chanParmArry[chanCtrlIndex].Keepdialog1.ToString() + "," + 1.ToString() + ","
                          + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            if (subpub2 < 3)
            {
                sk1 = 1;
            }
            else
            {
                sk1 = 0;//个位设置为0
                subpub2 = 0;
            }
            // Slot 2 uses secondePubTopic1 and the same Keepdialog1 field.
            CMD = "AT+MQTTPUB=" + sk1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"" + "," + subpub2.ToString() +
                          "," + chanParmArry[chanCtrlIndex].Keepdialog1.ToString() + "," + 2.ToString() + ","
                          + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            // The five subscription slots follow the same 3-or-more rule as in the generic MQTT
            // setup.
            int sub1 = chanParmArry[chanCtrlIndex].SubQos1;
            int sub2 = chanParmArry[chanCtrlIndex].SubQos2;
            int sub3 = chanParmArry[chanCtrlIndex].SubQos3;
            int sub4 = chanParmArry[chanCtrlIndex].SubQos4;
            int sub5 = chanParmArry[chanCtrlIndex].SubQos5;
            int sk3 = 1;

            if (sub1 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub1 = 0;
            }

            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"" + "," +
                                  sub1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (sub2 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub2 = 0;
            }
            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"" + "," +
                                  sub2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (sub3 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub3 = 0;
            }
            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"" + "," +
                                  sub3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (sub4 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub4 = 0;
            }
            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"" + "," +
                                  sub4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (sub5 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub5 = 0;
            }
            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"" + "," +
                                  sub5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            // Same gate as the generic setup: TAS_LTE_363 below version 369 gets no MQTTPUBID
            // lines.
            if (versionNumber < 369 && equip == eName.TAS_LTE_363)//兼容老工装且是T36型号
            {

            }
            else
            {
                CMD = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 1.ToString()
                                                + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\""
                                                + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"";

                SerialPortWrite(CMD, true);

                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                }



                CMD = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString()
                                                + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\""
                                                + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";

                SerialPortWrite(CMD, true);

                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                }
            }


            CMD = "";
            // Fields are ALYStateModeSelected1 as a number, then the quoted product key, the
            // quoted device secret, the quoted device name and the channel number. The secret
            // comes before the name.
            CMD = "AT+ALYMQTT=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].ALYStateModeSelected1).ToString() + "," + "\"" + chanParmArry[chanCtrlIndex].ALYProductKey1 + "\""
                  + "," + "\"" + chanParmArry[chanCtrlIndex].ALYDeviceSecret1 + "\"" + "," + "\"" + chanParmArry[chanCtrlIndex].ALYDeviceName1 + "\"" + "," + (chanCtrlIndex + 1).ToString();

            SerialPortWrite(CMD, true);

            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 阿里云直连 设置失败 \r\n";
            }
            CMD = "";
            // RegionID1 is quoted and sent with the channel number, after the credentials.
            CMD = "AT+ALYREGIONID=" + "\"" + chanParmArry[chanCtrlIndex].RegionID1 + "\"" + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);

            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Region ID 设置失败 \r\n";
            }
            CMD = "";
            // An ALYServerMode1 of 1 selects the user's MqttIP1_1 and MqttPort1_1. Any other value
            // sends a host field of two quote marks with nothing between them, and port 1883.
            if (chanParmArry[chanCtrlIndex].ALYServerMode1 == 1)
            {
                CMD = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].MqttIP1_1 + "\"" + "," + chanParmArry[chanCtrlIndex].MqttPort1_1 + "," + (chanCtrlIndex + 1).ToString();

            }
            else
            {
                CMD = "AT+IPPORT=\"\"" + "," + "1883" + "," + (chanCtrlIndex + 1).ToString();
            }

            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 阿里云服务器  设置失败 \r\n";
            }
            // Uses ALYCloseSubtopic from all four channels, not the CloseSubtopic1 used by the
            // generic MQTT setup.
            CMD = "AT+BLOCKINFO=" + chanParmArry[0].ALYCloseSubtopic.ToString() + "," + chanParmArry[1].ALYCloseSubtopic.ToString() +
                             "," + chanParmArry[2].ALYCloseSubtopic.ToString() + "," + chanParmArry[3].ALYCloseSubtopic.ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
            }


        }

        /// <summary>
        /// Sets a channel up for ONENET: two publish topics, five subscriptions, the MQTTPUBID pair
        /// behind the version gate, the ONENETMQTT credentials, the server address and the
        /// four-channel BLOCKINFO line. No try block surrounds these steps.
        /// </summary>
        private void SetSocket1_ONENET_Parmeter(int chanCtrlIndex)
        {
            string CMD = "";
            int sk1, sk2;
            int pub2 = chanParmArry[chanCtrlIndex].pubSwitch1;
            int subpub2 = chanParmArry[chanCtrlIndex].secondPubSwitch1;

            if (pub2 < 3)
            {
                sk1 = 1;
            }
            else
            {
                sk1 = 0;//个位设置为0
                pub2 = 0;
            }

            // As in the generic MQTT setup, only 1 is sent as 1; other Keepdialog1 values become
            // 0.
            if (chanParmArry[chanCtrlIndex].Keepdialog1 == 1) sk2 = 1;
            else sk2 = 0;
            CMD = "AT+MQTTPUB=" + sk1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"" + "," + pub2.ToString() +
                          "," + sk2.ToString() + "," + 1.ToString() + ","
                          + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            if (subpub2 < 3)
            {
                sk1 = 1;
            }
            else
            {
                sk1 = 0;//个位设置为0
                subpub2 = 0;
            }
            // The second publish topic reuses sk2 and goes to slot 2.
            CMD = "AT+MQTTPUB=" + sk1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"" + "," + subpub2.ToString() +
                          "," + sk2.ToString() + "," + 2.ToString() + ","
                          + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            // The subscription values are copied so they can be set to 0 without touching
            // chanParmArry.
            int sub1 = chanParmArry[chanCtrlIndex].SubQos1;
            int sub2 = chanParmArry[chanCtrlIndex].SubQos2;
            int sub3 = chanParmArry[chanCtrlIndex].SubQos3;
            int sub4 = chanParmArry[chanCtrlIndex].SubQos4;
            int sub5 = chanParmArry[chanCtrlIndex].SubQos5;
            int sk3 = 1;

            if (sub1 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub1 = 0;
            }
            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"" + "," +
                                  sub1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (sub2 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub2 = 0;
            }
            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"" + "," +
                                  sub2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (sub3 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub3 = 0;
            }
            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"" + "," +
                                  sub3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (sub4 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub4 = 0;
            }
            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"" + "," +
                                  sub4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (sub5 < 3)
            {
                sk3 = 1;
            }
            else
            {
                sk3 = 0;//个位设置为0
                sub5 = 0;
            }
            CMD = "AT+MQTTSUB=" + sk3.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"" + "," +
                                  sub5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            // Old TAS_LTE_363 firmware below 369 skips both MQTTPUBID lines here as well.
            if (versionNumber < 369 && equip == eName.TAS_LTE_363)//兼容老工装且是T36型号
            {

            }
            else
            {
                CMD = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 1.ToString()
                                                + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\""
                                                + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"";

                SerialPortWrite(CMD, true);

                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                }



                CMD = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString()
                                                + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\""
                                                + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";

                SerialPortWrite(CMD, true);

                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                }
            }





            CMD = "";
            // The first field is fixed at 0. Then come the quoted product key, the quoted client
            // id, the quoted user name and the channel number.
            CMD = "AT+ONENETMQTT=0" + "," + "\"" + chanParmArry[chanCtrlIndex].ONENETProductKey1 + "\""
                  + "," + "\"" + chanParmArry[chanCtrlIndex].ONENETClientId1 + "\"" + "," + "\"" + chanParmArry[chanCtrlIndex].ONENETUsername1 + "\"" + "," + (chanCtrlIndex + 1).ToString();

            SerialPortWrite(CMD, true);

            if (!AtCmdIsOK("OK", 1500))
            {
                // A failed reply is recorded, and the server address step still runs.
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " ONENET直连 设置失败 \r\n";
            }

            // An ONENETServerMode1 of 1 sends the user's ONENETMqttIP1_1 and ONENETMqttPort1_1.
            // Any other value sends the fixed host written below, with port 1883.
            if (chanParmArry[chanCtrlIndex].ONENETServerMode1 == 1)
            {
                CMD = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].ONENETMqttIP1_1 + "\"" + "," + chanParmArry[chanCtrlIndex].ONENETMqttPort1_1 + "," + (chanCtrlIndex + 1).ToString();

            }
            else
            {
                CMD = "AT+IPPORT=\"studio-mqtt.heclouds.com\"" + "," + "1883" + "," + (chanCtrlIndex + 1).ToString();
            }

            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " ONENET服务器  设置失败 \r\n";
            }
            // Built from OnenetCloseSubtopic of all four channels, so one channel's setup rewrites
            // the value for every channel.
            CMD = "AT+BLOCKINFO=" + chanParmArry[0].OnenetCloseSubtopic.ToString() + "," + chanParmArry[1].OnenetCloseSubtopic.ToString() +
                             "," + chanParmArry[2].OnenetCloseSubtopic.ToString() + "," + chanParmArry[3].OnenetCloseSubtopic.ToString();
            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
            }


        }

        /// <summary>
        /// Sets a channel up for WEBSOCKET: the URL, heartbeat and registration lines. The data
        /// format line is added only for the listed equip and versionNumber combinations.
        /// </summary>
        private void SetSocket1_WEBSOCKET_Parmeter(int chanCtrlIndex)
        {
            string CMD = "";


            // HTTPURL2 is appended without quotes and after the channel number, unlike most other
            // text fields in this file.
            CMD = "AT+HTTPURL=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPURL2;

            SerialPortWrite(CMD, true);

            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }


            // Unlike the socket registration setup, heart1 is sent exactly as entered, spaces
            // included, even with hex format 1.
            CMD = "AT+KEEPALIVE=" + chanParmArry[chanCtrlIndex].hearttime1
                        + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].heartformat1).ToString()
                        + ",\"" + chanParmArry[chanCtrlIndex].heart1 + "\"" + "," + (chanCtrlIndex + 1).ToString();

            SerialPortWrite(CMD, true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 心跳 设置失败 \r\n";
            }

            // registdata1 is likewise sent without stripping spaces, whatever registformat1 is.
            CMD = "AT+DTUID=" + chanParmArry[chanCtrlIndex].registmode1.ToString() +
                          "," + chanParmArry[chanCtrlIndex].registcontent1.ToString() +
                          "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].registformat1).ToString() +
                          ",\"" + chanParmArry[chanCtrlIndex].registdata1 + "\"" + "," + (chanCtrlIndex + 1).ToString();

            SerialPortWrite(CMD, true);

            if (!AtCmdIsOK("OK", 1500))
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " 注册包 设置失败 \r\n";
            }

            // The format line goes only to TAS_LTE_360 at version 417 or above, or to TAS_LTE_363E
            // or E39 at version 114 or above. Other devices and older versions get no such line
            // and no error.
            if ( (equip == eName.TAS_LTE_360 && versionNumber >= 417) || ((equip == eName.TAS_LTE_363E && versionNumber >= 114)) || ((equip == eName.E39 && versionNumber >= 114)))
            {
                // URLFormat is sent as a number from Convert.ToInt32, followed by the channel
                // number.
                CMD = "AT+WEBSOCKET=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].URLFormat).ToString() + "," + (chanCtrlIndex + 1).ToString();

                SerialPortWrite(CMD, true);

                if (!AtCmdIsOK("OK", 1500))
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " websocket数据格式 设置失败 \r\n";
                }
            }



        }
    }
}
