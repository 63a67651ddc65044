/*
 * Reads the combined answer a four-channel device gives to its MQTT parameter queries and copies
 * each reported value into the per-channel settings objects in chanParmArry, where indexes 0 to 3
 * stand for channels 1 to 4. Each setting is found by its own regular expression run over the
 * whole reply. The expression is keyed by a leading +TAG: and, for per-channel settings, by a
 * trailing channel number just before the carriage return, so the reply lines may arrive in any
 * order. Results go straight into shared form state (chanParmArry, strError and
 * pFunction.DeviceID), and nothing is returned. The last block reads equip and versionNumber, so
 * both must be set before the call.
 */
using System;
using System.Windows.Forms;
using System.Collections.Concurrent;

namespace TALVEBEX
{
    public partial class LTE892F: Form
    {
        /// <summary>
        /// Parses one captured device reply holding the answers for all four channels and stores
        /// each value in chanParmArry[0..3]. Every setting that does not match is appended to
        /// strError, and parsing carries on with the next setting. Nothing in chanParmArry is reset
        /// first, so a setting that fails to match keeps whatever value it held before.
        /// </summary>
        private void analyse_mqtt_info(string strComRecv)
        {
            // r and m are reused by every step below. Each step builds a fresh pattern and
            // overwrites both, so no earlier match carries into a later step.
            System.Text.RegularExpressions.Regex r;
            System.Text.RegularExpressions.Match m;

            // Any exception ends the parse at that point and is only printed. Settings parsed
            // before it stay stored, and no strError entry is written for the rest.
            try
            {
                // All spaces are removed before matching, so none of the patterns below allow
                // spaces. A quoted value that contains spaces, such as a topic, password or will
                // message, is therefore stored without them.
                strComRecv = strComRecv.Replace(" ", "");  //去掉空格

                 //查询MQTT是否开启SSL
                r = new System.Text.RegularExpressions.Regex(@"\+MQTTSSL:(\d),(\d),(\d),(\d)\r");
                // The MQTTSSL reply carries the flags of all four channels on one line, in channel
                // order, so capture 1 feeds chanParmArry[0] and capture 4 feeds chanParmArry[3].
                // Each (\d) takes exactly one digit, and a carriage return must follow the fourth
                // digit at once. Match returns the first occurrence anywhere in the reply, so if a
                // tag appears twice the first line wins. This holds for every search in the
                // method.
                m = r.Match(strComRecv);
                // The count is one group for the whole match plus one per capture. Each check
                // below follows the same rule.
                if (m.Groups.Count == 5)
                {
                    // Convert.ToInt32 accepts only ASCII digits, while \d in .NET also matches
                    // other Unicode decimal digits. Such a digit raises a FormatException, which
                    // ends the whole parse in the catch at the bottom. The same applies to every
                    // Convert.ToInt32 on a \d capture below.
                    chanParmArry[0].SSLConnect1 = Convert.ToInt32(m.Groups[1].ToString());
                    chanParmArry[1].SSLConnect1 = Convert.ToInt32(m.Groups[2].ToString());
                    chanParmArry[2].SSLConnect1 = Convert.ToInt32(m.Groups[3].ToString());
                    chanParmArry[3].SSLConnect1 = Convert.ToInt32(m.Groups[4].ToString());                  
                   
                }
                else
                {
                    // Error texts are only appended here and never cleared. strError therefore
                    // grows across calls until other code resets it.
                    this.strError += "\r\n 读取 MQTTSSL 参数 错误\r\n";
                }

                //查询MQTT服务器IP地址端口号 1
                r = new System.Text.RegularExpressions.Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),1" + "\r");
                // Per-channel lines end with the channel number, here 1, directly before the
                // carriage return. A line ending in ,1 therefore cannot be confused with one
                // ending in ,12. For example, +IPPORT:"srv",1883,1 followed by a carriage return
                // stores srv and 1883 into chanParmArry[0].
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    // The port is stored as a string with no range check. It is any run of digits.
                    chanParmArry[0].MqttIP1 = m.Groups[1].ToString();
                    chanParmArry[0].MqttPort1 = m.Groups[2].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " MQTT服务器 参数 错误\r\n";
                }

