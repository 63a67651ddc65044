/*
 * Reads the device's backup-server settings out of serial reply text and loads them into the
 * form's controls for four channels. ReadReserveMQTTParmeter sends one query, waits for OK, and
 * then pulls each field out of strComRecv with a regular expression. ReadReserveParmeter sends
 * nothing and parses whatever strComRecv already holds, so the reply carrying its lines must be
 * received before it is called. Both parse a copy of the reply with spaces removed. Each field
 * block appends its own message to the shared strError in its else branch and then goes on to the
 * next block instead of returning. Controls are filled through LoadTextBoxText,
 * LoadCheckBoxChecked, LoadComboBoxSelectedIndex and LoadComboBoxText.
 */
#pragma warning disable 1591

namespace TALVEBEX{
    using System;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    public partial class LTE362 : NormalFromClass
    {
        #region   自动识别 LTE362 工具 填充 自身参数

        #region 2 MQTT 副服务器参数 读取 LTE362

        /// <summary>
        /// Sends AT+MQTT2ALL? and fills the backup MQTT broker fields for channels 1 to 4 from one
        /// reply. Errors are appended to strError, and an exception only prints a message. So a
        /// partial read leaves earlier fields loaded and later ones unchanged.
        /// </summary>
        private void ReadReserveMQTTParmeter()  //2 MQTT 副服务器参数
        {
            // The try covers the serial write as well as all parsing, so a failure in the serial
            // call or in any conversion jumps to the catch below and ends the method at that
            // point.
            try
            {
                // The query is sent before the wait below, so strComRecv is parsed only after
                // AtCmdIsOK has had waitTime to see OK for this command.
                SerialPortWrite("AT+MQTT2ALL?", true);
                // If no OK arrives within waitTime, nothing in the reply is parsed and the form is
                // left as it was.
                if (!AtCmdIsOK("OK", waitTime) )
                {
                    // The message is appended rather than assigned, so it joins any errors already
                    // collected in strError by earlier reads.
                    strError += "\r\n 未读取到 MQTT副服务器 信息\r\n";
                    // Returning here skips every pattern below, so none of the channel fields are
                    // touched on this path.
                    return;
                }
              

                // One Regex and one Match variable are reused by every block; each block reassigns
                // both before reading groups, so no block reads the previous block's match.
                Regex reg;
                Match mc;

                // Every space is removed before matching, so a value that held spaces, such as a
                // topic or password, is loaded without them. The patterns below are written for
                // the space-free text.
                string Temp = strComRecv.Replace(" ", "");      // 删除ASCLL HEX 包中的空格

                // 1 MQTT 副服务器参数
                // 1-1  1 MQTT 副服务器IP 端口
                reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),1");
                // Match searches the whole reply, so the field lines may come in any order.
                // Example: a line +IP2PORT:"host",1883,1 gives group 1 host and group 2 1883, and
                // the trailing 1 selects channel 1.
                mc = reg.Match(Temp);
                // Each branch expects the group count to be the number of capture groups plus one,
                // for example 3 for two groups.
                if (mc.Groups.Count == 3)
                {
                    // Group 1 is greedy and . does not cross a line break, so the host runs to the
                    // last quote on the same line that is followed by a comma, digits and ,1.
                    LoadTextBoxText(RMqttip1, mc.Groups[1].Value);
                    LoadTextBoxText(RMqttPort1, mc.Groups[2].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器参数 错误\r\n";
                }

                // Channel 2 differs from channel 1 only in the trailing channel number; channels 3
                // and 4 repeat the same shape with their own controls.
                reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),2");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 3)
                {
                    LoadTextBoxText(RMqttip2, mc.Groups[1].Value);
                    LoadTextBoxText(RMqttPort2, mc.Groups[2].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器参数 错误\r\n";
                }

                reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),3");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 3)
                {
                    LoadTextBoxText(RMqttip3, mc.Groups[1].Value);
                    LoadTextBoxText(RMqttPort3, mc.Groups[2].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器参数 错误\r\n";
                }

                reg = new Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),4");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 3)
                {
                    LoadTextBoxText(RMqttip4, mc.Groups[1].Value);
                    LoadTextBoxText(RMqttPort4, mc.Groups[2].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器参数 错误\r\n";
                }



                // 1-2  1 MQTT 副服务器CLIENTID
                reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",1");
                // A +CLIENT2ID line carries one quoted value and then the channel, so
                // +CLIENT2ID:"dev01",1 loads dev01 into RMqttClientId1.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadTextBoxText(RMqttClientId1, mc.Groups[1].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器CLIENTID 错误\r\n";
                }

                reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",2");
                // Same pattern as channel 1 with the trailing digit changed to 2; the value goes
                // to RMqttClientId2.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadTextBoxText(RMqttClientId2, mc.Groups[1].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器CLIENTID 错误\r\n";
                }

                reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",3");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadTextBoxText(RMqttClientId3, mc.Groups[1].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器CLIENTID 错误\r\n";
                }

                reg = new Regex("\\+CLIENT2ID:\\\"(.*)\\\",4");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadTextBoxText(RMqttClientId4, mc.Groups[1].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器CLIENTID 错误\r\n";
                }



                // 1-3  1 MQTT 副服务器账号密码
                reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",1");
                // Example: +USER2PWD:"u","p",1 loads u into RMqttAccount1 and p into
                // RMqttPassword1. Because group 1 is greedy, the split falls on the last
                // quote-comma-quote that still leaves a quoted value and ,1 after it.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 3)
                {
                    LoadTextBoxText(RMqttAccount1, mc.Groups[1].Value);
                    LoadTextBoxText(RMqttPassword1, mc.Groups[2].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器账号密码 错误\r\n";
                }

                reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",2");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 3)
                {
                    LoadTextBoxText(RMqttAccount2, mc.Groups[1].Value);
                    LoadTextBoxText(RMqttPassword2, mc.Groups[2].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器账号密码 错误\r\n";
                }

                reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",3");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 3)
                {
                    LoadTextBoxText(RMqttAccount3, mc.Groups[1].Value);
                    LoadTextBoxText(RMqttPassword3, mc.Groups[2].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器账号密码 错误\r\n";
                }

                reg = new Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",4");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 3)
                {
                    LoadTextBoxText(RMqttAccount4, mc.Groups[1].Value);
                    LoadTextBoxText(RMqttPassword4, mc.Groups[2].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器账号密码 错误\r\n";
                }



                // 1-4  1 MQTT 副服务器订阅主题
                reg = new Regex("\\+AUTOSUB2:(\\d),\\\"(.*)\\\",(\\d),1");
                // The groups are the enable digit, the quoted topic and the QoS digit, followed by
                // the channel. Example: +AUTOSUB2:1,"t/a",0,1 gives enable 1, topic t/a and QoS 0
                // for channel 1.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 4)
                {
                    // Group.ToString returns the same text as Value, which the other lines use.
                    LoadCheckBoxChecked(checkBox1, MyConvert.StringToBool(mc.Groups[1].ToString()));
                    LoadTextBoxText(RMqttSub1, mc.Groups[2].Value);
                    // This branch runs only when the pattern matched, so this group holds a digit.
                    LoadComboBoxSelectedIndex(RMSubQos1, Convert.ToInt32(mc.Groups[3].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器订阅主题 错误\r\n";
                }

                reg = new Regex("\\+AUTOSUB2:(\\d),\\\"(.*)\\\",(\\d),2");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 4)
                {
                    // The subscribe enable boxes are checkBox1, checkBox4, checkBox8 and
                    // checkBox11 for channels 1 to 4, so the box numbers do not follow the channel
                    // numbers.
                    LoadCheckBoxChecked(checkBox4, MyConvert.StringToBool(mc.Groups[1].ToString()));
                    LoadTextBoxText(RMqttSub2, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RMSubQos2, Convert.ToInt32(mc.Groups[3].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器订阅主题 错误\r\n";
                }

                reg = new Regex("\\+AUTOSUB2:(\\d),\\\"(.*)\\\",(\\d),3");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(checkBox8, MyConvert.StringToBool(mc.Groups[1].ToString()));
                    LoadTextBoxText(RMqttSub3, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RMSubQos3, Convert.ToInt32(mc.Groups[3].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器订阅主题 错误\r\n";
                }

                reg = new Regex("\\+AUTOSUB2:(\\d),\\\"(.*)\\\",(\\d),4");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(checkBox11, MyConvert.StringToBool(mc.Groups[1].ToString()));
                    LoadTextBoxText(RMqttSub4, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RMSubQos4, Convert.ToInt32(mc.Groups[3].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器订阅主题 错误\r\n";
                }



                // 1-5  1 MQTT 副服务器推送主题
                reg = new Regex("\\+AUTOPUB2:(\\d),\\\"(.*)\\\",(\\d),(\\d),1");
                // +AUTOPUB2 has one more digit before the channel than +AUTOSUB2; that fourth
                // group goes to the RKeepLog box of the same channel. Example:
                // +AUTOPUB2:1,"t/b",1,0,1 gives enable 1, topic t/b, QoS 1 and flag 0 for channel
                // 1.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    // The publish enable boxes are checkBox3, checkBox6, checkBox9 and checkBox12
                    // for channels 1 to 4.
                    LoadCheckBoxChecked(checkBox3, MyConvert.StringToBool(mc.Groups[1].ToString()));
                    LoadTextBoxText(RMqttPub1, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RMPubQos1, Convert.ToInt32(mc.Groups[3].Value));
                    LoadCheckBoxChecked(RKeepLog1, MyConvert.StringToBool(mc.Groups[4].Value));   // 是否保留 MQTT 上下线记录
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器推送主题 错误\r\n";
                }

                reg = new Regex("\\+AUTOPUB2:(\\d),\\\"(.*)\\\",(\\d),(\\d),2");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(checkBox6, MyConvert.StringToBool(mc.Groups[1].ToString()));
                    LoadTextBoxText(RMqttPub2, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RMPubQos2, Convert.ToInt32(mc.Groups[3].Value));
                    LoadCheckBoxChecked(RKeepLog2, MyConvert.StringToBool(mc.Groups[4].Value));   // 是否保留 MQTT 上下线记录
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器推送主题 错误\r\n";
                }

                reg = new Regex("\\+AUTOPUB2:(\\d),\\\"(.*)\\\",(\\d),(\\d),3");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(checkBox9, MyConvert.StringToBool(mc.Groups[1].ToString()));
                    LoadTextBoxText(RMqttPub3, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RMPubQos3, Convert.ToInt32(mc.Groups[3].Value));
                    LoadCheckBoxChecked(RKeepLog3, MyConvert.StringToBool(mc.Groups[4].Value));   // 是否保留 MQTT 上下线记录
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器推送主题 错误\r\n";
                }

                reg = new Regex("\\+AUTOPUB2:(\\d),\\\"(.*)\\\",(\\d),(\\d),4");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    LoadCheckBoxChecked(checkBox12, MyConvert.StringToBool(mc.Groups[1].ToString()));
                    LoadTextBoxText(RMqttPub4, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RMPubQos4, Convert.ToInt32(mc.Groups[3].Value));
                    LoadCheckBoxChecked(RKeepLog4, MyConvert.StringToBool(mc.Groups[4].Value));   // 是否保留 MQTT 上下线记录
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器推送主题 错误\r\n";
                }



                // 1-6  1 MQTT 副服务器遗嘱
                reg = new Regex("\\+WILL2:\\\"(.*)\\\",\\\"(.*)\\\",(\\d),(\\d),1");
                // A will line holds two quoted strings, topic then message, followed by a QoS
                // digit, a flag digit and the channel. The flag goes to the RKWill box, and the
                // two strings split the same greedy way as the account and password.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    // Group 1 is read with ToString and group 2 with Value; both give the matched
                    // text.
                    LoadTextBoxText(RWillTopic1, mc.Groups[1].ToString());
                    LoadTextBoxText(RWillInformation1, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RWillQos1, Convert.ToInt32(mc.Groups[3].Value));
                    LoadCheckBoxChecked(RKWill1, MyConvert.StringToBool(mc.Groups[4].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器遗嘱 错误\r\n";
                }

                reg = new Regex("\\+WILL2:\\\"(.*)\\\",\\\"(.*)\\\",(\\d),(\\d),2");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    LoadTextBoxText(RWillTopic2, mc.Groups[1].ToString());
                    LoadTextBoxText(RWillInformation2, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RWillQos2, Convert.ToInt32(mc.Groups[3].Value));
                    LoadCheckBoxChecked(RKWill2, MyConvert.StringToBool(mc.Groups[4].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器遗嘱 错误\r\n";
                }

                reg = new Regex("\\+WILL2:\\\"(.*)\\\",\\\"(.*)\\\",(\\d),(\\d),3");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    LoadTextBoxText(RWillTopic3, mc.Groups[1].ToString());
                    LoadTextBoxText(RWillInformation3, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RWillQos3, Convert.ToInt32(mc.Groups[3].Value));
                    LoadCheckBoxChecked(RKWill3, MyConvert.StringToBool(mc.Groups[4].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器遗嘱 错误\r\n";
                }

                reg = new Regex("\\+WILL2:\\\"(.*)\\\",\\\"(.*)\\\",(\\d),(\\d),4");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    LoadTextBoxText(RWillTopic4, mc.Groups[1].ToString());
                    LoadTextBoxText(RWillInformation4, mc.Groups[2].Value);
                    LoadComboBoxSelectedIndex(RWillQos4, Convert.ToInt32(mc.Groups[3].Value));
                    LoadCheckBoxChecked(RKWill4, MyConvert.StringToBool(mc.Groups[4].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器遗嘱 错误\r\n";
                }



                // 1-7  1 MQTT 副服务器清除会话标志
                reg = new Regex("\\+CLEANSESSION2:(\\d),1");
                // The clean-session boxes are checkBox5, checkBox2, checkBox7 and checkBox10 for
                // channels 1 to 4, again not in channel order.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadCheckBoxChecked(checkBox5, MyConvert.StringToBool(mc.Groups[1].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器清除会话标志 错误\r\n";
                }

                reg = new Regex("\\+CLEANSESSION2:(\\d),2");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadCheckBoxChecked(checkBox2, MyConvert.StringToBool(mc.Groups[1].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器清除会话标志 错误\r\n";
                }

                reg = new Regex("\\+CLEANSESSION2:(\\d),3");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadCheckBoxChecked(checkBox7, MyConvert.StringToBool(mc.Groups[1].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器清除会话标志 错误\r\n";
                }

                reg = new Regex("\\+CLEANSESSION2:(\\d),4");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadCheckBoxChecked(checkBox10, MyConvert.StringToBool(mc.Groups[1].Value));
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器清除会话标志 错误\r\n";
                }

                // 1-8  1 MQTT 副服务器协议心跳
                reg = new Regex("\\+MQTT2KEEP:(\\d+),1");
                // Unlike the single-digit flags, (\d+) takes the whole keep-alive number, so
                // +MQTT2KEEP:120,1 puts the text 120 into RMqttHeart1 with no range check here.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadTextBoxText(RMqttHeart1, mc.Groups[1].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器协议心跳 错误\r\n";
                }

                reg = new Regex("\\+MQTT2KEEP:(\\d+),2");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadTextBoxText(RMqttHeart2, mc.Groups[1].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器协议心跳 错误\r\n";
                }

                reg = new Regex("\\+MQTT2KEEP:(\\d+),3");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadTextBoxText(RMqttHeart3, mc.Groups[1].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器协议心跳 错误\r\n";
                }

                reg = new Regex("\\+MQTT2KEEP:(\\d+),4");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadTextBoxText(RMqttHeart4, mc.Groups[1].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器协议心跳 错误\r\n";
                }


                // 2SSL
                reg = new Regex("\\+MQTT2SSL:(\\d),1");
                // The SSL value is one digit and is passed to the three-argument form of
                // LoadComboBoxSelectedIndex, as are the block and work-mode combos further down;
                // the QoS combos and ExternalSubMode use the two-argument form.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex( ReserveSSL1, Convert.ToInt32(mc.Groups[1].Value),1 );
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器MQTT2SSL 错误\r\n";
                }

                reg = new Regex("\\+MQTT2SSL:(\\d),2");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(ReserveSSL2, Convert.ToInt32(mc.Groups[1].Value), 1);
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器MQTT2SSL 错误\r\n";
                }

                reg = new Regex("\\+MQTT2SSL:(\\d),3");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(ReserveSSL3, Convert.ToInt32(mc.Groups[1].Value), 1);
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器MQTT2SSL 错误\r\n";
                }

                reg = new Regex("\\+MQTT2SSL:(\\d),4");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    LoadComboBoxSelectedIndex(ReserveSSL4, Convert.ToInt32(mc.Groups[1].Value), 1);
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器MQTT2SSL 错误\r\n";
                }



                // 屏蔽非订阅主题
                reg = new Regex("\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
                // +BLOCKINFO has no channel suffix: one line carries the four channel values in
                // order, so +BLOCKINFO:0,1,0,0 passes 0, 1, 0 and 0 to CloseSubtopic1 through
                // CloseSubtopic4.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(CloseSubtopic1, Convert.ToInt32(mc.Groups[1].Value),1);
                    LoadComboBoxSelectedIndex(CloseSubtopic2, Convert.ToInt32(mc.Groups[2].Value), 1);
                    LoadComboBoxSelectedIndex(CloseSubtopic3, Convert.ToInt32(mc.Groups[3].Value), 1);
                    LoadComboBoxSelectedIndex(CloseSubtopic4, Convert.ToInt32(mc.Groups[4].Value), 1);
                }
                else
                {
                    strError += "\r\n 读取 屏蔽非订阅主题 错误\r\n";
                }


                // 扩展参数
                // 通道1 多主题
                reg = new Regex("\\+MMQTTSUB:(\\d),\\r\\n\\\"([^\\\"]*)\\\",\\r\\n\\\"([^\\\"]*)\\\",\\r\\n\\\"([^\\\"]*)\\\",\\r\\n\\\"([^\\\"]*)\\\"");
                // Unlike the other patterns, this one spans several lines: a mode digit, then four
                // quoted topics, each on its own line after \r\n. Each topic is captured with
                // [^"]*, which stops at the next quote, so one topic never takes in the next item.
                // Example: +MMQTTSUB:1,\r\n"a",\r\n"b",\r\n"c",\r\n"d" gives mode 1 and topics a
                // to d.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 6)
                {
                    // The mode digit is used as the combo box index without the extra argument.
                    LoadComboBoxSelectedIndex(ExternalSubMode, Convert.ToInt32(mc.Groups[1].Value));
                    // Topics go into the combo box text, not the list selection, so a topic that
                    // is not in the list is still shown.
                    LoadComboBoxText(Subtxt1_1, mc.Groups[2].Value);
                    // Subtxt1_2 to Subtxt1_4 get topics two to four in the order they appear in
                    // the reply.
                    LoadComboBoxText(Subtxt1_2, mc.Groups[3].Value);
                    LoadComboBoxText(Subtxt1_3, mc.Groups[4].Value);
                    LoadComboBoxText(Subtxt1_4, mc.Groups[5].Value);
                }
                else
                {
                    // The message names channel 1 because this multi-topic pattern is the only one
                    // read here and it fills the Subtxt1_ controls.
                    strError += "\r\n 读取 通道1 多主题订阅 错误\r\n";
                }

            }
            catch (Exception ex)
            {
                // The exception text is only printed and is not added to strError, so callers that
                // check strError alone will not see it.
                Printf("\r\n ReadReserveMQTTParmeter" + ex.Message.ToString());
            }
        }
        #endregion

        #region 2 副服务器参数读取
        /// <summary>
        /// Sends no command. It parses strComRecv as it stands, so the reply holding +RESTIME,
        /// +SECSERVER and +DSC2ADDR must already have been received.
        /// </summary>
        private void ReadReserveParmeter()  //副服务器参数
        {
            // There is no OK check here, unlike ReadReserveMQTTParmeter, so every block below runs
            // on whatever text strComRecv holds when this method is called.
            try
            {
                // As in the MQTT reader, both variables are reassigned by each block before its
                // groups are read.
                Regex reg;
                Match mc;

                // Spaces are stripped as in ReadReserveMQTTParmeter, so the patterns below assume
                // space-free text.
                string Temp = strComRecv.Replace(" ", "");      // 删除ASCLL HEX 包中的空格

                // 定时重启时间
                reg = new Regex("\\+RESTIME:(\\d+)");
                // (\d+) takes the whole number, so +RESTIME:24 gives 24.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 2)
                {
                    // The value is written as the combo box text rather than chosen by index, so a
                    // number that is not among the list items is still shown.
                    LoadComboBoxText(RestarTime, mc.Groups[1].Value);
                }
                else
                {
                    strError += "\r\n 读取 定时重启参数 错误\r\n";
                }

                // 	副服务器 13  多通道
                reg = new Regex("\\+SECSERVER:(\\d),(\\d),(\\d),(\\d)");
                // The four digits are the modes for channels 1 to 4 in order, so
                // +SECSERVER:1,0,2,0 passes 1, 0, 2 and 0 to ReserveMode1 through ReserveMode4.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 5)
                {
                    // The work-mode change handler is turned off while the four indexes are set,
                    // so loading values does not run it. It is turned back on right after the
                    // fourth load.
                    ChangeWorkModeIndexChangeEnvetEnabled(false);

                    // Each group is one digit, so the value passed here is never above 9.
                    LoadComboBoxSelectedIndex(ReserveMode1, Convert.ToInt32(mc.Groups[1].Value), 1);
                    LoadComboBoxSelectedIndex(ReserveMode2, Convert.ToInt32(mc.Groups[2].Value), 1);
                    LoadComboBoxSelectedIndex(ReserveMode3, Convert.ToInt32(mc.Groups[3].Value), 1);
                    LoadComboBoxSelectedIndex(ReserveMode4, Convert.ToInt32(mc.Groups[4].Value), 1);

                    // This line is reached only if all four loads succeed. An exception above goes
                    // to the catch without it.
                    ChangeWorkModeIndexChangeEnvetEnabled(true);
                }
                else
                {
                    strError += "\r\n 读取 副服务器 参数 错误\r\n";
                }


                // 2 副服务器参数
                reg = new Regex("\\+DSC2ADDR:1,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
                // Here the channel number comes right after the colon rather than at the end, and
                // the port is the last field. Example: +DSC2ADDR:1,"mode","host",5000 loads mode
                // into ReserveLinkMode1, host into ReserveIP1 and 5000 into ReservePort1.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 4)
                {
                    // Link mode is loaded as combo box text, so the device string must match an
                    // item's text to appear selected.
                    LoadComboBoxText(ReserveLinkMode1, mc.Groups[1].Value);
                    // Both quoted fields are greedy within one line, so the split between link
                    // mode and host falls on the last quote-comma-quote that still leaves a quoted
                    // host and a port after it.
                    LoadTextBoxText(ReserveIP1, mc.Groups[2].Value);
                    LoadTextBoxText(ReservePort1, mc.Groups[3].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道1 TCPUDP 副服务器 参数 错误\r\n";
                }

                reg = new Regex("\\+DSC2ADDR:2,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
                // Channels 2 to 4 repeat channel 1 with only the digit after the colon changed,
                // each filling its own link mode, IP and port controls.
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 4)
                {
                    LoadComboBoxText(ReserveLinkMode2, mc.Groups[1].Value);
                    LoadTextBoxText(ReserveIP2, mc.Groups[2].Value);
                    LoadTextBoxText(ReservePort2, mc.Groups[3].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道2 TCPUDP 副服务器 参数 错误\r\n";
                }

                reg = new Regex("\\+DSC2ADDR:3,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 4)
                {
                    LoadComboBoxText(ReserveLinkMode3, mc.Groups[1].Value);
                    LoadTextBoxText(ReserveIP3, mc.Groups[2].Value);
                    LoadTextBoxText(ReservePort3, mc.Groups[3].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道3 TCPUDP 副服务器 参数 错误\r\n";
                }

                reg = new Regex("\\+DSC2ADDR:4,\\\"(.*)\\\",\\\"(.*)\\\",(\\d+)");
                mc = reg.Match(Temp);
                if (mc.Groups.Count == 4)
                {
                    LoadComboBoxText(ReserveLinkMode4, mc.Groups[1].Value);
                    LoadTextBoxText(ReserveIP4, mc.Groups[2].Value);
                    LoadTextBoxText(ReservePort4, mc.Groups[3].Value);
                }
                else
                {
                    strError += "\r\n 读取 通道4 TCPUDP 副服务器 参数 错误\r\n";
                }

            }
            catch (Exception ex)
            {
                // As in the MQTT reader, the message is only printed. Fields loaded before the
                // exception keep their new values and the later ones stay as they were.
                Printf("\r\n ReadReserveParmeter" + ex.Message.ToString());
            }
        }

        #endregion
        #endregion


    }

}

#pragma warning restore 1591
