/*
 * Reads a device's MQTT settings for four channels with AT queries over the serial link and copies
 * each value into chanParmArry, with the device ID going into pFunction. Each query is sent with
 * SerialPortWrite and then confirmed with AtCmdIsOK. The reply text in strComRecv is then matched
 * with one regular expression per setting, and for most settings one per channel, selected by a
 * trailing channel number. Problems are appended to strError as readable lines and exceptions are
 * caught and printed, so no failure leaves the method. Order matters: the MQTTALL parsing block
 * runs only after that query's OK check, and DEVICEID is read before the version-gated MQTTPUBID
 * query, whose early return it can trigger.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Web.Script.Serialization;

namespace TALVEBEX
{
    public partial class IO_83X : Form
    {
        /// <summary>
        /// Works by side effect only: it returns nothing, writes chanParmArry[0] to [3] and
        /// pFunction.DeviceID, and reports through strError and Printf. Device channel k maps to
        /// array index k-1 throughout, and publish and subscribe topics are numbered from 1 in the
        /// patterns but from 0 in the loop indexes.
        /// </summary>
        private void ReadMqttAllParameter()
        {
            // Reused for every setting below; each setting builds a fresh Regex and overwrites
            // match, so nothing carries over from one pattern to the next.
            Regex regex;
            Match match;

            // Any exception inside, such as Convert.ToInt32 on text that is not a number, skips
            // every read after it; fields assigned before that point keep their new values.
            try
            {
                // The first two queries are checked for an OK reply only; none of their fields are
                // parsed at this point.
                SerialPortWrite("AT+MQTTSUB?", true);
                // The expected text is OK framed by CRLF on both sides, a longer string than the
                // bare OK used for DEVICEID and MQTTPUBID further down.
                if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    // Errors accumulate in strError as CRLF-wrapped lines, so several failures in
                    // one read all stay listed in order.
                    strError += "\r\n 读取 MQTT参数 错误\r\n";
                }


                SerialPortWrite("AT+MQTTPUB?", true);
                if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    strError += "\r\n 读取 MQTT参数 错误\r\n";
                }

                // Only this third query gates the parsing block: if its OK check fails, every
                // MQTTALL field and the block info are skipped, while failures of the first two
                // queries just add error text and the read goes on.
                SerialPortWrite("AT+MQTTALL?", true);
                if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    strError += "\r\n 读取 MQTT参数 错误\r\n";
                }
                else
                {
                    // All spaces outside double quotes are removed from the response before
                    // parsing, so the patterns up to ALYREGIONID are written with no blanks after
                    // the colon or the commas. Spaces inside quoted values are kept: a topic read
                    // back as "my topic" is stored with its space.
                    strComRecv = MyConvertSpace.MyHandle.RemoveSpacesOutsideQuotes(strComRecv);

                    //MQTTSSL
                    regex = new Regex(@"\+MQTTSSL:(\d),(\d),(\d),(\d)\r");
                    // Regex.Match returns the first occurrence only, so if the reply held two
                    // MQTTSSL lines the earlier one would be used.
                    match = regex.Match(strComRecv);
                    // Five is the whole match plus the four captured digits, one per channel in
                    // channel order.
                    if (match.Groups.Count == 5)
                    {
                        // Each \d takes a single digit, so a line reading +MQTTSSL:1,0,0,1 gives
                        // channels 1 and 4 the value 1 and channels 2 and 3 the value 0.
                        chanParmArry[0].SSLConnect1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[1].SSLConnect1 = Convert.ToInt32(match.Groups[2].ToString());
                        chanParmArry[2].SSLConnect1 = Convert.ToInt32(match.Groups[3].ToString());
                        chanParmArry[3].SSLConnect1 = Convert.ToInt32(match.Groups[4].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 MQTTSSL 参数 错误\r\n";
                    }

                    //IPPORT
                    regex = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),1\r"); // 创建一正则表达式对象。
                    // The trailing ,1 before the carriage return selects channel 1; the next three
                    // patterns differ only in that digit and in the array index they fill.
                    match = regex.Match(strComRecv);
                    // Three groups: the whole match, the quoted host and the port digits.
                    if (match.Groups.Count == 3)
                    {
                        // The host is taken verbatim from between the quotes and may be empty;
                        // because of [^"]* it can never contain a quote itself.
                        chanParmArry[0].MqttIP1 = match.Groups[1].ToString();
                        // The port stays text and is not converted to a number here.
                        chanParmArry[0].MqttPort1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        strError = strError + "\r\n 读取 通道" + Convert.ToString(chanCtrlIndex + 1) + " MQTT服务器 参数 错误\r\n";
                    }
                    regex = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),2\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[1].MqttIP1 = match.Groups[1].ToString();
                        chanParmArry[1].MqttPort1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 MQTT服务器 参数 错误\r\n";
                    }
                    regex = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),3\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[2].MqttIP1 = match.Groups[1].ToString();
                        chanParmArry[2].MqttPort1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 MQTT服务器 参数 错误\r\n";
                    }
                    regex = new Regex(@"\+IPPORT:\""([^\""]*)\"",(\d+),4\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[3].MqttIP1 = match.Groups[1].ToString();
                        chanParmArry[3].MqttPort1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 MQTT服务器 参数 错误\r\n";

                    }
                    //CLIENTID
                    regex = new Regex(@"\+CLIENTID:\""([^\""]*)\"",1\r"); // 创建一正则表达式对象。
                    // Example: the line +CLIENTID:"dev-01",1 followed by a carriage return stores
                    // dev-01 as channel 1's client ID.
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[0].ClientID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError = strError + "\r\n 读取 通道" + Convert.ToString(chanCtrlIndex + 1) + " CLIENTID 参数 错误\r\n";
                    }
                    regex = new Regex(@"\+CLIENTID:\""([^\""]*)\"",2\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[1].ClientID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 CLIENTID 参数 错误\r\n";
                    }
                    regex = new Regex(@"\+CLIENTID:\""([^\""]*)\"",3\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[2].ClientID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 CLIENTID 参数 错误\r\n";
                    }
                    regex = new Regex(@"\+CLIENTID:\""([^\""]*)\"",4\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[3].ClientID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 CLIENTID 参数 错误\r\n";
                    }

                    //USERPWD
                    regex = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",1\r"); // 创建一正则表达式对象。
                    // Two quoted fields in order, user name then password; either may be empty,
                    // which stores an empty string.
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[0].mqttuserid1 = match.Groups[1].ToString();
                        chanParmArry[0].mqttpassword1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        strError = strError + "\r\n 读取 通道" + Convert.ToString(chanCtrlIndex + 1) + " MQTT用户名密码  错误\r\n";
                    }
                    regex = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",2\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[1].mqttuserid1 = match.Groups[1].ToString();
                        chanParmArry[1].mqttpassword1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 MQTT用户名密码  错误\r\n";
                    }
                    regex = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",3\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[2].mqttuserid1 = match.Groups[1].ToString();
                        chanParmArry[2].mqttpassword1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 MQTT用户名密码  错误\r\n";
                    }
                    regex = new Regex(@"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",4\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[3].mqttuserid1 = match.Groups[1].ToString();
                        chanParmArry[3].mqttpassword1 = match.Groups[2].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 MQTT用户名密码  错误\r\n";
                    }

                    //MQTTPUB  2个推送主题
                    for (int pubTopicIndex = 0; pubTopicIndex < 2; pubTopicIndex++)
                    {
                        // Runs channels 1 to 4 for each of the two topics, so eight patterns are
                        // tried in all, each built at run time from the two indexes.
                        for (int chanIndex = 0; chanIndex < 4; chanIndex++)
                        {
                            string regexString;
                            // Both appended numbers are 1-based: for pubTopicIndex 1 and chanIndex
                            // 3 the pattern ends in ,2,4 followed by a real carriage return, since
                            // the final "\r" is an ordinary string literal rather than part of the
                            // verbatim string.
                            regexString = @"\+MQTTPUB:(\d),\""([^\""]*)\"",(\d),(\d)," + Convert.ToString(pubTopicIndex + 1) + "," + Convert.ToString(chanIndex + 1) + "\r";
                            regex = new Regex(regexString); // 创建一正则表达式对象。
                            match = regex.Match(strComRecv);
                            // Five groups: the whole match, the leading flag digit, the quoted
                            // topic, then two digits used as the switch and the keep flag.
                            if (match.Groups.Count == 5)
                            {
                                // Index 0 fills the first topic's fields and index 1 the second's;
                                // Keepdialog1 is written by both, so after the loop it holds the
                                // value from the topic 2 line.
                                if (pubTopicIndex == 0)
                                {
                                    // A leading 1 keeps the device's switch digit; any other
                                    // leading digit stores 3 instead. Example:
                                    // +MQTTPUB:0,"a/b",1,0,1,2 sets channel 2's pubtxt1 to a/b,
                                    // Keepdialog1 from 0 and pubSwitch1 to 3.
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[chanIndex].pubtxt1 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].Keepdialog1 = MyConvert.StringToBool(match.Groups[4].ToString());
                                        chanParmArry[chanIndex].pubSwitch1 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        // The topic text and keep flag are stored the same way in
                                        // both branches; only the switch value differs.
                                        chanParmArry[chanIndex].pubtxt1 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].Keepdialog1 = MyConvert.StringToBool(match.Groups[4].ToString());
                                        chanParmArry[chanIndex].pubSwitch1 = 3;
                                    }
                                }
                                else if (pubTopicIndex == 1)
                                {
                                    // Same rule for the second topic: secondPubSwitch1 takes the
                                    // third group only when the first digit is 1, otherwise 3.
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[chanIndex].secondePubTopic1 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].Keepdialog1 = MyConvert.StringToBool(match.Groups[4].ToString());
                                        chanParmArry[chanIndex].secondPubSwitch1 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[chanIndex].secondePubTopic1 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].Keepdialog1 = MyConvert.StringToBool(match.Groups[4].ToString());
                                        chanParmArry[chanIndex].secondPubSwitch1 = 3;
                                    }
                                }
                            }
                            else
                            {
                                // Channel and topic numbers in this message come from the loop
                                // indexes plus one.
                                strError = strError + "\r\n 读取 通道" + Convert.ToString(chanIndex + 1) + " 推送主题" + Convert.ToString(pubTopicIndex + 1) + " 错误\r\n";
                            }
                        }
                    }
                    //MQTTSUB 5个订阅主题
                    for (int subTopicIndex = 0; subTopicIndex < 5; subTopicIndex++)
                    {

                        // Twenty patterns in all: five subscription topics times four channels.
                        for (int chanIndex = 0; chanIndex < 4; chanIndex++)
                        {
                            string regexString;
                            // Same layout as the publish pattern but with a single digit after the
                            // topic, which is stored as the QoS.
                            regexString = @"\+MQTTSUB:(\d),\""([^\""]*)\"",(\d)," + Convert.ToString(subTopicIndex + 1) + "," + Convert.ToString(chanIndex + 1) + "\r";
                            regex = new Regex(regexString); // 创建一正则表达式对象。
                            match = regex.Match(strComRecv);
                            // Four groups: the whole match, the flag digit, the quoted topic and
                            // the QoS digit.
                            if (match.Groups.Count == 4)
                            {
                                // The five separate if blocks pick which numbered Subtxt/SubQos
                                // pair to fill; exactly one of them runs per pass because
                                // subTopicIndex has one value.
                                if (subTopicIndex == 0)
                                {
                                    // Flag 1 keeps the QoS digit as read; any other flag stores 3
                                    // instead. Example: +MQTTSUB:1,"cmd",2,1,3 sets channel 3's
                                    // Subtxt1 to cmd and SubQos1 to 2, while a leading 0 on the
                                    // same line would give SubQos1 the value 3.
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[chanIndex].Subtxt1 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos1 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        // The topic text is still stored when the flag is not 1;
                                        // only the QoS is replaced.
                                        chanParmArry[chanIndex].Subtxt1 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos1 = 3;
                                    }
                                }
                                // Topic 2 fills Subtxt2 and SubQos2 with the same flag rule.
                                if (subTopicIndex == 1)
                                {
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[chanIndex].Subtxt2 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos2 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[chanIndex].Subtxt2 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos2 = 3;
                                    }
                                }
                                if (subTopicIndex == 2)
                                {
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[chanIndex].Subtxt3 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos3 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[chanIndex].Subtxt3 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos3 = 3;
                                    }
                                }
                                if (subTopicIndex == 3)
                                {
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[chanIndex].Subtxt4 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos4 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[chanIndex].Subtxt4 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos4 = 3;
                                    }
                                }
                                // Topic 5 is the last one read; the loop bound of 5 means no sixth
                                // subscription line is looked for.
                                if (subTopicIndex == 4)
                                {
                                    if (Convert.ToInt32(match.Groups[1].ToString()) == 1)
                                    {
                                        chanParmArry[chanIndex].Subtxt5 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos5 = Convert.ToInt32(match.Groups[3].ToString());
                                    }
                                    else
                                    {
                                        chanParmArry[chanIndex].Subtxt5 = match.Groups[2].ToString();
                                        chanParmArry[chanIndex].SubQos5 = 3;
                                    }
                                }
                            }
                            else
                            {
                                strError = strError + "\r\n 读取 通道" + Convert.ToString(chanIndex + 1) + "  订阅主题" + Convert.ToString(subTopicIndex + 1) + "  错误\r\n";
                            }
                        }
                    }
                    //WILL
                    regex = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),1\r"); // 创建一正则表达式对象。
                    // Four captures: quoted topic, quoted message, a QoS digit and a keep flag
                    // digit. Example: +WILL:"t","bye",1,0,1 gives channel 1 topic t, message bye,
                    // QoS 1 and a keep flag converted from 0.
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[0].willtopic1 = match.Groups[1].ToString();
                        chanParmArry[0].willmessage1 = match.Groups[2].ToString();
                        chanParmArry[0].willqos1 = Convert.ToInt32(match.Groups[3].ToString());
                        chanParmArry[0].KeepwillEn1 = MyConvert.StringToBool(match.Groups[4].ToString());
                    }
                    else
                    {
                        strError = strError + "\r\n 读取 通道" + Convert.ToString(chanCtrlIndex + 1) + " 遗嘱  错误\r\n";
                    }

                    regex = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),2\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[1].willtopic1 = match.Groups[1].ToString();
                        chanParmArry[1].willmessage1 = match.Groups[2].ToString();
                        chanParmArry[1].willqos1 = Convert.ToInt32(match.Groups[3].ToString());
                        chanParmArry[1].KeepwillEn1 = MyConvert.StringToBool(match.Groups[4].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 遗嘱  错误\r\n";
                    }

                    regex = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),3\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[2].willtopic1 = match.Groups[1].ToString();
                        chanParmArry[2].willmessage1 = match.Groups[2].ToString();
                        chanParmArry[2].willqos1 = Convert.ToInt32(match.Groups[3].ToString());
                        chanParmArry[2].KeepwillEn1 = MyConvert.StringToBool(match.Groups[4].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 遗嘱  错误\r\n";
                    }


                    regex = new Regex(@"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),4\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[3].willtopic1 = match.Groups[1].ToString();
                        chanParmArry[3].willmessage1 = match.Groups[2].ToString();
                        chanParmArry[3].willqos1 = Convert.ToInt32(match.Groups[3].ToString());
                        chanParmArry[3].KeepwillEn1 = MyConvert.StringToBool(match.Groups[4].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 遗嘱  错误\r\n";
                    }


                    //CLEANSESSION
                    regex = new Regex(@"\+CLEANSESSION:(\d),1\r"); // 创建一正则表达式对象。
                    // The single captured digit goes through MyConvert.StringToBool to set the
                    // channel's clean-session flag.
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[0].cleardialog1 = MyConvert.StringToBool(match.Groups[1].ToString());
                    }
                    else
                    {
                        strError = strError + "\r\n 读取 通道" + Convert.ToString(chanCtrlIndex + 1) + " 清除会话标志  错误\r\n";
                    }

                    regex = new Regex(@"\+CLEANSESSION:(\d),2\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[1].cleardialog1 = MyConvert.StringToBool(match.Groups[1].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 清除会话标志  错误\r\n";
                    }


                    regex = new Regex(@"\+CLEANSESSION:(\d),3\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[2].cleardialog1 = MyConvert.StringToBool(match.Groups[1].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 清除会话标志  错误\r\n";
                    }


                    regex = new Regex(@"\+CLEANSESSION:(\d),4\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[3].cleardialog1 = MyConvert.StringToBool(match.Groups[1].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 清除会话标志  错误\r\n";
                    }




                    //MQTTKEEP
                    regex = new Regex(@"\+MQTTKEEP:(\d+),1\r"); // 创建一正则表达式对象。
                    // \d+ allows several digits, so a value such as 120 is kept whole; it is
                    // stored as text, not as a number.
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[0].Mqttheart1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 MQTT协议心跳  错误\r\n";
                    }

                    regex = new Regex(@"\+MQTTKEEP:(\d+),2\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[1].Mqttheart1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 MQTT协议心跳  错误\r\n";
                    }


                    regex = new Regex(@"\+MQTTKEEP:(\d+),3\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[2].Mqttheart1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 MQTT协议心跳  错误\r\n";
                    }



                    regex = new Regex(@"\+MQTTKEEP:(\d+),4\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[3].Mqttheart1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 MQTT协议心跳  错误\r\n";
                    }


                    //ALYMQTT
                    regex = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",1\r"); // 创建一正则表达式对象。
                    // A flag digit and three quoted strings are captured; the same three strings
                    // fill both the ALY fields and the ONENET fields of the channel, so after this
                    // step both sets hold identical text.
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        // The flag is a single \d character, so it converts to a value from 0 to
                        // 9.
                        chanParmArry[0].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[0].ALYProductKey1 = match.Groups[2].ToString();
                        chanParmArry[0].ALYDeviceSecret1 = match.Groups[3].ToString();
                        chanParmArry[0].ALYDeviceName1 = match.Groups[4].ToString();
                        // Group 2 goes to both product key fields, group 3 to the device secret
                        // and the client ID, and group 4 to the device name and the user name.
                        chanParmArry[0].ONENETProductKey1 = match.Groups[2].ToString();
                        chanParmArry[0].ONENETClientId1 = match.Groups[3].ToString();
                        chanParmArry[0].ONENETUsername1 = match.Groups[4].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 阿里云直连参数  错误\r\n";
                    }


                    regex = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",2\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[1].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[1].ALYProductKey1 = match.Groups[2].ToString();
                        chanParmArry[1].ALYDeviceSecret1 = match.Groups[3].ToString();
                        chanParmArry[1].ALYDeviceName1 = match.Groups[4].ToString();
                        chanParmArry[1].ONENETProductKey1 = match.Groups[2].ToString();
                        chanParmArry[1].ONENETClientId1 = match.Groups[3].ToString();
                        chanParmArry[1].ONENETUsername1 = match.Groups[4].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 阿里云直连参数  错误\r\n";
                    }


                    regex = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",3\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[2].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[2].ALYProductKey1 = match.Groups[2].ToString();
                        chanParmArry[2].ALYDeviceSecret1 = match.Groups[3].ToString();
                        chanParmArry[2].ALYDeviceName1 = match.Groups[4].ToString();
                        chanParmArry[2].ONENETProductKey1 = match.Groups[2].ToString();
                        chanParmArry[2].ONENETClientId1 = match.Groups[3].ToString();
                        chanParmArry[2].ONENETUsername1 = match.Groups[4].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 阿里云直连参数  错误\r\n";
                    }


                    regex = new Regex(@"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",4\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        chanParmArry[3].ALYStateModeSelected1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[3].ALYProductKey1 = match.Groups[2].ToString();
                        chanParmArry[3].ALYDeviceSecret1 = match.Groups[3].ToString();
                        chanParmArry[3].ALYDeviceName1 = match.Groups[4].ToString();
                        chanParmArry[3].ONENETProductKey1 = match.Groups[2].ToString();
                        chanParmArry[3].ONENETClientId1 = match.Groups[3].ToString();
                        chanParmArry[3].ONENETUsername1 = match.Groups[4].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 阿里云直连参数  错误\r\n";
                    }




                    //ALYREGIONID
                    regex = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",1\r"); // 创建一正则表达式对象。
                    // Last pattern in the block that relies on the space-stripped reply; the
                    // quoted region text is stored verbatim.
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[0].RegionID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 阿里云服务器参数  错误\r\n";
                    }
                    regex = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",2\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[1].RegionID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 阿里云服务器参数  错误\r\n";
                    }
                    regex = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",3\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[2].RegionID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 阿里云服务器参数  错误\r\n";
                    }
                    regex = new Regex(@"\+ALYREGIONID:\""([^\""]*)\"",4\r"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        chanParmArry[3].RegionID1 = match.Groups[1].ToString();
                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 阿里云服务器参数  错误\r\n";
                    }
                    //BLOCKINFO
                    SerialPortWrite("AT+BLOCKINFO?", true);
                    // A failed check adds error text but does not skip the match below; it still
                    // runs against strComRecv.
                    if (!AtCmdIsOK("\r\nOK\r\n", waitTime))
                    {
                        strError += "\r\n 读取 BLOCKINFO 错误\r\n";
                    }

                    // This pattern keeps the blank after the colon and has no trailing carriage
                    // return, so it matches only text that has not gone through the space removal
                    // above.
                    regex = new Regex(@"\+BLOCKINFO: (\d),(\d),(\d),(\d)"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 5)
                    {
                        // One digit per channel, in channel order, the same layout as MQTTSSL.
                        chanParmArry[0].ALYCloseSubtopic = Convert.ToInt32(match.Groups[1].Value);
                        chanParmArry[1].ALYCloseSubtopic = Convert.ToInt32(match.Groups[2].Value);
                        chanParmArry[2].ALYCloseSubtopic = Convert.ToInt32(match.Groups[3].Value);
                        chanParmArry[3].ALYCloseSubtopic = Convert.ToInt32(match.Groups[4].Value);
                    }
                    else
                    {
                        strError += "\r\n 读取 阿里云屏蔽非订阅主题 错误\r\n";
                    }
                }



                // Sent whether or not the MQTTALL block ran.
                SerialPortWrite("AT+DEVICEID?", true);
                // Checks for a bare OK; a failure here returns at once, so the MQTTPUBID settings
                // are not queried either.
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 DEVICEID 参数 错误\r\n";
                    return;
                }
                // A verbatim part joined to an ordinary "\r" literal, so the pattern ends in a
                // real carriage return; it expects exactly one blank after the colon.
                regex = new Regex(@"\+DEVICEID: \""([^\""]*)\""" + "\r"); // 创建一正则表达式对象。
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 2)
                {
                    // The only value stored outside chanParmArry; it is not kept per channel.
                    pFunction.DeviceID = match.Groups[1].ToString();

                }
                else
                {
                    strError += "\r\n 读取 DEVICEID 参数 错误\r\n";
                }
                //MQTTPUBID
                if (versionNumber > 369 || Is363E)
                {
                    // Queried only when versionNumber is above 369 or Is363E is set, so version
                    // 369 itself does not qualify. A failed OK check returns and leaves all eight
                    // enable and split fields unread.
                    SerialPortWrite("AT+MQTTPUBID?", true);
                    if (!AtCmdIsOK("OK", waitTime))
                    {
                        strError += "\r\n 读取 MQTT 推送主题区分协议 参数 错误\r\n";
                        return;
                    }

                    // The two numbers after the colon are channel then topic: 1,1 is channel 1
                    // topic 1, 1,2 is channel 1 topic 2, and so on up to 4,2. Each pattern ends in
                    // CRLF rather than the lone carriage return used above.
                    regex = new Regex(@"\+MQTTPUBID: 1,1,(\d),\""([^\""]*)\""" + "\r\n"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    // Three groups: the whole match, the enable digit and the quoted split text.
                    if (match.Groups.Count == 3)
                    {
                        // Topic 1 fills sendTopicEn1 and sendTopic1Split1; topic 2 fills
                        // sendTopic2En1 and sendTopic2Split1.
                        chanParmArry[0].sendTopicEn1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[0].sendTopic1Split1 = match.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 第1推送主题 区分协议 错误\r\n";
                    }

                    // Channel 1, topic 2.
                    regex = new Regex(@"\+MQTTPUBID: 1,2,(\d),\""([^\""]*)\""" + "\r\n"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[0].sendTopic2En1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[0].sendTopic2Split1 = match.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道1 第2推送主题 区分协议 错误\r\n";
                    }

                    // From here the first number moves to 2, 3 and 4, filling chanParmArry[1] to
                    // [3] in the same way.
                    regex = new Regex(@"\+MQTTPUBID: 2,1,(\d),\""([^\""]*)\""" + "\r\n"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[1].sendTopicEn1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[1].sendTopic1Split1 = match.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 第1推送主题 区分协议 错误\r\n";
                    }

                    regex = new Regex(@"\+MQTTPUBID: 2,2,(\d),\""([^\""]*)\""" + "\r\n"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[1].sendTopic2En1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[1].sendTopic2Split1 = match.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道2 第2推送主题 区分协议 错误\r\n";
                    }

                    regex = new Regex(@"\+MQTTPUBID: 3,1,(\d),\""([^\""]*)\""" + "\r\n"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[2].sendTopicEn1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[2].sendTopic1Split1 = match.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 第1推送主题 区分协议 错误\r\n";
                    }


                    regex = new Regex(@"\+MQTTPUBID: 3,2,(\d),\""([^\""]*)\""" + "\r\n"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[2].sendTopic2En1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[2].sendTopic2Split1 = match.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道3 第2推送主题 区分协议 错误\r\n";
                    }


                    regex = new Regex(@"\+MQTTPUBID: 4,1,(\d),\""([^\""]*)\""" + "\r\n"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[3].sendTopicEn1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[3].sendTopic1Split1 = match.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 第1推送主题 区分协议 错误\r\n";
                    }


                    regex = new Regex(@"\+MQTTPUBID: 4,2,(\d),\""([^\""]*)\""" + "\r\n"); // 创建一正则表达式对象。
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 3)
                    {
                        chanParmArry[3].sendTopic2En1 = Convert.ToInt32(match.Groups[1].ToString());
                        chanParmArry[3].sendTopic2Split1 = match.Groups[2].ToString();

                    }
                    else
                    {
                        strError += "\r\n 读取 通道4 第2推送主题 区分协议 错误\r\n";
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is printed and strError is left unchanged, so an
                // exception shows up through Printf alone.
                Printf("\r\n ReadMqttAllParameter" + ex.Message.ToString());
            }
        }
    }
}
