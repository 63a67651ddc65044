/*
 * Parses one block of received text made of +NAME:… reply lines and copies the values into the
 * four per-channel records in chanParmArry and into pFunction.DeviceID. Spaces outside quotes are
 * first removed from the text. Then each setting is searched for with a regular expression that
 * ends in its channel or slot index and a carriage return, which picks out a single line. A match
 * writes that channel's fields; a miss appends a message to strError and leaves the fields
 * unchanged. Sections run in a fixed order, and the MQTTPUBID section runs only when versionNumber
 * exceeds 369 or Is363E is set.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;


namespace TALVEBEX
{
    public partial class IO_83X : Form
    {
        #region//363E
        /// <summary>
        /// Works on the whole received string at once rather than line by line. Every pattern is
        /// matched against the full text with Regex.Match, which returns the first occurrence, so
        /// if a setting line appears twice only the earlier one counts. Nothing is returned:
        /// results go into chanParmArry entries 0 to 3, pFunction.DeviceID and strError. This
        /// method only appends to strError and never clears it, so the caller decides when old
        /// messages are dropped.
        /// </summary>
        private void ReadMqttAllParameter_363E(string strComRecv)
        {
            // Any exception inside jumps straight to the catch, for example a digit group that
            // Convert.ToInt32 rejects or an index beyond the length of chanParmArry. Every section
            // after the failing one is then skipped, while fields already written keep their new
            // values, so a partial read is possible.
            try
            {
                // Every space outside double quotes is stripped before matching, and all patterns
                // below are written with no spaces around commas or quotes. Quoted values such as
                // topics, passwords or will messages keep the spaces they contain.
                strComRecv = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);

                #region//是否开启 SSL
                // One SSL line carries a single digit for each of the four channels in channel
                // order. For example, +MQTTSSL:1,0,0,1 followed by CR sets channels 1 and 4 to 1
                // and channels 2 and 3 to 0. Each capture is a single \d, so the integer
                // conversion cannot overflow.
                Regex regex1 = new Regex(@"\+MQTTSSL:(\d),(\d),(\d),(\d)\r");
                Match matchCord1 = regex1.Match(strComRecv);
                // Success is judged by the group count. The pattern has four capture groups plus
                // the whole-match group, so five is the count the code requires before it reads
                // Groups[1] to Groups[4].
                if (matchCord1.Groups.Count == 5)
                {
                    // Groups 1 to 4 go to channels 1 to 4 in order. A fifth value on the line
                    // stops the match, because the pattern expects CR right after the fourth
                    // digit.
                    this.chanParmArry[0].SSLConnect1 = Convert.ToInt32(matchCord1.Groups[1].ToString());
                    this.chanParmArry[1].SSLConnect1 = Convert.ToInt32(matchCord1.Groups[2].ToString());
                    this.chanParmArry[2].SSLConnect1 = Convert.ToInt32(matchCord1.Groups[3].ToString());
                    this.chanParmArry[3].SSLConnect1 = Convert.ToInt32(matchCord1.Groups[4].ToString());
                }
                else
                {
                    // A missing or malformed SSL line leaves all four SSLConnect1 values as they
                    // were. The message is only collected in strError, and parsing carries on with
                    // the next section.
                    strError += "\r\n 读取 MQTTSSL 参数 错误\r\n";
                }
                #endregion


                #region//MQTT服务器、端口
                // Server address and port for channel 1. The address is whatever sits between the
                // quotes: it cannot contain a double quote, and an empty pair of quotes still
                // matches. The port is one or more digits, and the trailing ,1 plus CR ties the
                // line to channel 1. Example: +IPPORT:"host",1883,1 CR gives MqttIP1 host and
                // MqttPort1 1883.
                Regex regex2 = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),1\r");
                Match matchCord2 = regex2.Match(strComRecv);
                if (matchCord2.Groups.Count == 3)
                {
                    this.chanParmArry[0].MqttIP1 = matchCord2.Groups[1].ToString();
                    // The port stays the captured string, so no numeric range check or conversion
                    // happens here. A digit run such as 99999 is stored unchanged and cannot
                    // throw.
                    this.chanParmArry[0].MqttPort1 = matchCord2.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " MQTT服务器 参数 错误\r\n";
                }

                // The channel digit must be followed directly by CR. This keeps the pattern from
                // matching a line whose index only starts with 2, such as ,21 CR. The same holds
                // for every per-channel pattern below.
                regex2 = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),2\r");
                matchCord2 = regex2.Match(strComRecv);
                if (matchCord2.Groups.Count == 3)
                {
                    this.chanParmArry[1].MqttIP1 = matchCord2.Groups[1].ToString();
                    this.chanParmArry[1].MqttPort1 = matchCord2.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT服务器 参数 错误\r\n";
                }

                regex2 = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),3\r");
                matchCord2 = regex2.Match(strComRecv);
                if (matchCord2.Groups.Count == 3)
                {
                    this.chanParmArry[2].MqttIP1 = matchCord2.Groups[1].ToString();
                    this.chanParmArry[2].MqttPort1 = matchCord2.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT服务器 参数 错误\r\n";
                }

                regex2 = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),4\r");
                matchCord2 = regex2.Match(strComRecv);
                if (matchCord2.Groups.Count == 3)
                {
                    this.chanParmArry[3].MqttIP1 = matchCord2.Groups[1].ToString();
                    this.chanParmArry[3].MqttPort1 = matchCord2.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT服务器 参数 错误\r\n";
                }
                #endregion


                #region//ClientID
                // Client ID lines carry one quoted value and the channel index. The quoted text is
                // copied as is, including any spaces kept inside the quotes, and an empty pair of
                // quotes yields an empty ClientID1.
                Regex regex3 = new Regex(@"\+CLIENTID:\""([^\""]*)\"",1\r");
                Match matchCord3 = regex3.Match(strComRecv);
                if (matchCord3.Groups.Count == 2)
                {
                    this.chanParmArry[0].ClientID1 = matchCord3.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " CLIENTID 参数 错误\r\n";
                }

                regex3 = new Regex(@"\+CLIENTID:\""([^\""]*)\"",2\r");
                matchCord3 = regex3.Match(strComRecv);
                if (matchCord3.Groups.Count == 2)
                {
                    this.chanParmArry[1].ClientID1 = matchCord3.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 CLIENTID 参数 错误\r\n";
                }

                regex3 = new Regex(@"\+CLIENTID:\""([^\""]*)\"",3\r");
                matchCord3 = regex3.Match(strComRecv);
                if (matchCord3.Groups.Count == 2)
                {
                    this.chanParmArry[2].ClientID1 = matchCord3.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 CLIENTID 参数 错误\r\n";
                }

                regex3 = new Regex(@"\+CLIENTID:\""([^\""]*)\"",4\r");
                matchCord3 = regex3.Match(strComRecv);
                if (matchCord3.Groups.Count == 2)
                {
                    this.chanParmArry[3].ClientID1 = matchCord3.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 CLIENTID 参数 错误\r\n";
                }
                #endregion


                #region//MQTT用户名、MQTT密码
                // User name and password come as two quoted fields in that order, so Groups[1]
                // goes to mqttuserid1 and Groups[2] to mqttpassword1. If either contains a double
                // quote the line does not match, and both fields keep their old values.
                Regex regex4 = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",1\r");
                Match matchCord4 = regex4.Match(strComRecv);
                if (matchCord4.Groups.Count == 3)
                {
                    this.chanParmArry[0].mqttuserid1 = matchCord4.Groups[1].ToString();
                    this.chanParmArry[0].mqttpassword1 = matchCord4.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " MQTT用户名密码  错误\r\n";
                }

                regex4 = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",2\r");
                matchCord4 = regex4.Match(strComRecv);
                if (matchCord4.Groups.Count == 3)
                {
                    this.chanParmArry[1].mqttuserid1 = matchCord4.Groups[1].ToString();
                    this.chanParmArry[1].mqttpassword1 = matchCord4.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT用户名密码  错误\r\n";
                }

                regex4 = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",3\r");
                matchCord4 = regex4.Match(strComRecv);
                if (matchCord4.Groups.Count == 3)
                {
                    this.chanParmArry[2].mqttuserid1 = matchCord4.Groups[1].ToString();
                    this.chanParmArry[2].mqttpassword1 = matchCord4.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT用户名密码  错误\r\n";
                }

                regex4 = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",4\r");
                matchCord4 = regex4.Match(strComRecv);
                if (matchCord4.Groups.Count == 3)
                {
                    this.chanParmArry[3].mqttuserid1 = matchCord4.Groups[1].ToString();
                    this.chanParmArry[3].mqttpassword1 = matchCord4.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT用户名密码  错误\r\n";
                }
                #endregion


                #region//推送主题

                // The outer loop is the publish-topic slot (0 for the first topic, 1 for the
                // second) and the inner loop is the channel. All four channels' first topics are
                // therefore read before any second topic. Eight patterns are tried in total, and
                // chanCtrlIndex here is the loop's own variable, picking the chanParmArry entry.
                for (int listIndex = 0; listIndex < 2; listIndex++)
                    for (int chanCtrlIndex = 0; chanCtrlIndex < 4; chanCtrlIndex++)
                    {
                        // Slot and channel numbers are 1-based in the reply text. For listIndex 1
                        // and chanCtrlIndex 2 the built pattern ends in ,2,3 followed by CR, which
                        // matches the second publish topic of channel 3. Groups are: 1 the enable
                        // digit, 2 the quoted topic, 3 the switch digit, 4 the flag digit.
                        string rex5 = @"\+MQTTPUB:(\d),\""([^\""]*)\"",(\d),(\d)," + (listIndex + 1).ToString() + @"," + (chanCtrlIndex + 1).ToString() + @"\r";

                        // A new Regex is built on every pass because the slot and channel numbers
                        // are written into the pattern text itself.
                        Regex regex5 = new Regex(rex5);
                        Match matchCord5 = regex5.Match(strComRecv);

                        if (matchCord5.Groups.Count == 5)
                        {
                            if (listIndex == 0)
                            {
                                // When the enable digit is 1, the switch digit is stored as read.
                                // For any other enable digit the topic and flag are still stored,
                                // but pubSwitch1 is set to 3 whatever switch digit the line holds.
                                // Example: +MQTTPUB:0,"t",1,1,1,1 gives pubSwitch1 3, while
                                // +MQTTPUB:1,"t",1,1,1,1 gives 1.
                                if (Convert.ToInt32(matchCord5.Groups[1].ToString()) == 1)
                                {
                                    this.chanParmArry[chanCtrlIndex].pubtxt1 = matchCord5.Groups[2].ToString();
                                    // The last digit of the line becomes Keepdialog1 through
                                    // MyConvert.StringToBool.
                                    this.chanParmArry[chanCtrlIndex].Keepdialog1 = MyConvert.StringToBool(matchCord5.Groups[4].ToString());
                                    this.chanParmArry[chanCtrlIndex].pubSwitch1 = Convert.ToInt32(matchCord5.Groups[3].ToString());
                                }
                                else
                                {
                                    this.chanParmArry[chanCtrlIndex].pubtxt1 = matchCord5.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].Keepdialog1 = MyConvert.StringToBool(matchCord5.Groups[4].ToString());
                                    this.chanParmArry[chanCtrlIndex].pubSwitch1 = 3;
                                }

                            }
                            else if (listIndex == 1)
                            {
                                // The second slot follows the same enable-digit rule as the first,
                                // but writes secondePubTopic1 and secondPubSwitch1.
                                if (Convert.ToInt32(matchCord5.Groups[1].ToString()) == 1)
                                {
                                    this.chanParmArry[chanCtrlIndex].secondePubTopic1 = matchCord5.Groups[2].ToString();
                                    // Keepdialog1 is one field shared by both topic slots of a
                                    // channel. Because slot 2 is handled after slot 1, a matched
                                    // second-topic line overwrites the value the first-topic line
                                    // set.
                                    this.chanParmArry[chanCtrlIndex].Keepdialog1 = MyConvert.StringToBool(matchCord5.Groups[4].ToString());
                                    this.chanParmArry[chanCtrlIndex].secondPubSwitch1 = Convert.ToInt32(matchCord5.Groups[3].ToString());
                                }
                                else
                                {
                                    this.chanParmArry[chanCtrlIndex].secondePubTopic1 = matchCord5.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].Keepdialog1 = MyConvert.StringToBool(matchCord5.Groups[4].ToString());
                                    this.chanParmArry[chanCtrlIndex].secondPubSwitch1 = 3;
                                }

                            }

                        }
                        else
                        {
                            // Both indexes here are the loop variables, so each message names the
                            // exact channel and topic slot whose line was not found.
                            strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " 推送主题" + (listIndex + 1).ToString() + " 错误\r\n";
                        }
                    }

                #endregion


                #region//订阅主题
                // Five subscribe slots per channel, read slot by slot across all channels: twenty
                // patterns in all. Each is mapped to the Subtxt and SubQos pair whose number
                // equals listIndex plus one.
                for (int listIndex = 0; listIndex < 5; listIndex++)
                    for (int chanCtrlIndex = 0; chanCtrlIndex < 4; chanCtrlIndex++)
                    {
                        // Groups are: 1 the enable digit, 2 the quoted topic, 3 the QoS digit.
                        // Example: listIndex 4 with chanCtrlIndex 0 builds a pattern ending ,5,1
                        // CR, which fills Subtxt5 and SubQos5 of channel 1.
                        string rex6 = @"\+MQTTSUB:(\d),\""([^\""]*)\"",(\d)," + (listIndex + 1).ToString() + @"," + (chanCtrlIndex + 1).ToString() + @"\r";

                        Regex regex6 = new Regex(rex6);
                        Match matchCord6 = regex6.Match(strComRecv);
                        // This pattern has three capture groups, so four groups in total means the
                        // line was found.
                        if (matchCord6.Groups.Count == 4)
                        {
                            if (listIndex == 0)
                            {
                                // With enable digit 1 the QoS digit is stored. With any other
                                // enable digit the topic is kept but SubQos1 becomes 3, whatever
                                // QoS digit the line carried.
                                if (Convert.ToInt32(matchCord6.Groups[1].ToString()) == 1)
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt1 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos1 = Convert.ToInt32(matchCord6.Groups[3].ToString());
                                }
                                else
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt1 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos1 = 3;
                                }
                            }

                            // These slot checks are separate if statements rather than else-if.
                            // Since listIndex holds one value per pass, exactly one of them runs
                            // for each match.
                            if (listIndex == 1)
                            {
                                if (Convert.ToInt32(matchCord6.Groups[1].ToString()) == 1)
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt2 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos2 = Convert.ToInt32(matchCord6.Groups[3].ToString());
                                }
                                else
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt2 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos2 = 3;
                                }
                            }

                            if (listIndex == 2)
                            {
                                if (Convert.ToInt32(matchCord6.Groups[1].ToString()) == 1)
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt3 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos3 = Convert.ToInt32(matchCord6.Groups[3].ToString());
                                }
                                else
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt3 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos3 = 3;
                                }
                            }

                            if (listIndex == 3)
                            {
                                if (Convert.ToInt32(matchCord6.Groups[1].ToString()) == 1)
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt4 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos4 = Convert.ToInt32(matchCord6.Groups[3].ToString());
                                }
                                else
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt4 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos4 = 3;
                                }
                            }

                            if (listIndex == 4)
                            {
                                if (Convert.ToInt32(matchCord6.Groups[1].ToString()) == 1)
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt5 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos5 = Convert.ToInt32(matchCord6.Groups[3].ToString());
                                }
                                else
                                {
                                    this.chanParmArry[chanCtrlIndex].Subtxt5 = matchCord6.Groups[2].ToString();
                                    this.chanParmArry[chanCtrlIndex].SubQos5 = 3;
                                }
                            }

                        }
                        else
                        {
                            // Each of the twenty combinations reports on its own line, so a reply
                            // that has no subscribe lines at all adds twenty messages.
                            strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + "  订阅主题" + (listIndex + 1).ToString() + "  错误\r\n";
                        }
                    }
                #endregion

                #region//遗嘱
                // Will settings per channel: a quoted topic, a quoted message, one QoS digit and
                // one flag digit, then the channel index. Example: +WILL:"t","m",1,0,1 CR sets
                // channel 1's willtopic1 to t, willmessage1 to m and willqos1 to 1, and
                // KeepwillEn1 from the digit 0.
                Regex regex7 = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),1\r");
                Match matchCord7 = regex7.Match(strComRecv);
                if (matchCord7.Groups.Count == 5)
                {
                    this.chanParmArry[0].willtopic1 = matchCord7.Groups[1].ToString();
                    this.chanParmArry[0].willmessage1 = matchCord7.Groups[2].ToString();
                    // The QoS capture is a single digit stored without any range check, so any
                    // value from 0 to 9 is taken as it is.
                    this.chanParmArry[0].willqos1 = Convert.ToInt32(matchCord7.Groups[3].ToString());
                    // The flag digit goes through MyConvert.StringToBool, the same helper used for
                    // Keepdialog1 and cleardialog1.
                    this.chanParmArry[0].KeepwillEn1 = MyConvert.StringToBool(matchCord7.Groups[4].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " 遗嘱  错误\r\n";
                }

                regex7 = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),2\r");
                matchCord7 = regex7.Match(strComRecv);
                if (matchCord7.Groups.Count == 5)
                {
                    this.chanParmArry[1].willtopic1 = matchCord7.Groups[1].ToString();
                    this.chanParmArry[1].willmessage1 = matchCord7.Groups[2].ToString();
                    this.chanParmArry[1].willqos1 = Convert.ToInt32(matchCord7.Groups[3].ToString());
                    this.chanParmArry[1].KeepwillEn1 = MyConvert.StringToBool(matchCord7.Groups[4].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道2 遗嘱  错误\r\n";
                }

                regex7 = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),3\r");
                matchCord7 = regex7.Match(strComRecv);
                if (matchCord7.Groups.Count == 5)
                {
                    this.chanParmArry[2].willtopic1 = matchCord7.Groups[1].ToString();
                    this.chanParmArry[2].willmessage1 = matchCord7.Groups[2].ToString();
                    this.chanParmArry[2].willqos1 = Convert.ToInt32(matchCord7.Groups[3].ToString());
                    this.chanParmArry[2].KeepwillEn1 = MyConvert.StringToBool(matchCord7.Groups[4].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道3 遗嘱  错误\r\n";
                }

                regex7 = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),4\r");
                matchCord7 = regex7.Match(strComRecv);
                if (matchCord7.Groups.Count == 5)
                {
                    this.chanParmArry[3].willtopic1 = matchCord7.Groups[1].ToString();
                    this.chanParmArry[3].willmessage1 = matchCord7.Groups[2].ToString();
                    this.chanParmArry[3].willqos1 = Convert.ToInt32(matchCord7.Groups[3].ToString());
                    this.chanParmArry[3].KeepwillEn1 = MyConvert.StringToBool(matchCord7.Groups[4].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道4 遗嘱  错误\r\n";
                }
                #endregion


                #region//清除会话标志
                // The clean-session line holds one digit followed by the channel index. The digit
                // is converted through MyConvert.StringToBool into cleardialog1.
                Regex regex8 = new Regex(@"\+CLEANSESSION:(\d),1\r");
                Match matchCord8 = regex8.Match(strComRecv);
                if (matchCord8.Groups.Count == 2)
                {
                    this.chanParmArry[0].cleardialog1 = MyConvert.StringToBool(matchCord8.Groups[1].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1).ToString() + " 清除会话标志  错误\r\n";
                }

                regex8 = new Regex(@"\+CLEANSESSION:(\d),2\r");
                matchCord8 = regex8.Match(strComRecv);
                if (matchCord8.Groups.Count == 2)
                {
                    this.chanParmArry[1].cleardialog1 = MyConvert.StringToBool(matchCord8.Groups[1].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道2 清除会话标志  错误\r\n";
                }

                regex8 = new Regex(@"\+CLEANSESSION:(\d),3\r");
                matchCord8 = regex8.Match(strComRecv);
                if (matchCord8.Groups.Count == 2)
                {
                    this.chanParmArry[2].cleardialog1 = MyConvert.StringToBool(matchCord8.Groups[1].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道3 清除会话标志  错误\r\n";
                }

                regex8 = new Regex(@"\+CLEANSESSION:(\d),4\r");
                matchCord8 = regex8.Match(strComRecv);
                if (matchCord8.Groups.Count == 2)
                {
                    this.chanParmArry[3].cleardialog1 = MyConvert.StringToBool(matchCord8.Groups[1].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道4 清除会话标志  错误\r\n";
                }
                #endregion


                #region//MQTT协议心跳
                // The keepalive value is one or more digits and is kept as a string in Mqttheart1.
                // No numeric conversion happens, so a long value cannot overflow or throw here.
                Regex regex9 = new Regex(@"\+MQTTKEEP:(\d+),1\r");
                Match matchCord9 = regex9.Match(strComRecv);
                if (matchCord9.Groups.Count == 2)
                {
                    this.chanParmArry[0].Mqttheart1 = matchCord9.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT协议心跳  错误\r\n";
                }

                regex9 = new Regex(@"\+MQTTKEEP:(\d+),2\r");
                matchCord9 = regex9.Match(strComRecv);
                if (matchCord9.Groups.Count == 2)
                {
                    this.chanParmArry[1].Mqttheart1 = matchCord9.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT协议心跳  错误\r\n";
                }

                regex9 = new Regex(@"\+MQTTKEEP:(\d+),3\r");
                matchCord9 = regex9.Match(strComRecv);
                if (matchCord9.Groups.Count == 2)
                {
                    this.chanParmArry[2].Mqttheart1 = matchCord9.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT协议心跳  错误\r\n";
                }

                regex9 = new Regex(@"\+MQTTKEEP:(\d+),4\r");
                matchCord9 = regex9.Match(strComRecv);
                if (matchCord9.Groups.Count == 2)
                {
                    this.chanParmArry[3].Mqttheart1 = matchCord9.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT协议心跳  错误\r\n";
                }
                #endregion


                #region //阿里云直连选择参数
                // ALYMQTT line: a mode digit, then three quoted strings, then the channel index.
                // The mode digit is stored as an int in ALYStateModeSelected1, and the three
                // strings go into ALYProductKey1, ALYDeviceSecret1 and ALYDeviceName1 in that
                // order.
                Regex regex10 = new System.Text.RegularExpressions.Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",1\r");
                Match matchCord10 = regex10.Match(strComRecv);
                if (matchCord10.Groups.Count == 5)
                {
                    this.chanParmArry[0].ALYStateModeSelected1 = Convert.ToInt32(matchCord10.Groups[1].ToString());
                    this.chanParmArry[0].ALYProductKey1 = matchCord10.Groups[2].ToString();
                    this.chanParmArry[0].ALYDeviceSecret1 = matchCord10.Groups[3].ToString();
                    this.chanParmArry[0].ALYDeviceName1 = matchCord10.Groups[4].ToString();

                    // The same three captures also fill the ONENET fields. After a match,
                    // ONENETProductKey1 equals ALYProductKey1, ONENETClientId1 equals
                    // ALYDeviceSecret1 and ONENETUsername1 equals ALYDeviceName1, so one reply
                    // line serves both field sets.
                    this.chanParmArry[0].ONENETProductKey1 = matchCord10.Groups[2].ToString();
                    this.chanParmArry[0].ONENETClientId1 = matchCord10.Groups[3].ToString();
                    this.chanParmArry[0].ONENETUsername1 = matchCord10.Groups[4].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 阿里云直连参数  错误\r\n";
                }


                regex10 = new System.Text.RegularExpressions.Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",2\r");
                matchCord10 = regex10.Match(strComRecv);
                if (matchCord10.Groups.Count == 5)
                {
                    this.chanParmArry[1].ALYStateModeSelected1 = Convert.ToInt32(matchCord10.Groups[1].ToString());
                    this.chanParmArry[1].ALYProductKey1 = matchCord10.Groups[2].ToString();
                    this.chanParmArry[1].ALYDeviceSecret1 = matchCord10.Groups[3].ToString();
                    this.chanParmArry[1].ALYDeviceName1 = matchCord10.Groups[4].ToString();

                    this.chanParmArry[1].ONENETProductKey1 = matchCord10.Groups[2].ToString();
                    this.chanParmArry[1].ONENETClientId1 = matchCord10.Groups[3].ToString();
                    this.chanParmArry[1].ONENETUsername1 = matchCord10.Groups[4].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 阿里云直连参数  错误\r\n";
                }

                regex10 = new System.Text.RegularExpressions.Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",3\r");
                matchCord10 = regex10.Match(strComRecv);
                if (matchCord10.Groups.Count == 5)
                {
                    this.chanParmArry[2].ALYStateModeSelected1 = Convert.ToInt32(matchCord10.Groups[1].ToString());
                    this.chanParmArry[2].ALYProductKey1 = matchCord10.Groups[2].ToString();
                    this.chanParmArry[2].ALYDeviceSecret1 = matchCord10.Groups[3].ToString();
                    this.chanParmArry[2].ALYDeviceName1 = matchCord10.Groups[4].ToString();

                    this.chanParmArry[2].ONENETProductKey1 = matchCord10.Groups[2].ToString();
                    this.chanParmArry[2].ONENETClientId1 = matchCord10.Groups[3].ToString();
                    this.chanParmArry[2].ONENETUsername1 = matchCord10.Groups[4].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 阿里云直连参数  错误\r\n";
                }

                regex10 = new System.Text.RegularExpressions.Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",4\r");
                matchCord10 = regex10.Match(strComRecv);
                if (matchCord10.Groups.Count == 5)
                {
                    this.chanParmArry[3].ALYStateModeSelected1 = Convert.ToInt32(matchCord10.Groups[1].ToString());
                    this.chanParmArry[3].ALYProductKey1 = matchCord10.Groups[2].ToString();
                    this.chanParmArry[3].ALYDeviceSecret1 = matchCord10.Groups[3].ToString();
                    this.chanParmArry[3].ALYDeviceName1 = matchCord10.Groups[4].ToString();

                    this.chanParmArry[3].ONENETProductKey1 = matchCord10.Groups[2].ToString();
                    this.chanParmArry[3].ONENETClientId1 = matchCord10.Groups[3].ToString();
                    this.chanParmArry[3].ONENETUsername1 = matchCord10.Groups[4].ToString();

                }
                else
                {
                    strError += "\r\n 读取 通道4 阿里云直连参数  错误\r\n";
                }
                #endregion


                #region//阿里云服务器
                // Region ID is one quoted string per channel line. A line with no quotes, or with
                // a quote inside the value, does not match, and RegionID1 keeps its previous
                // value.
                Regex regex11 = new System.Text.RegularExpressions.Regex(@"\+ALYREGIONID:\""([^\""]*)\"",1\r");
                Match matchCord11 = regex11.Match(strComRecv);
                if (matchCord11.Groups.Count == 2)
                {
                    this.chanParmArry[0].RegionID1 = matchCord11.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 阿里云服务器参数  错误\r\n";
                }

                regex11 = new System.Text.RegularExpressions.Regex(@"\+ALYREGIONID:\""([^\""]*)\"",2\r");
                matchCord11 = regex11.Match(strComRecv);
                if (matchCord11.Groups.Count == 2)
                {
                    this.chanParmArry[1].RegionID1 = matchCord11.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 阿里云服务器参数  错误\r\n";
                }

                regex11 = new System.Text.RegularExpressions.Regex(@"\+ALYREGIONID:\""([^\""]*)\"",3\r");
                matchCord11 = regex11.Match(strComRecv);
                if (matchCord11.Groups.Count == 2)
                {
                    this.chanParmArry[2].RegionID1 = matchCord11.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 阿里云服务器参数  错误\r\n";
                }

                regex11 = new System.Text.RegularExpressions.Regex(@"\+ALYREGIONID:\""([^\""]*)\"",4\r");
                matchCord11 = regex11.Match(strComRecv);
                if (matchCord11.Groups.Count == 2)
                {
                    this.chanParmArry[3].RegionID1 = matchCord11.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 阿里云服务器参数  错误\r\n";
                }
                #endregion


                #region//阿里云屏蔽非订阅主题
                // This is the labelled form, where the Chinese caption and three tab characters
                // come before the four per-channel digits. Unlike the per-channel patterns it
                // needs no trailing CR. It can only match if those tabs are still in the text
                // after the earlier space stripping.
                Regex regex12 = new System.Text.RegularExpressions.Regex(@"阿里云屏蔽订阅\t\t\t\+BLOCKINFO:(\d),(\d),(\d),(\d)");

                // This is the fallback form: the bare +BLOCKINFO digits anywhere in the text, with
                // or without the caption in front.
                Regex regex13 = new System.Text.RegularExpressions.Regex(@"\+BLOCKINFO:(\d),(\d),(\d),(\d)");


                // Both matches are computed up front. The bare match is only consulted when the
                // labelled one was not found.
                Match matchCord12 = regex12.Match(strComRecv);
                Match matchCord13 = regex13.Match(strComRecv);
                // The labelled match takes precedence. When the text holds several BLOCKINFO
                // lines, this chooses the one after the caption rather than simply the first. Each
                // digit maps to one channel in order; for example, 0,1,0,0 sets ALYCloseSubtopic
                // to 1 only for channel 2.
                if (matchCord12.Groups.Count == 5)
                {
                    this.chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(matchCord12.Groups[1].Value);
                    this.chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(matchCord12.Groups[2].Value);
                    this.chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(matchCord12.Groups[3].Value);
                    this.chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(matchCord12.Groups[4].Value);
                }
                else if (matchCord13.Groups.Count == 5)
                {
                    this.chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(matchCord13.Groups[1].Value);
                    this.chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(matchCord13.Groups[2].Value);
                    this.chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(matchCord13.Groups[3].Value);
                    this.chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(matchCord13.Groups[4].Value);
                }
                else
                {
                    // Only when neither form is present is a single message added, and all four
                    // ALYCloseSubtopic values stay as they were.
                    strError += "\r\n 读取 阿里云屏蔽非订阅主题 错误\r\n";
                }
                #endregion


                #region//读取模块ID号
                // The device ID is a single quoted value with no channel index, so one line serves
                // the whole device.
                Regex regex14 = new Regex(@"\+DEVICEID:\""([^\""]*)\""\r");
                Match matchCord14 = regex14.Match(strComRecv);
                if (matchCord14.Groups.Count == 2)
                {
                    // It is stored once in pFunction.DeviceID rather than in any chanParmArry
                    // entry.
                    this.pFunction.DeviceID = matchCord14.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 DEVICEID 参数 错误\r\n";
                }
                #endregion


                // This section runs only when versionNumber exceeds 369 or Is363E is true. For
                // example, 370 enters it, while 369 enters it only if Is363E is set. When it is
                // skipped, the sendTopic fields keep their old values and no strError lines are
                // added for them.
                if(versionNumber > 369 || this.Is363E)
                {
                    #region//第1推送主题区分协议
                    // Field order differs from the other per-channel lines: channel number and
                    // topic slot come first, right after the colon, then the enable digit and the
                    // quoted text. These patterns also require CR LF after the closing quote, so a
                    // line ending in CR alone does not match.
                    Regex regex15 = new Regex(@"\+MQTTPUBID:1,1,(\d),\""([^\""]*)\""\r\n");
                    Match matchCord15 = regex15.Match(strComRecv);
                    if (matchCord15.Groups.Count == 3)
                    {
                        // Slot 1 fills sendTopicEn1 and sendTopic1Split1. The slot 2 line that
                        // follows fills sendTopic2En1 and sendTopic2Split1 of the same channel.
                        this.chanParmArry[0].sendTopicEn1 = Convert.ToInt32(matchCord15.Groups[1].ToString());
                        this.chanParmArry[0].sendTopic1Split1 = matchCord15.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 第1推送主题 区分协议 错误\r\n";
                    }

                    regex15 = new Regex(@"\+MQTTPUBID:1,2,(\d),\""([^\""]*)\""\r\n");
                    matchCord15 = regex15.Match(strComRecv);
                    if (matchCord15.Groups.Count == 3)
                    {
                        this.chanParmArry[0].sendTopic2En1 = Convert.ToInt32(matchCord15.Groups[1].ToString());
                        this.chanParmArry[0].sendTopic2Split1 = matchCord15.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 第2推送主题 区分协议 错误\r\n";
                    }

                    // Channel 2 uses the same two-slot layout. The leading 2 selects
                    // chanParmArry[1], and the second number picks which pair of fields is
                    // written.
                    regex15 = new Regex(@"\+MQTTPUBID:2,1,(\d),\""([^\""]*)\""\r\n");
                    matchCord15 = regex15.Match(strComRecv);
                    if (matchCord15.Groups.Count == 3)
                    {
                        this.chanParmArry[1].sendTopicEn1 = Convert.ToInt32(matchCord15.Groups[1].ToString());
                        this.chanParmArry[1].sendTopic1Split1 = matchCord15.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 第1推送主题 区分协议 错误\r\n";
                    }

                    regex15 = new Regex(@"\+MQTTPUBID:2,2,(\d),\""([^\""]*)\""\r\n");
                    matchCord15 = regex15.Match(strComRecv);
                    if (matchCord15.Groups.Count == 3)
                    {
                        this.chanParmArry[1].sendTopic2En1 = Convert.ToInt32(matchCord15.Groups[1].ToString());
                        this.chanParmArry[1].sendTopic2Split1 = matchCord15.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 第2推送主题 区分协议 错误\r\n";
                    }

                    regex15 = new Regex(@"\+MQTTPUBID:3,1,(\d),\""([^\""]*)\""\r\n");
                    matchCord15 = regex15.Match(strComRecv);
                    if (matchCord15.Groups.Count == 3)
                    {
                        this.chanParmArry[2].sendTopicEn1 = Convert.ToInt32(matchCord15.Groups[1].ToString());
                        this.chanParmArry[2].sendTopic1Split1 = matchCord15.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 第1推送主题 区分协议 错误\r\n";
                    }

                    regex15 = new Regex(@"\+MQTTPUBID:3,2,(\d),\""([^\""]*)\""\r\n");
                    matchCord15 = regex15.Match(strComRecv);
                    if (matchCord15.Groups.Count == 3)
                    {
                        this.chanParmArry[2].sendTopic2En1 = Convert.ToInt32(matchCord15.Groups[1].ToString());
                        this.chanParmArry[2].sendTopic2Split1 = matchCord15.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 第2推送主题 区分协议 错误\r\n";
                    }

                    regex15 = new Regex(@"\+MQTTPUBID:4,1,(\d),\""([^\""]*)\""\r\n");
                    matchCord15 = regex15.Match(strComRecv);
                    if (matchCord15.Groups.Count == 3)
                    {
                        this.chanParmArry[3].sendTopicEn1 = Convert.ToInt32(matchCord15.Groups[1].ToString());
                        this.chanParmArry[3].sendTopic1Split1 = matchCord15.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 第1推送主题 区分协议 错误\r\n";
                    }

                    regex15 = new Regex(@"\+MQTTPUBID:4,2,(\d),\""([^\""]*)\""\r\n");
                    matchCord15 = regex15.Match(strComRecv);
                    if (matchCord15.Groups.Count == 3)
                    {
                        this.chanParmArry[3].sendTopic2En1 = Convert.ToInt32(matchCord15.Groups[1].ToString());
                        this.chanParmArry[3].sendTopic2Split1 = matchCord15.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 第2推送主题 区分协议 错误\r\n";
                    }
                    #endregion
                }

            }
            catch (Exception e)
            {
                // Only the exception message, behind a fixed text prefix, is passed to Printf.
                // strError gets no entry for this failure, and every section after the one that
                // threw stays unread.
                Printf("\r\n ReadMqttAllParameter" + e.Message.ToString());
            }


        }

        #endregion
    }
}
