/*
 * Reads a device's settings with AT queries and copies the parsed values into form state: the four
 * chanParmArry channel entries, dataCollect and pFunction. Each reader sends a query through
 * SerialPortWrite and calls AtCmdIsOK with waitTime. On success it matches the reply in strComRecv
 * against regular expressions, one pattern per field group and per channel or index. A miss
 * appends a message to the shared strError and parsing carries on. equip and versionNumber decide
 * how many polling slots and data points are read and whether some queries are sent.
 * analyse_equipment_info instead parses a reply handed to it and sends nothing.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE892F : Form
    {
        /// <summary>
        /// Sends one combined query for the secondary MQTT server and fills the R-prefixed fields
        /// of the four chanParmArry entries. A missing OK adds one error and returns without
        /// touching any channel. Otherwise each field group is parsed separately. A miss for one
        /// channel adds its own error line and leaves that channel's earlier values in place, while
        /// the other groups still load. Any exception is printed with the method name and ends the
        /// read, and fields already set keep their new values.
        /// </summary>
        private void ReadReserveMQTTParmeter()
        {
            try
            {
                SerialPortWrite("AT+MQTT2ALL?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 未读取到 MQTT副服务器 信息\r\n";
                    return;
                }
                System.Text.RegularExpressions.Regex regex;
                System.Text.RegularExpressions.Match match;
                // Spaces are stripped into a copy, so strComRecv itself stays as received, unlike
                // the poll and HTTP readers below, which overwrite it. Stripping lets the patterns
                // ignore optional spaces after colons and commas: `+IP2PORT: "h", 1883, 1` becomes
                // `+IP2PORT:"h",1883,1`. Spaces inside quoted values are removed as well.
                string strTemp = strComRecv.Replace(" ", "");
                // The trailing digit selects the channel. For `+IP2PORT:"h",1883,1`, group 1 is h
                // and group 2 is 1883, and both are stored in chanParmArry[0]. The greedy `.*`
                // cannot cross a line feed, so a match stays on one reply line. The next three
                // blocks repeat this for channels 2 to 4 with array indices 1 to 3.
                regex = new System.Text.RegularExpressions.Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),1");
                match = regex.Match(strTemp);
                // The expected count of 3 is the whole match plus the two captures. Any other
                // count goes to the else branch, which only adds an error line and leaves the
                // channel unchanged.
                if (match.Groups.Count == 3)
                {
                    chanParmArry[0].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[0].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器参数 错误\r\n";
                }

                regex = new System.Text.RegularExpressions.Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),2");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[1].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[1].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器参数 错误\r\n";
                }

                regex = new System.Text.RegularExpressions.Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),3");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[2].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[2].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器参数 错误\r\n";
                }

                regex = new System.Text.RegularExpressions.Regex("\\+IP2PORT:\\\"(.*)\\\",(\\d+),4");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[3].RMqttip1 = match.Groups[1].Value;
                    chanParmArry[3].RMqttPort1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器参数 错误\r\n";
                }

                // A client id line carries one quoted value before the channel digit, so two
                // groups are expected. The stored text runs from the first quote to the last quote
                // that is followed by `,1` on that line.
                regex = new System.Text.RegularExpressions.Regex("\\+CLIENT2ID:\\\"(.*)\\\",1");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 2)
                {
                    chanParmArry[0].RMqttClientId1 = match.Groups[1].Value; ;
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器CLIENTID 错误\r\n";
                }

                regex = new System.Text.RegularExpressions.Regex("\\+CLIENT2ID:\\\"(.*)\\\",2");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 2)
                {
                    chanParmArry[1].RMqttClientId1 = match.Groups[1].Value; ;
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器CLIENTID 错误\r\n";
                }

                regex = new System.Text.RegularExpressions.Regex("\\+CLIENT2ID:\\\"(.*)\\\",3");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 2)
                {
                    chanParmArry[2].RMqttClientId1 = match.Groups[1].Value; ;
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器CLIENTID 错误\r\n";
                }

                regex = new System.Text.RegularExpressions.Regex("\\+CLIENT2ID:\\\"(.*)\\\",4");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 2)
                {
                    chanParmArry[3].RMqttClientId1 = match.Groups[1].Value; ;
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器CLIENTID 错误\r\n";
                }

                // Account and password are two quoted values. For `+USER2PWD:"a","b",1`, group 1
                // is a and group 2 is b; they go to RMqttAccount1 and RMqttPassword1 of the
                // channel chosen by the trailing digit.
                regex = new System.Text.RegularExpressions.Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",1");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[0].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[0].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道1 MQTT 副服务器账号密码 错误\r\n";
                }

                regex = new System.Text.RegularExpressions.Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",2");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[1].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[1].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道2 MQTT 副服务器账号密码 错误\r\n";
                }

                regex = new System.Text.RegularExpressions.Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",3");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[2].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[2].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道3 MQTT 副服务器账号密码 错误\r\n";
                }

                regex = new System.Text.RegularExpressions.Regex("\\+USER2PWD:\\\"(.*)\\\",\\\"(.*)\\\",4");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[3].RMqttAccount1 = match.Groups[1].Value;
                    chanParmArry[3].RMqttPassword1 = match.Groups[2].Value;
                }
                else
                {
                    strError += "\r\n 读取 通道4 MQTT 副服务器账号密码 错误\r\n";
                }

                // One line holds a single-digit flag for each of the four channels in order.
                // `+BLOCKINFO:1,0,0,1` sets CloseSubtopic1 to 1, 0, 0 and 1 on chanParmArry[0]
                // through [3]. A value with two or more digits makes the whole line miss.
                regex = new System.Text.RegularExpressions.Regex("\\+BLOCKINFO:(\\d),(\\d),(\\d),(\\d)");
                match = regex.Match(strTemp);
                if (match.Groups.Count == 5)
                {
                    chanParmArry[0].CloseSubtopic1 = Convert.ToInt32(match.Groups[1].Value);
                    chanParmArry[1].CloseSubtopic1 = Convert.ToInt32(match.Groups[2].Value);
                    chanParmArry[2].CloseSubtopic1 = Convert.ToInt32(match.Groups[3].Value);
                    chanParmArry[3].CloseSubtopic1 = Convert.ToInt32(match.Groups[4].Value);
                }
                else
                {
                    strError += "\r\n 读取 屏蔽非订阅主题 错误\r\n";
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is printed, not the stack trace. ReadJsonParmeter, by
                // contrast, prints the full exception.
                this.Printf("\r\n ReadReserveMQTTParmeter" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// Reads the custom polling settings with AT+POLL? into dataCollect and pFunction. After OK
        /// it replaces strComRecv with its space-stripped form, so anything reading strComRecv
        /// afterwards sees the reply without spaces.
        /// </summary>
        private void ReadPollParameter()
        {
            try
            {
                SerialPortWrite("AT+POLL?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 轮询参数 错误\r\n";
                    return;
                }
                strComRecv = strComRecv.Replace(" ", "");
                // The fields are a one-digit mode, a polling time of any length kept as text, and
                // a one-digit flag; the literal \r requires the flag to end its line. For
                // `+POLL:1,500,0\r` the mode is 1, PollingTime is "500", and "0" goes through
                // MyConvert.StringToBool for PollStrFormat.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("\\+POLL:(\\d),(\\d+),(\\d)\\r");
                System.Text.RegularExpressions.Match match = regex.Match(strComRecv);
                if (match.Groups.Count == 4)
                {
                    dataCollect.PollMode = Convert.ToInt32(match.Groups[1].ToString());
                    dataCollect.PollingTime = match.Groups[2].ToString();
                    pFunction.PollStrFormat = MyConvert.StringToBool(match.Groups[3].ToString());
                }
                else
                {
                    strError += "\r\n 读取 自定义轮询参数  错误\r\n";
                }

            }
            catch (Exception ex)
            {
                this.Printf("\r\n ReadPollParameter " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Reads every polling-string slot with AT+POLLSTR? into the parallel arrays
        /// dataCollect.pollEn, pollStr and pollCrc. It has no try block, so an exception, such as
        /// an index past the end of those arrays, reaches the caller. A slot whose line is absent
        /// adds no error and keeps its earlier values.
        /// </summary>
        private void Read_AT_POLLSTR_Parmeter()
        {
            SerialPortWrite("AT+POLLSTR?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 轮询参数 错误\r\n";
                return;
            }
            strComRecv = strComRecv.Replace(" ", "");
            System.Text.RegularExpressions.Regex tempReg;
            System.Text.RegularExpressions.Match tempMatch;
            int i = 0;
            int maxNumber = 0;
            // A TALVEBEX with a version number below 389 reports 10 polling strings. Everything else
            // reports 20. dataCollect.pollEn, pollStr and pollCrc must hold at least maxNumber
            // entries.
            if (equip == eName.TALVEBEX && versionNumber < 389)
            {
                maxNumber = 10;
            }
            else
            {
                maxNumber = 20;
            }
            // The loop runs maxNumber times with i from 0, so slot i always pairs with the
            // device's field number i + 1.
            for (i = 0; i < maxNumber; i++)
            {
                // Index i builds the tag POLLSTR{i+1}. The colon right after the number keeps
                // POLLSTR1 from matching a POLLSTR10 line. The fields are enable, CRC flag, then
                // the quoted string, which may be empty but cannot contain a quote. The trailing
                // "\r" is a real carriage-return character in the C# literal, and the regex
                // matches it literally.
                string str = "\\+POLLSTR" + (i + 1).ToString() + ":(\\d),(\\d),\\\"([^\\\"]*)\\\"\r";
                tempReg = new System.Text.RegularExpressions.Regex(str);
                tempMatch = tempReg.Match(strComRecv);
                if (tempMatch.Groups.Count == 4)
                {
                    // Group 1 feeds pollEn and group 2 feeds pollCrc, so the capture order differs
                    // from the order of the assignments. For `+POLLSTR3:1,0,"ABC"\r`, slot 2 gets
                    // enable "1", CRC "0" and the string ABC.
                    dataCollect.pollEn[i] = MyConvert.StringToBool(tempMatch.Groups[1].Value.ToString());
                    dataCollect.pollStr[i] = tempMatch.Groups[3].Value.ToString();
                    dataCollect.pollCrc[i] = MyConvert.StringToBool(tempMatch.Groups[2].Value.ToString());
                }
            }
        }

        /// <summary>
        /// Reads the HTTP settings of all four channels from a single AT+HTTPALL? reply into
        /// chanParmArry. It has no try block, so exceptions go to the caller. Each channel has
        /// three parts, the mode line, the URL and the header, and each part is checked separately
        /// and adds its own error line on a miss.
        /// </summary>
        private void Read_AT_HTTP_Parmeter()
        {
            SerialPortWrite("AT+HTTPALL?", true);
            if (!AtCmdIsOK("OK", waitTime))
            {
                strError += "\r\n 读取 HTTP参数 错误\r\n";
                return;
            }
            strComRecv = strComRecv.Replace(" ", "");
            // `+HTTPEN:1,2,0,1\r` stores mode 2, header mode 0 and reconnect mode 1 in
            // chanParmArry[0]. Every value is one digit, and the last must be followed by \r.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("\\+HTTPEN:1,(\\d),(\\d),(\\d)\\r");
            System.Text.RegularExpressions.Match match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[0].HTTPMode1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[0].HTTPHeadMode1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[0].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[3].ToString());
            }
            else
            {
                strError += "\r\n 读取 通道1 HTTP参数   错误\r\n";
            }

            regex = new System.Text.RegularExpressions.Regex("\\+HTTPEN:2,(\\d),(\\d),(\\d)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[1].HTTPMode1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[1].HTTPHeadMode1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[1].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[3].ToString());
            }
            else
            {
                strError += "\r\n 读取 通道2 HTTP参数   错误\r\n";
            }

            regex = new System.Text.RegularExpressions.Regex("\\+HTTPEN:3,(\\d),(\\d),(\\d)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[2].HTTPMode1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[2].HTTPHeadMode1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[2].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[3].ToString());
            }
            else
            {
                strError += "\r\n 读取 通道3 HTTP参数   错误\r\n";
            }

            regex = new System.Text.RegularExpressions.Regex("\\+HTTPEN:4,(\\d),(\\d),(\\d)\\r");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 4)
            {
                chanParmArry[3].HTTPMode1 = Convert.ToInt32(match.Groups[1].ToString());
                chanParmArry[3].HTTPHeadMode1 = Convert.ToInt32(match.Groups[2].ToString());
                chanParmArry[3].HTTPReconnectMode1 = Convert.ToInt32(match.Groups[3].ToString());
            }
            else
            {
                strError += "\r\n 读取 通道4 HTTP参数   错误\r\n";
            }


            // The URL is length-prefixed, so it is read in two passes. The first regex takes only
            // the declared character count. The second builds `[\s\S]{n}` from that count to take
            // exactly n characters of any kind, including commas, quotes and line breaks.
            regex = new System.Text.RegularExpressions.Regex("\\+HTTPURL:1,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int strLen = Convert.ToInt32(match.Groups[1].ToString());
                // For `+HTTPURL:1,5,abcde\r\n` the count is 5 and the capture is abcde. A count of
                // 0 gives `{0}` and an empty URL. A count larger than the remaining reply text
                // makes this second match miss, which is reported as a content error rather than a
                // URL error.
                regex = new System.Text.RegularExpressions.Regex("\\+HTTPURL:1,(\\d+),([\\s\\S]{" + strLen.ToString() + "})");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[0].HTTPURL1 = match.Groups[2].Value.ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 URL内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道1 URL   错误\r\n";
            }

            // Channels 2 to 4 repeat the same two-pass read, each keyed by its channel digit right
            // after the colon.
            regex = new System.Text.RegularExpressions.Regex("\\+HTTPURL:2,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int strLen = Convert.ToInt32(match.Groups[1].ToString());
                regex = new System.Text.RegularExpressions.Regex("\\+HTTPURL:2,(\\d+),([\\s\\S]{" + strLen.ToString() + "})");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[1].HTTPURL1 = match.Groups[2].Value.ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 URL内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道2 URL   错误\r\n";
            }


            regex = new System.Text.RegularExpressions.Regex("\\+HTTPURL:3,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int strLen = Convert.ToInt32(match.Groups[1].ToString());
                regex = new System.Text.RegularExpressions.Regex("\\+HTTPURL:3,(\\d+),([\\s\\S]{" + strLen.ToString() + "})");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[2].HTTPURL1 = match.Groups[2].Value.ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 URL内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道3 URL   错误\r\n";
            }



            regex = new System.Text.RegularExpressions.Regex("\\+HTTPURL:4,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int strLen = Convert.ToInt32(match.Groups[1].ToString());
                regex = new System.Text.RegularExpressions.Regex("\\+HTTPURL:4,(\\d+),([\\s\\S]{" + strLen.ToString() + "})");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[3].HTTPURL1 = match.Groups[2].Value.ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 URL内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道4 URL   错误\r\n";
            }


            // Headers use the same length-prefixed two-pass read as the URL. Here a missing length
            // and a short content produce the same message.
            regex = new System.Text.RegularExpressions.Regex("\\+HTTPHEAD:1,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int strLen = Convert.ToInt32(match.Groups[1].ToString());
                regex = new System.Text.RegularExpressions.Regex("\\+HTTPHEAD:1,(\\d+),([\\s\\S]{" + strLen.ToString() + "})");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[0].HTTPHeadInformation1 = match.Groups[2].Value.ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道1 HTTPHEAD内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道1 HTTPHEAD内容   错误\r\n";
            }

            regex = new System.Text.RegularExpressions.Regex("\\+HTTPHEAD:2,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int strLen = Convert.ToInt32(match.Groups[1].ToString());
                regex = new System.Text.RegularExpressions.Regex("\\+HTTPHEAD:2,(\\d+),([\\s\\S]{" + strLen.ToString() + "})");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[1].HTTPHeadInformation1 = match.Groups[2].Value.ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道2 HTTPHEAD内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道2 HTTPHEAD内容   错误\r\n";
            }

            regex = new System.Text.RegularExpressions.Regex("\\+HTTPHEAD:3,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int strLen = Convert.ToInt32(match.Groups[1].ToString());
                regex = new System.Text.RegularExpressions.Regex("\\+HTTPHEAD:3,(\\d+),([\\s\\S]{" + strLen.ToString() + "})");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[2].HTTPHeadInformation1 = match.Groups[2].Value.ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道3 HTTPHEAD内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道3 HTTPHEAD内容   错误\r\n";
            }

            regex = new System.Text.RegularExpressions.Regex("\\+HTTPHEAD:4,(\\d+),");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                int strLen = Convert.ToInt32(match.Groups[1].ToString());
                regex = new System.Text.RegularExpressions.Regex("\\+HTTPHEAD:4,(\\d+),([\\s\\S]{" + strLen.ToString() + "})");
                match = regex.Match(strComRecv);
                if (match.Groups.Count == 3)
                {
                    chanParmArry[3].HTTPHeadInformation1 = match.Groups[2].Value.ToString();
                }
                else
                {
                    strError += "\r\n 读取 通道4 HTTPHEAD内容   错误\r\n";
                }
            }
            else
            {
                strError += "\r\n 读取 通道4 HTTPHEAD内容   错误\r\n";
            }
        }

        /// <summary>
        /// Reads the second serial port's settings with AT+UART2CFG? into pFunction, then sends
        /// AT+GPSCFG?. A failed serial-port query adds an error but does not stop the GPSCFG query.
        /// The GPSCFG reply is only checked for OK; no field is taken from it in this method.
        /// </summary>
        private void ReadGPSInformation()
        {

            try
            {
                SerialPortWrite("AT+UART2CFG?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 串口2   错误\r\n";
                }
                else
                {
                    System.Text.RegularExpressions.Regex regex;
                    System.Text.RegularExpressions.Match match;
                    string strTemp = strComRecv.Replace(" ", "");
                    // There are five fields: work mode, baud rate, data length, parity and stop
                    // bits. Only the baud rate may have several digits, so
                    // `+UART2CFG:0,115200,8,0,1` matches. Its "115200" is passed to
                    // ReturnBaudRateNum as text rather than converted here.
                    regex = new System.Text.RegularExpressions.Regex("\\+UART2CFG:(\\d),(\\d+),(\\d),(\\d),(\\d)");
                    match = regex.Match(strTemp);
                    if (match.Groups.Count == 6)
                    {
                        pFunction.SerialPort2WorkMode = Convert.ToInt32(match.Groups[1].ToString());
                        pFunction.SerialPort2BaudRate = ReturnBaudRateNum(match.Groups[2].ToString());
                        pFunction.SerialProt2DataLen =Convert.ToInt32(match.Groups[3].ToString());
                        pFunction.SerialPort2Parity = Convert.ToInt32(match.Groups[4].ToString());
                        pFunction.SerialPort2Stopbit = Convert.ToInt32(match.Groups[5].ToString());
                    }
                    else
                    {
                        strError += "\r\n 读取 串口2   错误\r\n";
                    }
                }



                SerialPortWrite("AT+GPSCFG?", true);
                if (!AtCmdIsOK("OK", waitTime))
                {
                    strError += "\r\n 读取 GPS参数   错误\r\n";
                    return;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n ReadGPSInformation" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads the data-point and JSON reporting settings into dataCollect, then refreshes
        /// dataPoint1 from it. The per-point queries loop over nMaxnum indices and load defaults
        /// into any point whose line is missing. It returns true whenever no exception occurs, even
        /// if individual queries failed. An exception, for example from a dP array shorter than
        /// nMaxnum, is printed in full and gives false.
        /// </summary>
        private Boolean ReadJsonParmeter()
        {
            try
            {
                System.Text.RegularExpressions.Regex regex;
                System.Text.RegularExpressions.Match match;
                // A TALVEBEX with a version number below 401 has 10 data points. Everything else has
                // 128. dataCollect.dP must hold nMaxnum entries.
                int nMaxnum = 10;
                if (equip == eName.TALVEBEX && versionNumber < 401)
                {
                    nMaxnum = 10;
                }
                else
                {
                    nMaxnum = 128;
                }
                SerialPortWrite("AT+JSONCFG?", true);
                // Both waits here look for "\r\nOK\r\n" rather than plain "OK". When the first
                // wait fails, the query is not resent. The following wait still runs on its own,
                // and it alone decides whether the points are parsed.
                if (AtCmdIsOK("\r\nOK\r\n", waitTime))
                    SerialPortWrite("AT+JSONCFG?", true);
                if (AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    for (int i = 0; i < nMaxnum; i++)
                    {
                        string str;
                        // strComRecv is not space-stripped in this method, so these patterns spell
                        // out the single space after the colon. Point i uses number i + 1: for
                        // `+JSONCFG: 1,1,"temp",0,0\r\n`, point 0 gets CboEn 1, key temp and
                        // CboDFrom 0. The key cannot contain a quote, and an escaped carriage
                        // return and line feed must close the line.
                        str = "\\+JSONCFG: " + (i + 1).ToString() + ",(\\d),\\\"([^\\\"]*)\\\",(\\d),(\\d)\\\r\\\n";


                        regex = new System.Text.RegularExpressions.Regex(str);
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            dataCollect.dP[i].CboEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                            dataCollect.dP[i].TxtKeyStr = match.Groups[2].Value.ToString();
                            dataCollect.dP[i].CboDFrom = Convert.ToInt32(match.Groups[3].Value.ToString());
                        }
                        else
                        {
                            // A missing line resets the point to CboEn 0, CboDFrom 0 and the key
                            // "KeyStr" plus its one-based number, so index 4 gets KeyStr5.
                            dataCollect.dP[i].CboEn = 0;
                            dataCollect.dP[i].TxtKeyStr = "KeyStr" + (i + 1).ToString();
                            dataCollect.dP[i].CboDFrom = 0;
                            // An error line is added only when 10 points are read. With 128
                            // points, an absent line silently gets the defaults.
                            if (nMaxnum != 128)
                                strError += "\r\n 第" + i.ToString() + "路JSONCFG 读取错误\r\n";
                        }

                    }

                }
                else
                {
                    strError += "\r\n读取JSON基本参数错误";
                }

                SerialPortWrite("AT+REGCFG?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    for (int i = 0; i < nMaxnum; i++)
                    {
                        string str;
                        // There are eleven captured fields. The eighth may carry a leading minus,
                        // the quoted ninth cannot contain a quote, and the eleventh must be
                        // followed by \r\n.
                        str = "\\+REGCFG: " + (i + 1).ToString() + ",(\\d+),(\\d),(\\d+),(\\d),(\\d+),(\\d),(\\d),([\\-]{0,1}[\\d]{1,}),\\\"([^\\\"]*)\\\",(\\d),(\\d+)\\\r\\\n";
                        regex = new System.Text.RegularExpressions.Regex(str);
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 12)
                        {
                            dataCollect.dP[i].TxtSAddr = match.Groups[1].Value.ToString();
                            // The stored function value is one less than the device's, so a
                            // reported 3 becomes 2.
                            dataCollect.dP[i].CboFNum = Convert.ToInt32(match.Groups[2].Value.ToString()) - 1;
                            dataCollect.dP[i].TxtRAddr = match.Groups[3].Value.ToString();
                            dataCollect.dP[i].CboDFormat = Convert.ToInt32(match.Groups[5].Value.ToString());
                            dataCollect.dP[i].CboDOrder = Convert.ToInt32(match.Groups[7].Value.ToString());
                            // The multiplier is offset by 9, so a device value of -2 becomes 7, 0
                            // becomes 9 and 3 becomes 12.
                            dataCollect.dP[i].CboMult = Convert.ToInt32(match.Groups[8].Value.ToString()) + 9;
                            dataCollect.dP[i].TxtUinit = match.Groups[9].Value.ToString();
                            dataCollect.dP[i].CboIsQuoto = Convert.ToInt32(match.Groups[10].Value.ToString());
                            dataCollect.dP[i].TxtNextDelay = match.Groups[11].Value.ToString();
                        }
                        else
                        {
                            // The defaults on a miss are TxtSAddr "1" and a register address of
                            // 101 plus the index, so point 0 gets "101" and point 5 gets "106".
                            // They also include CboFNum 2 and CboMult 9, which under the offsets
                            // above stand for device values 3 and 0, and a next delay of "1000".
                            dataCollect.dP[i].TxtSAddr = "1";
                            dataCollect.dP[i].CboFNum = 2;
                            dataCollect.dP[i].TxtRAddr = (101 + i).ToString();
                            dataCollect.dP[i].CboDFormat = 0;
                            dataCollect.dP[i].CboDOrder = 0;
                            dataCollect.dP[i].CboMult = 9;
                            dataCollect.dP[i].TxtUinit = "";
                            dataCollect.dP[i].CboIsQuoto = 0;
                            dataCollect.dP[i].TxtNextDelay = "1000";
                            if (nMaxnum != 128)
                                strError += "\r\n 第" + i.ToString() + "路REGCFG 读取错误\r\n";
                        }
                    }

                }
                else
                {
                    strError += "\r\n读取JSON详细参数错误";
                }

                SerialPortWrite("AT+JSONCUSTOMVALUE?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    for (int i = 0; i < nMaxnum; i++)
                    {
                        string str;
                        // Each point has one quoted value. A miss clears uIputStr to an empty
                        // string instead of keeping the old text.
                        str = "\\+JSONCUSTOMVALUE: " + (i + 1).ToString() + ",\\\"([^\\\"]*)\\\"";
                        regex = new System.Text.RegularExpressions.Regex(str);
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 2)
                        {
                            dataCollect.dP[i].uIputStr = match.Groups[1].Value.ToString();
                        }
                        else
                        {
                            dataCollect.dP[i].uIputStr = "";
                            if (nMaxnum != 128)
                                strError += "\r\n 第" + i.ToString() + "路JSONCUSTOMVALUE 读取错误\r\n";
                        }
                    }
                }
                else
                {
                    strError += "\r\n读取 JSONCUSTOMVALUE 参数错误";
                }

                SerialPortWrite("AT+JSONFORMAT?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    // The format and the report interval are each one unsigned number followed by
                    // \r\n. They go to jsonPacketFormat as an int and to TxtJsonPubTime as text.
                    regex = new System.Text.RegularExpressions.Regex("\\+JSONFORMAT: (\\d+)\\r\\n");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        dataCollect.jsonPacketFormat = Convert.ToInt32(match.Groups[1].Value.ToString());
                    }
                    else
                    {
                        strError += "\r\n JSONFORMAT 读取错误\r\n";
                    }
                }
                else
                {
                    strError += "\r\n读取 JSONFORMAT 参数错误";
                }

                SerialPortWrite("AT+JSONPUBTIME?", true);
                if (AtCmdIsOK("OK", waitTime))
                {
                    regex = new System.Text.RegularExpressions.Regex("\\+JSONPUBTIME: (\\d+)\\r\\n");
                    match = regex.Match(strComRecv);
                    if (match.Groups.Count == 2)
                    {
                        dataCollect.TxtJsonPubTime = match.Groups[1].Value.ToString();
                    }
                    else
                    {
                        strError += "\r\n JSON 上报间隔 读取错误\r\n";
                    }
                }
                else
                {
                    strError += "\r\n读取 数据点采集，JSON上报间隔 参数错误";
                }

                // TALVEBEX devices with a version number below 402 do not take the group interval,
                // speed, time or location queries, so they are skipped entirely and those fields
                // keep their earlier values.
                if (equip == eName.TALVEBEX && versionNumber < 402)
                {

                }
                else
                {
                    SerialPortWrite("AT+JSONASKINTERVAL?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // The group interval is kept as text in jsonInterval rather than converted
                        // to a number.
                        regex = new System.Text.RegularExpressions.Regex("\\+JSONASKINTERVAL: (\\d+)\\r\\n");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 2)
                        {
                            dataCollect.jsonInterval = match.Groups[1].Value.ToString();
                        }
                        else
                        {
                            strError += "\r\n 数据点采集  组间隔 读取错误\r\n";
                        }
                    }
                    else
                    {
                        strError += "\r\n 数据点采集  组间隔 读取错误\r\n";
                    }

                    SerialPortWrite("AT+JSONSPEED?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // The speed, time and location lines each start with one-digit enable and
                        // format flags followed by quoted keys: one key for speed and time, two
                        // for location. For example, `+JSONLOCATION: 1,0,"lng","lat"\r\n` gives
                        // the keys lng and lat.
                        regex = new System.Text.RegularExpressions.Regex("\\+JSONSPEED: (\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            dataCollect.jsonSpeedEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                            dataCollect.jsonSpeedFormat = Convert.ToInt32(match.Groups[2].Value.ToString());
                            dataCollect.jsonSpeedKey = match.Groups[3].Value.ToString();
                        }
                        else
                        {
                            strError += "\r\n JSONCUSTOMVALUE 读取错误\r\n";
                        }
                    }
                    else
                    {
                        strError += "\r\n读取 JSONCUSTOMVALUE 参数错误";
                    }

                    SerialPortWrite("AT+JSONTIME?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        regex = new System.Text.RegularExpressions.Regex("\\+JSONTIME: (\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            dataCollect.jsonTimeEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                            dataCollect.jsonTimeFormat = Convert.ToInt32(match.Groups[2].Value.ToString());
                            dataCollect.jsonTimeKey = match.Groups[3].Value.ToString();
                        }
                        else
                        {
                            strError += "\r\n JSONTIME 读取错误\r\n";
                        }
                    }
                    else
                    {
                        strError += "\r\n读取 JSONTIME 参数错误";
                    }

                    SerialPortWrite("AT+JSONLOCATION?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        regex = new System.Text.RegularExpressions.Regex("\\+JSONLOCATION: (\\d),(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\"\r\n");
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 5)
                        {
                            dataCollect.jsonLocationEn = Convert.ToInt32(match.Groups[1].Value.ToString());
                            dataCollect.jsonLocationFormat = Convert.ToInt32(match.Groups[2].Value.ToString());
                            dataCollect.jsonLocationKey1 = match.Groups[3].Value.ToString();
                            dataCollect.jsonLocationKey2 = match.Groups[4].Value.ToString();
                        }
                        else
                        {
                            strError += "\r\n JSONLOCATION 读取错误\r\n";
                        }
                    }
                    else
                    {
                        strError += "\r\n读取 JSONLOCATION 参数错误";
                    }
                }
                // After loading, the view returns to the first point. dPIndex is set to 0 before
                // RefreshControl, and the label built from dPIndex + 1 reads "第1数据点".
                dPIndex = 0;
                dataPoint1.RefreshControl(dataCollect);
                dataCollect.LblJson = "第" + (dPIndex + 1).ToString() + "数据点";

                return true;
            }
            catch (Exception ex)
            {
                // This reader prints the whole exception, including the stack trace, not just the
                // message.
                this.Printf("\r\n" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Parses an identity reply passed in as an argument instead of sending a query. The
        /// parameter hides the strComRecv field, so stripping spaces changes only the local copy.
        /// It assigns the class-level regex and match fields, since no locals of those names are
        /// declared here.
        /// </summary>
        private void analyse_equipment_info(string strComRecv)
        {
            strComRecv = strComRecv.Replace(" ", "");
            // The version is everything after "Revision:" up to the line end. A miss adds an
            // error.
            regex = new System.Text.RegularExpressions.Regex("Revision:(.*)\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.Version = match.Groups[1].ToString();
            }
            else
            {
                strError += "\r\n 读取 设备版本 参数 错误\r\n"; ;
            }

            // The IMEI must be digits only. Misses for IMEI, ICCID and IMSI add no error and leave
            // pFunction's earlier values.
            regex = new System.Text.RegularExpressions.Regex("\\+IMEI:(\\d+)\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.TxtIMEI = match.Groups[1].ToString();
            }

            regex = new System.Text.RegularExpressions.Regex("\\+ICCID:(.*)\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.TxtICCID = match.Groups[1].ToString();
            }



            regex = new System.Text.RegularExpressions.Regex("\\+IMSI:(.*)\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.TxtIMSI = match.Groups[1].ToString();
            }

            // Only a CSQ line whose second value is 99 matches. `+CSQ:23,99\r\n` stores "23",
            // while any other second value falls to the error branch.
            regex = new System.Text.RegularExpressions.Regex("\\+CSQ:(\\d+),99\\r\\n");
            match = regex.Match(strComRecv);
            if (match.Groups.Count == 2)
            {
                pFunction.TxtCSQ = match.Groups[1].ToString();
            }
            else
            {
                strError += "\r\n 读取 CSQ 参数 错误\r\n"; ;
            }
        }

        
    }
}
