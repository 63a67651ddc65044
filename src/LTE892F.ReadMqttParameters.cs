/*
 * Reads a gateway's whole MQTT setup over the serial AT command link and copies it into the four
 * per-channel entries of chanParmArry, plus one device ID on pFunction. The method sends one query
 * at a time with SerialPortWrite and waits for its reply with AtCmdIsOK. It then pulls each value
 * out of the shared receive buffer strComRecv, using one regular expression per value and per
 * channel. Most problems do not stop the read: they are added as text to strError and the next
 * value is tried. A failed DEVICEID or MQTTPUBID reply, the FATEK_103N version check, or any
 * exception ends the method early. All parsing of the MQTTALL reply finishes before BLOCKINFO is
 * sent, because each later query leaves its own reply in strComRecv.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;

using System.Web.Script.Serialization;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class LTE892F : Form
    {     
        //       MQTT参数相关////////////////////////////////      

        //------------------------查询网关的所有mqtt参数二级页面同步（仅读取一次）--------------------
        private void ReadMqttAllParameter()
        {
            //MQTT订阅主题个数(配置通道均有效)：AT+MQTTSUB?
            //正常响应：  +MQTTSUB:类型，MQTT主题，QOS,编号\r\n
            //          OK\r\n
            //异常响应：ERR\r\n
            try
            {
#region --------------- AT+IPPORT？-----------+CLIENTID?-------AT+USERPWD?---------   
                // Only the OK reply to this query and to the MQTTPUB query below is checked. Every
                // value stored in this method is parsed from the MQTTALL reply or from the later
                // DEVICEID, BLOCKINFO and MQTTPUBID replies.
                SerialPortWrite("AT+MQTTSUB?", true);
                // A false result from AtCmdIsOK here only adds a line to strError. The MQTTPUB and
                // MQTTALL queries are still sent afterwards, so a missing MQTTSUB reply does not
                // stop the rest of the read.
                if (AtCmdIsOK("\r\nOK\r\n", waitTime) == false)
                {
                    // strError is only appended to in this method and never cleared. Several
                    // failures in one read therefore pile up as separate messages, each framed by
                    // CR LF, after whatever text strError already held.
                    strError += "\r\n 读取 MQTT参数 错误\r\n";
                }

                // Each SerialPortWrite is followed by its own AtCmdIsOK wait before the next
                // command goes out. The queries therefore run strictly one after another on the
                // port, and replies are checked in the same order the commands were sent.
                SerialPortWrite("AT+MQTTPUB?", true);
                if (AtCmdIsOK("\r\nOK\r\n", waitTime) == false)
                {
                    strError += "\r\n 读取 MQTT参数 错误\r\n";
                }

                // The MQTTALL reply is expected to hold the +MQTTSSL, +IPPORT, +CLIENTID,
                // +USERPWD, +MQTTPUB, +MQTTSUB, +WILL, +CLEANSESSION, +MQTTKEEP, +ALYMQTT and
                // +ALYREGIONID lines for all four channels. Each block below searches that one
                // buffer for its own line.
                SerialPortWrite("AT+MQTTALL?", true);
                // These two locals are reused by every block below. Each block assigns a new Regex
                // and a new Match before it reads any group, so no capture from one pattern is
                // carried into the next.
                Regex regex_Jaddress;
                Match m;
                // If this reply fails, none of the per-channel fields in the else branch are
                // touched, so they keep whatever values they held before. The DEVICEID and
                // MQTTPUBID reads after the region still run.
                if (AtCmdIsOK("\r\nOK\r\n", waitTime) == false)
                {
                    strError += "\r\n 读取 MQTT参数 错误\r\n";
                }

                else//全部正常，则分析参数
                {
                    // All spaces are stripped before parsing, so the patterns in this branch are
                    // written without spaces after the colon or the commas. Spaces inside quoted
                    // values are removed too, so a topic or password containing a space is stored
                    // without it.
                    strComRecv = strComRecv.Replace(" ", "");
                    // One line carries the SSL flag of all four channels in order, for example
                    // "+MQTTSSL:0,1,0,0" sets channel 2 to 1 and the rest to 0. Each flag is a
                    // single digit.
                    regex_Jaddress = new Regex(@"\+MQTTSSL:(\d),(\d),(\d),(\d)\r");
                    // Match returns the first +MQTTSSL text in the buffer whose fourth digit is
                    // followed directly by a carriage return. A line carrying a fifth value, such
                    // as 1,0,0,0,1, would not fit this pattern, because a comma instead of CR
                    // follows the fourth digit.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        // Groups[1] through Groups[4] hold the flags in channel order, so the
                        // group index is one more than the chanParmArry index. Convert.ToInt32
                        // turns each single captured digit into a number from 0 to 9.
                        chanParmArry[0].SSLConnect1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[1].SSLConnect1 = Convert.ToInt32(m.Groups[2].ToString());
                        chanParmArry[2].SSLConnect1 = Convert.ToInt32(m.Groups[3].ToString());
                        chanParmArry[3].SSLConnect1 = Convert.ToInt32(m.Groups[4].ToString());
                    }
                    else
                    {
                        // This message names no channel, because one line carries the SSL flags of
                        // all four channels.
                        strError += "\r\n 读取 MQTTSSL 参数 错误\r\n";
                    }
                    // AT+IPPORT？ 读服务器IP和端口              
                    regex_Jaddress = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),1\r");
                    // The IPPORT pattern above takes the quoted host and the port digits from the
                    // line whose last field is 1. For example, +IPPORT:"h",1883,1 followed by CR
                    // sets chanParmArry[0].MqttIP1 to "h" and MqttPort1 to "1883". The quoted host
                    // may be empty, and [^"]* stops at the first closing quote.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[0].MqttIP1 = m.Groups[1].ToString();
                        // The port is stored exactly as the captured digit text, not converted to
                        // a number. No range check is made, and leading zeros are kept as written.
                        chanParmArry[0].MqttPort1 = m.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " MQTT服务器 参数 错误\r\n";
                    }
                    // This channel-2 pattern needs a \r right after the channel digit. That keeps
                    // it from matching a line whose last field only starts with 2, such as 21.
                    regex_Jaddress = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),2\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[1].MqttIP1 = m.Groups[1].ToString();
                        chanParmArry[1].MqttPort1 = m.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 MQTT服务器 参数 错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),3\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        // Channel 3 goes to chanParmArry[2]. Throughout this method, the array
                        // index written is the channel number minus one.
                        chanParmArry[2].MqttIP1 = m.Groups[1].ToString();
                        chanParmArry[2].MqttPort1 = m.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 MQTT服务器 参数 错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),4\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {

                        chanParmArry[3].MqttIP1 = m.Groups[1].ToString();
                        chanParmArry[3].MqttPort1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 MQTT服务器 参数 错误\r\n";
                    }
                    // AT+CLIENTID？ 读CLIENTID号
                    regex_Jaddress = new Regex(@"\+CLIENTID:\""([^\""]*)\"",1\r");
                    // The CLIENTID pattern above expects the quoted ID followed directly by ,1 and
                    // a carriage return. Because the capture is [^"]*, it stops at the first
                    // double quote, so the stored ID never contains one.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[0].ClientID1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " CLIENTID 参数 错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+CLIENTID:\""([^\""]*)\"",2\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[1].ClientID1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 CLIENTID 参数 错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+CLIENTID:\""([^\""]*)\"",3\r");
                    // For example, +CLIENTID:"c1",3 followed by CR fills chanParmArry[2].ClientID1
                    // with "c1". An empty pair of quotes gives an empty ClientID1.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[2].ClientID1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 CLIENTID 参数 错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+CLIENTID:\""([^\""]*)\"",4\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[3].ClientID1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 CLIENTID 参数 错误\r\n";
                    }

                    // AT+USERPWD？ 读用户名,密码
                    regex_Jaddress = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",1\r");
                    // The user name and the password are each quoted and captured as plain text,
                    // and each [^"]* group stops at its own closing quote. For example,
                    // +USERPWD:"u","p",1 with CR gives chanParmArry[0] an mqttuserid1 of "u" and
                    // an mqttpassword1 of "p".
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[0].mqttuserid1 = m.Groups[1].ToString();
                        chanParmArry[0].mqttpassword1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " MQTT用户名密码  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",2\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[1].mqttuserid1 = m.Groups[1].ToString();
                        chanParmArry[1].mqttpassword1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 MQTT用户名密码  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",3\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[2].mqttuserid1 = m.Groups[1].ToString();
                        chanParmArry[2].mqttpassword1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 MQTT用户名密码  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",4\r");
                    // Channel 4 credentials are matched the same way as the others. An empty user
                    // name or password between its quotes is captured as an empty string.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[3].mqttuserid1 = m.Groups[1].ToString();
                        chanParmArry[3].mqttpassword1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 MQTT用户名密码  错误\r\n";
                    }

                    // There are two publish topics per channel. The last two numbers of each line
                    // are the topic number (1..2) and then the channel number (1..4). For example,
                    // "+MQTTPUB:1,"t",0,1,2,3\r" is topic 2 of channel 3 and fills
                    // chanParmArry[2].
                    for (int mindex = 0; mindex < 2; mindex++)
                    {
                        // The outer loop picks the topic number and this inner loop picks the
                        // channel. The eight patterns are therefore tried as topic 1 of channels 1
                        // to 4, then topic 2 of channels 1 to 4.
                        for (int i = 0; i < 4; i++)
                        {
                            // In this pattern, group 1 is the leading flag, group 2 the quoted
                            // topic, group 3 the value kept as the switch and group 4 the value
                            // kept in Keepdialog1. The verbatim \r at the end is the regex escape
                            // for a carriage return, not a literal backslash and r.
                            string pattern = @"\+MQTTPUB:(\d),\""([^\""]*)\"",(\d),(\d)," + (mindex + 1).ToString() + "," + (i + 1).ToString() + @"\r";
                            // A new Regex is built for each of the eight combinations, because the
                            // topic number and the channel number are written into the pattern
                            // text itself.
                            regex_Jaddress = new Regex(pattern);
                            m = regex_Jaddress.Match(strComRecv);
                            if (m.Groups.Count == 5)
                            {
                                // When the first field is 1, the third field is stored as the
                                // switch value. Otherwise the switch is set to 3, a value outside
                                // the single-digit 0..2 QoS range, and the topic text is still
                                // kept. Both topics write Keepdialog1, so the second topic's value
                                // is the one left after the loop.
                                if (mindex == 0)
                                {
                                    // Example for topic 1 of channel 1: +MQTTPUB:0,"a",2,1,1,1
                                    // with CR has flag 0. pubtxt1 becomes "a" and Keepdialog1
                                    // becomes 1, and pubSwitch1 becomes 3 rather than the received
                                    // 2.
                                    if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[i].pubtxt1 = m.Groups[2].ToString();
                                        // Keepdialog1 is taken from group 4 in both branches, so
                                        // it is set whatever the leading flag is. Only the switch
                                        // value depends on that flag.
                                        chanParmArry[i].Keepdialog1 = Convert.ToInt32(m.Groups[4].ToString());
                                        chanParmArry[i].pubSwitch1 = Convert.ToInt32(m.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[i].pubtxt1 = m.Groups[2].ToString();
                                        chanParmArry[i].Keepdialog1 = Convert.ToInt32(m.Groups[4].ToString());
                                        chanParmArry[i].pubSwitch1 = 3;
                                    }
                                }
                                else if (mindex == 1)
                                {
                                    // Topic 2 follows the same flag rule as topic 1 but fills
                                    // secondePubTopic1 and secondPubSwitch1. The two publish
                                    // topics of a channel therefore keep separate text and switch
                                    // values.
                                    if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[i].secondePubTopic1 = m.Groups[2].ToString();
                                        chanParmArry[i].Keepdialog1 = Convert.ToInt32(m.Groups[4].ToString());
                                        chanParmArry[i].secondPubSwitch1 = Convert.ToInt32(m.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[i].secondePubTopic1 = m.Groups[2].ToString();
                                        chanParmArry[i].Keepdialog1 = Convert.ToInt32(m.Groups[4].ToString());
                                        chanParmArry[i].secondPubSwitch1 = 3;
                                    }
                                }
                            }
                            else
                            {
                                // The message is built from the loop counters. For example, i
                                // equal to 2 and mindex equal to 1 names channel 3, topic 2.
                                strError += "\r\n 读取 通道" + (i + 1).ToString() + " 推送主题" + (mindex + 1).ToString() + " 错误\r\n";
                            }
                        }
                    }
                    // There are five subscribe topics per channel, keyed the same way: topic
                    // number (1..5), then channel number (1..4). Each match sets the Subtxt/SubQos
                    // pair whose suffix equals the topic number.
                    for (int sindex = 0; sindex < 5; sindex++)
                    {
                        // This loop walks the same way as the publish loop, with the subscribe
                        // topic number outside and the channel inside, giving twenty patterns in
                        // all.
                        for (int i = 0; i < 4; i++)
                        {
                            // The captures are the leading flag, the quoted topic and a single QoS
                            // digit. They are followed by the topic number and the channel number
                            // taken from the loop counters.
                            string pattern = @"\+MQTTSUB:(\d),\""([^\""]*)\"",(\d)," + (sindex + 1).ToString() + "," + (i + 1).ToString() + @"\r";
                            regex_Jaddress = new Regex(pattern);
                            m = regex_Jaddress.Match(strComRecv);
                            if (m.Groups.Count == 4)
                            {
                                // Only one of the five sindex tests below can be true in an
                                // iteration, so each pass writes exactly one Subtxt and SubQos
                                // pair on chanParmArry[i].
                                if (sindex == 0)
                                {
                                    // When the first field is 1, the QoS digit is stored.
                                    // Otherwise 3 is stored as the QoS and the topic text is still
                                    // kept, the same marker used for publish topics.
                                    if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                    {
                                        // For example, +MQTTSUB:1,"s",1,1,2 with CR is subscribe
                                        // topic 1 of channel 2. chanParmArry[1] gets a Subtxt1 of
                                        // "s" and a SubQos1 of 1.
                                        chanParmArry[i].Subtxt1 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos1 = Convert.ToInt32(m.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[i].Subtxt1 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos1 = 3;
                                    }
                                }
                                if (sindex == 1)
                                {
                                    if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[i].Subtxt2 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos2 = Convert.ToInt32(m.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[i].Subtxt2 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos2 = 3;
                                    }
                                }
                                if (sindex == 2)
                                {
                                    if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[i].Subtxt3 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos3 = Convert.ToInt32(m.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[i].Subtxt3 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos3 = 3;
                                    }
                                }
                                if (sindex == 3)
                                {
                                    if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[i].Subtxt4 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos4 = Convert.ToInt32(m.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[i].Subtxt4 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos4 = 3;
                                    }
                                }
                                if (sindex == 4)
                                {
                                    if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                    {
                                        // Topic 5 is the last slot. The loop never builds a
                                        // pattern for topic 6 or higher, so such a line in the
                                        // reply is left unread.
                                        chanParmArry[i].Subtxt5 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos5 = Convert.ToInt32(m.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[i].Subtxt5 = m.Groups[2].ToString();
                                        chanParmArry[i].SubQos5 = 3;
                                    }
                                }


                            }
                            else
                            {
                                // Like the publish topics, this message is built from the loop
                                // counters and names the channel and the subscribe topic that was
                                // searched for.
                                strError += "\r\n 读取 通道" + (i + 1).ToString() + "  订阅主题" + (sindex + 1).ToString() + "  错误\r\n";
                            }
                        }
                    }

                    // AT+WILL？ 读遗嘱
                    regex_Jaddress = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),1\r");
                    // The WILL pattern holds the quoted will topic, the quoted will message, a QoS
                    // digit and an enable digit, then the channel number. For example,
                    // +WILL:"w","bye",1,0,1 with CR sets willtopic1 to "w", willmessage1 to "bye",
                    // willqos1 to 1 and KeepwillEn1 to 0 on chanParmArry[0].
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        chanParmArry[0].willtopic1 = m.Groups[1].ToString();
                        chanParmArry[0].willmessage1 = m.Groups[2].ToString();
                        // Both digits go through Convert.ToInt32, so each lands in 0 to 9. No
                        // further range check is made here.
                        chanParmArry[0].willqos1 = Convert.ToInt32(m.Groups[3].ToString());
                        chanParmArry[0].KeepwillEn1 = Convert.ToInt32(m.Groups[4].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " 遗嘱  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),2\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        chanParmArry[1].willtopic1 = m.Groups[1].ToString();
                        chanParmArry[1].willmessage1 = m.Groups[2].ToString();
                        chanParmArry[1].willqos1 = Convert.ToInt32(m.Groups[3].ToString());
                        chanParmArry[1].KeepwillEn1 = Convert.ToInt32(m.Groups[4].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 遗嘱  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),3\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        chanParmArry[2].willtopic1 = m.Groups[1].ToString();
                        chanParmArry[2].willmessage1 = m.Groups[2].ToString();
                        chanParmArry[2].willqos1 = Convert.ToInt32(m.Groups[3].ToString());
                        chanParmArry[2].KeepwillEn1 = Convert.ToInt32(m.Groups[4].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 遗嘱  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),4\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        chanParmArry[3].willtopic1 = m.Groups[1].ToString();
                        chanParmArry[3].willmessage1 = m.Groups[2].ToString();
                        chanParmArry[3].willqos1 = Convert.ToInt32(m.Groups[3].ToString());
                        chanParmArry[3].KeepwillEn1 = Convert.ToInt32(m.Groups[4].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 遗嘱  错误\r\n";
                    }
                    // AT+CLEANSESSION？ 读清除会话标志
                    regex_Jaddress = new Regex(@"\+CLEANSESSION:(\d),1\r");
                    // The clean-session flag is one digit before the channel number. For example,
                    // +CLEANSESSION:1,1 with CR sets chanParmArry[0].cleardialog1 to 1.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[0].cleardialog1 = Convert.ToInt32(m.Groups[1].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " 清除会话标志  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+CLEANSESSION:(\d),2\r");
                    // Only a single digit fits before the channel number. A value such as 10 would
                    // not match, because the character after the 1 is 0 and not the comma the
                    // pattern needs.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[1].cleardialog1 = Convert.ToInt32(m.Groups[1].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 清除会话标志  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+CLEANSESSION:(\d),3\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[2].cleardialog1 = Convert.ToInt32(m.Groups[1].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 清除会话标志  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+CLEANSESSION:(\d),4\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[3].cleardialog1 = Convert.ToInt32(m.Groups[1].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 清除会话标志  错误\r\n";
                    }

                    // AT+MQTTKEEP？ 读mqtt协议心跳
                    regex_Jaddress = new Regex(@"\+MQTTKEEP:(\d+),1\r");
                    // The heartbeat value may have several digits. For example, +MQTTKEEP:120,1
                    // gives "120". It is stored as text in Mqttheart1 without conversion, so no
                    // numeric range applies here.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[0].Mqttheart1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 MQTT协议心跳  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+MQTTKEEP:(\d+),2\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[1].Mqttheart1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 MQTT协议心跳  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+MQTTKEEP:(\d+),3\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[2].Mqttheart1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 MQTT协议心跳  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+MQTTKEEP:(\d+),4\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[3].Mqttheart1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 MQTT协议心跳  错误\r\n";
                    }

                    // AT+ALYMQTT？ 读阿里云直连参数
                    regex_Jaddress = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",1\r");
                    // The ALYMQTT line holds a mode digit and three quoted strings, then the
                    // channel number. The same three captures are written twice, once to the ALY
                    // fields and once to the ONENET fields. After a read, ALYProductKey1 equals
                    // ONENETProductKey1, ALYDeviceSecret1 equals ONENETClientId1 and
                    // ALYDeviceName1 equals ONENETUsername1.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        // For example, +ALYMQTT:2,"a","b","c",1 with CR sets ALYStateModeSelected1
                        // to 2, ALYProductKey1 to "a", ALYDeviceSecret1 to "b" and ALYDeviceName1
                        // to "c" on chanParmArry[0].
                        chanParmArry[0].ALYStateModeSelected1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[0].ALYProductKey1 = m.Groups[2].ToString();
                        chanParmArry[0].ALYDeviceSecret1 = m.Groups[3].ToString();
                        chanParmArry[0].ALYDeviceName1 = m.Groups[4].ToString();


                        // The ONENET fields take the same captured strings as the ALY fields
                        // above. This method reads no other source for them.
                        chanParmArry[0].ONENETProductKey1 = m.Groups[2].ToString();
                        chanParmArry[0].ONENETClientId1 = m.Groups[3].ToString();
                        chanParmArry[0].ONENETUsername1 = m.Groups[4].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 阿里云直连参数  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",2\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        chanParmArry[1].ALYStateModeSelected1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[1].ALYProductKey1 = m.Groups[2].ToString();
                        chanParmArry[1].ALYDeviceSecret1 = m.Groups[3].ToString();
                        chanParmArry[1].ALYDeviceName1 = m.Groups[4].ToString();


                        chanParmArry[1].ONENETProductKey1 = m.Groups[2].ToString();
                        chanParmArry[1].ONENETClientId1 = m.Groups[3].ToString();
                        chanParmArry[1].ONENETUsername1 = m.Groups[4].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 阿里云直连参数  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",3\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        chanParmArry[2].ALYStateModeSelected1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[2].ALYProductKey1 = m.Groups[2].ToString();
                        chanParmArry[2].ALYDeviceSecret1 = m.Groups[3].ToString();
                        chanParmArry[2].ALYDeviceName1 = m.Groups[4].ToString();

                        chanParmArry[2].ONENETProductKey1 = m.Groups[2].ToString();
                        chanParmArry[2].ONENETClientId1 = m.Groups[3].ToString();
                        chanParmArry[2].ONENETUsername1 = m.Groups[4].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 阿里云直连参数  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",4\r");
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        chanParmArry[3].ALYStateModeSelected1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[3].ALYProductKey1 = m.Groups[2].ToString();
                        chanParmArry[3].ALYDeviceSecret1 = m.Groups[3].ToString();
                        chanParmArry[3].ALYDeviceName1 = m.Groups[4].ToString();

                        chanParmArry[3].ONENETProductKey1 = m.Groups[2].ToString();
                        chanParmArry[3].ONENETClientId1 = m.Groups[3].ToString();
                        chanParmArry[3].ONENETUsername1 = m.Groups[4].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 阿里云直连参数  错误\r\n";
                    }
                    // One region string is read per channel, with the channel number after the
                    // quoted value.
                    regex_Jaddress = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",1\r");//   +ALYREGIONID:"cn-shanghai
                    // The region text is captured between quotes, so an empty region is read as an
                    // empty string. As in the other per-channel patterns, a carriage return must
                    // follow the channel digit.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[0].RegionID1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 阿里云服务器参数  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",2\r");//   +ALYREGIONID:"cn-shanghai
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[1].RegionID1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 阿里云服务器参数  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",3\r");//   +ALYREGIONID:"cn-shanghai
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[2].RegionID1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 阿里云服务器参数  错误\r\n";
                    }
                    regex_Jaddress = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",4\r");//   +ALYREGIONID:"cn-shanghai
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 2)
                    {
                        chanParmArry[3].RegionID1 = m.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 阿里云服务器参数  错误\r\n";
                    }
                    // BLOCKINFO is sent only after a successful MQTTALL reply, because it sits
                    // inside this branch.
                    SerialPortWrite("AT+BLOCKINFO?", true);
                    // From here on, strComRecv is matched as the BLOCKINFO reply. That is why
                    // every MQTTALL field above is parsed before this query is sent.
                    if (AtCmdIsOK("\r\nOK\r\n", waitTime) == false)
                    {
                        // A failed BLOCKINFO wait does not skip the pattern below. The match is
                        // still tried against whatever text the buffer holds at that point.
                        strError += "\r\n 读取 BLOCKINFO 错误\r\n";
                    }
                    // This pattern keeps a space after the colon. It is matched against the buffer
                    // read for BLOCKINFO, not against the space-stripped MQTTALL text. It has no
                    // \r anchor and holds one digit per channel in channel order.
                    regex_Jaddress = new Regex(@"\+BLOCKINFO: (\d),(\d),(\d),(\d)");
                    // For example, +BLOCKINFO: 0,1,0,0 sets ALYCloseSubtopic to 1 for
                    // chanParmArry[1] and to 0 for the other three. A fifth digit, if present,
                    // would be left out, since the pattern ends after the fourth group.
                    m = regex_Jaddress.Match(strComRecv);
                    if (m.Groups.Count == 5)
                    {
                        // This block reads Groups[n].Value while the others call ToString(). Both
                        // give the captured text.
                        chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(m.Groups[1].Value);
                        chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(m.Groups[2].Value);
                        chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(m.Groups[3].Value);
                        chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(m.Groups[4].Value);

                    }
                    else
                    {
                        // This message covers all four channels together, because one BLOCKINFO
                        // line carries every channel's value.
                        strError += "\r\n 读取 阿里云屏蔽非订阅主题 错误\r\n";
                    }
#endregion
                }
#region------------------AT+DEVICEID？----------------AT+MQTTPUBID？--------
                // This runs whether or not the MQTTALL read succeeded. The OK check here looks for
                // plain "OK" rather than the CR LF framed form used above.
                SerialPortWrite("AT+DEVICEID?", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    // If this reply fails, the method returns at once, so the MQTTPUBID settings
                    // are not read at all.
                    strError += "\r\n 读取 DEVICEID 参数 错误\r\n"; return;
                }
                // The device ID is stored on pFunction, not per channel. The pattern expects one
                // space after the colon, since this buffer is not space-stripped.
                regex_Jaddress = new Regex(@"\+DEVICEID: \""([^\""]*)\""\r");
                // Example: +DEVICEID: "d1" followed by CR stores "d1" in pFunction.DeviceID. The
                // line has no channel field, so only one value is read.
                m = regex_Jaddress.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    pFunction.DeviceID = m.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 DEVICEID 参数 错误\r\n";
                }
                // On FATEK_103N below version 369, the method stops here and the sendTopic fields
                // keep their previous values.
                if (equip == eName.FATEK_103N && versionNumber < 369)
                {
                    // This test comes after the DEVICEID read, so a FATEK_103N below version 369
                    // still has pFunction.DeviceID updated before the method returns.
                    return;// 不支持
                }
                // MQTTPUBID is only sent when the DEVICEID reply was OK and the equipment and
                // version test did not return.
                SerialPortWrite("AT+MQTTPUBID?", true);
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    // Returning here leaves every sendTopic field of all four channels unchanged.
                    strError += "\r\n 读取 MQTT 推送主题区分协议 参数 错误\r\n"; return;
                }
                // The two leading numbers are channel (1..4) and publish topic (1..2). For
                // example, "+MQTTPUBID: 2,1,..." fills the topic-1 fields of chanParmArry[1]. The
                // trailing "\r\n" is a regular string, so it adds a real CR LF that the line must
                // end with.
                regex_Jaddress = new Regex(@"\+MQTTPUBID: 1,1,(\d),\""([^\""]*)\""" + "\r\n");
                // Unlike the MQTTALL patterns, these keep one space after the colon, because the
                // MQTTPUBID reply is matched without stripping spaces.
                m = regex_Jaddress.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    // Group 1 is a single-digit enable flag. Group 2 is the quoted split text,
                    // which may be empty.
                    chanParmArry[0].sendTopicEn1 = Convert.ToInt32(m.Groups[1].ToString());
                    // For example, +MQTTPUBID: 1,1,1,"|" followed by CR LF sets sendTopicEn1 to 1
                    // and sendTopic1Split1 to "|" on chanParmArry[0].
                    chanParmArry[0].sendTopic1Split1 = m.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 第1推送主题 区分协议 错误\r\n";
                }
                regex_Jaddress = new Regex(@"\+MQTTPUBID: 1,2,(\d),\""([^\""]*)\""" + "\r\n");
                m = regex_Jaddress.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    // Topic 2 uses the separate sendTopic2 fields, so both publish topics of a
                    // channel keep their own settings.
                    chanParmArry[0].sendTopic2En1 = Convert.ToInt32(m.Groups[1].ToString());
                    chanParmArry[0].sendTopic2Split1 = m.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 第2推送主题 区分协议 错误\r\n";
                }
                regex_Jaddress = new Regex(@"\+MQTTPUBID: 2,1,(\d),\""([^\""]*)\""" + "\r\n");
                // Channel 2, topic 1 fills chanParmArry[1]. In all eight patterns, the first
                // number is the channel and the second is the publish topic.
                m = regex_Jaddress.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[1].sendTopicEn1 = Convert.ToInt32(m.Groups[1].ToString());
                    chanParmArry[1].sendTopic1Split1 = m.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 第1推送主题 区分协议 错误\r\n";
                }
                regex_Jaddress = new Regex(@"\+MQTTPUBID: 2,2,(\d),\""([^\""]*)\""" + "\r\n");
                m = regex_Jaddress.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[1].sendTopic2En1 = Convert.ToInt32(m.Groups[1].ToString());
                    chanParmArry[1].sendTopic2Split1 = m.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 第2推送主题 区分协议 错误\r\n";
                }
                regex_Jaddress = new Regex(@"\+MQTTPUBID: 3,1,(\d),\""([^\""]*)\""" + "\r\n");
                m = regex_Jaddress.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[2].sendTopicEn1 = Convert.ToInt32(m.Groups[1].ToString());
                    chanParmArry[2].sendTopic1Split1 = m.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 第1推送主题 区分协议 错误\r\n";
                }
                regex_Jaddress = new Regex(@"\+MQTTPUBID: 3,2,(\d),\""([^\""]*)\""" + "\r\n");
                m = regex_Jaddress.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[2].sendTopic2En1 = Convert.ToInt32(m.Groups[1].ToString());
                    chanParmArry[2].sendTopic2Split1 = m.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 第2推送主题 区分协议 错误\r\n";
                }
                regex_Jaddress = new Regex(@"\+MQTTPUBID: 4,1,(\d),\""([^\""]*)\""" + "\r\n");
                // The channel-4 patterns complete the set of eight, covering topics 1 and 2 for
                // each of the four channels.
                m = regex_Jaddress.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[3].sendTopicEn1 = Convert.ToInt32(m.Groups[1].ToString());
                    chanParmArry[3].sendTopic1Split1 = m.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 第1推送主题 区分协议 错误\r\n";
                }
                regex_Jaddress = new Regex(@"\+MQTTPUBID: 4,2,(\d),\""([^\""]*)\""" + "\r\n");
                m = regex_Jaddress.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[3].sendTopic2En1 = Convert.ToInt32(m.Groups[1].ToString());
                    chanParmArry[3].sendTopic2Split1 = m.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 第2推送主题 区分协议 错误\r\n";
                }
#endregion
            }
            catch (Exception e)
            {
                // Any exception, such as Convert.ToInt32 on an unexpected value, ends the whole
                // read at that point. Fields not yet parsed keep their old values. The message is
                // only printed and is not added to strError.
                Printf("\r\n ReadMqttAllParameter" + e.Message.ToString());
            }
        }
    }}
