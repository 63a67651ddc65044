/*
 * Asks the module for its MQTT settings over the serial port and copies each value from the
 * replies into the form controls for four channels. Each query works the same way: SerialPortWrite
 * sends an AT command, AtCmdIsOK checks for an OK using waitTime, and then one regex per field and
 * channel is run against strComRecv. Values reach the form only through LoadTextBoxText,
 * LoadComboBoxSelectedIndex and LoadCheckBoxChecked, and problems are added to strError as text.
 * AT+MQTTALL comes first, then AT+DEVICEID. AT+SECONDAUTOPUB and then AT+MQTTPUBID follow only
 * when versionNumber is above 369.
 */
using System;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {

        /// <summary>
        /// 读取MQTT内部参数
        /// </summary>
        private void ReadMqttAllParameter()
        {
            // Any exception in here ends the whole read, and it is only printed. Every field after
            // the one that threw keeps its old value in the form, and nothing about it is added to
            // strError.
            try
            {
                // 读取IPPORT         读取CLIENTID

                SerialPortWrite("AT+MQTTALL?", true);
                // If the first command fails, the error is only recorded and the method goes on to
                // DEVICEID. A failure at DEVICEID or at a later command returns at once instead.
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    // This method only ever adds to strError and never resets it, so these
                    // messages join whatever text it already held. The \r\n before and after each
                    // message keeps every entry on its own line when the text is shown.
                    strError += ("\r\n 读取 MQTT参数 错误\r\n");
                }
                else
                {
                    // Every space is stripped from the whole AT+MQTTALL reply, so none of the
                    // patterns in this block may contain a space. The DEVICEID, SECONDAUTOPUB and
                    // MQTTPUBID patterns further down do expect a space after the colon, so they
                    // rely on reading a reply that has not gone through this replacement.
                    strComRecv = strComRecv.Replace(" ", "");

                    // One line carries the TLS flag of all four channels, one digit each, in
                    // channel order. For example, "+MQTTSSL:1,0,0,1\r" fills channels 1 to 4 with
                    // 1, 0, 0, 1. The \r keeps a longer list from matching.
                    string regex_Str = @"\+MQTTSSL:(\d),(\d),(\d),(\d)\r";
                    // Regex.Match scans strComRecv from the start and returns the first place the
                    // pattern fits. So the order of lines in the reply does not matter, and if a
                    // channel is reported twice, only its first line is used.
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(regex_Str);
                    // The Match is kept in m1, and each block below reassigns both r and m1.
                    // Nothing from one field's match carries over to the next field.
                    System.Text.RegularExpressions.Match m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        // Convert.ToInt32 throws on an empty capture, and the catch at the end
                        // then stops the whole read. The same holds for every Convert.ToInt32 call
                        // on a regex group below.
                        LoadComboBoxSelectedIndex(SSLConnect1, Convert.ToInt32(m1.Groups[1].ToString()), 1);
                        // Groups 1 to 4 go to SSLConnect1 to SSLConnect4 by position. If a reply
                        // listed the flags in another order, they would land in the wrong boxes,
                        // because no channel number is read from this line.
                        LoadComboBoxSelectedIndex(SSLConnect2, Convert.ToInt32(m1.Groups[2].ToString()), 1);
                        LoadComboBoxSelectedIndex(SSLConnect3, Convert.ToInt32(m1.Groups[3].ToString()), 1);
                        LoadComboBoxSelectedIndex(SSLConnect4, Convert.ToInt32(m1.Groups[4].ToString()), 1);
                    }
                    else
                    {
                        // One message covers all four channels, because a single pattern reads
                        // their flags together.
                        strError += ("\r\n 读取 MQTTSSL 参数 错误\r\n");
                    }

                    // The channel number is the last field of each line, and the \r after it pins
                    // it down. For example, "+IPPORT:"host",1883,1\r" goes only to channel 1.
                    // Without the \r, a ",1" followed by more digits would also match. The host
                    // may be empty, but it can never contain a double quote.
                    regex_Str = @"\+IPPORT:\""([^\""]*)\"",(\d+),1" + "\r";
                    // The four IPPORT patterns differ only in the channel digit before the \r. A
                    // change to the line format has to be made in all four of them.
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 3)
                    {
                        // Group 1 is the host text between the quotes. Because spaces were removed
                        // from the reply first, a host sent with spaces appears here without them.
                        LoadTextBoxText(MqttIP1, m1.Groups[1].ToString());
                        // The port is copied as text. (\d+) has already limited it to digits, such
                        // as 1883, so no conversion happens here and a very long number cannot
                        // overflow.
                        LoadTextBoxText(MqttPort1, m1.Groups[2].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 MQTT服务器 参数 错误\r\n");
                    }

                    regex_Str = @"\+IPPORT:\""([^\""]*)\"",(\d+),2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 3)
                    {
                        LoadTextBoxText(MqttIP2, m1.Groups[1].ToString());
                        LoadTextBoxText(MqttPort2, m1.Groups[2].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道2 MQTT服务器 参数 错误\r\n");
                    }

                    // Channel 3 overwrites the Regex and Match left by channel 2, so a stale
                    // result from the previous channel can never fill these boxes.
                    regex_Str = @"\+IPPORT:\""([^\""]*)\"",(\d+),3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 3)
                    {
                        LoadTextBoxText(MqttIP3, m1.Groups[1].ToString());
                        LoadTextBoxText(MqttPort3, m1.Groups[2].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道3 MQTT服务器 参数 错误\r\n");
                    }

                    // A channel 4 line that ends in \r\n still matches, because the pattern stops
                    // at the \r and ignores whatever follows it.
                    regex_Str = @"\+IPPORT:\""([^\""]*)\"",(\d+),4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 3)
                    {
                        LoadTextBoxText(MqttIP4, m1.Groups[1].ToString());
                        LoadTextBoxText(MqttPort4, m1.Groups[2].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道4 MQTT服务器 参数 错误\r\n");
                    }

                    // The client ID is matched as any run of characters other than a double quote.
                    // An empty ID ("") still matches and clears the text box.
                    regex_Str = @"\+CLIENTID:\""([^\""]*)\"",1" + "\r";
                    // The channel digit must sit directly before the \r. For example,
                    // "+CLIENTID:"abc",1\r" goes to ClientID1, but a line ending ",12\r" fits none
                    // of the four CLIENTID patterns.
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(ClientID1, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 CLIENTID 参数 错误\r\n");
                    }

                    // The capture stops at the first double quote, and the pattern then needs a
                    // comma. So an ID with a quote inside it cannot fit this pattern.
                    regex_Str = @"\+CLIENTID:\""([^\""]*)\"",2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(ClientID2, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道2 CLIENTID 参数 错误\r\n");
                    }

                    regex_Str = @"\+CLIENTID:\""([^\""]*)\"",3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(ClientID3, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道3 CLIENTID 参数 错误\r\n");
                    }

                    // All four client IDs are read from the same reply text, and strComRecv is not
                    // changed between these matches.
                    regex_Str = @"\+CLIENTID:\""([^\""]*)\"",4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(ClientID4, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道4 CLIENTID 参数 错误\r\n");
                    }

                    // Username comes first and password second, both quoted. Either one may be
                    // empty, and neither can contain a double quote.
                    regex_Str = @"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",1" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 3)
                    {
                        // Both the user name and the password are passed on exactly as they were
                        // captured between the quotes, with no decoding or trimming.
                        LoadTextBoxText(mqttuserid1, m1.Groups[1].ToString());
                        LoadTextBoxText(mqttpassword1, m1.Groups[2].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 MQTT用户名密码  错误\r\n");
                    }

                    // For example, "+USERPWD:"u","p",2\r" puts u into mqttuserid2 and p into
                    // mqttpassword2.
                    regex_Str = @"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 3)
                    {
                        LoadTextBoxText(mqttuserid2, m1.Groups[1].ToString());
                        LoadTextBoxText(mqttpassword2, m1.Groups[2].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道2 MQTT用户名密码  错误\r\n");
                    }

                    regex_Str = @"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 3)
                    {
                        LoadTextBoxText(mqttuserid3, m1.Groups[1].ToString());
                        LoadTextBoxText(mqttpassword3, m1.Groups[2].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道3 MQTT用户名密码  错误\r\n");
                    }

                    // The channel 4 credentials follow the same two-group layout. Group 1 is
                    // always the user name and group 2 always the password.
                    regex_Str = @"\+USERPWD:\""([^\""]*)\"",\""([^\""]*)\"",4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 3)
                    {
                        LoadTextBoxText(mqttuserid4, m1.Groups[1].ToString());
                        LoadTextBoxText(mqttpassword4, m1.Groups[2].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道4 MQTT用户名密码  错误\r\n");
                    }

                    // The fields are, in order: switch, topic, QoS, a keep flag, and the channel.
                    // For example, "+AUTOPUB:1,"t",0,1,1\r" turns channel 1 on with topic t and
                    // QoS 0, and ticks its check box. Each numeric field is a single digit.
                    regex_Str = @"\+AUTOPUB:(\d),\""([^\""]*)\"",(\d),(\d),1" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        // Group 1 is the single switch digit. Convert.ToInt32 turns it into an
                        // int, such as "1" to 1, which is passed as the index argument.
                        LoadComboBoxSelectedIndex(pubSwitch1, Convert.ToInt32(m1.Groups[1].ToString()));
                        // The topic is the quoted text. After the space removal above, a topic
                        // sent as "a b" shows in pubtxt1 as "ab".
                        LoadTextBoxText(pubtxt1, m1.Groups[2].ToString());
                        // Only channel 1 passes a third argument here. The other channels call the
                        // two-argument overload, so changing this call changes only channel 1.
                        LoadComboBoxSelectedIndex(PubQos1, Convert.ToInt32(m1.Groups[3].ToString()), 2);
                        // The flag arrives as the digit text "0" or "1", and
                        // MyConvert.StringToBool turns it into the check box state.
                        LoadCheckBoxChecked(Keepdialog1, MyConvert.StringToBool(m1.Groups[4].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 推送主题  错误\r\n");
                    }

                    // Channel 2 uses the same five-field layout as channel 1. Only the digit
                    // before the \r changes.
                    regex_Str = @"\+AUTOPUB:(\d),\""([^\""]*)\"",(\d),(\d),2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(pubSwitch2, Convert.ToInt32(m1.Groups[1].ToString()));
                        LoadTextBoxText(pubtxt2, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(PubQos2, Convert.ToInt32(m1.Groups[3].ToString()));
                        LoadCheckBoxChecked(Keepdialog2, MyConvert.StringToBool(m1.Groups[4].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道2 推送主题  错误\r\n");
                    }

                    regex_Str = @"\+AUTOPUB:(\d),\""([^\""]*)\"",(\d),(\d),3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(pubSwitch3, Convert.ToInt32(m1.Groups[1].ToString()));
                        LoadTextBoxText(pubtxt3, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(PubQos3, Convert.ToInt32(m1.Groups[3].ToString()));
                        LoadCheckBoxChecked(Keepdialog3, MyConvert.StringToBool(m1.Groups[4].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道3 推送主题  错误\r\n");
                    }

                    // For example, "+AUTOPUB:0,"",1,0,4\r" matches with an empty topic. That
                    // clears pubtxt4, passes 0 for pubSwitch4 and 1 for PubQos4, and gives "0" to
                    // MyConvert.StringToBool for Keepdialog4.
                    regex_Str = @"\+AUTOPUB:(\d),\""([^\""]*)\"",(\d),(\d),4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(pubSwitch4, Convert.ToInt32(m1.Groups[1].ToString()));
                        LoadTextBoxText(pubtxt4, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(PubQos4, Convert.ToInt32(m1.Groups[3].ToString()));
                        LoadCheckBoxChecked(Keepdialog4, MyConvert.StringToBool(m1.Groups[4].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道4 推送主题  错误\r\n");
                    }

                    // Subscribe lines have one field fewer than publish lines: switch, topic, QoS,
                    // then the channel.
                    regex_Str = @"\+AUTOSUB:(\d),\""([^\""]*)\"",(\d),1" + "\r";
                    // For example, "+AUTOSUB:1,"s",1,1\r" passes 1 for subSwitch1, puts s into
                    // Subtxt1 and passes 1 for SubQos1.
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 4)
                    {
                        LoadComboBoxSelectedIndex(subSwitch1, Convert.ToInt32(m1.Groups[1].ToString()));
                        LoadTextBoxText(Subtxt1, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(SubQos1, Convert.ToInt32(m1.Groups[3].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 订阅主题  错误\r\n");
                    }

                    // AUTOSUB and AUTOPUB lines are told apart by their prefix alone, so the
                    // subscribe patterns never read a publish line and the publish patterns never
                    // read a subscribe line.
                    regex_Str = @"\+AUTOSUB:(\d),\""([^\""]*)\"",(\d),2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 4)
                    {
                        LoadComboBoxSelectedIndex(subSwitch2, Convert.ToInt32(m1.Groups[1].ToString()));
                        LoadTextBoxText(Subtxt2, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(SubQos2, Convert.ToInt32(m1.Groups[3].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道2 订阅主题  错误\r\n");
                    }

                    regex_Str = @"\+AUTOSUB:(\d),\""([^\""]*)\"",(\d),3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 4)
                    {
                        LoadComboBoxSelectedIndex(subSwitch3, Convert.ToInt32(m1.Groups[1].ToString()));
                        LoadTextBoxText(Subtxt3, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(SubQos3, Convert.ToInt32(m1.Groups[3].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道3 订阅主题  错误\r\n");
                    }

                    // Channel 4's subscribe QoS, like the others, is one digit. Convert.ToInt32
                    // cannot overflow on it.
                    regex_Str = @"\+AUTOSUB:(\d),\""([^\""]*)\"",(\d),4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 4)
                    {
                        LoadComboBoxSelectedIndex(subSwitch4, Convert.ToInt32(m1.Groups[1].ToString()));
                        LoadTextBoxText(Subtxt4, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(SubQos4, Convert.ToInt32(m1.Groups[3].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道4 订阅主题  错误\r\n");
                    }

                    // Will lines give the topic, the message, the QoS, a flag for the will check
                    // box, and then the channel. The topic and the message must both be quoted,
                    // and either may be empty.
                    regex_Str = @"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),1" + "\r";
                    // For example, "+WILL:"w","bye",1,0,1\r" puts w into willtopic1 and bye into
                    // willmessage1, passes 1 as the QoS index, and gives "0" to
                    // MyConvert.StringToBool for KeepwillEn1.
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadTextBoxText(willtopic1, m1.Groups[1].ToString());
                        LoadTextBoxText(willmessage1, m1.Groups[2].ToString());
                        // The will QoS goes through the two-argument combo overload on every
                        // channel, unlike PubQos1.
                        LoadComboBoxSelectedIndex(willqos1, Convert.ToInt32(m1.Groups[3].ToString()));
                        LoadCheckBoxChecked(KeepwillEn1, MyConvert.StringToBool(m1.Groups[4].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 遗嘱  错误\r\n");
                    }
                    // Channel 2's will values go to the controls whose names end in 2. The QoS
                    // becomes an int, and the flag stays text until MyConvert.StringToBool
                    // converts it.
                    regex_Str = @"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadTextBoxText(willtopic2, m1.Groups[1].ToString());
                        LoadTextBoxText(willmessage2, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(willqos2, Convert.ToInt32(m1.Groups[3].ToString()));
                        LoadCheckBoxChecked(KeepwillEn2, MyConvert.StringToBool(m1.Groups[4].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道2 遗嘱  错误\r\n");
                    }
                    regex_Str = @"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadTextBoxText(willtopic3, m1.Groups[1].ToString());
                        LoadTextBoxText(willmessage3, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(willqos3, Convert.ToInt32(m1.Groups[3].ToString()));
                        LoadCheckBoxChecked(KeepwillEn3, MyConvert.StringToBool(m1.Groups[4].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道3 遗嘱  错误\r\n");
                    }
                    regex_Str = @"\+WILL:\""([^\""]*)\"",\""([^\""]*)\"",(\d),(\d),4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadTextBoxText(willtopic4, m1.Groups[1].ToString());
                        LoadTextBoxText(willmessage4, m1.Groups[2].ToString());
                        LoadComboBoxSelectedIndex(willqos4, Convert.ToInt32(m1.Groups[3].ToString()));
                        LoadCheckBoxChecked(KeepwillEn4, MyConvert.StringToBool(m1.Groups[4].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道4 遗嘱  错误\r\n");
                    }

                    // The clean session flag is a single digit that is mapped to a check box. For
                    // example, "+CLEANSESSION:1,3\r" ticks cleardialog3.
                    regex_Str = @"\+CLEANSESSION:(\d),1" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        // Only the flag digit is captured. The channel digit is part of the
                        // literal pattern and is not read back.
                        LoadCheckBoxChecked(cleardialog1, MyConvert.StringToBool(m1.Groups[1].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 清除会话标志  错误\r\n");
                    }
                    regex_Str = @"\+CLEANSESSION:(\d),2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadCheckBoxChecked(cleardialog2, MyConvert.StringToBool(m1.Groups[1].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道2 清除会话标志  错误\r\n");
                    }
                    regex_Str = @"\+CLEANSESSION:(\d),3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadCheckBoxChecked(cleardialog3, MyConvert.StringToBool(m1.Groups[1].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道3 清除会话标志  错误\r\n");
                    }
                    // Channel 4 is the last clean session flag. Each channel's line is found on
                    // its own, so their order in the reply does not matter.
                    regex_Str = @"\+CLEANSESSION:(\d),4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadCheckBoxChecked(cleardialog4, MyConvert.StringToBool(m1.Groups[1].ToString()));
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道4 清除会话标志  错误\r\n");
                    }

                    // The keep-alive value uses \d+, so it can have several digits. For example,
                    // "+MQTTKEEP:120,2\r" puts "120" into Mqttheart2. It is copied as text without
                    // any range check.
                    regex_Str = @"\+MQTTKEEP:(\d+),1" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        // The keep-alive digits go into the text box unchanged. Leading zeros,
                        // such as in "060", are kept.
                        LoadTextBoxText(Mqttheart1, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 MQTT协议心跳  错误\r\n");
                    }
                    regex_Str = @"\+MQTTKEEP:(\d+),2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(Mqttheart2, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道2 MQTT协议心跳  错误\r\n");
                    }
                    regex_Str = @"\+MQTTKEEP:(\d+),3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(Mqttheart3, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道3 MQTT协议心跳  错误\r\n");
                    }
                    regex_Str = @"\+MQTTKEEP:(\d+),4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(Mqttheart4, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道4 MQTT协议心跳  错误\r\n");
                    }


                    // The fields are, in order: mode, product key, device secret, device name,
                    // then the channel. The mode is one digit and goes through the three-argument
                    // combo overload with 2.
                    regex_Str = @"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",1" + "\r";
                    // For example, "+ALYMQTT:0,"pk","sec","dev",1\r" passes 0 for
                    // ALYStateModeSelected1 and puts pk, sec and dev into ALYProductKey1,
                    // ALYDeviceSecret1 and ALYDeviceName1.
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        // On every channel the mode combo is given 2 as its third argument. The
                        // MQTTSSL combos are given 1, and on channel 1 PubQos1 is also given 2.
                        LoadComboBoxSelectedIndex(ALYStateModeSelected1, Convert.ToInt32(m1.Groups[1].ToString()), 2);
                        LoadTextBoxText(ALYProductKey1, m1.Groups[2].ToString());
                        // The secret is copied into the text box exactly as it was captured, so
                        // the form shows whatever the reply holds.
                        LoadTextBoxText(ALYDeviceSecret1, m1.Groups[3].ToString());
                        LoadTextBoxText(ALYDeviceName1, m1.Groups[4].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 阿里云直连参数  错误\r\n");
                    }

                    regex_Str = @"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(ALYStateModeSelected2, Convert.ToInt32(m1.Groups[1].ToString()), 2);
                        LoadTextBoxText(ALYProductKey2, m1.Groups[2].ToString());
                        LoadTextBoxText(ALYDeviceSecret2, m1.Groups[3].ToString());
                        LoadTextBoxText(ALYDeviceName2, m1.Groups[4].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道2 阿里云直连参数  错误\r\n");
                    }

                    regex_Str = @"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(ALYStateModeSelected3, Convert.ToInt32(m1.Groups[1].ToString()), 2);
                        LoadTextBoxText(ALYProductKey3, m1.Groups[2].ToString());
                        LoadTextBoxText(ALYDeviceSecret3, m1.Groups[3].ToString());
                        LoadTextBoxText(ALYDeviceName3, m1.Groups[4].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道3 阿里云直连参数  错误\r\n");
                    }

                    // Channel 4 is the last ALYMQTT line read. Its three quoted fields follow the
                    // same rule as the others: empty is allowed, and a double quote inside one is
                    // not.
                    regex_Str = @"\+ALYMQTT:(\d),\""([^\""]*)\"",\""([^\""]*)\"",\""([^\""]*)\"",4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 5)
                    {
                        LoadComboBoxSelectedIndex(ALYStateModeSelected4, Convert.ToInt32(m1.Groups[1].ToString()), 2);
                        LoadTextBoxText(ALYProductKey4, m1.Groups[2].ToString());
                        LoadTextBoxText(ALYDeviceSecret4, m1.Groups[3].ToString());
                        LoadTextBoxText(ALYDeviceName4, m1.Groups[4].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道4 阿里云直连参数  错误\r\n");
                    }

                    // The region ID is one quoted string per channel, and empty is allowed.
                    regex_Str = @"\+ALYREGIONID:\""([^\""]*)\"",1" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        // An empty region ID ("") still matches and clears RegionID1.
                        LoadTextBoxText(RegionID1, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 阿里云服务器参数  错误\r\n");
                    }
                    regex_Str = @"\+ALYREGIONID:\""([^\""]*)\"",2" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(RegionID2, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 阿里云服务器参数  错误\r\n");
                    }
                    regex_Str = @"\+ALYREGIONID:\""([^\""]*)\"",3" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(RegionID3, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 阿里云服务器参数  错误\r\n");
                    }
                    regex_Str = @"\+ALYREGIONID:\""([^\""]*)\"",4" + "\r";
                    r = new System.Text.RegularExpressions.Regex(regex_Str);
                    m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        LoadTextBoxText(RegionID4, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 通道1 阿里云服务器参数  错误\r\n");
                    }
                }

                // DEVICEID
                SerialPortWrite("AT+DEVICEID?", true);
                // DEVICEID is queried even when the MQTTALL read failed. If this command fails,
                // the method returns, and the second topic and separator settings are not read.
                if (AtCmdIsOK("OK", waitTime) == false)
                {
                    // This message is added right before the return, so it is the last entry
                    // strError gets from this call.
                    strError += ("\r\n 读取 DEVICEID 参数 错误\r\n");
                    // The return happens inside the try block, so the catch does not run and
                    // nothing is printed for this failure.
                    return;
                }
                else
                {
                    // This pattern keeps the space after the colon and has no channel field,
                    // because the device ID is a single value for the module.
                    string regex_Str = @"\+DEVICEID: ""([^\""]*)""" + "\r";
                    // regex_Str, r and m1 are declared again because the earlier ones belong to
                    // the MQTTALL else block and are out of scope here.
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(regex_Str);
                    System.Text.RegularExpressions.Match m1 = r.Match(strComRecv);
                    if (m1.Groups.Count == 2)
                    {
                        // For example, "+DEVICEID: "A1"\r" puts A1 into DeviceID. The same line
                        // without the space after the colon does not fit this pattern.
                        LoadTextBoxText(DeviceID, m1.Groups[1].ToString());
                    }
                    else
                    {
                        strError += ("\r\n 读取 DEVICEID 参数 错误\r\n");
                    }
                }

                // 读取第二主题推送
                if (versionNumber > 369)
                {
                    // If this command fails, the method returns before AT+MQTTPUBID is sent.
                    SerialPortWrite("AT+SECONDAUTOPUB?", true);
                    // The version check lets a versionNumber of 370 reach this query, while 369
                    // skips both this query and AT+MQTTPUBID. Their controls then keep whatever
                    // they held before.
                    if (AtCmdIsOK("OK", waitTime) == false)
                    {
                        // As with DEVICEID, returning here skips the catch, so this line in
                        // strError is the only sign of the failure.
                        strError += ("\r\n 读取 MQTT 第二主题推送 参数 错误\r\n");
                        return;
                    }
                    else
                    {
                        // Lines in this reply end with \r\n rather than a bare \r, and the switch
                        // uses \d+. For example, "+SECONDAUTOPUB: 1,"t2",1\r\n" fills channel 1.
                        string regex_Str = @"\+SECONDAUTOPUB: (\d+),""([^\""]*)"",1" + "\r\n";
                        // Because of \d+, Convert.ToInt32 turns, for example, "10" into 10 before
                        // it is passed as the index. A switch value too large for an int, such as
                        // eleven digits, makes Convert.ToInt32 throw, and the catch ends the read.
                        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(regex_Str);
                        System.Text.RegularExpressions.Match m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(secondPubSwitch1, Convert.ToInt32(m1.Groups[1].ToString()));
                            // The topic text between the quotes is copied as is. An empty topic
                            // ("") still matches and clears the box.
                            LoadTextBoxText(secondePubTopic1, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道1 第二推送主题  错误\r\n");
                        }

                        // Only the channel digit before \r\n changes between these patterns, so a
                        // line ending ",12\r\n" fits none of the four.
                        regex_Str = @"\+SECONDAUTOPUB: (\d+),""([^\""]*)"",2" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(secondPubSwitch2, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(secondePubTopic2, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道2 第二推送主题  错误\r\n");
                        }

                        regex_Str = @"\+SECONDAUTOPUB: (\d+),""([^\""]*)"",3" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(secondPubSwitch3, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(secondePubTopic3, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道3 第二推送主题  错误\r\n");
                        }

                        regex_Str = @"\+SECONDAUTOPUB: (\d+),""([^\""]*)"",4" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(secondPubSwitch4, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(secondePubTopic4, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道4 第二推送主题  错误\r\n");
                        }
                    }

                    // 读取MQTT推送主题区分协议
                    SerialPortWrite("AT+MQTTPUBID?", true);
                    // AT+MQTTPUBID is sent only after AT+SECONDAUTOPUB has returned OK, so these
                    // fields depend both on the version check and on that earlier reply.
                    if (AtCmdIsOK("OK", waitTime) == false)
                    {
                        strError += ("\r\n 读取 MQTT 推送主题区分协议 参数 错误\r\n");
                        // A failure here leaves all eight enable and separator pairs as they were,
                        // because every one of them is filled after this point.
                        return;
                    }
                    else
                    {
                        // Each line names the channel first and then the topic (1 for the first
                        // publish topic, 2 for the second), followed by an enable digit and a
                        // quoted separator. For example, "+MQTTPUBID: 2,1,1,"#"\r\n" sets
                        // sendTopicEn2 to 1 and sendTopic1Split2 to "#".
                        string regex_Str = @"\+MQTTPUBID: 1,1,(\d),""([^\""]*)""" + "\r\n";
                        // Both the channel and the topic number are literal in this pattern, and
                        // only the enable digit and the separator are captured. The match needs
                        // \r\n right after the closing quote of the separator.
                        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(regex_Str);
                        System.Text.RegularExpressions.Match m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            // For example, "+MQTTPUBID: 1,1,0,","\r\n" passes 0 for sendTopicEn1
                            // and puts a comma into sendTopic1Split1. A separator can hold any
                            // character except a double quote.
                            LoadComboBoxSelectedIndex(sendTopicEn1, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(sendTopic1Split1, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道1 第1推送主题 区分协议 错误\r\n");
                        }

                        // Topic 2 of each channel goes to the sendTopic2En and sendTopic2Split
                        // controls, and the number at the end of the control name is the channel.
                        regex_Str = @"\+MQTTPUBID: 1,2,(\d),""([^\""]*)""" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            // For example, "+MQTTPUBID: 1,2,1,"|"\r\n" passes 1 for sendTopic2En1
                            // and puts | into sendTopic2Split1.
                            LoadComboBoxSelectedIndex(sendTopic2En1, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(sendTopic2Split1, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道1 第2推送主题 区分协议 错误\r\n");
                        }

                        // The blocks from here on repeat the same two patterns for channels 2, 3
                        // and 4. The first literal digit selects the channel, and the second
                        // selects topic 1 or topic 2.
                        regex_Str = @"\+MQTTPUBID: 2,1,(\d),""([^\""]*)""" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(sendTopicEn2, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(sendTopic1Split2, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道2 第1推送主题 区分协议 错误\r\n");
                        }

                        regex_Str = @"\+MQTTPUBID: 2,2,(\d),""([^\""]*)""" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(sendTopic2En2, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(sendTopic2Split2, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道2 第2推送主题 区分协议 错误\r\n");
                        }

                        // For example, "+MQTTPUBID: 3,1,1,";"\r\n" passes 1 for sendTopicEn3 and
                        // puts ; into sendTopic1Split3.
                        regex_Str = @"\+MQTTPUBID: 3,1,(\d),""([^\""]*)""" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(sendTopicEn3, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(sendTopic1Split3, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道3 第1推送主题 区分协议 错误\r\n");
                        }

                        regex_Str = @"\+MQTTPUBID: 3,2,(\d),""([^\""]*)""" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(sendTopic2En3, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(sendTopic2Split3, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道3 第2推送主题 区分协议 错误\r\n");
                        }

                        regex_Str = @"\+MQTTPUBID: 4,1,(\d),""([^\""]*)""" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(sendTopicEn4, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(sendTopic1Split4, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道4 第1推送主题 区分协议 错误\r\n");
                        }

                        // This is the last value read. If control gets past it without an
                        // exception, every query in the method has been sent and strError holds
                        // all the messages from this call.
                        regex_Str = @"\+MQTTPUBID: 4,2,(\d),""([^\""]*)""" + "\r\n";
                        r = new System.Text.RegularExpressions.Regex(regex_Str);
                        m1 = r.Match(strComRecv);
                        if (m1.Groups.Count == 3)
                        {
                            LoadComboBoxSelectedIndex(sendTopic2En4, Convert.ToInt32(m1.Groups[1].ToString()));
                            LoadTextBoxText(sendTopic2Split4, m1.Groups[2].ToString());
                        }
                        else
                        {
                            strError += ("\r\n 读取 通道4 第2推送主题 区分协议 错误\r\n");
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Only the exception message is printed. The stack trace is lost, and nothing is
                // added to strError.
                Printf("\r\n ReadMqttAllParameter" + er.Message.ToString());
            }
        }
    }
}
