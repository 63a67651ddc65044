/*
 * Builds AT command sequences and sends them over the serial link to configure one device channel
 * for MQTT, a cloud account, the ALY and ONENET platforms, websocket or HTTP. Each method takes a
 * zero-based chanCtrlIndex and reads that channel's settings from chanParmArry. It writes one
 * command at a time through SerialPortWrite and checks each with AtCmdIsOK before writing the
 * next. A failed step does not stop the sequence: a line naming the channel as chanCtrlIndex + 1
 * is appended to the shared strError text, so one pass collects every failed step. A few commands,
 * such as AT+SECSERVER and AT+BLOCKINFO, carry values for all four channels at once, so
 * chanParmArry must hold at least four entries even when only one channel is being set.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class IO_83X : System.Windows.Forms.Form
    {
        //socket1的mqtt设置
        void SetSocket1_MQTT_Parmeter(int chanCtrlIndex)
        {
            // The whole MQTT sequence runs inside one try block. An exception at any step, for
            // example from an index outside chanParmArry, skips every later command and is only
            // printed through Printf, while strError keeps the failures recorded so far. The other
            // methods here have no such guard, so their exceptions reach the caller.
            try
            {

                // AT+SECSERVER takes the ReserveMode1 value of channels 0 to 3 in that order, not
                // just the chosen channel. Configuring any one channel therefore resends this
                // setting for all four from the values currently held.
                string msg = "AT+SECSERVER=" + chanParmArry[0].ReserveMode1.ToString() + "," + chanParmArry[1].ReserveMode1.ToString() + "," +
                            chanParmArry[2].ReserveMode1.ToString() + "," + chanParmArry[3].ReserveMode1.ToString();
                this.SerialPortWrite(msg, true);
                // This reply is checked with a limit of 1000 instead of the 1500 used elsewhere,
                // and the empty block means a missing OK here adds nothing to strError; the
                // sequence simply continues.
                if (!this.AtCmdIsOK("OK", 1000))
                {
                }

                // The device channel number is chanCtrlIndex + 1 and goes last, so for
                // chanCtrlIndex 2 the command ends with ",3". The host is quoted and the port is
                // not.
                msg = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].MqttIP1 + "\"," + chanParmArry[chanCtrlIndex].MqttPort1 + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);
                if (!this.AtCmdIsOK("OK", 1500))
                {
                    // Every failure line has the same shape: a space, the channel label with the
                    // 1-based number, the step name and a CRLF. strError grows by one such line
                    // per failed step.
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt服务器  设置失败 \r\n";
                }

                // The client ID is wrapped in double quotes, followed by the channel number.
                msg = "AT+CLIENTID=\"" + chanParmArry[chanCtrlIndex].ClientID1 + "\"," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt服务器  设置失败 \r\n";
                }

                // The user name and password are each wrapped in double quotes and separated by a
                // comma, then the channel number follows.
                msg = "AT+USERPWD=\"" + chanParmArry[chanCtrlIndex].mqttuserid1 + "\",\"" + chanParmArry[chanCtrlIndex].mqttpassword1 + "\"," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt用户名密码  设置失败 \r\n";
                }

                // qosmode and keepdialog are computed here and reused by both publish commands
                // that follow. qosmode is overwritten for the second topic, but keepdialog keeps
                // the same value for both.
                int qosmode, keepdialog;
                int pubQos = chanParmArry[chanCtrlIndex].pubSwitch1;
                int secondePubQos = chanParmArry[chanCtrlIndex].secondPubSwitch1;

                // A stored QoS below 3 is sent unchanged with the mode flag 1. A value of 3 or
                // more makes the mode flag 0 and forces the QoS field to 0. For example,
                // pubSwitch1 = 1 sends mode 1 with QoS 1, while pubSwitch1 = 3 sends mode 0 with
                // QoS 0. Values below 0 also pass this test unchanged.
                if (pubQos < 3)
                {
                    qosmode = 1;
                }
                else
                {
                    qosmode = 0;
                    pubQos = 0;
                }

                // Keepdialog1 is a boolean turned into 0 or 1 here, so the number can go straight
                // into both AT+MQTTPUB commands.
                if (chanParmArry[chanCtrlIndex].Keepdialog1)
                {
                    keepdialog = 1;
                }
                else
                {
                    keepdialog = 0;
                }

                // The fields are, in order: mode flag, quoted topic pubtxt1, QoS, keepdialog flag,
                // entry number 1 (the second publish uses 2) and the channel number. With mode 1,
                // QoS 0, keepdialog true and chanCtrlIndex 0, the tail reads ",0,1,1,1".
                msg = "AT+MQTTPUB=" + qosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"," + pubQos.ToString() + "," + keepdialog.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
                }

                // The second publish value goes through the same 3-or-more rule on its own. It
                // reuses qosmode, and the keepdialog value from the first check is sent unchanged.
                if (secondePubQos < 3)
                {
                    qosmode = 1;
                }
                else
                {
                    qosmode = 0;
                    secondePubQos = 0;
                }
                msg = "AT+MQTTPUB=" + qosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"," + secondePubQos.ToString() + "," + keepdialog.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
                }

                // The five subscription QoS values are copied into locals, so the 3-or-more rule
                // can zero them without changing the stored settings.
                int subqos1, subqos2, subqos3, subqos4, subqos5;
                subqos1 = chanParmArry[chanCtrlIndex].SubQos1;
                subqos2 = chanParmArry[chanCtrlIndex].SubQos2;
                subqos3 = chanParmArry[chanCtrlIndex].SubQos3;
                subqos4 = chanParmArry[chanCtrlIndex].SubQos4;
                subqos5 = chanParmArry[chanCtrlIndex].SubQos5;

                // subqosmode is assigned in both branches of every test below, so this starting
                // value of 1 is never what is sent.
                int subqosmode = 1;
                // The same rule as for publishing applies: below 3 keeps the QoS with mode 1,
                // while 3 or more sends mode 0 and QoS 0. Each AT+MQTTSUB carries the quoted
                // topic, the QoS, the entry number 1 to 5 and the channel number.
                if (subqos1 < 3)
                {
                    subqosmode = 1;
                }
                else
                {
                    subqosmode = 0;
                    subqos1 = 0;
                }
                msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"," + subqos1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                // Entries 2 to 5 repeat the pattern with their own topic and QoS, and each value
                // is tested on its own. For example, SubQos2 = 3 with SubQos3 = 2 sends mode 0
                // with QoS 0 for entry 2, and mode 1 with QoS 2 for entry 3.
                if (subqos2 < 3)
                {
                    subqosmode = 1;
                }
                else
                {
                    subqosmode = 0;
                    subqos2 = 0;
                }
                msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"," + subqos2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                if (subqos3 < 3)
                {
                    subqosmode = 1;
                }
                else
                {
                    subqosmode = 0;
                    subqos3 = 0;
                }
                msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"," + subqos3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                if (subqos4 < 3)
                {
                    subqosmode = 1;
                }
                else
                {
                    subqosmode = 0;
                    subqos4 = 0;
                }
                msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"," + subqos4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                if (subqos5 < 3)
                {
                    subqosmode = 1;
                }
                else
                {
                    subqosmode = 0;
                    subqos5 = 0;
                }
                msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"," + subqos5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
                }

                // AT+WILL sends the will topic and message in quotes, then willqos1 as it stands
                // with no 3-or-more rule. It then sends the KeepwillEn1 flag as a number through
                // Convert.ToInt32, and finally the channel number.
                msg = "AT+WILL=\"" + chanParmArry[chanCtrlIndex].willtopic1 + "\",\"" + chanParmArry[chanCtrlIndex].willmessage1 + "\"," + chanParmArry[chanCtrlIndex].willqos1.ToString() +
                        "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].KeepwillEn1).ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 遗嘱 设置失败 \r\n";
                }

                // cleardialog1 is converted with Convert.ToInt32, so the command carries a numeric
                // flag rather than text.
                msg = "AT+CLEANSESSION=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].cleardialog1).ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 清除回话 设置失败 \r\n";
                }

                // Mqttheart1 is concatenated as it stands, so whatever the setting holds goes into
                // the command unchanged.
                msg = "AT+MQTTKEEP=" + chanParmArry[chanCtrlIndex].Mqttheart1 + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + "Mqtt心跳 设置失败 \r\n";
                }

                // The HTTP method below sends this same AT+MQTTSSL command from the same
                // SSLConnect1 field.
                msg = "AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1.ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " SSL 设置失败 \r\n";
                }

                // Like AT+SECSERVER, AT+BLOCKINFO packs the CloseSubtopic1 value of all four
                // channels into one command. A failure is still reported under the current
                // channel's number.
                msg = "AT+BLOCKINFO=" + chanParmArry[0].CloseSubtopic1.ToString() + "," + chanParmArry[1].CloseSubtopic1.ToString() + "," + chanParmArry[2].CloseSubtopic1.ToString()
                    + "," + chanParmArry[3].CloseSubtopic1.ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
                }

                // Called after the block setting and before the version-gated commands, with the
                // same index. Any exception it throws ends in the catch below and skips the
                // remaining steps.
                Socket1_SetReserveMqtt_Parmeter(chanCtrlIndex);
                // The AT+MQTTPUBID pair is sent only when versionNumber is above 369 or Is363E is
                // set. A versionNumber of exactly 369 with Is363E false skips both, while 370
                // sends them. Unlike the other commands, the channel number comes first here,
                // followed by the entry number, the enable value and the quoted split text.
                if (versionNumber > 369 || Is363E)
                {
                    msg = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 1.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"";
                    this.SerialPortWrite(msg, true);

                    if (!this.AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                    }

                    msg = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";
                    this.SerialPortWrite(msg, true);

                    if (!this.AtCmdIsOK("OK", 1500))
                    {
                        strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Only the exception message is printed, preceded by CRLF and a space. Nothing is
                // added to strError for the steps that were skipped.
                this.Printf("\r\n " + ex.Message.ToString());
            }
        }
        //socket1的云设置
        void SetSocket1_Cloud_Parmeter(int chanCtrlIndex)
        {
            // Sends a single AT+DTUCLOUD command: the Dtucloud1 value, the quoted account and
            // password, then the channel number. There is no exception handling here, so an error
            // while building the string reaches the caller.
            string msg = "";
            msg = "AT+DTUCLOUD=" + chanParmArry[chanCtrlIndex].Dtucloud1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].DtuCloudaccount1 + "\",\"" + chanParmArry[chanCtrlIndex].DtuCloudPassword1 + "\"," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 云 设置失败 \r\n";
            }

        }
        //ALY
        void SetSocket1_ALY_Parmeter(int chanCtrlIndex)
        {
            // The publish, subscribe and version-gated AT+MQTTPUBID steps repeat those of the MQTT
            // method, with the same 3-or-more QoS rule. The secure-server, address, client ID,
            // user, will, session, heartbeat and SSL steps are not sent. Instead, AT+ALYMQTT,
            // AT+ALYREGIONID, an address choice and a block setting follow at the end. There is no
            // try block, so an exception stops the sequence and propagates.
            string msg = "";

            int qosmode, keepdialog;
            int pubQos = chanParmArry[chanCtrlIndex].pubSwitch1;
            int secondePubQos = chanParmArry[chanCtrlIndex].secondPubSwitch1;

            if (pubQos < 3)
            {
                qosmode = 1;
            }
            else
            {
                qosmode = 0;
                pubQos = 0;
            }

            if (chanParmArry[chanCtrlIndex].Keepdialog1)
            {
                keepdialog = 1;
            }
            else
            {
                keepdialog = 0;
            }

            msg = "AT+MQTTPUB=" + qosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"," + pubQos.ToString() + "," + keepdialog.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            if (secondePubQos < 3)
            {
                qosmode = 1;
            }
            else
            {
                qosmode = 0;
                secondePubQos = 0;
            }
            msg = "AT+MQTTPUB=" + qosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"," + secondePubQos.ToString() + "," + keepdialog.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            int subqos1, subqos2, subqos3, subqos4, subqos5;
            subqos1 = chanParmArry[chanCtrlIndex].SubQos1;
            subqos2 = chanParmArry[chanCtrlIndex].SubQos2;
            subqos3 = chanParmArry[chanCtrlIndex].SubQos3;
            subqos4 = chanParmArry[chanCtrlIndex].SubQos4;
            subqos5 = chanParmArry[chanCtrlIndex].SubQos5;

            int subqosmode = 1;
            if (subqos1 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos1 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"," + subqos1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos2 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos2 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"," + subqos2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos3 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos3 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"," + subqos3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos4 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos4 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"," + subqos4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos5 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos5 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"," + subqos5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (versionNumber > 369 || Is363E)
            {
                msg = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 1.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"";
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                }

                msg = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                }
            }

            msg = "";
            // ALYStateModeSelected1 becomes a number through Convert.ToInt32. Three quoted strings
            // follow in the order product key, device secret and device name, and then the channel
            // number.
            msg = "AT+ALYMQTT=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].ALYStateModeSelected1).ToString() + ",\"" + chanParmArry[chanCtrlIndex].ALYProductKey1 + "\",\""
                    + chanParmArry[chanCtrlIndex].ALYDeviceSecret1 + "\",\"" + chanParmArry[chanCtrlIndex].ALYDeviceName1 + "\"," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 阿里云直连 设置失败 \r\n";
            }

            msg = "";
            // The region ID is quoted and sent in its own command, followed by the channel number.
            msg = "AT+ALYREGIONID=\"" + chanParmArry[chanCtrlIndex].RegionID1 + "\"," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Region ID 设置失败 \r\n";
            }

            msg = "";
            // Only an ALYServerMode1 of exactly 1 sends the stored MqttIP1_1 and MqttPort1_1. Any
            // other value, such as 0 or 2, sends an empty quoted host with port 1883.
            if (chanParmArry[chanCtrlIndex].ALYServerMode1 == 1)
            {
                msg = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].MqttIP1_1 + "\"," + chanParmArry[chanCtrlIndex].MqttPort1_1 + "," + (chanCtrlIndex + 1).ToString();
            }
            else
            {
                msg = "AT+IPPORT=\"\",1883," + (chanCtrlIndex + 1).ToString();
            }
            this.SerialPortWrite(msg, true);
            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 阿里云服务器  设置失败 \r\n";
            }

            // The block setting here reads ALYCloseSubtopic from all four channels instead of
            // CloseSubtopic1. The MQTT and ALY paths therefore keep their block choices in
            // separate fields.
            msg = "AT+BLOCKINFO=" + chanParmArry[0].ALYCloseSubtopic.ToString() + "," + chanParmArry[1].ALYCloseSubtopic.ToString() + "," + chanParmArry[2].ALYCloseSubtopic.ToString()
                    + "," + chanParmArry[3].ALYCloseSubtopic.ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
            }
        }
        //ONENET
        void SetSocket1_ONENET_Parmeter(int chanCtrlIndex)
        {
            // Follows the same publish, subscribe and version-gated steps as the ALY method. It
            // then sends AT+ONENETMQTT, the server address and the block setting, all taken from
            // the ONENET fields.
            string msg = "";

            int qosmode, keepdialog;
            int pubQos = chanParmArry[chanCtrlIndex].pubSwitch1;
            int secondePubQos = chanParmArry[chanCtrlIndex].secondPubSwitch1;

            if (pubQos < 3)
            {
                qosmode = 1;
            }
            else
            {
                qosmode = 0;
                pubQos = 0;
            }

            if (chanParmArry[chanCtrlIndex].Keepdialog1)
            {
                keepdialog = 1;
            }
            else
            {
                keepdialog = 0;
            }

            msg = "AT+MQTTPUB=" + qosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].pubtxt1 + "\"," + pubQos.ToString() + "," + keepdialog.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            if (secondePubQos < 3)
            {
                qosmode = 1;
            }
            else
            {
                qosmode = 0;
                secondePubQos = 0;
            }
            msg = "AT+MQTTPUB=" + qosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].secondePubTopic1 + "\"," + secondePubQos.ToString() + "," + keepdialog.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt推送  设置失败 \r\n";
            }

            int subqos1, subqos2, subqos3, subqos4, subqos5;
            subqos1 = chanParmArry[chanCtrlIndex].SubQos1;
            subqos2 = chanParmArry[chanCtrlIndex].SubQos2;
            subqos3 = chanParmArry[chanCtrlIndex].SubQos3;
            subqos4 = chanParmArry[chanCtrlIndex].SubQos4;
            subqos5 = chanParmArry[chanCtrlIndex].SubQos5;

            int subqosmode = 1;
            if (subqos1 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos1 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt1 + "\"," + subqos1.ToString() + "," + 1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos2 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos2 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt2 + "\"," + subqos2.ToString() + "," + 2.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos3 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos3 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt3 + "\"," + subqos3.ToString() + "," + 3.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos4 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos4 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt4 + "\"," + subqos4.ToString() + "," + 4.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (subqos5 < 3)
            {
                subqosmode = 1;
            }
            else
            {
                subqosmode = 0;
                subqos5 = 0;
            }
            msg = "AT+MQTTSUB=" + subqosmode.ToString() + ",\"" + chanParmArry[chanCtrlIndex].Subtxt5 + "\"," + subqos5.ToString() + "," + 5.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt订阅  设置失败 \r\n";
            }

            if (versionNumber > 369 || Is363E)
            {
                msg = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 1.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopicEn1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic1Split1 + "\"";
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第一主题区分协议 设置失败 \r\n";
                }

                msg = "AT+MQTTPUBID=" + (chanCtrlIndex + 1).ToString() + "," + 2.ToString() + "," + chanParmArry[chanCtrlIndex].sendTopic2En1.ToString() + ",\"" + chanParmArry[chanCtrlIndex].sendTopic2Split1 + "\"";
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 第二主题区分协议 设置失败 \r\n";
                }
            }

            msg = "";
            // The first field is always the literal 0. The product key, client ID and user name
            // follow, each quoted, and the channel number comes last.
            msg = "AT+ONENETMQTT=0,\"" + chanParmArry[chanCtrlIndex].ONENETProductKey1 + "\",\""
                    + chanParmArry[chanCtrlIndex].ONENETClientId1 + "\",\"" + chanParmArry[chanCtrlIndex].ONENETUsername1 + "\"," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " ONENET直连 设置失败 \r\n";
            }

            // An ONENETServerMode1 of exactly 1 uses the stored ONENETMqttIP1_1 and port. Any
            // other value falls back to a fixed host name on port 1883.
            if (chanParmArry[chanCtrlIndex].ONENETServerMode1 == 1)
            {
                msg = "AT+IPPORT=\"" + chanParmArry[chanCtrlIndex].ONENETMqttIP1_1 + "\"," + chanParmArry[chanCtrlIndex].ONENETMqttPort1_1 + "," + (chanCtrlIndex + 1).ToString();
            }
            else
            {
                msg = "AT+IPPORT=\"studio-mqtt.heclouds.com\",1883," + (chanCtrlIndex + 1).ToString();
            }
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " ONENET服务器  设置失败 \r\n";
            }

            // Reads OnenetCloseSubtopic from channels 0 to 3, a third separate set of block values
            // for all four channels.
            msg = "AT+BLOCKINFO=" + chanParmArry[0].OnenetCloseSubtopic.ToString() + "," + chanParmArry[1].OnenetCloseSubtopic.ToString() + "," + chanParmArry[2].OnenetCloseSubtopic.ToString()
                    + "," + chanParmArry[3].OnenetCloseSubtopic.ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 屏蔽非订阅主题 设置失败 \r\n";
            }
        }
        //socket1的websocket设置
        void SetSocket1_WEBSOCKET_Parmeter(int chanCtrlIndex)
        {
            // Sends the URL, keep-alive, registration data and, when a version check passes, the
            // websocket data format. Each step reports its own failure, and the next step still
            // runs.
            string msg = "";

            // AT+HTTPURL puts the channel number first and the URL last, without quotes. HTTPURL2
            // is used here, while the HTTP method reads HTTPURL1.
            msg = "AT+HTTPURL=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPURL2;
            this.SerialPortWrite(msg, true);
            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }

            // hearttime1 is inserted as it stands, heartformat1 becomes a number through
            // Convert.ToInt32, and heart1 is quoted before the channel number.
            msg = "AT+KEEPALIVE=" + chanParmArry[chanCtrlIndex].hearttime1 + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].heartformat1).ToString() + ",\"" + chanParmArry[chanCtrlIndex].heart1 + "\"," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 心跳 设置失败 \r\n";
            }

            // registmode1 and registcontent1 are sent through ToString, registformat1 through
            // Convert.ToInt32, and registdata1 in quotes, with the channel number last.
            msg = "AT+DTUID=" + chanParmArry[chanCtrlIndex].registmode1.ToString() + "," + chanParmArry[chanCtrlIndex].registcontent1.ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].registformat1).ToString() + ",\"" + chanParmArry[chanCtrlIndex].registdata1 + "\"," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);

            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " 注册包 设置失败 \r\n";
            }

            // AT+WEBSOCKET is sent when either counter reaches its limit: versionNumber of 417 or
            // more, or _VversionNumber of 114 or more. For example, 416 with 113 skips it, while
            // 416 with 114 sends it.
            if (versionNumber >= 417 || _VversionNumber >= 114)
            {
                // URLFormat is turned into a number by Convert.ToInt32 and placed before the
                // channel number.
                msg = "AT+WEBSOCKET=" + Convert.ToInt32(chanParmArry[chanCtrlIndex].URLFormat).ToString() + "," + (chanCtrlIndex + 1).ToString();
                this.SerialPortWrite(msg, true);

                if (!this.AtCmdIsOK("OK", 1500))
                {
                    strError += " 通道" + (chanCtrlIndex + 1).ToString() + " websocket数据格式 设置失败 \r\n";
                }
            }
        }
        //socket1的http设置
        void SetSocket1_Http_Parmeter(int chanCtrlIndex)
        {
            // Sends four commands in order: mode flags, URL, header text and SSL. Each step
            // reports its own failure, and the next step still runs.
            string msg = "";
            // AT+HTTPEN takes the channel number first, then HTTPMode1, HTTPHeadMode1 and
            // HTTPReconnectMode1, each converted to a number by Convert.ToInt32.
            msg = "AT+HTTPEN=" + (chanCtrlIndex + 1).ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].HTTPMode1).ToString()
                + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].HTTPHeadMode1).ToString() + "," + Convert.ToInt32(chanParmArry[chanCtrlIndex].HTTPReconnectMode1).ToString();
            this.SerialPortWrite(msg, true);
            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP模式  设置失败 \r\n";
            }

            // The URL from HTTPURL1 follows the channel number without quotes, in the same layout
            // as the websocket method.
            msg = "AT+HTTPURL=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPURL1;
            this.SerialPortWrite(msg, true);
            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }

            // The header text is appended as it stands, without quotes, after the channel number.
            msg = "AT+HTTPHEAD=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPHeadInformation1;
            this.SerialPortWrite(msg, true);
            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP头内容  设置失败 \r\n";
            }

            // Uses the same AT+MQTTSSL command and SSLConnect1 field as the MQTT method, with the
            // channel number last.
            msg = "AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1.ToString() + "," + (chanCtrlIndex + 1).ToString();
            this.SerialPortWrite(msg, true);
            if (!this.AtCmdIsOK("OK", 1500))
            {
                strError += " 通道" + (chanCtrlIndex + 1).ToString() + " SSL 设置失败 \r\n";
            }
        }
    }
}
