/*
 * Builds AT command strings from the per-channel settings in chanParmArry and sends them one by
 * one over the serial link, waiting for an "OK" reply after each write. Each method sets up one
 * kind of channel: heartbeat and registration packet, generic MQTT, cloud account, the ALY and
 * ONENET connections, and websocket/HTTP. The channel number in every command is chanCtrlIndex +
 * 1, so index 0 is channel 1. A missing OK never stops the sequence; a Chinese failure line is
 * appended to the shared strError and the next command still goes out, so the caller reads
 * strError after the whole batch. Some commands are sent only when versionNumber and equip pass a
 * threshold.
 */
using System;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE363 : Form   //Main Form
    {
        //设置从机注册参数
        private void SetSocket1_Register_Parmeter(int chanCtrlIndex )
        {
            // Sends two commands for one channel, the heartbeat and then the registration packet.
            // Each failure is recorded on its own, so a failed heartbeat does not skip the
            // registration step.
            string txt = "";

            string heart ="";
            string regist ="";
            // When heartformat1 is exactly 1, every space is stripped from the heartbeat text, so
            // "AA BB" is sent as "AABB". Any other format value keeps the text exactly as typed,
            // spaces included.
            if(chanParmArry[chanCtrlIndex].heartformat1==1)
            {
                heart = chanParmArry[chanCtrlIndex].heart1.Replace(" ", "");
            }
            else
            {
                heart = chanParmArry[chanCtrlIndex].heart1;

            }

            //设置心跳
            txt = "AT+KEEPALIVE=" + chanParmArry[chanCtrlIndex].hearttime1 + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].heartformat1).ToString() + ",\"" + heart + "\"," + (chanCtrlIndex + 1).ToString();
            // The command has the form AT+KEEPALIVE=time,format,"text",channel. For example,
            // hearttime1 60, heartformat1 1, heart "AABB" and index 0 give
            // AT+KEEPALIVE=60,1,"AABB",1.
            SerialPortWrite(txt,true);
            // The result of AtCmdIsOK only decides whether a failure line is added. The method
            // goes on to the next command either way.
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 心跳 设置失败 \r\n";
            }
            

            // Registration formats 1 and 3 both have their spaces removed. Every other value,
            // including 0 and 2, is sent as typed.
            if(chanParmArry[chanCtrlIndex].registformat1==1||chanParmArry[chanCtrlIndex].registformat1==3)
            {
                regist = chanParmArry[chanCtrlIndex].registdata1.Replace(" ", "");
            }
            else
            {
                regist = chanParmArry[chanCtrlIndex].registdata1;
            }
            //设置注册包
            txt = "AT+DTUID=" + chanParmArry[chanCtrlIndex].registmode1.ToString() + "," + chanParmArry[chanCtrlIndex].registcontent1.ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].registformat1).ToString() + ",\"" + regist + "\"," + (chanCtrlIndex + 1).ToString();
            // The fields are sent in this order: registmode1, registcontent1, the format number,
            // the quoted packet text, and the 1-based channel.
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 注册包 设置失败 \r\n";
            }
            

            
        }

        /// <summary>
        /// Sends the full MQTT setup for one channel in this order: server, client ID, credentials,
        /// two publish slots, five subscription slots, will, clean session, keepalive, SSL,
        /// blocking of non-subscribed topics, and the receive-topic step. On newer firmware it then
        /// adds two MQTTPUBID commands. The order matters only in that every earlier command is
        /// already sent when an early return or an exception ends the method.
        /// </summary>
        private void SetSocket1_MQTT_Parmeter(int chanCtrlIndex)
        {

            // Everything sits inside one try. An exception anywhere, such as an out-of-range index
            // into chanParmArry, abandons the remaining commands.
            try
            {
                string txt = "";
                // Each of the four fields carries ReserveMode1 of channels 1 to 4 in order, and the
                // reply is read but never checked, so a failure here is never added to strError.
                txt = "AT+SECSERVER=" + chanParmArry[0].ReserveMode1.ToString() + "," + chanParmArry[1].ReserveMode1.ToString() + "," + chanParmArry[2].ReserveMode1.ToString() + "," + chanParmArry[3].ReserveMode1.ToString();
                SerialPortWrite(txt,true);
                AtCmdIsOK("OK", 1000);

                //设置目标服务器IP端口
                txt = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].MqttIP1 + "\"," + chanParmArry[chanCtrlIndex].MqttPort1 + "," + (chanCtrlIndex + 1).ToString();
                // The host goes out in quotes and MqttPort1 as a bare number, followed by the
                // channel.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt服务器  设置失败 \r\n";
                }

                //设置ClientID
                txt = "AT+CLIENTID=\"" + chanParmArry[chanCtrlIndex].ClientID1 + "\"," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    // This failure reuses the server message text. A Mqtt服务器 line in strError can
                    // therefore come from either the IPPORT or the CLIENTID command.
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt服务器  设置失败 \r\n";
                }

                //设置用户名密码
                txt = "AT+USERPWD=\"" + chanParmArry[chanCtrlIndex].mqttuserid1 + "\",\"" + chanParmArry[chanCtrlIndex].mqttpassword1 + "\"," + (chanCtrlIndex + 1).ToString();
                // The user name and password are each wrapped in quotes, in that order, before the
                // channel number.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt用户名密码  设置失败 \r\n";
                }
                //设置发布参数
                int PubEnable;          //发布开关
                // pubSwitch1 is both the enable flag and the number sent after the topic. Values
                // below 3, negative ones included, are sent unchanged with enable 1. A value of 3
                // or more disables the slot and sends 0. For example, 1 gives enable 1 and value
                // 1, while 3 gives enable 0 and value 0.
                int pubSwitch = chanParmArry[chanCtrlIndex].pubSwitch1;
                int secondPubSwitch = chanParmArry[chanCtrlIndex].secondPubSwitch1;
                int KeepdialogEn;      //是否保持会话

                if (pubSwitch < 3)
                {
                    PubEnable = 1;
                }
                else
                {
                    PubEnable = 0;
                    pubSwitch = 0;
                }

                // Keepdialog1 is reduced to 0 or 1. Only exactly 1 gives 1; any other value, for
                // example 2, sends 0. The same flag is reused for both publish slots.
                if (chanParmArry[chanCtrlIndex].Keepdialog1 ==1)
                {
                    KeepdialogEn = 1;
                }
                else
                {
                    KeepdialogEn = 0;
                }

                // The fields are the enable flag, the quoted pubtxt1, the adjusted switch value,
                // the session flag, slot number 1, and the channel. For example, index 1, pubtxt1
                // "up", pubSwitch1 0 and Keepdialog1 1 give AT+MQTTPUB=1,"up",0,1,1,2.
                txt = "AT+MQTTPUB=" + PubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"," + pubSwitch.ToString() + "," + KeepdialogEn.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
                }

                // The second slot applies the same rule to secondPubSwitch1 and sends
                // secondePubTopic1 as slot 2. PubEnable is reassigned here, so the first slot's
                // value does not carry over.
                if (secondPubSwitch < 3)
                {
                    PubEnable = 1;
                }
                else
                {
                    PubEnable = 0;
                    secondPubSwitch = 0;
                }


                txt = "AT+MQTTPUB=" + PubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"," + secondPubSwitch.ToString() + "," + KeepdialogEn.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
                }


                //设置订阅参数
                int subqos1 = chanParmArry[chanCtrlIndex].SubQos1;
                int subqos2 = chanParmArry[chanCtrlIndex].SubQos2;
                int subqos3 = chanParmArry[chanCtrlIndex].SubQos3;
                int subqos4 = chanParmArry[chanCtrlIndex].SubQos4;
                int subqos5 = chanParmArry[chanCtrlIndex].SubQos5;
                // The starting value of 1 is always overwritten by the first check below. It only
                // matters if that check is ever removed.
                int SubEnable = 1;

                // All five subscription slots follow the same clamp. A value below 3 is sent
                // unchanged with enable 1; 3 or more is sent as 0 with enable 0.
                if (subqos1 < 3)
                {
                    SubEnable = 1;
                }
                else
                {
                    SubEnable = 0;
                    subqos1 = 0;
                }

                // For example, Subtxt1 "cmd", SubQos1 5 and index 0 give AT+MQTTSUB=0,"cmd",0,1,1,
                // which turns subscription slot 1 off.
                txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"," + subqos1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }


                // Slot 2 pairs SubQos2 with Subtxt2. SubEnable is set again for every slot, so one
                // disabled slot does not affect the next.
                if (subqos2 < 3)
                {
                    SubEnable = 1;
                }
                else
                {
                    SubEnable = 0;
                    subqos2 = 0;
                }
                txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"," + subqos2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    // Each subscription slot adds its own identical failure line. Five failed
                    // slots therefore produce five copies of the Mqtt订阅 message.
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }


                // Slot 3 uses SubQos3 and Subtxt3 and is sent with slot number 3.
                if (subqos3 < 3)
                {
                    SubEnable = 1;
                }
                else
                {
                    SubEnable = 0;
                    subqos3 = 0;
                }
              
                txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"," + subqos3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                // Slot 4 uses SubQos4 and Subtxt4 and is sent with slot number 4.
                if (subqos4 < 3)
                {
                    SubEnable = 1;
                }
                else
                {
                    SubEnable = 0;
                    subqos4 = 0;
                }
                txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"," + subqos4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }


                // Slot 5 uses SubQos5 and Subtxt5, the last of the five subscription slots.
                if (subqos5 < 3)
                {
                    SubEnable = 1;
                }
                else
                {
                    SubEnable = 0;
                    subqos5 = 0;
                }
                txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"," + subqos5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                //遗嘱参数
                txt = "AT+WILL=\"" + chanParmArry[chanCtrlIndex].willtopic1 + "\",\"" + chanParmArry[chanCtrlIndex].willmessage1 + "\"," + chanParmArry[chanCtrlIndex].willqos1.ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].KeepwillEn1).ToString() + "," + (chanCtrlIndex + 1).ToString();
                // The will takes its topic and message in quotes, then willqos1 and KeepwillEn1 as
                // an integer. Unlike the publish and subscribe values, willqos1 is not clamped
                // below 3 here.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 遗嘱 设置失败 \r\n";
                }


                // cleardialog1 goes through Convert.ToInt32 before formatting, so the command
                // carries a number rather than the field's own text form.
                txt = "AT+CLEANSESSION=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].cleardialog1).ToString()+ "," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 清除回话 设置失败 \r\n";
                }

                //心跳参数
                txt = "AT+MQTTKEEP=" + chanParmArry[chanCtrlIndex].Mqttheart1 +"," + (chanCtrlIndex + 1).ToString();
                // Mqttheart1 is inserted as stored, with no range check on this side.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + "Mqtt心跳 设置失败 \r\n";
                }


                ////ssl 安全连接模式
                txt = "AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                // SSLConnect1 is sent in its ToString form, followed by the channel.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " SSL 设置失败 \r\n";
                }
                
                //屏蔽非订阅主题
                    txt = "AT+BLOCKINFO=" + chanParmArry[0].CloseSubtopic1.ToString() + "," + chanParmArry[1].CloseSubtopic1.ToString() + "," + chanParmArry[2].CloseSubtopic1.ToString() + "," + chanParmArry[3].CloseSubtopic1.ToString();
                    SerialPortWrite(txt,true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
                    }

                //接收主题
                Socket1_SetReserveMqtt_Parmeter(chanCtrlIndex);
                // Socket1_SetReserveMqtt_Parmeter runs before this check, so it is sent for all
                // firmware. On TAS_LTE_363 below version 369 (for example 368), the method returns
                // here and both MQTTPUBID commands are skipped. At 369, or for any other equip,
                // they are sent.
                if (versionNumber < 369 && equip == eName.TAS_LTE_363)
                    return;
             
                //数据首选主题
                txt = "AT+MQTTPUBID=" + (chanCtrlIndex +1).ToString() + "," + 1.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"" ;
                // MQTTPUBID puts the channel first and the slot number second, the reverse of the
                // MQTTPUB and MQTTSUB order. Slot 1 uses sendTopicEn1 and sendTopic1Split1.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                }

                //数据首选主题
                txt = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";
                // Slot 2 uses sendTopic2En1 and sendTopic2Split1. Its failure text differs from
                // slot 1's, so the two can be told apart in strError.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                }

            }
            catch (Exception ex)
            {
                   // Only the exception message is printed and strError is left unchanged. The
                   // caller sees just the failures logged before the exception.
                   Printf("\r\n " + ex.Message.ToString());
            }

        }
        /// <summary>
        /// Sends a single AT+DTUCLOUD command: Dtucloud1, then the quoted account and password,
        /// then the channel. A missing OK adds one line to strError.
        /// </summary>
        private void SetSocket1_Cloud_Parmeter(int chanCtrlIndex)
        {
            string txt ="";
            txt = "AT+DTUCLOUD=" + chanParmArry[chanCtrlIndex].Dtucloud1.ToString()+",\"" +chanParmArry[chanCtrlIndex].DtuCloudaccount1 +"\",\""+chanParmArry[chanCtrlIndex].DtuCloudPassword1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 云 设置失败 \r\n";
            }
        }
        /// <summary>
        /// Sets up an ALY connection for one channel. It sends the two publish slots, the five
        /// subscription slots and the optional MQTTPUBID pair, then ALYMQTT, the region ID, the
        /// server address and the four-channel BLOCKINFO. It has no try block, so an exception
        /// reaches the caller. It sends no client ID, user name, will, clean session, keepalive or
        /// SSL command.
        /// </summary>
        private void SetSocket1_ALY_Parmeter(int chanCtrlIndex)
        {
            string txt = "";

            //设置发布参数
            int PubEnable;          //发布开关
            int pubSwitch = chanParmArry[chanCtrlIndex].pubSwitch1;
            int secondPubSwitch = chanParmArry[chanCtrlIndex].secondPubSwitch1;

            if (pubSwitch < 3)
            {
                PubEnable = 1;
            }
            else
            {
                PubEnable = 0;
                pubSwitch = 0;
            }
      
            // Here Keepdialog1 is sent as stored instead of being reduced to 0 or 1, so a stored 2
            // goes out as 2. The MQTT and ONENET paths would send 0 for the same value.
            txt = "AT+MQTTPUB=" + PubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"," + pubSwitch.ToString() + "," + chanParmArry[chanCtrlIndex].Keepdialog1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            // The second publish slot uses the same below-3 rule as the first. It also uses the
            // unreduced Keepdialog1.
            if (secondPubSwitch < 3)
            {
                PubEnable = 1;
            }
            else
            {
                PubEnable = 0;
                secondPubSwitch = 0;
            }


            txt = "AT+MQTTPUB=" + PubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"," + secondPubSwitch.ToString() + "," + chanParmArry[chanCtrlIndex].Keepdialog1.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }


            //设置订阅参数
            int subqos1 = chanParmArry[chanCtrlIndex].SubQos1;
            int subqos2 = chanParmArry[chanCtrlIndex].SubQos2;
            int subqos3 = chanParmArry[chanCtrlIndex].SubQos3;
            int subqos4 = chanParmArry[chanCtrlIndex].SubQos4;
            int subqos5 = chanParmArry[chanCtrlIndex].SubQos5;
            int SubEnable = 1;

            // The five subscription slots apply the same clamp as the MQTT path: below 3 is sent
            // unchanged with enable 1, and 3 or more is sent as 0 with enable 0.
            if (subqos1 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos1 = 0;
            }

            // For example, Subtxt1 "a" with SubQos1 2 on index 2 gives AT+MQTTSUB=1,"a",2,1,3.
            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"," + subqos1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }


            if (subqos2 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos2 = 0;
            }
            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"," + subqos2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }


            if (subqos3 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos3 = 0;
            }

            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"," + subqos3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos4 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos4 = 0;
            }
            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"," + subqos4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }


            if (subqos5 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos5 = 0;
            }
            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"," + subqos5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }


            //数据首选主题
            if (!(versionNumber < 369 && equip == eName.TAS_LTE_363))
            {
                //数据首选主题
                txt = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 1.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"";
                // This pair is skipped only for TAS_LTE_363 below version 369. Because it is an if
                // block rather than a return, the ALYMQTT and later commands are still sent on
                // older firmware.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                }

                //数据首选主题
                txt = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                }
            }



            txt = "";
            // ALYStateModeSelected1 is converted to an integer. It is followed by three quoted
            // fields in this order: product key, device secret, device name.
            txt = "AT+ALYMQTT=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].ALYStateModeSelected1).ToString() + ",\"" + chanParmArry[chanCtrlIndex].ALYProductKey1 + "\",\"" + chanParmArry[chanCtrlIndex].ALYDeviceSecret1 + "\",\"" + chanParmArry[chanCtrlIndex].ALYDeviceName1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 阿里云直连 设置失败 \r\n";
            }


            txt = "";
            // RegionID1 is sent in quotes before the channel, with no check for an empty value.
            txt = "AT+ALYREGIONID=\"" + chanParmArry[chanCtrlIndex].RegionID1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Region ID 设置失败 \r\n";
            }


            //设置目标服务器IP端口
            txt = "";
            // An ALYServerMode1 of exactly 1 sends the user's MqttIP1_1 and MqttPort1_1. Any other
            // value sends an empty quoted host with port 1883.
            if (chanParmArry[chanCtrlIndex].ALYServerMode1 == 1)
            {
                txt = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].MqttIP1_1 + "\"," + chanParmArry[chanCtrlIndex].MqttPort1_1 + "," + (chanCtrlIndex + 1).ToString();
            }
            else
            {
                txt = "AT+IPPORT=\"\",1883," + (chanCtrlIndex + 1).ToString();
            }
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 阿里云服务器  设置失败 \r\n";
            }
            
            // This BLOCKINFO takes ALYCloseSubtopic from all four channels. It replaces whatever
            // the MQTT or ONENET path last sent for the other three channels.
            txt = "AT+BLOCKINFO=" + chanParmArry[0].ALYCloseSubtopic.ToString() + "," + chanParmArry[1].ALYCloseSubtopic.ToString() + "," + chanParmArry[2].ALYCloseSubtopic.ToString() + "," + chanParmArry[3].ALYCloseSubtopic.ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
            }
        }

        /// <summary>
        /// Sets up an ONENET connection with the same publish, subscription and MQTTPUBID steps as
        /// the ALY path. As in the MQTT path, Keepdialog1 is reduced to 0 or 1. It then sends
        /// ONENETMQTT, the server address and a four-channel BLOCKINFO. There is no try block, so
        /// exceptions reach the caller.
        /// </summary>
        private void SetSocket1_ONENET_Parmeter(int chanCtrlIndex)
        {
            string txt = "";

            //设置发布参数
            int PubEnable;          //发布开关
            int pubSwitch = chanParmArry[chanCtrlIndex].pubSwitch1;
            int secondPubSwitch = chanParmArry[chanCtrlIndex].secondPubSwitch1;

            // A pubSwitch1 of 3 or more turns publish slot 1 off and sends 0 as its value.
            // Anything lower is sent unchanged.
            if (pubSwitch < 3)
            {
                PubEnable = 1;
            }
            else
            {
                PubEnable = 0;
                pubSwitch = 0;
            }


            int KeepdialogEn;      //是否保持会话
            // Only a Keepdialog1 of exactly 1 sends 1. The reduced flag is shared by both publish
            // slots below.
            if (chanParmArry[chanCtrlIndex].Keepdialog1 == 1)
            {
                KeepdialogEn = 1;
            }
            else
            {
                KeepdialogEn = 0;

            }
            txt = "AT+MQTTPUB=" + PubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"," + pubSwitch.ToString() + "," + KeepdialogEn.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            // The second publish slot repeats the rule with secondPubSwitch1 and secondePubTopic1,
            // sent with slot number 2.
            if (secondPubSwitch < 3)
            {
                PubEnable = 1;
            }
            else
            {
                PubEnable = 0;
                secondPubSwitch = 0;
            }


            txt = "AT+MQTTPUB=" + PubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"," + secondPubSwitch.ToString() + "," + KeepdialogEn.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }


            //设置订阅参数
            int subqos1 = chanParmArry[chanCtrlIndex].SubQos1;
            int subqos2 = chanParmArry[chanCtrlIndex].SubQos2;
            int subqos3 = chanParmArry[chanCtrlIndex].SubQos3;
            int subqos4 = chanParmArry[chanCtrlIndex].SubQos4;
            int subqos5 = chanParmArry[chanCtrlIndex].SubQos5;
            int SubEnable = 1;

            // The five subscription slots below use the same below-3 clamp as the other MQTT
            // paths, with slot numbers 1 to 5.
            if (subqos1 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos1 = 0;
            }

            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"," + subqos1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }


            if (subqos2 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos2 = 0;
            }
            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"," + subqos2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }


            if (subqos3 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos3 = 0;
            }

            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"," + subqos3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos4 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos4 = 0;
            }
            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"," + subqos4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }


            if (subqos5 < 3)
            {
                SubEnable = 1;
            }
            else
            {
                SubEnable = 0;
                subqos5 = 0;
            }
            txt = "AT+MQTTSUB=" + SubEnable.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"," + subqos5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }
            //数据首选主题
            if (!(versionNumber < 369 && equip == eName.TAS_LTE_363))
            {
                //数据首选主题
                txt = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 1.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"";
                // This pair is skipped only for TAS_LTE_363 below version 369. The ONENET commands
                // that follow are sent regardless.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                }

                //数据首选主题
                txt = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                }
            }



            txt = "";
            // The first field is always 0 here. It is followed by three quoted fields:
            // ONENETProductKey1, ONENETClientId1 and ONENETUsername1.
            txt = "AT+ONENETMQTT=0,\"" + chanParmArry[chanCtrlIndex].ONENETProductKey1 + "\",\"" + chanParmArry[chanCtrlIndex].ONENETClientId1 + "\",\"" + chanParmArry[chanCtrlIndex].ONENETUsername1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " ONENET直连 设置失败 \r\n";
            }

            //设置目标服务器IP端口
            txt = "";

            // An ONENETServerMode1 of exactly 1 sends the user's host and port. Any other value
            // sends the fixed built-in host with port 1883.
            if (chanParmArry[chanCtrlIndex].ONENETServerMode1==1)
            {
               txt = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].ONENETMqttIP1_1 + "\"," + chanParmArry[chanCtrlIndex].ONENETMqttPort1_1 + "," + (chanCtrlIndex + 1).ToString();
            }
            else
            {
               txt = "AT+IPPORT=\"studio-mqtt.heclouds.com\",1883," + (chanCtrlIndex + 1).ToString();
            }
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " ONENET服务器  设置失败 \r\n";
            }

            // BLOCKINFO here uses OnenetCloseSubtopic of all four channels. It overwrites the
            // value last sent by the MQTT or ALY path for the other channels.
            txt = "AT+BLOCKINFO=" + chanParmArry[0].OnenetCloseSubtopic.ToString()+ ","  + chanParmArry[1].OnenetCloseSubtopic.ToString() + "," + chanParmArry[2].OnenetCloseSubtopic.ToString() + "," + chanParmArry[3].OnenetCloseSubtopic.ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
            }


        }

        /// <summary>
        /// Sends the HTTP URL, the heartbeat and the registration packet for one channel. On
        /// firmware that meets the version check, it then sends the websocket URL format.
        /// </summary>
        private void SetSocket1_WEBSOCKET_Parmeter(int chanCtrlIndex)
        {
            string txt = "";

            //设置URL路径
            txt = "AT+HTTPURL=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPURL2;
            // HTTPURL2 is appended after the channel number without quotes, unlike the quoted
            // hosts in the MQTT commands.
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }

            //设置心跳
            txt = "AT+KEEPALIVE=" + chanParmArry[chanCtrlIndex].hearttime1 + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].heartformat1).ToString() + ",\"" + chanParmArry[chanCtrlIndex].heart1 + "\"," + (chanCtrlIndex + 1).ToString();
            // Unlike SetSocket1_Register_Parmeter, heart1 and registdata1 are sent exactly as
            // stored, spaces included, whatever the format value.
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 心跳 设置失败 \r\n";
            }
            //设置注册包
            txt = "AT+DTUID=" + chanParmArry[chanCtrlIndex].registmode1.ToString() + "," + chanParmArry[chanCtrlIndex].registcontent1.ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].registformat1).ToString() + ",\"" + chanParmArry[chanCtrlIndex].registdata1 + "\"," + (chanCtrlIndex + 1).ToString();
            SerialPortWrite(txt,true);
            if (!AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 注册包 设置失败 \r\n";
            }
            // && binds tighter than ||, so this reads as three model and version pairs:
            // TAS_LTE_363 from 417, TAS_LTE_363E from 114, and E39 from 114. For example,
            // TAS_LTE_363 at 416 skips the command, while TAS_LTE_363E at 114 sends it. Any other
            // equip never sends it.
            if (equip == eName.TAS_LTE_363 && versionNumber >= 417 || equip == eName.TAS_LTE_363E && versionNumber >= 114 || equip == eName.E39 && versionNumber >= 114)
            {
                ///网页URL格式
                txt = "AT+WEBSOCKET=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].URLFormat).ToString() + "," + (chanCtrlIndex + 1).ToString();
                // URLFormat is converted to an integer and sent before the channel number.
                SerialPortWrite(txt,true);
                if (!AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " websocket数据格式 设置失败 \r\n";
                }
            }
        }
    }
}
