/*
 * Turns one reply text read from the device into settings: the method removes spaces, then runs
 * one regular expression per record kind and channel over the whole text, in a fixed order. Each
 * capture is written straight into a field of chanParmArry entries 0 to 3, or into pFunction for
 * the device ID. Fields are assigned in place, so the four entries must already exist; a null
 * entry throws at its first write and the catch ends the parse there. The else branches only
 * append to the shared strError text. The last group of records is read only when the equip and
 * versionNumber check lets it through.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;            //用于渐变画刷
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;      //实现JSON序列化和反序列化要引用这个
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;
using System.Web.UI;
using System.Web.Script.Serialization;      //实现JSON序列化和反序列化要引用这个

namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        /// <summary>
        /// Parses a device parameter reply into the four channel entries of chanParmArry and
        /// appends a line to strError for each field group it reports. Every pattern expects its
        /// record to end in a carriage return, and the trailing ",N" selects channel N (1-4),
        /// stored at index N-1.
        /// </summary>
        private void analyse_mqtt_info(string strComRecv)
        {
            // Any exception, such as Convert.ToInt32 on a capture that is not a number, skips
            // every field after that point. Fields already assigned keep their new values and only
            // a message is printed.
            try
            {
                // All spaces are removed before matching, so none of the patterns allows for
                // spaces. Any space inside a topic, client ID, password or will message is also
                // lost from the stored value.
                strComRecv = strComRecv.Replace(" ", "");

                //读取mqtt直连参数开始

                Regex reg = new Regex(@"\+MQTTSSL:(\d),(\d),(\d),(\d)\r");
                // Match returns only the first occurrence anywhere in the text, so the order of
                // records in the reply does not matter. If a record appears twice, the earlier
                // copy is the one used.
                Match mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 5)
                {
                    // Captures 1 to 4 map to channels 1 to 4 in order. For example
                    // "+MQTTSSL:1,0,0,1\r" sets SSLConnect1 to 1 for channels 1 and 4 and to 0 for
                    // channels 2 and 3. Each capture is one digit, so Convert.ToInt32 yields 0 to
                    // 9.
                    chanParmArry[0].SSLConnect1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                    chanParmArry[1].SSLConnect1 = System.Convert.ToInt32(mat.Groups[2].ToString());
                    chanParmArry[2].SSLConnect1 = System.Convert.ToInt32(mat.Groups[3].ToString());
                    chanParmArry[3].SSLConnect1 = System.Convert.ToInt32(mat.Groups[4].ToString());
                }
                else
                {
                    // strError is only appended to and never cleared here, so text from an earlier
                    // call stays until something else resets it.
                    strError += "\r\n 读取 MQTTSSL 参数 错误\r\n";
                }
                // Values are captured between double quotes with [^"]*, so a value that itself
                // contains a quote cannot be read. The port is captured as a string with any
                // number of digits.
                reg = new Regex("\\+IPPORT:\\\"([^\\\"]*)\\\",(\\d+),1\r");
                // In these regular C# strings "\\\"" becomes the regex escape \" for a plain
                // double quote, and "\r" puts a literal carriage return into the pattern. For
                // example "+IPPORT:"host",1883,1\r" stores "host" and "1883" in channel 1, and a
                // port such as 99999 would be stored unchanged.
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    chanParmArry[0].MqttIP1 = mat.Groups[1].ToString();
                    // The port stays text and is never parsed, so no numeric range check happens
                    // here.
                    chanParmArry[0].MqttPort1 = mat.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1) + " MQTT服务器 参数 错误\r\n";
                }

                // The final digit before \r ties the record to one channel. A record ending ",1\r"
                // cannot satisfy this pattern, because the port digits must be followed by ",2".
                reg = new Regex("\\+IPPORT:\\\"([^\\\"]*)\\\",(\\d+),2\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    chanParmArry[1].MqttIP1 = mat.Groups[1].ToString();
                    chanParmArry[1].MqttPort1 = mat.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT服务器 参数 错误\r\n";
                }

                reg = new Regex("\\+IPPORT:\\\"([^\\\"]*)\\\",(\\d+),3\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    chanParmArry[2].MqttIP1 = mat.Groups[1].ToString();
                    chanParmArry[2].MqttPort1 = mat.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT服务器 参数 错误\r\n";
                }

                reg = new Regex("\\+IPPORT:\\\"([^\\\"]*)\\\",(\\d+),4\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    chanParmArry[3].MqttIP1 = mat.Groups[1].ToString();
                    chanParmArry[3].MqttPort1 = mat.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT服务器 参数 错误\r\n";
                }

                // Because [^"]* accepts zero characters, an empty quoted ID still matches and
                // stores an empty string.
                reg = new Regex("\\+CLIENTID:\\\"([^\\\"]*)\\\",1\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[0].ClientID1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1) + " CLIENTID 参数 错误\r\n";
                }

                reg = new Regex("\\+CLIENTID:\\\"([^\\\"]*)\\\",2\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[1].ClientID1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 CLIENTID 参数 错误\r\n";
                }

                reg = new Regex("\\+CLIENTID:\\\"([^\\\"]*)\\\",3\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[2].ClientID1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 CLIENTID 参数 错误\r\n";
                }

                reg = new Regex("\\+CLIENTID:\\\"([^\\\"]*)\\\",4\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[3].ClientID1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 CLIENTID 参数 错误\r\n";
                }
                // The user name and password are two quoted fields in one record, followed by the
                // channel number.
                reg = new Regex("\\+USERPWD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    // For "+USERPWD:"u","p",1\r" the first quoted field goes to mqttuserid1 and
                    // the second to mqttpassword1. The 1 in these field names is the same for
                    // every channel here; only the array index picks the channel.
                    chanParmArry[0].mqttuserid1 = mat.Groups[1].ToString();
                    chanParmArry[0].mqttpassword1 = mat.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1) + " MQTT用户名密码  错误\r\n";
                }
                // The patterns for channels 2 to 4 differ only in the final digit, so one reply
                // listing a USERPWD record per channel fills all four entries.
                reg = new Regex("\\+USERPWD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",2\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    chanParmArry[1].mqttuserid1 = mat.Groups[1].ToString();
                    chanParmArry[1].mqttpassword1 = mat.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT用户名密码  错误\r\n";
                }
                reg = new Regex("\\+USERPWD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",3\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    chanParmArry[2].mqttuserid1 = mat.Groups[1].ToString();
                    chanParmArry[2].mqttpassword1 = mat.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT用户名密码  错误\r\n";
                }
                reg = new Regex("\\+USERPWD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",4\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 3)
                {
                    chanParmArry[3].mqttuserid1 = mat.Groups[1].ToString();
                    chanParmArry[3].mqttpassword1 = mat.Groups[2].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT用户名密码  错误\r\n";
                }

                // Publish records carry two trailing numbers: the topic number and then the
                // channel number. For example, topicIndex 1 and chanIndex 2 build a pattern for
                // "+MQTTPUB:e,"topic",s,k,2,3\r", which fills channel 3's second topic.
                for (int topicIndex = 0; topicIndex < 2; topicIndex++)
                {
                    // chanIndex is the array index, and chanIndex + 1 is the digit written into
                    // the pattern, so the two always refer to the same channel.
                    for (int chanIndex = 0; chanIndex < 4; chanIndex++)
                    {
                        // Capture 1 is the enable flag, capture 2 is the topic text, capture 3
                        // goes to the switch field and capture 4 goes to Keepdialog1.
                        string PubRegExe = "\\+MQTTPUB:(\\d),\\\"([^\\\"]*)\\\",(\\d),(\\d)," + (topicIndex + 1) + "," + (chanIndex + 1) + "\r";
                        // A new Regex is built from the joined string on each pass, eight times in
                        // this loop. The numbers are appended as decimal text, so topicIndex 0
                        // with chanIndex 3 ends the pattern in ",1,4\r".
                        reg = new Regex(PubRegExe);
                        mat = reg.Match(strComRecv);
                        if (mat.Groups.Count == 5)
                        {
                            // Both topic passes write the same Keepdialog1 field. Because topic 2
                            // is read after topic 1, its value is the one that remains.
                            if (topicIndex == 0)
                            {
                                // The flag is a single digit, so only the digit 1 takes this
                                // branch; 0 and 2 to 9 all take the else branch.
                                if (System.Convert.ToInt32(mat.Groups[1].ToString()) == 1)//1：使能
                                {
                                    chanParmArry[chanIndex].pubtxt1 = mat.Groups[2].ToString();
                                    // Capture 4 reaches Keepdialog1 on both branches, so it
                                    // follows the device whether or not the topic is enabled.
                                    chanParmArry[chanIndex].Keepdialog1 = System.Convert.ToInt32(mat.Groups[4].ToString());
                                    // Here the switch field receives the device's own digit, which
                                    // the else branch replaces with 3.
                                    chanParmArry[chanIndex].pubSwitch1 = System.Convert.ToInt32(mat.Groups[3].ToString());
                                }
                                else
                                {
                                    // When the enable flag is not 1, the topic text is still kept,
                                    // but the switch field is set to 3 instead of the device's
                                    // digit.
                                    chanParmArry[chanIndex].pubtxt1 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].Keepdialog1 = System.Convert.ToInt32(mat.Groups[4].ToString());
                                    chanParmArry[chanIndex].pubSwitch1 = 3;
                                }
                            }
                            else if (topicIndex == 1)
                            {
                                if (System.Convert.ToInt32(mat.Groups[1].ToString()) == 1)//1：使能
                                {
                                    // Topic 2 fills secondePubTopic1 and secondPubSwitch1 under
                                    // the same enabled and disabled rules as topic 1.
                                    chanParmArry[chanIndex].secondePubTopic1 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].Keepdialog1 = System.Convert.ToInt32(mat.Groups[4].ToString());
                                    chanParmArry[chanIndex].secondPubSwitch1 = System.Convert.ToInt32(mat.Groups[3].ToString());
                                }
                                else
                                {
                                    // With the flag not 1, secondPubSwitch1 is forced to 3 in the
                                    // same way as pubSwitch1.
                                    chanParmArry[chanIndex].secondePubTopic1 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].Keepdialog1 = System.Convert.ToInt32(mat.Groups[4].ToString());
                                    chanParmArry[chanIndex].secondPubSwitch1 = 3;
                                }
                            }
                        }
                        else
                        {
                            // The message is built from the loop counters, so it names the exact
                            // channel and topic of the pattern that was tried.
                            strError += "\r\n 读取 通道" + (chanIndex + 1) + " 推送主题" + (topicIndex + 1) + " 错误\r\n";
                        }
                    }
                }

                // Five subscribe topics for each of four channels gives 20 patterns. The trailing
                // numbers are the topic number and then the channel number.
                for (int topicIndex = 0; topicIndex < 5; topicIndex++)
                {
                    for (int chanIndex = 0; chanIndex < 4; chanIndex++)
                    {
                        // Capture 1 is the enable flag, capture 2 is the topic text and capture 3
                        // goes to the matching SubQos field.
                        string SubRegExe = "\\+MQTTSUB:(\\d),\\\"([^\\\"]*)\\\",(\\d)," + (topicIndex + 1) + "," + (chanIndex + 1) + "\r";
                        reg = new Regex(SubRegExe);
                        mat = reg.Match(strComRecv);
                        if (mat.Groups.Count == 4)
                        {
                            // Only one of the five topicIndex checks can be true on a pass, so
                            // each pass writes exactly one Subtxt and SubQos pair.
                            if (topicIndex == 0)
                            {
                                // As with publish topics, only the flag digit 1 keeps the device's
                                // QoS digit.
                                if (System.Convert.ToInt32(mat.Groups[1].ToString()) == 1)//1：使能
                                {
                                    chanParmArry[chanIndex].Subtxt1 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].SubQos1 = System.Convert.ToInt32(mat.Groups[3].ToString());
                                }
                                else
                                {
                                    // When the enable flag is not 1, the topic text is kept and
                                    // its SubQos is set to 3 instead of the device's digit. The
                                    // same rule applies to subscribe topics 2 to 5 below.
                                    chanParmArry[chanIndex].Subtxt1 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].SubQos1 = 3;
                                }
                            }

                            if (topicIndex == 1)
                            {
                                if (System.Convert.ToInt32(mat.Groups[1].ToString()) == 1)//1：使能
                                {
                                    chanParmArry[chanIndex].Subtxt2 = mat.Groups[2].ToString();
                                    // Topic N always lands in SubtxtN and SubQosN, so topic 2
                                    // fills the second pair and topics 3 to 5 follow the same
                                    // numbering.
                                    chanParmArry[chanIndex].SubQos2 = System.Convert.ToInt32(mat.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[chanIndex].Subtxt2 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].SubQos2 = 3;
                                }
                            }

                            if (topicIndex == 2)
                            {
                                if (System.Convert.ToInt32(mat.Groups[1].ToString()) == 1)//1：使能
                                {
                                    chanParmArry[chanIndex].Subtxt3 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].SubQos3 = System.Convert.ToInt32(mat.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[chanIndex].Subtxt3 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].SubQos3 = 3;
                                }
                            }

                            if (topicIndex == 3)
                            {
                                if (System.Convert.ToInt32(mat.Groups[1].ToString()) == 1)//1：使能
                                {
                                    chanParmArry[chanIndex].Subtxt4 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].SubQos4 = System.Convert.ToInt32(mat.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[chanIndex].Subtxt4 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].SubQos4 = 3;
                                }
                            }

                            if (topicIndex == 4)
                            {
                                if (System.Convert.ToInt32(mat.Groups[1].ToString()) == 1)//1：使能
                                {
                                    chanParmArry[chanIndex].Subtxt5 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].SubQos5 = System.Convert.ToInt32(mat.Groups[3].ToString());
                                }
                                else
                                {
                                    chanParmArry[chanIndex].Subtxt5 = mat.Groups[2].ToString();
                                    chanParmArry[chanIndex].SubQos5 = 3;
                                }
                            }
                        }
                        else
                        {
                            strError += "\r\n 读取 通道" + (chanIndex + 1) + "  订阅主题" + (topicIndex + 1) + "  错误\r\n";
                        }
                    }
                }

                // The will record holds a quoted topic, a quoted message, then two single digits:
                // one for QoS and one for KeepwillEn1.
                reg = new Regex("\\+WILL:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d),(\\d),1\r");
                // For example "+WILL:"t","m",1,0,1\r" gives channel 1 willtopic1 "t", willmessage1
                // "m", willqos1 1 and KeepwillEn1 0. An empty topic or message still matches and
                // is stored as empty.
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 5)
                {
                    chanParmArry[0].willtopic1 = mat.Groups[1].ToString();
                    chanParmArry[0].willmessage1 = mat.Groups[2].ToString();
                    chanParmArry[0].willqos1 = System.Convert.ToInt32(mat.Groups[3].ToString());
                    // Convert here and System.Convert elsewhere are the same class, since System
                    // is imported.
                    chanParmArry[0].KeepwillEn1 = Convert.ToInt32(mat.Groups[4].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1) + " 遗嘱  错误\r\n";
                }

                reg = new Regex("\\+WILL:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d),(\\d),2\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 5)
                {
                    chanParmArry[1].willtopic1 = mat.Groups[1].ToString();
                    chanParmArry[1].willmessage1 = mat.Groups[2].ToString();
                    chanParmArry[1].willqos1 = System.Convert.ToInt32(mat.Groups[3].ToString());
                    chanParmArry[1].KeepwillEn1 = Convert.ToInt32(mat.Groups[4].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道2 遗嘱  错误\r\n";
                }

                reg = new Regex("\\+WILL:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d),(\\d),3\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 5)
                {
                    chanParmArry[2].willtopic1 = mat.Groups[1].ToString();
                    chanParmArry[2].willmessage1 = mat.Groups[2].ToString();
                    chanParmArry[2].willqos1 = System.Convert.ToInt32(mat.Groups[3].ToString());
                    chanParmArry[2].KeepwillEn1 = Convert.ToInt32(mat.Groups[4].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道3 遗嘱  错误\r\n";
                }

                reg = new Regex("\\+WILL:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d),(\\d),4\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 5)
                {
                    chanParmArry[3].willtopic1 = mat.Groups[1].ToString();
                    chanParmArry[3].willmessage1 = mat.Groups[2].ToString();
                    chanParmArry[3].willqos1 = System.Convert.ToInt32(mat.Groups[3].ToString());
                    chanParmArry[3].KeepwillEn1 = Convert.ToInt32(mat.Groups[4].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道4 遗嘱  错误\r\n";
                }

                // Only a single-digit clean-session flag is accepted.
                reg = new Regex("\\+CLEANSESSION:(\\d),1\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    // The flag is stored as the digit's integer value, so any digit from 0 to 9
                    // passes through unchanged.
                    chanParmArry[0].cleardialog1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道" + (chanCtrlIndex + 1) + " 清除会话标志  错误\r\n";
                }

                // The flag comes before the channel digit: for "+CLEANSESSION:1,2\r" channel 2, at
                // index 1, gets cleardialog1 set to 1.
                reg = new Regex("\\+CLEANSESSION:(\\d),2\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[1].cleardialog1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道2 清除会话标志  错误\r\n";
                }
                reg = new Regex("\\+CLEANSESSION:(\\d),3\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[2].cleardialog1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道3 清除会话标志  错误\r\n";
                }
                reg = new Regex("\\+CLEANSESSION:(\\d),4\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[3].cleardialog1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                }
                else
                {
                    strError += "\r\n 读取 通道4 清除会话标志  错误\r\n";
                }

                // The keep-alive value may have several digits and is stored as the raw string,
                // not as a number.
                reg = new Regex("\\+MQTTKEEP:(\\d+),1\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    // For "+MQTTKEEP:120,1\r" Mqttheart1 becomes "120". Leading zeros such as
                    // "060" are kept and a very long number cannot overflow, because the text is
                    // never converted.
                    chanParmArry[0].Mqttheart1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT协议心跳  错误\r\n";
                }
                reg = new Regex("\\+MQTTKEEP:(\\d+),2\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[1].Mqttheart1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT协议心跳  错误\r\n";
                }
                reg = new Regex("\\+MQTTKEEP:(\\d+),3\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[2].Mqttheart1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT协议心跳  错误\r\n";
                }
                reg = new Regex("\\+MQTTKEEP:(\\d+),4\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[3].Mqttheart1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT协议心跳  错误\r\n";
                }

                // One record supplies the mode digit and three quoted strings. The same three
                // strings are also copied into the ONENET fields, so both cloud field sets always
                // hold identical values after a read.
                reg = new Regex("\\+ALYMQTT:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1\r");
                // For example "+ALYMQTT:1,"a","b","c",1\r" gives mode 1, product key "a", secret
                // "b" and device name "c", and the ONENET product key, client ID and user name
                // become "a", "b" and "c".
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 5)
                {
                    // The mode is one digit, converted to a value from 0 to 9.
                    chanParmArry[0].ALYStateModeSelected1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                    chanParmArry[0].ALYProductKey1 = mat.Groups[2].ToString();
                    chanParmArry[0].ALYDeviceSecret1 = mat.Groups[3].ToString();
                    chanParmArry[0].ALYDeviceName1 = mat.Groups[4].ToString();

                    // The second, third and fourth captures map to product key, client ID and user
                    // name on this side.
                    chanParmArry[0].ONENETProductKey1 = mat.Groups[2].ToString();
                    chanParmArry[0].ONENETClientId1 = mat.Groups[3].ToString();
                    chanParmArry[0].ONENETUsername1 = mat.Groups[4].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 阿里云直连参数  错误\r\n";
                }
                reg = new Regex("\\+ALYMQTT:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",2\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 5)
                {
                    chanParmArry[1].ALYStateModeSelected1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                    chanParmArry[1].ALYProductKey1 = mat.Groups[2].ToString();
                    chanParmArry[1].ALYDeviceSecret1 = mat.Groups[3].ToString();
                    chanParmArry[1].ALYDeviceName1 = mat.Groups[4].ToString();

                    // Channels 2 to 4 repeat the same seven assignments from their own record, so
                    // ALYDeviceSecret1 and ONENETClientId1 end up with one text, as do
                    // ALYDeviceName1 and ONENETUsername1.
                    chanParmArry[1].ONENETProductKey1 = mat.Groups[2].ToString();
                    chanParmArry[1].ONENETClientId1 = mat.Groups[3].ToString();
                    chanParmArry[1].ONENETUsername1 = mat.Groups[4].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 阿里云直连参数  错误\r\n";
                }
                reg = new Regex("\\+ALYMQTT:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",3\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 5)
                {
                    chanParmArry[2].ALYStateModeSelected1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                    chanParmArry[2].ALYProductKey1 = mat.Groups[2].ToString();
                    chanParmArry[2].ALYDeviceSecret1 = mat.Groups[3].ToString();
                    chanParmArry[2].ALYDeviceName1 = mat.Groups[4].ToString();

                    chanParmArry[2].ONENETProductKey1 = mat.Groups[2].ToString();
                    chanParmArry[2].ONENETClientId1 = mat.Groups[3].ToString();
                    chanParmArry[2].ONENETUsername1 = mat.Groups[4].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 阿里云直连参数  错误\r\n";
                }
                reg = new Regex("\\+ALYMQTT:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",4\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 5)
                {
                    chanParmArry[3].ALYStateModeSelected1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                    chanParmArry[3].ALYProductKey1 = mat.Groups[2].ToString();
                    chanParmArry[3].ALYDeviceSecret1 = mat.Groups[3].ToString();
                    chanParmArry[3].ALYDeviceName1 = mat.Groups[4].ToString();

                    chanParmArry[3].ONENETProductKey1 = mat.Groups[2].ToString();
                    chanParmArry[3].ONENETClientId1 = mat.Groups[3].ToString();
                    chanParmArry[3].ONENETUsername1 = mat.Groups[4].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 阿里云直连参数  错误\r\n";
                }

                // The region ID is a quoted string per channel, with the same quote limitation as
                // the other string fields.
                reg = new Regex("\\+ALYREGIONID:\\\"([^\\\"]*)\\\",1\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    // The region is kept as plain text, and no list of known regions is checked.
                    chanParmArry[0].RegionID1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 阿里云服务器参数  错误\r\n";
                }
                reg = new Regex("\\+ALYREGIONID:\\\"([^\\\"]*)\\\",2\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[1].RegionID1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 阿里云服务器参数  错误\r\n";
                }
                reg = new Regex("\\+ALYREGIONID:\\\"([^\\\"]*)\\\",3\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[2].RegionID1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 阿里云服务器参数  错误\r\n";
                }
                reg = new Regex("\\+ALYREGIONID:\\\"([^\\\"]*)\\\",4\r");
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    chanParmArry[3].RegionID1 = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 阿里云服务器参数  错误\r\n";
                }


                // The form with the label text and three tabs is tried first, and the bare record
                // is only used when that one is not taken. Tabs are not removed by the earlier
                // space stripping, so they have to appear literally. One record holds the flags
                // for all four channels in order.
                Regex reg_1 = new Regex("阿里云屏蔽订阅\\t\\t\\t\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
                // Neither pattern ends in \r, so this record needs no line ending. With
                // "+BLOCKINFO:1,0,0,12" the last capture takes only the digit 1.
                Regex reg_2 = new Regex("\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
                // Both expressions are run before the branch is chosen, so mat_2 is ready when the
                // fallback branch needs it.
                mat = reg_1.Match(strComRecv);
                Match mat_2 = reg_2.Match(strComRecv);

                if (mat.Groups.Count == 5)
                {
                    // Group.Value gives the same text as the ToString calls used elsewhere. For
                    // "+BLOCKINFO:0,1,0,0" channel 2 gets ALYCloseSubtopic 1 and the other
                    // channels get 0.
                    chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(mat.Groups[1].Value);
                    chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(mat.Groups[2].Value);
                    chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(mat.Groups[3].Value);
                    chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(mat.Groups[4].Value);
                }
                else if (mat_2.Groups.Count == 5)
                {
                    chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(mat_2.Groups[1].Value);
                    chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(mat_2.Groups[2].Value);
                    chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(mat_2.Groups[3].Value);
                    chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(mat_2.Groups[4].Value);
                }
                else
                {
                    // One record holds all four channels here, so a single error line covers them,
                    // unlike the per-channel records above.
                    strError += "\r\n 读取 阿里云屏蔽非订阅主题 错误\r\n";
                }

                // The device ID is one value for the whole device, with no channel suffix. It goes
                // to pFunction rather than to a channel entry.
                reg = new Regex("\\+DEVICEID:\\\"([^\\\"]*)\\\"\r");
                // This pattern has no channel digit, so a DEVICEID record followed by a channel
                // number before the \r would not match.
                mat = reg.Match(strComRecv);
                if (mat.Groups.Count == 2)
                {
                    // An empty quoted ID is stored as an empty string and replaces any earlier
                    // DeviceID.
                    pFunction.DeviceID = mat.Groups[1].ToString();
                }
                else
                {
                    strError += "\r\n 读取 DEVICEID 参数 错误\r\n";
                }



                // These records are only read when the device is not AI369ME_X, or when
                // versionNumber is 369 or higher.
                if (equip != eName.AI369ME_X || versionNumber >= 369)
                {
                    // Unlike the other patterns, these require a full CR LF after the closing
                    // quote. The first two numbers are the channel and then the topic number, the
                    // reverse of the MQTTPUB order.
                    reg = new Regex("\\+MQTTPUBID:1,1,(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    // When the condition above is false, this whole block is skipped: the
                    // sendTopic fields keep their earlier values and no error lines are added for
                    // them. For example "+MQTTPUBID:1,1,1,"x"\r\n" sets channel 1's sendTopicEn1
                    // to 1 and sendTopic1Split1 to "x".
                    mat = reg.Match(strComRecv);
                    if (mat.Groups.Count == 3)
                    {
                        chanParmArry[0].sendTopicEn1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                        chanParmArry[0].sendTopic1Split1 = mat.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 第1推送主题 区分协议 错误\r\n";
                    }
                    // Topic 2 of each channel fills the sendTopic2 fields, while topic 1 fills the
                    // sendTopic1 fields.
                    reg = new Regex("\\+MQTTPUBID:1,2,(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    // The records for topic 1 and topic 2 of one channel differ only in the second
                    // number, so their flag digits go to sendTopicEn1 and sendTopic2En1.
                    mat = reg.Match(strComRecv);
                    if (mat.Groups.Count == 3)
                    {
                        chanParmArry[0].sendTopic2En1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                        chanParmArry[0].sendTopic2Split1 = mat.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 第2推送主题 区分协议 错误\r\n";
                    }
                    // A first number of 2 selects chanParmArry[1]. The field names keep the 1
                    // suffix, as they do everywhere in this method.
                    reg = new Regex("\\+MQTTPUBID:2,1,(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mat = reg.Match(strComRecv);
                    if (mat.Groups.Count == 3)
                    {
                        chanParmArry[1].sendTopicEn1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                        chanParmArry[1].sendTopic1Split1 = mat.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 第1推送主题 区分协议 错误\r\n";
                    }
                    reg = new Regex("\\+MQTTPUBID:2,2,(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mat = reg.Match(strComRecv);
                    if (mat.Groups.Count == 3)
                    {
                        chanParmArry[1].sendTopic2En1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                        chanParmArry[1].sendTopic2Split1 = mat.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 第2推送主题 区分协议 错误\r\n";
                    }
                    reg = new Regex("\\+MQTTPUBID:3,1,(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mat = reg.Match(strComRecv);
                    if (mat.Groups.Count == 3)
                    {
                        chanParmArry[2].sendTopicEn1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                        chanParmArry[2].sendTopic1Split1 = mat.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 第1推送主题 区分协议 错误\r\n";
                    }
                    reg = new Regex("\\+MQTTPUBID:3,2,(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mat = reg.Match(strComRecv);
                    if (mat.Groups.Count == 3)
                    {
                        chanParmArry[2].sendTopic2En1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                        chanParmArry[2].sendTopic2Split1 = mat.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 第2推送主题 区分协议 错误\r\n";
                    }
                    // Channel 4's two records end the block. All eight MQTTPUBID patterns are
                    // fixed strings written out one by one rather than built in a loop like the
                    // MQTTPUB ones.
                    reg = new Regex("\\+MQTTPUBID:4,1,(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mat = reg.Match(strComRecv);
                    if (mat.Groups.Count == 3)
                    {
                        chanParmArry[3].sendTopicEn1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                        chanParmArry[3].sendTopic1Split1 = mat.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 第1推送主题 区分协议 错误\r\n";
                    }
                    reg = new Regex("\\+MQTTPUBID:4,2,(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mat = reg.Match(strComRecv);
                    if (mat.Groups.Count == 3)
                    {
                        // The flag capture is one digit, so sendTopic2En1 receives a value from 0
                        // to 9.
                        chanParmArry[3].sendTopic2En1 = System.Convert.ToInt32(mat.Groups[1].ToString());
                        chanParmArry[3].sendTopic2Split1 = mat.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 第2推送主题 区分协议 错误\r\n";
                    }
                }

            }
            catch (Exception ex)
            {
                // The printed label names the parameter read, not this method. Nothing is added to
                // strError here, so a parse that stops early shows only in the printed text.
                Printf("\r\n " + "ReadMqttAllParameter" + ex.Message.ToString());
            }
        }
    }
}
