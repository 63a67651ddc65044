/*
 * Reads the module's MQTT and polling settings back over the serial port by sending AT queries and
 * matching the reply text in strComRecv with regular expressions. Each query is written with
 * SerialPortWrite and followed by AtCmdIsOK, which waits up to waitTime for the expected
 * terminator. The patterns are then matched against strComRecv. Per-channel values go into
 * chanParmArry[0] to [3] for channels 1 to 4, device-wide values into pFunction, and polling
 * values into dataCollect. A missing or malformed line only adds a message to strError and leaves
 * that field unchanged, so one bad line does not stop the others from being read.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Web.Script.Serialization;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Mime;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.NetworkInformation;
namespace TALVEBEX
{
    public partial class LTE272 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 2022-10-25.读取MQTT参数
        /// </summary>
        private void ReadMqttAllParameter()//部分参数
        {
            // Any exception thrown while sending a command or converting a captured field ends the
            // whole read here. The remaining settings are skipped, and fields already written to
            // chanParmArry keep their new values.
            try
            {
                // This loop runs exactly once. A failed DEVICEID or MQTTPUBID query uses break to
                // skip every later read while still leaving through the try block.
                for (int i = 0; i < 1; i++)//为了能使用 break 特此构造此循环
                {
                    // A failed SUB or PUB query is only logged and does not stop the method. The
                    // parsing below depends only on the MQTTALL reply.
                    SerialPortWrite("AT+MQTTSUB?", true);
                    // The SUB, PUB and ALL queries share one error text, so strError alone does
                    // not show which of them failed.
                    if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                    {
                        this.strError += "\r\n 读取 MQTT参数 错误" + "\r\n";
                    }

                    // The queries run strictly one after another: each AtCmdIsOK wait finishes
                    // before the next command is written.
                    SerialPortWrite("AT+MQTTPUB?", true);
                    if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                    {
                        this.strError += "\r\n 读取 MQTT参数 错误" + "\r\n";
                    }

                    // Only the reply to this query is parsed in the else branch. If the OK check
                    // fails, the module's per-channel fields are left untouched for this call.
                    SerialPortWrite("AT+MQTTALL?", true);
                    // Everything in the else branch, including the +MQTTPUB and +MQTTSUB lines, is
                    // matched against strComRecv as it stands after this query.
                    if (!AtCmdIsOK("\r\nOK\r\n", waitTime))//AT相应 有时候比较慢   默认200ms
                    {
                        this.strError += "\r\n 读取 MQTT参数 错误" + "\r\n";
                    }
                    else
                    {
                        // All spaces are removed before matching, so the patterns in this branch
                        // contain no spaces. A quoted value that itself contains spaces is stored
                        // without them.
                        this.strComRecv = strComRecv.Replace(" ", "");
                        //SSL
                        Regex myRegex0 = new Regex(@"\+MQTTSSL:(\d),(\d),(\d),(\d)\r");
                        // The four captured digits map in order to channels 1 to 4, i.e.
                        // chanParmArry[0] to [3]. Each flag is a single digit, so a two-digit
                        // value would not match.
                        Match myMatch0 = myRegex0.Match(this.strComRecv);
                        // A successful match reports the four capture groups plus group 0, giving
                        // 5. A failed match reports only group 0, so this count works as the
                        // success test. Every field below uses the same check, with its own
                        // pattern's group count plus one.
                        if (myMatch0.Groups.Count == 5)
                        {
                            // Each capture is a single digit, so Convert.ToInt32 here gives 0 to 9
                            // and cannot overflow.
                            this.chanParmArry[0].SSLConnect1 = Convert.ToInt32(myMatch0.Groups[1].ToString());
                            this.chanParmArry[1].SSLConnect1 = Convert.ToInt32(myMatch0.Groups[2].ToString());
                            this.chanParmArry[2].SSLConnect1 = Convert.ToInt32(myMatch0.Groups[3].ToString());
                            this.chanParmArry[3].SSLConnect1 = Convert.ToInt32(myMatch0.Groups[4].ToString());
                        }
                        else
                        {
                            // One line carries the flags for all four channels, so one message
                            // covers a miss and none of the four entries changes.
                            this.strError += "\r\n 读取 MQTTSSL 参数 错误" + "\r\n";
                        }
                        //  +MQTTSSL:0,0,0,0
                        //ip和端口
                        Regex myRegex1 = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),1" + "\r");
                        //定义一个Match实例判断是否是ip和端口号
                        Match myMatch1 = myRegex1.Match(this.strComRecv);
                        // The port is kept as the digit string captured by (\d+). Its numeric
                        // range is not checked here.
                        if (myMatch1.Groups.Count == 3)
                        {
                            // The host is any run of characters other than a double quote and may
                            // be empty. For example, +IPPORT:"h",8883,1 followed by \r sets
                            // MqttIP1 to "h" and MqttPort1 to "8883" on chanParmArry[0].
                            this.chanParmArry[0].MqttIP1 = myMatch1.Groups[1].ToString();
                            this.chanParmArry[0].MqttPort1 = myMatch1.Groups[2].ToString();
                        }
                        else
                        {
                            // This channel-1 message numbers the channel from chanCtrlIndex rather
                            // than from the fixed index used for the assignment above.
                            this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " MQTT服务器 参数 错误" + "\r\n";
                        }
                        //  +IPPORT:"broker.emqx.io",1883, 1

                        Regex myRegex2 = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),2" + "\r");
                        //定义一个Match实例判断是否是ip和端口号
                        Match myMatch2 = myRegex2.Match(this.strComRecv);
                        // The four IPPORT patterns differ only in the trailing channel digit,
                        // which picks the entry. Channel 2 here fills chanParmArry[1].
                        if (myMatch2.Groups.Count == 3)
                        {
                            this.chanParmArry[1].MqttIP1 = myMatch2.Groups[1].ToString();
                            this.chanParmArry[1].MqttPort1 = myMatch2.Groups[2].ToString();
                        }
                        else
                        {
                            // A miss leaves chanParmArry[1]'s previous host and port in place.
                            this.strError += "\r\n 读取 通道2 MQTT服务器 参数 错误" + "\r\n";
                        }

                        Regex myRegex3 = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),3" + "\r");
                        //定义一个Match实例判断是否是ip和端口号
                        Match myMatch3 = myRegex3.Match(this.strComRecv);
                        // The \r after the channel digit marks the end of the line, so ",3" cannot
                        // match the start of a longer number such as ",30".
                        if (myMatch3.Groups.Count == 3)
                        {
                            this.chanParmArry[2].MqttIP1 = myMatch3.Groups[1].ToString();
                            this.chanParmArry[2].MqttPort1 = myMatch3.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 MQTT服务器 参数 错误" + "\r\n";
                        }

                        Regex myRegex4 = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),4" + "\r");
                        //定义一个Match实例判断是否是ip和端口号
                        Match myMatch4 = myRegex4.Match(this.strComRecv);
                        // Channel 4 writes chanParmArry[3], the last of the four entries this
                        // method fills.
                        if (myMatch4.Groups.Count == 3)
                        {
                            this.chanParmArry[3].MqttIP1 = myMatch4.Groups[1].ToString();
                            this.chanParmArry[3].MqttPort1 = myMatch4.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 MQTT服务器 参数 错误" + "\r\n";
                        }

                        // Client ids are matched as a quoted value of any characters except a
                        // double quote. An empty id ("") still matches and is stored as an empty
                        // string.
                        Regex myRegex5 = new Regex(@"\+CLIENTID:\""([^\""]*)\"",1" + "\r");
                        Match myMatch5 = myRegex5.Match(this.strComRecv);
                        // For example, +CLIENTID:"node7",1 followed by \r sets ClientID1 on
                        // chanParmArry[0] to "node7".
                        if (myMatch5.Groups.Count == 2)
                        {
                            this.chanParmArry[0].ClientID1 = myMatch5.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " CLIENTID 参数 错误" + "\r\n";
                        }

                        Regex myRegex6 = new Regex(@"\+CLIENTID:\""([^\""]*)\"",2" + "\r");
                        Match myMatch6 = myRegex6.Match(this.strComRecv);
                        // Channel 2 uses the same pattern. The id is stored exactly as captured.
                        if (myMatch6.Groups.Count == 2)
                        {
                            this.chanParmArry[1].ClientID1 = myMatch6.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道2 CLIENTID 参数 错误" + "\r\n";
                        }

                        Regex myRegex7 = new Regex(@"\+CLIENTID:\""([^\""]*)\"",3" + "\r");
                        Match myMatch7 = myRegex7.Match(this.strComRecv);
                        // Channel 3's id goes to chanParmArry[2].
                        if (myMatch7.Groups.Count == 2)
                        {
                            this.chanParmArry[2].ClientID1 = myMatch7.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 CLIENTID 参数 错误" + "\r\n";
                        }

                        Regex myRegex8 = new Regex(@"\+CLIENTID:\""([^\""]*)\"",4" + "\r");
                        Match myMatch8 = myRegex8.Match(this.strComRecv);
                        // Channel 4's id goes to chanParmArry[3]; a miss keeps its old id.
                        if (myMatch8.Groups.Count == 2)
                        {
                            this.chanParmArry[3].ClientID1 = myMatch8.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 CLIENTID 参数 错误" + "\r\n";
                        }
                        //用户名和密码
                        Regex myRegex9 = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",1" + "\r");
                        //定义一个Match实例判断是否是用户名密码
                        Match myMatch9 = myRegex9.Match(this.strComRecv);
                        // The user name and the password must both be quoted and either may be
                        // empty. For example, +USERPWD:"u","p",1 followed by \r sets mqttuserid1
                        // to "u" and mqttpassword1 to "p" on chanParmArry[0].
                        if (myMatch9.Groups.Count == 3)
                        {
                            this.chanParmArry[0].mqttuserid1 = myMatch9.Groups[1].ToString();
                            this.chanParmArry[0].mqttpassword1 = myMatch9.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " MQTT用户名密码  错误" + "\r\n";
                        }

                        Regex myRegex10 = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",2" + "\r");
                        Match myMatch10 = myRegex10.Match(this.strComRecv);
                        // Channel 2 uses the same two captures; a miss changes neither field.
                        if (myMatch10.Groups.Count == 3)
                        {
                            this.chanParmArry[1].mqttuserid1 = myMatch10.Groups[1].ToString();
                            this.chanParmArry[1].mqttpassword1 = myMatch10.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道2 MQTT用户名密码  错误" + "\r\n";
                        }

                        Regex myRegex11 = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",3" + "\r");
                        Match myMatch11 = myRegex11.Match(this.strComRecv);
                        // Channel 3 fills chanParmArry[2].
                        if (myMatch11.Groups.Count == 3)
                        {
                            this.chanParmArry[2].mqttuserid1 = myMatch11.Groups[1].ToString();
                            this.chanParmArry[2].mqttpassword1 = myMatch11.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 MQTT用户名密码  错误" + "\r\n";
                        }

                        Regex myRegex12 = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",4" + "\r");
                        Match myMatch12 = myRegex12.Match(this.strComRecv);
                        // Channel 4 fills chanParmArry[3].
                        if (myMatch12.Groups.Count == 3)
                        {
                            this.chanParmArry[3].mqttuserid1 = myMatch12.Groups[1].ToString();
                            this.chanParmArry[3].mqttpassword1 = myMatch12.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 MQTT用户名密码  错误" + "\r\n";
                        }

                        //  +USERPWD:"admin","public",2,
                        //发布的话题
                        for (int i1 = 0; i1 < 2; i1++)
                        {
                            // With the outer loop this builds eight patterns. i1 picks publish
                            // slot 1 or 2, and i2 picks channel 1 to 4 and is also the array
                            // index.
                            for (int i2 = 0; i2 < 4; i2++)
                            {
                                // A fresh pattern is built for every slot and channel pair. For
                                // example, i1 = 1 and i2 = 2 requires a line ending ",2,3\r", such
                                // as +MQTTPUB:1,"abc",1,0,2,3, which fills the second topic of
                                // chanParmArry[2].
                                string MqttpublishAttribute = @"\+MQTTPUB:(\d),\""([^\""]*)\"",(\d),(\d)," + (i1 + 1) + "," + (i2 + 1) + "\r";
                                // The slot and channel numbers are fixed in the pattern text, so
                                // each pattern can match only its own line.
                                Regex myRegex13 = new Regex(MqttpublishAttribute);
                                Match myMatch13 = myRegex13.Match(strComRecv);
                                // A count of 5 means all four captures matched: settable flag,
                                // topic, switch digit and keep digit.
                                if (myMatch13.Groups.Count == 5)
                                {
                                    // Slot 1 fills pubtxt1 and pubSwitch1. Slot 2, in the branch
                                    // below, fills secondePubTopic1 and secondPubSwitch1.
                                    if (i1 == 0)
                                    {
                                        // Group 1 is the "attribute settable" flag. Only when it
                                        // is 1 is the reported switch value (group 3) stored.
                                        // Otherwise the switch is forced to 3, which stands for
                                        // the automatically detected topic type.
                                        if (Convert.ToInt32(myMatch13.Groups[1].ToString()) == 1)//发布话题属性可设置
                                        {
                                            // The topic is stored in both branches; only the
                                            // source of pubSwitch1 differs.
                                            this.chanParmArry[i2].pubtxt1 = myMatch13.Groups[2].ToString();
                                            // Keepdialog1 comes from group 4 of this line.
                                            this.chanParmArry[i2].Keepdialog1 = MyConvert.StringToBool(myMatch13.Groups[4].ToString());
                                            // Group 3 is one digit, so pubSwitch1 ends up between
                                            // 0 and 9 here.
                                            this.chanParmArry[i2].pubSwitch1 = Convert.ToInt32(myMatch13.Groups[3].ToString());
                                        }
                                        else             //发布话题属性不可设置  自动识别推送主题类型
                                        {
                                            // The topic text is kept even when the slot's
                                            // attribute cannot be set.
                                            this.chanParmArry[i2].pubtxt1 = myMatch13.Groups[2].ToString();
                                            this.chanParmArry[i2].Keepdialog1 = MyConvert.StringToBool(myMatch13.Groups[4].ToString());
                                            // Group 3 is ignored in this branch.
                                            this.chanParmArry[i2].pubSwitch1 = 3;
                                        }
                                    }
                                    else if (i1 == 1)
                                    {
                                        // The second slot uses the same flag test on group 1.
                                        if (Convert.ToInt32(myMatch13.Groups[1].ToString()) == 1)//发布话题属性可设置
                                        {
                                            // Slot 2's topic goes to secondePubTopic1.
                                            this.chanParmArry[i2].secondePubTopic1 = myMatch13.Groups[2].ToString();
                                            // Keepdialog1 is written again from the second publish
                                            // slot, so after the loop it holds the value of the
                                            // last matched slot.
                                            this.chanParmArry[i2].Keepdialog1 = MyConvert.StringToBool(myMatch13.Groups[4].ToString());
                                            // secondPubSwitch1 takes the reported digit only in
                                            // this branch.
                                            this.chanParmArry[i2].secondPubSwitch1 = Convert.ToInt32(myMatch13.Groups[3].ToString());
                                        }
                                        else             //发布话题属性不可设置  自动识别推送主题类型
                                        {
                                            // The topic is still kept here, while the switch is
                                            // forced to 3 below.
                                            this.chanParmArry[i2].secondePubTopic1 = myMatch13.Groups[2].ToString();
                                            this.chanParmArry[i2].Keepdialog1 = MyConvert.StringToBool(myMatch13.Groups[4].ToString());
                                            // This is the same value the first slot uses when its
                                            // attribute cannot be set.
                                            this.chanParmArry[i2].secondPubSwitch1 = 3;
                                        }
                                    }
                                }
                                else
                                {
                                    // The error text numbers channels and topics from 1, matching
                                    // the numbers in the module's reply.
                                    this.strError += "\r\n 读取 通道" + (i2 + 1) + " 推送主题" + (i1 + 1) + " 错误" + "\r\n";
                                }
                            }
                        }
                        //  +MQTTPUB:1,"12345",1,1
                        //订阅的话题
                        for (int i1 = 0; i1 < 5; i1++)
                        {
                            // Twenty patterns in all: i1 picks subscription slot 1 to 5 and i2
                            // picks the channel. Both are written 1-based into the pattern.
                            for (int i2 = 0; i2 < 4; i2++)
                            {
                                // For example, +MQTTSUB:1,"t",1,5,4 followed by \r matches i1 = 4
                                // and i2 = 3. It sets Subtxt5 to "t" and SubQos5 to 1 on
                                // chanParmArry[3].
                                string MqttsubscribeAttribute = @"\+MQTTSUB:(\d),\""([^\""]*)\"",(\d)," + (i1 + 1) + "," + (i2 + 1) + "\r";
                                // As with the publish patterns, the slot and channel numbers are
                                // literal text in the pattern, so lines for other slots cannot
                                // match.
                                Regex myRegex14 = new Regex(MqttsubscribeAttribute);
                                Match myMatch14 = myRegex14.Match(strComRecv);

                                // A count of 4 means the enable flag, the topic and the QoS digit
                                // all matched.
                                if (myMatch14.Groups.Count == 4)
                                {
                                    if (i1 == 0)
                                    {
                                        // The topic text is always stored. The reported QoS is
                                        // kept only when the enable flag is 1. A disabled slot
                                        // gets QoS 3, a value outside the range a digit flag
                                        // reports as enabled here.
                                        if (Convert.ToInt32(myMatch14.Groups[1].ToString()) == 1)//使能
                                        {
                                            // Slot 1 stores into Subtxt1 and SubQos1. Slots 2 to 5
                                            // below use the fields with the matching number.
                                            this.chanParmArry[i2].Subtxt1 = myMatch14.Groups[2].ToString();
                                            // QoS is one digit, so any value from 0 to 9 can be
                                            // stored.
                                            this.chanParmArry[i2].SubQos1 = Convert.ToInt32(myMatch14.Groups[3].ToString());
                                        }
                                        else
                                        {
                                            // The topic is kept even for a disabled slot.
                                            this.chanParmArry[i2].Subtxt1 = myMatch14.Groups[2].ToString();
                                            this.chanParmArry[i2].SubQos1 = 3;
                                        }
                                    }
                                    // These are independent ifs, not else-ifs. Exactly one matches
                                    // because i1 takes a single value per pass.
                                    if (i1 == 1)
                                    {
                                        // Slot 2 fills Subtxt2 and SubQos2.
                                        if (Convert.ToInt32(myMatch14.Groups[1].ToString()) == 1)//使能
                                        {
                                            this.chanParmArry[i2].Subtxt2 = myMatch14.Groups[2].ToString();
                                            this.chanParmArry[i2].SubQos2 = Convert.ToInt32(myMatch14.Groups[3].ToString());
                                        }
                                        else
                                        {
                                            this.chanParmArry[i2].Subtxt2 = myMatch14.Groups[2].ToString();
                                            // A disabled slot 2 also gets QoS 3.
                                            this.chanParmArry[i2].SubQos2 = 3;
                                        }
                                    }
                                    // Slot 3 fills Subtxt3 and SubQos3.
                                    if (i1 == 2)
                                    {
                                        if (Convert.ToInt32(myMatch14.Groups[1].ToString()) == 1)//使能
                                        {
                                            this.chanParmArry[i2].Subtxt3 = myMatch14.Groups[2].ToString();
                                            this.chanParmArry[i2].SubQos3 = Convert.ToInt32(myMatch14.Groups[3].ToString());
                                        }
                                        else
                                        {
                                            this.chanParmArry[i2].Subtxt3 = myMatch14.Groups[2].ToString();
                                            this.chanParmArry[i2].SubQos3 = 3;
                                        }
                                    }
                                    // Slot 4 fills Subtxt4 and SubQos4.
                                    if (i1 == 3)
                                    {
                                        if (Convert.ToInt32(myMatch14.Groups[1].ToString()) == 1)//使能
                                        {
                                            this.chanParmArry[i2].Subtxt4 = myMatch14.Groups[2].ToString();
                                            this.chanParmArry[i2].SubQos4 = Convert.ToInt32(myMatch14.Groups[3].ToString());
                                        }
                                        else
                                        {
                                            this.chanParmArry[i2].Subtxt4 = myMatch14.Groups[2].ToString();
                                            this.chanParmArry[i2].SubQos4 = 3;
                                        }
                                    }
                                    // Slot 5 fills Subtxt5 and SubQos5, the last slot the loop
                                    // reaches.
                                    if (i1 == 4)
                                    {
                                        if (Convert.ToInt32(myMatch14.Groups[1].ToString()) == 1)//使能
                                        {
                                            this.chanParmArry[i2].Subtxt5 = myMatch14.Groups[2].ToString();
                                            this.chanParmArry[i2].SubQos5 = Convert.ToInt32(myMatch14.Groups[3].ToString());
                                        }
                                        else
                                        {
                                            this.chanParmArry[i2].Subtxt5 = myMatch14.Groups[2].ToString();
                                            // A disabled slot 5 likewise gets QoS 3.
                                            this.chanParmArry[i2].SubQos5 = 3;
                                        }
                                    }
                                }
                                else
                                {
                                    // One message per missing slot and channel, so this block
                                    // alone can add up to 20 lines to strError.
                                    this.strError += "\r\n 读取 通道" + (i2 + 1) + "  订阅主题" + (i1 + 1) + "  错误" + "\r\n";
                                }
                            }
                        }
                        //  +MQTTSUB:1,"15",1,1,2
                        //遗嘱
                        Regex myRegex15 = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),1" + "\r");
                        //定义一个Match实例判断遗言
                        Match myMatch15 = myRegex15.Match(this.strComRecv);

                        // Will lines hold the topic and message as quoted text, then the QoS and
                        // keep digits, then the channel. For example, +WILL:"t","m",1,0,1 followed
                        // by \r sets willtopic1 to "t", willmessage1 to "m" and willqos1 to 1 on
                        // chanParmArry[0], and sets KeepwillEn1 from "0".
                        if (myMatch15.Groups.Count == 5)
                        {
                            this.chanParmArry[0].willtopic1 = myMatch15.Groups[1].ToString();
                            this.chanParmArry[0].willmessage1 = myMatch15.Groups[2].ToString();
                            // The QoS capture is one digit, so willqos1 is between 0 and 9.
                            this.chanParmArry[0].willqos1 = Convert.ToInt32(myMatch15.Groups[3].ToString());
                            // The keep-will digit is turned into a bool by MyConvert.StringToBool
                            // rather than Convert.ToBoolean, which would not accept "0" or "1".
                            this.chanParmArry[0].KeepwillEn1 = MyConvert.StringToBool(myMatch15.Groups[4].ToString());
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " 遗嘱  错误" + "\r\n";
                        }
                        Regex myRegex16 = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),2" + "\r");
                        //定义一个Match实例判断遗言
                        Match myMatch16 = myRegex16.Match(this.strComRecv);

                        // Channel 2 fills chanParmArry[1]. A miss leaves all four will fields
                        // unchanged.
                        if (myMatch16.Groups.Count == 5)
                        {
                            this.chanParmArry[1].willtopic1 = myMatch16.Groups[1].ToString();
                            this.chanParmArry[1].willmessage1 = myMatch16.Groups[2].ToString();
                            this.chanParmArry[1].willqos1 = Convert.ToInt32(myMatch16.Groups[3].ToString());
                            this.chanParmArry[1].KeepwillEn1 = MyConvert.StringToBool(myMatch16.Groups[4].ToString());
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道2 遗嘱  错误" + "\r\n";
                        }
                        Regex myRegex17 = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),3" + "\r");
                        //定义一个Match实例判断遗言
                        Match myMatch17 = myRegex17.Match(this.strComRecv);

                        // Channel 3 fills chanParmArry[2].
                        if (myMatch17.Groups.Count == 5)
                        {
                            this.chanParmArry[2].willtopic1 = myMatch17.Groups[1].ToString();
                            this.chanParmArry[2].willmessage1 = myMatch17.Groups[2].ToString();
                            this.chanParmArry[2].willqos1 = Convert.ToInt32(myMatch17.Groups[3].ToString());
                            this.chanParmArry[2].KeepwillEn1 = MyConvert.StringToBool(myMatch17.Groups[4].ToString());
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 遗嘱  错误" + "\r\n";
                        }
                        Regex myRegex18 = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),4" + "\r");
                        //定义一个Match实例判断遗言
                        Match myMatch18 = myRegex18.Match(this.strComRecv);

                        // Channel 4 fills chanParmArry[3].
                        if (myMatch18.Groups.Count == 5)
                        {
                            this.chanParmArry[3].willtopic1 = myMatch18.Groups[1].ToString();
                            this.chanParmArry[3].willmessage1 = myMatch18.Groups[2].ToString();
                            this.chanParmArry[3].willqos1 = Convert.ToInt32(myMatch18.Groups[3].ToString());
                            this.chanParmArry[3].KeepwillEn1 = MyConvert.StringToBool(myMatch18.Groups[4].ToString());
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 遗嘱  错误" + "\r\n";
                        }
                        //+WILL:"14","12345",2,1,1
                        //清除会话标志
                        Regex myRegex19 = new Regex(@"\+CLEANSESSION:(\d),1" + "\r");
                        //定义一个Match实例判断是否是清除会话
                        Match myMatch19 = myRegex19.Match(this.strComRecv);

                        // The clean-session digit comes first and the channel second. For example,
                        // +CLEANSESSION:0,2 followed by \r matches the channel-2 pattern below,
                        // not this one, and passes "0" to StringToBool.
                        if (myMatch19.Groups.Count == 2)
                        {
                            // MyConvert.StringToBool turns the captured digit text into
                            // cleardialog1.
                            this.chanParmArry[0].cleardialog1 = MyConvert.StringToBool(myMatch19.Groups[1].ToString());
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道" + (this.chanCtrlIndex + 1) + " 清除会话标志  错误" + "\r\n";
                        }
                        Regex myRegex20 = new Regex(@"\+CLEANSESSION:(\d),2" + "\r");
                        //定义一个Match实例判断是否是清除会话
                        Match myMatch20 = myRegex20.Match(this.strComRecv);

                        // Channel 2 sets chanParmArry[1].cleardialog1.
                        if (myMatch20.Groups.Count == 2)
                        {
                            this.chanParmArry[1].cleardialog1 = MyConvert.StringToBool(myMatch20.Groups[1].ToString());
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道2 清除会话标志  错误" + "\r\n";
                        }
                        Regex myRegex21 = new Regex(@"\+CLEANSESSION:(\d),3" + "\r");
                        //定义一个Match实例判断是否是清除会话
                        Match myMatch21 = myRegex21.Match(this.strComRecv);

                        // Channel 3 sets chanParmArry[2].cleardialog1.
                        if (myMatch21.Groups.Count == 2)
                        {
                            this.chanParmArry[2].cleardialog1 = MyConvert.StringToBool(myMatch21.Groups[1].ToString());
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 清除会话标志  错误" + "\r\n";
                        }
                        Regex myRegex22 = new Regex(@"\+CLEANSESSION:(\d),4" + "\r");
                        //定义一个Match实例判断是否是清除会话
                        Match myMatch22 = myRegex22.Match(this.strComRecv);

                        // Channel 4 sets chanParmArry[3].cleardialog1; a miss keeps its old value.
                        if (myMatch22.Groups.Count == 2)
                        {
                            this.chanParmArry[3].cleardialog1 = MyConvert.StringToBool(myMatch22.Groups[1].ToString());
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 清除会话标志  错误" + "\r\n";
                        }
                        //+CLEANSESSION:1,4
                        //MQTT心跳
                        Regex myRegex23 = new Regex(@"\+MQTTKEEP:(\d+),1" + "\r");
                        //定义一个Match实例判断是否是心跳
                        Match myMatch23 = myRegex23.Match(this.strComRecv);

                        // The keep-alive value is one or more digits and is stored as text in
                        // Mqttheart1 without conversion, so no overflow can occur here. For
                        // example, +MQTTKEEP:120,1 followed by \r sets "120" on chanParmArry[0].
                        if (myMatch23.Groups.Count == 2)
                        {
                            this.chanParmArry[0].Mqttheart1 = myMatch23.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道1 MQTT协议心跳  错误" + "\r\n";
                        }
                        Regex myRegex24 = new Regex(@"\+MQTTKEEP:(\d+),2" + "\r");
                        //定义一个Match实例判断是否是心跳
                        Match myMatch24 = myRegex24.Match(this.strComRecv);

                        // Channel 2 writes chanParmArry[1].Mqttheart1.
                        if (myMatch24.Groups.Count == 2)
                        {
                            this.chanParmArry[1].Mqttheart1 = myMatch24.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道2 MQTT协议心跳  错误" + "\r\n";
                        }
                        Regex myRegex25 = new Regex(@"\+MQTTKEEP:(\d+),3" + "\r");
                        //定义一个Match实例判断是否是心跳
                        Match myMatch25 = myRegex25.Match(this.strComRecv);

                        // Channel 3 writes chanParmArry[2].Mqttheart1.
                        if (myMatch25.Groups.Count == 2)
                        {
                            this.chanParmArry[2].Mqttheart1 = myMatch25.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 MQTT协议心跳  错误" + "\r\n";
                        }
                        Regex myRegex26 = new Regex(@"\+MQTTKEEP:(\d+),4" + "\r");
                        //定义一个Match实例判断是否是心跳
                        Match myMatch26 = myRegex26.Match(this.strComRecv);

                        // Channel 4 writes chanParmArry[3].Mqttheart1.
                        if (myMatch26.Groups.Count == 2)
                        {
                            this.chanParmArry[3].Mqttheart1 = myMatch26.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 MQTT协议心跳  错误" + "\r\n";
                        }

                        //阿里云直连参数
                        Regex myRegex27 = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",1" + "\r");
                        //定义一个Match实例判断是否是阿里云直连参数
                        Match myMatch27 = myRegex27.Match(this.strComRecv);

                        // The mode digit comes before three quoted strings, stored in order as
                        // product key, device secret and device name. For example,
                        // +ALYMQTT:1,"k","s","d",1 followed by \r sets ALYStateModeSelected1 to 1,
                        // ALYProductKey1 to "k", ALYDeviceSecret1 to "s" and ALYDeviceName1 to "d"
                        // on chanParmArry[0].
                        if (myMatch27.Groups.Count == 5)
                        {
                            // The mode capture is one digit, so ALYStateModeSelected1 is between 0
                            // and 9.
                            this.chanParmArry[0].ALYStateModeSelected1 = Convert.ToInt32(myMatch27.Groups[1].ToString());
                            this.chanParmArry[0].ALYProductKey1 = myMatch27.Groups[2].ToString();
                            this.chanParmArry[0].ALYDeviceSecret1 = myMatch27.Groups[3].ToString();
                            this.chanParmArry[0].ALYDeviceName1 = myMatch27.Groups[4].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道1 阿里云直连参数  错误" + "\r\n";
                        }
                        Regex myRegex28 = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",2" + "\r");
                        //定义一个Match实例判断是否是阿里云直连参数
                        Match myMatch28 = myRegex28.Match(this.strComRecv);

                        // Channel 2 fills the same four fields on chanParmArry[1].
                        if (myMatch28.Groups.Count == 5)
                        {
                            this.chanParmArry[1].ALYStateModeSelected1 = Convert.ToInt32(myMatch28.Groups[1].ToString());
                            this.chanParmArry[1].ALYProductKey1 = myMatch28.Groups[2].ToString();
                            this.chanParmArry[1].ALYDeviceSecret1 = myMatch28.Groups[3].ToString();
                            this.chanParmArry[1].ALYDeviceName1 = myMatch28.Groups[4].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道2 阿里云直连参数  错误" + "\r\n";
                        }
                        Regex myRegex29 = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",3" + "\r");
                        //定义一个Match实例判断是否是阿里云直连参数
                        Match myMatch29 = myRegex29.Match(this.strComRecv);

                        // Channel 3 fills chanParmArry[2].
                        if (myMatch29.Groups.Count == 5)
                        {
                            this.chanParmArry[2].ALYStateModeSelected1 = Convert.ToInt32(myMatch29.Groups[1].ToString());
                            this.chanParmArry[2].ALYProductKey1 = myMatch29.Groups[2].ToString();
                            this.chanParmArry[2].ALYDeviceSecret1 = myMatch29.Groups[3].ToString();
                            this.chanParmArry[2].ALYDeviceName1 = myMatch29.Groups[4].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 阿里云直连参数  错误" + "\r\n";
                        }
                        Regex myRegex30 = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",4" + "\r");
                        //定义一个Match实例判断是否是阿里云直连参数
                        Match myMatch30 = myRegex30.Match(this.strComRecv);
                        // Channel 4 fills chanParmArry[3]. A miss leaves all four ALY fields
                        // unchanged.
                        if (myMatch30.Groups.Count == 5)
                        {
                            this.chanParmArry[3].ALYStateModeSelected1 = Convert.ToInt32(myMatch30.Groups[1].ToString());
                            this.chanParmArry[3].ALYProductKey1 = myMatch30.Groups[2].ToString();
                            this.chanParmArry[3].ALYDeviceSecret1 = myMatch30.Groups[3].ToString();
                            this.chanParmArry[3].ALYDeviceName1 = myMatch30.Groups[4].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 阿里云直连参数  错误" + "\r\n";
                        }

                        // The region id is a quoted string, for example "cn-shanghai" in
                        // +ALYREGIONID:"cn-shanghai",4.
                        Regex myRegex31 = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",1" + "\r");
                        //定义一个Match实例判断是否是阿里云服务器参数
                        Match myMatch31 = myRegex31.Match(this.strComRecv);

                        // RegionID1 takes the quoted text as it is; an empty pair of quotes stores
                        // an empty string.
                        if (myMatch31.Groups.Count == 2)
                        {
                            this.chanParmArry[0].RegionID1 = myMatch31.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道1 阿里云服务器参数  错误" + "\r\n";
                        }
                        Regex myRegex32 = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",2" + "\r");
                        //定义一个Match实例判断是否是阿里服务器参数
                        Match myMatch32 = myRegex32.Match(this.strComRecv);

                        // Channel 2 sets chanParmArry[1].RegionID1.
                        if (myMatch32.Groups.Count == 2)
                        {
                            this.chanParmArry[1].RegionID1 = myMatch32.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道2 阿里云服务器参数  错误" + "\r\n";
                        }
                        Regex myRegex33 = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",3" + "\r");
                        //定义一个Match实例判断是否是阿里服务器参数
                        Match myMatch33 = myRegex33.Match(this.strComRecv);

                        // Channel 3 sets chanParmArry[2].RegionID1.
                        if (myMatch33.Groups.Count == 2)
                        {
                            this.chanParmArry[2].RegionID1 = myMatch33.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 阿里云服务器参数  错误" + "\r\n";
                        }
                        Regex myRegex34 = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",4" + "\r");
                        //定义一个Match实例判断是否是阿里服务器参数
                        Match myMatch34 = myRegex34.Match(this.strComRecv);

                        // Channel 4 sets chanParmArry[3].RegionID1.
                        if (myMatch34.Groups.Count == 2)
                        {
                            this.chanParmArry[3].RegionID1 = myMatch34.Groups[1].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 阿里云服务器参数  错误" + "\r\n";
                        }
                        //+ALYREGIONID:"cn-shanghai",4 

                        // 阿里云屏蔽非订阅主题
                        SerialPortWrite("AT+BLOCKINFO?", true);
                        // This query runs only inside the MQTTALL success branch. If it fails, the
                        // message is logged and the BLOCKINFO pattern is still tried on strComRecv
                        // as it now stands.
                        if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                        {
                            this.strError += "\r\n 读取 BLOCKINFO 错误" + "\r\n";
                        }
                        // Unlike the patterns above, this one expects a space after the colon and
                        // no trailing "\r". The four digits map in order to channels 1 to 4.
                        Regex myRegex35 = new Regex(@"\+BLOCKINFO: (\d),(\d),(\d),(\d)");
                        Match myMatch35 = myRegex35.Match(this.strComRecv);
                        // All four channels come from one line, so one message covers a miss and
                        // no entry changes.
                        if (myMatch35.Groups.Count == 5)
                        {
                            // Groups[n].Value gives the same text as the ToString calls used
                            // elsewhere.
                            this.chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(myMatch35.Groups[1].Value);
                            this.chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(myMatch35.Groups[2].Value);
                            this.chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(myMatch35.Groups[3].Value);
                            this.chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(myMatch35.Groups[4].Value);
                        }
                        else
                        {
                            this.strError += "\r\n 读取 阿里云屏蔽非订阅主题 错误" + "\r\n";
                        }
                        //+BLOCKINFO: 0,0,0,0
                    }
                    //   +MQTTALL:0,"",0,0,"","",0,"","",1,"",1
                    //清除会话，心跳，阿里云直连参数，阿里云服务器参数

                    //2023-1-5/firmWare425  客户端设备号
                    SerialPortWrite("AT+DEVICEID?", true);
                    // This check looks only for "OK", not the CR/LF-framed "\r\nOK\r\n" used for
                    // the earlier queries.
                    if (!AtCmdIsOK("OK", waitTime))
                    {
                        this.strError += "\r\n 读取 DEVICEID 参数 错误" + "\r\n";
                        // Leaving the single-pass loop here also skips the whole MQTTPUBID block.
                        break;
                    }
                    // The DEVICEID reply is matched with the space after the colon and a trailing
                    // "\r", because the space stripping above applied only to the MQTTALL reply.
                    Regex myRegex36 = new Regex(@"\+DEVICEID: \""([^\""]*)\""" + "\r");
                    // DeviceID is stored on pFunction, not on a channel entry. For example,
                    // +DEVICEID: "abc" followed by \r sets DeviceID to "abc".
                    Match myMatch36 = myRegex36.Match(this.strComRecv);
                    if (myMatch36.Groups.Count == 2)
                    {
                        this.pFunction.DeviceID = myMatch36.Groups[1].ToString();
                    }
                    else
                    {
                        // Here the query answered OK but no DEVICEID line matched. DeviceID keeps
                        // its old value, and the MQTTPUBID query still runs if the version check
                        // allows it.
                        this.strError += "\r\n 读取 DEVICEID 参数 错误" + "\r\n";
                    }
                    //2023-1-5/firmware425   订阅/推送主题前自定义___获取
                    if (versionNumber > 369 || isEc600)
                    {
                        // Sent only when versionNumber is above 369 or isEc600 is set. A version
                        // of 369 skips it and 370 sends it.
                        SerialPortWrite("AT+MQTTPUBID?", true);
                        if (!AtCmdIsOK("OK", waitTime))
                        {
                            this.strError += "\r\n 读取 MQTT 推送主题区分协议 参数 错误" + "\r\n";
                            // Nothing follows this if inside the loop, so this break ends the
                            // reads just as falling through would.
                            break;
                        }
                        // Each MQTTPUBID line carries channel, slot, enable digit and quoted
                        // prefix, and must end in "\r\n". For example, +MQTTPUBID: 2,1,1,"x"
                        // followed by \r\n sets sendTopicEn1 = 1 and sendTopic1Split1 = "x" on
                        // chanParmArry[1].
                        Regex myRegex37 = new Regex(@"\+MQTTPUBID: 1,1,(\d),\""([^\""]*)\""" + "\r\n");
                        Match myMatch37 = myRegex37.Match(this.strComRecv);
                        // A count of 3 means the enable digit and the quoted prefix both matched;
                        // the prefix may be empty.
                        if (myMatch37.Groups.Count == 3)
                        {
                            // The enable capture is one digit, so sendTopicEn1 is between 0 and 9.
                            chanParmArry[0].sendTopicEn1 = Convert.ToInt32(myMatch37.Groups[1].ToString());
                            chanParmArry[0].sendTopic1Split1 = myMatch37.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道1 第1推送主题 区分协议 错误" + "\r\n";
                        }
                        // Slot 2 of each channel goes to the sendTopic2 fields. Slot 1 goes to the
                        // sendTopicEn1 and sendTopic1Split1 fields.
                        Regex myRegex38 = new Regex(@"\+MQTTPUBID: 1,2,(\d),\""([^\""]*)\""" + "\r\n");
                        Match myMatch38 = myRegex38.Match(this.strComRecv);
                        // Channel 1's second slot fills sendTopic2En1 and sendTopic2Split1.
                        if (myMatch38.Groups.Count == 3)
                        {
                            chanParmArry[0].sendTopic2En1 = Convert.ToInt32(myMatch38.Groups[1].ToString());
                            chanParmArry[0].sendTopic2Split1 = myMatch38.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道1 第2推送主题 区分协议 错误" + "\r\n";
                        }
                        Regex myRegex39 = new Regex(@"\+MQTTPUBID: 2,1,(\d),\""([^\""]*)\""" + "\r\n");
                        Match myMatch39 = myRegex39.Match(this.strComRecv);
                        // Channel 2's first slot fills chanParmArry[1].
                        if (myMatch39.Groups.Count == 3)
                        {
                            chanParmArry[1].sendTopicEn1 = Convert.ToInt32(myMatch39.Groups[1].ToString());
                            chanParmArry[1].sendTopic1Split1 = myMatch39.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道2 第1推送主题 区分协议 错误" + "\r\n";
                        }
                        // Channel 2's second slot.
                        Regex myRegex40 = new Regex(@"\+MQTTPUBID: 2,2,(\d),\""([^\""]*)\""" + "\r\n");
                        Match myMatch40 = myRegex40.Match(this.strComRecv);
                        if (myMatch40.Groups.Count == 3)
                        {
                            chanParmArry[1].sendTopic2En1 = Convert.ToInt32(myMatch40.Groups[1].ToString());
                            chanParmArry[1].sendTopic2Split1 = myMatch40.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道2 第2推送主题 区分协议 错误" + "\r\n";
                        }
                        Regex myRegex41 = new Regex(@"\+MQTTPUBID: 3,1,(\d),\""([^\""]*)\""" + "\r\n");
                        Match myMatch41 = myRegex41.Match(this.strComRecv);
                        // Channel 3's first slot fills chanParmArry[2].
                        if (myMatch41.Groups.Count == 3)
                        {
                            chanParmArry[2].sendTopicEn1 = Convert.ToInt32(myMatch41.Groups[1].ToString());
                            chanParmArry[2].sendTopic1Split1 = myMatch41.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 第1推送主题 区分协议 错误" + "\r\n";
                        }
                        // Channel 3's second slot.
                        Regex myRegex42 = new Regex(@"\+MQTTPUBID: 3,2,(\d),\""([^\""]*)\""" + "\r\n");
                        Match myMatch42 = myRegex42.Match(this.strComRecv);
                        if (myMatch42.Groups.Count == 3)
                        {
                            chanParmArry[2].sendTopic2En1 = Convert.ToInt32(myMatch42.Groups[1].ToString());
                            chanParmArry[2].sendTopic2Split1 = myMatch42.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道3 第2推送主题 区分协议 错误" + "\r\n";
                        }
                        Regex myRegex43 = new Regex(@"\+MQTTPUBID: 4,1,(\d),\""([^\""]*)\""" + "\r\n");
                        Match myMatch43 = myRegex43.Match(this.strComRecv);
                        // Channel 4's first slot fills chanParmArry[3].
                        if (myMatch43.Groups.Count == 3)
                        {
                            chanParmArry[3].sendTopicEn1 = Convert.ToInt32(myMatch43.Groups[1].ToString());
                            chanParmArry[3].sendTopic1Split1 = myMatch43.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 第1推送主题 区分协议 错误" + "\r\n";
                        }
                        Regex myRegex44 = new Regex(@"\+MQTTPUBID: 4,2,(\d),\""([^\""]*)\""" + "\r\n");
                        Match myMatch44 = myRegex44.Match(this.strComRecv);
                        // Channel 4's second slot, the last MQTTPUBID field read.
                        if (myMatch44.Groups.Count == 3)
                        {
                            chanParmArry[3].sendTopic2En1 = Convert.ToInt32(myMatch44.Groups[1].ToString());
                            chanParmArry[3].sendTopic2Split1 = myMatch44.Groups[2].ToString();
                        }
                        else
                        {
                            this.strError += "\r\n 读取 通道4 第2推送主题 区分协议 错误" + "\r\n";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message text is printed and added to strError, so callers see the read
                // as failed.
                Printf("\r\n ReadMqttAllParameter" + ex.Message.ToString());
                // This adds to any messages already gathered, so strError can show both the field
                // failures and the exception.
                this.strError += "\r\n 读取 MQTT参数 错误\r\n";
            }
        }
     
        /// <summary>
        /// 2022-10-25.配置读取填值.自定义轮询
        /// </summary>
        private void ReadPollParameter()
        {
            try
            {
                // This loop runs exactly once so that break can skip parsing when the POLL query
                // fails.
                for (int i = 0; i < 1; i++)//为了能使用 break 特此构造此循环
                {
                    // Sent inside the try, so a port failure here is caught below.
                    SerialPortWrite("AT+POLL?", true);
                    // Only "OK" is looked for here, the same looser check as the DEVICEID query.
                    if (!AtCmdIsOK("OK", waitTime))
                    {
                        this.strError += "\r\n 读取 轮询参数 错误" + "\r\n";
                        // Leaves the loop before the spaces are stripped and the reply is parsed,
                        // so dataCollect and pFunction keep their values.
                        break;
                    }
                    // Spaces are stripped so the pattern can omit the space after the colon.
                    this.strComRecv = this.strComRecv.Replace(" ", "");
                    // For example, +POLL:1,60,0 followed by \r gives PollMode 1, PollingTime "60"
                    // as text, and PollStrFormat from "0" via StringToBool. The mode and format
                    // must each be a single digit.
                    Regex myRegex0 = new Regex(@"\+POLL:(\d),(\d+),(\d)\r");
                    Match myMatch0 = myRegex0.Match(this.strComRecv);
                    // A count of 4 means mode, time and format all matched.
                    if (myMatch0.Groups.Count == 4)
                    {
                        // PollMode takes a single digit, 0 to 9.
                        this.dataCollect.PollMode = Convert.ToInt32(myMatch0.Groups[1].ToString());
                        this.dataCollect.PollingTime = myMatch0.Groups[2].ToString();
                        // The format flag goes to pFunction, while mode and time go to
                        // dataCollect.
                        this.pFunction.PollStrFormat = MyConvert.StringToBool(myMatch0.Groups[3].ToString());
                    }
                    else
                    {
                        // A miss changes none of the three polling fields.
                        this.strError += "\r\n 读取 自定义轮询参数  错误" + "\r\n";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only printed. dataCollect and pFunction keep whatever values were
                // set before the exception.
                Printf("\r\n ReadPollParameter " + ex.Message.ToString());
            }
        }
    }
}