                //查询MQTT服务器IP地址端口号 2
                r = new System.Text.RegularExpressions.Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),2" + "\r");
                // The layout is the same as for channel 1. Only the trailing channel number
                // differs, and the values go to chanParmArry[1]. Channels 3 and 4 below follow the
                // same form with indexes 2 and 3.
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    // The quoted host may be empty, which stores an empty string. It cannot
                    // contain a double quote, because [^"]* stops at the first one.
                    chanParmArry[1].MqttIP1 = m.Groups[1].ToString();
                    chanParmArry[1].MqttPort1 = m.Groups[2].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道2 MQTT服务器 参数 错误\r\n";
                }

                //查询MQTT服务器IP地址端口号 3
                r = new System.Text.RegularExpressions.Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),3" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[2].MqttIP1 = m.Groups[1].ToString();
                    chanParmArry[2].MqttPort1 = m.Groups[2].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道3 MQTT服务器 参数 错误\r\n";
                }

                //查询MQTT服务器IP地址端口号 4
                r = new System.Text.RegularExpressions.Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),4" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[3].MqttIP1 = m.Groups[1].ToString();
                    chanParmArry[3].MqttPort1 = m.Groups[2].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道4 MQTT服务器 参数 错误\r\n";
                }

                //查询ID标识 1
                r = new System.Text.RegularExpressions.Regex(@"\+CLIENTID:\""([^\""]*)\"",1" + "\r");
                // The client ID is the quoted text before the channel number. With spaces already
                // stripped, a reply such as +CLIENTID:"dev 01",1 stores dev01 in chanParmArry[0].
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    // The text is stored exactly as captured, with no length or character check.
                    // An empty quoted ID becomes an empty string.
                    chanParmArry[0].ClientID1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " CLIENTID 参数 错误\r\n";
                }

                //查询ID标识 2
                r = new System.Text.RegularExpressions.Regex(@"\+CLIENTID:\""([^\""]*)\"",2" + "\r");
                // Channels 2 to 4 repeat the lookup with suffixes 2, 3 and 4 and fill
                // chanParmArry[1] to chanParmArry[3].
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[1].ClientID1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道2 CLIENTID 参数 错误\r\n";
                }

                //查询ID标识 3
                r = new System.Text.RegularExpressions.Regex(@"\+CLIENTID:\""([^\""]*)\"",3" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[2].ClientID1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道3 CLIENTID 参数 错误\r\n";
                }

                //查询ID标识 4
                r = new System.Text.RegularExpressions.Regex(@"\+CLIENTID:\""([^\""]*)\"",4" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[3].ClientID1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道4 CLIENTID 参数 错误\r\n";
                }

                 //通道MQTT用户名密码 1
                r = new System.Text.RegularExpressions.Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",1" + "\r");
                // Two quoted fields come first: capture 1 is the user name and capture 2 the
                // password, followed by the channel number. For example, +USERPWD:"u","p",1 stores
                // u and p in chanParmArry[0]. An empty pair, "","", matches and stores two empty
                // strings.
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[0].mqttuserid1 = m.Groups[1].ToString();
                    chanParmArry[0].mqttpassword1 = m.Groups[2].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " MQTT用户名密码  错误\r\n";
                }

                //通道MQTT用户名密码 2
                r = new System.Text.RegularExpressions.Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",2" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    // Channel 2 fills chanParmArry[1]. Channels 3 and 4 below use indexes 2 and 3,
                    // so channel n always maps to chanParmArry[n-1].
                    chanParmArry[1].mqttuserid1 = m.Groups[1].ToString();
                    chanParmArry[1].mqttpassword1 = m.Groups[2].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道2 MQTT用户名密码  错误\r\n";
                }

                //通道MQTT用户名密码 3
                r = new System.Text.RegularExpressions.Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",3" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[2].mqttuserid1 = m.Groups[1].ToString();
                    chanParmArry[2].mqttpassword1 = m.Groups[2].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道3 MQTT用户名密码  错误\r\n";
                }

                 //通道MQTT用户名密码 4
                r = new System.Text.RegularExpressions.Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",4" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 3)
                {
                    chanParmArry[3].mqttuserid1 = m.Groups[1].ToString();
                    chanParmArry[3].mqttpassword1 = m.Groups[2].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道4 MQTT用户名密码  错误\r\n";
                }

                //通道推送主题 Pubtxt                 
                for (int j = 0; j < 2; j++)
                {
                    // i indexes chanParmArry directly, so it must stay within 0 to 3. The channel
                    // number put into the pattern is i+1, and the topic number is j+1.
                    for (int i = 0; i < 4; i++)
                    {
                        // The built pattern ends with the topic number, the channel number and a
                        // carriage return; for the second topic of channel 3 it ends in ,2,3.
                        // Capture 1 is the enable digit, capture 2 the topic text, capture 3 the
                        // switch and capture 4 the Keepdialog1 value.
                        string sRegex = @"\+MQTTPUB:(\d),\""([^\""]*)\"",(\d),(\d)," + (j + 1) + "," + (i + 1) + "\r";
                        r = new System.Text.RegularExpressions.Regex(sRegex);
                        // A new Regex is compiled from the built string on every pass. That makes
                        // eight pattern objects for publish topics per call, and the subscription
                        // loop below adds twenty more.
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 5)
                        {
                            // If the first digit is not 1, the switch is forced to 0x03 instead of
                            // the reported value. Any caller reading pubSwitch1 or
                            // secondPubSwitch1 must handle 3 as a value the device never sends in
                            // this slot.
                            if (j == 0)
                            {
                                // The enable digit only decides where the switch value comes from.
                                // The topic text and Keepdialog1 are stored the same way in both
                                // branches.
                                if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                {
                                    // Worked case: +MQTTPUB:1,"t/a",1,0,1,1 matches on the pass
                                    // with j=0 and i=0, so chanParmArry[0] gets pubtxt1 t/a,
                                    // Keepdialog1 0 and pubSwitch1 1. With a leading 0 instead,
                                    // pubSwitch1 becomes 3 and the reported 1 is dropped.
                                    chanParmArry[i].pubtxt1 = m.Groups[2].ToString();
                                    chanParmArry[i].Keepdialog1 = Convert.ToInt32(m.Groups[4].ToString());
                                    chanParmArry[i].pubSwitch1 = Convert.ToInt32(m.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[i].pubtxt1 = m.Groups[2].ToString();
                                    chanParmArry[i].Keepdialog1 = Convert.ToInt32(m.Groups[4].ToString());
                                    chanParmArry[i].pubSwitch1 = 0x03;
                                }
                            }
                            else if (j == 1)//第二个推送主题
                            {
                                if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                {
                                    // secondePubTopic1 and secondPubSwitch1 are the second-topic
                                    // counterparts of pubtxt1 and pubSwitch1. They are filled by
                                    // the same capture positions.
                                    chanParmArry[i].secondePubTopic1 = m.Groups[2].ToString();
                                    // Keepdialog1 is shared by both topics. Because the second
                                    // topic (j=1) is parsed after the first, its value always
                                    // overwrites the one taken from the first topic of the same
                                    // channel.
                                    chanParmArry[i].Keepdialog1 = Convert.ToInt32(m.Groups[4].ToString());
                                    chanParmArry[i].secondPubSwitch1 = Convert.ToInt32(m.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[i].secondePubTopic1 = m.Groups[2].ToString();
                                    chanParmArry[i].Keepdialog1 = Convert.ToInt32(m.Groups[4].ToString());
                                    chanParmArry[i].secondPubSwitch1 = 0x03;
                                }
                            }
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道" + (i + 1) + " 推送主题" + (j + 1) + " 错误\r\n";
                        }
                    }
                }

                //通道订阅主题
                for (int j = 0; j < 5; j++)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        // There are five subscription slots per channel. j picks the field pair,
                        // from Subtxt1/SubQos1 for j=0 to Subtxt5/SubQos5 for j=4, and i picks the
                        // channel. The captures are the enable digit, the topic and the QoS, and
                        // the pattern ends with the slot number, the channel number and a carriage
                        // return.
                        string sRegex = @"\+MQTTSUB:(\d),\""([^\""]*)\"",(\d)," + (j + 1) + "," + (i + 1) + "\r";
                        r = new System.Text.RegularExpressions.Regex(sRegex);
                        m = r.Match(strComRecv);
                        if (m.Groups.Count == 4)
                        {
                            if (j == 0)
                            {
                                // When the enable digit is not 1, the topic is still kept but the
                                // QoS is set to 0x03. That value lies outside the 0 to 2 range
                                // that MQTT QoS allows, so it can serve to mark the slot as off.
                                // The same rule applies to all five slots.
                                if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                {
                                    chanParmArry[i].Subtxt1 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos1 = Convert.ToInt32(m.Groups[3].ToString());
                                }
                                else
                                {
                                    // The topic text is stored even when the slot is off. A caller
                                    // therefore cannot tell an off slot from an on one by its
                                    // topic, only by the QoS value 3.
                                    chanParmArry[i].Subtxt1 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos1 = 0x03;
                                }
                            }
                            // These slot checks are separate ifs rather than else-ifs. Since j
                            // holds one value per pass, exactly one of them runs.
                            if (j == 1)
                            {
                                if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                {
                                    chanParmArry[i].Subtxt2 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos2 = Convert.ToInt32(m.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[i].Subtxt2 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos2 = 0x03;
                                }
                            }
                            // Worked case: +MQTTSUB:0,"s/x",1,3,2 followed by a carriage return
                            // matches on the pass with j=2 and i=1. chanParmArry[1].Subtxt3
                            // becomes s/x, and SubQos3 becomes 3 because the enable digit is 0, so
                            // the reported QoS 1 is lost.
                            if (j == 2)
                            {
                                if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                {
                                    chanParmArry[i].Subtxt3 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos3 = Convert.ToInt32(m.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[i].Subtxt3 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos3 = 0x03;
                                }

                            }
                            if (j == 3)
                            {
                                if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                {
                                    chanParmArry[i].Subtxt4 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos4 = Convert.ToInt32(m.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[i].Subtxt4 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos4 = 0x03;
                                }
                            }
                            if (j == 4)
                            {
                                if (Convert.ToInt32(m.Groups[1].ToString()) == 1)
                                {
                                    chanParmArry[i].Subtxt5 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos5 = Convert.ToInt32(m.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[i].Subtxt5 = m.Groups[2].ToString();
                                    chanParmArry[i].SubQos5 = 0x03;
                                }
                            }
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道" + (i + 1) + "  订阅主题" + (j + 1) + "  错误\r\n";
                        }
                    }
                }

                 //查询MQTT遗嘱 1
                r = new System.Text.RegularExpressions.Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),1" + "\r");
                // The will line holds the quoted topic, the quoted message, a QoS digit, a
                // keep-will digit and the channel number. Unlike the publish and subscribe lines,
                // no enable digit is tested here. Both digits are stored as reported, so willqos1
                // may hold any value from 0 to 9 with no range check.
                m = r.Match(strComRecv);

                if (m.Groups.Count == 5)
                {
                    // For example, +WILL:"w/t","off",1,1,1 stores w/t, off, 1 and 1 into
                    // chanParmArry[0]'s topic, message, QoS and keep-will fields.
                    chanParmArry[0].willtopic1 = m.Groups[1].ToString();
                    chanParmArry[0].willmessage1 = m.Groups[2].ToString();
                    chanParmArry[0].willqos1 = Convert.ToInt32(m.Groups[3].ToString());
                    chanParmArry[0].KeepwillEn1 = Convert.ToInt32(m.Groups[4].ToString());
                }
                else
                {
                    this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " 遗嘱  错误\r\n";
                }

                //查询MQTT遗嘱 2
                r = new System.Text.RegularExpressions.Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),2" + "\r");
                // Channels 2, 3 and 4 repeat this with suffixes 2, 3 and 4 and fill indexes 1 to
                // 3.
                m = r.Match(strComRecv);

                if (m.Groups.Count == 5)
                {
                    chanParmArry[1].willtopic1 = m.Groups[1].ToString();
                    chanParmArry[1].willmessage1 = m.Groups[2].ToString();
                    chanParmArry[1].willqos1 = Convert.ToInt32(m.Groups[3].ToString());
                    chanParmArry[1].KeepwillEn1 = Convert.ToInt32(m.Groups[4].ToString());
                }
                else
                {
                    this.strError += "\r\n 读取 通道2 遗嘱  错误\r\n";
                }

                //查询MQTT遗嘱 3
                r = new System.Text.RegularExpressions.Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),3" + "\r");
                m = r.Match(strComRecv);

                if (m.Groups.Count == 5)
                {
                    chanParmArry[2].willtopic1 = m.Groups[1].ToString();
                    chanParmArry[2].willmessage1 = m.Groups[2].ToString();
                    chanParmArry[2].willqos1 = Convert.ToInt32(m.Groups[3].ToString());
                    chanParmArry[2].KeepwillEn1 = Convert.ToInt32(m.Groups[4].ToString());
                }
                else
                {
                    this.strError += "\r\n 读取 通道3 遗嘱  错误\r\n";
                }

                r = new System.Text.RegularExpressions.Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),4" + "\r");
                m = r.Match(strComRecv);

                if (m.Groups.Count == 5)
                {
                    chanParmArry[3].willtopic1 = m.Groups[1].ToString();
                    chanParmArry[3].willmessage1 = m.Groups[2].ToString();
                    chanParmArry[3].willqos1 = Convert.ToInt32(m.Groups[3].ToString());
                    chanParmArry[3].KeepwillEn1 = Convert.ToInt32(m.Groups[4].ToString());
                }
                else
                {
                    this.strError += "\r\n 读取 通道4 遗嘱  错误\r\n";
                }

                //查询 清除会话标志 1
                r = new System.Text.RegularExpressions.Regex(@"\+CLEANSESSION:(\d),1" + "\r");
                // Each channel has one digit, stored in cleardialog1 as an int with no check that
                // it is 0 or 1.
                m = r.Match(strComRecv);

                if (m.Groups.Count == 2)
                {
                    // For example, +CLEANSESSION:1,1 followed by a carriage return sets
                    // chanParmArry[0].cleardialog1 to 1.
                    chanParmArry[0].cleardialog1 = Convert.ToInt32(m.Groups[1].ToString());
                }
                else
                {
                    this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " 清除会话标志  错误\r\n";
                }

                //查询 清除会话标志 2
                r = new System.Text.RegularExpressions.Regex(@"\+CLEANSESSION:(\d),2" + "\r");
                m = r.Match(strComRecv);

                if (m.Groups.Count == 2)
                {
                    chanParmArry[1].cleardialog1 = Convert.ToInt32(m.Groups[1].ToString());
                }
                else
                {
                    this.strError += "\r\n 读取 通道2 清除会话标志  错误\r\n";
                }

                //查询 清除会话标志 3
                r = new System.Text.RegularExpressions.Regex(@"\+CLEANSESSION:(\d),3" + "\r");
                m = r.Match(strComRecv);

                if (m.Groups.Count == 2)
                {
                    chanParmArry[2].cleardialog1 = Convert.ToInt32(m.Groups[1].ToString());
                }
                else
                {
                    this.strError += "\r\n 读取 通道3 清除会话标志  错误\r\n";
                }

                //查询 清除会话标志 4
                r = new System.Text.RegularExpressions.Regex(@"\+CLEANSESSION:(\d),4" + "\r");
                m = r.Match(strComRecv);

                if (m.Groups.Count == 2)
                {
                    chanParmArry[3].cleardialog1 = Convert.ToInt32(m.Groups[1].ToString());
                }
                else
                {
                    this.strError += "\r\n 读取 通道4 清除会话标志  错误\r\n";
                }

                //查询心跳 1
                r = new System.Text.RegularExpressions.Regex(@"\+MQTTKEEP:(\d+),1" + "\r");
                // Unlike the other numeric settings, the heartbeat accepts several digits and is
                // kept as a string. A value such as 120 is stored as the text 120 with no
                // conversion and no range check, so Convert is never involved here.
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[0].Mqttheart1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道1 MQTT协议心跳  错误\r\n";
                }

                //查询心跳 2
                r = new System.Text.RegularExpressions.Regex(@"\+MQTTKEEP:(\d+),2" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[1].Mqttheart1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道2 MQTT协议心跳  错误\r\n";
                }

                //查询心跳 3
                r = new System.Text.RegularExpressions.Regex(@"\+MQTTKEEP:(\d+),3" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[2].Mqttheart1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道3 MQTT协议心跳  错误\r\n";
                }

                //查询心跳 4
                r = new System.Text.RegularExpressions.Regex(@"\+MQTTKEEP:(\d+),4" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[3].Mqttheart1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道4 MQTT协议心跳  错误\r\n";
                }

                //查询阿里云连接参数 1
                r = new System.Text.RegularExpressions.Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",1" + "\r");
                // The line holds one mode digit, three quoted strings and the channel number. The
                // same three strings are written to both the ALY fields and the ONENET fields,
                // whatever the mode digit is. Capture 2 becomes both product keys. Capture 3
                // becomes ALYDeviceSecret1 and ONENETClientId1, and capture 4 becomes
                // ALYDeviceName1 and ONENETUsername1.
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    // The first digit is the platform or mode selector. Because it is a single
                    // digit, Convert.ToInt32 cannot fail on it.
                    chanParmArry[0].ALYStateModeSelected1 = Convert.ToInt32(m.Groups[1].ToString().ToString());
                    chanParmArry[0].ALYProductKey1 = m.Groups[2].ToString();
                    chanParmArry[0].ALYDeviceSecret1 = m.Groups[3].ToString();
                    chanParmArry[0].ALYDeviceName1 = m.Groups[4].ToString();

                    // The parse itself never branches on ALYStateModeSelected1. After a match,
                    // both field sets hold identical text, and which set is used is left to the
                    // code that reads them.
                    chanParmArry[0].ONENETProductKey1 = m.Groups[2].ToString();
                    chanParmArry[0].ONENETClientId1 = m.Groups[3].ToString();
                    chanParmArry[0].ONENETUsername1 = m.Groups[4].ToString();

                 
                }
                else
                {
                    this.strError += "\r\n 读取 通道1 阿里云直连参数  错误\r\n";
                }

                //查询阿里云连接参数 2
                r = new System.Text.RegularExpressions.Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",2" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    chanParmArry[1].ALYStateModeSelected1 = Convert.ToInt32(m.Groups[1].ToString().ToString());
                    chanParmArry[1].ALYProductKey1 = m.Groups[2].ToString();
                    chanParmArry[1].ALYDeviceSecret1 = m.Groups[3].ToString();
                    chanParmArry[1].ALYDeviceName1 = m.Groups[4].ToString();

                    chanParmArry[1].ONENETProductKey1 = m.Groups[2].ToString();
                    chanParmArry[1].ONENETClientId1 = m.Groups[3].ToString();
                    chanParmArry[1].ONENETUsername1 = m.Groups[4].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道2 阿里云直连参数  错误\r\n";
                }

                //查询阿里云连接参数 3
                r = new System.Text.RegularExpressions.Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",3" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {

                    chanParmArry[2].ALYStateModeSelected1 = Convert.ToInt32(m.Groups[1].ToString().ToString());
                    chanParmArry[2].ALYProductKey1 = m.Groups[2].ToString();
                    chanParmArry[2].ALYDeviceSecret1 = m.Groups[3].ToString();
                    chanParmArry[2].ALYDeviceName1 = m.Groups[4].ToString();

                    chanParmArry[2].ONENETProductKey1 = m.Groups[2].ToString();
                    chanParmArry[2].ONENETClientId1 = m.Groups[3].ToString();
                    chanParmArry[2].ONENETUsername1 = m.Groups[4].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道3 阿里云直连参数  错误\r\n";
                }

                //查询阿里云连接参数 4
                r = new System.Text.RegularExpressions.Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",4" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    chanParmArry[3].ALYStateModeSelected1 = Convert.ToInt32(m.Groups[1].ToString().ToString());
                    chanParmArry[3].ALYProductKey1 = m.Groups[2].ToString();
                    chanParmArry[3].ALYDeviceSecret1 = m.Groups[3].ToString();
                    chanParmArry[3].ALYDeviceName1 = m.Groups[4].ToString();

                    chanParmArry[3].ONENETProductKey1 = m.Groups[2].ToString();
                    chanParmArry[3].ONENETClientId1 = m.Groups[3].ToString();
                    chanParmArry[3].ONENETUsername1 = m.Groups[4].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道4 阿里云直连参数  错误\r\n";
                }

                //查询阿里云服务器地域 1
                r = new System.Text.RegularExpressions.Regex(@"\+ALYREGIONID:\""([^\""]*)\"",1" + "\r");
                // The region ID is a single quoted string per channel, stored as-is in RegionID1.
                // Channels 2 to 4 below use suffixes 2 to 4.
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[0].RegionID1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道1 阿里云服务器参数  错误\r\n";
                }

                 //查询阿里云服务器地域 2
                r = new System.Text.RegularExpressions.Regex(@"\+ALYREGIONID:\""([^\""]*)\"",2" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[1].RegionID1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道2 阿里云服务器参数  错误\r\n";
                }

                //查询阿里云服务器地域 3
                r = new System.Text.RegularExpressions.Regex(@"\+ALYREGIONID:\""([^\""]*)\"",3" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[2].RegionID1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道3 阿里云服务器参数  错误\r\n";
                }

                //查询阿里云服务器地域 4
                r = new System.Text.RegularExpressions.Regex(@"\+ALYREGIONID:\""([^\""]*)\"",4" + "\r");
                m = r.Match(strComRecv);
                if (m.Groups.Count == 2)
                {
                    chanParmArry[3].RegionID1 = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 通道4 阿里云服务器参数  错误\r\n";
                }

                System.Text.RegularExpressions.Regex sck;
                System.Text.RegularExpressions.Match sm;
                // The labelled form, with the tab-separated prefix, is tried first. The bare
                // +BLOCKINFO form is the fallback, so the reply is accepted with or without the
                // label. Both forms carry one digit per channel, in channel order.
                r = new System.Text.RegularExpressions.Regex(@"阿里云屏蔽订阅\t\t\t\+BLOCKINFO:(\d),(\d),(\d),(\d)");
                sck = new System.Text.RegularExpressions.Regex(@"\+BLOCKINFO:(\d),(\d),(\d),(\d)");
                // Both searches always run. A reply holding the labelled form also contains the
                // bare form as a substring, so sm succeeds whenever m does. Only tabs, not spaces,
                // survive the earlier Replace, so the three tabs of the labelled form must still
                // be present for m to match.
                m = r.Match(strComRecv);
                sm = sck.Match(strComRecv);
                if (m.Groups.Count == 5)
                {
                    // The four channels share one line, so capture 1 goes to channel 1 and capture
                    // 4 to channel 4. No carriage return is required after the last digit, so any
                    // extra digits are ignored. For example, 1,0,1,15 gives 1, 0, 1 and 1.
                    chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(m.Groups[1].Value);
                    chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(m.Groups[2].Value);
                    chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(m.Groups[3].Value);
                    chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(m.Groups[4].Value);
                }
                else if (sm.Groups.Count == 5)
                {
                    chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(sm.Groups[1].Value);
                    chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(sm.Groups[2].Value);
                    chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(sm.Groups[3].Value);
                    chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(sm.Groups[4].Value);

                }
                else
                {
                    this.strError += "\r\n 读取 阿里云屏蔽非订阅主题 错误\r\n";

                }

                // The device ID is global rather than per channel, and it has no channel suffix.
                r = new System.Text.RegularExpressions.Regex(@"\+DEVICEID:\""([^\""]*)\""" + "\r");
                // The closing quote of the ID must be followed directly by a carriage return.
                m = r.Match(strComRecv);

                if (m.Groups.Count == 2)
                {
                    // The value is stored on pFunction, not in chanParmArry, so this is the one
                    // setting here that leaves the per-channel array untouched.
                    this.pFunction.DeviceID = m.Groups[1].ToString();
                }
                else
                {
                    this.strError += "\r\n 读取 DEVICEID 参数 错误\r\n";
                }

                //查询MQTT隔离推送 
                if (((this.equip == eName.EC800) && (this.versionNumber < 369))) //Ec800的情況只支持部分版本支持
                {
                    
                }
                else
                {
                   
                    // Unlike the other patterns, these require \r\n after the closing quote. The
                    // first two numbers are channel and topic number. For example, "1,2" is
                    // channel 1, second publish topic. The captures that follow are the enable
                    // digit and the split text.
                    r = new System.Text.RegularExpressions.Regex(@"\+MQTTPUBID:1,1,(\d),\""([^\""]*)\""" + "\r\n");
                    // This block is reached only when equip is not eName.EC800 or versionNumber is
                    // at least 369. On an EC800 at 368, for instance, every sendTopic field keeps
                    // its previous value and no error text is added. The channel and topic numbers
                    // are literal text at the start of each pattern.
                    m = r.Match(strComRecv);

                    if (m.Groups.Count == 3)
                    {
                        // The enable digit and the split text belong to the first publish topic.
                        // The "1,2" lines below fill the sendTopic2 fields.
                        chanParmArry[0].sendTopicEn1 = Convert.ToInt32(m.Groups[1].ToString());
                        // The Split text is stored as quoted, with spaces removed like every other
                        // value, and it may be empty.
                        chanParmArry[0].sendTopic1Split1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道1 第1推送主题 区分协议 错误\r\n";
                    }

                    // This form, with topic 2, fills sendTopic2En1 and sendTopic2Split1. Because
                    // the channel and topic numbers are literal and come first, the 1,2 pattern
                    // never matches the 2,1 line.
                    r = new System.Text.RegularExpressions.Regex(@"\+MQTTPUBID:1,2,(\d),\""([^\""]*)\""" + "\r\n");
                    m = r.Match(strComRecv);

                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[0].sendTopic2En1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[0].sendTopic2Split1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道1 第2推送主题 区分协议 错误\r\n";
                    }

                    // Channel 2 lines fill chanParmArry[1]. Channels 3 and 4 below fill indexes 2
                    // and 3 the same way, each with a topic-1 and a topic-2 lookup.
                    r = new System.Text.RegularExpressions.Regex(@"\+MQTTPUBID:2,1,(\d),\""([^\""]*)\""" + "\r\n");
                    m = r.Match(strComRecv);

                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[1].sendTopicEn1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[1].sendTopic1Split1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 第1推送主题 区分协议 错误\r\n";
                    }

                    r = new System.Text.RegularExpressions.Regex(@"\+MQTTPUBID:2,2,(\d),\""([^\""]*)\""" + "\r\n");
                    m = r.Match(strComRecv);

                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[1].sendTopic2En1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[1].sendTopic2Split1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道2 第2推送主题 区分协议 错误\r\n";
                    }

                    r = new System.Text.RegularExpressions.Regex(@"\+MQTTPUBID:3,1,(\d),\""([^\""]*)\""" + "\r\n");
                    m = r.Match(strComRecv);

                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[2].sendTopicEn1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[2].sendTopic1Split1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 第1推送主题 区分协议 错误\r\n";
                    }

                    r = new System.Text.RegularExpressions.Regex(@"\+MQTTPUBID:3,2,(\d),\""([^\""]*)\""" + "\r\n");
                    m = r.Match(strComRecv);

                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[2].sendTopic2En1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[2].sendTopic2Split1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道3 第2推送主题 区分协议 错误\r\n";
                    }

                    r = new System.Text.RegularExpressions.Regex(@"\+MQTTPUBID:4,1,(\d),\""([^\""]*)\""" + "\r\n");
                    m = r.Match(strComRecv);

                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[3].sendTopicEn1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[3].sendTopic1Split1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 第1推送主题 区分协议 错误\r\n";
                    }

                    r = new System.Text.RegularExpressions.Regex(@"\+MQTTPUBID:4,2,(\d),\""([^\""]*)\""" + "\r\n");
                    m = r.Match(strComRecv);
                    if (m.Groups.Count == 3)
                    {
                        chanParmArry[3].sendTopic2En1 = Convert.ToInt32(m.Groups[1].ToString());
                        chanParmArry[3].sendTopic2Split1 = m.Groups[2].ToString();
                    }
                    else
                    {
                        this.strError += "\r\n 读取 通道4 第2推送主题 区分协议 错误\r\n";
                    }
                }
            }
            catch (System.Exception e)
            {
                // The printed text holds only the ReadMqttAllParameter tag and e.Message. It
                // carries neither the stack trace nor the reply text, so the failing setting has
                // to be worked out from the message alone.
                Printf("\r\n ReadMqttAllParameter" + e.Message.ToString());
            }
        }
    }
}
